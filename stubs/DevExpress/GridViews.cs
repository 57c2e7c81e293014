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
        object focusedItem;
        readonly SortedSet<int> selected = new SortedSet<int>();
        int anchor = -1;
        bool syncing, checkBoxShown;

        public ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public int RowCount => list?.Count ?? 0;

        /// <summary>The row's position in the data source itself (a DataTable's Rows), whatever the grid's sort.</summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= RowCount) return InvalidRowHandle;
            var row = list[rowHandle] as System.Data.DataRowView;
            return row != null ? row.Row.Table.Rows.IndexOf(row.Row) : rowHandle;
        }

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
        internal virtual int RowHeightOn => -1;
        internal virtual bool CheckAllInHeader => false;
        internal virtual void FormatCell(DataGridViewCellFormattingEventArgs e, GridColumn column, bool isFocused) { }

        bool IsShown => GridControl != null && GridControl.MainView == this;

        void SetFocused(int handle)
        {
            int n = RowCount;
            if (handle < 0 && handle != InvalidRowHandle) return;
            if (n == 0) handle = InvalidRowHandle;
            else if (handle >= n) handle = n - 1;
            int prev = focused;
            focused = handle;
            focusedItem = handle >= 0 ? list[handle] : null;
            if (MultiSelectOn && !CheckBoxSelectOn && handle >= 0)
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
            focusedItem = null;
            BuildGridColumns();
            if (RowCount > 0) SetFocused(0);
            else if (prev != InvalidRowHandle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, InvalidRowHandle));
        }

        /// <summary>Rows added or removed keep a row focused; after a sort the focused data row keeps the focus.</summary>
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            int n = RowCount;
            int moved = e.ListChangedType == ListChangedType.Reset && focusedItem != null ? list.IndexOf(focusedItem) : -1;
            if (moved >= 0 && moved != focused) { SetFocused(moved); return; }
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
            // Check boxes start unticked: rows selected before they were switched on are not kept.
            if (CheckBoxSelectOn && !checkBoxShown) selected.Clear();
            checkBoxShown = CheckBoxSelectOn;
            syncing = true;
            try
            {
                g.Columns.Clear();
                if (CheckBoxSelectOn)
                    g.Columns.Add(new DataGridViewTextBoxColumn
                    {
                        Name = CheckColumnName,
                        HeaderText = "",
                        ReadOnly = true,
                        AutoSizeMode = DataGridViewAutoSizeColumnMode.None,
                        Width = CheckBoxWidth,
                        SortMode = DataGridViewColumnSortMode.NotSortable,
                    });
                foreach (GridColumn c in Columns)
                {
                    c.Shown = null;
                    if (c.Visible) g.Columns.Add(c.CreateShown());
                }
                if (RowHeightOn > 0 && g.RowTemplate.Height != RowHeightOn)
                {
                    g.RowTemplate.Height = RowHeightOn;
                    foreach (DataGridViewRow row in g.Rows) row.Height = RowHeightOn;
                }
                g.ReadOnly = !EditableOn;
                g.MultiSelect = MultiSelectOn;
                if (!ReferenceEquals(g.DataSource, source)) g.DataSource = source;
            }
            finally { syncing = false; }
            LayoutColumns();
            PushToGrid();
        }

        /// <summary>
        /// The visible columns share the grid's width in proportion to their Width. Their sum stays inside the
        /// grid, since Mono's DataGridView scrolls sideways to a column it does not show whole.
        /// </summary>
        internal void LayoutColumns()
        {
            if (!IsShown) return;
            var g = GridControl.Grid;
            var shown = Columns.Where(c => c.Shown != null).ToList();
            int space = g.ClientSize.Width - 4 - (CheckBoxSelectOn ? CheckBoxWidth : 0);
            if (g.ColumnHeadersHeight + RowCount * g.RowTemplate.Height > g.ClientSize.Height) space -= SystemInformation.VerticalScrollBarWidth;
            double total = shown.Sum(c => Math.Max(c.Width, 1));
            if (space <= 0 || total <= 0) return;
            foreach (var c in shown) c.Shown.Width = Math.Max(c.Shown.MinimumWidth, (int)(space * Math.Max(c.Width, 1) / total));
        }

        /// <summary>
        /// Moves the DataGridView to the focused row. Selected rows are painted by this view (OnCellFormatting),
        /// since the DataGridView resets its own selection whenever it rebinds.
        /// </summary>
        internal void PushToGrid()
        {
            if (!IsShown) return;
            var g = GridControl.Grid;
            if (g.Rows.Count != RowCount) return;
            syncing = true;
            try
            {
                // Mono's DataGridView cannot scroll to a row while it shows none (no size yet): the grid pushes again when sized.
                if (focused >= 0 && g.DataSource != null && g.DisplayedRowCount(false) > 0)
                    ((CurrencyManager)g.BindingContext[g.DataSource]).Position = focused;
            }
            finally { syncing = false; }
            g.Invalidate();
        }

        /// <summary>The user moved to another row with the keyboard or the mouse.</summary>
        internal void OnGridCurrentCellChanged()
        {
            var g = GridControl.Grid;
            if (syncing || !g.ContainsFocus) return;
            int row = g.CurrentCellAddress.Y;
            if (row < 0 || row == focused) return;
            int prev = focused;
            focused = row;
            focusedItem = list[row];
            if (MultiSelectOn && !CheckBoxSelectOn && (Control.ModifierKeys & (Keys.Control | Keys.Shift)) == 0)
            {
                selected.Clear();
                selected.Add(row);
            }
            g.Invalidate();
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, row));
        }

        /// <summary>
        /// A click on a row: with several rows selectable Ctrl adds or removes it and Shift adds the rows up to it;
        /// on the check box column it ticks or unticks the row, on that column's header every row.
        /// </summary>
        internal void OnGridMouseDown(int row, int column)
        {
            var g = GridControl.Grid;
            bool onCheck = CheckBoxSelectOn && column >= 0 && g.Columns[column].Name == CheckColumnName;
            var keys = Control.ModifierKeys;
            if (row < 0)
            {
                if (!onCheck || !CheckAllInHeader) return;
                if (selected.Count == RowCount) selected.Clear();
                else for (int i = 0; i < RowCount; i++) selected.Add(i);
            }
            else if (onCheck)
            {
                if (!selected.Remove(row)) selected.Add(row);
            }
            else if (CheckBoxSelectOn) return;
            else if (MultiSelectOn && (keys & Keys.Control) != 0)
            {
                if (!selected.Remove(row)) selected.Add(row);
            }
            else if (MultiSelectOn && (keys & Keys.Shift) != 0 && anchor >= 0)
            {
                for (int i = Math.Min(anchor, row); i <= Math.Max(anchor, row) && i < RowCount; i++) selected.Add(i);
            }
            else
            {
                selected.Clear();
                selected.Add(row);
            }
            if (row >= 0 && (keys & Keys.Shift) == 0) anchor = row;
            g.Invalidate();
        }

        internal void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= RowCount) return;
            var g = GridControl.Grid;
            bool isSelected = e.RowIndex == focused || MultiSelectOn && selected.Contains(e.RowIndex);
            var column = Columns[g.Columns[e.ColumnIndex].DataPropertyName];
            FormatCell(e, column, e.RowIndex == focused);
            if (isSelected) e.CellStyle.BackColor = e.CellStyle.SelectionBackColor;
            else e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
            if (isSelected) e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor;
            else e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
        }

        /// <summary>Draws the check box column: ticked for the selected rows.</summary>
        internal void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            var g = GridControl.Grid;
            if (e.ColumnIndex < 0 || g.Columns[e.ColumnIndex].Name != CheckColumnName) return;
            bool ticked = e.RowIndex >= 0 ? selected.Contains(e.RowIndex) : RowCount > 0 && selected.Count == RowCount;
            if (e.RowIndex < 0 && !CheckAllInHeader) return;
            e.PaintBackground(e.ClipBounds, false);
            var box = new System.Drawing.Rectangle(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13);
            ControlPaint.DrawCheckBox(e.Graphics, box, ticked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
            e.Handled = true;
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
            set { rowHeight = value; BuildGridColumns(); }
        }

        /// <summary>The rows here are never grouped, so every row is already shown.</summary>
        public void ExpandAllGroups() { }

        internal override bool MultiSelectOn => OptionsSelection.MultiSelect;
        internal override bool CheckBoxSelectOn => MultiSelectOn && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
        internal override bool EditableOn => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        internal override int CheckBoxWidth => OptionsSelection.CheckBoxSelectorColumnWidth;
        internal override int RowHeightOn => rowHeight;
        internal override bool CheckAllInHeader => OptionsSelection.ShowCheckBoxSelectorInColumnHeader != DefaultBoolean.False;

        internal override void FormatCell(DataGridViewCellFormattingEventArgs e, GridColumn column, bool isFocused)
        {
            var grid = GridControl.Grid;
            var rowLook = isFocused ? Appearance.FocusedRow : grid.ContainsFocus ? Appearance.SelectedRow : Appearance.HideSelectionRow;
            if (rowLook.Options.UseBackColor) e.CellStyle.SelectionBackColor = rowLook.BackColor;
            e.CellStyle.SelectionForeColor = rowLook.ForeColor.IsEmpty ? e.CellStyle.ForeColor : rowLook.ForeColor;
            if (RowCellStyle == null || column == null) return;
            var look = new AppearanceObject();
            RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, column, e.Value, look));
            if (look.Font != null) e.CellStyle.Font = look.Font;
            if (!look.ForeColor.IsEmpty) e.CellStyle.ForeColor = look.ForeColor;
            if (look.Options.UseBackColor) e.CellStyle.BackColor = look.BackColor;
        }
    }
}
