// Stand-in for DevExpress XtraGrid's columns (GridColumn, its collection, options and sort
// info): a column shows a FieldName path of each row; grouping and sorting go to its view.
using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class GridColumn
    {
        string m_csCaption, m_csField = "";
        int m_nVisibleIndex = -1, m_nWidth = 75;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
            DisplayFormat = new FormatInfo();
        }

        public GridView View { get; internal set; }
        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public string Caption { get { return m_csCaption ?? m_csField; } set { m_csCaption = value; Changed(); } }
        public string FieldName { get { return m_csField; } set { m_csField = value ?? ""; Changed(); } }
        public int Width { get { return m_nWidth; } set { m_nWidth = value; Changed(); } }
        public int VisibleIndex { get { return m_nVisibleIndex; } set { m_nVisibleIndex = value < 0 ? -1 : value; Changed(); } }

        public bool Visible
        {
            get { return m_nVisibleIndex >= 0; }
            set { if (value != Visible) VisibleIndex = value ? int.MaxValue / 2 : -1; }
        }

        /// <summary>The column's place among the view's grouping columns, -1 when not grouped.</summary>
        public int GroupIndex
        {
            get { return View == null ? -1 : View.GetGroupIndex(this); }
            set { if (View != null) View.SetGroupIndex(this, value); }
        }

        void Changed() { if (View != null) View.OnLayoutChanged(); }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView m_cView;
        internal GridColumnCollection(GridView cView) { m_cView = cView; }
        public void AddRange(GridColumn[] aColumns) { foreach (GridColumn c in aColumns) Add(c); }
        protected override void InsertItem(int i, GridColumn c) { c.View = m_cView; base.InsertItem(i, c); m_cView.OnLayoutChanged(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    /// <summary>The sort columns in order; the first GroupCount of them group the rows.</summary>
    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        readonly GridView m_cView;
        internal GridColumnSortInfoCollection(GridView cView) { m_cView = cView; }
        public void AddRange(GridColumnSortInfo[] aInfo) { foreach (GridColumnSortInfo s in aInfo) Add(s); }
        protected override void InsertItem(int i, GridColumnSortInfo s) { base.InsertItem(i, s); m_cView.OnDataChanged(); }
        protected override void RemoveItem(int i) { base.RemoveItem(i); m_cView.OnDataChanged(); }
    }
}
