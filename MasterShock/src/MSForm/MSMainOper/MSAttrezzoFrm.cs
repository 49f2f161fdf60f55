/*
 * Dialog for creating or editing an HAV_WBV equipment record inside the models session. Load
 * preselects the first entry of both lists and, for an existing record, copies its values into the
 * editors. Ok validates the text fields, parses the value and checks both lists, then writes
 * everything back and saves; a new record is created only at that moment. The layout is built in
 * code, with AddCampo placing each label and editor on a numbered row. The caller reads BValid and
 * CAttrezzo after the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MasterShock.MSDb.DbModello;
using MasterShock.MSSupport;

namespace MasterShock.MSForm.MSMainOper
{
    /// <summary>
    /// Nuovo/Modifica attrezzo dell'archivio (HAV_WBV nella sessione dei modelli)
    /// </summary>
    public class MSAttrezzoFrm : XtraForm
    {
        /// <summary>
        /// Null for a new record until GestSave creates it. The object is kept here even if Save
        /// then fails.
        /// </summary>
        private HAV_WBV m_cAttrezzo;
        /// <summary>
        /// Starts true and is cleared by Annulla, Escape or a failed Ok, so it is meaningful only
        /// after the form has closed.
        /// </summary>
        private bool m_bValid = true;

        public HAV_WBV CAttrezzo
        {
            get { return m_cAttrezzo; }
            set { m_cAttrezzo = value; }
        }

        public bool BValid
        {
            get { return m_bValid; }
            set { m_bValid = value; }
        }

        public MSAttrezzoFrm(HAV_WBV cAttrezzo)
        {
            m_cAttrezzo = cAttrezzo;
            InitializeComponent();
        }

        private void GestClose()
        {
            m_bValid = false;
            Close();
        }

        private void m_cBtnClose_Click(object sender, EventArgs e)
        {
            GestClose();
        }

        /// <summary>
        /// Checking stops at the first failure. dValore is zeroed first so the out parameter is
        /// assigned on every early return.
        /// </summary>
        private bool VerCampi(out double dValore)
        {
            dValore = 0;
            MSValidateCampo cVal = new MSValidateCampo();

            if (!cVal.ValCampo(m_cTxtTipo)) return false;
            if (!cVal.ValCampo(m_cTxtMarca)) return false;
            if (!cVal.ValCampo(m_cTxtAttrezzo)) return false;
            if (!cVal.ValCampo(m_cTxtValore)) return false;
            // Parses the value with double.MaxValue as the upper bound; the message shown asks for
            // a number greater than zero.
            if (!MSScValutDlg.ValNumero(m_cTxtValore, double.MaxValue, "Il valore deve essere un numero maggiore di 0!!!", out dValore)) return false;
            // A negative index means no list item is selected.
            if (m_cCmbBanca.SelectedIndex < 0 || m_cCmbFamiglia.SelectedIndex < 0)
            {
                XtraMessageBox.Show("Selezionare banca dati e famiglia dall'elenco!!!", "MasterShock");
                return false;
            }

            return true;
        }

        private bool GestSave()
        {
            double dValore;
            if (!VerCampi(out dValore)) return false;

            try
            {
                // The new record goes into the field before Save, so a retry after a failed Save
                // reuses the same object instead of creating another.
                if (m_cAttrezzo == null) m_cAttrezzo = new HAV_WBV(Program.g_Document.CSessionModelli);

                m_cAttrezzo.m_csTIPO = m_cTxtTipo.Text;
                m_cAttrezzo.m_csMARCA = m_cTxtMarca.Text;
                m_cAttrezzo.m_csATTREZZATURA = m_cTxtAttrezzo.Text;
                m_cAttrezzo.m_dVALORE = dValore;
                // The index is stored as it is: 0 ISPESL, 1 VALNEVO, 2 PRODUTTORE, matching the
                // items added in InitializeComponent. Reordering that list changes the meaning of
                // saved data.
                m_cAttrezzo.m_nID_BANCA = m_cCmbBanca.SelectedIndex;
                //Famiglia: indice (HAV_WBV.cType) e testo allineati
                m_cAttrezzo.m_nFamiglia = m_cCmbFamiglia.SelectedIndex;
                // The text is the name of the cType member with that value. It matches the combo
                // text only while the enum and the item list share the same order.
                m_cAttrezzo.m_csFamiglia = ((HAV_WBV.cType)m_cCmbFamiglia.SelectedIndex).ToString();
                m_cAttrezzo.m_csLINK = m_cTxtLink.Text;
                m_cAttrezzo.Save();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// On failure the dialog stays open for correction.
        /// </summary>
        private void m_cBtnSave_Click(object sender, EventArgs e)
        {
            if (!GestSave())
            {
                m_bValid = false;
                return;
            }
            m_bValid = true;
            Close();
        }

        private void MSAttrezzoFrm_Load(object sender, EventArgs e)
        {
            // Defaults are set before the null check, so a new record starts on the first bank and
            // the first family.
            m_cCmbBanca.SelectedIndex = 0;
            m_cCmbFamiglia.SelectedIndex = 0;
            if (m_cAttrezzo == null) return;

            m_cTxtTipo.Text = m_cAttrezzo.m_csTIPO;
            m_cTxtMarca.Text = m_cAttrezzo.m_csMARCA;
            m_cTxtAttrezzo.Text = m_cAttrezzo.m_csATTREZZATURA;
            // ToString uses the current culture, so the decimal separator shown follows the system
            // settings.
            m_cTxtValore.Text = m_cAttrezzo.m_dVALORE.ToString();
            // Stored indices are put back directly, relying on the same list order used when
            // saving.
            m_cCmbBanca.SelectedIndex = m_cAttrezzo.m_nID_BANCA;
            m_cCmbFamiglia.SelectedIndex = m_cAttrezzo.m_nFamiglia;
            m_cTxtLink.Text = m_cAttrezzo.m_csLINK;
        }

        /// <summary>
        /// Focus waits for Shown because controls cannot take focus before the form is visible.
        /// </summary>
        private void MSAttrezzoFrm_Shown(object sender, EventArgs e)
        {
            m_cTxtTipo.Focus();
        }

        /// <summary>
        /// Escape cancels like Annulla, and the key still goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape) GestClose();

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Windows Form Designer generated code

        private PanelControl m_cPnlMain;
        private LabelControl m_lblTitolo;
        private TextEdit m_cTxtTipo;
        private TextEdit m_cTxtMarca;
        private TextEdit m_cTxtAttrezzo;
        private TextEdit m_cTxtValore;
        private ComboBoxEdit m_cCmbBanca;
        private ComboBoxEdit m_cCmbFamiglia;
        private TextEdit m_cTxtLink;
        private SimpleButton m_cBtnSave;
        private SimpleButton m_cBtnClose;

        //Etichetta ed editor sulla riga nRiga
        private void AddCampo(string csText, TextEdit cEdit, string csName, int nRiga)
        {
            // Labels are created here and not kept in fields.
            LabelControl cLbl = new LabelControl();
            // Rows are 30 pixels apart and each label sits 3 pixels below its editor; for example,
            // row 3 puts the editor at y 145 and the label at y 148.
            cLbl.Location = new Point(20, 58 + nRiga * 30);
            cLbl.Size = new Size(130, 14);
            cLbl.Text = csText;
            cEdit.EnterMoveNextControl = true;
            cEdit.Location = new Point(160, 55 + nRiga * 30);
            cEdit.Name = csName;
            cEdit.Size = new Size(260, 20);
            // Tab order follows the row number, 0 to 6, and the buttons continue with 7 and 8.
            cEdit.TabIndex = nRiga;
            this.m_cPnlMain.Controls.Add(cLbl);
            this.m_cPnlMain.Controls.Add(cEdit);
        }

        /// <summary>
        /// Both lists are filled before the rows are added and before Load sets SelectedIndex. The
        /// combos can go through AddCampo because ComboBoxEdit derives from TextEdit.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_cPnlMain = new PanelControl();
            this.m_lblTitolo = new LabelControl();
            this.m_cTxtTipo = new TextEdit();
            this.m_cTxtMarca = new TextEdit();
            this.m_cTxtAttrezzo = new TextEdit();
            this.m_cTxtValore = new TextEdit();
            this.m_cCmbBanca = new ComboBoxEdit();
            this.m_cCmbFamiglia = new ComboBoxEdit();
            this.m_cTxtLink = new TextEdit();
            this.m_cBtnSave = new SimpleButton();
            this.m_cBtnClose = new SimpleButton();
            this.m_cPnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_cPnlMain
            // 
            this.m_cPnlMain.Appearance.BackColor = Color.FromArgb(249, 249, 249);
            this.m_cPnlMain.Appearance.Options.UseBackColor = true;
            this.m_cPnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_cPnlMain.Controls.Add(this.m_lblTitolo);
            this.m_cPnlMain.Controls.Add(this.m_cBtnSave);
            this.m_cPnlMain.Controls.Add(this.m_cBtnClose);
            this.m_cPnlMain.Dock = DockStyle.Fill;
            this.m_cPnlMain.Name = "m_cPnlMain";
            // 
            // m_lblTitolo
            // 
            this.m_lblTitolo.Appearance.Font = new Font("Tahoma", 14.25F);
            this.m_lblTitolo.Appearance.ForeColor = Color.FromArgb(165, 75, 56);
            this.m_lblTitolo.Appearance.Options.UseFont = true;
            this.m_lblTitolo.Appearance.Options.UseForeColor = true;
            this.m_lblTitolo.Location = new Point(12, 12);
            this.m_lblTitolo.Name = "m_lblTitolo";
            this.m_lblTitolo.Size = new Size(300, 23);
            this.m_lblTitolo.Text = "Dati dell'attrezzo";
            // 
            // campi
            // 
            this.m_cCmbBanca.Properties.Items.AddRange(new object[] { "ISPESL", "VALNEVO", "PRODUTTORE" });
            this.m_cCmbFamiglia.Properties.Items.AddRange(new object[] { "HAV", "WBV" });
            AddCampo("Tipo", this.m_cTxtTipo, "m_cTxtTipo", 0);
            AddCampo("Marca", this.m_cTxtMarca, "m_cTxtMarca", 1);
            AddCampo("Attrezzatura", this.m_cTxtAttrezzo, "m_cTxtAttrezzo", 2);
            AddCampo("Valore (m/s²)", this.m_cTxtValore, "m_cTxtValore", 3);
            AddCampo("Banca dati", this.m_cCmbBanca, "m_cCmbBanca", 4);
            AddCampo("Famiglia", this.m_cCmbFamiglia, "m_cCmbFamiglia", 5);
            AddCampo("Link", this.m_cTxtLink, "m_cTxtLink", 6);
            // 
            // m_cBtnSave
            // 
            this.m_cBtnSave.Location = new Point(264, 275);
            this.m_cBtnSave.Name = "m_cBtnSave";
            this.m_cBtnSave.Size = new Size(75, 25);
            this.m_cBtnSave.TabIndex = 7;
            this.m_cBtnSave.Text = "Ok";
            this.m_cBtnSave.Click += new EventHandler(this.m_cBtnSave_Click);
            // 
            // m_cBtnClose
            // 
            this.m_cBtnClose.Location = new Point(345, 275);
            this.m_cBtnClose.Name = "m_cBtnClose";
            this.m_cBtnClose.Size = new Size(75, 25);
            this.m_cBtnClose.TabIndex = 8;
            this.m_cBtnClose.Text = "Annulla";
            this.m_cBtnClose.Click += new EventHandler(this.m_cBtnClose_Click);
            // 
            // MSAttrezzoFrm
            // 
            this.ClientSize = new Size(440, 315);
            this.ControlBox = false;
            this.Controls.Add(this.m_cPnlMain);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "MSAttrezzoFrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "MasterShock - Attrezzo";
            this.Load += new EventHandler(this.MSAttrezzoFrm_Load);
            this.Shown += new EventHandler(this.MSAttrezzoFrm_Shown);
            this.m_cPnlMain.ResumeLayout(false);
            this.m_cPnlMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
