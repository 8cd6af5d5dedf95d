/*
 * Pairs an integer id with a description text and exposes both through read-only properties, while
 * the public fields stay writable.
 */
namespace VLoad
{
    public class LoadTypeDesc
    {
        public int id;
        public string desc = "";

        public LoadTypeDesc()
        {
        }

        /// <summary>
        /// Copies both id and desc from orig.
        /// </summary>
        public LoadTypeDesc(LoadTypeDesc orig)
        {
            desc = orig.desc;
            id = orig.id;
        }

        public LoadTypeDesc(string desc, int id)
        {
            this.desc = desc;
            this.id = id;
        }

        public string Desc
        {
            get { return desc; }
        }

        public int Id
        {
            get { return id; }
        }
    }
}
