/*
 * Specialises the generic list editor for double items and edits each one through DoubleEditForm.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace common
{
    public class MyDoubleListEdit : GenericListEditControl<double>
    {
        public MyDoubleListEdit()
        {
        }

        protected override string Desc(double item) {
            return string.Format(DescFormat, item);
        }

        protected override double GetNew() {
            // The float literal 0f widens to the double 0.0.
            return 0f;
        }

        /// <summary>
        /// On OK, item takes the dialog's d and true is returned; Cancel or any exception returns
        /// false and leaves item as it was.
        /// </summary>
        protected override bool Edit(ref double item) {
            try
            {
                DoubleEditForm f = new DoubleEditForm(ValueHeader, ValueDesc, item);
                if (f.ShowDialog() == DialogResult.OK) {
                    item = f.d;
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

        protected override double GetCopy(double item) {
            return item;
        }
    }
}
