/*
 * Shows the active pratiche in a grid and lets the user create a new one or open an existing one.
 * OnUpdate resets the main panel's docking and position, then loads the list through MSPraticaMng;
 * it calls base.OnUpdate only if the load succeeds. Both routes end in OpenPratica. It stores the
 * chosen pratica as the document's current one and then opens the working view through MSOpenView.
 */
using System;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.XtraEditors;

using MasterShock.MSDb;
using MasterShock.MSCommon;
using MasterShock.MSSupport;
using MasterShock.MSForm.MSMng;

namespace MasterShock.MSForm.MSHome
{
    /// <summary>
    /// Vista iniziale: elenco delle pratiche attive
    /// </summary>
    public class MSHomeView : BaseModule.BaseModule
    {
        private DevExpress.XtraEditors.PanelControl m_cPnlMain;
        private DevExpress.XtraEditors.LabelControl m_lblTitolo;
        private DevExpress.XtraGrid.GridControl m_cGCPratiche;
        private DevExpress.XtraGrid.Views.Grid.GridView m_cGVPratiche;
        private DevExpress.XtraGrid.Columns.GridColumn colm_csNome;
        private DevExpress.XtraGrid.Columns.GridColumn colm_cData;
        private DevExpress.XtraGrid.Columns.GridColumn colm_csDescr;
        private DevExpress.XtraEditors.HyperLinkEdit m_cLnkNuova;
        private DevExpress.XtraEditors.HyperLinkEdit m_cLnkApri;

        public MSHomeView()
        {
            InitializeComponent();
        }

        public override bool OnUpdate()
        {
            //Ripristina le dimensioni del pannello principale
            Program.g_Document.DockPnlContainer(DockStyle.None);
            Program.SetMainPanelLocation();

            // When the list cannot be loaded, base.OnUpdate is skipped and the update reports
            // false.
            if (!LoadPratiche()) return false;

            return base.OnUpdate();
        }

        /// <summary>
        /// Carica l'elenco delle pratiche attive
        /// </summary>
        private bool LoadPratiche()
        {
            MSPraticaMng cMng = new MSPraticaMng();
            XPCollection cColl = cMng.GetListPratiche(tblPratica.cTypeStato.Attivo);
            // On a null collection the grid keeps whatever data source it had before.
            if (cColl == null) return false;

            // The grid columns bind to the m_csNome, m_cData and m_csDescr fields of the
            // collection's objects.
            m_cGCPratiche.DataSource = cColl;
            return true;
        }

        /// <summary>
        /// Rende corrente la pratica e apre la vista di lavoro
        /// </summary>
        private bool OpenPratica(tblPratica cPratica)
        {
            // The current pratica is set before the view object is created, so it is already in
            // place when OpenViewMainOper runs.
            Program.g_Document.CCurPratica = cPratica;

            MSOpenView cView = new MSOpenView();
            return cView.OpenViewMainOper();
        }

        /// <summary>
        /// Crea una nuova pratica e la apre
        /// </summary>
        private bool GestNuovaPratica()
        {
            MSPraticaFrm cFrm = new MSPraticaFrm(null);
            cFrm.ShowDialog();

            //BValid e' vero solo dopo la memorizzazione
            if (!cFrm.BValid || cFrm.CPratica == null) return false;

            return OpenPratica(cFrm.CPratica);
        }

        /// <summary>
        /// Apre la pratica selezionata
        /// </summary>
        private bool GestApriPratica()
        {
            MSGridSupport cGridSupport = new MSGridSupport();
            // With no selected row, or a row that is not a tblPratica, the cast yields null and
            // the user gets the message instead.
            tblPratica cPratica = cGridSupport.GetSelRow(m_cGVPratiche) as tblPratica;
            if (cPratica == null)
            {
                XtraMessageBox.Show("Selezionare una pratica dall'elenco!!!", "MasterShock");
                return false;
            }

            return OpenPratica(cPratica);
        }

        private void m_cLnkNuova_Click(object sender, EventArgs e)
        {
            // The boolean result is not used by any of the three event handlers.
            GestNuovaPratica();
        }

