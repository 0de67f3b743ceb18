// Stand-in for the DevExpress grid (a commercial suite that no registry here serves): a
// GridControl shows its table in a DataGridView, its GridView keeps the focused row and the
// columns, follows focus (FocusedRowChanged when the focused row changes, rebinding included),
// lets the user edit the columns whose AllowEdit is on while the view is Editable, and raises
// CellValueChanged once an edited value stands in the row, and on SetRowCellValue.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        private object _dataSource;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
            };
            Controls.Add(Grid);
        }

        /// <summary>The control that shows the rows.</summary>
        public DataGridView Grid { get; }
        public BaseView MainView { get; set; }
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public event EventHandler DataSourceChanged;

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                if (ReferenceEquals(_dataSource, value)) return;
                _dataSource = value;
                GridView view = MainView as GridView;
                view?.Bind(value);
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
                view?.OnBound();
            }
        }
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, whereas DevExpress holds back layout and
        /// data updates until EndInit is called.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Auto, Always, Never }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ViewCollection : List<BaseView> { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class OptionsBehavior
    {
        private readonly GridView _view;
        private bool _editable = true;
        internal OptionsBehavior(GridView view) { _view = view; }
        public bool Editable { get { return _editable; } set { _editable = value; _view.SyncColumns(); } }
    }
    public class OptionsCustomization { public bool AllowColumnMoving { get; set; } public bool AllowFilter { get; set; } }
    public class OptionsMenu { public bool EnableColumnMenu { get; set; } public bool EnableFooterMenu { get; set; } public bool EnableGroupPanelMenu { get; set; } }
    public class OptionsView { public bool ColumnAutoWidth { get; set; } public bool ShowGroupPanel { get; set; } public bool RowAutoHeight { get; set; } }

    public class GridView : BaseView
    {
        private GridControl _grid;
        private DataView _rows;
        private int _focused = GridControl.InvalidRowHandle;
        private DataRow _focusedRow;
        private bool _syncing;
        internal readonly List<GridColumn> Order = new List<GridColumn>();

        public GridView()
        {
            OptionsBehavior = new OptionsBehavior(this);
            Columns = new GridColumnCollection(this);
        }

        public GridControl GridControl
        {
            get { return _grid; }
            set
            {
                _grid = value;
                _grid.Grid.CurrentCellChanged += (s, e) =>
                {
                    if (_syncing || _grid.Grid.CurrentCell == null) return;
                    _syncing = true;
                    FocusedColumn = Columns[_grid.Grid.CurrentCell.OwningColumn.Name];
                    _syncing = false;
                    FocusedRowHandle = _grid.Grid.CurrentCell.RowIndex;
                };
                _grid.Grid.CellValueChanged += (s, e) =>
                {
                    if (_syncing || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                    DataRowView row = (DataRowView)_rows[e.RowIndex];
                    row.EndEdit();
                    GridColumn column = Columns[_grid.Grid.Columns[e.ColumnIndex].Name];
                    CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, column, row[column.FieldName]));
                };
                _grid.Grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            }
        }

        public object DataSource => _grid?.DataSource;
        /// <summary>
        /// IndicatorWidth, the scroll settings and the OptionsCustomization, OptionsMenu and
        /// OptionsView objects below are only stored here and change nothing on screen, whereas
        /// DevExpress applies them to the view.
        /// </summary>
        public int IndicatorWidth { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public OptionsBehavior OptionsBehavior { get; }
        public OptionsCustomization OptionsCustomization { get; } = new OptionsCustomization();
        public OptionsMenu OptionsMenu { get; } = new OptionsMenu();
        public OptionsView OptionsView { get; } = new OptionsView();
        public GridColumnCollection Columns { get; }
        private GridColumn _focusedColumn;
        public GridColumn FocusedColumn { get { return _focusedColumn ?? Columns.FirstVisible; } set { _focusedColumn = value; } }

        public event EventHandler DataSourceChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler DoubleClick;

        public int RowCount => _rows?.Count ?? 0;
        public int DataRowCount => RowCount;

        public int FocusedRowHandle
        {
            get { return _focused; }
            set { SetFocus(value >= 0 && value < RowCount ? value : (RowCount > 0 && value >= RowCount ? RowCount - 1 : GridControl.InvalidRowHandle), false); }
        }

        public DataRow GetDataRow(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount ? _rows[rowHandle].Row : null; }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataRow row = GetDataRow(rowHandle);
            return row != null && row.Table.Columns.Contains(fieldName) ? row[fieldName] : null;
        }

        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(_focused, fieldName); }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            DataRow row = GetDataRow(rowHandle);
            if (row == null) return;
            row[fieldName] = value ?? DBNull.Value;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, Columns[fieldName], value));
        }

        /// <summary>Ends the cell edit in progress, so that its value stands in the row.</summary>
        public void PostEditor()
        {
            if (_grid != null && _grid.Grid.IsCurrentCellInEditMode) _grid.Grid.EndEdit();
        }

        public void BestFitColumns()
        {
            foreach (GridColumn column in Order) column.BestFit();
        }

        internal void Bind(object dataSource)
        {
            if (_rows != null) _rows.ListChanged -= RowsChanged;
            // Only a DataTable or a DataView is shown here, and any other source leaves the view
            // empty, whereas DevExpress also binds lists and other IList or IListSource sources. A
            // DataView is replaced by a new view of its table, so its filter and sort are not
            // kept.
            DataTable table = dataSource as DataTable ?? (dataSource as DataView)?.Table;
            _rows = table == null ? null : new DataView(table);
            // Each binding rebuilds the columns from the table, so captions, visibility and order
            // set earlier are lost. DevExpress keeps the columns a view already has and creates
            // them only when it has none.
            Order.Clear();
            _syncing = true;
            _grid.Grid.DataSource = null;
            _grid.Grid.Columns.Clear();
            if (_rows != null)
            {
                foreach (DataColumn c in table.Columns)
                {
                    DataGridViewColumn cell = c.DataType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    cell.Name = c.ColumnName;
                    cell.DataPropertyName = c.ColumnName;
                    cell.HeaderText = c.ColumnName;
                    // A header click never sorts in this stub, and column SortMode and AllowSort
                    // are ignored. DevExpress sorts on a header click unless sorting is turned
                    // off.
                    cell.SortMode = DataGridViewColumnSortMode.NotSortable;
                    _grid.Grid.Columns.Add(cell);
                    Order.Add(new GridColumn(this, c.ColumnName, cell));
                }
                _grid.Grid.DataSource = _rows;
                _rows.ListChanged += RowsChanged;
            }
            _syncing = false;
            FocusedColumn = null;
            SyncColumns();
        }

        internal void OnBound()
        {
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
            SetFocus(RowCount > 0 ? 0 : GridControl.InvalidRowHandle, true);
        }

        private void RowsChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) return;
            int handle = _focusedRow == null ? -1 : IndexOf(_focusedRow);
            if (handle < 0) handle = Math.Min(Math.Max(_focused, 0), RowCount - 1);
            SetFocus(handle >= 0 ? handle : GridControl.InvalidRowHandle, false);
        }

        private int IndexOf(DataRow row)
        {
            for (int i = 0; i < RowCount; i++) if (_rows[i].Row == row) return i;
            return -1;
        }

        private void SetFocus(int handle, bool always)
        {
            DataRow row = GetDataRow(handle);
            int previous = _focused;
            bool changed = always || handle != _focused || row != _focusedRow;
            _focused = handle;
            _focusedRow = row;
            if (!_syncing && handle >= 0 && _grid != null && _grid.Grid.Rows.Count == RowCount)
            {
                _syncing = true;
                try
                {
                    GridColumn column = FocusedColumn;
                    if (column != null && column.Visible) _grid.Grid.CurrentCell = _grid.Grid.Rows[handle].Cells[column.FieldName];
                }
                catch (InvalidOperationException) { }
                finally { _syncing = false; }
            }
            if (changed && (handle >= 0 || previous >= 0)) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
        }

        internal void SyncColumns()
        {
            int index = 0;
            foreach (GridColumn column in Order)
            {
                column.Cell.Visible = column.Visible;
                column.Cell.HeaderText = column.OptionsColumn.ShowCaption ? column.Caption : "";
                column.Cell.ReadOnly = !(OptionsBehavior.Editable && column.OptionsColumn.AllowEdit);
                try { column.Cell.DisplayIndex = index; } catch (InvalidOperationException) { }
                index++;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        private readonly GridColumn _column;
        private bool _allowEdit = true, _showCaption = true;
        internal OptionsColumn(GridColumn column) { _column = column; }
        public bool AllowEdit { get { return _allowEdit; } set { _allowEdit = value; _column.Sync(); } }
        public bool ShowCaption { get { return _showCaption; } set { _showCaption = value; _column.Sync(); } }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class SummaryItem { public SummaryItemType SummaryType { get; set; } = SummaryItemType.None; }

    public class GridColumn
    {
        private readonly GridView _view;
        private string _caption;
        private bool _visible = true;
        internal readonly DataGridViewColumn Cell;

        internal GridColumn(GridView view, string fieldName, DataGridViewColumn cell)
        {
            _view = view;
            FieldName = fieldName;
            _caption = fieldName;
            Cell = cell;
            OptionsColumn = new OptionsColumn(this);
        }

        public string FieldName { get; }
        public OptionsColumn OptionsColumn { get; }
        /// <summary>
        /// SummaryItem, SortMode and ColumnEdit are only stored here. In DevExpress, ColumnEdit
        /// sets the column's in-place editor and SummaryItem shows a footer summary.
        /// </summary>
        public SummaryItem SummaryItem { get; } = new SummaryItem();
        public ColumnSortMode SortMode { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public string Caption { get { return _caption; } set { _caption = value; Sync(); } }
        public bool Visible { get { return _visible; } set { _visible = value; Sync(); } }

        /// <summary>The position among the visible columns; -1 for a hidden one. Setting it shows the
        /// column at that position.</summary>
        public int VisibleIndex
        {
            get { return _visible ? _view.Order.Where(c => c.Visible).ToList().IndexOf(this) : -1; }
            set
            {
                if (value < 0) { Visible = false; return; }
                _view.Order.Remove(this);
                _visible = true;
                List<GridColumn> shown = _view.Order.Where(c => c.Visible).ToList();
                int at = value < shown.Count ? _view.Order.IndexOf(shown[value]) : _view.Order.Count;
                _view.Order.Insert(at, this);
                _view.SyncColumns();
            }
        }

        public void BestFit()
        {
            try { if (Cell.DataGridView != null && _visible) Cell.DataGridView.AutoResizeColumn(Cell.Index); } catch (InvalidOperationException) { }
        }

        internal void Sync() { _view.SyncColumns(); }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly GridView _view;
        internal GridColumnCollection(GridView view) { _view = view; }
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        /// <summary>
        /// An index here counts columns in display order, which the VisibleIndex setter rearranges.
        /// In DevExpress the collection keeps the order in which columns were added, and
        /// VisibleIndex is tracked apart from it.
        /// </summary>
        public GridColumn this[int index] => _view.Order[index];
        public GridColumn ColumnByFieldName(string fieldName) { return _view.Order.FirstOrDefault(c => c.FieldName == fieldName); }
        internal GridColumn FirstVisible => _view.Order.FirstOrDefault(c => c.Visible);
        public IEnumerator<GridColumn> GetEnumerator() { return _view.Order.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
