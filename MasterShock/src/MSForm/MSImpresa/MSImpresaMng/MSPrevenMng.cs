/*
 * Holds the fields of a prevention measure (category, risk class, confidential flag and
 * description) and writes them to tblPrevenzione records in the models session. It can also delete
 * a record, or query records that exactly match a category, risk class and flag. Callers set the
 * four properties, then call SavePrevenz with an existing record to overwrite it, or with null to
 * create a new one. Every failure returns false, and exceptions are also shown in a message box.
 */
using System;

using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.Data.Filtering;

using MasterShock.MSDb;
using MasterShock.MSDb.DbModello;
using MasterShock.MSForm.MSMainOper.MSMng;

namespace MasterShock.MSForm.MSImpresa.MSImpresaMng
{
    class MSPrevenMng
    {
        /// <summary>
        /// Defaults used until the caller sets them: no risk class, category 3, not confidential, no
        /// description. Saving without setting them stores these values.
        /// </summary>
        int m_nClasseRischio = (int)MSValutazMng.cTypeRischio.Nessuno;
        int m_nCategoria = (int)tblPrevenzione.cTypeCateg.MisTecnOrganizz;
        bool m_bRiservato = false;
        string m_csDescr = null;

	    public int NCategoria
        {
		    get { return m_nCategoria;}
		    set { m_nCategoria = value;}
	    }
	    public int NClasseRischio
        {
		    get { return m_nClasseRischio;}
		    set { m_nClasseRischio = value;}
	    }
	    public bool BRiservato
        {
		    get { return m_bRiservato;}
		    set { m_bRiservato = value;}
	    }
	    public string CsDescr
        {
		    get { return m_csDescr;}
		    set { m_csDescr = value;}
	    }
	
	    public MSPrevenMng()
        {

        }
        /// <summary>
        /// Returns false without touching the record when the models session is missing. All four
        /// fields are copied on every call, so a caller that sets only the description still
        /// overwrites the record's category, risk class and flag with this object's current values.
        /// </summary>
        public bool SavePrevenz(tblPrevenzione cPreven)
        {

            if (Program.g_Document.CSessionModelli == null)
            {
                return false;
            }

            try
            {
                if (cPreven == null)
                {
                    // A null record means insert: the new object is bound to the models session,
                    // so Save persists it there.
                    cPreven = new tblPrevenzione(Program.g_Document.CSessionModelli);
                }
                cPreven.m_bRiservato        = this.m_bRiservato;
                cPreven.m_csDescr           = this.m_csDescr;
                cPreven.m_nCategoria        = this.m_nCategoria;
                cPreven.m_nClasseRischio    = this.m_nClasseRischio;

                cPreven.Save();
            }
            catch (Exception err)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(err.Message, "MasterShock");
                return false;
            }
            return true;
        }

        public bool DelPrevenzione(tblPrevenzione cPreven)
        {
            if (cPreven == null)
            {
                return false;
            }
            try
            {
                cPreven.Delete();
            }
            catch (Exception err)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(err.Message, "MasterShock");
                return false;
            }
            return true;
        }

        /// <summary>
        /// All three criteria must match. For example, category MisTecnOrganizz, risk Nessuno and
        /// bRiserv false return only records storing exactly those three values. cCollPrev stays
        /// null on failure.
        /// </summary>
        public bool LoadPrevenzioneByCategoria_ClRischio(tblPrevenzione.cTypeCateg cCateg, MSValutazMng.cTypeRischio cTypeRisc, bool bRiserv, out XPCollection<tblPrevenzione> cCollPrev)
        {

            cCollPrev = null;
            try
            {
                // These strings name persistent members of tblPrevenzione and must match them for
                // the filter to apply.
                CriteriaOperator critCateg = new BinaryOperator("m_nCategoria", (int)cCateg, BinaryOperatorType.Equal);
                CriteriaOperator critRiserv = new BinaryOperator("m_bRiservato", bRiserv, BinaryOperatorType.Equal);
                CriteriaOperator critRisc = new BinaryOperator("m_nClasseRischio", (int)cTypeRisc, BinaryOperatorType.Equal);

                CriteriaOperator critTotal = CriteriaOperator.And(critCateg, critRiserv, critRisc);

                // Only the construction is inside the try, so errors raised later while the
                // collection is read reach the caller.
                cCollPrev = new XPCollection<tblPrevenzione>(Program.g_Document.CSessionModelli, critTotal);
            }
            catch (Exception err)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(err.Message, "MasterShock");
                return false;
            }

            return true;
        }

    }
}
