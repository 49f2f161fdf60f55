// Stand-in for DevExpress XtraTab (XtraTabControl, XtraTabPage): the Windows Forms tab control,
// with SelectedTabPage that may be set before the pages are added, and the page appearance.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public PageAppearance() { Header = new AppearanceObject(); PageClient = new AppearanceObject(); }
        public AppearanceObject Header { get; private set; }
        public AppearanceObject PageClient { get; private set; }
    }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage()
        {
            Appearance = new PageAppearance();
            Appearance.PageClient.Changed += delegate
            {
                UseVisualStyleBackColor = false;
                Appearance.PageClient.ApplyTo(this);
            };
        }
        public PageAppearance Appearance { get; private set; }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage m_cPending;

        public XtraTabControl()
        {
            LookAndFeel = new UserLookAndFeel();
            Appearance = new AppearanceObject();
            AppearancePage = new PageAppearance();
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
        /// <summary>
        /// Neither this Appearance nor the BorderStyle below is applied or drawn by this stub,
        /// whereas DevExpress's tab control paints with both.
        /// </summary>
        public AppearanceObject Appearance { get; private set; }
        public PageAppearance AppearancePage { get; private set; }
        public BorderStyles BorderStyle { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                m_cPending = value;
                if (value != null && TabPages.Contains(value)) { SelectedTab = value; m_cPending = null; }
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (m_cPending != null && e.Control == m_cPending) SelectedTabPage = m_cPending;
        }

        public void BeginInit() { }
        public void EndInit() { if (m_cPending != null) SelectedTabPage = m_cPending; }
    }
}
