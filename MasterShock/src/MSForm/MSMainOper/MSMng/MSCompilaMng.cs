/*
 * Checks whether a vibration assessment can be compiled by running a fixed chain of checks and
 * stopping at the first failure, which it reports as a message plus a cTypeError code.
 * ValidateSingleCompilazione checks one given assessment. ValidateCompilazione loads the job's
 * assessments through MSValutazMng and applies the same per-assessment checks to each of them.
 * Both first require non-null practice, job, client and company, then check for tool sheet rows,
 * for level 1 and for linked workers, in that order. Load failures and exceptions count as failed
 * checks, and exceptions are also shown in a message box.
 */
using System;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors;

using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.Data.Filtering;

using MasterShock.MSDb;


namespace MasterShock.MSForm.MSMainOper.MSMng
{
    class MSCompilaMng
    {
        /// <summary>
        /// Identifies which check failed; Nessuno is the value left when every check passes. The
        /// numbering does not follow the check order: ErrSCValida is tested after ErrValutazione.
        /// </summary>
        public enum cTypeError
        {
            ErrPratica      = 0,
            ErrLavoro       = 1,
            ErrCommittente  = 2,
            ErrImpresa      = 3,
            ErrSCValida     = 4,
            ErrLavoratori   = 5,
            ErrValutazione  = 6,
            Altro           = 7,
            Nessuno         = 8
        }
		
		public MSCompilaMng()
        {

        }

	    /// <summary>
	    /// Validates one assessment without loading any from the job; cLavoro is only tested for
	    /// null. csMessErr starts with a fixed header and keeps it even on success, so callers must
	    /// rely on the return value, not on the message being empty.
	    /// </summary>
	    public bool ValidateSingleCompilazione(tblPratica cPratica, tblLavoro cLavoro, tblCommittente cCommittente, tblImpresa cImpresa, tblValutazione cValutazione, out string csMessErr, out cTypeError cError)
        {
            csMessErr = "Errore: non è possibile compilare la valutazione della vibrazione.\n";
            cError = cTypeError.Nessuno;

            if (!VerPratica(cPratica))
            {
                csMessErr += "Inserire i dati della pratica!!!";
                cError = cTypeError.ErrPratica;
                return false;
            }

            if (!VerLavoro(cLavoro))
            {
                csMessErr += "Inserire i dati del lavoro!!!";
                cError = cTypeError.ErrLavoro;
                return false;
            }

            if (!VerCommittente(cCommittente))
            {
                csMessErr += "Inserire i dati del committente!!!";
                cError = cTypeError.ErrCommittente;
                return false;
            }

            if (!VerImpresa(cImpresa))
            {
                csMessErr += "Inserire i dati dell'impresa!!!";
                cError = cTypeError.ErrImpresa;
                return false;
            }

            // A null assessment fails here, so the later checks only ever see a non-null one.
            if (!VerSingleValutazione(cValutazione))
            {
                csMessErr += "Aggiungere schede di attrezzi al gruppo di lavoro!!!";
                cError = cTypeError.ErrValutazione;
                return false;
            }
            
            // Only m_nLevel equal to 1 passes. For example, an assessment at level 2 gives
            // ErrSCValida even if it has tool sheets.
            if (!VerSingleSCValutazione(cValutazione))
            {
                csMessErr += "Non esiste alcun gruppo di lavoro valido\nassociato alla valutazione!!!";
                cError = cTypeError.ErrSCValida;
                return false;
            }

            if (!VerSingleLavoratoriSCValut(cValutazione))
            {
                csMessErr += "Per compilare correttamente la valutazione e' necessario\n";
                csMessErr += "associare il gruppo di lavoro ad uno o piu' lavoratori!!!";
                cError = cTypeError.ErrLavoratori;
                return false;
            }

            return true;
        }


