// Stand-in for DevExpress XtraGrid's GridView: the rows of the grid's data source (sorted and
// grouped by SortInfo / GroupCount / GroupIndex, group rows with negative handles), columns by
// FieldName path, focus and selection, and in-place editing of a cell with a text box.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewAppearances
    {
        internal GridViewAppearances(EventHandler changed)
        {
            AppearanceObject[] a = new AppearanceObject[10];
            for (int i = 0; i < a.Length; i++) { a[i] = new AppearanceObject(); a[i].Changed += changed; }
            FixedLine = a[0]; FocusedRow = a[1]; GroupPanel = a[2]; GroupRow = a[3]; HeaderPanel = a[4];
            HideSelectionRow = a[5]; HorzLine = a[6]; Row = a[7]; SelectedRow = a[8]; VertLine = a[9];
        }

        public AppearanceObject FixedLine { get; private set; }
        public AppearanceObject FocusedRow { get; private set; }
        public AppearanceObject GroupPanel { get; private set; }
        public AppearanceObject GroupRow { get; private set; }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject HideSelectionRow { get; private set; }
        public AppearanceObject HorzLine { get; private set; }
        public AppearanceObject Row { get; private set; }
        public AppearanceObject SelectedRow { get; private set; }
        public AppearanceObject VertLine { get; private set; }
    }

    public class GridOptionsBehavior { public bool Editable { get; set; } = true; }
    public class GridOptionsView { public bool ShowGroupPanel { get; set; } = true; }
    /// <summary>
    /// EnableMasterViewMode is never read in this stub, and the view has no detail views. In
    /// DevExpress, a master view whose data has relations shows expandable detail views.
    /// </summary>
    public class GridOptionsDetail { public bool EnableMasterViewMode { get; set; } = true; }

    public class GridView : BaseView
    {
        internal class GroupRow
        {
            public GridColumn Column;
            public object Value;
            public int Level;
            public string Key;
            public bool Expanded;
            public readonly List<int> Children = new List<int>();
        }

        IList m_cList;
        IBindingList m_cBound;
        readonly List<object> m_aRows = new List<object>();
        readonly List<GroupRow> m_aGroups = new List<GroupRow>();
        readonly List<int> m_aTop = new List<int>();
        readonly List<int> m_aVisible = new List<int>();
        readonly HashSet<string> m_cExpanded = new HashSet<string>();
        readonly HashSet<int> m_cSel = new HashSet<int>();
        int m_nFocused = GridControl.InvalidRowHandle, m_nGroupCount;
        TextBox m_cEditor;
        GridColumn m_cEditCol;
        int m_nEditRow;
        string m_csEditText;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            Appearance = new GridViewAppearances(delegate { OnLayoutChanged(); });
            OptionsBehavior = new GridOptionsBehavior();
            OptionsView = new GridOptionsView();
            OptionsDetail = new GridOptionsDetail();
        }

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }

        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;

        public int GroupCount
        {
            get { return Math.Min(m_nGroupCount, SortInfo.Count); }
            set { m_nGroupCount = Math.Max(0, value); OnDataChanged(); }
        }

        /// <summary>Visible rows: group rows (collapsed ones hide their rows) and data rows.</summary>
        public int RowCount { get { return m_aVisible.Count; } }
        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public int FocusedRowHandle
        {
            get { return m_nFocused; }
            set
            {
                CloseEditor(true);
                m_nFocused = value;
                m_cSel.Clear();
                if (m_aVisible.Contains(value)) { m_cSel.Add(value); MakeVisible(value); }
                OnLayoutChanged();
            }
        }

        public object GetRow(int rowHandle) { return rowHandle >= 0 && rowHandle < m_aRows.Count ? m_aRows[rowHandle] : null; }
        public bool IsGroupRow(int rowHandle) { return rowHandle < 0 && -rowHandle <= m_aGroups.Count; }
        public int GetChildRowCount(int rowHandle) { return IsGroupRow(rowHandle) ? Group(rowHandle).Children.Count : 0; }

        public int GetChildRowHandle(int rowHandle, int childIndex)
        {
            if (childIndex < 0 || childIndex >= GetChildRowCount(rowHandle)) return GridControl.InvalidRowHandle;
            return Group(rowHandle).Children[childIndex];
        }

        /// <summary>The selected visible rows, in the order they are shown.</summary>
        public int[] GetSelectedRows() { return m_aVisible.Where(m_cSel.Contains).ToArray(); }
        /// <summary>
        /// This stub has no multiple-selection option, so SelectAll always selects every visible
        /// row. In DevExpress, SelectAll does nothing unless multiple selection is enabled.
        /// </summary>
        public void SelectAll() { m_cSel.UnionWith(m_aVisible); OnLayoutChanged(); }
        public void ClearSelection() { m_cSel.Clear(); OnLayoutChanged(); }

        public void ExpandAllGroups()
        {
            foreach (GroupRow g in m_aGroups) { g.Expanded = true; m_cExpanded.Add(g.Key); }
            Flatten();
        }

        /// <summary>Writes the value into the row's field inside the row's BeginEdit/EndEdit and
        /// raises CellValueChanged; a value the field cannot take leaves the row unchanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null) return;
            IEditableObject ed = row as IEditableObject;
            if (ed != null) ed.BeginEdit();
            try { FieldAccess.SetValue(m_cList, row, column.FieldName, value); }
            catch (Exception) { if (ed != null) ed.CancelEdit(); return; }
            if (CellValueChanged != null)
                CellValueChanged(this, new CellValueChangedEventArgs(rowHandle, column, FieldAccess.GetValue(m_cList, row, column.FieldName)));
            if (ed != null) ed.EndEdit();
            OnLayoutChanged();
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            GridHitInfo hi = new GridHitInfo();
            if (GridControl == null) return hi;
            Rectangle r = GridControl.ViewRect;
            int y = pt.Y - r.Top - HeaderHeight;
            int i = y < 0 ? -1 : GridControl.TopRow + y / RowHeight;
            if (i < 0 || i >= m_aVisible.Count || !r.Contains(pt)) return hi;
            hi.RowHandle = m_aVisible[i];
            if (IsGroupRow(hi.RowHandle))
            {
                int x = r.Left + Group(hi.RowHandle).Level * Indent;
                hi.InGroupButton = pt.X >= x && pt.X < x + Indent;
                return hi;
            }
            List<GridColumn> cols = GetVisibleColumns();
            int[] edges = GetColumnEdges(r, cols);
            for (int c = 0; c < cols.Count; c++)
                if (pt.X >= edges[c] && pt.X < edges[c + 1]) hi.Column = cols[c];
            return hi;
        }

        // ---- grouping ------------------------------------------------------------------

        internal int GetGroupIndex(GridColumn col)
        {
            for (int i = 0; i < GroupCount; i++)
                if (SortInfo[i].Column == col) return i;
            return -1;
        }

        internal void SetGroupIndex(GridColumn col, int nIndex)
        {
            int n = GroupCount;
            for (int i = 0; i < SortInfo.Count; i++)
            {
                if (SortInfo[i].Column != col) continue;
                if (i < n) n--;
                m_nGroupCount = n;
                SortInfo.RemoveAt(i);
                break;
            }
            m_nGroupCount = n;
            if (nIndex < 0) { OnDataChanged(); return; }
            m_nGroupCount = n + 1;
            SortInfo.Insert(Math.Min(nIndex, n), new GridColumnSortInfo(col, ColumnSortOrder.Ascending));
        }

        // ---- rows ----------------------------------------------------------------------

        internal override void OnDataChanged()
        {
            if (IsLoading || GridControl == null) return;
            CloseEditor(false);
            object ds = GridControl.DataSource;
            IList list = ds is IListSource ? ((IListSource)ds).GetList() : ds as IList;
            object cFocused = GetRow(m_nFocused);
            int nFocused = Math.Max(0, m_aVisible.IndexOf(m_nFocused));
            if (list != m_cList)
            {
                if (m_cBound != null) m_cBound.ListChanged -= OnListChanged;
                m_cBound = list as IBindingList;
                if (m_cBound != null) m_cBound.ListChanged += OnListChanged;
                m_cList = list;
                m_cExpanded.Clear();
                cFocused = null;
                nFocused = 0;
            }
            m_aRows.Clear();
            m_aGroups.Clear();
            m_aTop.Clear();
            if (m_cList != null)
                foreach (object o in m_cList) m_aRows.Add(o);
            Sort();
            Build(0, 0, m_aRows.Count, m_aTop, "");
            Flatten();
            int h = cFocused != null ? m_aRows.IndexOf(cFocused) : -1;
            if (h < 0 || !m_aVisible.Contains(h))
                h = m_aVisible.Count == 0 ? GridControl.InvalidRowHandle : m_aVisible[Math.Min(nFocused, m_aVisible.Count - 1)];
            FocusedRowHandle = h;
        }

        void OnListChanged(object sender, ListChangedEventArgs e) { OnDataChanged(); }

        void Sort()
        {
            int nKeys = SortInfo.Count;
            if (nKeys == 0 || m_aRows.Count < 2) return;
            object[][] aVal = new object[m_aRows.Count][];
            int[] aIdx = new int[m_aRows.Count];
            for (int i = 0; i < aVal.Length; i++)
            {
                aIdx[i] = i;
                aVal[i] = new object[nKeys];
                for (int k = 0; k < nKeys; k++) aVal[i][k] = Value(m_aRows[i], SortInfo[k].Column);
            }
            Array.Sort(aIdx, delegate (int a, int b)
            {
                for (int k = 0; k < nKeys; k++)
                {
                    int c = Compare(aVal[a][k], aVal[b][k]);
                    if (c != 0) return SortInfo[k].SortOrder == ColumnSortOrder.Descending ? -c : c;
                }
                return a.CompareTo(b);
            });
            object[] aRows = m_aRows.ToArray();
            for (int i = 0; i < aIdx.Length; i++) m_aRows[i] = aRows[aIdx[i]];
        }

        void Build(int nLevel, int nFrom, int nTo, List<int> aOut, string csKey)
        {
            if (nLevel >= GroupCount)
            {
                for (int i = nFrom; i < nTo; i++) aOut.Add(i);
                return;
            }
            GridColumn col = SortInfo[nLevel].Column;
            for (int i = nFrom; i < nTo;)
            {
                GroupRow g = new GroupRow();
                g.Column = col;
                g.Value = Value(m_aRows[i], col);
                g.Level = nLevel;
                g.Key = csKey + "\n" + g.Value;
                g.Expanded = m_cExpanded.Contains(g.Key);
                m_aGroups.Add(g);
                aOut.Add(-m_aGroups.Count);
                int j = i + 1;
                while (j < nTo && Compare(Value(m_aRows[j], col), g.Value) == 0) j++;
                Build(nLevel + 1, i, j, g.Children, g.Key);
                i = j;
            }
        }

        void Flatten()
        {
            m_aVisible.Clear();
            AddVisible(m_aTop);
            m_cSel.IntersectWith(m_aVisible);
            if (GridControl != null) GridControl.UpdateScroll();
            OnLayoutChanged();
        }

        void AddVisible(List<int> aHandles)
        {
            foreach (int h in aHandles)
            {
                m_aVisible.Add(h);
                if (h < 0 && Group(h).Expanded) AddVisible(Group(h).Children);
            }
        }

        internal void ToggleGroup(int h)
        {
            if (!IsGroupRow(h)) return;
            GroupRow g = Group(h);
            g.Expanded = !g.Expanded;
            if (g.Expanded) m_cExpanded.Add(g.Key); else m_cExpanded.Remove(g.Key);
            Flatten();
        }

        static int Compare(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a is string || b is string) return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
            if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        object Value(object row, GridColumn col) { return FieldAccess.GetValue(m_cList, row, col.FieldName); }
        internal GroupRow Group(int h) { return m_aGroups[-h - 1]; }

        // ---- layout, shared with the painter -------------------------------------------

        internal const int Indent = 16;
        internal List<int> VisibleRows { get { return m_aVisible; } }
        internal bool IsSelected(int h) { return m_cSel.Contains(h); }
        internal Font RowFont { get { return Appearance.Row.Options.UseFont || GridControl == null ? Appearance.Row.Font : GridControl.Font; } }
        internal Font HeaderFont { get { return Appearance.HeaderPanel.Options.UseFont || GridControl == null ? Appearance.HeaderPanel.Font : GridControl.Font; } }
        internal int RowHeight { get { return RowFont.Height + 6; } }
        internal int HeaderHeight { get { return HeaderFont.Height + 8; } }

        internal List<GridColumn> GetVisibleColumns()
        {
            return Columns.Where(c => c.Visible && GetGroupIndex(c) < 0).OrderBy(c => c.VisibleIndex).ToList();
        }

        /// <summary>Left edges of the columns and the right edge of the last, the columns
        /// stretched to fill the width beside the group indent.</summary>
        internal int[] GetColumnEdges(Rectangle r, List<GridColumn> cols)
        {
            int[] edges = new int[cols.Count + 1];
            int x0 = r.Left + GroupCount * Indent, total = Math.Max(1, cols.Sum(c => Math.Max(1, c.Width))), sum = 0;
            edges[0] = x0;
            for (int c = 0; c < cols.Count; c++)
            {
                sum += Math.Max(1, cols[c].Width);
                edges[c + 1] = x0 + (int)((long)(r.Right - x0) * sum / total);
            }
            return edges;
        }

        internal string GetRowCellDisplayText(int h, GridColumn col)
        {
            if (IsGroupRow(h))
            {
                GroupRow g = Group(h);
                return g.Column.Caption + ": " + g.Column.DisplayFormat.GetDisplayText(g.Value);
            }
            return col.DisplayFormat.GetDisplayText(Value(GetRow(h), col));
        }

        internal void DrawEmpty(Graphics g, Rectangle r)
        {
            if (CustomDrawEmptyForeground != null) CustomDrawEmptyForeground(this, new CustomDrawEventArgs(g, r));
        }

        void MakeVisible(int h)
        {
            if (GridControl == null) return;
            int i = m_aVisible.IndexOf(h), nPage = GridControl.PageRows;
            if (i < GridControl.TopRow) GridControl.TopRow = i;
            else if (i >= GridControl.TopRow + nPage) GridControl.TopRow = i - nPage + 1;
        }

        // ---- mouse, keys and the editor ------------------------------------------------

        internal void OnMouseDown(MouseEventArgs e)
        {
            GridHitInfo hi = CalcHitInfo(e.Location);
            if (!hi.InRow) return;
            FocusedRowHandle = hi.RowHandle;
            if (hi.InGroupButton) ToggleGroup(hi.RowHandle);
            else if (e.Button == MouseButtons.Left && hi.Column != null) ShowEditor(hi.RowHandle, hi.Column);
        }

        internal void OnDoubleClick(EventArgs e)
        {
            if (IsGroupRow(m_nFocused)) ToggleGroup(m_nFocused);
            RaiseDoubleClick(e);
        }

        internal void OnKeyDown(KeyEventArgs e)
        {
            int i = m_aVisible.IndexOf(m_nFocused);
            if (e.KeyCode == Keys.Up && i > 0) FocusedRowHandle = m_aVisible[i - 1];
            else if (e.KeyCode == Keys.Down && i >= 0 && i < m_aVisible.Count - 1) FocusedRowHandle = m_aVisible[i + 1];
            else if (e.KeyCode == Keys.Enter) ToggleGroup(m_nFocused);
        }

        void ShowEditor(int h, GridColumn col)
        {
            if (!OptionsBehavior.Editable || !col.OptionsColumn.AllowEdit || GetRow(h) == null) return;
            Rectangle r = GridControl.ViewRect;
            List<GridColumn> cols = GetVisibleColumns();
            int[] edges = GetColumnEdges(r, cols);
            int c = cols.IndexOf(col);
            int y = r.Top + HeaderHeight + (m_aVisible.IndexOf(h) - GridControl.TopRow) * RowHeight;
            if (m_cEditor == null)
            {
                m_cEditor = new TextBox();
                m_cEditor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                m_cEditor.KeyDown += OnEditorKeyDown;
                m_cEditor.LostFocus += delegate { CloseEditor(true); };
                GridControl.Controls.Add(m_cEditor);
            }
            object v = Value(GetRow(h), col);
            m_csEditText = Convert.ToString(v, CultureInfo.CurrentCulture) ?? "";
            m_nEditRow = h;
            m_cEditCol = col;
            m_cEditor.Font = RowFont;
            m_cEditor.Bounds = new Rectangle(edges[c], y, edges[c + 1] - edges[c], RowHeight);
            m_cEditor.Text = m_csEditText;
            m_cEditor.Visible = true;
            m_cEditor.BringToFront();
            m_cEditor.Focus();
            m_cEditor.SelectAll();
        }

        void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter && e.KeyCode != Keys.Escape) return;
            e.Handled = true;
            CloseEditor(e.KeyCode == Keys.Enter);
            GridControl.Focus();
        }

        internal void CloseEditor(bool bCommit)
        {
            GridColumn col = m_cEditCol;
            if (col == null) return;
            m_cEditCol = null;
            m_cEditor.Visible = false;
            if (bCommit && m_cEditor.Text != m_csEditText) SetRowCellValue(m_nEditRow, col, m_cEditor.Text);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>What lies at a point of a grid view.</summary>
    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow { get { return RowHandle != GridControl.InvalidRowHandle; } }
        internal bool InGroupButton;
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>A layout (card) view, shown here as the rows of a grid view.</summary>
    public class LayoutView : DevExpress.XtraGrid.Views.Grid.GridView { }
}
