/*
 * Shows a named module view in the main form's container panel and then refreshes every module.
 * Both methods follow the same pattern and differ only in the key looked up in
 * ModuleInfoCollection.Instance. Any exception is caught and shown in a message box, and the
 * method returns false rather than throwing.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;


namespace MasterShock.MSCommon
{
    class MSOpenView
    {
        public MSOpenView()
        {
        }

        public Boolean OpenViewHome()
        {
            try
            {
                // Any exception from the key lookup, from ShowModule or from reading the main
                // form's panel skips the refresh and lands in the catch.
                MasterShock.BaseModule.ModuleInfoCollection.ShowModule(MasterShock.BaseModule.ModuleInfoCollection.Instance["MSHomeView"], Program.m_gMainForm.m_cPnlContainer);
                // Runs after ShowModule, so it refreshes the view now shown.
                MasterShock.BaseModule.ModuleInfoCollection.UpdateAllModules();
            }
            catch (Exception cException)
            {
                XtraMessageBox.Show( cException.Message, "MasterShock");
                // The user has already seen the message, so callers only need to check the result.
                return false;
            }
            return true;
        }
        public Boolean OpenViewMainOper()
        {
            try
            {
                MasterShock.BaseModule.ModuleInfoCollection.ShowModule(MasterShock.BaseModule.ModuleInfoCollection.Instance["MSMainOperView"], Program.m_gMainForm.m_cPnlContainer);
                MasterShock.BaseModule.ModuleInfoCollection.UpdateAllModules();
            }
            catch (Exception cException)
            {
                XtraMessageBox.Show( cException.Message, "MasterShock");
                return false;
            }
            return true;
        }
    }
}
