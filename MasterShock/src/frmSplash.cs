/*
 * A borderless splash window, kept off the taskbar, whose SetStatusInfo fills the status label.
 * Splasher runs it on a thread of its own and calls SetStatusInfo only on that thread.
 */
namespace MasterShock
{
    /// <summary>
    /// Splash screen mostrato all'avvio
    /// </summary>
    public class frmSplash : DevExpress.XtraEditors.XtraForm, ISplashForm
    {
        private DevExpress.XtraEditors.PanelControl m_cPnlMain;
        private DevExpress.XtraEditors.LabelControl m_cLblTitolo;
        private DevExpress.XtraEditors.LabelControl m_cLblStatus;

        public frmSplash()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Mostra il testo di stato
        /// </summary>
        public void SetStatusInfo(string NewStatusInfo)
        {
            m_cLblStatus.Text = NewStatusInfo;
        }

        #region Codice generato da Progettazione Windows Form
        private void InitializeComponent()
        {
            this.m_cPnlMain = new DevExpress.XtraEditors.PanelControl();
            this.m_cLblTitolo = new DevExpress.XtraEditors.LabelControl();
            this.m_cLblStatus = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlMain)).BeginInit();
            this.m_cPnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_cPnlMain
            // 
            this.m_cPnlMain.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.m_cPnlMain.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.m_cPnlMain.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.m_cPnlMain.Appearance.Options.UseBackColor = true;
            this.m_cPnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.m_cPnlMain.Controls.Add(this.m_cLblTitolo);
            this.m_cPnlMain.Controls.Add(this.m_cLblStatus);
            this.m_cPnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_cPnlMain.Location = new System.Drawing.Point(0, 0);
            this.m_cPnlMain.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_cPnlMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_cPnlMain.Name = "m_cPnlMain";
            this.m_cPnlMain.Size = new System.Drawing.Size(400, 180);
            this.m_cPnlMain.TabIndex = 0;
            // 
            // m_cLblTitolo
            // 
            this.m_cLblTitolo.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.m_cLblTitolo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(75)))), ((int)(((byte)(56)))));
            this.m_cLblTitolo.Appearance.Options.UseFont = true;
            this.m_cLblTitolo.Appearance.Options.UseForeColor = true;
            this.m_cLblTitolo.Location = new System.Drawing.Point(30, 45);
            this.m_cLblTitolo.Name = "m_cLblTitolo";
            this.m_cLblTitolo.Size = new System.Drawing.Size(200, 39);
            this.m_cLblTitolo.TabIndex = 0;
            this.m_cLblTitolo.Text = "MasterShock";
            // 
            // m_cLblStatus
            // 
            this.m_cLblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.m_cLblStatus.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.m_cLblStatus.Appearance.Options.UseFont = true;
            this.m_cLblStatus.Appearance.Options.UseForeColor = true;
            this.m_cLblStatus.Location = new System.Drawing.Point(32, 135);
            this.m_cLblStatus.Name = "m_cLblStatus";
            this.m_cLblStatus.Size = new System.Drawing.Size(0, 16);
            this.m_cLblStatus.TabIndex = 1;
            // 
            // frmSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 180);
            this.Controls.Add(this.m_cPnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MasterShock";
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlMain)).EndInit();
            this.m_cPnlMain.ResumeLayout(false);
            this.m_cPnlMain.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
