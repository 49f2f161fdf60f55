/*
 * Checks editor contents and e-mail strings. ValCampo tests the given object against six
 * DevExpress editor types in turn. An empty value focuses the control, shows a message and returns
 * false, while a filled one gets a white background. ValidateEmailRegExpres matches a string
 * against a fixed pattern and shows any exception's message instead of throwing.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MasterShock.MSSupport
{
    class MSValidateCampo
    {
        public MSValidateCampo()
        {
        }

        /// <summary>
        /// The checks are separate ifs, not else-ifs, so an object whose type matches more than one
        /// of these classes runs each matching block in order, and the first empty result returns
        /// false. An object matching none of them, null included, returns true.
        /// </summary>
        public bool ValCampo(object cCampo)
        {
            String csMsgErr = "Il campo non può essere vuoto!!!";

            if (cCampo is ComboBoxEdit)
            {
                ComboBoxEdit cEdit = (ComboBoxEdit)cCampo;

                if (string.IsNullOrEmpty(cEdit.Text))
                {
                    cEdit.Focus();
                    XtraMessageBox.Show(csMsgErr, "MasterShock");
                    return false;
                }
                else
                    cEdit.BackColor = System.Drawing.Color.White;
            }
            if (cCampo is TextEdit)
            {
                TextEdit cEdit = (TextEdit)cCampo;

                if (string.IsNullOrEmpty(cEdit.Text))
                {
                    cEdit.Focus();
                    XtraMessageBox.Show(csMsgErr, "MasterShock");
                    return false;
                }
                else
                    cEdit.BackColor = System.Drawing.Color.White;
            }
            if (cCampo is LookUpEdit)
            {
                LookUpEdit cEdit = (LookUpEdit)cCampo;

                if (string.IsNullOrEmpty(cEdit.Text))
                {
                    cEdit.Focus();
                    XtraMessageBox.Show(csMsgErr, "MasterShock");
                    return false;
                }
                else
                    cEdit.BackColor = System.Drawing.Color.White;
            }
            if (cCampo is DateEdit)
            {
                DateEdit cEdit = (DateEdit)cCampo;

                // A DateEdit is judged by a null EditValue rather than by its text.
                if (cEdit.EditValue == null)
                {
                    cEdit.Focus();
                    XtraMessageBox.Show(csMsgErr, "MasterShock");
                    return false;
                }
                else
                    cEdit.BackColor = System.Drawing.Color.White;
            }
            if (cCampo is MemoEdit)
            {
                MemoEdit cEdit = (MemoEdit)cCampo;

                if (string.IsNullOrEmpty(cEdit.Text))
                {
                    cEdit.Focus();
                    XtraMessageBox.Show(csMsgErr, "MasterShock");
                    return false;
                }
                else
                    cEdit.BackColor = System.Drawing.Color.White;
            }
            if (cCampo is RadioGroup)
            {
                RadioGroup cEdit = (RadioGroup)cCampo;

                // SelectedIndex -1 means no item of the group is chosen.
                if (cEdit.SelectedIndex == -1)
                {
                    cEdit.Focus();
                    XtraMessageBox.Show(csMsgErr, "MasterShock");
                    return false;
                }
                else
                    cEdit.BackColor = System.Drawing.Color.White;
            }
            return true; 
        }

        public bool ValidateEmailRegExpres(String csEmail)
        {
            try
            {
                // Before the @ it accepts letters, digits, underscore, dot and hyphen. After it,
                // it needs one or more domain labels each ending in a dot. The final part must be
                // 2 to 4 letters or digits, so a last part of 6 characters fails.
                String csPattern = @"^([a-zA-Z0-9_\.\-])+\@(([a-zA-Z0-9\-])+\.)+([a-zA-Z0-9]{2,4})$";
                System.Text.RegularExpressions.Regex cRegex = new System.Text.RegularExpressions.Regex(csPattern);
                System.Text.RegularExpressions.Match cMatch = cRegex.Match(csEmail);

                return cMatch.Success;
            }
            catch (Exception ex)
            {
                // A null csEmail makes Regex.Match throw ArgumentNullException, which ends here as
                // a message box and a false result.
                XtraMessageBox.Show(ex.Message);
                return false;
            }
        }

    }
}
