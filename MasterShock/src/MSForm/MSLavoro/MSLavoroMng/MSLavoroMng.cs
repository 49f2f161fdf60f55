/*
 * Data-access helpers built on DevExpress XPO that find the work record (tblLavoro) of a given
 * tblPratica, replace the company link (tblLavoro_Impresa) of a work record, and assign a set of
 * workers to a company. The class holds no state; each call builds its own XPCollection from a
 * single equality filter on a reference member. Every method returns null or false on null input,
 * and also when an exception occurs, after showing the exception message in an XtraMessageBox
 * captioned "MasterShock".
 */
using DevExpress.XtraEditors;

namespace MasterShock.MSForm.MSLavoro.MSLavoroMng
{
    class MSLavoroMng
    {
        public MSLavoroMng()
        {
        }
        // Lavoro
        public MSDb.tblLavoro LoadLavoroByPratica(MSDb.tblPratica cPratica)
        {
            if (cPratica == null)
                return null;
            try
            {
                // The filter matches rows whose m_cPratica reference equals the given object. No
                // sort is set, so when several rows match, the first in the collection's order is
                // returned. A null result can mean null input, no match, or a caught exception.
                var cFilter = new DevExpress.Data.Filtering.BinaryOperator("m_cPratica", cPratica, DevExpress.Data.Filtering.BinaryOperatorType.Equal); 
                DevExpress.Xpo.XPCollection<MSDb.tblLavoro> cCollLav = new DevExpress.Xpo.XPCollection<MSDb.tblLavoro>(cFilter);
                if (cCollLav == null)
                    return null;
                if (cCollLav.Count == 0)
                    return null;
                return cCollLav[0];
            }
            catch (System.Exception Err)
            {
                XtraMessageBox.Show(Err.Message, "MasterShock");
                return null;
            }
        }
        // Impresa_Lavoro
        private DevExpress.Xpo.XPCollection<MSDb.tblLavoro_Impresa> GetCritImpresa_LavoroByLavoro(MSDb.tblLavoro cLavoro)
        {
            if (cLavoro == null)
                return null;
            try
            {
                // Builds a collection of every link row whose m_cLavoro is the given work record.
                // It is private, and within this class only DeleteImprese_LavoroByLavoro uses it.
                var cFilter = new DevExpress.Data.Filtering.BinaryOperator("m_cLavoro", cLavoro, DevExpress.Data.Filtering.BinaryOperatorType.Equal);
                DevExpress.Xpo.XPCollection<MSDb.tblLavoro_Impresa> cColl = new DevExpress.Xpo.XPCollection<MSDb.tblLavoro_Impresa>(cFilter);
                if (cColl == null)
                    return null;
                return cColl;
            }
            catch (System.Exception Err)
            {
                XtraMessageBox.Show(Err.Message, "MasterShock");
                return null;
            }
        }
        private bool DeleteImprese_LavoroByLavoro(MSDb.tblLavoro cLavoro)
        {
            if (cLavoro == null)
                return false;

            try
            {
                DevExpress.Xpo.XPCollection<MSDb.tblLavoro_Impresa> cColl = GetCritImpresa_LavoroByLavoro(cLavoro);
                if (cColl == null)
                    return false;

                // Every link row in the collection is deleted through the session that loaded it.
                // An empty collection deletes nothing and still leads to true.
                cColl.Session.Delete(cColl);
            }
            catch (System.Exception Err)
            {
                XtraMessageBox.Show(Err.Message, "MasterShock");
                return false;
            }

            return true;
        }
        public bool RegLavoroImpresa(MSDb.tblImpresa cImpresa, MSDb.tblLavoro cLavoro)
        {
            if (cImpresa == null)
                return false;
            if (cLavoro == null)
                return false;

            // The existing links are removed before the new one is created, so the work record
            // ends up with exactly one company link. If the removal fails, no new link is saved.
            if (!DeleteImprese_LavoroByLavoro(cLavoro))
                return false;

            try
            {
                // If Save throws at this point, the old links have already been deleted and the
                // method returns false.
                MSDb.tblLavoro_Impresa cLavoImpr = new MSDb.tblLavoro_Impresa();
                cLavoImpr.m_cLavoro = cLavoro;
                cLavoImpr.m_cImpresa = cImpresa;
                cLavoImpr.Save();
            }
            catch (System.Exception Err)
            {
                XtraMessageBox.Show(Err.Message, "MasterShock");
                return false;
            }

            return true;
        }
        // Impresa
        public bool RegImpresa_Lavoratore( MSDb.tblImpresa cImpresa, DevExpress.Xpo.XPCollection<MSDb.tblLavoratore> cCollLavor)
        {
            if (cImpresa == null)
                return false;
            if (cCollLavor == null)
                return false;

            try
            {
                // Workers are saved one at a time. If an exception occurs partway through, the
                // workers saved before it keep the new company and the method returns false. An
                // empty collection returns true without saving anything.
                foreach (MSDb.tblLavoratore cLavoratore in cCollLavor)
                {
                    cLavoratore.m_cImpresa = cImpresa;
                    cLavoratore.Save();
                }
            }
            catch (System.Exception Err)
            {
                XtraMessageBox.Show(Err.Message, "MasterShock");
                return false;
            }
            return true;
        }
    }
}
