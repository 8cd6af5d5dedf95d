/*
 * Modal dialog for editing one double through a spin editor. The constructor stores the start
 * value in d and shows it in the editor. Each edit is copied back into d, which MyDoubleListEdit
 * reads after OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace common
{
    public class DoubleEditForm : BaseListItemEditForm
    {
        public double d;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SpinEdit spinEditValue;

        public DoubleEditForm(string header, string desc, double d) {
            InitializeComponent();

            try
            {
                this.Text = header;
                labelControlCaption.Text = desc;
                this.d = d;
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
                // The decimal cast throws OverflowException for NaN, infinity or values beyond
                // decimal range; the catch then leaves the editor at 0 while d keeps the start
                // value.
                spinEditValue.Value = (decimal)d;
            }
            catch (Exception)
            {
            }
        }

        private void DoubleEditForm_Shown(object sender, EventArgs e)
        {
            try
            {
                spinEditValue.Focus();
            }
            catch (Exception)
            {
            }
        }

        private void spinEditValue_EditValueChanged(object sender, EventArgs e)
        {
            // This handler has no catch; converting decimal to double cannot overflow.
            d = (double)spinEditValue.Value;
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
            this.spinEditValue = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditValue.Properties)).BeginInit();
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
            // spinEditValue
            // 
            this.spinEditValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEditValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditValue.Location = new System.Drawing.Point(12, 31);
            this.spinEditValue.Name = "spinEditValue";
            this.spinEditValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditValue.Size = new System.Drawing.Size(270, 20);
            this.spinEditValue.TabIndex = 3;
            this.spinEditValue.EditValueChanged += new System.EventHandler(this.spinEditValue_EditValueChanged);
            // 
            // DoubleEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 97);
            this.Controls.Add(this.spinEditValue);
            this.Name = "DoubleEditForm";
            this.Text = "DoubleEditForm";
            this.Shown += new System.EventHandler(this.DoubleEditForm_Shown);
            this.Controls.SetChildIndex(this.simpleButtonOk, 0);
            this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
            this.Controls.SetChildIndex(this.labelControlCaption, 0);
            this.Controls.SetChildIndex(this.spinEditValue, 0);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
