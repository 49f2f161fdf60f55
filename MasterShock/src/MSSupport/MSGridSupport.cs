using System;
using System.Collections;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;

namespace MasterShock.MSSupport
{
    /// <summary>
    /// Classe di supporto per la gestione delle griglie.
    /// </summary>
    class MSGridSupport
    {
        #region Default Constructor...

        public MSGridSupport()
        {
        }

        #endregion

        #region "Verifiche sulle righe"

        /// <summary>
        /// Returns null when the grid has no rows or nothing is selected; when several rows are
        /// selected, only the first handle is used.
        /// </summary>
        public object GetSelRow(GridView cGrid)
        {
            // verifico la griglia sia vuota o meno...
            if(VerRowCount(cGrid) == false) return null;
            // la griglia non è vuota...
            // verifico che ci sia una selezione...
            int nHandleRow = GetRowHandle(cGrid);
            // A negative handle also comes from GetRowHandle failing, and from a selected group
            // row.
            if(nHandleRow < 0) return null;
            // Abbiamo una riga selezionata...
            object row = cGrid.GetRow(nHandleRow);
            Type type = row.GetType();
            // passo il dato caricato dalla riga...
            return row;
        }

        /// <summary>
        /// Returns null for an empty grid, for no selection, or on any error; otherwise returns the
        /// row objects in the order of GetSelectedRows, leaving out selected group rows.
        /// </summary>
        public ArrayList GetSelMultipleRow(GridView cGrid)
        {
            try
            {
                // Verifico se la griglia è vuota o meno...
                if(VerRowCount(cGrid) == false) return null;
                // la griglia non è vuota...
                // verifico che ci sia una selezione...
                int[] arrSelRow = cGrid.GetSelectedRows();
                if(arrSelRow.Length == 0) return null;
                // abbiamo delle righe selezionate...
                ArrayList list = new ArrayList();
                foreach (int item in arrSelRow)
                {
                    // Elaboro la collection per singolo handle...
                    if (cGrid.IsGroupRow(item)) continue;
                    object row = cGrid.GetRow(item);
                    Type type = row.GetType();
                    // add row sul'array temporaneo..
                    list.Add(row);
                }
                // passo la lista all'utente...
                return list;
            }
            catch(Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                return null;
            }
        }

        /// <summary>
        /// Reports whether the first selected handle is a data row rather than a group row; with no
        /// selection the handle is -1.
        /// </summary>
        public bool IsValidRow(GridView cGridView)
        {
            int nHandle = GetRowHandle(cGridView);

            if (cGridView.IsGroupRow(nHandle))
            {
                return false;
            }
            return true;
        }

        public bool VerRowCount(GridView cGrid)
        {
            int nNumRows = 0;
            nNumRows = cGrid.RowCount;
            if(nNumRows <= 0) return false;
            return true;
        }

        public bool VerSelRow(GridView cGrid)
        {
            int nRowCount = 0;
            nRowCount = cGrid.SelectedRowsCount;
            if(nRowCount <= 0) return false;
            return true;
        }

        /// <summary>
        /// Returns -1 when nothing is selected: indexing the empty array throws, and the error is
        /// shown in a message box first.
        /// </summary>
        public Int32 GetRowHandle(GridView cView)
        {
            try
            {
                // estraggo la lista delle righe selezionate
                int[] handleRows = cView.GetSelectedRows();
                // ritorna l'handle di seguito a degli estremi controlli..
                return(handleRows[0]);
            }
            catch(Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                return -1;
            }
        }

        /// <summary>
        /// The view is passed by ref, but only its selection is changed.
        /// </summary>
        public bool SelAllGridRow(ref GridView cView)
        {
            try
            {
                // seleziono tutte le righe...
                cView.SelectAll();
            }
            catch(Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                return false;
            }
            return true;
        }

        public bool DeselAllGridRow(ref GridView cView)
        {
            try
            {
                // deseleziono tutte le righe...
                cView.ClearSelection();
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                return false;
            }
            return true;
        }

        #endregion

        #region "Per gestione griglie Master-Detail"
        // carica le righe del dettaglio...
        public ArrayList GetChildDataRows(GridView cGridView, int nRowHandle)
        {
            try
            {
                ArrayList lst = new ArrayList();
                // Handles of 0 or more are data rows; negative handles are group rows, whose data
                // rows are collected recursively.
                if (nRowHandle >= 0)
                {
                    object row = cGridView.GetRow(nRowHandle);
                    lst.Add(row);
                }
                else
                {
                    if (GetChildDataRows(cGridView, nRowHandle, lst) == false) return null;
                }
                return lst;
            }
            catch(Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                return null;
            }
        }

        /// <summary>
        /// Walks a group row depth first, so nested groups give their data rows in the order they
        /// are shown; a failure in a nested call is not passed up.
        /// </summary>
        private bool GetChildDataRows(GridView cGridView, int nRowHandle, ArrayList cList)
        {
            try
            {
                // ottiene il numero totale di righe figlie...
                int nChildCount = cGridView.GetChildRowCount(nRowHandle);
                for (int i = 0; i < nChildCount; i++)
                {
                    // ottiene l'handle della riga figlia di indice i...  
                    int nChildRowHandle = cGridView.GetChildRowHandle(nRowHandle, i);

                    // controlla se l'oggetto è un gruppo ed ha un handle valido...
                    if (nChildRowHandle < 0)
                        GetChildDataRows(cGridView, nChildRowHandle, cList);
                    else
                    {
                        object row = cGridView.GetRow(nChildRowHandle);
                        cList.Add(row);
                    }
                }
            }
            catch(Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                return false;
            }
            return true;
        }

        #endregion
    }
}
