using DevExpress.XtraPrinting;
using System.Drawing;

namespace reportGeneration
{
    /// <summary>
    /// Appearance and layout settings for one table, selected by styleName through
    /// ReportStyleDefinition.getStyle.
    /// </summary>
    public class TableStyle
    {
        // user defined styles
        public string styleName = "TableStyle";

        // header cell styles and settings
        public Color headerColor = Color.White;
        /// <summary>
        /// Back colour of header cells; headerColor is the matching text colour.
        /// </summary>
        public Color headerBackgroundColor = Color.DarkGray;

        /// <summary>
        /// Colours for table caption and table2list caption cells, kept separate from the column
        /// header cells.
        /// </summary>
        public Color headerCaptionColor = Color.White;
        public Color headerCaptionBackgroundColor = Color.DarkGray;

        // use headers at all
        public bool useHeader = true;

        // repeat in every page if table is cut
        public bool headerOnEveryPage = true;

        // lower part of header cell is a unit 
        // remove fieldName from header
        public bool headerUnitRow = false;

        // alignment options can be overwritten in each ColDesc object
        // default alignment of header cells
        public TextAlignment headerTextAlignment = TextAlignment.MiddleCenter;
        /// <summary>
        /// Used for the unit cell that appears when headerUnitRow is true.
        /// </summary>
        public TextAlignment headerUnitAlignment = TextAlignment.MiddleCenter;
        public TextAlignment headerCaptionAlignment = TextAlignment.MiddleCenter;

        // use same alignment in data cells
        // as in their header
        public bool useHeaderDataAlignment = false;

        // default fonts of header fields
        // can be overwritten in each ColDesc object
        public Font headerFont = new Font("Arial", 9.75f, FontStyle.Bold);

        // padding of header fields
        public PaddingInfo headerCellPadding = new PaddingInfo(5, 5, 5, 5, ReportStyleDefinition.dpi);

        // define if cell borders should be used
        public bool useHeaderCellBorders = true;

        /// <summary>
        /// Border colour and width, used only when useHeaderCellBorders is true.
        /// </summary>
        public Color headerBorderColor = Color.White;
        public float headerBorderWith = 1;

        /// <summary>
        /// The first* values are for the first header row and include the Top side; the others
        /// leave it out so rows stacked below do not draw a second line where they meet.
        /// </summary>
        public BorderSide firstLeftHeaderCellBorder = BorderSide.Top | BorderSide.Bottom | BorderSide.Left | BorderSide.Right;
        public BorderSide firstMiddleHeaderCellBorder = BorderSide.Top | BorderSide.Bottom | BorderSide.Right;
        public BorderSide firstRightHeaderCellBorder = BorderSide.Top | BorderSide.Bottom | BorderSide.Right;
        public BorderSide leftHeaderCellBorder = BorderSide.Bottom | BorderSide.Left | BorderSide.Right;
        public BorderSide middleHeaderCellBorder = BorderSide.Bottom | BorderSide.Right;
        public BorderSide rightHeaderCellBorder = BorderSide.Bottom | BorderSide.Right;
        // used in table captions and table2list captions
        public BorderSide leftCaptionHeaderCellBorder = BorderSide.Bottom | BorderSide.Left | BorderSide.Right;
        public BorderSide middleCaptionHeaderCellBorder = BorderSide.Bottom | BorderSide.Right;
        public BorderSide rightCaptionHeaderCellBorder = BorderSide.Bottom | BorderSide.Right;

        // define if cell borders should be used
        public bool useDataCellBorders = true;

        /// <summary>
        /// Border colour and width, used only when useDataCellBorders is true.
        /// </summary>
        public Color dataBorderColor = Color.White;
        public float dataBorderWith = 1;

        /// <summary>
        /// The first row carries the Top side; later rows rely on the Bottom border of the row
        /// above.
        /// </summary>
        public BorderSide firstLeftDataCellBorder = BorderSide.Top | BorderSide.Bottom | BorderSide.Left | BorderSide.Right;
        public BorderSide firstMiddleDataCellBorder = BorderSide.Top | BorderSide.Bottom | BorderSide.Right;
        public BorderSide firstRightDataCellBorder = BorderSide.Top | BorderSide.Bottom | BorderSide.Right;

        /// <summary>
        /// Single variants are for a table with only one column, which is both leftmost and
        /// rightmost and so needs Left and Right together.
        /// </summary>
        public BorderSide firstSingleDataCellBorder = BorderSide.Top | BorderSide.Bottom | BorderSide.Left | BorderSide.Right;

        /// <summary>
        /// Only the leftmost cell gets Left; every cell has Right, so neighbouring cells never draw
        /// a border twice.
        /// </summary>
        public BorderSide leftDataCellBorder = BorderSide.Bottom | BorderSide.Left | BorderSide.Right;
        public BorderSide middleDataCellBorder = BorderSide.Bottom | BorderSide.Right;
        public BorderSide rightDataCellBorder = BorderSide.Bottom | BorderSide.Right;

        public BorderSide singleDataCellBorder = BorderSide.Bottom | BorderSide.Left | BorderSide.Right;