	    /// <summary>
	    /// Runs the same chain as ValidateSingleCompilazione, but the last three checks cover every
	    /// assessment loaded for the job, and a job with none fails at ErrValutazione. Example: a
	    /// job with two assessments where the second has no tool sheet rows stops with
	    /// ErrValutazione before level or workers are checked.
	    /// </summary>
	    public bool ValidateCompilazione(tblPratica cPratica, tblLavoro cLavoro, tblCommittente cCommittente, tblImpresa cImpresa, tblValutazione cValutazione, out string csMessErr, out cTypeError cError)
        {
            csMessErr = "Errore: non è possibile compilare la valutazione della vibrazione.\n";
            cError = cTypeError.Nessuno;

            if (!VerPratica(cPratica))
            {
                csMessErr += "Inserire i dati della pratica!!!";
                cError = cTypeError.ErrPratica;
                return false;
            }

            if (!VerLavoro(cLavoro))
            {
                csMessErr += "Inserire i dati del lavoro!!!";
                cError = cTypeError.ErrLavoro;
                return false;
            }

            if (!VerCommittente(cCommittente))
            {
                csMessErr += "Inserire i dati del committente!!!";
                cError = cTypeError.ErrCommittente;
                return false;
            }

            if (!VerImpresa(cImpresa))
            {
                csMessErr += "Inserire i dati dell'impresa!!!";
                cError = cTypeError.ErrImpresa;
                return false;
            }

            // Each of the three job checks reloads the assessments through its own MSValutazMng
            // instance, so on success the job is queried three times.
            if (!VerValutazione(cLavoro))
            {
                csMessErr += "Aggiungere schede di attrezzi a\nciascun gruppo di lavoro!!!";
                cError = cTypeError.ErrValutazione;
                return false;
            }
            
            if (!VerSCValutazione(cLavoro))
            {
                csMessErr += "Non esiste nessun gruppo di lavoro valido\nassociato alla valutazione!!!";
                cError = cTypeError.ErrSCValida;
                return false;
            }

            if (!VerLavoratoriSCValut(cLavoro))
            {
                csMessErr += "Per compilare correttamente la valutazione e' necessario\n";
                csMessErr += "associare ciascun gruppo di lavoro uno o piu' lavoratori!!!";
                cError = cTypeError.ErrLavoratori;
                return false;
            }

            return true;
        }

        public bool VerPratica(tblPratica cPratica)
        {
            if (cPratica == null)
            {
                return false;
            }

            return true;
        }

        public bool VerLavoro(tblLavoro cLavoro)
        {
            if (cLavoro == null)
            {
                return false;
            }

            return true;
        }

        public bool VerImpresa(tblImpresa cImpresa)
        {
            if (cImpresa == null)
            {
                return false;
            }

            return true;
        }

