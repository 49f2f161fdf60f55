// Stand-in for DevExpress XtraEditors' forms and plain controls (XtraForm, XtraUserControl,
// XtraMessageBox, PanelControl, GroupControl, LabelControl, SimpleButton, ListBoxControl,
// DXErrorProvider): each the Windows Forms control it is built on, with the appearance
// applied and the look-and-feel settings kept.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            LookAndFeel = new UserLookAndFeel();
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
        }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            LookAndFeel = new UserLookAndFeel();
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
        }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Each overload shows the standard Windows Forms message box, not the skinned dialog that
        /// DevExpress's XtraMessageBox shows.
        /// </summary>
        public static DialogResult Show(string csText) { return MessageBox.Show(csText); }
        public static DialogResult Show(string csText, string csCaption) { return MessageBox.Show(csText, csCaption); }
        public static DialogResult Show(string csText, string csCaption, MessageBoxButtons eButtons) { return MessageBox.Show(csText, csCaption, eButtons); }
        public static DialogResult Show(string csText, string csCaption, MessageBoxButtons eButtons, MessageBoxIcon eIcon) { return MessageBox.Show(csText, csCaption, eButtons, eIcon); }
    }

    /// <summary>A panel that paints its appearance (gradient when BackColor2 is set).</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles m_eBorder;

        public PanelControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            LookAndFeel = new UserLookAndFeel();
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(this); Invalidate(); };
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }

        public new BorderStyles BorderStyle
        {
            get { return m_eBorder; }
            set
            {
                m_eBorder = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (Appearance.Options.UseBackColor && !Appearance.BackColor2.IsEmpty && Appearance.BackColor2.A == 255)
                Appearance.FillBackground(e.Graphics, ClientRectangle);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with a caption bar (Text, AppearanceCaption) above its content.</summary>
    public class GroupControl : PanelControl
    {
        public GroupControl()
        {
            AppearanceCaption = new AppearanceObject();
            AppearanceCaption.Changed += delegate { UpdateCaption(); };
            UpdateCaption();
        }

        public AppearanceObject AppearanceCaption { get; private set; }

        int CaptionHeight { get { return CaptionFont.Height + 6; } }
        Font CaptionFont { get { return AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font; } }

        void UpdateCaption()
        {
            Padding = new Padding(2, CaptionHeight + 2, 2, 2);
            Invalidate();
        }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); UpdateCaption(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            if (AppearanceCaption.Options.UseBackColor) AppearanceCaption.FillBackground(e.Graphics, r);
            else e.Graphics.FillRectangle(SystemBrushes.ControlDark, r);
            Color c = AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : SystemColors.ControlText;
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont, new Rectangle(4, 0, r.Width - 8, r.Height), c,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    public class LabelControl : Label
    {
        BorderStyles m_eBorder;

        public LabelControl()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
        }

        public AppearanceObject Appearance { get; private set; }

        public new BorderStyles BorderStyle
        {
            get { return m_eBorder; }
            set
            {
                m_eBorder = value;
                base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
    }

    public class SimpleButton : Button
    {
        SuperToolTip m_cSuperTip;
        ToolTip m_cToolTip;

        public SimpleButton()
        {
            LookAndFeel = new UserLookAndFeel();
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
            ImageAlign = ContentAlignment.MiddleLeft;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public BorderStyles ButtonStyle { get; set; }

        /// <summary>Shown as a tooltip with the items' texts.</summary>
        public SuperToolTip SuperTip
        {
            get { return m_cSuperTip; }
            set
            {
                // The items' texts are joined, one per line, into a plain ToolTip, so the layout
                // and formatting a DevExpress SuperToolTip gives its items are not shown.
                m_cSuperTip = value;
                if (m_cToolTip == null) m_cToolTip = new ToolTip();
                m_cToolTip.SetToolTip(this, value == null ? null : value.GetText());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_cToolTip != null) m_cToolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A list box showing DisplayMember of its DataSource rows; GetItem gives the row.</summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        object m_oDataSource;
        string m_csDisplay = "", m_csValue = "";
        IBindingListHook m_cHook;
        readonly ArrayList m_aRows = new ArrayList();
        BorderStyles m_eBorder;

        public ListBoxControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
        }

        public AppearanceObject Appearance { get; private set; }
        public int LeftCoord { get; set; }

        public new BorderStyles BorderStyle
        {
            get { return m_eBorder; }
            set
            {
                m_eBorder = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        public new object DataSource
        {
            get { return m_oDataSource; }
            set
            {
                if (m_cHook != null) m_cHook.Dispose();
                m_oDataSource = value;
                m_cHook = new IBindingListHook(value, LoadRows);
                LoadRows();
            }
        }

        public new string DisplayMember { get { return m_csDisplay; } set { m_csDisplay = value ?? ""; LoadRows(); } }
        public new string ValueMember { get { return m_csValue; } set { m_csValue = value ?? ""; } }

        public int ItemCount { get { return m_aRows.Count; } }

        public object GetItem(int nIndex) { return nIndex >= 0 && nIndex < m_aRows.Count ? m_aRows[nIndex] : null; }

        public new object SelectedValue
        {
            get
            {
                object oRow = GetItem(SelectedIndex);
                return oRow == null || m_csValue.Length == 0 ? oRow : FieldAccess.GetValue(m_oDataSource, oRow, m_csValue);
            }
        }

        void LoadRows()
        {
            object oSel = GetItem(SelectedIndex);
            m_aRows.Clear();
            IList aList = IBindingListHook.GetList(m_oDataSource);
            if (aList != null) foreach (object o in aList) m_aRows.Add(o);
            BeginUpdate();
            Items.Clear();
            foreach (object o in m_aRows)
            {
                object v = m_csDisplay.Length == 0 ? o : FieldAccess.GetValue(m_oDataSource, o, m_csDisplay);
                Items.Add(v == null ? "" : Convert.ToString(v));
            }
            EndUpdate();
            int i = m_aRows.IndexOf(oSel);
            if (i < 0 && m_aRows.Count > 0) i = 0;
            SelectedIndex = i;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>The Windows Forms error provider.</summary>
    public class DXErrorProvider : ErrorProvider { }
}
