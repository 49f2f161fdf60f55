// Stand-in for TX Text Control's ActiveX wrapper AxTXTextControl: a plain word processor.
// The document is one string: '\n' ends a paragraph, '\v' is a line break, '\f' a page break,
// '\uFFFC' an image object; a table row is a line whose cells each end with '\a' (Word's cell
// mark), and consecutive rows form a table. Positions count the characters of that string; the
// text is shown read-only with '\a' as a tab and '\v', '\f' as new lines, so positions agree.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Tx4oleLib;

namespace AxTx4oleLib
{
    public class AxTXTextControl : AxTxHost
    {
        string m_s = "";
        readonly List<string> m_aObj = new List<string>();
        List<List<int[]>> m_aTab;
        int m_nStart, m_nLen, m_nButtonBarHandle, m_nStatusBarHandle;
        bool m_bText, m_bSel;
        int[] m_aAttr = TxDoc.A4(), m_aPage = TxDoc.A4();
        readonly TextBox m_cBox = new TextBox { Multiline = true, ReadOnly = true, HideSelection = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, BackColor = Color.White };
        AxTXStatusBar m_cStatus;

        public AxTXTextControl()
        {
            Controls.Add(m_cBox);
            m_cBox.MouseUp += (s, e) => Pick();
            m_cBox.KeyUp += (s, e) => Pick();
            Application.Idle += Idle;
        }

        protected override void Dispose(bool disposing)
        {
            Application.Idle -= Idle;
            base.Dispose(disposing);
        }

        public int PageWidth { get { return m_aPage[1]; } set { m_aPage[1] = value; } }
        public int PageHeight { get { return m_aPage[2]; } set { m_aPage[2] = value; } }
        public int PageMarginL { get { return m_aPage[3]; } set { m_aPage[3] = value; } }
        public int PageMarginT { get { return m_aPage[4]; } set { m_aPage[4] = value; } }
        public int PageMarginR { get { return m_aPage[5]; } set { m_aPage[5] = value; } }
        public int PageMarginB { get { return m_aPage[6]; } set { m_aPage[6] = value; } }
        public int ViewMode { get; set; }
        public int DataFormat { get; set; }
        public int PrintDevice { get; set; }
        public int CurrentPages { get { return m_s.Split('\f').Length; } }

        public int ButtonBarHandle
        {
            get { return m_nButtonBarHandle; }
            set { m_nButtonBarHandle = value; AxTXButtonBar c = FromHandle(new IntPtr(value)) as AxTXButtonBar; if (c != null) c.m_cText = this; }
        }

        public int StatusBarHandle
        {
            get { return m_nStatusBarHandle; }
            set { m_nStatusBarHandle = value; m_cStatus = FromHandle(new IntPtr(value)) as AxTXStatusBar; m_bSel = true; }
        }

        public int get_LoadSaveAttribute(LoadSaveAttributeConstants a)
        {
            return m_aAttr[(int)a];
        }

        // Selection: 0-based, -1 (or past the end) is the end of the document.
        public int SelStart
        {
            get { return m_nStart; }
            set { m_nStart = value < 0 || value > m_s.Length ? m_s.Length : value; m_nLen = 0; m_bSel = true; }
        }

        public int SelLength
        {
            get { return m_nLen; }
            set { m_nLen = Math.Max(0, Math.Min(value, m_s.Length - m_nStart)); m_bSel = true; }
        }

        public string SelText
        {
            get { return m_s.Substring(m_nStart, m_nLen); }
            set { Put((value ?? "").Replace("\a", "").Replace("\uFFFC", ""), null); }
        }

        // The caret (end of the selection) as { page, line, column }, all 1-based.
        public object CurrentInputPosition
        {
            get { int[] w = { 1, 1, 1 }; for (int i = 0; i < m_nStart + m_nLen; i++) Step(w, m_s[i]); return w; }
            set
            {
                int[] a = (int[])value, w = { 1, 1, 1 };
                int p = 0;
                for (; p < m_s.Length && (w[0] < a[0] || w[0] == a[0] && (w[1] < a[1] || w[1] == a[1] && w[2] < a[2])); p++) Step(w, m_s[p]);
                SelStart = p;
            }
        }

        static void Step(int[] w, char c)
        {
            if (c == '\f') { w[0]++; w[1] = w[2] = 1; }
            else if (c == '\n' || c == '\v') { w[1]++; w[2] = 1; }
            else w[2]++;
        }

        /// <summary>
        /// flags is ignored here, so every search is an exact, case-sensitive forward search. The
        /// ActiveX control reads flags for options such as matching case.
        /// </summary>
        public int Find(string text, int start, int flags)
        {
            if (start < 0) start = m_nStart + m_nLen;
            int p = string.IsNullOrEmpty(text) || start > m_s.Length ? -1 : m_s.IndexOf(text, start, StringComparison.Ordinal);
            if (p >= 0) { m_nStart = p; m_nLen = text.Length; m_bSel = true; }
            return p;
        }

