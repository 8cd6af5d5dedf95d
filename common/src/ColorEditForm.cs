/*
 * Modal dialog for picking one color. The constructor sets the title and the inherited caption,
 * stores the start color in c and shows it in the picker. Each picker change is copied back into
 * c, which MyColorListEdit reads after OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;

namespace common
{
    public class ColorEditForm : BaseListItemEditForm
    {
        /// <summary>
        /// Public result field that follows every picker change, so it can differ from the start
        /// value even after Cancel.
        /// </summary>
        public Color c;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEditValue;

        public ColorEditForm(string header, string desc, Color c) {
            // Kept outside the try so layout failures reach the caller; it must run before Init,
            // which writes to the picker.
            InitializeComponent();

            try
            {
                this.Text = header;
                labelControlCaption.Text = desc;
                this.c = c;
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
                colorPickEditValue.Color = c;
            }
            catch (Exception)
            {
            }
        }

        private void ColorEditForm_Shown(object sender, EventArgs e)
        {
            try
            {
                colorPickEditValue.Focus();
            }
            catch (Exception)
            {
            }
        }

        private void colorPickEditValue_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                c = colorPickEditValue.Color;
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
            this.colorPickEditValue = new DevExpress.XtraEditors.ColorPickEdit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditValue.Properties)).BeginInit();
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
            // colorPickEditValue
            // 
            this.colorPickEditValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.colorPickEditValue.EditValue = System.Drawing.Color.Empty;
            this.colorPickEditValue.Location = new System.Drawing.Point(12, 31);
            this.colorPickEditValue.Name = "colorPickEditValue";
            this.colorPickEditValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEditValue.Size = new System.Drawing.Size(270, 20);
            this.colorPickEditValue.TabIndex = 3;
            this.colorPickEditValue.EditValueChanged += new System.EventHandler(this.colorPickEditValue_EditValueChanged);
            // 
            // ColorEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 97);
            this.Controls.Add(this.colorPickEditValue);
            this.Name = "ColorEditForm";
            this.Text = "ColorEditForm";
            this.Shown += new System.EventHandler(this.ColorEditForm_Shown);
            this.Controls.SetChildIndex(this.simpleButtonOk, 0);
            this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
            this.Controls.SetChildIndex(this.labelControlCaption, 0);
            this.Controls.SetChildIndex(this.colorPickEditValue, 0);
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
