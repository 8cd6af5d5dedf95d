namespace reportGeneration
{
    partial class ReportContentControl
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportContentControl));
            this.splitContainerControlReport = new DevExpress.XtraEditors.SplitContainerControl();
            this.labelControlAvailable = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonInsert = new DevExpress.XtraEditors.SimpleButton();
            this.treeListAvailable = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnDesc = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.labelControllongDesc = new DevExpress.XtraEditors.LabelControl();
            this.memoEditlongDesc = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButtonDel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDown = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonUp = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlSelected = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonStandard = new DevExpress.XtraEditors.SimpleButton();
            this.treeListSelected = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnDesc2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.labelControlSelectedHint = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlReport)).BeginInit();
            this.splitContainerControlReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditlongDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControlReport
            // 
            resources.ApplyResources(this.splitContainerControlReport, "splitContainerControlReport");
            this.splitContainerControlReport.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControlReport.Name = "splitContainerControlReport";
            this.splitContainerControlReport.Panel1.Controls.Add(this.labelControlAvailable);
            this.splitContainerControlReport.Panel1.Controls.Add(this.simpleButtonInsert);
            this.splitContainerControlReport.Panel1.Controls.Add(this.treeListAvailable);
            this.splitContainerControlReport.Panel1.Controls.Add(this.labelControllongDesc);
            this.splitContainerControlReport.Panel1.Controls.Add(this.memoEditlongDesc);
            resources.ApplyResources(this.splitContainerControlReport.Panel1, "splitContainerControlReport.Panel1");
            this.splitContainerControlReport.Panel2.Controls.Add(this.simpleButtonDel);
            this.splitContainerControlReport.Panel2.Controls.Add(this.simpleButtonDown);
            this.splitContainerControlReport.Panel2.Controls.Add(this.simpleButtonUp);
            this.splitContainerControlReport.Panel2.Controls.Add(this.labelControlSelected);
            this.splitContainerControlReport.Panel2.Controls.Add(this.simpleButtonStandard);
            this.splitContainerControlReport.Panel2.Controls.Add(this.treeListSelected);
            this.splitContainerControlReport.Panel2.Controls.Add(this.labelControlSelectedHint);
            resources.ApplyResources(this.splitContainerControlReport.Panel2, "splitContainerControlReport.Panel2");
            this.splitContainerControlReport.SplitterPosition = 294;
            // 
            // labelControlAvailable
            // 
            resources.ApplyResources(this.labelControlAvailable, "labelControlAvailable");
            this.labelControlAvailable.Name = "labelControlAvailable";
            // 
            // simpleButtonInsert
            // 
            resources.ApplyResources(this.simpleButtonInsert, "simpleButtonInsert");
            this.simpleButtonInsert.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonInsert.Image")));
            this.simpleButtonInsert.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonInsert.Name = "simpleButtonInsert";
            this.simpleButtonInsert.Click += new System.EventHandler(this.simpleButtonInsert_Click);
            // 
            // treeListAvailable
            // 
            resources.ApplyResources(this.treeListAvailable, "treeListAvailable");
            this.treeListAvailable.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnDesc});
            this.treeListAvailable.Name = "treeListAvailable";
            this.treeListAvailable.OptionsSelection.InvertSelection = true;
            this.treeListAvailable.OptionsView.ShowIndicator = false;
            this.treeListAvailable.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeListAvailable_NodeCellStyle);
            this.treeListAvailable.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListAvailable_FocusedNodeChanged);
            this.treeListAvailable.DoubleClick += new System.EventHandler(this.treeListAvailable_DoubleClick);
            // 
            // treeListColumnDesc
            // 
            resources.ApplyResources(this.treeListColumnDesc, "treeListColumnDesc");
            this.treeListColumnDesc.FieldName = "Beschreibung";
            this.treeListColumnDesc.Name = "treeListColumnDesc";
            this.treeListColumnDesc.OptionsColumn.AllowEdit = false;
            this.treeListColumnDesc.OptionsColumn.AllowMove = false;
            this.treeListColumnDesc.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnDesc.OptionsColumn.AllowSort = false;
            this.treeListColumnDesc.OptionsColumn.ReadOnly = true;
            // 
            // labelControllongDesc
            // 
            resources.ApplyResources(this.labelControllongDesc, "labelControllongDesc");
            this.labelControllongDesc.Name = "labelControllongDesc";
            // 
            // memoEditlongDesc
            // 
            resources.ApplyResources(this.memoEditlongDesc, "memoEditlongDesc");
            this.memoEditlongDesc.Name = "memoEditlongDesc";
            this.memoEditlongDesc.Properties.ReadOnly = true;
            // 
            // simpleButtonDel
            // 
            resources.ApplyResources(this.simpleButtonDel, "simpleButtonDel");
            this.simpleButtonDel.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonDel.Image")));
            this.simpleButtonDel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonDel.Name = "simpleButtonDel";
            this.simpleButtonDel.Click += new System.EventHandler(this.simpleButtonDel_Click);
            // 
            // simpleButtonDown
            // 
            resources.ApplyResources(this.simpleButtonDown, "simpleButtonDown");
            this.simpleButtonDown.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonDown.Image")));
            this.simpleButtonDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonDown.Name = "simpleButtonDown";
            this.simpleButtonDown.Click += new System.EventHandler(this.simpleButtonDown_Click);
            // 
            // simpleButtonUp
            // 
            resources.ApplyResources(this.simpleButtonUp, "simpleButtonUp");
            this.simpleButtonUp.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonUp.Image")));
            this.simpleButtonUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonUp.Name = "simpleButtonUp";
            this.simpleButtonUp.Click += new System.EventHandler(this.simpleButtonUp_Click);
            // 
            // labelControlSelected
            // 
            resources.ApplyResources(this.labelControlSelected, "labelControlSelected");
            this.labelControlSelected.Name = "labelControlSelected";
            // 
            // simpleButtonStandard
            // 
            resources.ApplyResources(this.simpleButtonStandard, "simpleButtonStandard");
            this.simpleButtonStandard.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonStandard.Image")));
            this.simpleButtonStandard.Name = "simpleButtonStandard";
            this.simpleButtonStandard.Click += new System.EventHandler(this.simpleButtonStandard_Click);
            // 
            // treeListSelected
            // 
            resources.ApplyResources(this.treeListSelected, "treeListSelected");
            this.treeListSelected.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnDesc2});
            this.treeListSelected.Name = "treeListSelected";
            this.treeListSelected.OptionsBehavior.CanCloneNodesOnDrop = true;
            this.treeListSelected.OptionsBehavior.DragNodes = true;
            this.treeListSelected.OptionsNavigation.AutoFocusNewNode = true;
            this.treeListSelected.OptionsSelection.InvertSelection = true;
            this.treeListSelected.OptionsView.ShowIndicator = false;
            this.treeListSelected.OptionsView.ShowRoot = false;
            this.treeListSelected.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeListSelected_DragDrop);
            this.treeListSelected.DoubleClick += new System.EventHandler(this.treeListSelected_DoubleClick);
            // 
            // treeListColumnDesc2
            // 
            resources.ApplyResources(this.treeListColumnDesc2, "treeListColumnDesc2");
            this.treeListColumnDesc2.FieldName = "Beschreibung";
            this.treeListColumnDesc2.Name = "treeListColumnDesc2";
            this.treeListColumnDesc2.OptionsColumn.AllowEdit = false;
            this.treeListColumnDesc2.OptionsColumn.AllowMove = false;
            this.treeListColumnDesc2.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnDesc2.OptionsColumn.AllowSort = false;
            this.treeListColumnDesc2.OptionsColumn.ReadOnly = true;
            // 
            // labelControlSelectedHint
            // 
            resources.ApplyResources(this.labelControlSelectedHint, "labelControlSelectedHint");
            this.labelControlSelectedHint.Name = "labelControlSelectedHint";
            // 
            // ReportContentControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControlReport);
            this.Name = "ReportContentControl";
            this.Resize += new System.EventHandler(this.ReportContentControl_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlReport)).EndInit();
            this.splitContainerControlReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditlongDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSelected)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList treeListAvailable;
        private DevExpress.XtraEditors.LabelControl labelControlAvailable;
        private DevExpress.XtraTreeList.TreeList treeListSelected;
        private DevExpress.XtraEditors.LabelControl labelControlSelected;
        private DevExpress.XtraEditors.SimpleButton simpleButtonInsert;
        private DevExpress.XtraEditors.LabelControl labelControlSelectedHint;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDesc;
        private DevExpress.XtraEditors.MemoEdit memoEditlongDesc;
        private DevExpress.XtraEditors.LabelControl labelControllongDesc;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDesc2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStandard;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlReport;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDown;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUp;
    }
}
