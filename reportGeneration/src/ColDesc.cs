using DevExpress.XtraPrinting;
using System.Drawing;

namespace reportGeneration
{
    /// <summary>
    /// Describes one table column or one table2list cell: where the value comes from, how it is
    /// formatted and how it looks.
    /// </summary>
    public class ColDesc
    {
        // width of the table column
        // if calcAutoWidth in the defined table style defintion is set to false
        // this param will be ignored and the the other values of the table-
        // style definition will be used to calculate the width
        public int width = 100;

        // header text in first of two header cells
        public string headerText = "";

        // header unit in second of two header cells
        // if taleStyle.headerUnitRow is set to false the second headercell 
        // will not be used
        public string headerUnit = "";

        // index from data row number of table of field to be used in this cell 
        public int fieldIndex = 0;

        // fieldName for table2list generation
        public string fieldName = "";

        // format string for string.Format(create report-strings). 
        // use "" if the data field uses this information internally.
        // also use "" if the data field is a plain string.
        public string formatString = "";

        // use different alignment of data cells in this column 
        // or cooresponding data cell in table2list
        public TextAlignment alignment = TextAlignment.MiddleLeft;

        // use ther alignment of headerText cell and headerUnit cell 
        public bool useCustomHeaderAlignment = false;
        /// <summary>
        /// Used only when useCustomHeaderAlignment is true; otherwise the alignment values from the
        /// table style apply.
        /// </summary>
        public TextAlignment headerAlignment = TextAlignment.MiddleCenter;
        public TextAlignment headerUnitAlignment = TextAlignment.MiddleCenter;

        // use different padding of data cells in this column 
        public bool useCustomPadding = false;
        /// <summary>
        /// Used only when useCustomPadding is true; the dpi argument ties these units to
        /// ReportStyleDefinition.dpi.
        /// </summary>
        public PaddingInfo padding = new PaddingInfo(5, 5, 2, 2, ReportStyleDefinition.dpi);

        // use other color of this single datacell in the cell 
        public Color color = Color.Black;

        // use other font of this single datacell in the cell 
        public bool useCustomFont = false;
        /// <summary>
        /// Used only when useCustomFont is true.
        /// </summary>
        public Font font = new Font("Arial", 9.75f, FontStyle.Regular);

        // use other font of the colum header cell
        public Font headerFont = new Font("Arial", 9.75f, FontStyle.Bold);

        // use different cell colors in every column
        public bool useCustomColor = false;

        /// <summary>
        /// These six colours are used only when useCustomColor is true and override the even and
        /// odd colours of the table style.
        /// </summary>
        public Color headerBackColor = Color.White;
        public Color headerColor = Color.Black;
        public Color evenBackColor = Color.White;
        public Color oddBackColor = Color.Yellow;
        public Color evenColor = Color.Black;
        public Color oddColor = Color.Black;

        // Define special content cell
        public CustomCellHandler customCell = null;

        // Define cell in table2list with cell-spanning style
        public int combineCells = 1;

        /// <summary>
        /// Copy constructor; combineCells is not copied and stays 1. Font, PaddingInfo and
        /// customCell are assigned, not cloned, so the copy shares them.
        /// </summary>
        public ColDesc(ColDesc orig)
        {
            width = orig.width;
            headerText = orig.headerText;
            headerUnit = orig.headerUnit;
            fieldIndex = orig.fieldIndex;
            fieldName = orig.fieldName;
            formatString = orig.formatString;
            alignment = orig.alignment;
            useCustomHeaderAlignment = orig.useCustomHeaderAlignment;
            headerAlignment = orig.headerAlignment;
            headerUnitAlignment = orig.headerUnitAlignment;
            useCustomPadding = orig.useCustomPadding;
            padding = orig.padding;
            color = orig.color;
            useCustomFont = orig.useCustomFont;
            font = orig.font;
            headerFont = orig.headerFont;
            useCustomColor = orig.useCustomColor;
            headerBackColor = orig.headerBackColor;
            headerColor = orig.headerColor;
            evenBackColor = orig.evenBackColor;
            oddBackColor = orig.oddBackColor;
            evenColor = orig.evenColor;
            oddColor = orig.oddColor;
            customCell = orig.customCell;
        }

        /// <summary>
        /// Index-based column; the field is chosen by fieldIndex and fieldName stays empty.
        /// </summary>
        public ColDesc(int width, string headerText, int fieldIndex)
        {
            this.width = width;
            this.headerText = headerText;
            this.fieldIndex = fieldIndex;
        }

