// Stand-in for TX Text Control's ActiveX wrappers AxTXButtonBar and AxTXStatusBar, and for the
// AxHost they derive from: Mono cannot host ActiveX controls, so all three are plain controls
// that keep the designer's OcxState. A text control given a bar's hWnd drives it.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxTx4oleLib
{
    public class AxTxHost : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }
        public int hWnd { get { return Handle.ToInt32(); } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // Buttons for the connected text control: font and paragraph dialogs, cut, copy, paste.
    public class AxTXButtonBar : AxTxHost
    {
        internal AxTXTextControl m_cText;

        public AxTXButtonBar()
        {
            string[] aCaptions = { "Carattere", "Paragrafo", "Taglia", "Copia", "Incolla" };
            for (int i = 0; i < aCaptions.Length; i++)
            {
                int n = i;
                Button b = new Button { Text = aCaptions[i], Left = i * 80, Width = 78, Height = 24 };
                b.Click += (s, e) => OnButtonClick(n);
                Controls.Add(b);
            }
        }

        void OnButtonClick(int n)
        {
            if (m_cText == null) return;
            if (n == 0) m_cText.FontDialog();
            else if (n == 1) m_cText.ParagraphDialog();
            else m_cText.Clip(n - 1);
        }
    }

    // Shows page, line and column of the connected text control's caret.
    public class AxTXStatusBar : AxTxHost
    {
        protected override void OnTextChanged(System.EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, Text, Font, new System.Drawing.Point(2, 2), ForeColor);
        }
    }
}
