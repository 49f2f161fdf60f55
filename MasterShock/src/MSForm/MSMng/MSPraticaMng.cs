/*
 * Builds, lists and names tblPratica records stored through XPO. SavePratica copies the three
 * properties onto a record. GetListPratiche queries the records of one state, newest first, and
 * CreateNomePratica reads the active list to pick an unused name. Errors that are caught are shown
 * in a message box and reported as null or false.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;

using MasterShock.MSDb;

namespace MasterShock.MSForm.MSMng
{
    class MSPraticaMng
    {
        /// <summary>
        /// This is taken when the manager is built, not when SavePratica runs.
        /// </summary>
        private DateTime m_cData = DateTime.Now;
        private string m_csNome = string.Empty;
        private tblPratica.cTypeStato m_cTypeStato = tblPratica.cTypeStato.Attivo;

        public DateTime CData
        {
            get { return m_cData; }
            set { m_cData = value; }
        }

        public string CsNome
        {
            get { return m_csNome; }
            set { m_csNome = value; }
        }

        public tblPratica.cTypeStato CTypeStato
        {
            get { return m_cTypeStato; }
            set { m_cTypeStato = value; }
        }

        public MSPraticaMng()
        {
        }

        /// <summary>
        /// Pratiche in uno stato, dalla piu' recente
        /// </summary>
        public XPCollection GetListPratiche(tblPratica.cTypeStato cStato)
        {
            try
            {
                // No session is passed, so the default XPO session is used. The query runs when
                // the collection is first read, so database errors can surface in the caller
                // rather than in this catch.
                XPCollection cColl = new XPCollection(typeof(tblPratica), new BinaryOperator("m_nStato", (int)cStato, BinaryOperatorType.Equal));
                cColl.Sorting = new SortingCollection(new SortProperty("m_cData", SortingDirection.Descending));
                return cColl;
            }
            catch (Exception Err)
            {
                XtraMessageBox.Show(Err.Message, "MasterShock");
                return null;
            }
        }

        /// <summary>
        /// Memorizza la pratica; se nulla ne crea una nuova
        /// </summary>
        public bool SavePratica(ref tblPratica cPratica)
        {
            try
            {
                if (cPratica == null) cPratica = new tblPratica();
                cPratica.m_csNome = m_csNome;
                cPratica.m_cData = m_cData;
                cPratica.m_nStato = (int)m_cTypeStato;
                cPratica.Save();
            }
            catch (Exception Err)
            {
                XtraMessageBox.Show(Err.Message, "MasterShock");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Propone un nome che nessuna pratica attiva ha
        /// </summary>
        public bool CreateNomePratica(ref string csNome)
        {
            XPCollection cColl = GetListPratiche(tblPratica.cTypeStato.Attivo);
            if (cColl == null) return false;
            // The search starts at the count plus one and moves up. With active names "Pratica 1"
            // and "Pratica 3", it tries "Pratica 3", finds it taken (ignoring case) and returns
            // "Pratica 4". Count names can block at most Count tries, so the loop always ends.
            for (int nNum = cColl.Count + 1; ; nNum++)
            {
                csNome = "Pratica " + nNum;
                bool bUsed = false;
                foreach (tblPratica cPratica in cColl)
                {
                    if (string.Equals(cPratica.m_csNome, csNome, StringComparison.OrdinalIgnoreCase)) { bUsed = true; break; }
                }
                if (!bUsed) return true;
            }
        }
    }
}
