namespace reportGeneration
{
    partial class Report_TextEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report_TextEdit));
            this.labelControlText = new DevExpress.XtraEditors.LabelControl();
            this.richTextBoxText = new System.Windows.Forms.RichTextBox();
            this.labelControlBookmark = new DevExpress.XtraEditors.LabelControl();
            this.textBoxBookmark = new System.Windows.Forms.TextBox();
            this.labelControlHeight = new DevExpress.XtraEditors.LabelControl();
            this.numericUpDownHeight = new System.Windows.Forms.NumericUpDown();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlText
            // 
            resources.ApplyResources(this.labelControlText, "labelControlText");
            this.labelControlText.Name = "labelControlText";
            // 
            // richTextBoxText
            // 
            resources.ApplyResources(this.richTextBoxText, "richTextBoxText");
            this.richTextBoxText.Name = "richTextBoxText";
            // 
            // labelControlBookmark
            // 
            resources.ApplyResources(this.labelControlBookmark, "labelControlBookmark");
            this.labelControlBookmark.Name = "labelControlBookmark";
            // 
            // textBoxBookmark
            // 
            resources.ApplyResources(this.textBoxBookmark, "textBoxBookmark");
            this.textBoxBookmark.Name = "textBoxBookmark";
            // 
            // labelControlHeight
            // 
            resources.ApplyResources(this.labelControlHeight, "labelControlHeight");
            this.labelControlHeight.Name = "labelControlHeight";
            // 
            // numericUpDownHeight
            // 
            resources.ApplyResources(this.numericUpDownHeight, "numericUpDownHeight");
            this.numericUpDownHeight.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.numericUpDownHeight.Name = "numericUpDownHeight";
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Name = "simpleButtonOk";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // Report_TextEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.numericUpDownHeight);
            this.Controls.Add(this.labelControlHeight);
            this.Controls.Add(this.textBoxBookmark);
            this.Controls.Add(this.labelControlBookmark);
            this.Controls.Add(this.richTextBoxText);
            this.Controls.Add(this.labelControlText);
            this.MinimizeBox = false;
            this.Name = "Report_TextEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Report_TextEdit_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlText;
        private System.Windows.Forms.RichTextBox richTextBoxText;
        private DevExpress.XtraEditors.LabelControl labelControlBookmark;
        private System.Windows.Forms.TextBox textBoxBookmark;
        private DevExpress.XtraEditors.LabelControl labelControlHeight;
        private System.Windows.Forms.NumericUpDown numericUpDownHeight;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