        /// <summary>
        /// general data cell style settings
        /// can be overwritten in each ColDesc object
        /// </summary>
        public Font dataFont = new Font("Arial", 8, FontStyle.Regular);
        /// <summary>
        /// Even and odd values let alternate rows take different colours.
        /// </summary>
        public Color dataEvenColor = Color.Black;
        public Color dataOddColor = Color.Black;
        public Color dataEvenBackColor = Color.LightSeaGreen;
        public Color dataOddBackColor = Color.LightGray;

        /// <summary>
        ///  general data cell padding
        ///  can be overwritten in each ColDesc object
        /// </summary>
        public PaddingInfo dataCellPadding = new PaddingInfo(5, 5, 2, 2, ReportStyleDefinition.dpi);

        // automatically calculate cell width to fill full page width
        // or calculate new total width if maximum cell width is reached
        public bool calcAutoWidth = false;

        // total table width if calcAutoWidth = true
        // new total table width if one or more cell size is 
        // smaller than the maximum width in calcAutoWidth = false
        public int totalWidth = ReportStyleDefinition.reportWidth;

        // cells with size < 10 are not visible
        public int minCellWidth = 10;

        // cells with size > ReportWidth may destroy the whole report
        public int maxCellWidth = ReportStyleDefinition.reportWidth;

        /// <summary>
        /// Leaves every field at the declared defaults above.
        /// </summary>
        public TableStyle()
        { }

        /// <summary>
        /// Copies every setting through Update so the two paths cannot drift apart.
        /// </summary>
        public TableStyle(TableStyle orig)
        {
            Update(orig);
        }

        /// <summary>
        /// Font and PaddingInfo are assigned, not cloned, so this object then shares those values
        /// with orig.
        /// </summary>
        public void Update(TableStyle orig)
        {
            styleName = orig.styleName;
            headerColor = orig.headerColor;
            headerBackgroundColor = orig.headerBackgroundColor;
            headerCaptionColor = orig.headerCaptionColor;
            headerCaptionBackgroundColor = orig.headerCaptionBackgroundColor;

            useHeader = orig.useHeader;
            headerOnEveryPage = orig.headerOnEveryPage;
            headerUnitRow = orig.headerUnitRow;

            headerTextAlignment = orig.headerTextAlignment;
            headerUnitAlignment = orig.headerUnitAlignment;
            headerCaptionAlignment = orig.headerCaptionAlignment;

            headerFont = orig.headerFont;
            headerCellPadding = orig.headerCellPadding;

            useHeaderDataAlignment = orig.useHeaderDataAlignment;

            useHeaderCellBorders = orig.useHeaderCellBorders;
            headerBorderColor = orig.headerBorderColor;
            headerBorderWith = orig.headerBorderWith;

            firstLeftHeaderCellBorder = orig.firstLeftHeaderCellBorder;
            firstMiddleHeaderCellBorder = orig.firstMiddleHeaderCellBorder;
            firstRightHeaderCellBorder = orig.firstRightHeaderCellBorder;
            leftHeaderCellBorder = orig.leftHeaderCellBorder;
            middleHeaderCellBorder = orig.middleHeaderCellBorder;
            rightHeaderCellBorder = orig.rightHeaderCellBorder;
            leftCaptionHeaderCellBorder = orig.leftCaptionHeaderCellBorder;
            middleCaptionHeaderCellBorder = orig.middleCaptionHeaderCellBorder;
            rightCaptionHeaderCellBorder = orig.rightCaptionHeaderCellBorder;

            useDataCellBorders = orig.useDataCellBorders;
            dataBorderColor = orig.dataBorderColor;
            dataBorderWith = orig.dataBorderWith;

            firstLeftDataCellBorder = orig.firstLeftDataCellBorder;
            firstMiddleDataCellBorder = orig.firstMiddleDataCellBorder;
            firstRightDataCellBorder = orig.firstRightDataCellBorder;
            firstSingleDataCellBorder = orig.firstSingleDataCellBorder;
            leftDataCellBorder = orig.leftDataCellBorder;
            middleDataCellBorder = orig.middleDataCellBorder;
            rightDataCellBorder = orig.rightDataCellBorder;
            // These three assignments repeat the ones just above and do not change the result.
            leftDataCellBorder = orig.leftDataCellBorder;
            middleDataCellBorder = orig.middleDataCellBorder;
            rightDataCellBorder = orig.rightDataCellBorder;
            singleDataCellBorder = orig.singleDataCellBorder;

            dataFont = orig.dataFont;
            dataEvenColor = orig.dataEvenColor;
            dataOddColor = orig.dataOddColor;
            dataEvenBackColor = orig.dataEvenBackColor;
            dataOddBackColor = orig.dataOddBackColor;
            dataCellPadding = orig.dataCellPadding;

            calcAutoWidth = orig.calcAutoWidth;
            totalWidth = orig.totalWidth;
            minCellWidth = orig.minCellWidth;
            maxCellWidth = orig.maxCellWidth;
        }
    }
}
