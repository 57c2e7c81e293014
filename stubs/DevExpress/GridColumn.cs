// Stands in for DevExpress.XtraGrid.Columns.GridColumn and its collection: one field of the data source,
// shown as one column of the grid's DataGridView.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        bool visible = true;
        int width = 75;
        RepositoryItem columnEdit;
        internal DataGridViewColumn Shown;

        internal GridColumn(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
            AppearanceCell.Changed += ApplyAppearance;
            AppearanceHeader.Changed += ApplyAppearance;
        }

        internal string FieldName { get; }
        internal string Caption { get; }
        internal ColumnView View { get; set; }

        /// <summary>Only visible columns are put on the DataGridView: Mono's scrolls sideways over hidden ones.</summary>
        public bool Visible { get => visible; set { visible = value; View?.BuildGridColumns(); } }

        /// <summary>Columns share the grid's width in proportion to their widths.</summary>
        public int Width { get => width; set { width = value; View?.LayoutColumns(); } }

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; View?.BuildGridColumns(); } }

        internal DataGridViewColumn CreateShown()
        {
            DataGridViewColumn c;
            if (columnEdit is RepositoryItemComboBox combo)
            {
                var cc = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
                cc.Items.AddRange(combo.Items.Items.ToArray());
                c = cc;
            }
            else
                c = new DataGridViewTextBoxColumn();
            c.Name = FieldName;
            c.DataPropertyName = FieldName;
            c.HeaderText = Caption;
            c.MinimumWidth = 2;
            c.SortMode = DataGridViewColumnSortMode.Automatic;
            Shown = c;
            ApplyAppearance();
            return c;
        }

        void ApplyAppearance()
        {
            if (Shown == null) return;
            Apply(AppearanceCell, Shown.DefaultCellStyle);
            Apply(AppearanceHeader, Shown.HeaderCell.Style);
        }

        static void Apply(AppearanceObject a, DataGridViewCellStyle style)
        {
            if (a.Font != null) style.Font = a.Font;
            if (!a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor) style.BackColor = a.BackColor;
        }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> columns = new List<GridColumn>();
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[int index] => columns[index];

        /// <summary>The column showing the field, or null.</summary>
        public GridColumn this[string fieldName] => columns.FirstOrDefault(c => c.FieldName == fieldName);

        public void Clear()
        {
            columns.Clear();
            view.BuildGridColumns();
        }

        internal int Count => columns.Count;
        internal void Add(GridColumn column) { column.View = view; columns.Add(column); }

        public IEnumerator<GridColumn> GetEnumerator() => columns.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => columns.GetEnumerator();
    }
}
