/*
 * Holds one load case as three numeric components F, H and M, plus a description and an ignore
 * flag. The operators let cases be added, subtracted and scaled component by component.
 */
namespace VLoad
{
    public class LoadCase
    {
        public string desc = "";
        public double F, H, M;
        public bool ignore;

        public LoadCase()
        {
        }

        /// <summary>
        /// Copies every field of orig, including desc and ignore, so later changes to the copy
        /// leave orig untouched.
        /// </summary>
        public LoadCase(LoadCase orig)
        {
            desc = orig.desc;
            F = orig.F;
            H = orig.H;
            M = orig.M;
            ignore = orig.ignore;
        }

        public LoadCase(string desc, double F, double H, double M)
        {
            this.desc = desc;
            this.F = F;
            this.H = H;
            this.M = M;
        }

        /// <summary>
        /// Like every operator here, the result keeps only F, H and M: desc is empty and ignore is
        /// false, so (1,2,3) + (4,5,6) gives (5,7,9) with no description.
        /// </summary>
        public static LoadCase operator +(LoadCase l1, LoadCase l2)
        {
            return new LoadCase {F = l1.F + l2.F, H = l1.H + l2.H, M = l1.M + l2.M};
        }

        public static LoadCase operator -(LoadCase l1, LoadCase l2)
        {
            return new LoadCase {F = l1.F - l2.F, H = l1.H - l2.H, M = l1.M - l2.M};
        }

        public static LoadCase operator *(double s, LoadCase l)
        {
            return new LoadCase {F = s*l.F, H = s*l.H, M = s*l.M};
        }

        public static LoadCase operator /(double s, LoadCase l)
        {
            return new LoadCase {F = l.F/s, H = l.H/s, M = l.M/s};
        }

        /// <summary>
        /// Same as the scalar-first multiply, so the factor can be written on either side.
        /// </summary>
        public static LoadCase operator *(LoadCase l, double s)
        {
            return new LoadCase {F = s*l.F, H = s*l.H, M = s*l.M};
        }
    }
}
