/*
 * Resets every editor under a control collection, at any depth. It gives each editor a white
 * background and clears it: text, combo and lookup editors get a null value, radio groups go back
 * to their first item, and hyperlink editors lose their Tag.
 */
using System;
using System.Drawing;

using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace MasterShock.MSSupport
{
    class MSResetCampi
    {
        public MSResetCampi()
        {
        }

        public bool ResetCampi(System.Windows.Forms.Control.ControlCollection cControls)
        {
            return ClearControlText(cControls);
        }

        private Boolean ClearControlText(System.Windows.Forms.Control.ControlCollection controlCollection)
        {
            try
            {
                // Only an empty top-level collection makes ResetCampi return false. The recursive
                // calls ignore this result, so leaf controls without children have no effect on
                // it.
                if (controlCollection.Count == 0)
                {
                    return false;
                }

                foreach (System.Windows.Forms.Control cControl in controlCollection)
                {
                    // LookUpEdit derives from TextEdit, so it is excluded here and handled further
                    // down. ComboBoxEdit and HyperLinkEdit also derive from TextEdit, so their
                    // EditValue is cleared in this branch as well.
                    if (cControl is TextEdit && cControl is LookUpEdit == false)
                    {
                        cControl.BackColor = Color.White;
                        ((TextEdit)cControl).EditValue = null;
                    }

                    if (cControl is RadioGroup)
                    {
                        // Index 0 selects the first item; it does not leave the group without a
                        // selection.
                        cControl.BackColor = Color.White;
                        ((RadioGroup)cControl).SelectedIndex = 0;
                    }

                    if (cControl is ComboBoxEdit)
                    {
                        cControl.BackColor = Color.White;
                        ((ComboBoxEdit)cControl).EditValue = null;
                    }

                    if (cControl is LookUpEdit)
                    {
                        cControl.BackColor = Color.White;
                        ((LookUpEdit)cControl).EditValue = null;
                    }

                    if (cControl is HyperLinkEdit)
                    {
                        cControl.BackColor = Color.White;
                        ((HyperLinkEdit)cControl).Tag = null;
                    }

                    // The method recurses into the children of every control, including panels, so
                    // nested editors are reset too. An exception inside a nested call is shown
                    // there, and the outer loop carries on.
                    ClearControlText(cControl.Controls);
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message,"MasterShock");
                return false;
            }

            return true;
        }
    }
}
