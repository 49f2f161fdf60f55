/*
 * Reads and writes vibration-exposure assessment data through DevExpress XPO and computes exposure
 * figures from it. MSValutazMng builds the per-job tree of tblValutazione nodes, attaches
 * tblSCValutazione cards copied from HAV_WBV model records, links workers through tblValut_Lavor
 * rows, and turns card values into A8 figures, family totals and risk bands. A card's A8 is
 * computed once, when the card is created, and CalcTotValutazioneVibrazione later combines the
 * stored A8 values per family into totals that VerLimitHav and VerLimitWbv can classify.
 * MSModelloMng reads and deletes model cards and correction factors through
 * Program.g_Document.CSessionModelli, while the MSValutazMng queries build XPCollections without
 * naming a session. Most methods return a bool and hand results back through out parameters; on an
 * exception they show its message in an XtraMessageBox and return false (or null).
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using MasterShock.MSSupport;
using MasterShock.MSDb;
using MasterShock.MSDb.DbModello;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace MasterShock.MSForm.MSMainOper.MSMng
{
    /// <summary>
    /// Holds no state of its own, so each method works only on the objects and collections passed
    /// to it and on fresh XPO queries.
    /// </summary>
    class MSValutazMng
    {
        /// <summary>
        /// Risk band produced by VerLimitHav and VerLimitWbv; Nessuno is declared last, so its
        /// integer value (3) is higher than Inaccettabile's, and comparing bands by number does not
        /// put Nessuno at the bottom.
        /// </summary>
        public enum cTypeRischio
        {
            Basso,
            Medio,
            Inaccettabile,
            Nessuno
        }

        public MSValutazMng()
        {

        }

        /// <summary>
        /// Loads the assessment nodes of one job, optionally narrowed to one m_nLevel value; pass
        /// -1 to get every level.
        /// </summary>
        public bool LoadValutazioneByLavoro(tblLavoro cLavoro, out XPCollection<tblValutazione> cCollVal,int nLevel)
        {
            cCollVal = null;

            if (null == cLavoro)
            {
                return false;
            }

            try
            {
                CriteriaOperator critLav = new BinaryOperator("m_cLavoro", cLavoro, BinaryOperatorType.Equal);
                CriteriaOperator critLev = null;
                // With -1, critLev stays null and CriteriaOperator.And drops the null operand, so
                // only the job filter applies.
                if (nLevel != -1)
                {
                    critLev = new BinaryOperator("m_nLevel", nLevel, BinaryOperatorType.Equal);
                }
                CriteriaOperator grpCrit = CriteriaOperator.And(critLav, critLev);
                cCollVal = new XPCollection<tblValutazione>(grpCrit);

                // The constructor does not return null, so this branch only guards; a query
                // failure surfaces as an exception and is handled by the catch.
                if (null == cCollVal)
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the job's whole assessment tree, creating the default three-node structure first
        /// when the job has none.
        /// </summary>
        public bool LoadTreeValutazioneByLavoro(tblLavoro cLavoro, out XPCollection<tblValutazione> cCollVal)
        {
            cCollVal = null;

            if (null == cLavoro)
            {
                return false;
            }

            try
            {
                CriteriaOperator grpCrit = new BinaryOperator("m_cLavoro", cLavoro, BinaryOperatorType.Equal);
                cCollVal = new XPCollection<tblValutazione>(grpCrit);

                if (null == cCollVal)
                {
                    return false;
                }

                // An empty result means the job has never had a tree, and
                // CreateStructTreeValutazione fills this same, still empty, collection.
                if (0 == cCollVal.Count)
                {
                    if (!CreateStructTreeValutazione(ref cCollVal, cLavoro))
                    {
                        return false;
                    }
                }
                else
                {
                    // Replaces cCollVal with a new query over all levels (-1), so the caller gets
                    // a fresh collection rather than the one checked for Count.
                    if (!LoadValutazioneByLavoro(cLavoro, out cCollVal,-1))
                    {
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds root, "Vibrazione" and a first work-group node, chained child to parent, and
        /// saves all three; it refuses a null or non-empty collection, so it cannot add a second
        /// structure to an existing tree.
        /// </summary>
        private bool CreateStructTreeValutazione(ref XPCollection<tblValutazione> cCollVal, tblLavoro cLavoro)
        {
            if (null == cCollVal)
            {
                return false;
            }

            if (cCollVal.Count > 0)
            {
                return false;
            }

            try
            {
                // The root and the "Vibrazione" node leave m_nLevel at its default, and only the
                // group node sets it to 1, which is the value LoadValutazioneByLavoro filters on.
                tblValutazione cNodeRoot = new tblValutazione();
                cNodeRoot.m_csNome = "Schede di Valutazione";
                cNodeRoot.m_csDescr = "Schede di Valutazione";
                // Nodes are tied to the job that was passed to the caller.
                cNodeRoot.m_cLavoro = cLavoro;
                cNodeRoot.m_cParent = null;
                cNodeRoot.m_nImgIndex = 0;
                cCollVal.Add(cNodeRoot);

                tblValutazione cNodeDefault = new tblValutazione();
                cNodeDefault.m_csNome = "Vibrazione";
                cNodeDefault.m_csDescr = "Vibrazione";
                cNodeDefault.m_cLavoro = cLavoro;
                cNodeDefault.m_cParent = cNodeRoot;
                cNodeDefault.m_nImgIndex = 1;
                cCollVal.Add(cNodeDefault);

                tblValutazione cNodeDefault2 = new tblValutazione();
                cNodeDefault2.m_csNome = "Nuovo Gruppo di Lavoro";
                cNodeDefault2.m_csDescr = "Nuovo Gruppo di Lavoro";
                cNodeDefault2.m_nLevel = 1;
                cNodeDefault2.m_cLavoro = cLavoro;
                cNodeDefault2.m_cParent = cNodeDefault;
                cNodeDefault2.m_nImgIndex = 2;
                cCollVal.Add(cNodeDefault2);

                // Saving the whole collection persists all three new nodes together; a failure is
                // reported by the catch and the method returns false.
                cCollVal.Session.Save(cCollVal);
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Copies the descriptive fields of a model card into a new tblSCValutazione bound to the
        /// given assessment, then computes its A8 over an 8-hour reference.
        /// </summary>
        private bool CreateSCValutFromHAV_WBV(HAV_WBV cHAV_WBV, out tblSCValutazione cSCValut, 
            tblValutazione cValutazione, double dTempEsp, double dFattCorr)
        {
            cSCValut = null;

            if (null == cHAV_WBV)
            {
                return false;
            }

            if (null == cValutazione)
            {
                return false;
            }

            try
            {
                cSCValut = new tblSCValutazione();
                cSCValut.m_csAttrezzatura = cHAV_WBV.m_csATTREZZATURA;
                cSCValut.m_csFamiglia = cHAV_WBV.m_csFamiglia;
                cSCValut.m_csLink = cHAV_WBV.m_csLINK;
                cSCValut.m_csMarca = cHAV_WBV.m_csMARCA;
                cSCValut.m_csTipo = cHAV_WBV.m_csTIPO;
                cSCValut.m_cValutazione = cValutazione;
                cSCValut.m_dFattCorr = dFattCorr;
                cSCValut.m_dValore = cHAV_WBV.m_dVALORE;
                cSCValut.m_nFamiglia = cHAV_WBV.m_nFamiglia;
                cSCValut.m_nIdBanca = cHAV_WBV.m_nID_BANCA;
                cSCValut.m_dTempEspPerc = dTempEsp;

                double a8 = 0;
                // A model value or exposure percentage of zero or less makes this fail, so such
                // cards are never created. Example: value 4.0, 50%, correction 1 gives 4 h,
                // sqrt(4/8) ≈ 0.707 and A8 ≈ 2.83.
                if (!CalcValutazioneVibrazione(cSCValut.m_dValore, cSCValut.m_dTempEspPerc,8,cSCValut.m_dFattCorr,out a8))
                {
                    return false;
                }

                cSCValut.m_dA8 = a8;
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Creates a card from the model and adds it to the caller's collection, then saves that
        /// collection; nothing is added when the card cannot be built.
        /// </summary>
        public bool AddSchedaToValutazione(ref XPCollection<tblSCValutazione> cCollSCValut, HAV_WBV cHav_WBV,
            tblValutazione cValutazione, double dTempEsp, double dFattCorr)
        {

            if (null == cCollSCValut)
            {
                return false;
            }

            if (null == cHav_WBV)
            {
                return false;
            }

            if (null == cValutazione)
            {
                return false;
            }

            try
            {
                tblSCValutazione cSCValut = null;

                if (!CreateSCValutFromHAV_WBV(cHav_WBV,out cSCValut,cValutazione,dTempEsp,dFattCorr))
                {
                    return false;
                }                

                cCollSCValut.Add(cSCValut);

                // Saves the whole collection through its session, so other pending changes to
                // cards in it are written at the same time.
                cCollSCValut.Session.Save(cCollSCValut);
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Computes dAWSum × sqrt(T / nValOra) × dFattCorr, where T is the exposure time in hours
        /// taken from the percentage. dFattCorr is not range-checked, so a zero factor gives A8 = 0
        /// with a true result.
        /// </summary>
        public bool CalcValutazioneVibrazione(double dAWSum, double dTemEspPerc, int nValOra, double dFattCorr, out double dA8)
        {
            dA8 = 0;

            // Each input must be strictly positive; otherwise dA8 stays 0 and false is returned.
            if (dAWSum <= 0)
            {
                return false;
            }

            if (dTemEspPerc <= 0)
            {
                return false;
            }

            if (nValOra <= 0)
            {
                return false;
            }

            try 
	        {
                double dTempEsp = 0;
                if (!ConvertPercToOra(dTemEspPerc, nValOra, out dTempEsp))
                {
                    return false;
                }

                // The ratio is exposure hours over the reference hours, so 100% exposure gives a
                // ratio of 1 and A8 equals the value times the factor.
                double dSqrtRatio = Math.Sqrt(dTempEsp/ nValOra);

                dA8 = dAWSum * dSqrtRatio * dFattCorr;                
	        }
	        catch (Exception e)
	        {
                XtraMessageBox.Show(e.Message, "MasterShock");
		        return false;
	        }

            return true;
        }

        /// <summary>
        /// Turns a percentage of nValOra hours into hours: 25% of 8 gives (25 × 8) / 100 = 2.
        /// </summary>
        private bool ConvertPercToOra(double dTemEspPerc, int nValOra, out double dRis)
        {
            dRis = 0;
            try 
	        {	        
                dRis = ( dTemEspPerc * nValOra ) / 100;
	        }
	        catch (Exception e)
	        {
                XtraMessageBox.Show(e.Message, "MasterShock");
		        return false;
	        }
            return true;
        }

        /// <summary>
        /// Combines the cards' A8 values per family as the root of the sum of squares; for example,
        /// HAV cards with 3 and 4 give sqrt(9 + 16) = 5.
        /// </summary>
        public bool CalcTotValutazioneVibrazione(XPCollection<tblSCValutazione> cCollSCValut, out double dTotVibrazHav, out double dTotVibrazWbv)
        {
            dTotVibrazHav = 0;
            dTotVibrazWbv = 0;

            if (null == cCollSCValut)
            {
                return false;
            }

            try
            {
                double dSumSqHav = 0;
                double dSumSqWbv = 0;
                // Cards whose m_nFamiglia is neither HAV nor WBV are skipped, and an empty
                // collection yields 0 for both totals with a true result.
                foreach (tblSCValutazione cSCValut in cCollSCValut)
                {
                    if (cSCValut.m_nFamiglia == (int)tblSCValutazione.cType.HAV)
                    {
                        dSumSqHav += Math.Pow(cSCValut.m_dA8,2);
                    }
                    if (cSCValut.m_nFamiglia == (int)tblSCValutazione.cType.WBV)
                    {
                        dSumSqWbv += Math.Pow(cSCValut.m_dA8, 2);
                    }                    
                }

                dTotVibrazHav = Math.Sqrt(dSumSqHav);
                dTotVibrazWbv = Math.Sqrt(dSumSqWbv);
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }          

            return true; 
        }

        /// <summary>
        /// Bands a HAV value: 0 or less gives Nessuno, up to 2.5 Basso, up to 5 Medio, above 5
        /// Inaccettabile. Each upper bound belongs to the lower band, so 2.5 gives Basso and 5
        /// gives Medio.
        /// </summary>
        public bool VerLimitHav(double dVibrHav, out cTypeRischio nTypeRisc)
        {
            nTypeRisc = cTypeRischio.Nessuno;

            try 
	        {
                // The four tests are independent ifs over disjoint ranges, so at most one assigns;
                // a NaN fails every test and stays Nessuno.
                if (dVibrHav <= 0)
                {
                    nTypeRisc = cTypeRischio.Nessuno;
                }

                if ((dVibrHav > 0) && (dVibrHav <= 2.5))
                {
                    nTypeRisc = cTypeRischio.Basso;
                }

                if ((dVibrHav > 2.5) && (dVibrHav <= 5))
                {
                    nTypeRisc = cTypeRischio.Medio;
                }

                if ( dVibrHav > 5 )
                {
                    nTypeRisc = cTypeRischio.Inaccettabile;
                }
	        }
	        catch (Exception e)
	        {
                XtraMessageBox.Show(e.Message, "MasterShock");
		        return false;
	        }
            return true;
        }

        /// <summary>
        /// Same banding as VerLimitHav with WBV bounds: up to 0.5 Basso, up to 1 Medio, above 1
        /// Inaccettabile, and 0 or less Nessuno.
        /// </summary>
        public bool VerLimitWbv(double dVibrWbv, out cTypeRischio nTypeRisc)
        {
            nTypeRisc = cTypeRischio.Nessuno;

            try
            {
                if (dVibrWbv <= 0)
                {
                    nTypeRisc = cTypeRischio.Nessuno;
                }

                if ((dVibrWbv > 0) && (dVibrWbv <= 0.5))
                {
                    nTypeRisc = cTypeRischio.Basso;
                }

                if ((dVibrWbv > 0.5) && (dVibrWbv <= 1))
                {
                    nTypeRisc = cTypeRischio.Medio;
                }

                if (dVibrWbv > 1)
                {
                    nTypeRisc = cTypeRischio.Inaccettabile;
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds a new work-group node under the assessment shown at tree level 1 and saves it;
        /// nodes at any other level are refused.
        /// </summary>
        public bool AddValutazione(TreeListNode cNode, tblLavoro cLavoro)
        {
            if (null == cNode)
            {
                return false;
            }

            if (1 != cNode.Level)
            {
                return false;
            }

            if (null == cLavoro)
            {
                return false;
            }

            try
            {
                MSTreeSupport cTreeSupport = new MSTreeSupport();
                // The cast throws if the node's object is not a tblValutazione, and the catch then
                // returns false.
                tblValutazione cParent = (tblValutazione)cTreeSupport.GetObjSelNode(cNode, cNode.TreeList);

                if (null == cParent)
                {
                    return false;
                }

                tblValutazione cNew = new tblValutazione();
                cNew.m_cParent = cParent;
                cNew.m_csDescr = "Nuovo Gruppo di Lavoro";
                cNew.m_csNome = "Nuovo Gruppo di Lavoro";
                cNew.m_cLavoro = cLavoro;
                cNew.m_csMyPrevenzioneWbv = "";
                cNew.m_csMyPrevenzioneHav = "";
                // cNode.Level is 1 here, so the new record gets m_nLevel 1, the same value as the
                // default group node created by CreateStructTreeValutazione.
                cNew.m_nLevel = cNode.Level;
                cNew.m_nImgIndex = 2;
                cNew.Save();
            }
            catch (Exception e)
            {                
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }  

            return true;
        }

        /// <summary>
        /// Marks the assessment deleted and saves it; any nodes or cards that point at it are left
        /// as they are.
        /// </summary>
        public bool DelValutazione(tblValutazione cValutazione)
        {
            if (null == cValutazione)
            {
                return false;
            }

            try
            {
                cValutazione.Delete();
                cValutazione.Save();
            }
            catch (Exception e)
            {                
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Shared criterion for the cards belonging to one assessment, reused by the two card
        /// queries below.
        /// </summary>
        private CriteriaOperator GetCritSCValutazByValutazione(tblValutazione cValut)
        {
            return new BinaryOperator("m_cValutazione", cValut, BinaryOperatorType.Equal);
        }

        public bool LoadSCValutazByValutazione(tblValutazione cValut, out XPCollection<tblSCValutazione> cCollScValut)
        {
            cCollScValut = null;

            if (null == cValut)
            {
                return false;
            }

            try
            {
                CriteriaOperator cCritFinal = GetCritSCValutazByValutazione(cValut);
                cCollScValut = new XPCollection<tblSCValutazione>(cCritFinal);
            }
            catch (Exception e)
            {                
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Narrows an assessment's cards to one family by comparing m_nFamiglia with the enum's
        /// integer value, the same encoding CalcTotValutazioneVibrazione tests.
        /// </summary>
        public bool GetScValutByValutaz_Famiglia(tblValutazione cValut, tblSCValutazione.cType cFamiglia, out XPCollection<tblSCValutazione> cCollScValut)
        {
            cCollScValut = null;

            if (null == cValut)
            {
                return false;
            }

            try
            {
                CriteriaOperator cCritFinal1 = GetCritSCValutazByValutazione(cValut);
                CriteriaOperator cCritFinal2 = new BinaryOperator("m_nFamiglia", (int)cFamiglia, BinaryOperatorType.Equal);

                CriteriaOperator cCritFinal = CriteriaOperator.And(cCritFinal1, cCritFinal2);

                cCollScValut = new XPCollection<tblSCValutazione>(cCritFinal);
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// Marks one card deleted and saves it; the A8 totals are not recomputed here.
        /// </summary>
        public bool DelSCValutazione(tblSCValutazione cSCValutaz)
        {
            if (null == cSCValutaz)
            {
                return false;
            }

            try
            {
                cSCValutaz.Delete();
                cSCValutaz.Save();
            }
            catch (Exception e)
            {                
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Links one worker to an assessment, returning true without a second row when the link
        /// already exists.
        /// </summary>
        public bool AddLavorToValut(tblLavoratore cLavor, tblValutazione cValut)
        {
            if (null == cLavor)
            {
                return false;
            }

            if (null == cValut)
            {
                return false;
            }

            try
            {
                // A worker already linked to the assessment is not linked again.
                XPCollection<tblValut_Lavor> cColl = GetValut_LavorByLavor_SCVaLut(cLavor, cValut);

                // Null here means the lookup threw, because both inputs were already checked.
                if (null == cColl)
                {
                    return false;
                }

                if (0 < cColl.Count)
                {
                    return true;
                }

                tblValut_Lavor cValutLavor = new tblValut_Lavor();
                cValutLavor.m_cLavoratore = cLavor;
                cValutLavor.m_cValutazione = cValut;
                cValutLavor.Save();
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Removes every worker link of the assessment through the session of the loaded
        /// collection; an assessment with no links deletes nothing and still returns true.
        /// </summary>
        private bool DelAllLavor_Valut(tblValutazione cValut)
        {
            if (null == cValut)
            {
                return false;
            }

            try
            {
                XPCollection<tblValut_Lavor> cColl = null;
                if (!LoadValut_LavorByValut(out cColl, cValut))
                {
                    return false;
                }
                                
                cColl.Session.Delete(cColl);
            }
            catch (Exception e)
            {                
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Replaces the assessment's worker set: all old links are removed first, then one is added
        /// per worker in the collection.
        /// </summary>
        public bool AddLavoratoriToValut(XPCollection<tblLavoratore> cCollLavor, tblValutazione cValut)
        {
            if (null == cCollLavor)
            {
                return false;
            }

            if (null == cValut)
            {
                return false;
            }

            try
            {
                if (!DelAllLavor_Valut(cValut))
                {
                    return false;
                }

                foreach (tblLavoratore cLavor in cCollLavor)
                {
                    // Stops at the first failing worker; the old links are already gone and the
                    // links added before that point stay.
                    if (!AddLavorToValut(cLavor, cValut))
                    {
                        return false;
                    }
                }
            }
            catch (Exception e)
            {                
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Unlike the other loaders, this one takes the out collection as its first parameter.
        /// </summary>
        public bool LoadValut_LavorByValut(out XPCollection<tblValut_Lavor> cColl, tblValutazione cValut)
        {
            cColl = null;

            if (null == cValut)
            {
                return false;
            }

            try
            {
                CriteriaOperator cCrit = new BinaryOperator("m_cValutazione", cValut, BinaryOperatorType.Equal);
                cColl = new XPCollection<tblValut_Lavor>(cCrit);
            }
            catch (Exception e)
            {                
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns null for a null argument or a failed query, and otherwise a collection that is
        /// empty when the pair is not linked.
        /// </summary>
        private XPCollection<tblValut_Lavor> GetValut_LavorByLavor_SCVaLut(tblLavoratore cLav, tblValutazione cVal)
        {
            if (null == cLav)
            {
                return null;
            }

            if (null == cVal)
            {
                return null;
            }

            try
            {
                CriteriaOperator cCrit1 = new BinaryOperator("m_cLavoratore", cLav, BinaryOperatorType.Equal);
                CriteriaOperator cCrit2 = new BinaryOperator("m_cValutazione", cVal, BinaryOperatorType.Equal);

                CriteriaOperator cCritFinal = CriteriaOperator.And(cCrit1, cCrit2);

                return new XPCollection<tblValut_Lavor>(cCritFinal);
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "MasterShock");
                return null;
            }
        }

        /// <summary>
        /// Deletes only the first matching link and returns false when the pair is not linked.
        /// </summary>
        public bool DelSCVAlut_LavorByLavor_SCVaLut(tblLavoratore cLav, tblValutazione cVal)
        {
            if (null == cLav)
            {
                return false;
            }

            if (null == cVal)
            {
                return false;
            }

            try
            {
                XPCollection<tblValut_Lavor> cColl = GetValut_LavorByLavor_SCVaLut(cLav, cVal);

                if (null == cColl)
                {
                    return false;
                }

                if (0 == cColl.Count)
                {
                    return false;
                }

                tblValut_Lavor cValutLavor = cColl[0];

                if (null == cValutLavor)
                {
                    return false;
                }

                cValutLavor.Delete();
                cValutLavor.Save();
            }
            catch (Exception e)
            {                
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// Works on the model library through Program.g_Document.CSessionModelli, which must be set
    /// before these methods can succeed.
    /// </summary>
    class MSModelloMng
    {
        public MSModelloMng()
        {
        }

        /// <summary>
        /// Builds the bank filter for model cards: -1 means no filter, and a value above Produttore
        /// also yields null, so the result alone cannot tell the two apart.
        /// </summary>
        public CriteriaOperator GetCritBanca(int nBanca)
        {
            if (nBanca > (int)tblSCValutazione.cIndBanca.Produttore)
            {
                return null;
            }

            CriteriaOperator cCrit = null;
            // Any value other than -1 up to Produttore, including other negatives, becomes an
            // equality filter on m_nID_BANCA.
            if (nBanca != -1)
            {
                cCrit = new BinaryOperator("m_nID_BANCA", nBanca, BinaryOperatorType.Equal);
            }

            return cCrit;
        }

        public bool LoadAllSCModelliByBanca(out XPCollection<HAV_WBV> cCollSc, int nBanca)
        {
            cCollSc = null;

            if (null == Program.g_Document.CSessionModelli)
            {
                return false;
            }

            // The range check here keeps an out-of-range bank from reaching GetCritBanca, so a
            // null criterion below always means -1 and all model cards are loaded.
            if ( nBanca > (int)tblSCValutazione.cIndBanca.Produttore)
            {
                return false;
            }

            try
            {
                CriteriaOperator cCrit = GetCritBanca(nBanca);

                cCollSc = new XPCollection<HAV_WBV>(Program.g_Document.CSessionModelli, cCrit);

                if (null == cCollSc)
                {
                    return false;
                }
            }
            catch (Exception e)
            {                
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only Delete is called on the model card, with no Save afterwards, unlike the delete
        /// methods of MSValutazMng.
        /// </summary>
        public bool DelSCModello(HAV_WBV cHav_Wbv)
        {
            if (null == cHav_Wbv)
            {
                return false;
            }

            try
            {
                cHav_Wbv.Delete();
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Loads every correction-factor record from the models session without any filter.
        /// </summary>
        public bool LoadAllFattCorr(out XPCollection<Fattori_Correttivi> cCollFattCorr)
        {
            cCollFattCorr = null;

            if (null == Program.g_Document.CSessionModelli)
            {
                return false;
            }

            try
            {
                cCollFattCorr = new XPCollection<Fattori_Correttivi>(Program.g_Document.CSessionModelli);
            }
            catch (Exception e)
            {                
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }

            return true;
        }
    }
}
