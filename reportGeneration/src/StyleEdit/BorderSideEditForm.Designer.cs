namespace reportGeneration.StyleEdit
{
    partial class BorderSideEditForm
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

        #region Vom Windows Form-Designer generierter Code

        private DevExpress.XtraEditors.GroupControl groupControlFirst;
        private DevExpress.XtraEditors.CheckEdit checkEditFirstRight;
        private DevExpress.XtraEditors.CheckEdit checkEditFirstLeft;
        private DevExpress.XtraEditors.CheckEdit checkEditFirstBottom;
        private DevExpress.XtraEditors.CheckEdit checkEditFirstTop;
        private DevExpress.XtraEditors.GroupControl groupControlMiddle;
        private DevExpress.XtraEditors.CheckEdit checkEditMiddleRight;
        private DevExpress.XtraEditors.CheckEdit checkEditMiddleLeft;
        private DevExpress.XtraEditors.CheckEdit checkEditMiddleBottom;
        private DevExpress.XtraEditors.CheckEdit checkEditMiddleTop;
        private DevExpress.XtraEditors.GroupControl groupControlLast;
        private DevExpress.XtraEditors.CheckEdit checkEditLastRight;
        private DevExpress.XtraEditors.CheckEdit checkEditLastLeft;
        private DevExpress.XtraEditors.CheckEdit checkEditLastBottom;
        private DevExpress.XtraEditors.CheckEdit checkEditLastTop;
        private DevExpress.XtraEditors.GroupControl groupControlSingle;
        private DevExpress.XtraEditors.CheckEdit checkEditSingleRight;
        private DevExpress.XtraEditors.CheckEdit checkEditSingleLeft;
        private DevExpress.XtraEditors.CheckEdit checkEditSingleBottom;
        private DevExpress.XtraEditors.CheckEdit checkEditSingleTop;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControlFirst = new DevExpress.XtraEditors.GroupControl();
            this.checkEditFirstRight = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFirstLeft = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFirstBottom = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFirstTop = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlMiddle = new DevExpress.XtraEditors.GroupControl();
            this.checkEditMiddleRight = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMiddleLeft = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMiddleBottom = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMiddleTop = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlLast = new DevExpress.XtraEditors.GroupControl();
            this.checkEditLastRight = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLastLeft = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLastBottom = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLastTop = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlSingle = new DevExpress.XtraEditors.GroupControl();
            this.checkEditSingleRight = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSingleLeft = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSingleBottom = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSingleTop = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFirst)).BeginInit();
            this.groupControlFirst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFirstRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFirstLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFirstBottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFirstTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMiddle)).BeginInit();
            this.groupControlMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMiddleRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMiddleLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMiddleBottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMiddleTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLast)).BeginInit();
            this.groupControlLast.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLastRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLastLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLastBottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLastTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSingle)).BeginInit();
            this.groupControlSingle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSingleRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSingleLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSingleBottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSingleTop.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Location = new System.Drawing.Point(12, 221);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Location = new System.Drawing.Point(93, 221);
            // 
            // groupControlFirst
            // 
            this.groupControlFirst.Controls.Add(this.checkEditFirstRight);
            this.groupControlFirst.Controls.Add(this.checkEditFirstLeft);
            this.groupControlFirst.Controls.Add(this.checkEditFirstBottom);
            this.groupControlFirst.Controls.Add(this.checkEditFirstTop);
            this.groupControlFirst.Location = new System.Drawing.Point(12, 12);
            this.groupControlFirst.Name = "groupControlFirst";
            this.groupControlFirst.Size = new System.Drawing.Size(215, 89);
            this.groupControlFirst.TabIndex = 2;
            this.groupControlFirst.Text = "Erste Zelle";
            // 
            // checkEditFirstRight
            // 
            this.checkEditFirstRight.Location = new System.Drawing.Point(154, 40);
            this.checkEditFirstRight.Name = "checkEditFirstRight";
            this.checkEditFirstRight.Properties.Caption = "Rechts";
            this.checkEditFirstRight.Size = new System.Drawing.Size(62, 19);
            this.checkEditFirstRight.TabIndex = 6;
            this.checkEditFirstRight.CheckedChanged += new System.EventHandler(this.checkEditFirst_CheckedChanged);
            // 
            // checkEditFirstLeft
            // 
            this.checkEditFirstLeft.Location = new System.Drawing.Point(5, 40);
            this.checkEditFirstLeft.Name = "checkEditFirstLeft";
            this.checkEditFirstLeft.Properties.Caption = "Links";
            this.checkEditFirstLeft.Size = new System.Drawing.Size(62, 19);
            this.checkEditFirstLeft.TabIndex = 5;
            this.checkEditFirstLeft.CheckedChanged += new System.EventHandler(this.checkEditFirst_CheckedChanged);
            // 
            // checkEditFirstBottom
            // 
            this.checkEditFirstBottom.Location = new System.Drawing.Point(73, 58);
            this.checkEditFirstBottom.Name = "checkEditFirstBottom";
            this.checkEditFirstBottom.Properties.Caption = "Unten";
            this.checkEditFirstBottom.Size = new System.Drawing.Size(75, 19);
            this.checkEditFirstBottom.TabIndex = 4;
            this.checkEditFirstBottom.CheckedChanged += new System.EventHandler(this.checkEditFirst_CheckedChanged);
            // 
            // checkEditFirstTop
            // 
            this.checkEditFirstTop.Location = new System.Drawing.Point(73, 23);
            this.checkEditFirstTop.Name = "checkEditFirstTop";
            this.checkEditFirstTop.Properties.Caption = "Oben";
            this.checkEditFirstTop.Size = new System.Drawing.Size(75, 19);
            this.checkEditFirstTop.TabIndex = 3;
            this.checkEditFirstTop.CheckedChanged += new System.EventHandler(this.checkEditFirst_CheckedChanged);
            // 
            // groupControlMiddle
            // 
            this.groupControlMiddle.Controls.Add(this.checkEditMiddleRight);
            this.groupControlMiddle.Controls.Add(this.checkEditMiddleLeft);
            this.groupControlMiddle.Controls.Add(this.checkEditMiddleBottom);
            this.groupControlMiddle.Controls.Add(this.checkEditMiddleTop);
            this.groupControlMiddle.Location = new System.Drawing.Point(234, 12);
            this.groupControlMiddle.Name = "groupControlMiddle";
            this.groupControlMiddle.Size = new System.Drawing.Size(215, 89);
            this.groupControlMiddle.TabIndex = 3;
            this.groupControlMiddle.Text = "Mittlere Zelle";
            // 
            // checkEditMiddleRight
            // 
            this.checkEditMiddleRight.Location = new System.Drawing.Point(154, 40);
            this.checkEditMiddleRight.Name = "checkEditMiddleRight";
            this.checkEditMiddleRight.Properties.Caption = "Rechts";
            this.checkEditMiddleRight.Size = new System.Drawing.Size(62, 19);
            this.checkEditMiddleRight.TabIndex = 6;
            this.checkEditMiddleRight.CheckedChanged += new System.EventHandler(this.checkEditMiddle_CheckedChanged);
            // 
            // checkEditMiddleLeft
            // 
            this.checkEditMiddleLeft.Location = new System.Drawing.Point(5, 40);
            this.checkEditMiddleLeft.Name = "checkEditMiddleLeft";
            this.checkEditMiddleLeft.Properties.Caption = "Links";
            this.checkEditMiddleLeft.Size = new System.Drawing.Size(62, 19);
            this.checkEditMiddleLeft.TabIndex = 5;
            this.checkEditMiddleLeft.CheckedChanged += new System.EventHandler(this.checkEditMiddle_CheckedChanged);
            // 
            // checkEditMiddleBottom
            // 
            this.checkEditMiddleBottom.Location = new System.Drawing.Point(73, 58);
            this.checkEditMiddleBottom.Name = "checkEditMiddleBottom";
            this.checkEditMiddleBottom.Properties.Caption = "Unten";
            this.checkEditMiddleBottom.Size = new System.Drawing.Size(75, 19);
            this.checkEditMiddleBottom.TabIndex = 4;
            this.checkEditMiddleBottom.CheckedChanged += new System.EventHandler(this.checkEditMiddle_CheckedChanged);
            // 
            // checkEditMiddleTop
            // 
            this.checkEditMiddleTop.Location = new System.Drawing.Point(73, 23);
            this.checkEditMiddleTop.Name = "checkEditMiddleTop";
            this.checkEditMiddleTop.Properties.Caption = "Oben";
            this.checkEditMiddleTop.Size = new System.Drawing.Size(75, 19);
            this.checkEditMiddleTop.TabIndex = 3;
            this.checkEditMiddleTop.CheckedChanged += new System.EventHandler(this.checkEditMiddle_CheckedChanged);
            // 
            // groupControlLast
            // 
            this.groupControlLast.Controls.Add(this.checkEditLastRight);
            this.groupControlLast.Controls.Add(this.checkEditLastLeft);
            this.groupControlLast.Controls.Add(this.checkEditLastBottom);
            this.groupControlLast.Controls.Add(this.checkEditLastTop);
            this.groupControlLast.Location = new System.Drawing.Point(456, 12);
            this.groupControlLast.Name = "groupControlLast";
            this.groupControlLast.Size = new System.Drawing.Size(215, 89);
            this.groupControlLast.TabIndex = 4;
            this.groupControlLast.Text = "Letzte Zelle";
            // 
            // checkEditLastRight
            // 
            this.checkEditLastRight.Location = new System.Drawing.Point(154, 40);
            this.checkEditLastRight.Name = "checkEditLastRight";
            this.checkEditLastRight.Properties.Caption = "Rechts";
            this.checkEditLastRight.Size = new System.Drawing.Size(62, 19);
            this.checkEditLastRight.TabIndex = 6;
            this.checkEditLastRight.CheckedChanged += new System.EventHandler(this.checkEditLast_CheckedChanged);
            // 
            // checkEditLastLeft
            // 
            this.checkEditLastLeft.Location = new System.Drawing.Point(5, 40);
            this.checkEditLastLeft.Name = "checkEditLastLeft";
            this.checkEditLastLeft.Properties.Caption = "Links";
            this.checkEditLastLeft.Size = new System.Drawing.Size(62, 19);
            this.checkEditLastLeft.TabIndex = 5;
            this.checkEditLastLeft.CheckedChanged += new System.EventHandler(this.checkEditLast_CheckedChanged);
            // 
            // checkEditLastBottom
            // 
            this.checkEditLastBottom.Location = new System.Drawing.Point(73, 58);
            this.checkEditLastBottom.Name = "checkEditLastBottom";
            this.checkEditLastBottom.Properties.Caption = "Unten";
            this.checkEditLastBottom.Size = new System.Drawing.Size(75, 19);
            this.checkEditLastBottom.TabIndex = 4;
            this.checkEditLastBottom.CheckedChanged += new System.EventHandler(this.checkEditLast_CheckedChanged);
            // 
            // checkEditLastTop
            // 
            this.checkEditLastTop.Location = new System.Drawing.Point(73, 23);
            this.checkEditLastTop.Name = "checkEditLastTop";
            this.checkEditLastTop.Properties.Caption = "Oben";
            this.checkEditLastTop.Size = new System.Drawing.Size(75, 19);
            this.checkEditLastTop.TabIndex = 3;
            this.checkEditLastTop.CheckedChanged += new System.EventHandler(this.checkEditLast_CheckedChanged);
            // 
            // groupControlSingle
            // 
            this.groupControlSingle.Controls.Add(this.checkEditSingleRight);
            this.groupControlSingle.Controls.Add(this.checkEditSingleLeft);
            this.groupControlSingle.Controls.Add(this.checkEditSingleBottom);
            this.groupControlSingle.Controls.Add(this.checkEditSingleTop);
            this.groupControlSingle.Location = new System.Drawing.Point(12, 107);
            this.groupControlSingle.Name = "groupControlSingle";
            this.groupControlSingle.Size = new System.Drawing.Size(215, 89);
            this.groupControlSingle.TabIndex = 5;
            this.groupControlSingle.Text = "Einzelne Zelle";
            // 
            // checkEditSingleRight
            // 
            this.checkEditSingleRight.Location = new System.Drawing.Point(154, 40);
            this.checkEditSingleRight.Name = "checkEditSingleRight";
            this.checkEditSingleRight.Properties.Caption = "Rechts";
            this.checkEditSingleRight.Size = new System.Drawing.Size(62, 19);
            this.checkEditSingleRight.TabIndex = 6;
            this.checkEditSingleRight.CheckedChanged += new System.EventHandler(this.checkEditSingle_CheckedChanged);
            // 
            // checkEditSingleLeft
            // 
            this.checkEditSingleLeft.Location = new System.Drawing.Point(5, 40);
            this.checkEditSingleLeft.Name = "checkEditSingleLeft";
            this.checkEditSingleLeft.Properties.Caption = "Links";
            this.checkEditSingleLeft.Size = new System.Drawing.Size(62, 19);
            this.checkEditSingleLeft.TabIndex = 5;
            this.checkEditSingleLeft.CheckedChanged += new System.EventHandler(this.checkEditSingle_CheckedChanged);
            // 
            // checkEditSingleBottom
            // 
            this.checkEditSingleBottom.Location = new System.Drawing.Point(73, 58);
            this.checkEditSingleBottom.Name = "checkEditSingleBottom";
            this.checkEditSingleBottom.Properties.Caption = "Unten";
            this.checkEditSingleBottom.Size = new System.Drawing.Size(75, 19);
            this.checkEditSingleBottom.TabIndex = 4;
            this.checkEditSingleBottom.CheckedChanged += new System.EventHandler(this.checkEditSingle_CheckedChanged);
            // 
            // checkEditSingleTop
            // 
            this.checkEditSingleTop.Location = new System.Drawing.Point(73, 23);
            this.checkEditSingleTop.Name = "checkEditSingleTop";
            this.checkEditSingleTop.Properties.Caption = "Oben";
            this.checkEditSingleTop.Size = new System.Drawing.Size(75, 19);
            this.checkEditSingleTop.TabIndex = 3;
            this.checkEditSingleTop.CheckedChanged += new System.EventHandler(this.checkEditSingle_CheckedChanged);
            // 
            // BorderSideEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 256);
            this.Controls.Add(this.groupControlSingle);
            this.Controls.Add(this.groupControlLast);
            this.Controls.Add(this.groupControlMiddle);
            this.Controls.Add(this.groupControlFirst);
            this.Name = "BorderSideEditForm";
            this.Text = "Rahmen editieren";
            this.Controls.SetChildIndex(this.simpleButtonOk, 0);
            this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
            this.Controls.SetChildIndex(this.groupControlFirst, 0);
            this.Controls.SetChildIndex(this.groupControlMiddle, 0);
            this.Controls.SetChildIndex(this.groupControlLast, 0);
            this.Controls.SetChildIndex(this.groupControlSingle, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFirst)).EndInit();
            this.groupControlFirst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFirstRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFirstLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFirstBottom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFirstTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMiddle)).EndInit();
            this.groupControlMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMiddleRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMiddleLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMiddleBottom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMiddleTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLast)).EndInit();
            this.groupControlLast.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLastRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLastLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLastBottom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLastTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSingle)).EndInit();
            this.groupControlSingle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSingleRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSingleLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSingleBottom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSingleTop.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
