/*
 * Edits four load lists held on Global.project (alwaysVert, alwaysHor, variableVert, variableHor),
 * each shown in its own grid with an add and a delete button. UpdateData binds each grid to the
 * project's own list objects, so grid edits, additions and removals change the project directly.
 * It then calls UpdateAusmitte, which uses the project's fixing flag to show or hide the E columns
 * and to enable or disable the horizontal grids. Every change made through the control, whether a
 * new row, a deleted row or an edited cell, ends with Global.setNeedSave.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VLoad
{
    public partial class LoadControl : XtraUserControl
    {
        /// <summary>
        /// Holds two lookup entries, Id 0 and Id 1, with localized descriptions. Both lookup
        /// repository items use this one list instance as their DataSource.
        /// </summary>
        List<LoadTypeDesc> loadTypeDesc = new List<LoadTypeDesc>();
        /// <summary>
        /// Limits the size of each of the four lists. An add handler runs only while Count &lt; 20.
        /// At 20 rows it shows the info message, formatted with 20, instead of adding a row.
        /// </summary>
        int maxLoads = 20;

        public LoadControl()
        {
            // Must run before the try block, because the repository items configured below are
            // created here.
            InitializeComponent();
            try
            {
                loadTypeDesc.Clear();
                loadTypeDesc.Add(new LoadTypeDesc(Properties.Common.LoadType_resting, 0));
                loadTypeDesc.Add(new LoadTypeDesc(Properties.Common.LoadType_not_resting, 1));

                // With ValueMember "Id" and DisplayMember "Desc", a cell using this editor stores
                // 0 or 1 and displays the matching description.
                repositoryItemLookUpEditVariableVert.DataSource = loadTypeDesc;
                repositoryItemLookUpEditVariableVert.DisplayMember = "Desc";
                repositoryItemLookUpEditVariableVert.ValueMember = "Id";

                repositoryItemLookUpEditVariableHor.DataSource = loadTypeDesc;
                repositoryItemLookUpEditVariableHor.DisplayMember = "Desc";
                repositoryItemLookUpEditVariableHor.ValueMember = "Id";
            }
            catch (Exception) { }
        }

        public void UpdateAusmitte()
        {
            try
            {
                // If fixing is set, the E columns are shown and the horizontal grids and their
                // buttons are enabled. If it is not set, all of these are hidden or disabled.
                if(Global.project.fixing)
                {
                    gridColumnAlwaysVertEx.Visible = true;
                    gridColumnAlwaysHorEy.Visible = true;
                    gridColumnVariableVertEx.Visible = true;
                    gridColumnVariableHorEy.Visible = true;

                    gridControlAlwaysHor.Enabled = true;
                    gridControlVariableHor.Enabled = true;
                    buttonEditAlwaysHorAdd.Enabled = true;
                    buttonEditAlwaysHorDel.Enabled = true;
                    buttonEditVariableHorAdd.Enabled = true;
                    buttonEditVariableHorDel.Enabled = true;
                }
                else
                {
                    gridColumnAlwaysVertEx.Visible = false;
                    gridColumnAlwaysHorEy.Visible = false;
                    gridColumnVariableVertEx.Visible = false;
                    gridColumnVariableHorEy.Visible = false;

                    gridControlAlwaysHor.Enabled = false;
                    gridControlVariableHor.Enabled = false;
                    buttonEditAlwaysHorAdd.Enabled = false;
                    buttonEditAlwaysHorDel.Enabled = false;
                    buttonEditVariableHorAdd.Enabled = false;
                    buttonEditVariableHorDel.Enabled = false;

                    // Removes every horizontal load from the project, not just from the view. The
                    // lists are changed in place, so the bound grids must be refreshed to show
                    // zero rows.
                    Global.project.alwaysHor.Clear();
                    Global.project.variableHor.Clear();
                    gridControlAlwaysHor.RefreshDataSource();
                    gridControlVariableHor.RefreshDataSource();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Sizes the columns of each grid to their current content. It is only useful after data
        /// has been bound, for example after UpdateData.
        /// </summary>
        public void BestFit()
        {
            try
            {
                gridViewAlwaysHor.BestFitColumns();
                gridViewAlwaysVert.BestFitColumns();
                gridViewVariableHor.BestFitColumns();
                gridViewVariableVert.BestFitColumns();
            }
            catch (Exception) { }
        }

        public void UpdateData()
        {
            try
            {
                // Assigns the project's list objects themselves rather than copies. If
                // Global.project or its lists are replaced, call this again so the grids are bound
                // to the new lists.
                gridControlAlwaysHor.DataSource = Global.project.alwaysHor;
                gridControlAlwaysVert.DataSource = Global.project.alwaysVert;
                gridControlVariableHor.DataSource = Global.project.variableHor;
                gridControlVariableVert.DataSource = Global.project.variableVert;

                gridControlAlwaysHor.RefreshDataSource();
                gridControlAlwaysVert.RefreshDataSource();
                gridControlVariableHor.RefreshDataSource();
                gridControlVariableVert.RefreshDataSource();

                // Runs after binding, so the refresh in the cleared-horizontal case applies to the
                // newly bound grids.
                UpdateAusmitte();
            }
            catch (Exception) { }
        }

        private void buttonEditAlwaysVertAdd_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The count check comes first, so the list never grows past maxLoads through this
                // button.
                if (Global.project.alwaysVert.Count < maxLoads)
                {
                    // A new row starts with the default values of AlwaysLoad. RefreshDataSource is
                    // needed because the grid does not notice an item added directly to the list.
                    Global.project.alwaysVert.Add(new AlwaysLoad());
                    gridControlAlwaysVert.RefreshDataSource();
                    Global.setNeedSave();
                }
                else Global.Info(string.Format(Properties.Common.Info_maxLoads, maxLoads), Properties.Common.Header_info);
            }
            catch (Exception) { }
        }

        private void buttonEditAlwaysVertDel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Converts the focused row handle, which is a view position, into an index in the
                // list. Sorting is allowed on the columns, so the two can differ: after sorting by
                // Desc, the first visible row might be list index 3. A value of -1 or below means
                // no data row is focused.
                int n = gridViewAlwaysVert.GetDataSourceRowIndex(gridViewAlwaysVert.FocusedRowHandle);
                // The && short-circuits, so the confirmation question, which reads
                // alwaysVert[n].desc, is only asked for a valid index. The row is removed only
                // after the user answers Yes.
                if ((n > -1) && (Global.Question(string.Format(Properties.Common.Question_delete_load, Global.project.alwaysVert[n].desc), Properties.Common.Header_delete) == DialogResult.Yes))
                {
                    Global.project.alwaysVert.RemoveAt(n);
                    gridControlAlwaysVert.RefreshDataSource();
                    Global.setNeedSave();
                }
            }
            catch (Exception) { }
        }

        private void buttonEditAlwaysHorAdd_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (Global.project.alwaysHor.Count < maxLoads)
                {
                    // Works like the vertical add, but for the horizontal list, which is reachable
                    // only while fixing has enabled the button.
                    Global.project.alwaysHor.Add(new AlwaysLoad());
                    gridControlAlwaysHor.RefreshDataSource();
                    Global.setNeedSave();
                }
                else Global.Info(string.Format(Properties.Common.Info_maxLoads, maxLoads), Properties.Common.Header_info);
            }
            catch (Exception) { }
        }

        private void buttonEditAlwaysHorDel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Maps the focused view row of the horizontal grid to its list index, in the same
                // way as the vertical delete.
                int n = gridViewAlwaysHor.GetDataSourceRowIndex(gridViewAlwaysHor.FocusedRowHandle);
                if ((n > -1) && (Global.Question(string.Format(Properties.Common.Question_delete_load, Global.project.alwaysHor[n].desc), Properties.Common.Header_delete) == DialogResult.Yes))
                {
                    Global.project.alwaysHor.RemoveAt(n);
                    gridControlAlwaysHor.RefreshDataSource();
                    Global.setNeedSave();
                }
            }
            catch (Exception) { }
        }

        private void buttonEditVariableVertAdd_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (Global.project.variableVert.Count < maxLoads)
                {
                    // Variable loads use VariableLoad, whose fields include the Q, QNr, E and Psi
                    // columns of the variable grids.
                    Global.project.variableVert.Add(new VariableLoad());
                    gridControlVariableVert.RefreshDataSource();
                    Global.setNeedSave();
                }
                else Global.Info(string.Format(Properties.Common.Info_maxLoads, maxLoads), Properties.Common.Header_info);
            }
            catch (Exception) { }
        }

        private void buttonEditVariableVertDel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Maps the focused view row to its list index. Unlike the other handlers, this body
            // has no try block around it.
            int n = gridViewVariableVert.GetDataSourceRowIndex(gridViewVariableVert.FocusedRowHandle);
            if ((n > -1) && (Global.Question(string.Format(Properties.Common.Question_delete_load, Global.project.variableVert[n].desc), Properties.Common.Header_delete) == DialogResult.Yes))
            {
                Global.project.variableVert.RemoveAt(n);
                gridControlVariableVert.RefreshDataSource();
                Global.setNeedSave();
            }
        }

        private void buttonEditVariableHorAdd_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The limit of maxLoads applies to each list separately, so each of the four lists
                // can hold up to 20 rows.
                if (Global.project.variableHor.Count < maxLoads)
                {
                    Global.project.variableHor.Add(new VariableLoad());
                    gridControlVariableHor.RefreshDataSource();
                    Global.setNeedSave();
                }
                else Global.Info(string.Format(Properties.Common.Info_maxLoads, maxLoads), Properties.Common.Header_info);
            }
            catch (Exception) { }
        }

        private void buttonEditVariableHorDel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A negative index skips the question and the removal. Only a Yes answer removes the
            // row at that index.
            int n = gridViewVariableHor.GetDataSourceRowIndex(gridViewVariableHor.FocusedRowHandle);
            if ((n > -1) && (Global.Question(string.Format(Properties.Common.Question_delete_load, Global.project.variableHor[n].desc), Properties.Common.Header_delete) == DialogResult.Yes))
            {
                Global.project.variableHor.RemoveAt(n);
                gridControlVariableHor.RefreshDataSource();
                Global.setNeedSave();
            }
        }

        /// <summary>
        /// Marks the project as changed for any edited cell. The handler does not check which
        /// column changed or whether the new value differs from the old one.
        /// </summary>
        private void gridViewAlwaysVert_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            Global.setNeedSave();
        }

        private void gridViewAlwaysHor_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            Global.setNeedSave();
        }

        private void gridViewVariableVert_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            Global.setNeedSave();
        }

        private void gridViewVariableHor_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            Global.setNeedSave();
        }

        /// <summary>
        /// CloseEditor ends any in-place cell editing in each grid and writes the value being typed
        /// into the bound object. Call this before reading or saving Global.project so that an edit
        /// still in progress is included.
        /// </summary>
        public void UpdateEditors()
        {
            try
            {
                gridViewAlwaysHor.CloseEditor();
                gridViewAlwaysVert.CloseEditor();
                gridViewVariableHor.CloseEditor();
                gridViewVariableVert.CloseEditor();
            }
            catch (Exception) { }
        }
    }
}
