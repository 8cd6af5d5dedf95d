using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace reportGeneration
{
    public class ReportStyleDefinition
    {
        /// <summary>
        /// Unit scale used by the padding values below; 254 units per inch means one unit is a
        /// tenth of a millimetre.
        /// </summary>
        public static int dpi = 254;
        /// <summary>
        /// Page content width in the same units as dpi, so 1800 units is 180 mm; it is also the
        /// default total and maximum table and cell width.
        /// </summary>
        public static int reportWidth = 1800;

        /// <summary>
        /// default font and color of controls or strings
        /// </summary>

        // page header font
        public Color defaultPageHeaderForeColor = Color.Black;

        // chapter elment header font
        public Color defaultChapterHeaderForeColor = Color.Black;

        // Section header font 
        public Color defaultSectionHeaderForeColor = Color.Black;

        // caption font
        public Color defaultCaptionForeColor = Color.Black;

        // table caption font
        public Color defaultTableCaptionForeColor = Color.Black;

        // footnote font
        public Color defaultFootnoteForeColor = Color.Black;

        // regular text font
        public Color defaultTextForeColor = Color.Black;

        // color of backcolor defintion
        // defaults for every fragment of the report

        // page header backcolor
        public Color defaultPageHeaderBackColor = Color.Transparent;

        // chapter header backcolor
        public Color defaultChapterHeaderBackColor = Color.Transparent;

        // Section header backcolor
        public Color defaultSectionHeaderBackColor = Color.Transparent;

        // caption backcolor
        public Color defaultCaptionBackColor = Color.Transparent;

        // table caption backcolor
        public Color defaultTableCaptionBackColor = Color.Transparent;

        // footnote backcolor
        public Color defaultFootnoteBackColor = Color.Transparent;

        // regular text backcolor
        public Color defaultTextBackColor = Color.Transparent;

        /// <summary>
        /// defaults to Arial
        /// </summary>

        // used for titel 
        public Font defaultPageHeaderFont = new Font("Arial", 12, FontStyle.Bold | FontStyle.Underline);

        // chapter elment header font
        public Font defaultChapterHeaderFont = new Font("Arial", 12, FontStyle.Underline);

        // Section header font
        public Font defaultSectionHeaderFont = new Font("Arial", 9.75f, FontStyle.Bold | FontStyle.Underline);

        // caption font
        public Font defaultCaptionFont = new Font("Arial", 9.75f, FontStyle.Underline);

        // table caption font
        public Font defaultTableCaptionFont = new Font("Arial", 9, FontStyle.Bold);

        // footnote font
        public Font defaultFootnoteFont = new Font("Arial", 9, FontStyle.Italic);

        // regular text font
        public Font defaultTextFont = new Font("Arial", 9, FontStyle.Regular);

        /// <summary>
        /// Default paddings of the report elements
        /// </summary>

        public PaddingInfo defaultPageHeaderPadding = new PaddingInfo(5, 5, 10, 5, 254f);
        /// <summary>
        /// PaddingInfo arguments are left, right, top, bottom and dpi; the literal 254f matches
        /// dpi, but these lines do not follow later changes to dpi.
        /// </summary>
        public PaddingInfo defaultChapterHeaderPadding = new PaddingInfo(5, 5, 3, 3, 254f);
        public PaddingInfo defaultSectionHeaderPadding = new PaddingInfo(5, 5, 3, 3, 254f);
        public PaddingInfo defaultCaptionPadding = new PaddingInfo(5, 5, 3, 3, 254f);
        public PaddingInfo defaultTableCaptionPadding = new PaddingInfo(5, 5, 3, 3, 254f);
        public PaddingInfo defaultFootnotePadding = new PaddingInfo(5, 5, 2, 2, 254f);
        public PaddingInfo defaultTextPadding = new PaddingInfo(5, 5, 2, 2, 254f);

        /// <summary>
        /// Default spacing distance between most basic report elements
        /// </summary>

        // regular horizontal and vertical distance
        public float defaultDistance = 5f;

        // regular vertical distance of spacer element
        public float defaultSpacerDistance = 20f;

        // rtf keywords
        public List<string> rtfKeywordList = new List<string>();

        /// <summary>
        /// Keyed by keyword, so each keyword maps to exactly one value and adding an existing key
        /// throws.
        /// </summary>
        public Dictionary<string, string> rtfKeywordDict = new Dictionary<string, string>();

        /// <summary>
        /// Will be asked for the required distance of controls to each other
        /// or the page header or the footer.
        /// If a value is missing below, the default distance will be used 
        /// (see defaultDistance and defaultSpacerDistance)
        /// </summary>
        public List<ControlTypePair> controlDistList = new List<ControlTypePair>();
        /// <summary>
        /// Looked up by styleName in getStyle; with duplicate names only the first entry in list
        /// order is ever returned.
        /// </summary>
        public List<TableStyle> tableStyles = new List<TableStyle>();

        public ReportStyleDefinition() { }

        /// <summary>
        /// Never returns null: an unknown name or any exception during the search yields a fresh
        /// TableStyle with default settings.
        /// </summary>
        public TableStyle getStyle(string styleName)
        {
            try
            {
                // Linear search in list order, so earlier entries win over later ones with the
                // same name.
                foreach (TableStyle t in tableStyles)
                {
                    if (t.styleName == styleName)
                    {
                        return t;
                    }
                }

                // Default-constructed style, not a shared instance, so callers can modify it
                // without changing the list.
                return new TableStyle();
            }
            catch(Exception)
            {
                return new TableStyle();
            }
        }

        /// <summary>
        /// Serializes the provided style definition to json
        /// </summary>
        /// <param name="filename">Text file to save the json data to</param>
        /// <param name="data">Style definition to be saved</param>
        /// <returns></returns>
        public static bool Save(string filename, ReportStyleDefinition data)
        {
            // Every failure, including an unwritable path or a serialization error, is reported
            // only as false.
            try
            {
                JsonSerializer serializer = new JsonSerializer();
                // Auto writes type names only where the runtime type differs from the declared
                // type, so derived objects keep their type in the file.
                serializer.TypeNameHandling = TypeNameHandling.Auto;

                // StreamWriter creates or overwrites the file; both using blocks flush and close
                // it before true is returned.
                using (StreamWriter sw = new StreamWriter(filename))
                using (JsonWriter writer = new JsonTextWriter(sw))
                {
                    serializer.Serialize(writer, data);
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Deserializes the supplied json text file
        /// </summary>
        /// <param name="filename">Text file to load the json data from</param>
        /// <param name="data">Style definition to be filled with the loaded data</param>
        /// <returns></returns>
        public static bool Load(string filename, ref ReportStyleDefinition data)
        {
            try
            {
                // A missing file returns false and leaves data unchanged.
                if (!File.Exists(filename))
                {
                    return false;
                }

                JsonSerializer serializer = new JsonSerializer();
                // With None, type names written by Save are not used to pick types, so every
                // object is read as its declared type.
                serializer.TypeNameHandling = TypeNameHandling.None;

                using (StreamReader sr = new StreamReader(filename))
                using (JsonReader reader = new JsonTextReader(sr))
                {
                    // data is replaced only after deserialization succeeds; on an exception it
                    // keeps its previous value and the method returns false.
                    data = serializer.Deserialize<ReportStyleDefinition>(reader);
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
