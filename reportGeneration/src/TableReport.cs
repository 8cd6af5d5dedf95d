/*
 * Builds a DevExpress table report from either a list of TableData objects read through reflection
 * or a list of rows of plain values read by position. A caller first passes data, a style and
 * column descriptions through one of the SetData overloads, then calls CreateTable. CreateTable
 * can size the columns to their measured text, derives caption widths from the columns they span,
 * puts a header table into the GroupHeaderTable band and puts a striped data table into the Detail
 * band. Whenever the index-based rows are set, they take precedence over the TableData list. The
 * setting, reading and building methods catch every exception and return null, an empty table or
 * nothing instead of failing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace reportGeneration
{
    /// <summary>
    /// Report whose layout is produced at run time from the fields below. It adds a header band
    /// next to the Detail and margin bands it inherits, and fills that band and Detail only when
    /// CreateTable runs.
    /// </summary>
    public class TableReport : ReportDinA4
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Band that holds the header table. InitializeComponent creates it; CreateHeaderTable
        /// either fills it or collapses it to zero height and hides it when the style has no
        /// header.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderTable;

        /// <summary>
        /// Style read by CreateTable and by everything it calls. Each SetData overload and the
        /// TabStyle setter replace it, so the last one set before CreateTable is used.
        /// </summary>
        protected TableStyle tabStyle = new TableStyle();
        /// <summary>
        /// Column descriptions for the data columns, in display order, each giving width, field
        /// name or index, alignment, colours and format. CreateTable overwrites the widths when the
        /// style asks for automatic widths.
        /// </summary>
        protected List<ColDesc> colDesc = new List<ColDesc>();
        /// <summary>
        /// Optional caption columns shown above the header row, each spanning combineCells data
        /// columns. An empty list, as passed by the three-argument SetData overloads, means no
        /// caption row.
        /// </summary>
        protected List<ColDesc> colHeaderDesc = new List<ColDesc>();
        /// <summary>
        /// Cache of public properties per runtime type. The TableData overloads of SetData fill it
        /// and GetValue(string, object) searches it. Entries are only added, so types from earlier
        /// calls stay cached.
        /// </summary>
        protected Dictionary<Type, PropertyInfo[]> propInfo = new Dictionary<Type, PropertyInfo[]>();
        /// <summary>
        /// Rows given as TableData objects; used only while objData is null.
        /// </summary>
        protected List<TableData> dataList;
        /// <summary>
        /// Rows given as lists of values addressed by ColDesc.fieldIndex. When not null, these rows
        /// take precedence over dataList in both the width calculation and the table creation.
        /// </summary>
        protected List<List<Object>> objData;

        public TableReport()
        {
            // Must run before CreateHeaderTable, because it creates the GroupHeaderTable band that
            // the header table is added to.
            InitializeComponent();
        }

        /// <summary>
        /// Setzt die Daten für den Report
        /// </summary>
        /// <param name="data">new List&lt;TableData&gt; (); Daten der Tabelle</param>
        /// <param name="tabStyle">new TableStyle (); Stil der Tabelle</param>
        /// <param name="colDesc">new List&lt;ColDesc&gt; (); Beschreibung der Spalten (ohne Header)</param>
        public void SetData (List<TableData> data, TableStyle tabStyle, List<ColDesc> colDesc)
        {
            // Passes an empty caption list, so no caption row is built.
            SetData(data, tabStyle, colDesc, new List<ColDesc>());
        }

        /// <summary>
        /// Setzt die Daten für den Report
        /// Die Rückgabewerte der einzelnen Eigenschaften existieren erst wenn die Eigenschaften abgefragt werden
        /// https://support.devexpress.com/Approve/ViewTicket?external_id=T542191 Request Type: [Reporting - Enhancement], Priority: [Normal]
        /// Daher ist keine Abfrage möglich ob das gewünschte Feld existiert. (Wird erst bei dem Bind verfügbar)
        /// https://support.devexpress.com/Approve/ViewTicket?external_id=T568720 Request Type: [Documents - Enhancement], Priority: [Normal]
        /// Unter.NET gibt es die Funktion GetProperties um Eigenschaften von Klassen zu untersuchen. Solch eine Funktion gibt es im XtraReport (TableData) explizit nicht.
        /// Solch eine Funktion wäre sehr hilfreich, bestehende Emigenschaften abzufragen.
        /// </summary>
        /// <param name="data">new List&lt;TableData&gt; (); Daten der Tabelle</param>
        /// <param name="tabStyle">new TableStyle (); Stil der Tabelle</param>
        /// <param name="colDesc">new List&lt;ColDesc&gt; (); Beschreibung der Spalten (ohne Header)</param>
        /// <param name="colHeaderDesc">new List&lt;ColDesc&gt; (); Beschreibung der Spalten (mit Header)</param>
        public void SetData (List<TableData> data, TableStyle tabStyle, List<ColDesc> colDesc, List<ColDesc> colHeaderDesc)
        {
            // Any exception, for instance from a null data list or a null item, skips all the
            // assignments below, so the report keeps its previous data, style and columns.
            try
            {
                foreach (TableData item in data)
                {
                    // Each distinct runtime type is reflected once; a list of 1000 items of two
                    // different types adds two cache entries.
                    if (!propInfo.ContainsKey(item.GetType()))
                    {
                        propInfo.Add(item.GetType(), item.GetType().GetProperties());
                    }
                }

                // objData is left as it is, so rows set earlier through a List<List<object>>
                // overload still take precedence over this list when the table is built.
                dataList = data;
                this.tabStyle = tabStyle;
                this.colDesc = colDesc;
                this.colHeaderDesc = colHeaderDesc;
            }
            catch (Exception)
            {
                // Nothing to do
            }
        }

        /// <summary>
        /// Setzt die Daten für den Report
        /// </summary>
        /// <param name="data">new List&lt;TableData&gt; (); Daten der Tabelle</param>
        /// <param name="tabStyleName">&quot;Bernese50&quot;; muss im Style Verzeichnis enthalten sein</param>
        /// <param name="colDesc">new List&lt;ColDesc&gt; (); Beschreibung der Spalten (ohne Header)</param>
        public void SetData(List<TableData> data, string tabStyleName, List<ColDesc> colDesc)
        {
            // Same as the four-argument form, without caption columns.
            SetData(data, tabStyleName, colDesc, new List<ColDesc>());
        }

        /// <summary>
        /// Setzt die Daten für den Report
        /// Die Rückgabewerte der einzelnen Eigenschaften existieren erst wenn die Eigenschaften abgefragt werden
        /// https://support.devexpress.com/Approve/ViewTicket?external_id=T542191 Request Type: [Reporting - Enhancement], Priority: [Normal]
        /// Daher ist keine Abfrage möglich ob das gewünschte Feld existiert. (Wird erst bei dem Bind verfügbar)
        /// https://support.devexpress.com/Approve/ViewTicket?external_id=T568720 Request Type: [Documents - Enhancement], Priority: [Normal]
        /// Unter.NET gibt es die Funktion GetProperties um Eigenschaften von Klassen zu untersuchen. Solch eine Funktion gibt es im XtraReport (TableData) explizit nicht.
        /// Solch eine Funktion wäre sehr hilfreich, bestehende Emigenschaften abzufragen.
        /// </summary>
        /// <param name="data">new List&lt;TableData&gt; (); Daten der Tabelle</param>
        /// <param name="tabStyleName">&quot;Bernese50&quot;; muss im Style Verzeichnis enthalten sein</param>
        /// <param name="colDesc">new List&lt;ColDesc&gt; (); Beschreibung der Spalten (ohne Header)</param>
        /// <param name="colHeaderDesc">new List&lt;ColDesc&gt; (); Beschreibung der Spalten (mit Header)</param>
        public void SetData(List<TableData> data, string tabStyleName, List<ColDesc> colDesc, List<ColDesc> colHeaderDesc)
        {
            // If the style lookup below throws, dataList has already been replaced while style and
            // columns keep their previous values.
            try
            {
                foreach (TableData item in data)
                {
                    if (!propInfo.ContainsKey(item.GetType()))
                    {
                        propInfo.Add(item.GetType(), item.GetType().GetProperties());
                    }
                }

                dataList = data;
                // Resolves the name through reportStyle.getStyle; the result replaces any style
                // set before.
                tabStyle = reportStyle.getStyle(tabStyleName);
                this.colDesc = colDesc;
                this.colHeaderDesc = colHeaderDesc;
            }
            catch (Exception)
            {
                // Nothing to do
            }
        }

        /// <summary>
        /// Setzt die Daten für den Report
        /// </summary>
        /// <param name="data">new List&lt;List&lt;object&gt;&gt; (); Daten der Tabelle</param>
        /// <param name="tabStyle">new TableStyle (); Style der Tabelle</param>
        /// <param name="colDesc">new List&lt;ColDesc&gt; (); Beschreibung der Spalten (ohne Header)</param>
        public void SetData(List<List<object>> data, TableStyle tabStyle, List<ColDesc> colDesc)
        {
            // Forwards with an empty caption list, leaving the header without a caption row.
            SetData(data, tabStyle, colDesc, new List<ColDesc>());
        }

        /// <summary>
        /// Setzt die Daten für den Report
        /// </summary>
        /// <param name="data">new List&lt;List&lt;object&gt;&gt; (); Daten der Tabelle</param>
        /// <param name="tabStyleName">"Bernese50"; Name des Styles der Tabelle, muss im Stylsheet Verzeichnis vorhanden sein</param>
        /// <param name="colDesc">new List&lt;ColDesc&gt; (); Beschreibung der Spalten (ohne Header)</param>
        public void SetData(List<List<object>> data, string tabStyleName, List<ColDesc> colDesc)
        {
            // Forwards with no caption columns; the four-argument form looks up the style by name.
            SetData(data, tabStyleName, colDesc, new List<ColDesc>());
        }

        /// <summary>
        /// Setzt die Daten für den Report
        /// </summary>
        /// <param name="data">new List&lt;List&lt;object&gt;&gt; (); Daten der Tabelle</param>
        /// <param name="tabStyle">new TableStyle (); Style der Tabelle</param>
        /// <param name="colDesc">new List&lt;ColDesc&gt; (); Beschreibung der Spalten (ohne Header)</param>
        /// <param name="colHeaderDesc">new List&lt;ColDesc&gt; (); Beschreibung der Spalten (mit Header)</param>
        public void SetData(List<List<object>> data, TableStyle tabStyle, List<ColDesc> colDesc, List<ColDesc> colHeaderDesc)
        {
            try
            {
                // dataList is not cleared here, but CreateTable checks objData first, so these
                // rows are used from now on. No property cache is needed because values are read
                // by index.
                objData = data;
                this.tabStyle = tabStyle;
                this.colDesc = colDesc;
                this.colHeaderDesc = colHeaderDesc;
            }
            catch (Exception)
            {
                // Nothing to do
            }
        }

        /// <summary>
        /// Setzt die Daten für den Report
        /// </summary>
        /// <param name="data">new List&lt;List&lt;object&gt;&gt; (); Daten der Tabelle</param>
        /// <param name="tabStyleName">"Bernese50"; Name des Styles der Tabelle, muss im Stylsheet Verzeichnis vorhanden sein</param>
        /// <param name="colDesc">new List&lt;ColDesc&gt; (); Beschreibung der Spalten (ohne Header)</param>
        /// <param name="colHeaderDesc">new List&lt;ColDesc&gt; (); Beschreibung der Spalten (mit Header)</param>
        public void SetData(List<List<object>> data, string tabStyleName, List<ColDesc> colDesc, List<ColDesc> colHeaderDesc)
        {
            try
            {
                objData = data;
                // Runs after objData is set, so a failing lookup leaves the new rows in place with
                // the old style and columns.
                tabStyle = reportStyle.getStyle(tabStyleName);
                this.colDesc = colDesc;
                this.colHeaderDesc = colHeaderDesc;
            }
            catch (Exception)
            {
                // Nothing to do
            }
        }

        /// <summary>
        /// Eigenschaft für den Tabellenstyle
        /// </summary>
        public TableStyle TabStyle
        {
            // CreateTable reads this field when it runs, so a style set here after SetData
            // replaces the one given there.
            get
            {
                return this.tabStyle;
            }
            set
            {
                this.tabStyle = value;
            }
        }

        /// <summary>
        /// Eigenschaft für die Spaltenbeschreibung
        /// </summary>
        public List<ColDesc> ColDesc
        {
            // The width calculation and CreateDataTable read fieldIndex and fieldName through this
            // property. CreateTable passes the same list as their parameter, so both refer to one
            // list.
            get
            {
                return this.colDesc;
            }
            set
            {
                this.colDesc = value;
            }
        }

        /// <summary>
        /// Reads a property by its exact, case-sensitive name from a cached TableData item. Returns
        /// null when no property matches, when the item's type was never cached through SetData,
        /// when obj is null, or when the getter throws. For example, "Price" finds a property named
        /// Price, while "price" gives null.
        /// </summary>
        protected Object GetValue (string fieldName, Object obj)
        {
            try
            {
                // Linear search over the cached array; a type with no cache entry throws here and
                // ends in the catch below.
                foreach (PropertyInfo prop in propInfo[obj.GetType()])
                {
                    if (prop.Name == fieldName)
                    {
                        return prop.GetValue(obj);
                    }
                }

                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads one value from the index-based rows. A null or empty row list, a null inner row,
        /// or a row or column out of range gives null. For a row holding three values, index 2
        /// returns the last one and index 3 returns null.
        /// </summary>
        protected Object GetValue(int row, int index)
        {
            try
            {
                if (objData == null)
                    return null;

                if (objData.Count == 0)
                    return null;

                // Bounds are checked before indexing, so an ordinary miss returns null without
                // raising an exception.
                if (
                    row >= 0 &&
                    row < objData.Count &&
                    objData[row] != null &&
                    objData[row].Count > 0 &&
                    index >= 0 &&
                    index < objData[row].Count)
                {
                    return objData[row][index];
                }

                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Erzeugt den Header der Tabelle
        /// </summary>
        /// <param name="tabStyle">Stil der Tabelle</param>
        /// <param name="colDesc">Spaltenaeigenschaften</param>
        /// <returns>Header der Tabelle</returns>
        protected XRTable CreateHeaderTable(TableStyle tabStyle, List<ColDesc> colDesc)
        {
            // Builds one XRTable in GroupHeaderTable with up to three rows: an optional caption
            // row from colHeaderDesc on top, the header text row, and an optional unit row below
            // it. Returns null when the style has no header or when anything fails; CreateTable
            // then sets the bookmark on the data table instead.
            try
            {
                // Without a header, the else branch hides the band, and CreateDataTable gives its
                // top row the first-row borders.
                if (tabStyle.useHeader)
                {
                    float tableWidth = 0;

                    XRTable newHeaderTable;
                    XRTableRow newHeaderTableRow;
                    XRTableCell newHeaderCell;

                    // Table width is the sum of the column widths; widths 300, 200 and 500 give
                    // 1000 in the band's units.
                    for (int i = 0; i < colDesc.Count; i++)
                    {
                        tableWidth += colDesc[i].width;
                    }

                    // KeepTogether keeps the whole header table on one page; whether it repeats on
                    // every page comes from the style.
                    GroupHeaderTable.RepeatEveryPage = tabStyle.headerOnEveryPage;
                    GroupHeaderTable.KeepTogether = true;

                    newHeaderTable = new XRTable();
                    // The table is attached to the band before BeginInit. EndInit is reached only
                    // on the success path, so an exception after this point leaves a partly built
                    // table in the band while null is returned.
                    GroupHeaderTable.Controls.Add(newHeaderTable);
                    newHeaderTable.LocationF = new PointF(0, 0);
                    newHeaderTable.BeginInit();
                    newHeaderTable.WidthF = tableWidth;

                    //Erstelle Header-Tabelle
                    {
                        // Main header row: one cell per data column, showing that column's
                        // headerText.
                        newHeaderTableRow = new XRTableRow();
                        newHeaderTable.Rows.Add(newHeaderTableRow);
                        newHeaderTableRow.WidthF = tableWidth;

                        //Erstelle Header
                        for (int i = 0; i < colDesc.Count; i++)
                        {
                            newHeaderCell = new XRTableCell();
                            newHeaderTableRow.Cells.Add(newHeaderCell);
                            newHeaderCell.CanShrink = true;
                            newHeaderCell.CanGrow = true;
                            newHeaderCell.WordWrap = true;
                            newHeaderCell.Multiline = true;
                            newHeaderCell.WidthF = colDesc[i].width;

                            // Borders are chosen by position. With three columns the cells get the
                            // left, middle and right header borders; with two, left and right. A
                            // single column matches none of the branches and keeps its default
                            // borders.
                            if (tabStyle.useHeaderCellBorders)
                            {
                                if (i == 0 && colDesc.Count > 1)
                                {
                                    newHeaderCell.Borders = tabStyle.firstLeftHeaderCellBorder;
                                }
                                else if (i == colDesc.Count - 1 && colDesc.Count > 1)
                                {
                                    newHeaderCell.Borders = tabStyle.firstRightHeaderCellBorder;
                                }
                                else if (i > 0 && colDesc.Count > 2)
                                {
                                    newHeaderCell.Borders = tabStyle.firstMiddleHeaderCellBorder;
                                }
                            }

                            // Alignment is set in up to three steps, each overriding the last: the
                            // style default, then the column's data alignment when the style asks
                            // for it, then the column's own header alignment when that is enabled.
                            newHeaderCell.TextAlignment = tabStyle.headerTextAlignment;

                            if (tabStyle.useHeaderDataAlignment)
                            {
                                newHeaderCell.TextAlignment = colDesc[i].alignment;
                            }

                            if (colDesc[i].useCustomHeaderAlignment)
                            {
                                newHeaderCell.TextAlignment = colDesc[i].headerAlignment;
                            }

                            // Style colour, font and padding come first; the column overrides
                            // below replace colour and font only when their flags are set.
                            newHeaderCell.ForeColor = tabStyle.headerColor;
                            newHeaderCell.Font = tabStyle.headerFont;
                            newHeaderCell.Padding = tabStyle.headerCellPadding;

                            // Cell BackColor is set only from the column. Without it the cell
                            // shows the row's background, which is itself set only when header
                            // cell borders are used.
                            if (colDesc[i].useCustomColor)
                            {
                                newHeaderCell.BackColor = colDesc[i].headerBackColor;
                                newHeaderCell.ForeColor = colDesc[i].headerColor;
                            }

                            if (colDesc[i].useCustomFont)
                            {
                                newHeaderCell.Font = colDesc[i].headerFont;
                            }

                            // RTF header text is shown through a rich text control inside the cell
                            // rather than as the cell text.
                            if (isRtfText(colDesc[i].headerText))
                            {
                                XRRichText newData = new XRRichText();
                                newHeaderCell.Controls.Add(newData);

                                // The rich text starts one unit further right when the cell has no
                                // left border, so this step depends on the borders chosen above.
                                if (newHeaderCell.Borders.HasFlag(BorderSide.Left))
                                {
                                    newData.LocationF = new PointF(1, 1);
                                }
                                else
                                {
                                    newData.LocationF = new PointF(2, 1);
                                }

                                setRtfText(colDesc[i].headerText, newHeaderCell, newData);
                                // Resets the rich text control's TextAlignment once setRtfText has
                                // run.
                                newData.ResetTextAlignment();
                            }
                            else
                            {
                                newHeaderCell.Text = colDesc[i].headerText;
                            }
                        }

                        // Row-wide background, border colour and border width apply only when
                        // header cell borders are enabled; otherwise the row keeps its defaults.
                        if (tabStyle.useHeaderCellBorders)
                        {
                            newHeaderTableRow.BackColor = tabStyle.headerBackgroundColor;
                            newHeaderTableRow.BorderColor = tabStyle.headerBorderColor;
                            newHeaderTableRow.BorderWidth = tabStyle.headerBorderWith;
                        }
                    }

                    //Erstelle Header-Einheit-Tabelle
                    if (tabStyle.headerUnitRow)
                    {
                        // The unit row repeats the per-cell logic of the header row, with its own
                        // border set, the unit alignment and each column's headerUnit text.
                        newHeaderTableRow = new XRTableRow();
                        newHeaderTable.Rows.Add(newHeaderTableRow);
                        newHeaderTableRow.WidthF = tableWidth;

                        //Erstelle Header-Einheiten
                        for (int i = 0; i < colDesc.Count; i++)
                        {
                            newHeaderCell = new XRTableCell();
                            newHeaderTableRow.Cells.Add(newHeaderCell);
                            newHeaderCell.CanShrink = true;
                            newHeaderCell.CanGrow = true;
                            newHeaderCell.WordWrap = true;
                            newHeaderCell.Multiline = true;
                            newHeaderCell.WidthF = colDesc[i].width;

                            // Unlike the header text row, this row sets background, border colour
                            // and border width on each cell rather than on the row.
                            if (tabStyle.useHeaderCellBorders)
                            {
                                if (i == 0 && colDesc.Count > 1)
                                {
                                    newHeaderCell.Borders = tabStyle.leftHeaderCellBorder;
                                }
                                else if (i == colDesc.Count - 1 && colDesc.Count > 1)
                                {
                                    newHeaderCell.Borders = tabStyle.rightHeaderCellBorder;
                                }
                                else if (i > 0 && colDesc.Count > 2)
                                {
                                    newHeaderCell.Borders = tabStyle.middleHeaderCellBorder;
                                }

                                newHeaderCell.BackColor = tabStyle.headerBackgroundColor;
                                newHeaderCell.BorderColor = tabStyle.headerBorderColor;
                                newHeaderCell.BorderWidth = tabStyle.headerBorderWith;
                            }

                            newHeaderCell.TextAlignment = tabStyle.headerUnitAlignment;

                            if (tabStyle.useHeaderDataAlignment)
                            {
                                newHeaderCell.TextAlignment = colDesc[i].alignment;
                            }

                            // With custom header alignment enabled, the column's
                            // headerUnitAlignment wins over both earlier choices.
                            if (colDesc[i].useCustomHeaderAlignment)
                            {
                                newHeaderCell.TextAlignment = colDesc[i].headerUnitAlignment;
                            }

                            newHeaderCell.ForeColor = tabStyle.headerColor;
                            newHeaderCell.Font = tabStyle.headerFont;
                            newHeaderCell.Padding = tabStyle.headerCellPadding;

                            if (colDesc[i].useCustomColor)
                            {
                                newHeaderCell.BackColor = colDesc[i].headerBackColor;
                                newHeaderCell.ForeColor = colDesc[i].headerColor;
                            }

                            if (colDesc[i].useCustomFont)
                            {
                                newHeaderCell.Font = colDesc[i].headerFont;
                            }

                            // Unit text can also be RTF and is then placed in a rich text control
                            // with the same border-dependent offset.
                            if (isRtfText(colDesc[i].headerUnit))
                            {
                                XRRichText newData = new XRRichText();
                                newHeaderCell.Controls.Add(newData);
                                if (newHeaderCell.Borders.HasFlag(BorderSide.Left))
                                {
                                    newData.LocationF = new PointF(1, 1);
                                }
                                else
                                {
                                    newData.LocationF = new PointF(2, 1);
                                }
                                setRtfText(colDesc[i].headerUnit, newHeaderCell, newData);
                            }
                            else
                            {
                                newHeaderCell.Text = colDesc[i].headerUnit;
                            }
                        }
                    }

                    //Erstelle Caption-Tabelle
                    if (colHeaderDesc != null && colHeaderDesc.Count > 0)
                    {
                        // The caption row is built last but inserted at index 0, so it appears
                        // above the header and unit rows. Its cells take their widths from
                        // colHeaderDesc, which CreateTable fills from the data columns each
                        // caption spans; the field is read directly, not passed in.
                        newHeaderTableRow = new XRTableRow();
                        newHeaderTable.Rows.Insert(0, newHeaderTableRow);
                        newHeaderTableRow.WidthF = tableWidth;

                        // The caption row gets its own background colour whether or not borders
                        // are used.
                        newHeaderTableRow.BackColor = tabStyle.headerCaptionBackgroundColor;

                        //Erstelle Caption
                        for (int i = 0; i < colHeaderDesc.Count; i++)
                        {
                            newHeaderCell = new XRTableCell();
                            newHeaderTableRow.Cells.Add(newHeaderCell);
                            newHeaderCell.CanShrink = true;
                            newHeaderCell.CanGrow = true;
                            newHeaderCell.WordWrap = true;
                            newHeaderCell.Multiline = true;
                            newHeaderCell.WidthF = colHeaderDesc[i].width;

                            // Same left, middle and right rule as above, counted over the caption
                            // columns; a single caption column keeps its default borders.
                            if (tabStyle.useHeaderCellBorders)
                            {
                                if (i == 0 && colHeaderDesc.Count > 1)
                                {
                                    newHeaderCell.Borders = tabStyle.leftCaptionHeaderCellBorder;
                                }
                                else if (i == colHeaderDesc.Count - 1 && colHeaderDesc.Count > 1)
                                {
                                    newHeaderCell.Borders = tabStyle.rightCaptionHeaderCellBorder;
                                }
                                else if (i > 0 && colHeaderDesc.Count > 2)
                                {
                                    newHeaderCell.Borders = tabStyle.middleCaptionHeaderCellBorder;
                                }
                            }

                            // Captions have no data-alignment step: first the style's caption
                            // alignment, then the caption column's header alignment when enabled.
                            newHeaderCell.TextAlignment = tabStyle.headerCaptionAlignment;

                            if (colHeaderDesc[i].useCustomHeaderAlignment)
                            {
                                newHeaderCell.TextAlignment = colHeaderDesc[i].headerAlignment;
                            }

                            newHeaderCell.ForeColor = tabStyle.headerCaptionColor;
                            newHeaderCell.Font = tabStyle.headerFont;
                            newHeaderCell.Padding = tabStyle.headerCellPadding;

                            if (colHeaderDesc[i].useCustomColor)
                            {
                                newHeaderCell.BackColor = colHeaderDesc[i].headerBackColor;
                                newHeaderCell.ForeColor = colHeaderDesc[i].headerColor;
                            }

                            if (colHeaderDesc[i].useCustomFont)
                            {
                                newHeaderCell.Font = colHeaderDesc[i].headerFont;
                            }

                            if (isRtfText(colHeaderDesc[i].headerText))
                            {
                                XRRichText newData = new XRRichText();
                                newHeaderCell.Controls.Add(newData);
                                if (newHeaderCell.Borders.HasFlag(BorderSide.Left))
                                {
                                    newData.LocationF = new PointF(1, 1);
                                }
                                else
                                {
                                    newData.LocationF = new PointF(2, 1);
                                }
                                setRtfText(colHeaderDesc[i].headerText, newHeaderCell, newData);
                                newData.ResetTextAlignment();
                            }
                            else
                            {
                                newHeaderCell.Text = colHeaderDesc[i].headerText;
                            }
                        }

                        if (tabStyle.useHeaderCellBorders)
                        {
                            newHeaderTableRow.BorderColor = tabStyle.headerBorderColor;
                            newHeaderTableRow.BorderWidth = tabStyle.headerBorderWith;
                        }
                    }


                    // Closes the BeginInit above once all rows exist.
                    newHeaderTable.EndInit();

                    return newHeaderTable;
                }
                else
                {
                    // Collapsing and hiding the band keeps an empty header from taking space on
                    // the page.
                    this.GroupHeaderTable.HeightF = 0;
                    this.GroupHeaderTable.Visible = false;

                    return null;
                }
            }
            catch (Exception)
            {
                // A failure returns null, the same as a disabled header, so the caller treats the
                // report as having no header table.
                return null;
            }
        }

        /// <summary>
        /// Erzeugt die Tabelle zum Darstellen der Daten
        /// </summary>
        /// <param name="tabStyle">Stil der Datentabelle</param>
        /// <param name="colDesc">Spaltenaeigenschaften</param>
        /// <returns>Datentabelle</returns>
        protected XRTable CreateDataTable(TableStyle tabStyle, List<ColDesc> colDesc)
        {
            // Builds one row per data record and one cell per column in the Detail band,
            // alternating two named stripe styles. Each value is dispatched by its exact type to
            // text, formatted text, background colour, chart, picture or rich text. When anything
            // fails it returns a new empty table that is attached nowhere, while rows already
            // added stay in the table inside Detail.
            try
            {
                // Counter for style names: the even stripe is custstyle_0 and the odd stripe
                // custstyle_1, then each custom-coloured cell adds two more. Ten rows with two
                // such columns therefore add 2 + 10 * 2 * 2 = 42 styles.
                int tmpCount = 0;
                float tableWidth = 0;

                //Erstelle Datentabelle
                XRTable newDataTable;
                XRControlStyle newEvenDataControlStyle;
                XRControlStyle newOddDataControlStyle;


                for (int i = 0; i < colDesc.Count; i++)
                {
                    tableWidth += colDesc[i].width;
                }

                newDataTable = new XRTable();
                // Added to Detail before BeginInit, in the same order as the header table.
                Detail.Controls.Add(newDataTable);
                newDataTable.LocationF = new PointF(0, 0);
                newDataTable.BeginInit();

                newEvenDataControlStyle = new XRControlStyle();
                newEvenDataControlStyle.Name = String.Format("custstyle_{0}", tmpCount);
                tmpCount++;

                newOddDataControlStyle = new XRControlStyle();
                newOddDataControlStyle.Name = String.Format("custstyle_{0}", tmpCount);
                tmpCount++;

                // Stripe colours come from the style; each row picks one of the two styles by name
                // below.
                newEvenDataControlStyle.BackColor = tabStyle.dataEvenBackColor;
                newEvenDataControlStyle.ForeColor = tabStyle.dataEvenColor;

                newOddDataControlStyle.BackColor = tabStyle.dataOddBackColor;
                newOddDataControlStyle.ForeColor = tabStyle.dataOddColor;

                this.StyleSheet.Add(newEvenDataControlStyle);
                this.StyleSheet.Add(newOddDataControlStyle);

                newDataTable.WidthF = tableWidth;

                // objData is checked first, so index-based rows win over dataList. With neither
                // set, the table gets no rows but is still returned.
                int dataRowCount = 0;
                if (objData != null)
                {
                    dataRowCount = objData.Count;
                }
                else if (dataList != null)
                {
                    dataRowCount = dataList.Count;
                }

                //Erstelle Daten-Zeilen
                for (int i = 0; i < dataRowCount; i++)
                {
                    XRTableRow newDataRow = new XRTableRow();
                    newDataTable.Rows.Add(newDataRow);

                    // The first row (i = 0) uses the even style, the second row the odd one, and
                    // so on.
                    if ((i % 2) == 0)
                    {
                        newDataRow.StyleName = newEvenDataControlStyle.Name;
                    }
                    else
                    {
                        newDataRow.StyleName = newOddDataControlStyle.Name;
                    }

                    newDataRow.WidthF = tableWidth;

                    //Erstelle Daten-Zellen
                    for (int j = 0; j < colDesc.Count; j++)
                    {
                        XRTableCell newDataCell = new XRTableCell();
                        newDataRow.Cells.Add(newDataCell);
                        // Keeps the cell from taking its borders from the stripe styles, leaving
                        // borders to the border logic further down.
                        newDataCell.StylePriority.UseBorders = false;

                        // A column with custom colours gets a fresh even/odd style pair for every
                        // cell, so its stripes follow the row index like the table's own stripes.
                        if (colDesc[j].useCustomColor)
                        {
                            XRControlStyle newEvenCustDataControlStyle = new XRControlStyle();
                            newEvenCustDataControlStyle.Name = String.Format("custstyle_{0}", tmpCount);
                            tmpCount++;

                            XRControlStyle newOddCustDataControlStyle = new XRControlStyle();
                            newOddCustDataControlStyle.Name = String.Format("custstyle_{0}", tmpCount);
                            tmpCount++;

                            newEvenCustDataControlStyle.BackColor = colDesc[j].evenBackColor;
                            newEvenCustDataControlStyle.ForeColor = colDesc[j].evenColor;

                            newOddCustDataControlStyle.BackColor = colDesc[j].oddBackColor;
                            newOddCustDataControlStyle.ForeColor = colDesc[j].oddColor;

                            this.StyleSheet.Add(newEvenCustDataControlStyle);
                            this.StyleSheet.Add(newOddCustDataControlStyle);

                            if ((i % 2) == 0)
                            {
                                newDataCell.StyleName = newEvenCustDataControlStyle.Name;
                            }
                            else
                            {
                                newDataCell.StyleName = newOddCustDataControlStyle.Name;
                            }
                        }

                        // Font and padding come from the style first; the column may replace them
                        // further down.
                        newDataCell.CanShrink = true;
                        newDataCell.CanGrow = true;
                        newDataCell.WidthF = colDesc[j].width;
                        newDataCell.Font = tabStyle.dataFont;
                        newDataCell.Padding = tabStyle.dataCellPadding;

                        Object newData = null;

                        // The value is looked up by the same source rule as the row count: by
                        // fieldIndex for object rows, by fieldName for TableData rows.
                        if (objData != null)
                        {
                            newData = GetValue(i, ColDesc[j].fieldIndex);
                        }
                        else
                        {
                            newData = GetValue(ColDesc[j].fieldName, dataList[i]);
                        }

                        // Types are compared exactly, so a long or short value skips the numeric
                        // branches and reaches the last branch, which shows it with ToString and
                        // ignores formatString. A null value leaves the cell empty.
                        if (newData != null)
                        {
                            // Plain strings become the cell text; RTF strings are left for the
                            // rich text step at the end.
                            if (newData.GetType() == typeof(String) && !isRtfText(newData.ToString()))
                            {
                                newDataCell.Text = newData.ToString();
                            }
                            else if (newData.GetType() == typeof(System.Double))
                            {
                                // formatString is a composite format: with "{0:0.00}", the value
                                // 3.14159 is shown as 3.14. A null formatString passes this check
                                // and makes String.Format throw, which ends in this method's
                                // catch.
                                if (colDesc[j].formatString != "")
                                {
                                    newDataCell.Text = String.Format(colDesc[j].formatString, newData);
                                }
                                else
                                {
                                    newDataCell.Text = newData.ToString();
                                }
                            }
                            else if (newData.GetType() == typeof(System.Single))
                            {
                                if (colDesc[j].formatString != "")
                                {
                                    newDataCell.Text = String.Format(colDesc[j].formatString, newData);
                                }
                                else
                                {
                                    newDataCell.Text = newData.ToString();
                                }
                            }
                            else if (newData.GetType() == typeof(System.Decimal))
                            {
                                if (colDesc[j].formatString != "")
                                {
                                    newDataCell.Text = String.Format(colDesc[j].formatString, newData);
                                }
                                else
                                {
                                    newDataCell.Text = newData.ToString();
                                }
                            }
                            else if (newData.GetType() == typeof(System.Int32))
                            {
                                if (colDesc[j].formatString != "")
                                {
                                    newDataCell.Text = String.Format(colDesc[j].formatString, newData);
                                }
                                else
                                {
                                    newDataCell.Text = newData.ToString();
                                }
                            }
                            else if (newData.GetType() == typeof(System.DateTime))
                            {
                                // Without a format string, ToString renders the date with the
                                // current culture.
                                if (colDesc[j].formatString != "")
                                {
                                    newDataCell.Text = String.Format(colDesc[j].formatString, newData);
                                }
                                else
                                {
                                    newDataCell.Text = newData.ToString();
                                }
                            }
                            else if (newData.GetType() == typeof(System.Drawing.Color))
                            {
                                // A Color value produces no text; it only fills the cell
                                // background.
                                newDataCell.BackColor = (Color)newData;
                            }
                            else if (newData.GetType() == typeof(XRChart))
                            {
                                // The chart instance taken from the data itself becomes a child
                                // control of the cell.
                                newDataCell.Controls.Add(newData as DevExpress.XtraReports.UI.XRControl);
                            }
                            else if (newData.GetType() == typeof(System.Drawing.Bitmap))
                            {
                                // The picture box is sized to the cell and anchored top and
                                // bottom, so it follows the row height; Squeeze fits the image
                                // into the box.
                                XRPictureBox newPictureBox = new XRPictureBox();
                                newDataCell.Controls.Add(newPictureBox);
                                newPictureBox.WidthF = newDataCell.WidthF;
                                newPictureBox.HeightF = newDataCell.HeightF;
                                newPictureBox.Image = newData as Bitmap;
                                newPictureBox.Sizing = ImageSizeMode.Squeeze;
                                newPictureBox.Borders = BorderSide.None;
                                newPictureBox.AnchorVertical = VerticalAnchorStyles.Both;
                                newPictureBox.AnchorHorizontal = HorizontalAnchorStyles.None;
                                newPictureBox.CanGrow = true;
                                newPictureBox.CanShrink = false;
                            }
                            else if (!(newData is string))
                            {
                                // Any other non-string type, such as bool or long, is shown with
                                // ToString. Strings that reach this point are RTF and are handled
                                // after the borders are set.
                                newDataCell.Text = newData.ToString();
                            }
                        }

                        // The first row uses the "first" border set only when no header is above
                        // it; every other row, and the first row under a header, uses the normal
                        // set. Three columns give left, middle and right borders; a single column
                        // uses the single border.
                        if (tabStyle.useDataCellBorders)
                        {
                            if (i == 0 && !tabStyle.useHeader)
                            {
                                if (j == 0 && colDesc.Count == 1)
                                {
                                    newDataCell.Borders = tabStyle.firstSingleDataCellBorder;
                                }
                                else if (j == 0 && colDesc.Count > 1)
                                {
                                    newDataCell.Borders = tabStyle.firstLeftDataCellBorder;
                                }
                                else if (j == colDesc.Count - 1 && colDesc.Count > 1)
                                {
                                    newDataCell.Borders = tabStyle.firstRightDataCellBorder;
                                }
                                else if (j > 0 && colDesc.Count > 2)
                                {
                                    newDataCell.Borders = tabStyle.firstMiddleDataCellBorder;
                                }
                            }
                            else
                            {
                                if (j == 0 && colDesc.Count == 1)
                                {
                                    newDataCell.Borders = tabStyle.singleDataCellBorder;
                                }
                                else if (j == 0 && colDesc.Count > 1)
                                {
                                    newDataCell.Borders = tabStyle.leftDataCellBorder;
                                }
                                else if (j == colDesc.Count - 1 && colDesc.Count > 1)
                                {
                                    newDataCell.Borders = tabStyle.rightDataCellBorder;
                                }
                                else if (j > 0 && colDesc.Count > 2)
                                {
                                    newDataCell.Borders = tabStyle.middleDataCellBorder;
                                }
                            }

                            newDataCell.BorderColor = tabStyle.dataBorderColor;
                            newDataCell.BorderWidth = tabStyle.dataBorderWith;
                        }

                        // Alignment and text colour always come from the column, applied after the
                        // stripe style and after the value handling.
                        newDataCell.TextAlignment = colDesc[j].alignment;
                        newDataCell.ForeColor = colDesc[j].color;

                        if (colDesc[j].useCustomFont)
                        {
                            newDataCell.Font = colDesc[j].font;
                        }

                        // Column padding replaces the style padding only when enabled.
                        if (colDesc[j].useCustomPadding)
                        {
                            newDataCell.Padding = colDesc[j].padding;
                        }

                        // The callback runs after all default settings, so it can override text,
                        // colours or borders. It receives the raw value, which may be null; the
                        // rich text control for RTF strings is added after it.
                        if (colDesc[j].customCell != null)
                        {
                            colDesc[j].customCell(newDataCell, newData);
                        }

                        // Done after the borders are final, because the rich text offset depends
                        // on whether the cell has a left border.
                        if((newData is string) && isRtfText(newData.ToString()))
                        {
                            XRRichText newData2 = new XRRichText();
                            newDataCell.Controls.Add(newData2);
                            if (newDataCell.Borders.HasFlag(BorderSide.Left))
                            {
                                newData2.LocationF = new PointF(1, 1);
                            }
                            else
                            {
                                newData2.LocationF = new PointF(2, 1);
                            }
                            setRtfText(newData.ToString(), newDataCell, newData2);
                        }
                    }

                    // Row hook for TableData rows only, called once the row's cells exist. It
                    // receives the item, the row, its index and the total row count, so it can,
                    // for example, style the last row differently.
                    if (objData == null && dataList != null)
                    {
                        dataList[i].CustomRowHandler(dataList[i], newDataRow, i, dataRowCount);
                    }
                }

                newDataTable.EndInit();

                return newDataTable;
            }
            catch (Exception)
            {
                XRTable errorOutputTable = new XRTable();
                return errorOutputTable;
            }
        }

        /// <summary>
        /// Erstellt die Tabelle im Report
        /// </summary>
        public void CreateTable()
        {
            // With no parent, no bookmark is set.
            CreateTable(null, "");
        }

        /// <summary>
        /// Erstellt die Tabelle im Report
        /// </summary>
        /// <param name="parent">XRControl; Das Eltern-Element von der Tabelle</param>
        /// <param name="bookmark">&quot;Tabelle&quot;; Die Markierung für den Tabellenanfang</param>
        public void CreateTable(XRControl parent, string bookmark)
        {
            // Order matters here. Automatic widths are written into colDesc first, caption widths
            // are summed from those, and only then are the header and data tables built from the
            // final widths. Exceptions are swallowed, so a failure leaves in place whatever tables
            // were already added.
            try
            {
                //Berechnet die Breite der Spalten falls dies gewünscht ist.
                if (tabStyle.calcAutoWidth)
                {
                    // One measured width per column, in tenths of a millimetre, starting at 0.
                    List<double> fieldWidth = new List<double>();
                    int dataRowCount;
                    double totalFieldWidth;
                    List<int> convertedFieldWidth;
                    int convertedTotalWidth;

                    for (int i = 0; i < colDesc.Count; i++)
                    {
                        fieldWidth.Add(0);
                    }

                    //Berechnet die Breite einer Kopfzeile
                    if (tabStyle.useHeader)
                    {
                        // Header text sets the starting width of each column; with a unit row, the
                        // wider of text and unit is kept and capped at maxCellWidth.
                        for (int i = 0; i < colDesc.Count; i++)
                        {
                            string str = colDesc[i].headerText;
                            // The measured width is taken as document units (1/300 inch);
                            // converting to millimetres and multiplying by 10 gives tenths of a
                            // millimetre. For example, 150 document units become 12.7 mm, that is
                            // 127.
                            SizeF sizeF = PrintingSystem.Graph.MeasureString(str);
                            float width = GraphicsUnitConverter.Convert(sizeF.Width, GraphicsUnit.Document, GraphicsUnit.Millimeter) * 10;

                            fieldWidth[i] = width;

                            if (tabStyle.headerUnitRow)
                            {
                                str = colDesc[i].headerUnit;
                                sizeF = PrintingSystem.Graph.MeasureString(str);
                                width = GraphicsUnitConverter.Convert(sizeF.Width, GraphicsUnit.Document, GraphicsUnit.Millimeter) * 10;

                                fieldWidth[i] = Math.Max(fieldWidth[i], width);

                                // This cap applies only on the unit-row path. The data loop below
                                // clamps every width again, so with at least one data row each
                                // width ends no wider than maxCellWidth and, when minCellWidth is
                                // not above that, no narrower than minCellWidth.
                                fieldWidth[i] = Math.Min(fieldWidth[i], tabStyle.maxCellWidth);
                            }
                        }
                    }

                    //Berechnet die maximale Breite der Datenzeilen
                    dataRowCount = 0;
                    // Uses the same source rule as CreateDataTable, so the rows measured are the
                    // rows that will be shown.
                    if (objData != null)
                    {
                        dataRowCount = objData.Count;
                    }
                    else if (dataList != null)
                    {
                        dataRowCount = dataList.Count;
                    }

                    for (int i = 0; i < dataRowCount; i++)
                    {
                        for (int j = 0; j < colDesc.Count; j++)
                        {
                            Object newData = null;

                            if (objData != null)
                            {
                                newData = GetValue(i, ColDesc[j].fieldIndex);
                            }
                            else
                            {
                                newData = GetValue(ColDesc[j].fieldName, dataList[i]);
                            }

                            // Null values are measured as an empty string. When a format string is
                            // set, every non-null value, strings included, passes through it here.
                            string str = "";
                            if (newData != null)
                            {
                                if (colDesc[j].formatString != "")
                                {
                                    str = String.Format(colDesc[j].formatString, newData);
                                }
                                else
                                {
                                    str = newData.ToString();
                                }
                            }

                            SizeF sizeF = PrintingSystem.Graph.MeasureString(str);
                            float width = GraphicsUnitConverter.Convert(sizeF.Width, GraphicsUnit.Document, GraphicsUnit.Millimeter) * 10;

                            fieldWidth[j] = Math.Max(fieldWidth[j], width);

                            fieldWidth[j] = Math.Max(fieldWidth[j], tabStyle.minCellWidth);
                            fieldWidth[j] = Math.Min(fieldWidth[j], tabStyle.maxCellWidth);

                        }
                    }

                    // The measured widths are then scaled so that their sum equals
                    // tabStyle.totalWidth.
                    totalFieldWidth = 0;
                    for (int i = 0; i < colDesc.Count; i++)
                    {
                        totalFieldWidth += fieldWidth[i];
                    }

                    convertedFieldWidth = new List<int>();
                    for (int i = 0; i < colDesc.Count; i++)
                    {
                        // Each share is truncated to int: measured widths 100 and 300 with
                        // totalWidth 1000 become 250 and 750.
                        convertedFieldWidth.Add((int)((fieldWidth[i] / totalFieldWidth) * tabStyle.totalWidth));
                    }

                    convertedTotalWidth = 0;
                    for (int i = 0; i < colDesc.Count; i++)
                    {
                        convertedTotalWidth += convertedFieldWidth[i];
                    }

                    // Truncation can lose a little: three columns of 100 with totalWidth 1000 give
                    // 333 each, 999 in all.
                    if (convertedTotalWidth != tabStyle.totalWidth)
                    {
                        // The difference goes to the widest column, and to the first one on ties
                        // because of the strict comparison. In the example, column 0 becomes 333 -
                        // (999 - 1000) = 334.
                        int maxWidth = int.MinValue;
                        int maxIndex = -1;
                        for (int i = 0; i < colDesc.Count; i++)
                        {
                            if (convertedFieldWidth[i] > maxWidth)
                            {
                                maxWidth = convertedFieldWidth[i];
                                maxIndex = i;
                            }
                        }

                        convertedFieldWidth[maxIndex] -= (convertedTotalWidth - tabStyle.totalWidth);
                    }

                    //Setzt die Breite der Spalten auf die zuvor berechneten Spaltenbreiten.
                    for (int i = 0; i < colDesc.Count; i++)
                    {
                        // The assignment changes the list's column objects in place, so the
                        // caller's column descriptions keep the new widths after this call.
                        colDesc[i].width = convertedFieldWidth[i];
                    }
                }

                //Setzt die Breite für die Spalten der Kopfzeile (bei Bedarf)
                if (colHeaderDesc != null && colHeaderDesc.Count > 0)
                {
                    // Caption widths are sums of the data columns they span, taken in order. With
                    // data widths 300, 200 and 500 and combineCells of 1 and 2, the captions get
                    // 300 and 700. If the combineCells total differs from the column count, the
                    // caption widths are left as given.
                    int offsetCount = 0;

                    int colCount = 0;

                    for (int i = 0; i < colHeaderDesc.Count; i++)
                    {
                        colCount += colHeaderDesc[i].combineCells;
                    }

                    if (colCount == colDesc.Count)
                    {
                        for (int i = 0; i < colHeaderDesc.Count; i++)
                        {
                            int totalWidth = 0;
                            for (int j = offsetCount; j < colHeaderDesc[i].combineCells + offsetCount; j++)
                            {
                                if (j < colDesc.Count)
                                {
                                    totalWidth += colDesc[j].width;
                                }
                            }
                            offsetCount += colHeaderDesc[i].combineCells;
                            colHeaderDesc[i].width = totalWidth;
                        }
                    }
                }


                // Both builders read the widths settled above; the header result decides where the
                // bookmark goes.
                XRTable newHeaderTable = CreateHeaderTable(tabStyle, colDesc);
                XRTable newDataTable = CreateDataTable(tabStyle, colDesc);

                // The bookmark marks the start of the table: the header table when there is one,
                // otherwise the data table. The data table is never null here, because its builder
                // returns an empty table on failure.
                if (parent != null)
                {
                    if (newHeaderTable != null)
                    {
                        newHeaderTable.BookmarkParent = parent;
                        newHeaderTable.Bookmark = bookmark;
                    }
                    else
                    {
                        newDataTable.BookmarkParent = parent;
                        newDataTable.Bookmark = bookmark;
                    }
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        #region Von Visual Studio erzeugter Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it is set; the base class
            // then releases the report.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It creates the header band at zero height and 254 dpi, where one unit is
        /// a tenth of a millimetre like the widths measured in CreateTable. It also sets Detail's
        /// height to zero, so both bands start empty before the tables are added, and registers the
        /// header band with the report's bands.
        /// </summary>
        private void InitializeComponent()
        {
            this.GroupHeaderTable = new DevExpress.XtraReports.UI.GroupHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.StylePriority.UseFont = false;
            // 
            // GroupHeaderTable
            // 
            this.GroupHeaderTable.Dpi = 254F;
            this.GroupHeaderTable.HeightF = 0F;
            this.GroupHeaderTable.Name = "GroupHeaderTable";
            // 
            // TableReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeaderTable});
            this.Version = "16.2";
            this.Controls.SetChildIndex(this.GroupHeaderTable, 0);
            this.Controls.SetChildIndex(this.BottomMargin, 0);
            this.Controls.SetChildIndex(this.TopMargin, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
