using System;

namespace DBEdit
{
    /// <summary>
    /// Base of the database containers. Update copies the content of another instance.
    /// </summary>
    public abstract class BaseXml
    {
        public virtual void Update(BaseXml bo)
        {
        }
    }
}