        private void m_cLnkApri_Click(object sender, EventArgs e)
        {
            GestApriPratica();
        }

        private void m_cGVPratiche_DoubleClick(object sender, EventArgs e)
        {
            GestApriPratica();
        }

        #region Codice generato da Progettazione componenti
        private void InitializeComponent()
        {
            this.m_cPnlMain = new DevExpress.XtraEditors.PanelControl();
            this.m_lblTitolo = new DevExpress.XtraEditors.LabelControl();
            this.m_cGCPratiche = new DevExpress.XtraGrid.GridControl();
            this.m_cGVPratiche = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colm_csNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colm_cData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colm_csDescr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_cLnkNuova = new DevExpress.XtraEditors.HyperLinkEdit();
            this.m_cLnkApri = new DevExpress.XtraEditors.HyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlMain)).BeginInit();
            this.m_cPnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cGCPratiche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cGVPratiche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cLnkNuova.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cLnkApri.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_cPnlMain
            // 
            this.m_cPnlMain.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.m_cPnlMain.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.m_cPnlMain.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.m_cPnlMain.Appearance.Options.UseBackColor = true;
            this.m_cPnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_cPnlMain.Controls.Add(this.m_lblTitolo);
            this.m_cPnlMain.Controls.Add(this.m_cGCPratiche);
            this.m_cPnlMain.Controls.Add(this.m_cLnkNuova);
            this.m_cPnlMain.Controls.Add(this.m_cLnkApri);
            this.m_cPnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_cPnlMain.Location = new System.Drawing.Point(0, 0);
            this.m_cPnlMain.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_cPnlMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_cPnlMain.Name = "m_cPnlMain";
            this.m_cPnlMain.Size = new System.Drawing.Size(1013, 728);
            this.m_cPnlMain.TabIndex = 0;
            // 
            // m_lblTitolo
            // 
            this.m_lblTitolo.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.m_lblTitolo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(75)))), ((int)(((byte)(56)))));
            this.m_lblTitolo.Appearance.Options.UseFont = true;
            this.m_lblTitolo.Appearance.Options.UseForeColor = true;
            this.m_lblTitolo.Location = new System.Drawing.Point(30, 25);
            this.m_lblTitolo.Name = "m_lblTitolo";
            this.m_lblTitolo.Size = new System.Drawing.Size(300, 23);
            this.m_lblTitolo.TabIndex = 0;
            this.m_lblTitolo.Text = "MasterShock - Pratiche Attive";
            // 
            // m_cGCPratiche
            // 
            this.m_cGCPratiche.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cGCPratiche.EmbeddedNavigator.Name = "";
            this.m_cGCPratiche.FormsUseDefaultLookAndFeel = false;
            this.m_cGCPratiche.Location = new System.Drawing.Point(30, 65);
            this.m_cGCPratiche.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_cGCPratiche.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_cGCPratiche.MainView = this.m_cGVPratiche;
            this.m_cGCPratiche.Name = "m_cGCPratiche";
            this.m_cGCPratiche.Size = new System.Drawing.Size(953, 580);
            this.m_cGCPratiche.TabIndex = 1;
            this.m_cGCPratiche.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_cGVPratiche});
            // 
            // m_cGVPratiche
            // 
            this.m_cGVPratiche.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(231)))), ((int)(((byte)(232)))));
            this.m_cGVPratiche.Appearance.FocusedRow.ForeColor = System.Drawing.Color.DimGray;
            this.m_cGVPratiche.Appearance.FocusedRow.Options.UseBackColor = true;
            this.m_cGVPratiche.Appearance.FocusedRow.Options.UseForeColor = true;
            this.m_cGVPratiche.Appearance.HeaderPanel.BackColor = System.Drawing.Color.DarkGray;
            this.m_cGVPratiche.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.DimGray;
            this.m_cGVPratiche.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_cGVPratiche.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.White;
            this.m_cGVPratiche.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.m_cGVPratiche.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.m_cGVPratiche.Appearance.HeaderPanel.Options.UseFont = true;
            this.m_cGVPratiche.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.m_cGVPratiche.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.m_cGVPratiche.Appearance.Row.Options.UseFont = true;
            this.m_cGVPratiche.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(231)))), ((int)(((byte)(232)))));
            this.m_cGVPratiche.Appearance.SelectedRow.ForeColor = System.Drawing.Color.DimGray;
            this.m_cGVPratiche.Appearance.SelectedRow.Options.UseBackColor = true;
            this.m_cGVPratiche.Appearance.SelectedRow.Options.UseForeColor = true;
            this.m_cGVPratiche.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_cGVPratiche.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colm_csNome,
            this.colm_cData,
            this.colm_csDescr});
            this.m_cGVPratiche.GridControl = this.m_cGCPratiche;
            this.m_cGVPratiche.Name = "m_cGVPratiche";
            this.m_cGVPratiche.OptionsBehavior.Editable = false;
            this.m_cGVPratiche.OptionsDetail.EnableMasterViewMode = false;
            this.m_cGVPratiche.OptionsView.ShowGroupPanel = false;
            this.m_cGVPratiche.DoubleClick += new System.EventHandler(this.m_cGVPratiche_DoubleClick);
            // 
            // colm_csNome
            // 
            this.colm_csNome.Caption = "Nome";
            this.colm_csNome.FieldName = "m_csNome";
            this.colm_csNome.Name = "colm_csNome";
            this.colm_csNome.Visible = true;
            this.colm_csNome.VisibleIndex = 0;
            this.colm_csNome.Width = 250;
            // 
            // colm_cData
            // 
            this.colm_cData.Caption = "Data";
            this.colm_cData.DisplayFormat.FormatString = "d";
            this.colm_cData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colm_cData.FieldName = "m_cData";
            this.colm_cData.Name = "colm_cData";
            this.colm_cData.Visible = true;
            this.colm_cData.VisibleIndex = 1;
            this.colm_cData.Width = 120;
            // 
            // colm_csDescr
            // 
            this.colm_csDescr.Caption = "Descrizione";
            this.colm_csDescr.FieldName = "m_csDescr";
            this.colm_csDescr.Name = "colm_csDescr";
            this.colm_csDescr.Visible = true;
            this.colm_csDescr.VisibleIndex = 2;
            this.colm_csDescr.Width = 560;
            // 
            // m_cLnkNuova
            // 
            this.m_cLnkNuova.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_cLnkNuova.EditValue = "Nuova Pratica";
            this.m_cLnkNuova.Location = new System.Drawing.Point(30, 665);
            this.m_cLnkNuova.Name = "m_cLnkNuova";
            this.m_cLnkNuova.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_cLnkNuova.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.m_cLnkNuova.Properties.Appearance.Options.UseBackColor = true;
            this.m_cLnkNuova.Properties.Appearance.Options.UseFont = true;
            this.m_cLnkNuova.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_cLnkNuova.Size = new System.Drawing.Size(130, 23);
            this.m_cLnkNuova.TabIndex = 2;
            this.m_cLnkNuova.Click += new System.EventHandler(this.m_cLnkNuova_Click);
            // 
            // m_cLnkApri
            // 
            this.m_cLnkApri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_cLnkApri.EditValue = "Apri Pratica";
            this.m_cLnkApri.Location = new System.Drawing.Point(190, 665);
            this.m_cLnkApri.Name = "m_cLnkApri";
            this.m_cLnkApri.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_cLnkApri.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.m_cLnkApri.Properties.Appearance.Options.UseBackColor = true;
            this.m_cLnkApri.Properties.Appearance.Options.UseFont = true;
            this.m_cLnkApri.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_cLnkApri.Size = new System.Drawing.Size(120, 23);
            this.m_cLnkApri.TabIndex = 3;
            this.m_cLnkApri.Click += new System.EventHandler(this.m_cLnkApri_Click);
            // 
            // MSHomeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_cPnlMain);
            this.Name = "MSHomeView";
            this.Size = new System.Drawing.Size(1013, 728);
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlMain)).EndInit();
            this.m_cPnlMain.ResumeLayout(false);
            this.m_cPnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cGCPratiche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cGVPratiche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cLnkNuova.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cLnkApri.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