        public bool VerCommittente(tblCommittente cCommittente)
        {
            if (cCommittente == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Passes 1 as the loader's third argument, as VerSCValutazione and VerLavoratoriSCValut
        /// do.
        /// </summary>
        public bool VerValutazione(tblLavoro cLavoro)
        {
            if (cLavoro == null)
            {
                return false;
            }

            try
            {
                MSValutazMng cValutMng = new MSValutazMng();

                XPCollection<tblValutazione> cCollValut = new XPCollection<tblValutazione>();

                // The collection created above is replaced, because the loader's out parameter
                // must assign it.
                if (!cValutMng.LoadValutazioneByLavoro(cLavoro, out cCollValut, 1))
                {
                    return false;
                }

                // A job with no assessments cannot be compiled.
                if (cCollValut.Count == 0)
                {
                    return false;
                }

                foreach (tblValutazione cValut in cCollValut)
                {
                    if (!VerSingleValutazione(cValut))
                    {
                        return false;
                    }
                }
            }
            catch (Exception err)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(err.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Passes only if the loader succeeds and returns a non-null collection holding at least
        /// one tblSCValutazione row for this assessment.
        /// </summary>
        private bool VerSingleValutazione(tblValutazione cValut)
        {
            if (cValut == null)
            {
                return false;
            }

            try
            {                
                MSValutazMng cValutMng = new MSValutazMng();

                XPCollection<tblSCValutazione> cCollSCValut = null;

                if (!cValutMng.LoadSCValutazByValutazione(cValut, out cCollSCValut))
                {
                    return false;
                }

                if (cCollSCValut == null)
                {
                    return false;
                }

                if (cCollSCValut.Count == 0)
                {
                    return false;
                }                
            }
            catch (Exception err)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(err.Message, "MasterShock");
                return false;
            }

            return true;
        }

        private bool VerSingleSCValutazione(tblValutazione cValutaz)
        {
            if (cValutaz == null)
            {
                return false;
            }

            try
            {
                // Any other level, including 0, fails through the final return false.
                if (cValutaz.m_nLevel == 1)
                {
                    return true;
                }
            }
            catch (Exception err)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(err.Message, "MasterShock");
                return false;
            }

            return false;
        }

        /// <summary>
        /// Only the job's level-1 assessments are loaded, and at least one is required. Each must
        /// then pass the single level check.
        /// </summary>
        public bool VerSCValutazione(tblLavoro cLavoro)
        {
            if (cLavoro == null)
            {
                return false;
            }

            try
            {
                MSValutazMng cValutMng = new MSValutazMng();

                XPCollection<tblValutazione> cCollValut = new XPCollection<tblValutazione>();

                if (!cValutMng.LoadValutazioneByLavoro(cLavoro, out cCollValut, 1))
                {
                    return false;
                }

                if (cCollValut.Count == 0)
                {
                    return false;
                }

                foreach (tblValutazione cValut in cCollValut)
                {
                    if (!VerSingleSCValutazione(cValut))
                    {
                        return false;
                    }                    
                }
            }
            catch (Exception err)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(err.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Unlike VerLavoratoriSCValut, which skips assessments not at level 1, this method rejects
        /// them outright. The level test comes before the load, so such an assessment causes no
        /// query.
        /// </summary>
        private bool VerSingleLavoratoriSCValut(tblValutazione cValutaz)
        {
            if (cValutaz == null)
            {
                return false;
            }

            try
            {
                MSValutazMng cValMng = new MSValutazMng();

                XPCollection<tblValut_Lavor> cCollValutLav = null;

                if (cValutaz.m_nLevel != 1)
                {
                    return false;
                }

                if (!cValMng.LoadValut_LavorByValut(out cCollValutLav, cValutaz))
                {
                    return false;
                }

                if (cCollValutLav == null)
                {
                    return false;
                }

                // At least one tblValut_Lavor link is required; zero links gives ErrLavoratori.
                if (cCollValutLav.Count == 0)
                {
                    return false;
                }          
            }
            catch (Exception err)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(err.Message, "MasterShock");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only the job's level-1 assessments are loaded, and at least one is required. Each must
        /// have at least one worker linked.
        /// </summary>
        public bool VerLavoratoriSCValut(tblLavoro cLavoro)
        {
            if (cLavoro == null)
            {
                return false;
            }

            try
            {
                MSValutazMng cValMng = new MSValutazMng();
                XPCollection<tblValutazione> cCollValut = new XPCollection<tblValutazione>();
                if (!cValMng.LoadValutazioneByLavoro(cLavoro, out cCollValut, 1))
                {
                    return false;
                }

                if (cCollValut.Count == 0)
                {
                    return false;
                }

                foreach (tblValutazione cValut in cCollValut)
                {
                    // Assessments at another level are skipped rather than failed, so a job whose
                    // loaded assessments are all at other levels passes this check.
                    if (cValut.m_nLevel == 1)
                    {
                        if (!VerSingleLavoratoriSCValut(cValut))
                        {
                            return false;
                        }
                    }
                }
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
