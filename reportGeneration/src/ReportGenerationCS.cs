/*
 * Builds XtraReports tables from column descriptions and row data, and provides ready-made font,
 * color and size styles to pass into them. FillExistingTable does the main work: it works out
 * column widths, clears the table, then adds a header row, an optional unit row and one row per
 * data item. FillNonExTable creates a new table in a control collection and hands it to
 * FillExistingTable, and the shorter overloads fill in default arguments. FillNonRegularTable
 * writes rows with varying cell counts by rebuilding a row and inserting the next one below it,
 * while AddColumnDescriptionRowToTable adds a spanning header above a table whose first row
 * already has its cells. All literal text goes through SetRichText, which switches to a rich text
 * control when the text carries formatting markers or is already RTF.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace reportGeneration
{
	public class ReportGeneration
	{

		/// <summary>
		/// Shared styles come in four sizes per font, weight and background. The numeric argument
		/// follows the font size: 65 for 16 and 14.25 pt, 55 for 12 pt and 40 for 8.25 pt.
		/// </summary>
		public static ReportStyle normalBigArial = new ReportStyle(new Font("Arial", 16, FontStyle.Regular), Color.White, Color.Black, 65);
		public static ReportStyle normalMiddleArial = new ReportStyle(new Font("Arial", 14.25f, FontStyle.Regular), Color.White, Color.Black, 65);
		public static ReportStyle normalNormalArial
			= new ReportStyle(new Font("Arial", 12, FontStyle.Regular), Color.White, Color.Black, 55);
		public static ReportStyle normalSmallArial
			= new ReportStyle(new Font("Arial", 8.25f, FontStyle.Regular), Color.White, Color.Black, 40);

		public static ReportStyle normalBigArialGray = new ReportStyle(new Font("Arial", 16, FontStyle.Regular), Color.LightGray, Color.Black, 65);
		public static ReportStyle normalMiddleArialGray = new ReportStyle(new Font("Arial", 14.25f, FontStyle.Regular), Color.LightGray, Color.Black, 65);
		public static ReportStyle normalNormalArialGray
			= new ReportStyle(new Font("Arial", 12, FontStyle.Regular), Color.LightGray, Color.Black, 55);
		public static ReportStyle normalSmallArialGray
			= new ReportStyle(new Font("Arial", 8.25f, FontStyle.Regular), Color.LightGray, Color.Black, 40);

		public static ReportStyle boldBigArial = new ReportStyle(new Font("Arial", 16, FontStyle.Bold), Color.Silver, Color.Black, 65);
		public static ReportStyle boldMiddleArial = new ReportStyle(new Font("Arial", 14.25f, FontStyle.Bold), Color.Silver, Color.Black, 65);
		public static ReportStyle boldNormalArial
			= new ReportStyle(new Font("Arial", 12, FontStyle.Bold), Color.Silver, Color.Black, 55);
		public static ReportStyle boldSmallArial
			= new ReportStyle(new Font("Arial", 8.25f, FontStyle.Bold), Color.Silver, Color.Black, 40);

		public static ReportStyle normalBigTNR = new ReportStyle(new Font("Times New Roman", 16, FontStyle.Regular), Color.White, Color.Black, 65);
		public static ReportStyle normalMiddleTNR = new ReportStyle(new Font("Times New Roman", 14.25f, FontStyle.Regular), Color.White, Color.Black, 65);
		public static ReportStyle normalNormalTNR
			= new ReportStyle(new Font("Times New Roman", 12, FontStyle.Regular), Color.White, Color.Black, 55);
		public static ReportStyle normalSmallTNR
			= new ReportStyle(new Font("Times New Roman", 8.25f, FontStyle.Regular), Color.White, Color.Black, 40);

		public static ReportStyle normalBigTNRGray = new ReportStyle(new Font("Times New Roman", 16, FontStyle.Regular), Color.LightGray, Color.Black, 65);
		public static ReportStyle normalMiddleTNRGray = new ReportStyle(new Font("Times New Roman", 14.25f, FontStyle.Regular), Color.LightGray, Color.Black, 65);
		public static ReportStyle normalNormalTNRGray
			= new ReportStyle(new Font("Times New Roman", 12, FontStyle.Regular), Color.LightGray, Color.Black, 55);
		public static ReportStyle normalSmallTNRGray
			= new ReportStyle(new Font("Times New Roman", 8.25f, FontStyle.Regular), Color.LightGray, Color.Black, 40);

		public static ReportStyle boldBigTNR = new ReportStyle(new Font("Times New Roman", 16, FontStyle.Bold), Color.Silver, Color.Black, 65);
		public static ReportStyle boldMiddleTNR = new ReportStyle(new Font("Times New Roman", 14.25f, FontStyle.Bold), Color.Silver, Color.Black, 65);
		public static ReportStyle boldNormalTNR
			= new ReportStyle(new Font("Times New Roman", 12, FontStyle.Bold), Color.Silver, Color.Black, 55);
		public static ReportStyle boldSmallTNR
			= new ReportStyle(new Font("Times New Roman", 8.25f, FontStyle.Bold), Color.Silver, Color.Black, 40);

		public static Icon formIcon = null;



		/// <summary>
		/// Writes each inner list as one table row, starting at the table's first row. A cell with
		/// width 0 gets an equal share of what is left of the first row's width after the fixed
		/// widths are subtracted. For example, a 600-wide row with cells 200, 0 and 0 leaves 400,
		/// so each zero cell gets 200. The row width is read once, so every row is measured against
		/// the original first row.
		/// </summary>
		public static void FillNonRegularTable(XRTable table, List<List<NonRegularCell>> datas)
		{
			table.KeepTogether = false;

			XRTableRow row = table.Rows.FirstRow;

			int rWidth = row.Width;
			int defaultWidth = 0;

			XRTableCell cel = null;


			foreach (var datasl in datas)
			{
				if (datasl.Count > 0)
				{
					int width2 = rWidth;
					int widthCount = 0;
					foreach (NonRegularCell nrc in datasl)
					{
						if (nrc.width != 0)
						{
							width2 -= nrc.width;
						}
						else
						{
							widthCount++;
						}
					}
					if (widthCount != 0)
					{
						defaultWidth = width2 / widthCount;
					}
					row.Cells.Clear();
					// The whole row, and every cell in it, takes its height from the first cell's
					// style.
					row.Height = datasl[0].style.height;

					foreach (NonRegularCell nrc in datasl)
					{
						cel = new XRTableCell();
						row.Cells.Add(cel);
						cel.Font = nrc.style.font;
						cel.Width = nrc.width;
						cel.Height = datasl[0].style.height;
						cel.ForeColor = nrc.style.textcolor;
						cel.BackColor = nrc.style.backcolor;
						if (nrc.width == 0)
						{
							// The computed width is written back into the input cell, so a later
							// pass over the same list treats it as a fixed width.
							nrc.width = defaultWidth;
							cel.Width = defaultWidth;
						}
					}
					int count = datasl.Count;
					// The first cell of a top row gets all four borders, and later cells leave out
					// the left side, which the neighbour's right border already draws. Rows that
					// are not top rows leave out the top, which the bottom border of the row above
					// draws.
					for (int k = 0; k < datasl.Count; k++)
					{
						row.Cells[k].Width = datasl[k].width;
						cel = row.Cells[k];
						if (datasl[k].isTopRow)
						{
							if (k == 0)
							{
								cel.Borders = BorderSide.All;
							}
							else if (k < (count - 1))
							{
								cel.Borders = BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
							}
							else
							{
								cel.Borders = BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
							}
						}
						else
						{
							if (k == 0)
							{
								cel.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
							}
							else if (k < (count - 1))
							{
								cel.Borders = BorderSide.Right | BorderSide.Bottom;
							}
							else
							{
								cel.Borders = BorderSide.Right | BorderSide.Bottom;
							}
						}
						// Without a data source, fieldname is used as literal text and may carry
						// rich text markers. With a data source, the cell's Text is bound to that
						// field instead.
						if (datasl[k].dataSource == null)
						{
							SetRichText(datasl[k].fieldname, cel, datasl[k].alignment);
						}
						else
						{
							cel.DataBindings.Add(new XRBinding("Text", datasl[k].dataSource, datasl[k].fieldname));
							// Alignment codes are "c" for center and "r" for right; any other
							// value, including null, gives left alignment.
							if (datasl[k].alignment == "c")
							{
								cel.TextAlignment = TextAlignment.TopCenter;
							}
							else if (datasl[k].alignment == "r")
							{
								cel.TextAlignment = TextAlignment.TopRight;
							}
							else
							{
								cel.TextAlignment = TextAlignment.TopLeft;
							}
						}
					}
				}
				// A fresh row is inserted after every inner list, including empty ones, and the
				// next list is written into it.
				row = table.InsertRowBelow(row);
			}
		}

		/// <summary>
		/// Plain text is assigned directly. Text containing any of the markers {% %}, {_ _}, {^ ^}
		/// or \rtf1 is shown through an XRRichText control that fills the cell. A single opening or
		/// closing marker is enough to choose the rich path.
		/// </summary>
		private static void SetRichText(string text, XRTableCell cell, string alignment)
		{
			if (!text.Contains("{%") && !text.Contains("%}") && !text.Contains("{_") && !text.Contains("_}") && !text.Contains("{^") && !text.Contains("^}") && !text.Contains(@"\rtf1"))
			{
				cell.Text = text;
				if (alignment == "c")
				{
					cell.TextAlignment = TextAlignment.TopCenter;
				}
				else if (alignment == "r")
				{
					cell.TextAlignment = TextAlignment.TopRight;
				}
				else
				{
					cell.TextAlignment = TextAlignment.TopLeft;
				}
			}
			else
			{

				// The rich text control is created only on the first call for a cell and reused on
				// later calls through Controls[0]. Its size is the cell's size at creation time,
				// so the cell's width and height must be set before this call.
				if (cell.Controls.Count == 0)
				{
					XRRichText rtc = new XRRichText();
					
					cell.Controls.Add(rtc);
					rtc.Borders = BorderSide.None;
					rtc.BorderWidth = 0;

					rtc.Location = new Point(0, 0);
					rtc.Size = new Size(cell.Width, cell.Height);
				}

				if (!text.Contains(@"{\rtf1"))
				{
					// A WinForms RichTextBox turns the plain text into RTF using the cell's font
					// and color. RTF escapes literal braces as \{ and \}, which is why the
					// replacements search for the escaped forms. For example, "H{_2_}O" becomes
					// "H\{_2_\}O" in the RTF and then "H\sub 2\nosupersub O", so the 2 is shown as
					// a subscript.
					RichTextBox rtb = new RichTextBox();
					rtb.Font = cell.Font;
					rtb.ForeColor = cell.ForeColor;

					if (alignment == "c")
					{
						rtb.SelectionAlignment = HorizontalAlignment.Center;
					}
					else if (alignment == "r")
					{
						rtb.SelectionAlignment = HorizontalAlignment.Right;
					}
					else
					{
						rtb.SelectionAlignment = HorizontalAlignment.Left;
					}

					// Alignment is set before the text is inserted, so the paragraph alignment
					// applies to the new text.
					rtb.SelectedText = text;
					string temp = rtb.Rtf;
					temp = temp.Replace(@"\{^", @"\super ");
					temp = temp.Replace(@"^\}", @"\nosupersub ");
					temp = temp.Replace(@"\{_", @"\sub ");
					temp = temp.Replace(@"_\}", @"\nosupersub ");
					temp = temp.Replace(@"\{%", @"\b ");
					temp = temp.Replace(@"%\}", @"\b0 ");
					((XRRichText)cell.Controls[0]).Rtf = temp;
					rtb.Dispose(); rtb = null;
				}
				else
				{
					((XRRichText)cell.Controls[0]).Rtf = text;
				}
				// The alignment is also set on the rich text control itself, in the same way for
				// converted and ready-made RTF.
				if (alignment == "c")
				{
					cell.Controls[0].TextAlignment = TextAlignment.TopCenter;
				}
				else if (alignment == "r")
				{
					cell.Controls[0].TextAlignment = TextAlignment.TopRight;
				}
				else
				{
					cell.Controls[0].TextAlignment = TextAlignment.TopLeft;
				}
			}
		}

		/// <summary>
		/// Inserts a header row at index 0 whose cells each span a range of columns in the former
		/// first row. A cell's width is the sum of that row's cells from StartCol through StartCol
		/// + NumberOfCols - 1. For example, with old widths 100, 150 and 150, StartCol 1 and
		/// NumberOfCols 2 give 300. A range beyond the old row's cell count throws, and the text is
		/// always centered.
		/// </summary>
		public static void AddColumnDescriptionRowToTable(List<ColumnDescriptionCell> cells, XRTable table, ReportStyle headerStyle)
		{
			table.BeginInit();
			int rTableWidth = table.Width;
			int height = headerStyle.height;

			XRTableCell cell = null;
			XRTableRow row = new XRTableRow();
			// Captured before the insert so that it still refers to the former first row, which
			// supplies the column widths.
			XRTableRow oldRow = table.Rows.FirstRow;

			table.Rows.Insert(0, row);
			row.Width = rTableWidth;
			row.Height = height;
			row.BackColor = headerStyle.backcolor;
			row.ForeColor = headerStyle.textcolor;

			foreach (ColumnDescriptionCell cellText in cells)
			{
				cell = new XRTableCell();
				row.Cells.Add(cell);
				cell.Height = height;
				cell.Font = headerStyle.font;
				cell.BackColor = headerStyle.backcolor;
				cell.ForeColor = headerStyle.textcolor;
				if (row.Cells.IndexOf(cell) == 0)
				{
					cell.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
				}
				else
				{
					cell.Borders = BorderSide.Top | BorderSide.Right;
				}
				
				int cellWidth = 0;
				for (int i = cellText.StartCol; i < cellText.StartCol + cellText.NumberOfCols; i++)
				{
					cellWidth += oldRow.Cells[i].Width;
				}
				cell.Width = cellWidth;

				SetRichText(cellText.Text, cell, "c");
			}
			// The table grows by the new row's height so the rows below keep their heights.
			table.Height += row.Height;
			table.EndInit();
		}
		/// <summary>
		/// Removes the cell to the right of curCell and leaves the last cell untouched. The
		/// remaining cell's width is not changed here.
		/// </summary>
		private static void CombineCells(XRTableRow row, int curCell)
		{
			if (curCell == row.Cells.Count - 1)
			{
				return;
			}
			else
			{
				row.Cells.RemoveAt(curCell + 1);
			}
		}

		/// <summary>
		/// Uses the same style for even and odd rows and computes widths from the column
		/// parameters.
		/// </summary>
		public static void FillExistingTable(List<ReportColumnParams> para, List<List<object>> data, XRTable table, ReportStyle headerStyle, ReportStyle textStyle, bool withBorder)
		{
			FillExistingTable(para, data, table, headerStyle, textStyle, false, withBorder);
		}

		/// <summary>
		/// Same as the overload above, with borders drawn.
		/// </summary>
		public static void FillExistingTable(List<ReportColumnParams> para, List<List<object>> data, XRTable table, ReportStyle headerStyle, ReportStyle textStyle)
		{
			FillExistingTable(para, data, table, headerStyle, textStyle, false, true);
		}

		/// <summary>
		/// Passes one style for both even and odd data rows.
		/// </summary>
		public static void FillExistingTable(List<ReportColumnParams> para, List<List<object>> data, XRTable table, ReportStyle headerStyle, ReportStyle evenTextStyle, bool useExistingWidths, bool withBorder)
		{
			FillExistingTable(para, data, table, headerStyle, evenTextStyle, evenTextStyle, useExistingWidths, withBorder);
		}

		/// <summary>
		/// Widths come from one of three sources. With useExistingWidths they are the first row's
		/// cell widths by position, which needs at least para.Count cells. When every column has a
		/// fixed width, those widths are used and the table width becomes their sum. Otherwise,
		/// zero-width columns split what the fixed widths leave of the first row's width using
		/// integer division. For example, 700 with widths 100, 0 and 0 gives 300 each, while 601
		/// left over for two columns gives 300 each and drops 1.
		/// </summary>
		public static void FillExistingTable(List<ReportColumnParams> para, List<List<object>> data, XRTable table, ReportStyle headerStyle, ReportStyle evenTextStyle, ReportStyle oddTextStyle, bool useExistingWidths, bool withBorder)
		{
			List<int> widths = new List<int>();
			XRTableRow firstRow = table.Rows.FirstRow;

			if (useExistingWidths)
			{
				for (int i = 0; i < para.Count; i++)
				{
					widths.Add(firstRow.Cells[i].Width);
				}
			}
			else
			{
				int sumWidth = 0;
				int zeroCount = 0;
				foreach (ReportColumnParams rcp in para)
				{
					sumWidth += rcp.Width;
					if (rcp.Width == 0)
					{
						zeroCount++;
					}
				}
				if (zeroCount == 0)
				{
					foreach (ReportColumnParams rcp in para)
					{
						widths.Add(rcp.Width);
					}
					table.Width = sumWidth;
				}
				else
				{
					int restWidth = firstRow.Width;
					int autoCount = 0;
					for (int i = 0; i < para.Count; i++)
					{
						if (para[i].Width == 0)
						{
							autoCount++;
						}
						else
						{
							restWidth -= para[i].Width;
						}
					}
					foreach (ReportColumnParams rcp in para)
					{
						if (rcp.Width > 0)
						{
							widths.Add(rcp.Width);
						}
						else
						{
							widths.Add(restWidth / autoCount);
						}
					}
				}
			}

			// This sum sets every row's width and the final table size.
			int tableHeight = 0;
			int tableWidth = 0;
			foreach (int w in widths)
			{
				tableWidth += w;
			}

			table.BeginInit();
			table.KeepTogether = false;
			XRTableRow row = null;
			// Clearing must come after the widths are read from the first row, because clearing
			// removes every existing row and its content.
			table.Rows.Clear();
			table.Height = 0;

			row = new XRTableRow();
			table.Rows.Add(row);
			row.Height = headerStyle.height;
			row.Width = tableWidth;
			for (int k = 0; k < para.Count; k++)
			{
				row.Cells.Add(new XRTableCell());
				row.Cells[k].Width = widths[k];
				row.Cells[k].Font = headerStyle.font;
				row.Cells[k].BackColor = headerStyle.backcolor;
				row.Cells[k].ForeColor = headerStyle.textcolor;
				if (withBorder)
				{
					if (k == 0)
					{
						row.Cells[k].Borders = BorderSide.All;
					}
					else if (k == para.Count - 1)
					{
						row.Cells[k].Borders = BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
					}
					else
					{
						row.Cells[k].Borders = BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
					}
				}
				SetRichText(para[k].Header, row.Cells[k], para[k]._headerFormat);
			}
			tableHeight += row.Height;

			// Only the first column's _secondRow flag decides whether a unit row is added. An
			// empty column list keeps the unit row, which then has no cells.
			bool hasUnitRow = true;
			if (para.Count > 0 && !para[0]._secondRow)
			{
				hasUnitRow = false;
			}
			if (hasUnitRow)
			{
				row = new XRTableRow();
				table.Rows.Add(row);
				row.Height = headerStyle.height;
				row.Width = tableWidth;
				for (int k = 0; k < para.Count; k++)
				{
					row.Cells.Add(new XRTableCell());
					row.Cells[k].Width = widths[k];
					row.Cells[k].Height = headerStyle.height;
					row.Cells[k].CanGrow = true;
					row.Cells[k].CanShrink = false;
					row.Cells[k].Font = headerStyle.font;
					row.Cells[k].Height = headerStyle.height;
					row.Cells[k].BackColor = headerStyle.backcolor;
					row.Cells[k].ForeColor = headerStyle.textcolor;
					if (withBorder)
					{
						if (k == 0)
						{
							row.Cells[k].Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
						}
						else if (k == para.Count - 1)
						{
							row.Cells[k].Borders = BorderSide.Right | BorderSide.Bottom;
						}
						else
						{
							row.Cells[k].Borders = BorderSide.Right | BorderSide.Bottom;
						}
					}
					SetRichText(para[k].Unit, row.Cells[k], para[k]._unitFormat);
				}
				tableHeight += row.Height;
			}

			// IndexOf finds a row by reference, so the first row sits at index 0 and takes
			// evenTextStyle. The row height always comes from evenTextStyle, while cell heights
			// follow the alternating style. A row with more values than there are widths throws.
			foreach (List<object> values in data)
			{
				row = new XRTableRow();
				table.Rows.Add(row);
				row.Height = evenTextStyle.height;
				row.Width = tableWidth;
				int rowIndex = data.IndexOf(values);
				for (int k = 0; k < values.Count; k++)
				{
					row.Cells.Add(new XRTableCell());
					row.Cells[k].Width = widths[k];
					if (rowIndex % 2 == 0)
					{
						row.Cells[k].Height = evenTextStyle.height;
						row.Cells[k].Font = evenTextStyle.font;
						row.Cells[k].Height = evenTextStyle.height;
						row.Cells[k].BackColor = evenTextStyle.backcolor;
						row.Cells[k].ForeColor = evenTextStyle.textcolor;
					}
					else
					{
						row.Cells[k].Height = oddTextStyle.height;
						row.Cells[k].Font = oddTextStyle.font;
						row.Cells[k].Height = oddTextStyle.height;
						row.Cells[k].BackColor = oddTextStyle.backcolor;
						row.Cells[k].ForeColor = oddTextStyle.textcolor;
					}
					row.Cells[k].CanGrow = true;
					row.Cells[k].CanShrink = false;
					row.Cells[k].WordWrap = true;
					row.Cells[k].Multiline = true;
					if (withBorder)
					{
						if (k == 0)
						{
							row.Cells[k].Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
						}
						else if (k == para.Count - 1)
						{
							row.Cells[k].Borders = BorderSide.Right | BorderSide.Bottom;
						}
						else
						{
							row.Cells[k].Borders = BorderSide.Right | BorderSide.Bottom;
						}
					}

					// This alignment applies only to empty and data-bound cells. Codes other than
					// "l", "c" and "r" give BottomRight, while the other value kinds take
					// SetRichText's top alignment.
					TextAlignment textAlignment = TextAlignment.BottomRight;
					if (para[k].Alignment == "l")
					{
						textAlignment = TextAlignment.MiddleLeft;
					}
					else if (para[k].Alignment == "c")
					{
						textAlignment = TextAlignment.MiddleCenter;
					}
					else if (para[k].Alignment == "r")
					{
						textAlignment = TextAlignment.MiddleRight;
					}

					// Numbers are formatted with the column's Format string, so 3.14159 with
					// "0.00" shows "3.14". Null gives an empty cell, and a DatabaseObject binds
					// Text to its field. A Color only sets the cell's background and shows no
					// text, and any other value shows its ToString result.
					if (values[k] is double)
					{
						SetRichText(((double)values[k]).ToString(para[k].Format), row.Cells[k], para[k].Alignment);
					}
					else if (values[k] is decimal)
					{
						SetRichText(((decimal)values[k]).ToString(para[k].Format), row.Cells[k], para[k].Alignment);
					}
					else if (values[k] == null)
					{
						row.Cells[k].Text = "";
						row.Cells[k].TextAlignment = textAlignment;
					}
					else if (values[k] is DatabaseObject)
					{
						DatabaseObject dbo = (DatabaseObject)values[k];
						row.Cells[k].DataBindings.Add(new XRBinding("Text", dbo.datasource, dbo.fieldname));
						row.Cells[k].TextAlignment = textAlignment;
					}
					else if (values[k] is Color)
					{
						row.Cells[k].BackColor = (Color)values[k];
					}
					else
					{
						SetRichText(values[k].ToString(), row.Cells[k], para[k].Alignment);
					}
				}
				tableHeight += row.Height;
			}
			// Height is the sum of the heights of all rows added above.
			table.Size = new Size(tableWidth, tableHeight);
			table.EndInit();
		}

		/// <summary>
		/// Uses the same style for even and odd rows.
		/// </summary>
		public static XRTable FillNonExTable(List<ReportColumnParams> para, List<List<object>> data, int bottom, XRControlCollection cc, ReportStyle headerStyle, ReportStyle evenTextStyle, bool withBorder)
		{
			return FillNonExTable(para, data, bottom, cc, headerStyle, evenTextStyle, evenTextStyle, withBorder);
		}

		/// <summary>
		/// Creates a one-row, one-cell table, adds it to the given control collection, and lets
		/// FillExistingTable clear and rebuild it with the real rows. The table is returned so the
		/// caller can position content relative to it.
		/// </summary>
		public static XRTable FillNonExTable(List<ReportColumnParams> para, List<List<object>> data, int bottom, XRControlCollection cc, ReportStyle headerStyle, ReportStyle evenTextStyle, ReportStyle oddTextStyle, bool withBorder)
		{
			int totalWidth = 0;
			foreach (ReportColumnParams rcp in para)
			{
				totalWidth += rcp.Width;
			}

			// The table is placed 20 units below the given bottom. The initial width is replaced
			// by the sum of the column widths when every column has a fixed width.
			XRTable table = XRTable.CreateTable(new Rectangle(0, bottom + 20, 1799, headerStyle.height), 1, 1);
			cc.Add(table);
			table.BeginInit();
			table.Top = bottom + 20;
			if (!para.Exists(p => p.Width == 0))
			{
				table.Width = totalWidth;
			}
			table.Height = headerStyle.height;
			table.Rows[0].Height = headerStyle.height;
			table.EndInit();

			// Zero-width columns here share the initial table width minus the fixed widths.
			FillExistingTable(para, data, table, headerStyle, evenTextStyle, oddTextStyle, false, withBorder);
			return table;
		}

	}

	/// <summary>
	/// A report with detail, top margin and bottom margin bands whose settings are loaded from
	/// resources keyed by this class. The margins are 150 on the left and right and 50 at the top
	/// and bottom.
	/// </summary>
	public class BaseReportArial : BaseReport
	{
		public BaseReportArial()
		{
			InitializeComponent();
		}
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseReportArial));
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			resources.ApplyResources(this.Detail, "Detail");
			this.Detail.StylePriority.UseFont = false;
			// 
			// TopMargin
			// 
			resources.ApplyResources(this.TopMargin, "TopMargin");
			// 
			// BottomMargin
			// 
			resources.ApplyResources(this.BottomMargin, "BottomMargin");
			// 
			// BaseReportArial
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail, this.TopMargin, this.BottomMargin});
			this.Margins = new System.Drawing.Printing.Margins(150, 150, 50, 50);
			this.Version = "11.2";
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		
		/// <summary>
		/// Releases the components container when disposing managed resources, then lets the base
		/// report release its own.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}

		System.ComponentModel.IContainer components;
	}

}
