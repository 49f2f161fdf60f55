// Stand-in for DevExpress XtraGrid's drawing: paints a grid view's column headers, group rows
// and data rows in the view's appearances, or raises CustomDrawEmptyForeground when it has no
// rows.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Drawing
{
    internal static class GridPainter
    {
        const TextFormatFlags Flags = TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;

        public static void Draw(GridView v, Graphics g, Rectangle r)
        {
            GridViewAppearances a = v.Appearance;
            List<GridColumn> cols = v.GetVisibleColumns();
            int[] x = v.GetColumnEdges(r, cols);
            int nHead = v.HeaderHeight, nRow = v.RowHeight, y = r.Top + nHead;
            Rectangle head = new Rectangle(r.Left, r.Top, r.Width, nHead);
            Fill(g, a.HeaderPanel, head, SystemColors.Control);
            for (int c = 0; c < cols.Count; c++)
            {
                TextRenderer.DrawText(g, cols[c].Caption, v.HeaderFont, new Rectangle(x[c] + 3, r.Top, x[c + 1] - x[c] - 6, nHead), Pick(a.HeaderPanel.ForeColor, SystemColors.ControlText), Flags);
                Line(g, Pick(a.HeaderPanel.BorderColor, SystemColors.ControlDark), x[c + 1] - 1, r.Top, x[c + 1] - 1, y);
            }
            Line(g, Pick(a.HeaderPanel.BorderColor, SystemColors.ControlDark), r.Left, y - 1, r.Right, y - 1);
            if (v.RowCount == 0)
                v.DrawEmpty(g, new Rectangle(r.Left, y, r.Width, r.Height - nHead));
            bool bFocus = v.GridControl.ContainsFocus;
            for (int i = v.GridControl.TopRow; i < v.RowCount && y < r.Bottom; i++, y += nRow)
            {
                int h = v.VisibleRows[i];
                bool bGroup = v.IsGroupRow(h), bSel = h == v.FocusedRowHandle || v.IsSelected(h);
                AppearanceObject ap = !bSel ? (bGroup ? a.GroupRow : a.Row) : !bFocus ? a.HideSelectionRow : h == v.FocusedRowHandle ? a.FocusedRow : a.SelectedRow;
                Color fore = Pick(ap.ForeColor, bSel ? SystemColors.HighlightText : SystemColors.WindowText);
                Rectangle row = new Rectangle(r.Left, y, r.Width, nRow);
                if (bGroup)
                {
                    int nLeft = r.Left + v.Group(h).Level * GridView.Indent;
                    Fill(g, ap, Rectangle.FromLTRB(nLeft, y, r.Right, y + nRow), bSel ? SystemColors.Highlight : SystemColors.Control);
                    Rectangle box = new Rectangle(nLeft + 3, y + (nRow - 9) / 2, 8, 8);
                    using (Pen p = new Pen(fore))
                    {
                        g.DrawRectangle(p, box);
                        g.DrawLine(p, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
                        if (!v.Group(h).Expanded) g.DrawLine(p, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
                    }
                    Font f = a.GroupRow.Options.UseFont ? a.GroupRow.Font : v.RowFont;
                    TextRenderer.DrawText(g, v.GetRowCellDisplayText(h, null), f, Rectangle.FromLTRB(nLeft + GridView.Indent, y, r.Right, y + nRow), fore, Flags);
                }
                else
                {
                    Fill(g, ap, Rectangle.FromLTRB(x[0], y, r.Right, y + nRow), bSel ? SystemColors.Highlight : SystemColors.Window);
                    for (int c = 0; c < cols.Count; c++)
                    {
                        TextRenderer.DrawText(g, v.GetRowCellDisplayText(h, cols[c]), v.RowFont, new Rectangle(x[c] + 3, y, x[c + 1] - x[c] - 6, nRow), fore, Flags);
                        Line(g, Pick(a.VertLine.BackColor, SystemColors.ControlLight), x[c + 1] - 1, y, x[c + 1] - 1, y + nRow);
                    }
                }
                Line(g, Pick(a.HorzLine.BackColor, SystemColors.ControlLight), row.Left, row.Bottom - 1, row.Right, row.Bottom - 1);
            }
            if (v.BorderStyle != BorderStyles.NoBorder)
                using (Pen p = new Pen(SystemColors.ControlDark)) g.DrawRectangle(p, r.Left, r.Top, r.Width - 1, r.Height - 1);
        }

        static Color Pick(Color c, Color cDefault) { return c.IsEmpty ? cDefault : c; }

        static void Fill(Graphics g, AppearanceObject ap, Rectangle r, Color cDefault)
        {
            if (!ap.BackColor.IsEmpty) { ap.FillBackground(g, r); return; }
            using (SolidBrush b = new SolidBrush(cDefault)) g.FillRectangle(b, r);
        }

        static void Line(Graphics g, Color c, int x1, int y1, int x2, int y2)
        {
            using (Pen p = new Pen(c)) g.DrawLine(p, x1, y1, x2, y2);
        }
    }
}
