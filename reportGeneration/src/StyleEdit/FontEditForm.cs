/*
 * Lets the user edit a Font through a font-name picker, four style check boxes and a size spinner,
 * and shows the result on a preview label. The public font field holds the only state. Each change
 * handler builds a new Font from it plus the changed control's value, stores it, and calls Init,
 * which pushes the font back into every control and the preview. Init raises the loading flag
 * while it writes, so the change events it causes return early.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UserDesigner;
using Newtonsoft.Json;
using System.Drawing;

namespace reportGeneration.StyleEdit
{
    public class FontEditForm : BaseEditForm
    {
        /// <summary>
        /// Current font being edited; each change replaces it with a new Font instance rather than
        /// modifying it.
        /// </summary>
        public Font font = new Font("Arial",12);
        /// <summary>
        /// True only while Init writes to the controls, so those programmatic changes do not feed
        /// back into font and call Init again.
        /// </summary>
        bool loading = false;
        private System.ComponentModel.IContainer components;
        private FontEdit fontEditMain;
        private LabelControl labelControlFont;
        private LabelControl labelControlTest;
        private LabelControl labelControlStyle;
        private CheckEdit checkEditBold;
        private CheckEdit checkEditItalic;
        private CheckEdit checkEditUnderline;
        private CheckEdit checkEditStrikeout;
        private SpinEdit spinEditSize;
        private LabelControl labelControlSize;
        #region Constructor/Init/PropValues

        /// <summary>
        /// Stores the caller's Font reference as is, then fills the controls from it; the first
        /// edit replaces the field with a new Font.
        /// </summary>
        public FontEditForm(Font font)
        {
            InitializeComponent();
            this.font = font;
            Init();
        }
        /// <summary>
        /// Copies font into every control: the face name into the picker, each style flag into its
        /// check box, the size into the spinner, and the whole font onto the preview label.
        /// </summary>
        void Init()
        {
            try
            {
                loading = true;
                fontEditMain.Font = font;
                fontEditMain.EditValue = font.Name;
                // Each flag is tested by masking Style; e.g. Bold|Italic masked with Underline
                // gives Regular, so the underline box is cleared.
                if ((font.Style & FontStyle.Bold) == FontStyle.Bold)
                {
                    checkEditBold.Checked = true;
                }
                else
                {
                    checkEditBold.Checked = false;
                }
                if ((font.Style & FontStyle.Italic) == FontStyle.Italic)
                {
                    checkEditItalic.Checked = true;
                }
                else
                {
                    checkEditItalic.Checked = false;
                }
                if ((font.Style & FontStyle.Underline) == FontStyle.Underline)
                {
                    checkEditUnderline.Checked = true;
                }
                else
                {
                    checkEditUnderline.Checked = false;
                }
                if ((font.Style & FontStyle.Strikeout) == FontStyle.Strikeout)
                {
                    checkEditStrikeout.Checked = true;
                }
                else
                {
                    checkEditStrikeout.Checked = false;
                }
                spinEditSize.EditValue = font.Size;
                labelControlTest.Font = font;
                loading = false;
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Shared by all four style check boxes; rebuilds the style from every box rather than
        /// toggling the sender's flag, e.g. Bold and Strikeout checked gives Bold|Strikeout, while
        /// family and size carry over through new Font(font, style).
        /// </summary>
        private void checkEditStyle_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (loading)
                    return;

                bool bold = checkEditBold.Checked;
                bool italic = checkEditItalic.Checked;
                bool underline = checkEditUnderline.Checked;
                bool strikeout = checkEditStrikeout.Checked;
                FontStyle newFontStyle = FontStyle.Regular;
                if (bold)
                {
                    newFontStyle |= FontStyle.Bold;
                }
                if (italic)
                {
                    newFontStyle |= FontStyle.Italic;
                }
                if (underline)
                {
                    newFontStyle |= FontStyle.Underline;
                }
                if (strikeout)
                {
                    newFontStyle |= FontStyle.Strikeout;
                }
                font = new Font(font,newFontStyle);
                Init();
            }
            catch (Exception ex)
            {
            }
        }
        private void spinEditSize_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (loading)
                    return;

                // Converts the spinner's value to float whatever numeric type it holds, e.g.
                // decimal 10.5 becomes 10.5f; family and style are kept.
                float newFontSize = Convert.ToSingle(spinEditSize.EditValue);
                font = new Font(font.FontFamily, newFontSize,font.Style);
                Init();
            }
            catch (Exception ex)
            {
            }
        }
        private void fontEditMain_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void fontEditMain_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (loading)
                    return;

                // Acts only when the picker's value is a font name string; the new font keeps the
                // current size and style.
                if (fontEditMain.EditValue is string)
                {
                    Font fontNew = new Font(fontEditMain.EditValue as string, font.Size,font.Style);
                    font = fontNew;
                    Init();
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
        #region Auto/User Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.fontEditMain = new DevExpress.XtraEditors.FontEdit();
            this.labelControlFont = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTest = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStyle = new DevExpress.XtraEditors.LabelControl();
            this.checkEditBold = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditItalic = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUnderline = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditStrikeout = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditSize = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlSize = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.fontEditMain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditItalic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUnderline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStrikeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSize.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Location = new System.Drawing.Point(12, 250);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Location = new System.Drawing.Point(93, 250);
            // 
            // fontEditMain
            // 
            this.fontEditMain.Location = new System.Drawing.Point(12, 31);
            this.fontEditMain.Name = "fontEditMain";
            this.fontEditMain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fontEditMain.Size = new System.Drawing.Size(446, 20);
            this.fontEditMain.TabIndex = 2;
            this.fontEditMain.SelectedIndexChanged += new System.EventHandler(this.fontEditMain_SelectedIndexChanged);
            this.fontEditMain.EditValueChanged += new System.EventHandler(this.fontEditMain_EditValueChanged);
            // 
            // labelControlFont
            // 
            this.labelControlFont.Location = new System.Drawing.Point(12, 12);
            this.labelControlFont.Name = "labelControlFont";
            this.labelControlFont.Size = new System.Drawing.Size(22, 13);
            this.labelControlFont.TabIndex = 3;
            this.labelControlFont.Text = "Font";
            // 
            // labelControlTest
            // 
            this.labelControlTest.Location = new System.Drawing.Point(12, 204);
            this.labelControlTest.Name = "labelControlTest";
            this.labelControlTest.Size = new System.Drawing.Size(99, 13);
            this.labelControlTest.TabIndex = 4;
            this.labelControlTest.Text = "Das ist ein Testlabel!";
            // 
            // labelControlStyle
            // 
            this.labelControlStyle.Location = new System.Drawing.Point(12, 57);
            this.labelControlStyle.Name = "labelControlStyle";
            this.labelControlStyle.Size = new System.Drawing.Size(24, 13);
            this.labelControlStyle.TabIndex = 6;
            this.labelControlStyle.Text = "Style";
            // 
            // checkEditBold
            // 
            this.checkEditBold.Location = new System.Drawing.Point(12, 76);
            this.checkEditBold.Name = "checkEditBold";
            this.checkEditBold.Properties.Caption = "Bold";
            this.checkEditBold.Size = new System.Drawing.Size(75, 19);
            this.checkEditBold.TabIndex = 7;
            this.checkEditBold.CheckedChanged += new System.EventHandler(this.checkEditStyle_CheckedChanged);
            // 
            // checkEditItalic
            // 
            this.checkEditItalic.Location = new System.Drawing.Point(12, 101);
            this.checkEditItalic.Name = "checkEditItalic";
            this.checkEditItalic.Properties.Caption = "Italic";
            this.checkEditItalic.Size = new System.Drawing.Size(75, 19);
            this.checkEditItalic.TabIndex = 8;
            this.checkEditItalic.CheckedChanged += new System.EventHandler(this.checkEditStyle_CheckedChanged);
            // 
            // checkEditUnderline
            // 
            this.checkEditUnderline.Location = new System.Drawing.Point(12, 126);
            this.checkEditUnderline.Name = "checkEditUnderline";
            this.checkEditUnderline.Properties.Caption = "Underline";
            this.checkEditUnderline.Size = new System.Drawing.Size(75, 19);
            this.checkEditUnderline.TabIndex = 9;
            this.checkEditUnderline.CheckedChanged += new System.EventHandler(this.checkEditStyle_CheckedChanged);
            // 
            // checkEditStrikeout
            // 
            this.checkEditStrikeout.Location = new System.Drawing.Point(12, 151);
            this.checkEditStrikeout.Name = "checkEditStrikeout";
            this.checkEditStrikeout.Properties.Caption = "Strikeout";
            this.checkEditStrikeout.Size = new System.Drawing.Size(75, 19);
            this.checkEditStrikeout.TabIndex = 10;
            this.checkEditStrikeout.CheckedChanged += new System.EventHandler(this.checkEditStyle_CheckedChanged);
            // 
            // spinEditSize
            // 
            this.spinEditSize.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditSize.Location = new System.Drawing.Point(119, 76);
            this.spinEditSize.Name = "spinEditSize";
            this.spinEditSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditSize.Size = new System.Drawing.Size(100, 20);
            this.spinEditSize.TabIndex = 11;
            this.spinEditSize.EditValueChanged += new System.EventHandler(this.spinEditSize_EditValueChanged);
            // 
            // labelControlSize
            // 
            this.labelControlSize.Location = new System.Drawing.Point(119, 57);
            this.labelControlSize.Name = "labelControlSize";
            this.labelControlSize.Size = new System.Drawing.Size(19, 13);
            this.labelControlSize.TabIndex = 12;
            this.labelControlSize.Text = "Size";
            // 
            // FontEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 285);
            this.Controls.Add(this.labelControlSize);
            this.Controls.Add(this.spinEditSize);
            this.Controls.Add(this.checkEditStrikeout);
            this.Controls.Add(this.checkEditUnderline);
            this.Controls.Add(this.checkEditItalic);
            this.Controls.Add(this.checkEditBold);
            this.Controls.Add(this.labelControlStyle);
            this.Controls.Add(this.labelControlTest);
            this.Controls.Add(this.labelControlFont);
            this.Controls.Add(this.fontEditMain);
            this.Name = "FontEditForm";
            this.Text = "Font editieren";
            this.Controls.SetChildIndex(this.simpleButtonOk, 0);
            this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
            this.Controls.SetChildIndex(this.fontEditMain, 0);
            this.Controls.SetChildIndex(this.labelControlFont, 0);
            this.Controls.SetChildIndex(this.labelControlTest, 0);
            this.Controls.SetChildIndex(this.labelControlStyle, 0);
            this.Controls.SetChildIndex(this.checkEditBold, 0);
            this.Controls.SetChildIndex(this.checkEditItalic, 0);
            this.Controls.SetChildIndex(this.checkEditUnderline, 0);
            this.Controls.SetChildIndex(this.checkEditStrikeout, 0);
            this.Controls.SetChildIndex(this.spinEditSize, 0);
            this.Controls.SetChildIndex(this.labelControlSize, 0);
            ((System.ComponentModel.ISupportInitialize)(this.fontEditMain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditItalic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUnderline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStrikeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSize.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
