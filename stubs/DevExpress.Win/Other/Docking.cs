// Stand-in for DevExpress XtraBars docking (DockPanel, ControlContainer, DockManager) and the
// report designer's XRDesignDockManager: a dock panel is a captioned panel docked to its side
// of the form; the manager keeps its root panels on the form.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// Only three styles exist here; DevExpress's DockingStyle also has Top, Bottom and Fill.
    /// </summary>
    public enum DockingStyle { Float, Left, Right }

    public class DockPanelOptions
    {
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }

    /// <summary>The panel's client area, filling the dock panel below its caption.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }

    /// <summary>
    /// The caption is drawn with text only. Options are stored but never read, so the panel has no
    /// close, auto-hide or maximize buttons and cannot be dragged, floated or re-docked.
    /// DevExpress's DockPanel shows these buttons by default.
    /// </summary>
    public class DockPanel : Panel
    {
        DockingStyle m_eDock = DockingStyle.Float;

        public DockPanel()
        {
            Options = new DockPanelOptions();
            SetStyle(ControlStyles.ResizeRedraw, true);
            UpdateCaption();
        }

        public DockPanelOptions Options { get; private set; }
        public Guid ID { get; set; }

        /// <summary>
        /// Float only undocks the panel within its parent here; DevExpress shows a floating panel
        /// in its own window.
        /// </summary>
        public new DockingStyle Dock
        {
            get { return m_eDock; }
            set
            {
                m_eDock = value;
                base.Dock = value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right : DockStyle.None;
            }
        }

        int CaptionHeight { get { return Font.Height + 8; } }

        void UpdateCaption() { Padding = new Padding(3, CaptionHeight + 3, 3, 3); Invalidate(); }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); UpdateCaption(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(1, 1, ClientSize.Width - 2, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, r);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(r.X + 4, r.Y, r.Width - 8, r.Height),
                SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    public class DockPanelCollection : List<DockPanel>
    {
        public void AddRange(DockPanel[] a) { base.AddRange(a); }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager()
        {
            RootPanels = new DockPanelCollection();
            TopZIndexControls = new List<string>();
        }

        public ContainerControl Form { get; set; }
        public DockPanelCollection RootPanels { get; private set; }
        public List<string> TopZIndexControls { get; private set; }

        ImageCollectionStreamer m_cStream;
        /// <summary>The images of the panels' captions, read from the stream.</summary>
        public ImageCollection Images { get; private set; } = new ImageCollection();
        public ImageCollectionStreamer ImageStream
        {
            get { return m_cStream; }
            set { m_cStream = value; Images = value != null ? value.ImageCollection : new ImageCollection(); }
        }

        public void BeginInit() { }

        /// <summary>Puts the root panels that are on no control yet on the form.</summary>
        public void EndInit()
        {
            if (Form == null) return;
            foreach (DockPanel p in RootPanels)
                if (p.Parent == null) Form.Controls.Add(p);
        }
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    public class XRDesignDockManager : DevExpress.XtraBars.Docking.DockManager { }
}
