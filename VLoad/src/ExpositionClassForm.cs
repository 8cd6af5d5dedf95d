/*
 * A dialog for ticking entries of the shared static ExpositionClass.expositionList in a grid that
 * is bound straight to that list, so edits change the shared entries themselves. The constructor
 * clears every entry's selected flag, sets the column captions and note text from MaterialDesc,
 * binds the grid and keeps a copy of the caller's indices. When the form is shown, those indices
 * are ticked again. Each tick change clears the other entries of the focused row's group. Once the
 * dialog closes, the caller reads the ticked positions through SelectedIndex, and the ticks stay
 * on the shared entries afterwards.
 */
namespace VLoad
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using VLoad.Properties;

    public class ExpositionClassForm : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private GridControl gridControlExpClass;
        private GridView gridViewMain;
        private GridColumn gridColumnDesc;
        private GridColumn gridColumnExpositionClass;
        private GridColumn gridColumnInfluence;
        private GridColumn gridColumnMinDoubling;
        private GridColumn gridColumnHoldDimension;
        private GridColumn gridColumnCnom;
        private SimpleButton simpleButtonOk;
        private SimpleButton simpleButtonCancel;
        private GridColumn gridColumnSelected;
        private RepositoryItemCheckEdit repositoryItemCheckEditSelected;
        private GridColumn gridColumnMinDesc;
        private MemoEdit memoEditNote;
        /// <summary>
        /// Positions passed in by the caller; they are only applied in the Shown handler, after the
        /// grid is bound.
        /// </summary>
        private List<int> index = new List<int>();

        public ExpositionClassForm(List<int> index)
        {
            this.InitializeComponent();
            try
            {
                // Clears ticks left on the shared list by earlier use, so only the indices passed
                // in end up ticked.
                foreach (ExpositionInfo info in ExpositionClass.expositionList)
                {
                    info.selected = false;
                }
                this.gridColumnDesc.Caption = MaterialDesc.Desc_desc;
                this.gridColumnCnom.Caption = MaterialDesc.Cnom_desc;
                this.gridColumnExpositionClass.Caption = MaterialDesc.ExpositionClass_desc;
                this.gridColumnHoldDimension.Caption = MaterialDesc.HoldDimension_desc;
                this.gridColumnInfluence.Caption = MaterialDesc.Influence_desc;
                this.gridColumnMinDoubling.Caption = MaterialDesc.MinDoubling_desc;
                this.gridColumnMinDesc.Caption = MaterialDesc.MinDesc_desc;
                this.memoEditNote.Text = MaterialDesc.ExpClassNote;
                this.gridControlExpClass.DataSource = ExpositionClass.expositionList;
                // Copies the values one by one, so later changes to the caller's list do not reach
                // this form.
                foreach (int num in index)
                {
                    this.index.Add(num);
                }
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Re-ticks each stored position that lies in 0..Count-1 and skips the rest, such as -1 or
        /// positions past the end. RefreshDataSource then redraws the grid, because the flags were
        /// changed on the list rather than through the grid.
        /// </summary>
        private void ExpositionClassForm_Shown(object sender, EventArgs e)
        {
            try
            {
                foreach (int num in this.index)
                {
                    if ((num > -1) && (num < ExpositionClass.expositionList.Count))
                    {
                        ExpositionClass.expositionList[num].Selected = true;
                    }
                }
                this.gridControlExpClass.RefreshDataSource();
            }
            catch (Exception )
            {
            }
        }

        private void repositoryItemCheckEditSelected_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Treats the focused row handle as a list position; every column has sorting
                // switched off and the group panel is hidden, so rows keep list order.
                int focusedRowHandle = this.gridViewMain.FocusedRowHandle;
                if ((focusedRowHandle > -1) && (focusedRowHandle < ExpositionClass.expositionList.Count))
                {
                    int group = ExpositionClass.expositionList[focusedRowHandle].group;
                    for (int i = 0; i < ExpositionClass.expositionList.Count; i++)
                    {
                        // Clears every other entry with the same group and leaves the focused row
                        // as the user set it. Example: rows 2 and 5 share group 1, so ticking row
                        // 5 unticks row 2. This runs on unticking too, which simply clears the
                        // rest of the group again.
                        if ((i != focusedRowHandle) && (ExpositionClass.expositionList[i].group == group))
                        {
                            ExpositionClass.expositionList[i].selected = false;
                        }
                    }
                    this.gridControlExpClass.RefreshDataSource();
                }
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Walks the shared list in order and returns the positions whose selected flag is set,
        /// ascending, for example {1, 4}. Returns an empty list if nothing is ticked or an
        /// exception occurs.
        /// </summary>
        public List<int> SelectedIndex()
        {
            try
            {
                List<int> list = new List<int>();
                for (int i = 0; i < ExpositionClass.expositionList.Count; i++)
                {
                    if (ExpositionClass.expositionList[i].selected)
                    {
                        list.Add(i);
                    }
                }
                return list;
            }
            catch (Exception )
            {
                return new List<int>();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The OK and Cancel buttons carry DialogResult values and are the form's Accept and Cancel
        /// buttons, so Enter and Escape close the dialog with that result. The check editor and the
        /// Shown event are wired here to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExpositionClassForm));
            this.gridControlExpClass = new GridControl();
            this.gridViewMain = new GridView();
            this.gridColumnDesc = new GridColumn();
            this.gridColumnExpositionClass = new GridColumn();
            this.gridColumnInfluence = new GridColumn();
            this.gridColumnMinDoubling = new GridColumn();
            this.gridColumnHoldDimension = new GridColumn();
            this.gridColumnCnom = new GridColumn();
            this.gridColumnSelected = new GridColumn();
            this.repositoryItemCheckEditSelected = new RepositoryItemCheckEdit();
            this.gridColumnMinDesc = new GridColumn();
            this.simpleButtonOk = new SimpleButton();
            this.simpleButtonCancel = new SimpleButton();
            this.memoEditNote = new MemoEdit();
            ((ISupportInitialize)this.gridControlExpClass).BeginInit();
            ((ISupportInitialize)this.gridViewMain).BeginInit();
            ((ISupportInitialize)this.repositoryItemCheckEditSelected).BeginInit();
            ((ISupportInitialize)this.memoEditNote.Properties).BeginInit();
            base.SuspendLayout();
            resources.ApplyResources(this.gridControlExpClass, "gridControlExpClass");
            this.gridControlExpClass.MainView = this.gridViewMain;
            this.gridControlExpClass.Name = "gridControlExpClass";
            this.gridControlExpClass.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemCheckEditSelected });
            this.gridControlExpClass.ViewCollection.AddRange(new BaseView[] { this.gridViewMain });
            this.gridViewMain.Columns.AddRange(new GridColumn[] { this.gridColumnDesc, this.gridColumnExpositionClass, this.gridColumnInfluence, this.gridColumnMinDoubling, this.gridColumnHoldDimension, this.gridColumnCnom, this.gridColumnSelected, this.gridColumnMinDesc });
            this.gridViewMain.GridControl = this.gridControlExpClass;
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.gridViewMain.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.gridViewMain.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewMain.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewMain.OptionsView.ShowGroupPanel = false;
            this.gridViewMain.OptionsView.ShowIndicator = false;
            this.gridColumnDesc.FieldName = "Desc";
            this.gridColumnDesc.Name = "gridColumnDesc";
            this.gridColumnDesc.OptionsColumn.AllowSort = DefaultBoolean.False;
            resources.ApplyResources(this.gridColumnDesc, "gridColumnDesc");
            resources.ApplyResources(this.gridColumnExpositionClass, "gridColumnExpositionClass");
            this.gridColumnExpositionClass.FieldName = "ExpClass";
            this.gridColumnExpositionClass.Name = "gridColumnExpositionClass";
            this.gridColumnExpositionClass.OptionsColumn.AllowSort = DefaultBoolean.False;
            resources.ApplyResources(this.gridColumnInfluence, "gridColumnInfluence");
            this.gridColumnInfluence.FieldName = "Influence";
            this.gridColumnInfluence.Name = "gridColumnInfluence";
            this.gridColumnInfluence.OptionsColumn.AllowSort = DefaultBoolean.False;
            resources.ApplyResources(this.gridColumnMinDoubling, "gridColumnMinDoubling");
            this.gridColumnMinDoubling.FieldName = "MinDoubling";
            this.gridColumnMinDoubling.Name = "gridColumnMinDoubling";
            this.gridColumnMinDoubling.OptionsColumn.AllowSort = DefaultBoolean.False;
            resources.ApplyResources(this.gridColumnHoldDimension, "gridColumnHoldDimension");
            this.gridColumnHoldDimension.FieldName = "HoldDimension";
            this.gridColumnHoldDimension.Name = "gridColumnHoldDimension";
            this.gridColumnHoldDimension.OptionsColumn.AllowSort = DefaultBoolean.False;
            resources.ApplyResources(this.gridColumnCnom, "gridColumnCnom");
            this.gridColumnCnom.FieldName = "Cnom";
            this.gridColumnCnom.Name = "gridColumnCnom";
            this.gridColumnCnom.OptionsColumn.AllowSort = DefaultBoolean.False;
            resources.ApplyResources(this.gridColumnSelected, "gridColumnSelected");
            this.gridColumnSelected.ColumnEdit = this.repositoryItemCheckEditSelected;
            this.gridColumnSelected.FieldName = "Selected";
            this.gridColumnSelected.Name = "gridColumnSelected";
            this.gridColumnSelected.OptionsColumn.AllowSort = DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemCheckEditSelected, "repositoryItemCheckEditSelected");
            this.repositoryItemCheckEditSelected.Name = "repositoryItemCheckEditSelected";
            this.repositoryItemCheckEditSelected.CheckedChanged += new EventHandler(this.repositoryItemCheckEditSelected_CheckedChanged);
            resources.ApplyResources(this.gridColumnMinDesc, "gridColumnMinDesc");
            this.gridColumnMinDesc.FieldName = "MinDesc";
            this.gridColumnMinDesc.Name = "gridColumnMinDesc";
            this.gridColumnMinDesc.OptionsColumn.AllowSort = DefaultBoolean.False;
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.DialogResult = DialogResult.OK;
            this.simpleButtonOk.Name = "simpleButtonOk";
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            resources.ApplyResources(this.memoEditNote, "memoEditNote");
            this.memoEditNote.Name = "memoEditNote";
            base.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.simpleButtonCancel;
            base.Controls.Add(this.memoEditNote);
            base.Controls.Add(this.simpleButtonCancel);
            base.Controls.Add(this.simpleButtonOk);
            base.Controls.Add(this.gridControlExpClass);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Name = "ExpositionClassForm";
            this.Shown += new EventHandler(this.ExpositionClassForm_Shown);
            ((ISupportInitialize)this.gridControlExpClass).EndInit();
            ((ISupportInitialize)this.gridViewMain).EndInit();
            ((ISupportInitialize)this.repositoryItemCheckEditSelected).EndInit();
            ((ISupportInitialize)this.memoEditNote.Properties).EndInit();
            base.ResumeLayout(false);
        }
    }
}