        public bool ResetContents()
        {
            m_s = "";
            m_aObj.Clear();
            m_aTab = null;
            m_nStart = m_nLen = 0;
            m_bText = true;
            return true;
        }

        // Formats: 4 HTML, anything else RTF (plain text when it is not RTF); insert true puts the
        // file at the selection instead of replacing the document.
        public void Load(string file, object start, object format, object insert)
        {
            int f = Convert.ToInt32(format);
            string s = f == 4 ? File.ReadAllText(file) : File.ReadAllText(file, TxDoc.Ansi);
            Read(s.Substring(Math.Min(Convert.ToInt32(start), s.Length)), f, Convert.ToBoolean(insert));
        }

        public bool LoadFromMemory(string data, int format, int selection)
        {
            Read(data, format, selection != 0);
            return true;
        }

        void Read(string s, int f, bool ins)
        {
            List<string> o = new List<string>();
            m_aAttr = TxDoc.A4();
            string t = f == 4 ? TxDoc.ReadHtml(s, o) : s.StartsWith("{\\rtf") ? TxDoc.ReadRtf(s, o, m_aAttr) : s;
            if (!ins) ResetContents();
            Put(t, o);
            if (!ins) m_nStart = 0;
        }

        /// <summary>
        /// start and selection are ignored here and the whole document is always written. In the
        /// ActiveX control, selection set to true saves only the selected text.
        /// </summary>
        public void Save(string file, object start, object format, object selection)
        {
            if (Convert.ToInt32(format) == 4) File.WriteAllText(file, TxDoc.WriteHtml(m_s, m_aObj));
            else File.WriteAllText(file, TxDoc.WriteRtf(m_s, m_aObj, m_aPage), Encoding.ASCII);
        }

        // Tables, numbered 1, 2, ... in document order; a row is { start, cell mark 1, ... }.
        List<List<int[]>> Tables()
        {
            if (m_aTab != null) return m_aTab;
            m_aTab = new List<List<int[]>>();
            List<int[]> t = null;
            for (int a = 0; a <= m_s.Length; )
            {
                int e = m_s.IndexOf('\n', a);
                if (e < 0) e = m_s.Length;
                List<int> r = new List<int> { a };
                for (int i = a; i < e; i++) if (m_s[i] == '\a') r.Add(i);
                if (r.Count == 1) t = null;
                else { if (t == null) m_aTab.Add(t = new List<int[]>()); t.Add(r.ToArray()); }
                a = e + 1;
            }
            return m_aTab;
        }

        int[] Row(int p)
        {
            foreach (List<int[]> t in Tables()) foreach (int[] r in t) if (p >= r[0] && p <= r[r.Length - 1]) return r;
            return null;
        }

        int[] Cell(short id, short row, short col)
        {
            int[] r = Tables()[id - 1][row - 1];
            if (col < 1 || col >= r.Length) throw new ArgumentOutOfRangeException(nameof(col));
            return new[] { col == 1 ? r[0] : r[col - 1] + 1, r[col] };
        }

        public short TableNext(short index, ref short id)
        {
            if (index < 0 || index >= Tables().Count) return 0;
            return id = (short)(index + 1);
        }

        public short get_TableRows(short id)
        {
            return (short)Tables()[id - 1].Count;
        }

        public short get_TableColumns(short id)
        {
            int n = 0;
            foreach (int[] r in Tables()[id - 1]) n = Math.Max(n, r.Length - 1);
            return (short)n;
        }

        public int get_TableCellStart(short id, short row, short col)
        {
            return Cell(id, row, col)[0] + 1;
        }

        public int get_TableCellLength(short id, short row, short col)
        {
            int[] c = Cell(id, row, col);
            return c[1] - c[0];
        }

        // Inserts n empty rows with the cells of the selection's row, before or after it.
        public bool TableInsertLines(TableInsertConstants mode, short n)
        {
            int[] r = Row(m_nStart);
            if (r == null) return false;
            bool bAfter = mode == TableInsertConstants.tx4oleTableInsertAfter;
            string e = new string('\a', r.Length - 1), t = "";
            for (int i = 0; i < n; i++) t += bAfter ? "\n" + e : e + "\n";
            Edit(bAfter ? r[r.Length - 1] + 1 : r[0], 0, t, null);
            if (!bAfter) m_nStart += t.Length;
            return true;
        }

        public void Clip(int n)
        {
            if (n == 3)
            {
                if (Clipboard.ContainsText()) SelText = Clipboard.GetText();
                return;
            }
            if (m_nLen > 0) Clipboard.SetText(SelText.Replace('\a', '\t'));
            if (n == 1) SelText = "";
        }

        /// <summary>
        /// The chosen font restyles the whole view and is neither kept in the document nor saved.
        /// The ActiveX control's dialog formats the selected text.
        /// </summary>
        public void FontDialog()
        {
            using (System.Windows.Forms.FontDialog d = new System.Windows.Forms.FontDialog { Font = m_cBox.Font })
                if (d.ShowDialog(this) == DialogResult.OK) m_cBox.Font = d.Font;
        }

