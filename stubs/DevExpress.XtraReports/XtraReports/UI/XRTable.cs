// Stand-in for DevExpress XtraReports (no registry serves it), written from the project's callers.
// A table keeps its rows and cells as set by the code; cell widths are not re-balanced.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraReports.UI
{
    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable()
        {
            Rows = new XRTableRowCollection(this);
        }

        public XRTableRowCollection Rows { get; }

        /// <summary>
        /// A table at bounds with rowCount rows of colCount equally wide cells.
        /// </summary>
        public static XRTable CreateTable(Rectangle bounds, int rowCount, int colCount)
        {
            XRTable table = new XRTable();
            table.LocationF = new PointF(bounds.X, bounds.Y);
            table.SizeF = new SizeF(bounds.Width, bounds.Height);
            float rowHeight = rowCount > 0 ? (float)bounds.Height / rowCount : bounds.Height;
            float cellWidth = colCount > 0 ? (float)bounds.Width / colCount : bounds.Width;
            for (int r = 0; r < rowCount; r++)
            {
                XRTableRow row = new XRTableRow();
                row.WidthF = bounds.Width;
                row.HeightF = rowHeight;
                for (int c = 0; c < colCount; c++)
                {
                    XRTableCell cell = new XRTableCell();
                    cell.WidthF = cellWidth;
                    cell.HeightF = rowHeight;
                    row.Cells.Add(cell);
                }
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// Inserts after row a new row with cells as wide as row's, and returns it.
        /// </summary>
        public XRTableRow InsertRowBelow(XRTableRow row)
        {
            XRTableRow newRow = new XRTableRow();
            newRow.WidthF = row.WidthF;
            newRow.HeightF = row.HeightF;
            foreach (XRTableCell cell in row.Cells)
            {
                XRTableCell newCell = new XRTableCell();
                newCell.WidthF = cell.WidthF;
                newCell.HeightF = cell.HeightF;
                newRow.Cells.Add(newCell);
            }
            Rows.Insert(Rows.IndexOf(row) + 1, newRow);
            return newRow;
        }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow()
        {
            Cells = new XRTableCellCollection(this);
        }

        public XRTableCellCollection Cells { get; }
    }

    public class XRTableCell : XRControl
    {
        public bool Multiline { get; set; }
    }

    public class XRTableRowCollection : CollectionBase
    {
        readonly XRTable table;

        internal XRTableRowCollection(XRTable table)
        {
            this.table = table;
        }

        public XRTableRow this[int index]
        {
            get { return (XRTableRow)List[index]; }
        }

        public XRTableRow FirstRow
        {
            get { return Count > 0 ? this[0] : null; }
        }

        public int Add(XRTableRow row)
        {
            return List.Add(row);
        }

        public void Insert(int index, XRTableRow row)
        {
            List.Insert(index, row);
        }

        public int IndexOf(XRTableRow row)
        {
            return List.IndexOf(row);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((XRControl)value).Parent = table;
        }
    }

    public class XRTableCellCollection : CollectionBase
    {
        readonly XRTableRow row;

        internal XRTableCellCollection(XRTableRow row)
        {
            this.row = row;
        }

        public XRTableCell this[int index]
        {
            get { return (XRTableCell)List[index]; }
        }

        public int Add(XRTableCell cell)
        {
            return List.Add(cell);
        }

        public int IndexOf(XRTableCell cell)
        {
            return List.IndexOf(cell);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((XRControl)value).Parent = row;
        }
    }
}
