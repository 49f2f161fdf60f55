/*
 * Collects an exposure time and a correction factor and hands them back through DTempEsp,
 * DFattCorr and BValid. Ok runs VerCampi, which applies MSValidateCampo to both boxes and then
 * ValNumero, parsing each number straight into its backing field. BValid ends true and the form
 * closes only when every check passes. Annulla and Escape both go through GestClose, so callers
 * must test BValid before reading the numbers.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MasterShock.MSSupport;

namespace MasterShock.MSForm.MSMainOper
{
    /// <summary>
    /// Chiede il tempo di esposizione (% di 8 ore) e il fattore correttivo di una scheda
    /// </summary>
    public class MSScValutDlg : XtraForm
    {
        private double m_dTempEsp = 0;
        /// <summary>
        /// The constructor copies this value into its box, so pressing Ok without touching the
        /// factor keeps 1.
        /// </summary>
        private double m_dFattCorr = 1;
        private bool m_bValid = true;

        public double DTempEsp
        {
            get { return m_dTempEsp; }
            set { m_dTempEsp = value; }
        }

        public double DFattCorr
        {
            get { return m_dFattCorr; }
            set { m_dFattCorr = value; }
        }

        public bool BValid
        {
            get { return m_bValid; }
            set { m_bValid = value; }
        }

        public MSScValutDlg()
        {
            InitializeComponent();
            m_cTxtFattCorr.Text = m_dFattCorr.ToString();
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
        /// Legge un numero maggiore di 0 e non oltre dMax; altrimenti messaggio e false
        /// </summary>
        internal static bool ValNumero(TextEdit cCampo, double dMax, string csMsg, out double dVal)
        {
            // Zero, negatives, unparsable text and values above dMax fail, while dMax itself
            // passes. Float allows a sign, a decimal point and an exponent but no group separator,
            // so under a comma-decimal culture "12,5" gives 12.5 while "1.000" is refused.
            if (!double.TryParse(cCampo.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out dVal) || dVal <= 0 || dVal > dMax)
            {
                cCampo.Focus();
                XtraMessageBox.Show(csMsg, "MasterShock");
                return false;
            }
            return true;
        }

        private bool VerCampi()
        {
            MSValidateCampo cVal = new MSValidateCampo();

            if (!cVal.ValCampo(m_cTxtTempEsp)) return false;
            if (!cVal.ValCampo(m_cTxtFattCorr)) return false;
            // A rejected value still lands in m_dTempEsp through out (0 when parsing fails), so
            // after a failed Ok the properties may hold numbers that were not accepted.
            if (!ValNumero(m_cTxtTempEsp, 100, "Il tempo di esposizione deve essere un numero maggiore di 0 e non oltre 100!!!", out m_dTempEsp)) return false;
            if (!ValNumero(m_cTxtFattCorr, double.MaxValue, "Il fattore correttivo deve essere un numero maggiore di 0!!!", out m_dFattCorr)) return false;

            return true;
        }

        private void m_cBtnSave_Click(object sender, EventArgs e)
        {
            if (!VerCampi())
            {
                m_bValid = false;
                return;
            }
            m_bValid = true;
            Close();
        }

        private void m_cBtnFattCorr_Click(object sender, EventArgs e)
        {
            MSFattCorrDlg cDlg = new MSFattCorrDlg();
            cDlg.ShowDialog();
            if (cDlg.BValid)
            {
                // The value is formatted with the current culture, the same one ValNumero parses
                // with, so it reads back unchanged; it is only stored when Ok passes.
                m_cTxtFattCorr.Text = cDlg.DFattore.ToString();
            }
        }

        private void MSScValutDlg_Shown(object sender, EventArgs e)
        {
            m_cTxtTempEsp.Focus();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape) GestClose();

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Windows Form Designer generated code

        private PanelControl m_cPnlMain;
        private LabelControl m_lblTitolo;
        private LabelControl m_cLblTempEsp;
        private LabelControl m_cLblFattCorr;
        private TextEdit m_cTxtTempEsp;
        private TextEdit m_cTxtFattCorr;
        private SimpleButton m_cBtnFattCorr;
        private SimpleButton m_cBtnSave;
        private SimpleButton m_cBtnClose;

        private void InitializeComponent()
        {
            this.m_cPnlMain = new PanelControl();
            this.m_lblTitolo = new LabelControl();
            this.m_cLblTempEsp = new LabelControl();
            this.m_cLblFattCorr = new LabelControl();
            this.m_cTxtTempEsp = new TextEdit();
            this.m_cTxtFattCorr = new TextEdit();
            this.m_cBtnFattCorr = new SimpleButton();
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
            this.m_cPnlMain.Controls.Add(this.m_cLblTempEsp);
            this.m_cPnlMain.Controls.Add(this.m_cTxtTempEsp);
            this.m_cPnlMain.Controls.Add(this.m_cLblFattCorr);
            this.m_cPnlMain.Controls.Add(this.m_cTxtFattCorr);
            this.m_cPnlMain.Controls.Add(this.m_cBtnFattCorr);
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
            this.m_lblTitolo.Text = "Esposizione dell'attrezzo";
            // 
            // m_cLblTempEsp
            // 
            this.m_cLblTempEsp.Location = new Point(20, 60);
            this.m_cLblTempEsp.Name = "m_cLblTempEsp";
            this.m_cLblTempEsp.Size = new Size(220, 14);
            this.m_cLblTempEsp.Text = "Tempo di esposizione (% di 8 ore)";
            // 
            // m_cTxtTempEsp
            // 
            this.m_cTxtTempEsp.EnterMoveNextControl = true;
            this.m_cTxtTempEsp.Location = new Point(245, 57);
            this.m_cTxtTempEsp.Name = "m_cTxtTempEsp";
            this.m_cTxtTempEsp.Size = new Size(100, 20);
            this.m_cTxtTempEsp.TabIndex = 0;
            // 
            // m_cLblFattCorr
            // 
            this.m_cLblFattCorr.Location = new Point(20, 95);
            this.m_cLblFattCorr.Name = "m_cLblFattCorr";
            this.m_cLblFattCorr.Size = new Size(220, 14);
            this.m_cLblFattCorr.Text = "Fattore correttivo";
            // 
            // m_cTxtFattCorr
            // 
            this.m_cTxtFattCorr.EnterMoveNextControl = true;
            this.m_cTxtFattCorr.Location = new Point(245, 92);
            this.m_cTxtFattCorr.Name = "m_cTxtFattCorr";
            this.m_cTxtFattCorr.Size = new Size(100, 20);
            this.m_cTxtFattCorr.TabIndex = 1;
            // 
            // m_cBtnFattCorr
            // 
            this.m_cBtnFattCorr.Location = new Point(351, 91);
            this.m_cBtnFattCorr.Name = "m_cBtnFattCorr";
            this.m_cBtnFattCorr.Size = new Size(30, 22);
            this.m_cBtnFattCorr.TabIndex = 2;
            this.m_cBtnFattCorr.Text = "...";
            this.m_cBtnFattCorr.Click += new EventHandler(this.m_cBtnFattCorr_Click);
            // 
            // m_cBtnSave
            // 
            this.m_cBtnSave.Location = new Point(225, 140);
            this.m_cBtnSave.Name = "m_cBtnSave";
            this.m_cBtnSave.Size = new Size(75, 25);
            this.m_cBtnSave.TabIndex = 3;
            this.m_cBtnSave.Text = "Ok";
            this.m_cBtnSave.Click += new EventHandler(this.m_cBtnSave_Click);
            // 
            // m_cBtnClose
            // 
            this.m_cBtnClose.Location = new Point(306, 140);
            this.m_cBtnClose.Name = "m_cBtnClose";
            this.m_cBtnClose.Size = new Size(75, 25);
            this.m_cBtnClose.TabIndex = 4;
            this.m_cBtnClose.Text = "Annulla";
            this.m_cBtnClose.Click += new EventHandler(this.m_cBtnClose_Click);
            // 
            // MSScValutDlg
            // 
            this.ClientSize = new Size(400, 180);
            this.ControlBox = false;
            this.Controls.Add(this.m_cPnlMain);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "MSScValutDlg";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "MasterShock - Scheda di valutazione";
            this.Shown += new EventHandler(this.MSScValutDlg_Shown);
            this.m_cPnlMain.ResumeLayout(false);
            this.m_cPnlMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
