using System;
using System.Text;
using System.Windows.Forms;

namespace reportGeneration
{
    /// <summary>
    /// Dialog for the options of a text block: its rich text, bookmark and height. Works on a
    /// copy of the setting; after OK the caller reads the edited copy from rgs.
    /// </summary>
    public partial class Report_TextEdit : DevExpress.XtraEditors.XtraForm
    {
        public ReportGenerationSetting rgs;

        public Report_TextEdit(ReportGenerationSetting rgs)
        {
            InitializeComponent();
            this.rgs = new ReportGenerationSetting(rgs);
            Init();
        }

        private RepGenOption GetOption(string description, string typ)
        {
            foreach (RepGenOption rgo in rgs.options)
            {
                if (rgo.description == description && rgo.typ == typ)
                {
                    return rgo;
                }
            }
            RepGenOption newRgo = new RepGenOption();
            newRgo.description = description;
            newRgo.typ = typ;
            rgs.options.Add(newRgo);
            return newRgo;
        }

        private void Init()
        {
            // The text is stored as Base64 of UTF-8 RTF, as BaseReport.AddRichTextControl reads it.
            try
            {
                string text = GetOption("OwnText", "string").value;
                if (text != "")
                {
                    richTextBoxText.Rtf = Encoding.UTF8.GetString(Convert.FromBase64String(text));
                }
            }
            catch (Exception)
            {
            }
            textBoxBookmark.Text = GetOption("OwnBookmark", "string").value;
            try
            {
                int height = Convert.ToInt32(GetOption("OwnHeight", "int").value);
                numericUpDownHeight.Value = Math.Max(numericUpDownHeight.Minimum, Math.Min(numericUpDownHeight.Maximum, height));
            }
            catch (Exception)
            {
                numericUpDownHeight.Value = 0;
            }
        }

        private void Save()
        {
            // An empty text is stored as "", so CreateTextPage adds nothing for it.
            GetOption("OwnText", "string").value = richTextBoxText.TextLength == 0 ? "" : Convert.ToBase64String(Encoding.UTF8.GetBytes(richTextBoxText.Rtf));
            GetOption("OwnBookmark", "string").value = textBoxBookmark.Text;
            GetOption("OwnHeight", "int").value = ((int)numericUpDownHeight.Value).ToString();
        }

        private void Report_TextEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                Save();
            }
        }
    }
}