        /// <summary>
        /// For table2list cells that span several cells; width and fieldIndex keep their defaults.
        /// </summary>
        public ColDesc(string headerText, int combineCells)
        {
            this.headerText = headerText;
            this.combineCells = combineCells;
        }

        public ColDesc(string headerText, int combineCells, TextAlignment alignment)
        {
            this.headerText = headerText;
            this.combineCells = combineCells;
            this.alignment = alignment;
        }

        /// <summary>
        /// Name-based column for table2list; fieldIndex stays 0.
        /// </summary>
        public ColDesc(int width, string headerText, string fieldName)
        {
            this.width = width;
            this.headerText = headerText;
            this.fieldName = fieldName;
        }

        /// <summary>
        /// Sets headerUnit, which is shown only when the table style has headerUnitRow set to true.
        /// </summary>
        public ColDesc(int width, string headerText, string headerUnit, int fieldIndex)
        {
            this.width = width;
            this.headerText = headerText;
            this.headerUnit = headerUnit;
            this.fieldIndex = fieldIndex;
        }

        public ColDesc(int width, string headerText, string headerUnit, int fieldIndex, TextAlignment alignment)
        {
            this.width = width;
            this.headerText = headerText;
            this.headerUnit = headerUnit;
            this.fieldIndex = fieldIndex;
            this.alignment = alignment;
        }

        public ColDesc(int width, string headerText, string headerUnit, int fieldIndex, string formatString, TextAlignment alignment)
        {
            this.width = width;
            this.headerText = headerText;
            this.headerUnit = headerUnit;
            this.fieldIndex = fieldIndex;
            this.formatString = formatString;
            this.alignment = alignment;
        }

        /// <summary>
        /// Argument order here is headerUnit then fieldName; the overload at 619 takes fieldName
        /// before headerUnit.
        /// </summary>
        public ColDesc(int width, string headerText, string headerUnit, string fieldName)
        {
            this.width = width;
            this.headerText = headerText;
            this.headerUnit = headerUnit;
            this.fieldName = fieldName;
        }

        /// <summary>
        /// width is not passed and stays at its default of 100.
        /// </summary>
        public ColDesc(string headerText, string fieldName, string formatString)
        {
            this.headerText = headerText;
            this.fieldName = fieldName;
            this.formatString = formatString;
        }

        public ColDesc(string headerText, string fieldName, string formatString, TextAlignment alignment)
        {
            this.headerText = headerText;
            this.fieldName = fieldName;
            this.formatString = formatString;
            this.alignment = alignment;
        }

        public ColDesc(int width, string headerText, string fieldName, string formatString, TextAlignment alignment)
        {
            this.width = width;
            this.headerText = headerText;
            this.fieldName = fieldName;
            this.formatString = formatString;
            this.alignment = alignment;
        }

        /// <summary>
        /// Takes fieldName before headerUnit, unlike the four-string overload above; the same types
        /// in a different order are easy to swap by mistake.
        /// </summary>
        public ColDesc(int width, string headerText, string fieldName, string headerUnit, string formatString, TextAlignment alignment)
        {
            this.width = width;
            this.headerText = headerText;
            this.fieldName = fieldName;
            this.headerUnit = headerUnit;
            this.formatString = formatString;
            this.alignment = alignment;
        }

        /// <summary>
        /// customCell supplies the cell content; formatString is kept as passed.
        /// </summary>
        public ColDesc(string headerText, string fieldName, string formatString, CustomCellHandler customCell)
        {
            this.headerText = headerText;
            this.fieldName = fieldName;
            this.formatString = formatString;
            this.customCell = customCell;
        }

        public ColDesc(string headerText, string fieldName, string formatString, TextAlignment alignment, CustomCellHandler customCell)
        {
            this.headerText = headerText;
            this.fieldName = fieldName;
            this.formatString = formatString;
            this.customCell = customCell;
            this.alignment = alignment;
        }

        public ColDesc(int width, string headerText, string fieldName, string formatString,  TextAlignment alignment, CustomCellHandler customCell)
        {
            this.width = width;
            this.headerText = headerText;
            this.fieldName = fieldName;
            this.formatString = formatString;
            this.customCell = customCell;
            this.alignment = alignment;
        }
    }
}
