// Stands in for the option, appearance, enum and event types of DevExpress.XtraGrid.Views.Base and
// DevExpress.XtraGrid.Views.Grid: settings the grid view here reads when it lays out and paints its rows.
using System;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A group of view settings; the view lays itself out again when one changes.</summary>
    public abstract class ViewOptionsPart
    {
        internal event Action Changed;
        protected void OnChanged() => Changed?.Invoke();
    }

    public class ColumnViewOptionsBehavior : ViewOptionsPart
    {
        bool editable = true, readOnly;
        public bool Editable { get => editable; set { editable = value; OnChanged(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
    }

    public class ColumnViewOptionsFind : ViewOptionsPart
    {
        public bool ShowSearchNavButtons { get; set; } = true;
    }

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

    /// <summary>Parameter type of handlers lormeza declares but never subscribes.</summary>
    public class CellValueChangedEventArgs : EventArgs { }

    /// <summary>Parameter type of handlers lormeza declares but never subscribes.</summary>
    public class RowObjectEventArgs : EventArgs { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public enum GridMultiSelectMode { RowSelect, CheckBoxRowSelect }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior { }

    public class GridOptionsCustomization : ViewOptionsPart
    {
        public bool AllowFilter { get; set; } = true;
    }

    public class GridOptionsSelection : ViewOptionsPart
    {
        bool multiSelect;
        GridMultiSelectMode mode;
        int checkWidth = 30;
        DefaultBoolean showInHeader = DefaultBoolean.Default;

        public bool MultiSelect { get => multiSelect; set { multiSelect = value; OnChanged(); } }
        public GridMultiSelectMode MultiSelectMode { get => mode; set { mode = value; OnChanged(); } }
        public int CheckBoxSelectorColumnWidth { get => checkWidth; set { checkWidth = value; OnChanged(); } }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get => showInHeader; set { showInHeader = value; OnChanged(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsView : ViewOptionsPart
    {
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, Columns.GridColumn column, object cellValue, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            Appearance = appearance;
        }
        public int RowHandle { get; }
        public Columns.GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
}
