/*
 * Dialog that shows, edits and stores the identifying data of a job. Load either proposes today's
 * date for a new job or copies an existing one into the editors. Ok validates, writes the five
 * fields back, saves the record and publishes it as the document's current job. The caller reads
 * BValid after the form closes; every exit other than a successful save leaves it false.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MasterShock.MSDb;
using MasterShock.MSSupport;

namespace MasterShock.MSForm.MSLavoro
{
    /// <summary>
    /// Dati identificativi del Lavoro
    /// </summary>
    public partial class MSLavoroFrm : XtraForm
    {
        /// <summary>
        /// Job being edited; null for a new job until GestSave stores the saved instance here.
        /// </summary>
        private tblLavoro m_cLavoro;

        /// <summary>
        /// True after closing only when the job was saved; Escape and "Annulla" clear it.
        /// </summary>
        private bool m_bValid = false;

        /// <summary>
        /// Meant to be read by the opener after Close, to decide whether the saved job can be used.
        /// </summary>
        public bool BValid
        {
            get { return m_bValid; }
            set { m_bValid = value; }
        }

        /// <summary>
        /// Costruttore principale: a null job means a new one for the current case.
        /// </summary>
        public MSLavoroFrm(tblLavoro cLavoro)
        {
            m_cLavoro = cLavoro;
            InitializeComponent();
        }

        /// <summary>
        /// Shared exit for Annulla and Escape; clears the flag before closing so the caller always
        /// sees a cancel.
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

        /// <summary>
        /// Only Oggetto and Data are required; Comune, Prov and Luogo may stay empty. Checking
        /// stops at the first failing field.
        /// </summary>
        private bool VerCampi()
        {
            MSValidateCampo cVal = new MSValidateCampo();

            if (!cVal.ValCampo(m_cTxtOggetto)) return false;
            if (!cVal.ValCampo(m_cTxtData)) return false;

            return true;
        }

        /// <summary>
        /// Writes the fields into the job (a new one is tied to the current case), saves it and
        /// makes it the current job.
        /// </summary>
        private bool GestSave(tblLavoro cLavoro)
        {
            // Validation runs before any object is created, so invalid input never touches the job
            // or the case.
            if (!VerCampi()) return false;

            try
            {
                // The new job is linked to whatever case the global document holds at the moment
                // of saving.
                if (cLavoro == null)
                {
                    cLavoro = new tblLavoro();
                    cLavoro.m_cPratica = Program.g_Document.CCurPratica;
                }

                cLavoro.m_csOggetto = m_cTxtOggetto.Text;
                cLavoro.m_csComune = m_cTxtComune.Text;
                cLavoro.m_csProv = m_cTxtProv.Text;
                cLavoro.m_csLuogo = m_cTxtLuogo.Text;
                cLavoro.m_cData = m_cTxtData.DateTime;
                cLavoro.Save();
            }
            catch (Exception ex)
            {
                // Any exception from the assignments or from Save is shown and becomes a false
                // result. m_cLavoro and the current job then stay as they were, so a retry for a
                // new job builds another fresh object.
                XtraMessageBox.Show(ex.Message, "MasterShock");
                return false;
            }

            // Reached only after Save returned without throwing.
            m_cLavoro = cLavoro;
            Program.g_Document.CCurLavoro = cLavoro;

            return true;
        }

        /// <summary>
        /// On failure the dialog stays open so the user can correct the input; only success sets
        /// the flag and closes.
        /// </summary>
        private void m_cBtnSave_Click(object sender, EventArgs e)
        {
            if (!GestSave(m_cLavoro))
            {
                m_bValid = false;
                return;
            }

            m_bValid = true;
            this.Close();
        }

        /// <summary>
        /// A null job or a failing assignment returns false, and Load ignores that result.
        /// </summary>
        private bool ShowDettagli(tblLavoro cLavoro)
        {
            if (cLavoro == null) return false;

            try
            {
                m_cTxtOggetto.Text = cLavoro.m_csOggetto;
                m_cTxtComune.Text = cLavoro.m_csComune;
                m_cTxtProv.Text = cLavoro.m_csProv;
                m_cTxtLuogo.Text = cLavoro.m_csLuogo;
                m_cTxtData.DateTime = cLavoro.m_cData;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "MasterShock");
                return false;
            }

            return true;
        }

        private void MSLavoroFrm_Load(object sender, EventArgs e)
        {
            // A new job proposes today's date.
            if (m_cLavoro == null) m_cTxtData.DateTime = DateTime.Now;
            else ShowDettagli(m_cLavoro);
        }

        /// <summary>
        /// Focus waits for Shown because a control cannot take focus before the form is visible.
        /// </summary>
        private void MSLavoroFrm_Shown(object sender, EventArgs e)
        {
            m_cTxtOggetto.Focus();
        }

        /// <summary>
        /// Escape closes as a cancel, and the key is still handed to the base handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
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

        /// <summary>
        /// Prov accepts at most two characters, forced to upper case. Enter in each editor moves to
        /// the next control in tab order: the editors take 0 to 4, then Ok 5 and Annulla 6.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_cPnlMain = new DevExpress.XtraEditors.PanelControl();
            this.m_lblTitolo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtOggetto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtComune = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtProv = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtLuogo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtData = new DevExpress.XtraEditors.DateEdit();
            this.m_cBtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.m_cBtnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlMain)).BeginInit();
            this.m_cPnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtOggetto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtComune.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtProv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtLuogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtData.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_cPnlMain
            // 
            this.m_cPnlMain.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.m_cPnlMain.Appearance.Options.UseBackColor = true;
            this.m_cPnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_cPnlMain.Controls.Add(this.m_lblTitolo);
            this.m_cPnlMain.Controls.Add(this.labelControl1);
            this.m_cPnlMain.Controls.Add(this.m_cTxtOggetto);
            this.m_cPnlMain.Controls.Add(this.labelControl2);
            this.m_cPnlMain.Controls.Add(this.m_cTxtComune);
            this.m_cPnlMain.Controls.Add(this.labelControl3);
            this.m_cPnlMain.Controls.Add(this.m_cTxtProv);
            this.m_cPnlMain.Controls.Add(this.labelControl4);
            this.m_cPnlMain.Controls.Add(this.m_cTxtLuogo);
            this.m_cPnlMain.Controls.Add(this.labelControl5);
            this.m_cPnlMain.Controls.Add(this.m_cTxtData);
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
            this.m_lblTitolo.Text = "Dati Identificativi del Lavoro";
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
            this.labelControl1.Text = "Oggetto";
            // 
            // m_cTxtOggetto
            // 
            this.m_cTxtOggetto.EnterMoveNextControl = true;
            this.m_cTxtOggetto.Location = new System.Drawing.Point(40, 78);
            this.m_cTxtOggetto.Name = "m_cTxtOggetto";
            this.m_cTxtOggetto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.m_cTxtOggetto.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtOggetto.Size = new System.Drawing.Size(440, 25);
            this.m_cTxtOggetto.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(40, 115);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 18);
            this.labelControl2.Text = "Comune";
            // 
            // m_cTxtComune
            // 
            this.m_cTxtComune.EnterMoveNextControl = true;
            this.m_cTxtComune.Location = new System.Drawing.Point(40, 138);
            this.m_cTxtComune.Name = "m_cTxtComune";
            this.m_cTxtComune.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.m_cTxtComune.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtComune.Size = new System.Drawing.Size(250, 25);
            this.m_cTxtComune.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(310, 115);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 18);
            this.labelControl3.Text = "Prov";
            // 
            // m_cTxtProv
            // 
            this.m_cTxtProv.EnterMoveNextControl = true;
            this.m_cTxtProv.Location = new System.Drawing.Point(310, 138);
            this.m_cTxtProv.Name = "m_cTxtProv";
            this.m_cTxtProv.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.m_cTxtProv.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtProv.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_cTxtProv.Properties.MaxLength = 2;
            this.m_cTxtProv.Size = new System.Drawing.Size(51, 25);
            this.m_cTxtProv.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(40, 175);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 18);
            this.labelControl4.Text = "Luogo";
            // 
            // m_cTxtLuogo
            // 
            this.m_cTxtLuogo.EnterMoveNextControl = true;
            this.m_cTxtLuogo.Location = new System.Drawing.Point(40, 198);
            this.m_cTxtLuogo.Name = "m_cTxtLuogo";
            this.m_cTxtLuogo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.m_cTxtLuogo.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtLuogo.Size = new System.Drawing.Size(440, 25);
            this.m_cTxtLuogo.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(40, 235);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 18);
            this.labelControl5.Text = "Data";
            // 
            // m_cTxtData
            // 
            this.m_cTxtData.EditValue = null;
            this.m_cTxtData.EnterMoveNextControl = true;
            this.m_cTxtData.Location = new System.Drawing.Point(40, 258);
            this.m_cTxtData.Name = "m_cTxtData";
            this.m_cTxtData.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.m_cTxtData.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_cTxtData.Size = new System.Drawing.Size(120, 25);
            this.m_cTxtData.TabIndex = 4;
            // 
            // m_cBtnSave
            // 
            this.m_cBtnSave.Location = new System.Drawing.Point(320, 300);
            this.m_cBtnSave.Name = "m_cBtnSave";
            this.m_cBtnSave.Size = new System.Drawing.Size(75, 28);
            this.m_cBtnSave.TabIndex = 5;
            this.m_cBtnSave.Text = "Ok";
            this.m_cBtnSave.Click += new System.EventHandler(this.m_cBtnSave_Click);
            // 
            // m_cBtnClose
            // 
            this.m_cBtnClose.Location = new System.Drawing.Point(405, 300);
            this.m_cBtnClose.Name = "m_cBtnClose";
            this.m_cBtnClose.Size = new System.Drawing.Size(75, 28);
            this.m_cBtnClose.TabIndex = 6;
            this.m_cBtnClose.Text = "Annulla";
            this.m_cBtnClose.Click += new System.EventHandler(this.m_cBtnClose_Click);
            // 
            // MSLavoroFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 345);
            this.ControlBox = false;
            this.Controls.Add(this.m_cPnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "MSLavoroFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MasterShock - Dati identificativi del Lavoro";
            this.Load += new System.EventHandler(this.MSLavoroFrm_Load);
            this.Shown += new System.EventHandler(this.MSLavoroFrm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlMain)).EndInit();
            this.m_cPnlMain.ResumeLayout(false);
            this.m_cPnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtOggetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtComune.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtProv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtLuogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtData.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private IContainer components = null;
        private PanelControl m_cPnlMain;
        private LabelControl m_lblTitolo;
        private LabelControl labelControl1;
        private TextEdit m_cTxtOggetto;
        private LabelControl labelControl2;
        private TextEdit m_cTxtComune;
        private LabelControl labelControl3;
        private TextEdit m_cTxtProv;
        private LabelControl labelControl4;
        private TextEdit m_cTxtLuogo;
        private LabelControl labelControl5;
        private DateEdit m_cTxtData;
        private SimpleButton m_cBtnSave;
        private SimpleButton m_cBtnClose;
    }
}
