using System;
using System.Drawing;

namespace DBEdit
{
    /// <summary>
    /// A profile type (e.g. U or Z sheet piles) with its default wall image.
    /// </summary>
    public class ProfileType
    {
        public string desc = "";
        public Bitmap image = null;
    }
}
