/*
 * Simple parameter holders for building report tables: per-cell field and style settings, fonts
 * and colours, header spans across columns, column layout defaults, and pairs of data source and
 * field name. The types contain only fields, constructors and pass-through properties, with no
 * logic of their own. Whatever a constructor leaves unset keeps the field's initializer or the
 * type default. For example, a NonRegularCell built without a width has width 0, and one built
 * without a data source has a null dataSource.
 */
using DevExpress.XtraReports.UI;
using System.Drawing;
using System;
using reportGeneration;
using DevExpress.XtraPrinting;

namespace reportGeneration
{
    /// <summary>
    /// Describes one table cell through its field name and style. The many overloads differ only in
    /// which of dataSource, width, alignment and isTopRow they set.
    /// </summary>
    public class NonRegularCell
	{
		public string fieldname = "";
		public Object dataSource;
		public int width;
		/// <summary>
		/// Alignment is a one-letter code and defaults to "c". Only the overloads that take an
		/// alignment argument change it.
		/// </summary>
		public string alignment = "c";
		public ReportStyle style;
		/// <summary>
		/// Stays false unless an overload that takes isTopRow sets it.
		/// </summary>
		public bool isTopRow;

		public NonRegularCell(string fieldname, ReportStyle style)
		{
			this.fieldname = fieldname;
			this.style = style;
		}

		public NonRegularCell(string fieldname, ReportStyle style, bool isTopRow)
		{
			this.fieldname = fieldname;
			this.style = style;
			this.isTopRow = isTopRow;
		}

		public NonRegularCell(string fieldname, ReportStyle style, bool isTopRow, int width)
		{
			this.fieldname = fieldname;
			this.style = style;
			this.isTopRow = isTopRow;
			this.width = width;
		}

		public NonRegularCell(string fieldname, ReportStyle style, bool isTopRow, int width, string alignment)
		{
			this.fieldname = fieldname;
			this.style = style;
			this.isTopRow = isTopRow;
			this.width = width;
			this.alignment = alignment;
		}

		public NonRegularCell(string fieldname, ReportStyle style, int width)
		{
			this.fieldname = fieldname;
			this.width = width;
			this.style = style;
		}

		public NonRegularCell(string fieldname, ReportStyle style, int width, string alignment)
		{
			this.fieldname = fieldname;
			this.width = width;
			this.style = style;
			this.alignment = alignment;
		}

		public NonRegularCell(string fieldname, Object dataSource, ReportStyle style, int width)
		{
			this.fieldname = fieldname;
			this.width = width;
			this.dataSource = dataSource;
			this.style = style;
		}

		public NonRegularCell(string fieldname, Object dataSource, ReportStyle style, int width, string alignment)
		{
			this.fieldname = fieldname;
			this.width = width;
			this.dataSource = dataSource;
			this.alignment = alignment;
			this.style = style;
		}

		public NonRegularCell(string fieldname, Object dataSource, ReportStyle style, bool isTopRow)
		{
			this.fieldname = fieldname;
			this.dataSource = dataSource;
			this.style = style;
			this.isTopRow = isTopRow;
		}

		public NonRegularCell(string fieldname, Object dataSource, ReportStyle style, bool isTopRow, string alignment)
		{
			this.fieldname = fieldname;
			this.dataSource = dataSource;
			this.style = style;
			this.isTopRow = isTopRow;
			this.alignment = alignment;
		}

		public NonRegularCell(string fieldname, Object dataSource, ReportStyle style)
		{
			this.fieldname = fieldname;
			this.dataSource = dataSource;
			this.style = style;
		}

		public NonRegularCell(string fieldname, Object dataSource, ReportStyle style, string alignment)
		{
			this.fieldname = fieldname;
			this.dataSource = dataSource;
			this.style = style;
			this.alignment = alignment;
		}
	}


	/// <summary>
	/// The single constructor assigns all four fields, so the initializers shown never remain in
	/// effect.
	/// </summary>
	public class ReportStyle
	{
		public Font font;
		public Color backcolor = Color.White;
		public Color textcolor = Color.Black;
		public int height = 12;

		public ReportStyle(Font font, Color backcolor, Color textcolor, int height)
		{
			this.font = font;
			this.backcolor = backcolor;
			this.textcolor = textcolor;
			this.height = height;
		}
	}

	/// <summary>
	/// Header text that spans NumberOfCols columns starting at StartCol. No range or positivity
	/// check is made on either value.
	/// </summary>
	public class ColumnDescriptionCell
	{
		int _startCol;
		int _numberOfCols;
		string _text;

		public ColumnDescriptionCell(int startCol, int numberOfCols, string text)
		{
			_startCol = startCol;
			_numberOfCols = numberOfCols;
			_text = text;
		}

		public int StartCol { get => _startCol; set => _startCol = value; }
		public int NumberOfCols { get => _numberOfCols; set => _numberOfCols = value; }
		public string Text { get => _text; set => _text = value; }
	}

	/// <summary>
	/// Column layout with defaults: right-aligned, width 210, unit "[-]", and centred header and
	/// unit text.
	/// </summary>
	public class ReportColumnParams
	{
		public string _alignment = "r";
		public int _width = 210;
		public string _header = "";
		public string _unit = "[-]";
		public string _format = "";
		/// <summary>
		/// Only the six-argument constructor sets _secondRow. There is no property for it, nor for
		/// the two format fields below, so they can be reached only through the public fields.
		/// </summary>
		public bool _secondRow = true;
		public string _headerFormat = "c"; // formatting the header text -> aligns the header text to center
		public string _unitFormat = "c";

		public ReportColumnParams() {}

		public ReportColumnParams(string header, string unit, string alignment, string format, int width, bool secondRow)
		{
			_alignment = alignment;
			_width = width;
			_header = header;
			_unit = unit;
			_format = format;
			_secondRow = secondRow;
		}

		public ReportColumnParams(string header, string unit, string alignment)
		{
			_header = header;
			_unit = unit;
			_alignment = alignment;
		}

		public ReportColumnParams(string header, string unit, string alignment, string format)
		{
			_header = header;
			_unit = unit;
			_alignment = alignment;
			_format = format;
		}

		public ReportColumnParams(string header, string unit, string alignment, string format, int width)
		{
			_header = header;
			_unit = unit;
			_alignment = alignment;
			_format = format;
			_width = width;
		}

		public string Alignment { get => _alignment; set => _alignment = value; }
		public int Width { get => _width; set => _width = value; }
		public string Header { get => _header; set => _header = value; }
		public string Unit { get => _unit; set => _unit = value; }
		public string Format { get => _format; set => _format = value; }
	}



	/// <summary>
	/// Pairs a data source with the field to read from it. The parameterless constructor leaves
	/// datasource null and fieldname empty.
	/// </summary>
	public class DatabaseObject
	{
		public object datasource;
		public string fieldname = "";

		public DatabaseObject() { }
		public DatabaseObject(object datasource, string fieldname)
		{
			this.datasource = datasource;
			this.fieldname = fieldname;
		}
	}
}