        /// <summary>
        /// This dialog offers only alignment, for the whole view. The ActiveX control's paragraph
        /// dialog also sets indents and spacing, and formats only the selected paragraphs.
        /// </summary>
        public void ParagraphDialog()
        {
            using (Form f = new Form { Text = "Paragrafo", FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(220, 70) })
            {
                ComboBox c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(10, 10), Width = 200 };
                c.Items.AddRange(new object[] { "Sinistra", "Destra", "Centrato" });
                c.SelectedIndex = (int)m_cBox.TextAlign;
                Button b = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(135, 40) };
                f.Controls.AddRange(new Control[] { c, b });
                f.AcceptButton = b;
                if (f.ShowDialog(this) == DialogResult.OK) m_cBox.TextAlign = (HorizontalAlignment)c.SelectedIndex;
            }
        }

        /// <summary>
        /// type, scaling and size are ignored, and only the file name is kept with the object mark.
        /// The ActiveX control inserts the object at the size and scale given.
        /// </summary>
        public void ObjectInsertAsChar(int type, string file, int pos, int scaleX, int scaleY, int width, int height)
        {
            if (pos >= 0) SelStart = pos;
            m_nLen = 0;
            Put("\uFFFC", new List<string> { file });
        }

        // Draws pages from..to (form feeds split pages) inside the margins on the device given.
        public void PrintDoc(string name, int from, int to, int copies)
        {
            if (PrintDevice == 0) return;
            string[] p = m_s.Split('\f');
            RectangleF rc = new RectangleF(PageMarginL / 20f, PageMarginT / 20f, (PageWidth - PageMarginL - PageMarginR) / 20f, (PageHeight - PageMarginT - PageMarginB) / 20f);
            for (int c = 0; c < Math.Max(1, copies); c++)
                for (int i = Math.Max(1, from); i <= Math.Min(to, p.Length); i++)
                    using (Graphics g = Graphics.FromHdc(new IntPtr(PrintDevice)))
                    {
                        g.PageUnit = GraphicsUnit.Point;
                        g.DrawString(Shown(p[i - 1]), m_cBox.Font, Brushes.Black, rc);
                    }
        }

        // Replaces the selection with t (o: its objects); cell marks and row ends of rows only
        // partly selected stay, and text put inside a cell keeps to the cell.
        void Put(string t, List<string> o)
        {
            int a = m_nStart, n = m_nLen;
            t = t.Replace("\r\n", "\n").Replace('\r', '\n');
            int q = t.IndexOf('\a'), l = t.IndexOf('\n');
            if (Row(a) != null) t = t.Replace('\n', '\v').Replace("\a", "");
            else if (a > 0 && m_s[a - 1] != '\n' && q >= 0 && (l < 0 || q < l)) t = "\n" + t;
            StringBuilder k = new StringBuilder();
            foreach (List<int[]> tb in Tables())
                foreach (int[] r in tb)
                {
                    int e = r[r.Length - 1];
                    if (r[0] >= a && e < a + n) continue;
                    for (int i = 1; i < r.Length; i++) if (r[i] >= a && r[i] < a + n) k.Append('\a');
                    if (e + 1 >= a && e + 1 < a + n) k.Append('\n');
                }
            Edit(a, n, t + k, o);
            m_nStart = a + t.Length;
            m_nLen = 0;
        }

        void Edit(int a, int n, string t, List<string> o)
        {
            int k = Objs(0, a);
            m_aObj.RemoveRange(k, Objs(a, n));
            if (o != null) m_aObj.InsertRange(k, o);
            m_s = m_s.Remove(a, n).Insert(a, t);
            m_aTab = null;
            m_bText = true;
        }

        int Objs(int a, int n)
        {
            int c = 0;
            for (int i = a; i < a + n; i++) if (m_s[i] == '\uFFFC') c++;
            return c;
        }

        static string Shown(string s)
        {
            return s.Replace('\a', '\t').Replace('\v', '\n').Replace('\f', '\n');
        }

        // The display follows the document when the program is idle.
        void Idle(object sender, EventArgs e)
        {
            if (!(m_bText || m_bSel) || InvokeRequired) return;
            if (m_bText) m_cBox.Text = Shown(m_s);
            m_bText = m_bSel = false;
            m_cBox.Select(m_nStart, m_nLen);
            if (m_cStatus == null) return;
            int[] w = (int[])CurrentInputPosition;
            m_cStatus.Text = "Pagina " + w[0] + "/" + CurrentPages + "   Riga " + w[1] + "   Colonna " + w[2];
        }

        void Pick()
        {
            if (m_bText) return;
            m_nStart = m_cBox.SelectionStart;
            m_nLen = m_cBox.SelectionLength;
            m_bSel = true;
        }
    }
}
