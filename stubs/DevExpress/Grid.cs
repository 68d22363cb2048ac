// Stand-in for DevExpress (not the vendor's code): GridControl and its GridView, built on a
// DataGridView. Only members the project calls. The view reads rows straight from the bound
// data source (a list, a DataTable...), in its order, so it works whether or not the grid is shown.
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A column of a view, named by the data source's field (property) it shows.</summary>
    public class GridColumn
    {
        internal GridColumn(string fieldName) { FieldName = fieldName; }

        public string FieldName { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Columns;

    public class GridColumnCollection
    {
        /// <summary>The column of a field: the grid's columns follow the data source.</summary>
        public GridColumn this[string fieldName] => new GridColumn(fieldName);
    }

    public class GridView : Component, ISupportInitialize
    {
        GridControl grid;

        public GridControl GridControl
        {
            get => grid;
            set
            {
                grid = value;
                if (grid != null && grid.MainView != this) grid.MainView = this;
            }
        }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();

        IList Rows => grid?.DataSource == null ? null : ListBindingHelper.GetList(grid.DataSource, grid.DataMember) as IList;

        public int RowCount => Rows?.Count ?? 0;

        /// <summary>The row with the grid's current cell, or -1 when there is none.</summary>
        public int FocusedRowHandle
        {
            get => grid?.CurrentCell == null || RowCount == 0 ? -1 : grid.CurrentCell.RowIndex;
            set
            {
                if (grid == null || value < 0 || value >= grid.Rows.Count) return;
                int column = grid.CurrentCell?.ColumnIndex ?? FirstVisibleColumn();
                if (column >= 0) grid.CurrentCell = grid.Rows[value].Cells[column];
            }
        }

        int FirstVisibleColumn()
        {
            foreach (DataGridViewColumn c in grid.Columns) if (c.Visible) return c.Index;
            return -1;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            IList rows = Rows;
            if (rows == null || column == null || rowHandle < 0 || rowHandle >= rows.Count) return null;
            object row = rows[rowHandle];
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(column.FieldName, true);
            return property?.GetValue(row);
        }

        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraGrid
{
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>A read-only grid showing DataSource (a DataGridView); MainView reads its rows.</summary>
    public class GridControl : DataGridView
    {
        GridView view;

        public GridControl()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            ReadOnly = true;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            // Rows stay in the data source's order, which is the order the view reads them in.
            ColumnAdded += (s, e) => e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        public GridView MainView
        {
            get => view;
            set
            {
                view = value;
                if (view != null && view.GridControl != this) view.GridControl = this;
            }
        }
    }
}
