/*
 * Modal dialog for editing one string in a text box. The constructor stores the start text in s
 * and shows it in the box. Each edit is copied back into s, which MyStringListEdit reads after OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace common
{
    public class StringEditForm : BaseListItemEditForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit textEditValue;

        /// <summary>
        /// The constructor replaces this empty default with its argument, which may be null.
        /// </summary>
        public string s = "";

        public StringEditForm(string header, string desc, string s) {
            // Kept outside the try so failures while building controls reach the caller; Init
            // needs textEditValue to exist.
            InitializeComponent();

            try
            {
                this.Text = header;
                labelControlCaption.Text = desc;
                this.s = s;
                Init();
            }
            catch (Exception)
            {
            }
        }

        private void Init()
        {
            try
            {
                textEditValue.Text = s;
            }
            catch (Exception)
            {
            }
        }

        private void StringEditForm_Shown(object sender, EventArgs e)
        {
            try
            {
                textEditValue.Focus();
            }
            catch (Exception)
            {
            }
        }

        private void textEditValue_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // s follows every edit, so it can hold changed text even after Cancel.
                s = textEditValue.Text;
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textEditValue = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Location = new System.Drawing.Point(12, 62);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Location = new System.Drawing.Point(93, 62);
            // 
            // textEditValue
            // 
            this.textEditValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditValue.Location = new System.Drawing.Point(12, 31);
            this.textEditValue.Name = "textEditValue";
            this.textEditValue.Size = new System.Drawing.Size(270, 20);
            this.textEditValue.TabIndex = 3;
            this.textEditValue.EditValueChanged += new System.EventHandler(this.textEditValue_EditValueChanged);
            // 
            // StringEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 97);
            this.Controls.Add(this.textEditValue);
            this.Name = "StringEditForm";
            this.Text = "StringEditForm";
            this.Shown += new System.EventHandler(this.StringEditForm_Shown);
            this.Controls.SetChildIndex(this.simpleButtonOk, 0);
            this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
            this.Controls.SetChildIndex(this.labelControlCaption, 0);
            this.Controls.SetChildIndex(this.textEditValue, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textEditValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
