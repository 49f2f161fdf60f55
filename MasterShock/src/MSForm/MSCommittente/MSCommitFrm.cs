/*
 * Edits the client of the current job in a dialog: a grid on the left lists active clients, and
 * text boxes on the right show one client. Load clears the fields, fills the grid, then shows the
 * client linked to Program.g_Document.CCurLavoro; double-clicking a row shows that row instead.
 * Program.g_Document.CCurCommittente is the shared state: when it is null, Ok creates a new
 * client, otherwise Ok overwrites that one, and either way the saved client is linked to the
 * current job. Only a successful Ok leaves m_bValid true.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using MasterShock.MSDb;
using MasterShock.MSSupport;

namespace MasterShock.MSForm.MSCommittente
{
    /// <summary>
    /// Archivio e dati identificativi del Committente
    /// </summary>
    public partial class MSCommitFrm : XtraForm
    {
        /// <summary>
        /// True after closing only when the client was saved and linked to the job; Escape and
        /// "Annulla" clear it.
        /// </summary>
        private bool m_bValid = true;

        /// <summary>
        /// Exposes m_bValid; it starts true and is rewritten by Ok, Annulla and Escape.
        /// </summary>
        public bool BValid
        {
            get { return m_bValid; }
            set { m_bValid = value; }
        }

        public MSCommitFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by Annulla and Escape, so both close the form as cancelled.
        /// </summary>
        private void GestClose()
        {
            m_bValid = false;
            this.Close();
        }

        private void m_cBtnClose_Click(object sender, EventArgs e)
        {
            GestClose();
        }

        private void m_cBtnSave_Click(object sender, EventArgs e)
        {
            // CCurCommittente is null for a new client, and RegCommittente then creates one.
            if (!RegCommittente(Program.g_Document.CCurCommittente))
            {
                // The form stays open so the user can correct the fields and press Ok again.
                m_bValid = false;
                return;
            }

            m_bValid = true;
            this.Close();
        }

        /// <summary>
        /// Escape closes the form, but the key is still passed to the base handler rather than
        /// reported as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape) GestClose();

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Ragione Sociale is the only field VerCampi checks, so it gets the focus first.
        /// </summary>
        private void MSCommitFrm_Shown(object sender, EventArgs e)
        {
            m_cTxtRagSoc.Focus();
        }

        /// <summary>
        /// Order matters: ResetAllCampi sets CCurCommittente to null, then LoadCommittente replaces
        /// it with the job's client. If an earlier step fails, the later ones are skipped.
        /// </summary>
        private void MSCommitFrm_Load(object sender, EventArgs e)
        {
            if (!ResetAllCampi()) return;

            if (!LoadListCommittenti()) return;

            LoadCommittente();
        }

        /// <summary>
        /// Copies the client into the text boxes and returns true. A null client returns false with
        /// no message, and any exception is shown in a message box and also returns false.
        /// CCurCommittente is not changed here.
        /// </summary>
        private bool ShowDettagli(tblCommittente cComm)
        {
            if (cComm == null) return false;

            try
            {
                m_cTxtRagSoc.Text = cComm.m_csRagSociale;
                m_cTxtCognome.Text = cComm.m_csCognome;
                m_cTxtNome.Text = cComm.m_csNome;
                m_cTxtIndirizzo.Text = cComm.m_csIndizizzo;
                m_cTxtCitta.Text = cComm.m_csCitta;
                m_cTxtProv.Text = cComm.m_csProvincia;
                m_cTxtTelefono.Text = cComm.m_csTelefono;
                m_cTxtFax.Text = cComm.m_csFax;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Binds the grid only to clients in the Attivo state. On failure the previous data source
        /// stays bound.
        /// </summary>
        private bool LoadListCommittenti()
        {
            MSCommittenteMng.MSCommittenteMng cMng = new MSCommittenteMng.MSCommittenteMng();
            XPCollection<tblCommittente> cList = null;

            if (!cMng.LoadAllCommittenti(out cList, tblCommittente.cStato.Attivo)) return false;

            m_cGCCommitt.DataSource = cList;

            return true;
        }

        /// <summary>
        /// The job's client becomes the current one and is shown.
        /// </summary>
        private bool LoadCommittente()
        {
            MSCommittenteMng.MSCommittenteMng cMng = new MSCommittenteMng.MSCommittenteMng();
            tblCommittente cComm = cMng.GetCommittenteByLavoro(Program.g_Document.CCurLavoro);

            // This is set even when the job has no client, so the current client becomes null and
            // the next Ok creates a new record.
            Program.g_Document.CCurCommittente = cComm;

            // A job without a client is not an error; the fields simply stay empty.
            if (cComm == null) return true;

            return ShowDettagli(cComm);
        }

        private bool GetSelCommittente()
        {
            MSGridSupport cGrid = new MSGridSupport();
            if (!cGrid.VerRowCount(m_cGVCommitt)) return false;

            tblCommittente cComm = (tblCommittente)cGrid.GetSelRow(m_cGVCommitt);
            if (cComm == null) return false;

            // The selected row becomes current only after its fields are shown; if showing fails,
            // the previous current client is kept.
            if (!ShowDettagli(cComm)) return false;

            Program.g_Document.CCurCommittente = cComm;

            return true;
        }

        private bool GestDelCommittente()
        {
            MSGridSupport cGrid = new MSGridSupport();
            if (!cGrid.VerRowCount(m_cGVCommitt)) return false;

            String csMessage = "Sicuro di volere eliminare il committente selezionato? ";
            if (XtraMessageBox.Show(csMessage, "MasterShock", MessageBoxButtons.YesNo) == DialogResult.No) return false;

            // The selected row is read after the Yes/No prompt, and the grid is reloaded after the
            // delete succeeds.
            tblCommittente cComm = (tblCommittente)cGrid.GetSelRow(m_cGVCommitt);
            if (cComm == null) return false;

            MSCommittenteMng.MSCommittenteMng cMng = new MSCommittenteMng.MSCommittenteMng();
            if (!cMng.DelCommittente(cComm)) return false;

            if (!LoadListCommittenti()) return false;

            // The fields are cleared only when the deleted client is the one being edited.
            if (Program.g_Document.CCurCommittente == cComm)
            {
                if (!ResetAllCampi()) return false;
            }

            return true;
        }

        private bool ResetAllCampi()
        {
            MSResetCampi cRes = new MSResetCampi();

            // If the reset fails, CCurCommittente keeps its previous value.
            if (!cRes.ResetCampi(Controls)) return false;

            // With no current client the next save creates a new one.
            Program.g_Document.CCurCommittente = null;

            return true;
        }

        private bool VerCampi()
        {
            MSValidateCampo cVal = new MSValidateCampo();

            // Only Ragione Sociale is validated; every other field may be left empty.
            if (!cVal.ValCampo(m_cTxtRagSoc)) return false;

            return true;
        }

        /// <summary>
        /// Saves the client (a new one when null), links it to the current job and makes it the
        /// current client.
        /// </summary>
        public bool RegCommittente(tblCommittente cComm)
        {
            try
            {
                if (!VerCampi()) return false;

                // A null argument creates a new client, so the same method handles both insert and
                // update.
                if (cComm == null) cComm = new tblCommittente();

                cComm.m_csRagSociale = m_cTxtRagSoc.Text;
                cComm.m_csCognome = m_cTxtCognome.Text;
                cComm.m_csNome = m_cTxtNome.Text;
                cComm.m_csIndizizzo = m_cTxtIndirizzo.Text;
                cComm.m_csCitta = m_cTxtCitta.Text;
                cComm.m_csProvincia = m_cTxtProv.Text;
                cComm.m_csTelefono = m_cTxtTelefono.Text;
                cComm.m_csFax = m_cTxtFax.Text;
                // Forcing the Attivo state keeps every saved client visible in the grid, which
                // lists only active clients.
                cComm.m_nStato = (int)tblCommittente.cStato.Attivo;
                cComm.Save();

                // The client is saved before the job points at it.
                tblLavoro cLavoro = Program.g_Document.CCurLavoro;
                // With no current job, the client is saved but linked to nothing.
                if (cLavoro != null)
                {
                    cLavoro.m_cCommittente = cComm;
                    cLavoro.Save();
                }

                Program.g_Document.CCurCommittente = cComm;
            }
            catch (Exception ex)
            {
                // An exception thrown by the job save arrives here after the client is already
                // stored, so false can be returned even though the client was saved.
                XtraMessageBox.Show(ex.Message, "MasterShock");
                return false;
            }

            return true;
        }

        private void m_cLblNewComm_Click(object sender, EventArgs e)
        {
            // Clearing the fields also clears CCurCommittente, so the next Ok inserts a new client
            // instead of overwriting the one shown.
            if (!ResetAllCampi()) return;

            m_cTxtRagSoc.Focus();
        }

        private void m_cLblDelComm_Click(object sender, EventArgs e)
        {
            GestDelCommittente();
        }

        private void m_cGVCommitt_DoubleClick(object sender, EventArgs e)
        {
            // The return value is ignored; on failure the fields and the current client are simply
            // left unchanged.
            GetSelCommittente();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Each grid column's FieldName must match a tblCommittente field name for binding. The
        /// view is read-only. Enter moves focus to the next text box, and Prov accepts at most two
        /// characters, converted to upper case.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_cPnlLeft = new DevExpress.XtraEditors.PanelControl();
            this.m_lblArchivio = new DevExpress.XtraEditors.LabelControl();
            this.m_cLblNewComm = new DevExpress.XtraEditors.LabelControl();
            this.m_cLblDelComm = new DevExpress.XtraEditors.LabelControl();
            this.m_cGCCommitt = new DevExpress.XtraGrid.GridControl();
            this.m_cGVCommitt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colm_csRagSociale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colm_csCognome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colm_csNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_cPnlFields = new DevExpress.XtraEditors.PanelControl();
            this.m_lblTitolo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtRagSoc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtCognome = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtNome = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtIndirizzo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtCitta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtProv = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtTelefono = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtFax = new DevExpress.XtraEditors.TextEdit();
            this.m_cBtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.m_cBtnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlLeft)).BeginInit();
            this.m_cPnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cGCCommitt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cGVCommitt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlFields)).BeginInit();
            this.m_cPnlFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtRagSoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtCognome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtIndirizzo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtCitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtProv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtFax.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_cPnlLeft
            // 
            this.m_cPnlLeft.Appearance.BackColor = System.Drawing.Color.White;
            this.m_cPnlLeft.Appearance.Options.UseBackColor = true;
            this.m_cPnlLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_cPnlLeft.Controls.Add(this.m_lblArchivio);
            this.m_cPnlLeft.Controls.Add(this.m_cLblNewComm);
            this.m_cPnlLeft.Controls.Add(this.m_cLblDelComm);
            this.m_cPnlLeft.Controls.Add(this.m_cGCCommitt);
            this.m_cPnlLeft.Location = new System.Drawing.Point(0, 0);
            this.m_cPnlLeft.Name = "m_cPnlLeft";
            this.m_cPnlLeft.Size = new System.Drawing.Size(300, 440);
            this.m_cPnlLeft.TabIndex = 1;
            // 
            // m_lblArchivio
            // 
            this.m_lblArchivio.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.m_lblArchivio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(75)))), ((int)(((byte)(56)))));
            this.m_lblArchivio.Appearance.Options.UseFont = true;
            this.m_lblArchivio.Appearance.Options.UseForeColor = true;
            this.m_lblArchivio.Location = new System.Drawing.Point(17, 12);
            this.m_lblArchivio.Name = "m_lblArchivio";
            this.m_lblArchivio.Size = new System.Drawing.Size(260, 23);
            this.m_lblArchivio.Text = "Archivio Committenti";
            // 
            // m_cLblNewComm
            // 
            this.m_cLblNewComm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_cLblNewComm.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.m_cLblNewComm.Appearance.Options.UseFont = true;
            this.m_cLblNewComm.Appearance.Options.UseForeColor = true;
            this.m_cLblNewComm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_cLblNewComm.Location = new System.Drawing.Point(36, 50);
            this.m_cLblNewComm.Name = "m_cLblNewComm";
            this.m_cLblNewComm.Size = new System.Drawing.Size(150, 13);
            this.m_cLblNewComm.Text = "Nuovo Committente";
            this.m_cLblNewComm.Click += new System.EventHandler(this.m_cLblNewComm_Click);
            // 
            // m_cLblDelComm
            // 
            this.m_cLblDelComm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_cLblDelComm.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.m_cLblDelComm.Appearance.Options.UseFont = true;
            this.m_cLblDelComm.Appearance.Options.UseForeColor = true;
            this.m_cLblDelComm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_cLblDelComm.Location = new System.Drawing.Point(36, 72);
            this.m_cLblDelComm.Name = "m_cLblDelComm";
            this.m_cLblDelComm.Size = new System.Drawing.Size(150, 13);
            this.m_cLblDelComm.Text = "Elimina Committente";
            this.m_cLblDelComm.Click += new System.EventHandler(this.m_cLblDelComm_Click);
            // 
            // m_cGCCommitt
            // 
            this.m_cGCCommitt.Location = new System.Drawing.Point(7, 100);
            this.m_cGCCommitt.MainView = this.m_cGVCommitt;
            this.m_cGCCommitt.Name = "m_cGCCommitt";
            this.m_cGCCommitt.Size = new System.Drawing.Size(286, 328);
            this.m_cGCCommitt.TabIndex = 0;
            this.m_cGCCommitt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_cGVCommitt});
            // 
            // m_cGVCommitt
            // 
            this.m_cGVCommitt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colm_csCognome,
            this.colm_csNome,
            this.colm_csRagSociale});
            this.m_cGVCommitt.GridControl = this.m_cGCCommitt;
            this.m_cGVCommitt.Name = "m_cGVCommitt";
            this.m_cGVCommitt.OptionsBehavior.Editable = false;
            this.m_cGVCommitt.OptionsView.ShowGroupPanel = false;
            this.m_cGVCommitt.DoubleClick += new System.EventHandler(this.m_cGVCommitt_DoubleClick);
            // 
            // colm_csCognome
            // 
            this.colm_csCognome.Caption = "Cognome";
            this.colm_csCognome.FieldName = "m_csCognome";
            this.colm_csCognome.Name = "colm_csCognome";
            this.colm_csCognome.Visible = true;
            this.colm_csCognome.VisibleIndex = 0;
            // 
            // colm_csNome
            // 
            this.colm_csNome.Caption = "Nome";
            this.colm_csNome.FieldName = "m_csNome";
            this.colm_csNome.Name = "colm_csNome";
            this.colm_csNome.Visible = true;
            this.colm_csNome.VisibleIndex = 1;
            // 
            // colm_csRagSociale
            // 
            this.colm_csRagSociale.Caption = "Ragione Sociale";
            this.colm_csRagSociale.FieldName = "m_csRagSociale";
            this.colm_csRagSociale.Name = "colm_csRagSociale";
            this.colm_csRagSociale.Visible = true;
            this.colm_csRagSociale.VisibleIndex = 2;
            // 
            // m_cPnlFields
            // 
            this.m_cPnlFields.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.m_cPnlFields.Appearance.Options.UseBackColor = true;
            this.m_cPnlFields.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_cPnlFields.Controls.Add(this.m_lblTitolo);
            this.m_cPnlFields.Controls.Add(this.labelControl1);
            this.m_cPnlFields.Controls.Add(this.m_cTxtRagSoc);
            this.m_cPnlFields.Controls.Add(this.labelControl2);
            this.m_cPnlFields.Controls.Add(this.m_cTxtCognome);
            this.m_cPnlFields.Controls.Add(this.labelControl3);
            this.m_cPnlFields.Controls.Add(this.m_cTxtNome);
            this.m_cPnlFields.Controls.Add(this.labelControl4);
            this.m_cPnlFields.Controls.Add(this.m_cTxtIndirizzo);
            this.m_cPnlFields.Controls.Add(this.labelControl5);
            this.m_cPnlFields.Controls.Add(this.m_cTxtCitta);
            this.m_cPnlFields.Controls.Add(this.labelControl6);
            this.m_cPnlFields.Controls.Add(this.m_cTxtProv);
            this.m_cPnlFields.Controls.Add(this.labelControl7);
            this.m_cPnlFields.Controls.Add(this.m_cTxtTelefono);
            this.m_cPnlFields.Controls.Add(this.labelControl8);
            this.m_cPnlFields.Controls.Add(this.m_cTxtFax);
            this.m_cPnlFields.Controls.Add(this.m_cBtnSave);
            this.m_cPnlFields.Controls.Add(this.m_cBtnClose);
            this.m_cPnlFields.Location = new System.Drawing.Point(300, 0);
            this.m_cPnlFields.Name = "m_cPnlFields";
            this.m_cPnlFields.Size = new System.Drawing.Size(500, 440);
            this.m_cPnlFields.TabIndex = 0;
            // 
            // m_lblTitolo
            // 
            this.m_lblTitolo.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.m_lblTitolo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(75)))), ((int)(((byte)(56)))));
            this.m_lblTitolo.Appearance.Options.UseFont = true;
            this.m_lblTitolo.Appearance.Options.UseForeColor = true;
            this.m_lblTitolo.Location = new System.Drawing.Point(12, 12);
            this.m_lblTitolo.Name = "m_lblTitolo";
            this.m_lblTitolo.Size = new System.Drawing.Size(330, 23);
            this.m_lblTitolo.Text = "Dati Identificativi del Committente";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(40, 55);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(130, 18);
            this.labelControl1.Text = "Ragione Sociale";
            // 
            // m_cTxtRagSoc
            // 
            this.m_cTxtRagSoc.EnterMoveNextControl = true;
            this.m_cTxtRagSoc.Location = new System.Drawing.Point(40, 78);
            this.m_cTxtRagSoc.Name = "m_cTxtRagSoc";
            this.m_cTxtRagSoc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.m_cTxtRagSoc.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtRagSoc.Size = new System.Drawing.Size(420, 25);
            this.m_cTxtRagSoc.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(40, 115);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(130, 18);
            this.labelControl2.Text = "Cognome";
            // 
            // m_cTxtCognome
            // 
            this.m_cTxtCognome.EnterMoveNextControl = true;
            this.m_cTxtCognome.Location = new System.Drawing.Point(40, 138);
            this.m_cTxtCognome.Name = "m_cTxtCognome";
            this.m_cTxtCognome.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.m_cTxtCognome.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtCognome.Size = new System.Drawing.Size(200, 25);
            this.m_cTxtCognome.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(260, 115);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(130, 18);
            this.labelControl3.Text = "Nome";
            // 
            // m_cTxtNome
            // 
            this.m_cTxtNome.EnterMoveNextControl = true;
            this.m_cTxtNome.Location = new System.Drawing.Point(260, 138);
            this.m_cTxtNome.Name = "m_cTxtNome";
            this.m_cTxtNome.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.m_cTxtNome.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtNome.Size = new System.Drawing.Size(200, 25);
            this.m_cTxtNome.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(40, 175);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(130, 18);
            this.labelControl4.Text = "Indirizzo";
            // 
            // m_cTxtIndirizzo
            // 
            this.m_cTxtIndirizzo.EnterMoveNextControl = true;
            this.m_cTxtIndirizzo.Location = new System.Drawing.Point(40, 198);
            this.m_cTxtIndirizzo.Name = "m_cTxtIndirizzo";
            this.m_cTxtIndirizzo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.m_cTxtIndirizzo.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtIndirizzo.Size = new System.Drawing.Size(420, 25);
            this.m_cTxtIndirizzo.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(40, 235);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(130, 18);
            this.labelControl5.Text = "Città";
            // 
            // m_cTxtCitta
            // 
            this.m_cTxtCitta.EnterMoveNextControl = true;
            this.m_cTxtCitta.Location = new System.Drawing.Point(40, 258);
            this.m_cTxtCitta.Name = "m_cTxtCitta";
            this.m_cTxtCitta.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.m_cTxtCitta.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtCitta.Size = new System.Drawing.Size(320, 25);
            this.m_cTxtCitta.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(380, 235);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(130, 18);
            this.labelControl6.Text = "Prov";
            // 
            // m_cTxtProv
            // 
            this.m_cTxtProv.EnterMoveNextControl = true;
            this.m_cTxtProv.Location = new System.Drawing.Point(380, 258);
            this.m_cTxtProv.Name = "m_cTxtProv";
            this.m_cTxtProv.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.m_cTxtProv.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtProv.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_cTxtProv.Properties.MaxLength = 2;
            this.m_cTxtProv.Size = new System.Drawing.Size(51, 25);
            this.m_cTxtProv.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(40, 295);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(130, 18);
            this.labelControl7.Text = "Telefono";
            // 
            // m_cTxtTelefono
            // 
            this.m_cTxtTelefono.EnterMoveNextControl = true;
            this.m_cTxtTelefono.Location = new System.Drawing.Point(40, 318);
            this.m_cTxtTelefono.Name = "m_cTxtTelefono";
            this.m_cTxtTelefono.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.m_cTxtTelefono.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtTelefono.Size = new System.Drawing.Size(200, 25);
            this.m_cTxtTelefono.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(260, 295);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(130, 18);
            this.labelControl8.Text = "Fax";
            // 
            // m_cTxtFax
            // 
            this.m_cTxtFax.EnterMoveNextControl = true;
            this.m_cTxtFax.Location = new System.Drawing.Point(260, 318);
            this.m_cTxtFax.Name = "m_cTxtFax";
            this.m_cTxtFax.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.m_cTxtFax.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtFax.Size = new System.Drawing.Size(200, 25);
            this.m_cTxtFax.TabIndex = 7;
            // 
            // m_cBtnSave
            // 
            this.m_cBtnSave.Location = new System.Drawing.Point(300, 390);
            this.m_cBtnSave.Name = "m_cBtnSave";
            this.m_cBtnSave.Size = new System.Drawing.Size(75, 28);
            this.m_cBtnSave.TabIndex = 8;
            this.m_cBtnSave.Text = "Ok";
            this.m_cBtnSave.Click += new System.EventHandler(this.m_cBtnSave_Click);
            // 
            // m_cBtnClose
            // 
            this.m_cBtnClose.Location = new System.Drawing.Point(385, 390);
            this.m_cBtnClose.Name = "m_cBtnClose";
            this.m_cBtnClose.Size = new System.Drawing.Size(75, 28);
            this.m_cBtnClose.TabIndex = 9;
            this.m_cBtnClose.Text = "Annulla";
            this.m_cBtnClose.Click += new System.EventHandler(this.m_cBtnClose_Click);
            // 
            // MSCommitFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 440);
            this.ControlBox = false;
            this.Controls.Add(this.m_cPnlFields);
            this.Controls.Add(this.m_cPnlLeft);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "MSCommitFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MasterShock - Dati Identificativi del Committente";
            this.Load += new System.EventHandler(this.MSCommitFrm_Load);
            this.Shown += new System.EventHandler(this.MSCommitFrm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlLeft)).EndInit();
            this.m_cPnlLeft.ResumeLayout(false);
            this.m_cPnlLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cGCCommitt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cGVCommitt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlFields)).EndInit();
            this.m_cPnlFields.ResumeLayout(false);
            this.m_cPnlFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtRagSoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtCognome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtIndirizzo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtCitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtProv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtFax.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Stays null unless the designer adds components; Dispose checks for this.
        /// </summary>
        private IContainer components = null;
        private PanelControl m_cPnlLeft;
        private LabelControl m_lblArchivio;
        private LabelControl m_cLblNewComm;
        private LabelControl m_cLblDelComm;
        /// <summary>
        /// Holds the data source set by LoadListCommittenti; the rows themselves are read through
        /// m_cGVCommitt.
        /// </summary>
        private DevExpress.XtraGrid.GridControl m_cGCCommitt;
        private DevExpress.XtraGrid.Views.Grid.GridView m_cGVCommitt;
        private DevExpress.XtraGrid.Columns.GridColumn colm_csRagSociale;
        private DevExpress.XtraGrid.Columns.GridColumn colm_csCognome;
        private DevExpress.XtraGrid.Columns.GridColumn colm_csNome;
        private PanelControl m_cPnlFields;
        private LabelControl m_lblTitolo;
        private LabelControl labelControl1;
        private TextEdit m_cTxtRagSoc;
        private LabelControl labelControl2;
        private TextEdit m_cTxtCognome;
        private LabelControl labelControl3;
        private TextEdit m_cTxtNome;
        private LabelControl labelControl4;
        private TextEdit m_cTxtIndirizzo;
        private LabelControl labelControl5;
        private TextEdit m_cTxtCitta;
        private LabelControl labelControl6;
        private TextEdit m_cTxtProv;
        private LabelControl labelControl7;
        private TextEdit m_cTxtTelefono;
        private LabelControl labelControl8;
        private TextEdit m_cTxtFax;
        private SimpleButton m_cBtnSave;
        private SimpleButton m_cBtnClose;
    }
}
