/*
 * Base class for table data whose row hook is a virtual method with an empty body.
 */
using DevExpress.XtraReports.UI;

namespace reportGeneration
{
    public class TableData
    {
        /// <summary>
        /// Leaves the row unchanged unless a subclass overrides it.
        /// </summary>
        public virtual void CustomRowHandler(TableData data, XRTableRow row, int rowIndex, int maxRows)
        {

        }
    }
}
