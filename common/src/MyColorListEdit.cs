/*
 * Specialises the generic list editor for Color items: new items are black, descriptions use
 * DescFormat, and editing opens ColorEditForm.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;

namespace common
{
    public class MyColorListEdit : GenericListEditControl<Color>
    {
        public MyColorListEdit()
        {
        }

        protected override string Desc(Color item) {
            return string.Format(DescFormat, item);
        }

        protected override Color GetNew() {
            return Color.Black;
        }

        /// <summary>
        /// Writes the picked color through ref and returns true only on OK; Cancel or any exception
        /// returns false and leaves item unchanged.
        /// </summary>
        protected override bool Edit(ref Color item)
        {
            try
            {
                ColorEditForm f = new ColorEditForm(ValueHeader, ValueDesc, item);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    item = f.c;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        protected override Color GetCopy(Color item) {
            // Color is a struct, so returning it yields an independent value.
            return item;
        }
    }
}
