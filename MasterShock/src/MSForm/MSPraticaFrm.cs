/*
 * A fixed-size dialog for entering or editing a Pratica's name and date. With no Pratica passed
 * in, Load fills the name from MSPraticaMng.CreateNomePratica and the date with the current time;
 * otherwise it shows the given record's name and date. Save validates both fields, builds an
 * MSPraticaMng from the entered values with state Attivo, saves through it by reference and keeps
 * the returned record in m_cPratica for CPratica. BValid starts true, becomes true after a
 * successful save and false after Close, Escape or a failed save, so the caller reads it after the
 * dialog closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MasterShock.MSDb;
using MasterShock.MSForm.MSMng;
using MasterShock.MSSupport;

namespace MasterShock.MSForm
{
    /// <summary>
    /// Dati identificativi Pratica Form
    /// </summary>
    public partial class MSPraticaFrm : XtraForm
    {
        /// <summary>
        /// Null means a new Pratica is being created; after a successful save it holds the record
        /// returned by the manager.
        /// </summary>
        private MSDb.tblPratica m_cPratica;

        #region Property

        /// <summary>
        /// Property per Pratica Dichiarazione
        /// </summary>   
        public tblPratica CPratica
        {
            get { return m_cPratica; }
            set { m_cPratica = value; }
        }

        #endregion

        #region Utility
        /// <summary>
        /// Costruttore principale
        /// </summary>
        public MSPraticaFrm( tblPratica cPratica )
        {
            m_cPratica = cPratica;
            InitializeComponent();
        }
        /// <summary>
        /// Predispone la vista alla digitazione della prima volta
        /// </summary>
        private void SetFocus()
        {
            m_cTxtNome.Focus();
        }
        #endregion

        private void MSPraticaFrm_Shown( object sender, EventArgs e )
        {
            // Focus is set on Shown rather than Load because a control cannot take focus before
            // the form is visible.
            SetFocus();
        }
        /// <summary>
        /// Chiusura 
        /// </summary>
        private void GestClose()
        {
            // Marks the dialog as cancelled so the caller does not use CPratica as a saved result.
            m_bValid = false;
            this.Close();
        }

        /// <summary>
        /// Chiusura clic
        /// </summary>
        private void m_cBtnClose_Click( object sender, EventArgs e )
        {
            this.GestClose();
        }

        /// <summary>
        /// Verifica dati e validazione
        /// </summary>
        private bool VerCampi()
        {
            MSValidateCampo cValidate = new MSValidateCampo();

            // Validation stops at the first failing field, checking the name before the date.
            if ( ! cValidate.ValCampo( m_cTxtNome ) ) return false;
            if ( ! cValidate.ValCampo( m_cTxtData ) ) return false;

            return true;
        }

        /// <summary>
        /// Gestione memorizzazione dati
        /// </summary>
        private bool GestSave(tblPratica cPratica)
        {
            if ( ! this.VerCampi() ) return false;

            // The state passed is Attivo for both new and existing records, regardless of the
            // state cPratica already had.
            MSPraticaMng cMng = new MSPraticaMng
            {
                CData = m_cTxtData.DateTime,
                CsNome = m_cTxtNome.Text, 
                CTypeStato = tblPratica.cTypeStato.Attivo
            };

            // cPratica goes by reference so the manager can hand back a different or newly created
            // record; m_cPratica is replaced only when the save succeeds.
            if (!cMng.SavePratica(ref cPratica)) return false;

            m_cPratica = cPratica;

            return true;
        }


        /// <summary>
        /// Memorizza la Pratica
        /// </summary>
        private void m_cBtnSave_Click( object sender, EventArgs e )
        {
            // On failure the form stays open so the user can correct the fields and try again.
            if ( ! GestSave(m_cPratica)  ) 
            {
                m_bValid = false;
                return;
            }

            m_bValid = true;
            this.Close();
        }

        /// <summary>
        /// La procedura di utility per creare Pratica
        /// </summary>
        private bool SetNamePratica()
        {
            MSPraticaMng cMng = new MSPraticaMng();

            string strNamePratica = string.Empty;

            // If name generation fails the name box is left unchanged and Load skips setting the
            // date.
            if (!cMng.CreateNomePratica(ref strNamePratica)) return false;

            m_cTxtNome.Text = strNamePratica;
            
            return true;
        }


        private bool SetDate()
        {
            try
            {
                // Any exception from the date assignment is shown to the user and reported as
                // false instead of propagating.
                if ( null == m_cPratica ) m_cTxtData.DateTime = DateTime.Now;
                else m_cTxtData.DateTime = m_cPratica.m_cData;

            }
            catch ( Exception ex )
            {
                XtraMessageBox.Show( ex.Message, "MasterShock" );
                return false;
            }

            return true;
        }

        /// <summary>
        /// Mostra dettagli Pratica
        /// </summary>
        private bool ShowDettagli( tblPratica cPratica )
        {
            // A null record is reported as false without touching the controls.
            if ( null == cPratica ) return false;
            try
            {
                m_cTxtNome.Text = cPratica.m_csNome;
                m_cTxtData.DateTime = cPratica.m_cData;
            }
            catch( Exception ex )
            {
                XtraMessageBox.Show( ex.Message, "MasterShock" );
                return false;
            }

            return true;
        }

        private void MSPraticaFrm_Load( object sender, EventArgs e )
        {
            // New-record path: on any failure Load returns early, leaving the remaining fields
            // empty.
            if ( null == m_cPratica )
            {
                if ( ! SetNamePratica() ) return;
                if ( ! SetDate() ) return;
            }

            // Edit path: the fields are filled from the existing record.
            if ( null != m_cPratica ) ShowDettagli( m_cPratica );
        }

        protected override bool ProcessCmdKey( ref Message msg, Keys keyData )
        {
            // Escape closes the dialog as a cancel, then the key is still passed on to the base
            // handling.
            if ( keyData == Keys.Escape ) GestClose();

            return base.ProcessCmdKey( ref msg, keyData );
        }

        /// <summary>
        /// Property di validazione maschere di input
        /// </summary>
        private bool m_bValid = true;
        /// <summary>
        /// Property display
        /// </summary>
        public bool BValid 
        { 
            // Read by the caller after the dialog closes to tell a completed save from a cancel.
            get 
            {
                return m_bValid;
            }
            set
            {
                m_bValid = value;
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }

            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MSPraticaFrm));
            this.m_cPnlMain = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.m_cBtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.m_cBtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.m_cTxtData = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtNome = new DevExpress.XtraEditors.TextEdit();
            this.m_lblPianoAmm = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlMain)).BeginInit();
            this.m_cPnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtData.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtNome.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_cPnlMain
            // 
            this.m_cPnlMain.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.m_cPnlMain.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.m_cPnlMain.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.m_cPnlMain.Appearance.Options.UseBackColor = true;
            this.m_cPnlMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.m_cPnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_cPnlMain.Controls.Add(this.labelControl5);
            this.m_cPnlMain.Controls.Add(this.labelControl4);
            this.m_cPnlMain.Controls.Add(this.m_cBtnClose);
            this.m_cPnlMain.Controls.Add(this.m_cBtnSave);
            this.m_cPnlMain.Controls.Add(this.m_cTxtData);
            this.m_cPnlMain.Controls.Add(this.labelControl2);
            this.m_cPnlMain.Controls.Add(this.labelControl11);
            this.m_cPnlMain.Controls.Add(this.m_cTxtNome);
            this.m_cPnlMain.Controls.Add(this.m_lblPianoAmm);
            this.m_cPnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_cPnlMain.Location = new System.Drawing.Point(0, 0);
            this.m_cPnlMain.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_cPnlMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_cPnlMain.Name = "m_cPnlMain";
            this.m_cPnlMain.Size = new System.Drawing.Size(513, 211);
            this.m_cPnlMain.TabIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(434, 177);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(56, 18);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "Annulla";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(376, 177);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(21, 18);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Ok";
            // 
            // m_cBtnClose
            // 
            this.m_cBtnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_cBtnClose.Appearance.Options.UseBackColor = true;
            this.m_cBtnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.m_cBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("m_cBtnClose.Image")));
            this.m_cBtnClose.Location = new System.Drawing.Point(446, 141);
            this.m_cBtnClose.Name = "m_cBtnClose";
            this.m_cBtnClose.Size = new System.Drawing.Size(32, 32);
            this.m_cBtnClose.TabIndex = 4;
            this.m_cBtnClose.Click += new System.EventHandler(this.m_cBtnClose_Click);
            // 
            // m_cBtnSave
            // 
            this.m_cBtnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_cBtnSave.Appearance.Options.UseBackColor = true;
            this.m_cBtnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.m_cBtnSave.Image = ((System.Drawing.Image)(resources.GetObject("m_cBtnSave.Image")));
            this.m_cBtnSave.Location = new System.Drawing.Point(372, 141);
            this.m_cBtnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_cBtnSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_cBtnSave.Name = "m_cBtnSave";
            this.m_cBtnSave.Size = new System.Drawing.Size(32, 32);
            this.m_cBtnSave.TabIndex = 3;
            this.m_cBtnSave.Click += new System.EventHandler(this.m_cBtnSave_Click);
            // 
            // m_cTxtData
            // 
            this.m_cTxtData.EditValue = null;
            this.m_cTxtData.EnterMoveNextControl = true;
            this.m_cTxtData.Location = new System.Drawing.Point(309, 90);
            this.m_cTxtData.Name = "m_cTxtData";
            this.m_cTxtData.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.m_cTxtData.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_cTxtData.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.m_cTxtData.Size = new System.Drawing.Size(100, 25);
            this.m_cTxtData.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(307, 65);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(35, 18);
            this.labelControl2.TabIndex = 113;
            this.labelControl2.Text = "Data";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(55, 65);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(43, 18);
            this.labelControl11.TabIndex = 111;
            this.labelControl11.Text = "Nome";
            // 
            // m_cTxtNome
            // 
            this.m_cTxtNome.EnterMoveNextControl = true;
            this.m_cTxtNome.Location = new System.Drawing.Point(58, 91);
            this.m_cTxtNome.Name = "m_cTxtNome";
            this.m_cTxtNome.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.m_cTxtNome.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtNome.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.m_cTxtNome.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_cTxtNome.Size = new System.Drawing.Size(192, 25);
            this.m_cTxtNome.TabIndex = 0;
            // 
            // m_lblPianoAmm
            // 
            this.m_lblPianoAmm.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.m_lblPianoAmm.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(75)))), ((int)(((byte)(56)))));
            this.m_lblPianoAmm.Appearance.Options.UseFont = true;
            this.m_lblPianoAmm.Appearance.Options.UseForeColor = true;
            this.m_lblPianoAmm.Location = new System.Drawing.Point(12, 12);
            this.m_lblPianoAmm.Name = "m_lblPianoAmm";
            this.m_lblPianoAmm.Size = new System.Drawing.Size(247, 23);
            this.m_lblPianoAmm.TabIndex = 110;
            this.m_lblPianoAmm.Text = "Dati Identificativi della Pratica";
            // 
            // MSPraticaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 211);
            this.ControlBox = false;
            this.Controls.Add(this.m_cPnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximumSize = new System.Drawing.Size(519, 243);
            this.MinimumSize = new System.Drawing.Size(519, 243);
            this.Name = "MSPraticaFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MasterShock - Dati identificativi della Pratica";
            this.Load += new System.EventHandler(this.MSPraticaFrm_Load);
            this.Shown += new System.EventHandler(this.MSPraticaFrm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlMain)).EndInit();
            this.m_cPnlMain.ResumeLayout(false);
            this.m_cPnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtData.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtNome.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private IContainer components;
        private PanelControl m_cPnlMain;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private SimpleButton m_cBtnClose;
        private SimpleButton m_cBtnSave;
        private DateEdit m_cTxtData;
        private LabelControl labelControl2;
        private LabelControl labelControl11;
        private TextEdit m_cTxtNome;
        private LabelControl m_lblPianoAmm;
    }
}
