/*
 * Specialises the generic list editor for string items and edits each one through StringEditForm.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace common
{
    public class MyStringListEdit : GenericListEditControl<string>
    {
        public MyStringListEdit()
        {
        }

        protected override string Desc(string item) {
            // A null item formats as an empty string in {0}.
            return string.Format(DescFormat, item);
        }

        protected override string GetNew() {
            return "";
        }

        /// <summary>
        /// On OK, item takes the dialog's s and true is returned; otherwise the method returns
        /// false and item stays unchanged.
        /// </summary>
        protected override bool Edit(ref string item)
        {
            try
            {
                StringEditForm f = new StringEditForm(ValueHeader, ValueDesc, item);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    item = f.s;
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

        protected override string GetCopy(string item) {
            // Strings are immutable, so sharing the reference is enough for a copy.
            return item;
        }
    }
}
