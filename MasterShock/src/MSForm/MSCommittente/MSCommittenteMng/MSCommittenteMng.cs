/*
 * Helpers for committente records. They read the committente linked to a lavoro, load committenti
 * by state sorted by surname, and deactivate a committente instead of deleting it. Every method
 * catches its own exceptions, shows the message in a box, and reports failure through a null or
 * false result.
 */
using System;


using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using MasterShock.MSDb;

namespace MasterShock.MSForm.MSCommittente.MSCommittenteMng
{
    class MSCommittenteMng
    {
        public MSCommittenteMng()
        {
            
        }

        public tblCommittente GetCommittenteByLavoro(tblLavoro cLavoro)
        {
            if(cLavoro == null) return null;

            try
            {
                return cLavoro.m_cCommittente;
            }
            catch(Exception exc)
            {
                XtraMessageBox.Show(exc.Message,"MasterShock");
                return null;
            }    
        }

        /// <summary>
        /// cCollComm is set to null first so the out parameter has a value on every path. If an
        /// exception occurs after construction, the method returns false but cCollComm may already
        /// hold the collection.
        /// </summary>
        public bool LoadAllCommittenti(out XPCollection<tblCommittente> cCollComm, tblCommittente.cStato cStato)
        {
            cCollComm = null;
            try
            {
                BinaryOperator cFilter = new BinaryOperator("m_nStato", (int)cStato, BinaryOperatorType.Equal);

                // This collection uses the default session. XPO runs the query only when the
                // collection is first read, so database errors can surface in the caller rather
                // than in this catch.
                cCollComm = new XPCollection<tblCommittente>(cFilter);
                SortingCollection cSorting = new SortingCollection();
                cSorting.Add(new SortProperty("m_csCognome", DevExpress.Xpo.DB.SortingDirection.Ascending));
                cCollComm.Sorting = cSorting;
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "MasterShock");
                return false;
            }

            return true;
        }

        public bool DelCommittente(tblCommittente cComm)
        {
            if(cComm == null) return false;

            try
            {
                // The row stays in the table. Only its state changes, so a later load filtered on
                // a different state leaves it out.
                cComm.m_nStato = (int)tblCommittente.cStato.Disattivo;
                cComm.Save();
            }
            catch(Exception exc)
            {
                XtraMessageBox.Show(exc.Message,"MasterShock");
                return false;
            }

            return true;
        }
    }
}
