using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MasterShock.MSSupport
{
    /// <summary>
    /// Checks that an input editor holds a value. On the first empty one it focuses it, shows the
    /// message and returns false.
    /// </summary>
    class MSValidateCampo
    {
        public MSValidateCampo()
        {
        }

        /// <summary>
        /// Returns true for any object that is none of the listed editor types, including null.
        /// </summary>
        public bool ValCampo(object cCampo)
        {
            String csMsgErr = "Il campo non può essere vuoto!!!";

            if (cCampo is ComboBoxEdit)
            {
                ComboBoxEdit m_cCampo = (ComboBoxEdit)cCampo;

                if (string.IsNullOrEmpty(m_cCampo.Text))
                {
                    m_cCampo.Focus();
                    XtraMessageBox.Show(csMsgErr, "MasterShock");
                    return false;
                }
                else
                    m_cCampo.BackColor = System.Drawing.Color.White;
            }
            // ComboBoxEdit, LookUpEdit, DateEdit and MemoEdit derive from TextEdit, so they also
            // reach this Text test. A DateEdit with empty text fails here before its EditValue
            // check.
            if (cCampo is TextEdit)
            {
                TextEdit m_cCampo = (TextEdit)cCampo;

                if (string.IsNullOrEmpty(m_cCampo.Text))
                {
                    m_cCampo.Focus();
                    XtraMessageBox.Show(csMsgErr, "MasterShock");
                    return false;
                }
                else
                    m_cCampo.BackColor = System.Drawing.Color.White;
            }
            if (cCampo is LookUpEdit)
            {
                LookUpEdit m_cCampo = (LookUpEdit)cCampo;

                if (string.IsNullOrEmpty(m_cCampo.Text))
                {
                    m_cCampo.Focus();
                    XtraMessageBox.Show(csMsgErr, "MasterShock");
                    return false;
                }
                else
                    m_cCampo.BackColor = System.Drawing.Color.White;
            }
            if (cCampo is DateEdit)
            {
                DateEdit m_cCampo = (DateEdit)cCampo;

                if (m_cCampo.EditValue == null)
                {
                    m_cCampo.Focus();
                    XtraMessageBox.Show(csMsgErr, "MasterShock");
                    return false;
                }
                else
                    m_cCampo.BackColor = System.Drawing.Color.White;
            }
            if (cCampo is MemoEdit)
            {
                MemoEdit m_cCampo = (MemoEdit)cCampo;

                if (string.IsNullOrEmpty(m_cCampo.Text))
                {
                    m_cCampo.Focus();
                    XtraMessageBox.Show(csMsgErr, "MasterShock");
                    return false;
                }
                else
                    m_cCampo.BackColor = System.Drawing.Color.White;
            }
            if (cCampo is RadioGroup)
            {
                RadioGroup m_cCampo = (RadioGroup)cCampo;

                // SelectedIndex is -1 when no item is chosen.
                if (m_cCampo.SelectedIndex == -1)
                {
                    m_cCampo.Focus();
                    XtraMessageBox.Show(csMsgErr, "MasterShock");
                    return false;
                }
                else
                    m_cCampo.BackColor = System.Drawing.Color.White;
            }
            return true; 
        }

        public bool ValidateEmailRegExpres(String csEmail)
        {
            try
            {
                String m_csEmail = @"^([a-zA-Z0-9_\.\-])+\@(([a-zA-Z0-9\-])+\.)+([a-zA-Z0-9]{2,4})$";
                System.Text.RegularExpressions.Regex m_Regex = new System.Text.RegularExpressions.Regex(m_csEmail);
                System.Text.RegularExpressions.Match m_cMatch = m_Regex.Match(csEmail);

                return m_cMatch.Success;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                return false;
            }
        }

    }
}
