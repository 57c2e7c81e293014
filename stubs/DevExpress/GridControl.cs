// Stands in for DevExpress.XtraGrid.GridControl and DevExpress.XtraGrid.Repository.ViewRepositoryCollection:
// a control that shows its main view's rows on a WinForms DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>Holds the data source; the main view reads the rows from it and lays them out on the inner DataGridView.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        internal readonly DataGridView Grid;
        object dataSource;
        BaseView mainView;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                BindingContext = new BindingContext(),
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window,
                EnableHeadersVisualStyles = false,
            };
            Controls.Add(Grid);
            Grid.CellFormatting += (s, e) => View?.OnCellFormatting(e);
            Grid.CellPainting += (s, e) => View?.OnCellPainting(e);
            Grid.CurrentCellChanged += (s, e) => View?.OnGridCurrentCellChanged();
            Grid.CellMouseDown += (s, e) => View?.OnGridMouseDown(e.RowIndex, e.ColumnIndex);
            Grid.DataBindingComplete += (s, e) => View?.PushToGrid();
            Grid.SizeChanged += (s, e) => { View?.LayoutColumns(); View?.PushToGrid(); };
            Grid.DoubleClick += (s, e) => mainView?.RaiseDoubleClick(e);
            Grid.DataError += (s, e) => e.ThrowException = false;
        }

        ColumnView View => mainView as ColumnView;

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; View?.OnDataSourceChanged(); }
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null) value.GridControl = this;
                View?.OnDataSourceChanged();
            }
        }

        public ViewRepositoryCollection ViewCollection { get; }
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        /// <summary>Columns are made as soon as a data source is set, so this only lays the grid out again.</summary>
        public void ForceInitialize() => View?.BuildGridColumns();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => View?.BuildGridColumns();
    }
}

namespace DevExpress.XtraGrid.Repository
{
    public class ViewRepositoryCollection
    {
        readonly GridControl owner;
        readonly List<BaseView> views = new List<BaseView>();
        internal ViewRepositoryCollection(GridControl owner) { this.owner = owner; }

        public void AddRange(BaseView[] views)
        {
            foreach (var v in views)
            {
                this.views.Add(v);
                if (v.GridControl == null) v.GridControl = owner;
            }
        }
    }
}
