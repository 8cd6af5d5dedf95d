using System;
using System.Drawing;

namespace DBEdit
{
    public static class CloneImage
    {
        /// <summary>
        /// Make a copy of image object. Use to preserve resolution.
        /// </summary>
        /// <param name="img">Image object</param>
        /// <returns>Image object is clone</returns>
        public static Image Clone(Image img)
        {
            try
            {
                if (img == null)
                {
                    return null;
                }
                // Resolution must match the source before drawing, since DrawImage(img, 0, 0)
                // scales by DPI and a mismatch would resize the copy.
                Image im = new Bitmap(img.Width, img.Height, img.PixelFormat);
                ((Bitmap)im).SetResolution(img.HorizontalResolution, img.VerticalResolution);
                Graphics gr = Graphics.FromImage(im);
                gr.DrawImage(img, 0, 0);
                gr.Dispose();
                return im;
            }
            catch (Exception e)
            {
                // Any failure, such as an indexed pixel format, returns null like a null input.
                return null;
            }

        }
    }
}
