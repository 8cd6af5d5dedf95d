/*
 * Specialises the generic list editor for int items: new items are 0 and editing goes through
 * IntEditForm.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace common
{
    public class MyIntListEdit : GenericListEditControl<int>
    {
        public MyIntListEdit()
        {
        }

        protected override string Desc(int item) {
            // DescFormat is used as a composite format string with the item as {0}.
            return string.Format(DescFormat, item);
        }

        protected override int GetNew() {
            return 0;
        }

        /// <summary>
        /// On OK, item takes the dialog's i and true is returned; Cancel or any exception caught
        /// here returns false and leaves item unchanged.
        /// </summary>
        protected override bool Edit(ref int item) {
            try
            {
                IntEditForm f = new IntEditForm(ValueHeader, ValueDesc, item);
                if (f.ShowDialog() == DialogResult.OK) {
                    item = f.i;
                    return true;
                } else {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        protected override int GetCopy(int item) {
            return item;
        }
    }
}
