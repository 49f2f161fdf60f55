// Stand-in for DevExpress.Utils' appearance types (AppearanceObject and its options, FormatInfo,
// FormatType, HorzAlignment): plain settings that raise Changed, applied by
// the stand-in controls that own them.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum FormatType { None, Numeric, DateTime }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            IFormattable f = value as IFormattable;
            if (FormatType != FormatType.None && f != null && !string.IsNullOrEmpty(FormatString))
                return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
            return value.ToString();
        }
    }

    public class AppearanceOptions
    {
        internal event EventHandler Changed;
        bool m_bBack, m_bFore, m_bFont, m_bBorder;
        bool Set(ref bool f, bool v) { f = v; Changed?.Invoke(this, EventArgs.Empty); return v; }
        public bool UseBackColor { get { return m_bBack; } set { Set(ref m_bBack, value); } }
        public bool UseForeColor { get { return m_bFore; } set { Set(ref m_bFore, value); } }
        public bool UseFont { get { return m_bFont; } set { Set(ref m_bFont, value); } }
        public bool UseBorderColor { get { return m_bBorder; } set { Set(ref m_bBorder, value); } }
    }

    public class AppearanceObject
    {
        Color m_cBack = Color.Empty, m_cBack2 = Color.Empty, m_cFore = Color.Empty, m_cBorder = Color.Empty;
        Font m_cFont;
        LinearGradientMode m_eGradient = LinearGradientMode.Horizontal;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            Options.Changed += delegate { OnChanged(); };
        }

        /// <summary>Raised on every change, so the owner can apply or redraw.</summary>
        public event EventHandler Changed;
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public AppearanceOptions Options { get; private set; }
        public Color BackColor { get { return m_cBack; } set { m_cBack = value; OnChanged(); } }
        public Color BackColor2 { get { return m_cBack2; } set { m_cBack2 = value; OnChanged(); } }
        public Color ForeColor { get { return m_cFore; } set { m_cFore = value; OnChanged(); } }
        public Color BorderColor { get { return m_cBorder; } set { m_cBorder = value; OnChanged(); } }
        public Font Font { get { return m_cFont ?? Control.DefaultFont; } set { m_cFont = value; OnChanged(); } }
        public LinearGradientMode GradientMode { get { return m_eGradient; } set { m_eGradient = value; OnChanged(); } }

        /// <summary>Fills the rectangle with BackColor, or the gradient to BackColor2 when it has one.</summary>
        public void FillBackground(Graphics g, Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0 || m_cBack.IsEmpty) return;
            if (m_cBack2.IsEmpty || m_cBack2 == m_cBack || m_cBack2.A == 0 && m_cBack.A == 0)
            {
                using (SolidBrush b = new SolidBrush(m_cBack)) g.FillRectangle(b, r);
                return;
            }
            Color c2 = m_cBack2.A == 0 ? Color.FromArgb(0, m_cBack) : m_cBack2;
            using (LinearGradientBrush b = new LinearGradientBrush(r, m_cBack, c2, m_eGradient))
                g.FillRectangle(b, r);
        }

        /// <summary>Sets the control's colours and font as far as the options ask.</summary>
        public void ApplyTo(Control c)
        {
            if (Options.UseBackColor && !m_cBack.IsEmpty) SafeBack(c, m_cBack);
            if (Options.UseForeColor && !m_cFore.IsEmpty) c.ForeColor = m_cFore;
            if (Options.UseFont && m_cFont != null) c.Font = m_cFont;
        }

        static void SafeBack(Control c, Color col)
        {
            try { c.BackColor = col; }
            catch (ArgumentException) { c.BackColor = c.Parent != null ? c.Parent.BackColor : SystemColors.Control; }
        }
    }
}
