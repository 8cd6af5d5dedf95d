/*
 * Modal dialog for editing one int through a spin editor limited to whole numbers. The constructor
 * stores the start value in i and shows it in the editor. Each edit is copied back into i, which
 * MyIntListEdit reads after OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace common
{
    public class IntEditForm : BaseListItemEditForm
    {
        public int i;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SpinEdit spinEditValue;

        public IntEditForm(string header, string desc, int i) {
            InitializeComponent();

            try
            {
                this.Text = header;
                labelControlCaption.Text = desc;
                this.i = i;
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
                spinEditValue.Value = (decimal)i;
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
            // The decimal-to-int cast truncates toward zero and throws OverflowException outside
            // the int range; this handler has no catch.
            i = (int)spinEditValue.Value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// IsFloatValue set to false and the N00 mask keep the editor to whole numbers.
        /// </summary>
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
            this.spinEditValue.Properties.IsFloatValue = false;
            this.spinEditValue.Properties.Mask.EditMask = "N00";
            this.spinEditValue.Size = new System.Drawing.Size(270, 20);
            this.spinEditValue.TabIndex = 3;
            this.spinEditValue.EditValueChanged += new System.EventHandler(this.spinEditValue_EditValueChanged);
            // 
            // IntEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 97);
            this.Controls.Add(this.spinEditValue);
            this.Name = "IntEditForm";
            this.Text = "IntEditForm";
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
