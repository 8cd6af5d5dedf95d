/*
 * Checks two library features against their public results: a table report built from a style that
 * went through a save and load round trip, and the style edit dialogs changing a TableStyle's
 * font, padding and border values. The first test sets the static ReportDinA4.reportStyle, so it
 * changes state that other tests share.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using reportGeneration.StyleEdit;
using Xunit;
using static reportGeneration.Tests.ReportContentControlTests;

namespace reportGeneration.Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// Plain rows whose two public properties are what the column descriptions below name, by
        /// "Name" and "Value".
        /// </summary>
        public class Row : TableData
        {
            public string Name { get; set; }
            public double Value { get; set; }
        }

        [Fact]
        public void TableReportBuildsATableFromTableDataWithASavedStyle()
        {
            var def = new ReportStyleDefinition();
            def.tableStyles.Add(new TableStyle { styleName = "Green", headerBackgroundColor = Color.Green, dataEvenBackColor = Color.Honeydew });
            // The style goes through a temporary file and is read back, so the report uses the
            // loaded copy and not the object built here.
            string file = Path.GetTempFileName();
            Assert.True(ReportStyleDefinition.Save(file, def));
            ReportStyleDefinition loaded = null;
            Assert.True(ReportStyleDefinition.Load(file, ref loaded));
            File.Delete(file);
            ReportDinA4.reportStyle = loaded;

            var report = new TableReport();
            // The "{0:0.00}" format turns 1.5 into "1.50" and 22 into "22.00", as the expected
            // document lines show.
            report.SetData(new List<TableData> { new Row { Name = "Alpha", Value = 1.5 }, new Row { Name = "Beta", Value = 22 } }, "Green",
                new List<ColDesc> { new ColDesc(900, "Name", "Name", "", TextAlignment.MiddleLeft), new ColDesc(900, "Value", "Value", "{0:0.00}", TextAlignment.MiddleRight) });
            report.CreateTable();
            report.CreateDocument();

            Assert.Equal(Color.Green, report.TabStyle.headerBackgroundColor);
            Assert.Equal(new[] { "Name | Value", "Alpha | 1.50", "Beta | 22.00" }, report.DocumentLines);
        }

        [Fact]
        public void StyleEditDialogsEditAStylesValues()
        {
            var style = new TableStyle();
            var fontForm = new FontEditForm(style.headerFont);
            // The font starts with Bold, so setting italic gives Bold | Italic.
            Field<CheckEdit>(fontForm, "checkEditItalic").Checked = true;
            style.headerFont = fontForm.font;
            Assert.Equal(FontStyle.Bold | FontStyle.Italic, style.headerFont.Style);

            var paddingForm = new PaddingEditForm(style.dataCellPadding);
            Field<SpinEdit>(paddingForm, "spinEditLeft").EditValue = 12m;
            // Only the left side changes. Top keeps its starting value of 2.
            style.dataCellPadding = paddingForm.paddingInfo;
            Assert.Equal(12, style.dataCellPadding.Left);
            Assert.Equal(2, style.dataCellPadding.Top);

            var borderForm = new BorderSideEditForm(style.firstLeftDataCellBorder, style.firstMiddleDataCellBorder, style.firstRightDataCellBorder, style.firstSingleDataCellBorder);
            Field<CheckEdit>(borderForm, "checkEditFirstTop").Checked = false;
            // Unchecking the first row's top side removes only Top from firstSide. middleSide
            // keeps its own value.
            Assert.Equal(BorderSide.Bottom | BorderSide.Left | BorderSide.Right, borderForm.firstSide);
            Assert.Equal(BorderSide.Top | BorderSide.Bottom | BorderSide.Right, borderForm.middleSide);
        }
    }
}
