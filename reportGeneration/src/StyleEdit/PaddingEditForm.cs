/*
 * Lets the user edit the four sides of a PaddingInfo with integer spinners and shows the result as
 * the padding of a preview label. The form works on its own PaddingInfo built from the caller's
 * values. Each spinner handler updates one side of it and calls Init, which rewrites the preview
 * and all four spinners with the loading flag raised so those writes do not re-enter the handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;

namespace reportGeneration.StyleEdit
{
    public class PaddingEditForm : BaseEditForm
    {
        /// <summary>
        /// Edited padding; starts from the constructor's values and has one side changed per
        /// spinner edit.
        /// </summary>
        public PaddingInfo paddingInfo;
        /// <summary>
        /// True only while Init writes to the spinners; the handlers return early while it is set.
        /// </summary>
        bool loading = false;
        private System.ComponentModel.IContainer components;
        private LabelControl labelControlLeft;
        private SpinEdit spinEditLeft;
        private SpinEdit spinEditTop;
        private LabelControl labelControlTop;
        private SpinEdit spinEditBottom;
        private LabelControl labelControlBottom;
        private SpinEdit spinEditRight;
        private LabelControl labelControlRight;
        private LabelControl labelControlTest;
        #region Constructor/Init/PropValues
        public PaddingEditForm(PaddingInfo paddingInfo)
        {
            InitializeComponent();
            // PaddingInfo's constructor takes left, right, top, bottom, and the caller's Dpi is
            // passed along unchanged.
            this.paddingInfo = new PaddingInfo(paddingInfo.Left, paddingInfo.Right, paddingInfo.Top, paddingInfo.Bottom, paddingInfo.Dpi);
            Init();
        }
        void Init()
        {
            try
            {
                loading = true;
                // WinForms Padding takes left, top, right, bottom, a different order from
                // PaddingInfo; e.g. Left 5, Right 8, Top 2, Bottom 0 becomes Padding(5, 2, 8, 0).
                labelControlTest.Padding = new Padding(paddingInfo.Left, paddingInfo.Top,paddingInfo.Right, paddingInfo.Bottom);
                spinEditLeft.EditValue = paddingInfo.Left;
                spinEditRight.EditValue = paddingInfo.Right;
                spinEditTop.EditValue = paddingInfo.Top;
                spinEditBottom.EditValue = paddingInfo.Bottom;
                loading = false;
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Casts the spinner's decimal value to int; the spinners are set up for whole numbers up
        /// to 100, so e.g. 12 gives Left = 12. The other three handlers follow the same pattern for
        /// their side.
        /// </summary>
        private void spinEditLeft_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (loading)
                    return;

                paddingInfo.Left = (int)spinEditLeft.Value;
                Init();
            }
            catch (Exception ex)
            {
            }
        }

        private void spinEditTop_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (loading)
                    return;

                paddingInfo.Top = (int)spinEditTop.Value;
                Init();
            }
            catch (Exception ex)
            {
            }
        }

        private void spinEditBottom_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (loading)
                    return;

                paddingInfo.Bottom = (int)spinEditBottom.Value;
                Init();
            }
            catch (Exception ex)
            {
            }
        }

        private void spinEditRight_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (loading)
                    return;

                paddingInfo.Right = (int)spinEditRight.Value;
                Init();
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
            // The components container is disposed only on explicit disposal and when it exists;
            // the base form is disposed in every case.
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
            this.labelControlLeft = new DevExpress.XtraEditors.LabelControl();
            this.spinEditLeft = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditTop = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlTop = new DevExpress.XtraEditors.LabelControl();
            this.spinEditBottom = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlBottom = new DevExpress.XtraEditors.LabelControl();
            this.spinEditRight = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlRight = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTest = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRight.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Location = new System.Drawing.Point(12, 140);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Location = new System.Drawing.Point(93, 140);
            // 
            // labelControlLeft
            // 
            this.labelControlLeft.Location = new System.Drawing.Point(12, 35);
            this.labelControlLeft.Name = "labelControlLeft";
            this.labelControlLeft.Size = new System.Drawing.Size(23, 13);
            this.labelControlLeft.TabIndex = 2;
            this.labelControlLeft.Text = "Links";
            // 
            // spinEditLeft
            // 
            this.spinEditLeft.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditLeft.Location = new System.Drawing.Point(12, 54);
            this.spinEditLeft.Name = "spinEditLeft";
            this.spinEditLeft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditLeft.Properties.IsFloatValue = false;
            this.spinEditLeft.Properties.Mask.EditMask = "N00";
            this.spinEditLeft.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditLeft.Size = new System.Drawing.Size(100, 20);
            this.spinEditLeft.TabIndex = 3;
            this.spinEditLeft.EditValueChanged += new System.EventHandler(this.spinEditLeft_EditValueChanged);
            // 
            // spinEditTop
            // 
            this.spinEditTop.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditTop.Location = new System.Drawing.Point(118, 31);
            this.spinEditTop.Name = "spinEditTop";
            this.spinEditTop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditTop.Properties.IsFloatValue = false;
            this.spinEditTop.Properties.Mask.EditMask = "N00";
            this.spinEditTop.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditTop.Size = new System.Drawing.Size(100, 20);
            this.spinEditTop.TabIndex = 5;
            this.spinEditTop.EditValueChanged += new System.EventHandler(this.spinEditTop_EditValueChanged);
            // 
            // labelControlTop
            // 
            this.labelControlTop.Location = new System.Drawing.Point(118, 12);
            this.labelControlTop.Name = "labelControlTop";
            this.labelControlTop.Size = new System.Drawing.Size(26, 13);
            this.labelControlTop.TabIndex = 4;
            this.labelControlTop.Text = "Oben";
            // 
            // spinEditBottom
            // 
            this.spinEditBottom.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditBottom.Location = new System.Drawing.Point(118, 76);
            this.spinEditBottom.Name = "spinEditBottom";
            this.spinEditBottom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditBottom.Properties.IsFloatValue = false;
            this.spinEditBottom.Properties.Mask.EditMask = "N00";
            this.spinEditBottom.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditBottom.Size = new System.Drawing.Size(100, 20);
            this.spinEditBottom.TabIndex = 7;
            this.spinEditBottom.EditValueChanged += new System.EventHandler(this.spinEditBottom_EditValueChanged);
            // 
            // labelControlBottom
            // 
            this.labelControlBottom.Location = new System.Drawing.Point(118, 57);
            this.labelControlBottom.Name = "labelControlBottom";
            this.labelControlBottom.Size = new System.Drawing.Size(29, 13);
            this.labelControlBottom.TabIndex = 6;
            this.labelControlBottom.Text = "Unten";
            // 
            // spinEditRight
            // 
            this.spinEditRight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditRight.Location = new System.Drawing.Point(224, 54);
            this.spinEditRight.Name = "spinEditRight";
            this.spinEditRight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditRight.Properties.IsFloatValue = false;
            this.spinEditRight.Properties.Mask.EditMask = "N00";
            this.spinEditRight.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditRight.Size = new System.Drawing.Size(100, 20);
            this.spinEditRight.TabIndex = 9;
            this.spinEditRight.EditValueChanged += new System.EventHandler(this.spinEditRight_EditValueChanged);
            // 
            // labelControlRight
            // 
            this.labelControlRight.Location = new System.Drawing.Point(224, 35);
            this.labelControlRight.Name = "labelControlRight";
            this.labelControlRight.Size = new System.Drawing.Size(33, 13);
            this.labelControlRight.TabIndex = 8;
            this.labelControlRight.Text = "Rechts";
            // 
            // labelControlTest
            // 
            this.labelControlTest.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControlTest.Appearance.Options.UseBackColor = true;
            this.labelControlTest.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControlTest.Location = new System.Drawing.Point(12, 105);
            this.labelControlTest.Name = "labelControlTest";
            this.labelControlTest.Size = new System.Drawing.Size(101, 15);
            this.labelControlTest.TabIndex = 10;
            this.labelControlTest.Text = "Das ist ein Testlabel!";
            // 
            // PaddingEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 175);
            this.Controls.Add(this.labelControlTest);
            this.Controls.Add(this.spinEditRight);
            this.Controls.Add(this.labelControlRight);
            this.Controls.Add(this.spinEditBottom);
            this.Controls.Add(this.labelControlBottom);
            this.Controls.Add(this.spinEditTop);
            this.Controls.Add(this.labelControlTop);
            this.Controls.Add(this.spinEditLeft);
            this.Controls.Add(this.labelControlLeft);
            this.Name = "PaddingEditForm";
            this.Text = "Padding editieren";
            this.Controls.SetChildIndex(this.simpleButtonOk, 0);
            this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
            this.Controls.SetChildIndex(this.labelControlLeft, 0);
            this.Controls.SetChildIndex(this.spinEditLeft, 0);
            this.Controls.SetChildIndex(this.labelControlTop, 0);
            this.Controls.SetChildIndex(this.spinEditTop, 0);
            this.Controls.SetChildIndex(this.labelControlBottom, 0);
            this.Controls.SetChildIndex(this.spinEditBottom, 0);
            this.Controls.SetChildIndex(this.labelControlRight, 0);
            this.Controls.SetChildIndex(this.spinEditRight, 0);
            this.Controls.SetChildIndex(this.labelControlTest, 0);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBottom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRight.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
