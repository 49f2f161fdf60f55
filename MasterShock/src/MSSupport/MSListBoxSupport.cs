/*
 * Returns the item selected in a DevExpress ListBoxControl, or null when nothing is selected or
 * the lookup throws.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using MasterShock;
using DevExpress.Xpo;




namespace MasterShock.MSSupport
{
    class MSListBoxSupport
    {

        public MSListBoxSupport()
		{}

        public object GetSelRow(ListBoxControl cListBox)
        {
            object rowReturn = null;
            try
            {              


                int nSelIndex = cListBox.SelectedIndex;

                // A negative index means no selection, so GetItem is never called with it.
                if (nSelIndex < 0)
                {
                    return null;
                }

                rowReturn = cListBox.GetItem(nSelIndex);

            }
            catch (Exception exc)
            {
                // The error is shown to the user, not rethrown, so callers get null for a failure
                // just as for no selection.
                XtraMessageBox.Show(exc.Message, "MasterShock");
                return null;
            }

            return rowReturn;

        }        

    }
}
