/*
 * Edits one worker in a dialog. On Load it binds the qualification lookup from MSQualifMng and,
 * when a worker was passed in, copies that worker's fields into the controls. Ok validates the
 * name and surname, resolves the chosen qualification by Oid and writes the values into the
 * worker. It then sets BValid and closes, so after ShowDialog the caller reads BValid and
 * CLavoratore. "Nuova Qualifica" opens MSQualifFrm and reloads the lookup when that dialog
 * succeeds. Escape and "Annulla" both close through GestClose.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using MasterShock.MSDb;
using MasterShock.MSSupport;
using MasterShock.MSForm.MSImpresa.MSImpresaMng;

namespace MasterShock.MSForm.MSImpresa
{
    /// <summary>
    /// Dati del Lavoratore: fills the worker without saving it; the company dialog saves it.
    /// </summary>
    public partial class MSLavortFrm : XtraForm
    {
        /// <summary>
        /// Holds either the worker passed to the constructor or one created by GestSave.
        /// CLavoratore returns this same instance, so a worker that was passed in is changed in
        /// place.
        /// </summary>
        private tblLavoratore m_cLavoratore;

        /// <summary>
        /// True after closing only when Ok filled the worker; Escape, "Annulla" and the title bar's
        /// close button leave it false.
        /// </summary>
        private bool m_bValid = false;

        public MSLavortFrm(tblLavoratore cLavoratore)
        {
            m_cLavoratore = cLavoratore;
            InitializeComponent();
        }

        public tblLavoratore CLavoratore
        {
            get { return m_cLavoratore; }
            set { m_cLavoratore = value; }
        }

        public bool BValid
        {
            get { return m_bValid; }
            set { m_bValid = value; }
        }

        /// <summary>
        /// Shared by "Annulla" and Escape. It clears m_bValid before closing.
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

        private bool VerCampi()
        {
            // Checks stop at the first failing field, so Cognome is not checked when Nome fails.
            MSValidateCampo cVal = new MSValidateCampo();

            if (!cVal.ValCampo(m_cTxtNome)) return false;
            if (!cVal.ValCampo(m_cTxtCognome)) return false;

            return true;
        }

        /// <summary>
        /// Fills the worker (a new one when none was given) from the fields; nothing is saved.
        /// </summary>
        private bool GestSave()
        {
            if (!VerCampi()) return false;

            try
            {
                tblQualifica cQualif = null;

                // Because ValueMember is "Oid", EditValue holds the qualification's Oid. Null
                // means none was chosen, and cQualif then stays null.
                if (m_cLKQualif.EditValue != null)
                {
                    MSQualifMng cQualifMng = new MSQualifMng();
                    // A failed lookup returns before the worker is touched, so a worker that was
                    // passed in keeps its old values.
                    if (!cQualifMng.GetQualificaById(Convert.ToInt32(m_cLKQualif.EditValue), out cQualif)) return false;
                }

                // A new worker is created only here. If the dialog is cancelled with no worker
                // passed in, CLavoratore stays null.
                if (m_cLavoratore == null) m_cLavoratore = new tblLavoratore();

                // Each successful Ok sets the state to Attivo, whatever the previous state was.
                m_cLavoratore.m_nStato = (int)tblLavoratore.cStato.Attivo;
                m_cLavoratore.m_csNome = m_cTxtNome.Text;
                m_cLavoratore.m_csCognome = m_cTxtCognome.Text;
                m_cLavoratore.m_cQualifica = cQualif;
                // The qualification name is also copied as text, and is empty when there is no
                // qualification.
                m_cLavoratore.m_csQualifica = (cQualif == null) ? string.Empty : cQualif.m_csNome;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "MasterShock");
                return false;
            }

            return true;
        }

        private void m_cBtnSave_Click(object sender, EventArgs e)
        {
            if (!GestSave())
            {
                m_bValid = false;
                return;
            }

            // The flag is set before Close so the caller sees it once ShowDialog returns.
            m_bValid = true;
            this.Close();
        }

        private bool LoadQualifiche()
        {
            MSQualifMng cMng = new MSQualifMng();
            XPCollection<tblQualifica> cList = null;

            if (!cMng.LoadQualifiche(out cList)) return false;

            m_cLKQualif.Properties.DataSource = cList;

            return true;
        }

        /// <summary>
        /// A new qualification is saved by MSQualifFrm, then the list is read again to offer it.
        /// </summary>
        private bool GestNewQualifica()
        {
            MSQualifFrm cQualifFrm = new MSQualifFrm(null);
            cQualifFrm.ShowDialog();

            // The list is reloaded only when the qualification dialog reports success.
            if (!cQualifFrm.BValid) return false;

            return LoadQualifiche();
        }

        private void m_cBtnQualif_Click(object sender, EventArgs e)
        {
            GestNewQualifica();
        }

        private bool ShowDettagli(tblLavoratore cLavoratore)
        {
            if (cLavoratore == null) return false;

            try
            {
                m_cTxtNome.Text = cLavoratore.m_csNome;
                m_cTxtCognome.Text = cLavoratore.m_csCognome;
                // This selects the matching name only because Load has already bound the
                // qualification list. That is why LoadQualifiche runs first.
                if (cLavoratore.m_cQualifica != null) m_cLKQualif.EditValue = cLavoratore.m_cQualifica.Oid;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "MasterShock");
                return false;
            }

            return true;
        }

        private void MSLavortFrm_Load(object sender, EventArgs e)
        {
            // When the qualification list fails to load, the worker's details are not shown
            // either.
            if (!LoadQualifiche()) return;

            if (m_cLavoratore != null) ShowDettagli(m_cLavoratore);
        }

        private void MSLavortFrm_Shown(object sender, EventArgs e)
        {
            m_cTxtNome.Focus();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // After Escape closes the form through GestClose, the key is still passed on to the
            // base handler.
            if (keyData == Keys.Escape) GestClose();

            return base.ProcessCmdKey(ref msg, keyData);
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

        private void InitializeComponent()
        {
            this.m_cPnlMain = new DevExpress.XtraEditors.PanelControl();
            this.m_lblTitolo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtNome = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtCognome = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.m_cLKQualif = new DevExpress.XtraEditors.LookUpEdit();
            this.m_cBtnQualif = new DevExpress.XtraEditors.SimpleButton();
            this.m_cBtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.m_cBtnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlMain)).BeginInit();
            this.m_cPnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtCognome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cLKQualif.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_cPnlMain
            // 
            this.m_cPnlMain.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.m_cPnlMain.Appearance.Options.UseBackColor = true;
            this.m_cPnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_cPnlMain.Controls.Add(this.m_lblTitolo);
            this.m_cPnlMain.Controls.Add(this.labelControl1);
            this.m_cPnlMain.Controls.Add(this.m_cTxtNome);
            this.m_cPnlMain.Controls.Add(this.labelControl2);
            this.m_cPnlMain.Controls.Add(this.m_cTxtCognome);
            this.m_cPnlMain.Controls.Add(this.labelControl3);
            this.m_cPnlMain.Controls.Add(this.m_cLKQualif);
            this.m_cPnlMain.Controls.Add(this.m_cBtnQualif);
            this.m_cPnlMain.Controls.Add(this.m_cBtnSave);
            this.m_cPnlMain.Controls.Add(this.m_cBtnClose);
            this.m_cPnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_cPnlMain.Name = "m_cPnlMain";
            this.m_cPnlMain.TabIndex = 0;
            // 
            // m_lblTitolo
            // 
            this.m_lblTitolo.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.m_lblTitolo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(75)))), ((int)(((byte)(56)))));
            this.m_lblTitolo.Appearance.Options.UseFont = true;
            this.m_lblTitolo.Appearance.Options.UseForeColor = true;
            this.m_lblTitolo.Location = new System.Drawing.Point(12, 12);
            this.m_lblTitolo.Name = "m_lblTitolo";
            this.m_lblTitolo.Size = new System.Drawing.Size(300, 23);
            this.m_lblTitolo.Text = "Dati Identificativi del Lavoratore";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(40, 55);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 18);
            this.labelControl1.Text = "Nome";
            // 
            // m_cTxtNome
            // 
            this.m_cTxtNome.EnterMoveNextControl = true;
            this.m_cTxtNome.Location = new System.Drawing.Point(40, 78);
            this.m_cTxtNome.Name = "m_cTxtNome";
            this.m_cTxtNome.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.m_cTxtNome.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtNome.Size = new System.Drawing.Size(200, 25);
            this.m_cTxtNome.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(260, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 18);
            this.labelControl2.Text = "Cognome";
            // 
            // m_cTxtCognome
            // 
            this.m_cTxtCognome.EnterMoveNextControl = true;
            this.m_cTxtCognome.Location = new System.Drawing.Point(260, 78);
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
            this.labelControl3.Location = new System.Drawing.Point(40, 115);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 18);
            this.labelControl3.Text = "Qualifica";
            // 
            // m_cLKQualif
            // 
            this.m_cLKQualif.EnterMoveNextControl = true;
            this.m_cLKQualif.Location = new System.Drawing.Point(40, 138);
            this.m_cLKQualif.Name = "m_cLKQualif";
            this.m_cLKQualif.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.m_cLKQualif.Properties.Appearance.Options.UseFont = true;
            this.m_cLKQualif.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_cLKQualif.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("m_csNome", "Qualifica", 72, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None)});
            this.m_cLKQualif.Properties.DisplayMember = "m_csNome";
            this.m_cLKQualif.Properties.NullText = "";
            this.m_cLKQualif.Properties.ValueMember = "Oid";
            this.m_cLKQualif.Size = new System.Drawing.Size(300, 25);
            this.m_cLKQualif.TabIndex = 2;
            // 
            // m_cBtnQualif
            // 
            this.m_cBtnQualif.Location = new System.Drawing.Point(350, 137);
            this.m_cBtnQualif.Name = "m_cBtnQualif";
            this.m_cBtnQualif.Size = new System.Drawing.Size(110, 27);
            this.m_cBtnQualif.TabIndex = 3;
            this.m_cBtnQualif.Text = "Nuova Qualifica";
            this.m_cBtnQualif.Click += new System.EventHandler(this.m_cBtnQualif_Click);
            // 
            // m_cBtnSave
            // 
            this.m_cBtnSave.Location = new System.Drawing.Point(300, 185);
            this.m_cBtnSave.Name = "m_cBtnSave";
            this.m_cBtnSave.Size = new System.Drawing.Size(75, 28);
            this.m_cBtnSave.TabIndex = 4;
            this.m_cBtnSave.Text = "Ok";
            this.m_cBtnSave.Click += new System.EventHandler(this.m_cBtnSave_Click);
            // 
            // m_cBtnClose
            // 
            this.m_cBtnClose.Location = new System.Drawing.Point(385, 185);
            this.m_cBtnClose.Name = "m_cBtnClose";
            this.m_cBtnClose.Size = new System.Drawing.Size(75, 28);
            this.m_cBtnClose.TabIndex = 5;
            this.m_cBtnClose.Text = "Annulla";
            this.m_cBtnClose.Click += new System.EventHandler(this.m_cBtnClose_Click);
            // 
            // MSLavortFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 230);
            this.ControlBox = false;
            this.Controls.Add(this.m_cPnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "MSLavortFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MasterShock - Dati del Lavoratore";
            this.Load += new System.EventHandler(this.MSLavortFrm_Load);
            this.Shown += new System.EventHandler(this.MSLavortFrm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlMain)).EndInit();
            this.m_cPnlMain.ResumeLayout(false);
            this.m_cPnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtCognome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cLKQualif.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private IContainer components = null;
        private PanelControl m_cPnlMain;
        private LabelControl m_lblTitolo;
        private LabelControl labelControl1;
        private TextEdit m_cTxtNome;
        private LabelControl labelControl2;
        private TextEdit m_cTxtCognome;
        private LabelControl labelControl3;
        private LookUpEdit m_cLKQualif;
        private SimpleButton m_cBtnQualif;
        private SimpleButton m_cBtnSave;
        private SimpleButton m_cBtnClose;
    }
}
