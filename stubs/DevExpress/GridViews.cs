// Stands in for DevExpress.XtraGrid.Views.Base.BaseView / ColumnView and DevExpress.XtraGrid.Views.Grid.GridView:
// the rows of the grid's data source (a DataTable or a list), their focused and selected rows, and how the
// grid's DataGridView shows them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public event EventHandler DoubleClick;

        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// Row handles are the positions of the rows in the data source's list (for a DataTable its default view,
    /// so a sort made by clicking a column header reorders them).
    /// </summary>
    public class ColumnView : BaseView
    {
        internal const int InvalidRowHandle = int.MinValue;
        const string CheckColumnName = "\u0001select";

        IList list;
        PropertyDescriptorCollection props;
        IBindingList bound;
        int focused = InvalidRowHandle;
        readonly SortedSet<int> selected = new SortedSet<int>();
        bool syncing;

        public ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public int RowCount => list?.Count ?? 0;

        public int FocusedRowHandle { get => focused; set => SetFocused(value); }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (rowHandle < 0 || rowHandle >= RowCount) return null;
            return props?.Find(fieldName, false)?.GetValue(list[rowHandle]);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var p = props?.Find(fieldName, false);
            if (p == null || rowHandle < 0 || rowHandle >= RowCount) return;
            var row = list[rowHandle];
            p.SetValue(row, value);
            (row as IEditableObject)?.EndEdit();
            if (IsShown) GridControl.Grid.InvalidateRow(rowHandle);
        }

        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focused, fieldName);

        public void ClearSelection()
        {
            selected.Clear();
            PushToGrid();
        }

        public void SelectRow(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= RowCount) return;
            if (!MultiSelectOn) selected.Clear();
            selected.Add(rowHandle);
            PushToGrid();
        }

        /// <summary>With one row selectable at a time the selected row is the focused one.</summary>
        public int[] GetSelectedRows()
        {
            if (MultiSelectOn) return selected.ToArray();
            return focused >= 0 ? new[] { focused } : new int[0];
        }

        internal virtual bool MultiSelectOn => false;
        internal virtual bool CheckBoxSelectOn => false;
        internal virtual bool EditableOn => true;
        internal virtual int CheckBoxWidth => 30;
        internal virtual bool CheckAllInHeader => false;
        internal virtual void FormatCell(DataGridViewCellFormattingEventArgs e, GridColumn column, bool isSelected, bool isFocused) { }

        bool IsShown => GridControl != null && GridControl.MainView == this;

        void SetFocused(int handle)
        {
            int n = RowCount;
            if (handle < 0 && handle != InvalidRowHandle) return;
            if (n == 0) handle = InvalidRowHandle;
            else if (handle >= n) handle = n - 1;
            int prev = focused;
            focused = handle;
            if (!CheckBoxSelectOn && handle >= 0)
            {
                selected.Clear();
                selected.Add(handle);
            }
            PushToGrid();
            if (prev != handle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
        }

        /// <summary>A new data source: columns are made from its fields when the view has none, and the first row gets the focus.</summary>
        internal void OnDataSourceChanged()
        {
            if (bound != null) bound.ListChanged -= OnListChanged;
            object source = IsShown ? GridControl.DataSource : null;
            list = source == null ? null : ListBindingHelper.GetList(source) as IList;
            props = source == null ? null : ListBindingHelper.GetListItemProperties(source);
            bound = list as IBindingList;
            if (bound != null) bound.ListChanged += OnListChanged;
            if (Columns.Count == 0 && props != null)
                foreach (PropertyDescriptor p in props)
                    Columns.Add(new GridColumn(p.Name, p.DisplayName));
            selected.Clear();
            int prev = focused;
            focused = InvalidRowHandle;
            BuildGridColumns();
            if (RowCount > 0) SetFocused(0);
            else if (prev != InvalidRowHandle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, InvalidRowHandle));
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            int n = RowCount;
            selected.RemoveWhere(i => i >= n);
            if (focused == InvalidRowHandle && n > 0) SetFocused(0);
            else if (focused >= n) SetFocused(n > 0 ? n - 1 : InvalidRowHandle);
        }

        /// <summary>Lays the columns out on the DataGridView again (after a new source, column or option).</summary>
        internal void BuildGridColumns()
        {
            if (!IsShown) return;
            var g = GridControl.Grid;
            object source = GridControl.DataSource;
            syncing = true;
            try
            {
                g.Columns.Clear();
                if (CheckBoxSelectOn)
                    g.Columns.Add(new DataGridViewCheckBoxColumn
                    {
                        Name = CheckColumnName,
                        HeaderText = "",
                        ReadOnly = true,
                        AutoSizeMode = DataGridViewAutoSizeColumnMode.None,
                        Width = CheckBoxWidth,
                        SortMode = DataGridViewColumnSortMode.NotSortable,
                    });
                foreach (GridColumn c in Columns) g.Columns.Add(c.CreateShown());
                g.ReadOnly = !EditableOn;
                g.MultiSelect = MultiSelectOn;
                if (!ReferenceEquals(g.DataSource, source)) g.DataSource = source;
            }
            finally { syncing = false; }
            PushToGrid();
        }

        /// <summary>Shows the focused and selected rows on the DataGridView.</summary>
        internal void PushToGrid()
        {
            if (!IsShown) return;
            var g = GridControl.Grid;
            if (g.Rows.Count != RowCount) return;
            syncing = true;
            try
            {
                var column = g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible && c.Name != CheckColumnName);
                if (focused >= 0 && column != null) g.CurrentCell = g.Rows[focused].Cells[column.Index];
                else if (focused < 0) g.CurrentCell = null;
                var shown = new HashSet<int>(GetSelectedRows());
                foreach (DataGridViewRow row in g.Rows) row.Selected = shown.Contains(row.Index);
            }
            finally { syncing = false; }
            g.Invalidate();
        }

        bool UserChange => !syncing && IsShown && GridControl.Grid.ContainsFocus;

        internal void OnGridCurrentCellChanged()
        {
            if (!UserChange) return;
            int row = GridControl.Grid.CurrentCellAddress.Y;
            if (row < 0 || row == focused) return;
            int prev = focused;
            focused = row;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, row));
        }

        internal void OnGridSelectionChanged()
        {
            if (!UserChange) return;
            if (CheckBoxSelectOn) { PushToGrid(); return; }
            selected.Clear();
            foreach (DataGridViewRow row in GridControl.Grid.SelectedRows) selected.Add(row.Index);
        }

        /// <summary>A click on the check box column ticks or unticks a row; on its header, every row.</summary>
        internal void OnGridCellClick(int row, int column)
        {
            var g = GridControl.Grid;
            if (!CheckBoxSelectOn || column < 0 || g.Columns[column].Name != CheckColumnName) return;
            if (row >= 0)
            {
                if (!selected.Remove(row)) selected.Add(row);
            }
            else if (CheckAllInHeader)
            {
                if (selected.Count == RowCount) selected.Clear();
                else for (int i = 0; i < RowCount; i++) selected.Add(i);
            }
            PushToGrid();
        }

        internal void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var g = GridControl.Grid;
            bool isSelected = MultiSelectOn ? selected.Contains(e.RowIndex) : e.RowIndex == focused;
            if (g.Columns[e.ColumnIndex].Name == CheckColumnName)
            {
                e.Value = isSelected;
                e.FormattingApplied = true;
                return;
            }
            var column = Columns[g.Columns[e.ColumnIndex].DataPropertyName];
            if (column != null) FormatCell(e, column, isSelected, e.RowIndex == focused);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public class GridView : ColumnView
    {
        int rowHeight = -1;

        public GridView()
        {
            OptionsBehavior.Changed += BuildGridColumns;
            OptionsSelection.Changed += BuildGridColumns;
        }

        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public int DetailHeight { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public event RowCellStyleEventHandler RowCellStyle;

        /// <summary>Height of every row in pixels; -1 leaves it to the font.</summary>
        public int RowHeight
        {
            get => rowHeight;
            set
            {
                rowHeight = value;
                if (GridControl == null || value < 1) return;
                GridControl.Grid.RowTemplate.Height = value;
                foreach (DataGridViewRow row in GridControl.Grid.Rows) row.Height = value;
            }
        }

        /// <summary>The rows here are never grouped, so every row is already shown.</summary>
        public void ExpandAllGroups() { }

        internal override bool MultiSelectOn => OptionsSelection.MultiSelect;
        internal override bool CheckBoxSelectOn => MultiSelectOn && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
        internal override bool EditableOn => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        internal override int CheckBoxWidth => OptionsSelection.CheckBoxSelectorColumnWidth;
        internal override bool CheckAllInHeader => OptionsSelection.ShowCheckBoxSelectorInColumnHeader != DefaultBoolean.False;

        internal override void FormatCell(DataGridViewCellFormattingEventArgs e, GridColumn column, bool isSelected, bool isFocused)
        {
            var grid = GridControl.Grid;
            var rowLook = isFocused ? Appearance.FocusedRow : grid.ContainsFocus ? Appearance.SelectedRow : Appearance.HideSelectionRow;
            if (rowLook.Options.UseBackColor) e.CellStyle.SelectionBackColor = rowLook.BackColor;
            e.CellStyle.SelectionForeColor = rowLook.ForeColor.IsEmpty ? e.CellStyle.ForeColor : rowLook.ForeColor;
            if (RowCellStyle == null) return;
            var look = new AppearanceObject();
            RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, column, e.Value, look));
            if (look.Font != null) e.CellStyle.Font = look.Font;
            if (!look.ForeColor.IsEmpty) e.CellStyle.ForeColor = look.ForeColor;
            if (look.Options.UseBackColor) e.CellStyle.BackColor = look.BackColor;
        }
    }
}
