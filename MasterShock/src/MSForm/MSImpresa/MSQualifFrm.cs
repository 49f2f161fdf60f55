/*
 * Dialog that edits the name of one tblQualifica. The object passed in is shown on Load, and the
 * name box gets focus on Shown. Ok validates the name box, passes the text to
 * MSQualifMng.SaveQualifica and closes the form with BValid true. Cancel or Escape closes it with
 * BValid false, so the caller reads BValid after the form closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Data.Filtering;

using MasterShock.MSDb;
using MasterShock.MSSupport;
using MasterShock.MSForm.MSImpresa.MSImpresaMng;

namespace MasterShock.MSForm.MSImpresa
{
    public partial class MSQualifFrm : XtraForm
    {
        #region Variables and Constants...

        private tblQualifica m_cQualifica;
        /// <summary>
        /// The default is false, so a form closed by any path other than a successful save reports
        /// that nothing was saved.
        /// </summary>
        private bool m_bValid = false;

        #endregion

        #region Constructors...

        public MSQualifFrm(tblQualifica cQual)
        {
            // The object is stored before InitializeComponent, so it is already set when the Load
            // handler reads it.
            this.m_cQualifica = cQual;
            InitializeComponent();
        }

        #endregion

        #region Property...

        public bool BValid
        {
            get { return m_bValid; }
            set { m_bValid = value; }
        }

        #endregion

        #region Includer Methods...

        private void GestClose()
        {
            this.m_bValid = false;
            this.Close();
        }

        private void m_cBtnClose_Click(object sender, EventArgs e)
        {
            GestClose();
        }

        #region "Aggiorna Qualifica, VerCampi, Save, Update"

        private Boolean VerCampi()
        {
            MSValidateCampo cVal = new MSValidateCampo();

            if (!cVal.ValCampo(this.m_cTxtNome)) return false;

            return true;
        }

        private bool GestSave(tblQualifica cQual)
        {
            if (!VerCampi()) return false;

            MSQualifMng cQualMng = new MSQualifMng();

            // The name is passed through the property before SaveQualifica, which receives only
            // the target object.
            cQualMng.CsNome = this.m_cTxtNome.Text;

            if (cQualMng.SaveQualifica(cQual) == false) return false;

            return true;
        }

        #endregion

        #endregion

        #region UI Events...

        private void m_cBtnSave_Click(object sender, EventArgs e)
        {
            // On failure the form stays open, so the user can correct the field and press Ok
            // again.
            if(!GestSave(this.m_cQualifica))
            {
                this.m_bValid = false;
                return;
            }
            this.m_bValid = true;
            this.Close();
        }

        #endregion

        #region "Visualizza Qualifica, Dettagli"

        private void SetFocus()
        {
            this.m_cTxtNome.Focus();
        }

        /// <summary>
        /// Focus is set on Shown instead of Load because a control only accepts focus once the form
        /// is visible.
        /// </summary>
        private void MSQualifFrm_Shown(object sender, EventArgs e)
        {
            SetFocus();
        }

        private bool ShowDettagli(tblQualifica cQualifica)
        {
            if(cQualifica == null) return false;
            try
            {
                this.m_cTxtNome.Text = cQualifica.m_csNome;
            }
            catch(Exception exc)
            {
                XtraMessageBox.Show(exc.Message,"MasterShock");
                return false;
            }
            return true;
        }

        #endregion

        private void MSQualifFrm_Load(object sender, EventArgs e)
        {
            if (this.m_cQualifica != null)
            {
                ShowDettagli(this.m_cQualifica);
            }
        }

        /// <summary>
        /// The form has no control box and no cancel button, so Escape is caught here. The key is
        /// still forwarded to the base class after the form closes.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                GestClose();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

    }
}
