// Stand-in for DevExpress (no registry serves it), written from the project's callers:
// GridControl is a DataGridView over its DataSource (through a BindingSource). Its GridView
// turns the GridColumns into DataGridView columns: FieldName is the bound property, Caption
// the header (tags left out), Visible/VisibleIndex/Width the shown columns, their order and
// size, ColumnEdit a check box or lookup column. Committed cell edits raise CellValueChanged.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>Kept for the designer's settings; the stand-in grid shows no navigator.</summary>
    public class ControlNavigator : Control
    {
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }

    /// <summary>
    /// Summary items hold nothing and are never computed or drawn, while DevExpress shows them in
    /// the column footer when the view's footer is on.
    /// </summary>
    public class GridSummaryItem
    {
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
    }

    public class ViewRepositoryCollection : CollectionBase
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
                List.Add(view);
        }
    }

    public class GridControl : Control, ISupportInitialize
    {
        internal readonly DataGridView grid;
        internal readonly BindingSource binding;
        BaseView mainView;
        object dataSource;

        public GridControl()
        {
            binding = new BindingSource();
            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.BackgroundColor = SystemColors.Window;
            grid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            grid.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            Controls.Add(grid);
            EmbeddedNavigator = new ControlNavigator();
            RepositoryItems = new RepositoryItemCollection();
            ViewCollection = new ViewRepositoryCollection();
            Size = new Size(400, 200);
        }

        public ControlNavigator EmbeddedNavigator { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public ViewRepositoryCollection ViewCollection { get; private set; }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null && value.GridControl != this)
                    value.GridControl = this;
                RebuildColumns();
            }
        }

        /// <summary>The bound list; the rows follow it after RefreshDataSource.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                binding.DataSource = value;
                if (grid.DataSource != binding)
                    grid.DataSource = binding;
            }
        }

        /// <summary>Re-reads the bound list (rows added, removed or changed), keeping the focused cell.</summary>
        public void RefreshDataSource()
        {
            Point cell = grid.CurrentCellAddress;
            if (grid.IsCurrentCellInEditMode)
                grid.EndEdit();
            binding.ResetBindings(false);
            if (cell.Y >= 0 && grid.Rows.Count > 0 && cell.X >= 0 && cell.X < grid.Columns.Count)
            {
                int row = Math.Min(cell.Y, grid.Rows.Count - 1);
                try
                {
                    if (grid.Columns[cell.X].Visible)
                        grid.CurrentCell = grid.Rows[row].Cells[cell.X];
                }
                catch (InvalidOperationException)
                {
                }
            }
            grid.Invalidate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            RebuildColumns();
        }

        internal void RebuildColumns()
        {
            GridView view = mainView as GridView;
            if (view != null)
                view.BuildColumns();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        bool allowEdit = true;
        bool readOnly;

        internal event EventHandler Changed;

        public bool AllowMove { get; set; }
        /// <summary>
        /// Not read, so every column is built NotSortable; DevExpress lets the user sort by
        /// clicking a column header unless sorting is turned off.
        /// </summary>
        public DefaultBoolean AllowSort { get; set; }

        public bool AllowEdit
        {
            get { return allowEdit; }
            set { allowEdit = value; OnChanged(); }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnChanged(); }
        }

        void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    public class GridColumnSummaryItemCollection : CollectionBase
    {
        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem item in items)
                List.Add(item);
        }
    }

    /// <summary>
    /// A column: Visible and VisibleIndex decide whether and where it shows (VisibleIndex below 0
    /// hides it, Visible true shows it again), Width its width in pixels, Caption the header.
    /// </summary>
    public class GridColumn : Component
    {
        string caption = "";
        string fieldName = "";
        /// <summary>
        /// A new column starts visible here, whereas in DevExpress a GridColumn created in code
        /// stays hidden, with VisibleIndex -1, until Visible is set true or VisibleIndex is set to
        /// 0 or more.
        /// </summary>
        bool visible = true;
        int visibleIndex = -1;
        int width = 75;
        RepositoryItem columnEdit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
            OptionsColumn.Changed += delegate { Changed(); };
            Summary = new GridColumnSummaryItemCollection();
        }

        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public GridColumnSummaryItemCollection Summary { get; private set; }
        internal GridView View { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Changed(); }
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        public int VisibleIndex
        {
            get { return visible ? visibleIndex : -1; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                Changed();
            }
        }

        internal int SortIndex
        {
            get { return visibleIndex; }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(); }
        }

        void Changed()
        {
            if (View != null)
                View.ColumnChanged(this);
        }
    }

    public class GridColumnCollection : CollectionBase
    {
        readonly ColumnView view;

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
                List.Add(column);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            view.ColumnAdded((GridColumn)value);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            view.ColumnRemoved((GridColumn)value);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value)
                    return;
                if (gridControl != null)
                    Detach(gridControl);
                gridControl = value;
                if (value != null)
                {
                    Attach(value);
                    if (value.MainView == null)
                        value.MainView = this;
                }
            }
        }

        internal virtual void Attach(GridControl control)
        {
        }

        internal virtual void Detach(GridControl control)
        {
        }

        public void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }
    }

    /// <summary>
    /// Carries no row handle, column or value, unlike the DevExpress arguments, which expose
    /// RowHandle, Column and Value for the edited cell.
    /// </summary>
    public class CellValueChangedEventArgs : EventArgs
    {
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class ColumnView : BaseView
    {
        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; private set; }

        internal virtual void ColumnAdded(GridColumn column)
        {
        }

        internal virtual void ColumnRemoved(GridColumn column)
        {
        }

        internal virtual void ColumnChanged(GridColumn column)
        {
        }

        DataGridView Grid
        {
            get { return GridControl != null ? GridControl.grid : null; }
        }

        /// <summary>The focused row's index, or -1 when no row is focused. Rows are not sorted, so it is also the list index.</summary>
        public int FocusedRowHandle
        {
            get
            {
                DataGridView grid = Grid;
                if (grid == null || grid.Rows.Count == 0)
                    return -1;
                return grid.CurrentCellAddress.Y;
            }
            set
            {
                DataGridView grid = Grid;
                if (grid == null || value < 0 || value >= grid.Rows.Count)
                    return;
                foreach (DataGridViewCell cell in grid.Rows[value].Cells)
                {
                    if (cell.Visible)
                    {
                        grid.CurrentCell = cell;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the handle unchanged because rows here are never sorted or grouped; DevExpress
        /// maps a row handle through the view's sorting and grouping to the list index, so the two
        /// differ once the user sorts.
        /// </summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            DataGridView grid = Grid;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count)
                return -1;
            return rowHandle;
        }

        /// <summary>Commits the value being typed into the bound object.</summary>
        public void CloseEditor()
        {
            DataGridView grid = Grid;
            if (grid != null && grid.IsCurrentCellInEditMode)
                grid.EndEdit();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
    }

    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
    }

    public class GridOptionsView
    {
        bool showIndicator = true;
        internal event EventHandler Changed;

        /// <summary>
        /// Not read: HeaderText strips tags from every caption, while DevExpress renders HTML tags
        /// in headers only when this is true and otherwise shows the caption exactly as written.
        /// </summary>
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        /// <summary>
        /// Not read and false by default, so no group panel ever shows; DevExpress shows the group
        /// panel by default.
        /// </summary>
        public bool ShowGroupPanel { get; set; }

        public bool ShowIndicator
        {
            get { return showIndicator; }
            set
            {
                showIndicator = value;
                if (Changed != null)
                    Changed(this, EventArgs.Empty);
            }
        }
    }

    public class GridViewAppearances
    {
        public GridViewAppearances()
        {
            HeaderPanel = new AppearanceObject();
        }

        public AppearanceObject HeaderPanel { get; private set; }
    }

    public class GridView : ColumnView
    {
        static readonly Regex Tag = new Regex("<[^>]*>");
        readonly Dictionary<DataGridViewColumn, GridColumn> columnsOf = new Dictionary<DataGridViewColumn, GridColumn>();
        bool building;

        public GridView()
        {
            Appearance = new GridViewAppearances();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsNavigation = new GridOptionsNavigation();
            OptionsView = new GridOptionsView();
            OptionsView.Changed += delegate { BuildColumns(); };
        }

        public GridViewAppearances Appearance { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsNavigation OptionsNavigation { get; private set; }
        public GridOptionsView OptionsView { get; private set; }

        public event CellValueChangedEventHandler CellValueChanged;

        internal override void Attach(GridControl control)
        {
            control.grid.CellValueChanged += OnGridCellValueChanged;
            control.grid.CurrentCellDirtyStateChanged += OnGridDirtyStateChanged;
            control.grid.CellContentClick += OnGridCellContentClick;
            control.grid.KeyDown += OnGridKeyDown;
            BuildColumns();
        }

        internal override void Detach(GridControl control)
        {
            control.grid.CellValueChanged -= OnGridCellValueChanged;
            control.grid.CurrentCellDirtyStateChanged -= OnGridDirtyStateChanged;
            control.grid.CellContentClick -= OnGridCellContentClick;
            control.grid.KeyDown -= OnGridKeyDown;
        }

        internal override void ColumnAdded(GridColumn column)
        {
            column.View = this;
            BuildColumns();
        }

        internal override void ColumnRemoved(GridColumn column)
        {
            column.View = null;
            BuildColumns();
        }

        internal override void ColumnChanged(GridColumn column)
        {
            BuildColumns();
        }

        public override void EndInit()
        {
            BuildColumns();
        }

        /// <summary>Sizes every shown column to its content.</summary>
        public void BestFitColumns()
        {
            if (GridControl != null)
                GridControl.grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>Recreates the DataGridView columns from the visible GridColumns in VisibleIndex order.</summary>
        internal void BuildColumns()
        {
            if (GridControl == null || building || GridControl.MainView != this)
                return;
            building = true;
            try
            {
                DataGridView grid = GridControl.grid;
                List<GridColumn> shown = new List<GridColumn>();
                foreach (GridColumn column in Columns)
                {
                    if (column.Visible)
                        shown.Add(column);
                }
                List<GridColumn> order = new List<GridColumn>();
                foreach (GridColumn column in Columns)
                    order.Add(column);
                shown.Sort((a, b) =>
                {
                    int ia = a.SortIndex >= 0 ? a.SortIndex : order.IndexOf(a);
                    int ib = b.SortIndex >= 0 ? b.SortIndex : order.IndexOf(b);
                    return ia != ib ? ia.CompareTo(ib) : order.IndexOf(a).CompareTo(order.IndexOf(b));
                });
                grid.RowHeadersVisible = OptionsView.ShowIndicator;
                if (OptionsView.EnableAppearanceEvenRow || OptionsView.EnableAppearanceOddRow)
                    grid.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(240, 244, 250);
                grid.Columns.Clear();
                columnsOf.Clear();
                foreach (GridColumn column in shown)
                {
                    DataGridViewColumn target = CreateColumn(column);
                    target.HeaderText = HeaderText(column);
                    target.DataPropertyName = column.FieldName;
                    target.ReadOnly = column.OptionsColumn.ReadOnly || !column.OptionsColumn.AllowEdit
                        || (column.ColumnEdit != null && column.ColumnEdit.ReadOnly);
                    // Header clicks never sort, so the row order always matches the bound list,
                    // which FocusedRowHandle and GetDataSourceRowIndex depend on.
                    target.SortMode = DataGridViewColumnSortMode.NotSortable;
                    if (column.Width > 0)
                        target.Width = column.Width;
                    columnsOf[target] = column;
                    grid.Columns.Add(target);
                }
            }
            finally
            {
                building = false;
            }
        }

        string HeaderText(GridColumn column)
        {
            string text = column.Caption.Length > 0 ? column.Caption : column.FieldName;
            return Tag.Replace(text, "").Replace("&lt;", "<").Replace("&gt;", ">").Replace("&amp;", "&");
        }

        static DataGridViewColumn CreateColumn(GridColumn column)
        {
            DataGridViewColumn target;
            RepositoryItemLookUpEdit lookUp = column.ColumnEdit as RepositoryItemLookUpEdit;
            if (column.ColumnEdit is RepositoryItemCheckEdit)
            {
                target = new DataGridViewCheckBoxColumn();
            }
            else if (lookUp != null)
            {
                DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn();
                combo.DataSource = lookUp.DataSource;
                combo.DisplayMember = lookUp.DisplayMember;
                combo.ValueMember = lookUp.ValueMember;
                combo.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
                target = combo;
            }
            else
            {
                target = new DataGridViewTextBoxColumn();
            }
            target.Name = column.Name ?? column.FieldName;
            return target;
        }

        /// <summary>Check boxes commit at once, as the in-place CheckEdit does, and raise its CheckedChanged.</summary>
        void OnGridDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            DataGridViewCheckBoxCell cell = grid.CurrentCell as DataGridViewCheckBoxCell;
            GridColumn column;
            if (cell == null || !columnsOf.TryGetValue(cell.OwningColumn, out column) || !(column.ColumnEdit is RepositoryItemCheckEdit))
                return;
            if (!grid.IsCurrentCellDirty && !(cell.IsInEditMode && cell.EditingCellValueChanged))
                return;
            grid.EndEdit();
            ((RepositoryItemCheckEdit)column.ColumnEdit).RaiseCheckedChanged(grid);
        }

        /// <summary>Mono reports a toggled check box by its content click rather than as dirty.</summary>
        void OnGridCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            OnGridDirtyStateChanged(sender, e);
        }

        void OnGridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            if (CellValueChanged != null)
                CellValueChanged(this, new CellValueChangedEventArgs());
        }

        /// <summary>With EnterMoveNextColumn, Enter moves to the next cell in the row.</summary>
        void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (e.KeyCode != Keys.Enter || !OptionsNavigation.EnterMoveNextColumn || grid.CurrentCell == null)
                return;
            e.Handled = true;
            int row = grid.CurrentCell.RowIndex;
            int next = grid.CurrentCell.ColumnIndex + 1;
            while (next < grid.Columns.Count && !grid.Columns[next].Visible)
                next++;
            if (next < grid.Columns.Count)
                grid.CurrentCell = grid.Rows[row].Cells[next];
        }
    }
}
