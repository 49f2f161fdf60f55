/*
 * Wraps XPO queries and soft deletes for companies (tblImpresa) and their workers (tblLavoratore),
 * covering links to jobs, evaluations and qualifications. Criteria helpers feed the loaders:
 * GetCritLavotByImpresa backs GetLavoratoriByImpresa, which in turn backs
 * GetCntLavoratoriByImpresa. Loaders return XPCollections filtered on m_nStato, and some also set
 * a sort order. Every method that can fail catches the exception, shows its message in an
 * XtraMessageBox titled "MasterShock", and returns null or false, so callers must check the result
 * before using an out collection. The class keeps no state between calls.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using MasterShock.MSDb;

namespace MasterShock.MSForm.MSImpresa.MSImpresaMng
{
    class MSImpresaMng
    {
        public MSImpresaMng()
        {
        }

        /// <summary>
        /// Finds the company linked to the given job through the tblLavImprese collection. It
        /// returns the first match, or null when the job is null, nothing matches, or the query
        /// throws.
        /// </summary>
        public tblImpresa LoadImpreseByLavoro(tblLavoro cLavoro)
        {
            if(cLavoro == null) 
                return null;

            try 
            {
                CriteriaOperator criteriaOperatorN = new ContainsOperator("tblLavImprese", new BinaryOperator("m_cLavoro", cLavoro, BinaryOperatorType.Equal));

                XPCollection<tblImpresa> collImprese = new XPCollection<tblImpresa>(criteriaOperatorN);

                if(collImprese == null)
                    return null;

                // Reading Count makes XPO load the collection, so a database error is raised here
                // and caught below rather than in the caller.
                if(collImprese.Count == 0)
                    return null;

                // When several companies are linked to the job, only the first one in the
                // collection's order is returned.
                return collImprese[0];
            }
            catch(Exception exc) 
            {
                XtraMessageBox.Show(exc.Message, "MasterShock");
            }

            return null;
        }

        /// <summary>
        /// Builds "company equals cImpresa AND state equals cStato". It returns null for a null
        /// company, so callers check the company first, as GetLavoratoriByImpresa does.
        /// </summary>
        public CriteriaOperator GetCritLavotByImpresa(tblImpresa cImpresa, tblLavoratore.cStato cStato) 
        {
            if(cImpresa == null) 
                return null;

            CriteriaOperator critImpresa = new BinaryOperator("m_cImpresa",cImpresa, BinaryOperatorType.Equal);
            CriteriaOperator critStato = new BinaryOperator("m_nStato", (int) cStato, BinaryOperatorType.Equal); 

            return CriteriaOperator.And(critImpresa,critStato);
        }

        /// <summary>
        /// Returns true with that company's workers in the given state. When it returns false,
        /// cCollLav is null.
        /// </summary>
        public bool GetLavoratoriByImpresa(tblImpresa cImpresa, out XPCollection<tblLavoratore> cCollLav,
            tblLavoratore.cStato cStato)
        {
            cCollLav = null;

            if(cImpresa == null) 
                return false;

            try 
            {
                CriteriaOperator criteriaOperator = this.GetCritLavotByImpresa(cImpresa, cStato); 
                cCollLav = new XPCollection<tblLavoratore>(criteriaOperator);

                if(cCollLav == null) 
                    return false;

            }
            catch(Exception exc) 
            {
                XtraMessageBox.Show(exc.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Takes no company argument and returns every company in state cStato, ordered by
        /// m_csRagSoc ascending. An empty result still returns true.
        /// </summary>
        public bool LoadAllImprese(out XPCollection<tblImpresa> cCollImp, tblImpresa.cStato cStato) 
        {
            cCollImp = null;

            try 
            {
                CriteriaOperator criteriaOperator = new BinaryOperator("m_nStato", (int) cStato, BinaryOperatorType.Equal);
                cCollImp = new XPCollection<tblImpresa>(criteriaOperator);

                SortingCollection collSorting = new SortingCollection();
                collSorting.Add(new SortProperty("m_csRagSoc", DevExpress.Xpo.DB.SortingDirection.Ascending));

                cCollImp.Sorting = collSorting;
            }
            catch(Exception exc) 
            {
                XtraMessageBox.Show(exc.Message, "MasterShock");

                return false;
            }

            return true;
        }

        /// <summary>
        /// Counts only Attivo workers. For example, a company with 3 active and 2 deleted workers
        /// gives nCnt = 3. nCnt stays 0 whenever false is returned.
        /// </summary>
        public bool GetCntLavoratoriByImpresa(tblImpresa cImpresa, out int nCnt) 
        {
            nCnt = 0;

            if(cImpresa == null) 
                return false;

            try 
            {
                XPCollection<tblLavoratore> cCollLav = null;
                if(!this.GetLavoratoriByImpresa(cImpresa, out cCollLav, tblLavoratore.cStato.Attivo))
                    return false;

                if(cCollLav == null) 
                    return false;

                // Count triggers the load, so any query error lands in this catch.
                nCnt = cCollLav.Count;
            }
            catch(Exception exc) 
            {
                XtraMessageBox.Show(exc.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Soft delete: the row stays in the database with m_nStato set to Eliminato. It drops out
        /// only of queries that filter on a different state.
        /// </summary>
        public bool DelImpresa(tblImpresa cImpresa) 
        {
            if(cImpresa == null) 
                return false;

            try 
            {
                cImpresa.m_nStato = (int)tblImpresa.cStato.Eliminato;
                cImpresa.Save();
            }
            catch(Exception exc) 
            {
                XtraMessageBox.Show(exc.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Applies the same soft delete as DelImpresa to a worker. Afterwards
        /// GetCntLavoratoriByImpresa no longer counts the worker, because it filters on Attivo.
        /// </summary>
        public bool DelLavoratore(tblLavoratore cLavoratore) 
        {
            if(cLavoratore == null) 
                return false;

            try 
            {
                cLavoratore.m_nStato = (int) tblLavoratore.cStato.Eliminato;
                cLavoratore.Save();
            }
            catch(Exception exc) 
            {
                XtraMessageBox.Show(exc.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Matches on state alone, so the result includes workers of every company.
        /// </summary>
        public CriteriaOperator GetCritAllLavoratori(tblLavoratore.cStato cStato) 
        {

            return new BinaryOperator("m_nStato",(int) cStato, BinaryOperatorType.Equal);
        }

        /// <summary>
        /// Loads all workers in state cStato ordered by m_csCognome. There is no secondary sort
        /// key, so workers who share a surname have no set order among themselves.
        /// </summary>
        public bool LoadAllLavoratori(out XPCollection<tblLavoratore> cCollLav, tblLavoratore.cStato cStato) 
        {
            cCollLav = null;

            try 
            {
                CriteriaOperator criteriaOperator = this.GetCritAllLavoratori(cStato); 
                cCollLav = new XPCollection<tblLavoratore>(criteriaOperator);

                if(cCollLav == null) 
                    return false;

                SortingCollection collSorting = new SortingCollection();
                collSorting.Add(new SortProperty("m_csCognome", DevExpress.Xpo.DB.SortingDirection.Ascending));

                cCollLav.Sorting = collSorting;

            }
            catch(Exception exc) 
            {
                XtraMessageBox.Show(exc.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Selects workers whose tblValutazioni collection contains an entry pointing at cValutaz,
        /// sorted by surname and then first name. There is no state filter, so deleted workers are
        /// included.
        /// </summary>
        public bool GetLavoratoriByValutazione(tblValutazione cValutaz, out XPCollection<tblLavoratore> cCollLav)
        {
            cCollLav = null;

            if(cValutaz == null) 
                return false;

            try 
            {
                CriteriaOperator criteriaOperator = new BinaryOperator("m_cValutazione",cValutaz, BinaryOperatorType.Equal);
                CriteriaOperator criteriaOperatorN = new ContainsOperator("tblValutazioni", criteriaOperator);							 //tblValutazioni
                cCollLav = new XPCollection<tblLavoratore>(criteriaOperatorN);

                SortingCollection collSorting = new SortingCollection();

                collSorting.Add(new SortProperty("m_csCognome", DevExpress.Xpo.DB.SortingDirection.Ascending));
                collSorting.Add(new SortProperty("m_csNome", DevExpress.Xpo.DB.SortingDirection.Ascending));

                cCollLav.Sorting = collSorting;
            }
            catch(Exception exc) 
            {
                XtraMessageBox.Show(exc.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false with a null collection when the qualification is null.
        /// </summary>
        public bool GetLavoratoriByQualif(tblQualifica cQual, out XPCollection<tblLavoratore> cCollLavor) 
        {
            cCollLavor = null;

            if (cQual == null)
                return false;

            try
            {
                // Matches by the qualification's name text, not by object reference, so renaming a
                // qualification detaches workers stored with the old name. Only active workers.
                CriteriaOperator criteriaOperator = CriteriaOperator.And(new BinaryOperator("m_csQualifica", cQual.m_csNome, BinaryOperatorType.Equal),
                    new BinaryOperator("m_nStato", (int)tblLavoratore.cStato.Attivo, BinaryOperatorType.Equal)); 
                cCollLavor = new XPCollection<tblLavoratore>(criteriaOperator);
            }
            catch (Exception exc) 
            {
                XtraMessageBox.Show(exc.Message, "MasterShock");
                return false;
            }

            return true;
        }
    }
}
