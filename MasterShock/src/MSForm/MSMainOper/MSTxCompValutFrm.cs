/*
 * Builds a vibration-assessment report in the embedded AxTXTextControl editor from a work, a
 * client and a company record, then lets the user edit, print, save or reopen it. On load the form
 * links the editor to its button and status bars, loads a main template from the modelli folder
 * and fills its @...$ placeholders through MSTxtCtrMng. Further sub-templates are added by writing
 * a marker, handing it to LoadContentByFileName and filling the placeholders the new file brings.
 * Completa builds table blocks for every assessment of the work, Scheda only for the current one
 * held in Program.g_Document. Each step returns a bool and the chain stops at the first false,
 * most failures after a message box. The three records held in fields are the shared state every
 * fill method reads.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using MasterShock.MSDb;
using MasterShock.MSDb.DbModello;
using MasterShock.MSForm.MSImpresa.MSImpresaMng;
using MasterShock.MSForm.MSMainOper.MSMng;
using MasterShock.MSSupport;
using MasterShock.MSCommon;

using Tx4oleLib;


namespace MasterShock.MSForm.MSMainOper
{
    public partial class MSTxCompValutFrm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Clipboard operation codes; the Modifica menu handlers cast CUT, COPY and PASTE to int
        /// and pass them to the editor's Clip method.
        /// </summary>
        public enum cTypeModTxt
        {
            CUT = 1,
            COPY = 2,
            PASTE = 3,
            CLEAR = 4,
        }

        /// <summary>
        /// Records the report is built from. The constructor sets all three before
        /// InitializeComponent, so whenever the form has controls and a Load handler they are
        /// non-null, and the Replace methods that read them directly rely on that.
        /// </summary>
        tblLavoro                       m_cLavoro = null;
        tblCommittente                  m_cCommittente = null;
        tblImpresa                      m_cImpresa = null;
        /// <summary>
        /// Chooses the report kind in the Load handler and the template path in LoadContent; the
        /// constructor overwrites this initial value before the form gets its controls.
        /// </summary>
        MSCommonDef.cTypeStampa	        m_cTypeComp = MSCommonDef.cTypeStampa.Completa;

        /// <summary>
        /// Each of the three entity arguments must be non-null: if any is null the constructor
        /// returns before InitializeComponent, so the form has no controls and no Load handler,
        /// and shows empty.
        /// </summary>
        public MSTxCompValutFrm(MSCommonDef.cTypeStampa cTypeComp, tblLavoro cLavoro, tblCommittente cCommittente, tblImpresa cImpresa)
        {
            if( cLavoro == null )		        return;
            if( cCommittente == null )	        return;
            if( cImpresa == null )		        return;

            m_cLavoro = cLavoro;
            m_cCommittente = cCommittente;
            m_cImpresa = cImpresa;
            m_cTypeComp = cTypeComp;

            InitializeComponent();
        }

        #region Member

        #region Event

        /// <summary>
        /// Runs the whole compilation once when the form loads: set up the editor, load the main
        /// template, fill it for the chosen kind, then move the caret to the top. Each step stops
        /// the chain on false, so a fill that fails midway leaves a partly compiled document on
        /// screen.
        /// </summary>
        private void MSTxCompValut_Load(object sender, EventArgs e)
        {
            if (!InitTxtCtr())                                       return;
            if (!LoadContent())                                      return;

            // Completa covers every assessment of the work; Scheda covers one. A value matching
            // neither skips all filling but still repositions the caret.
            if (m_cTypeComp == MSCommonDef.cTypeStampa.Completa )
            {
                if( !CompCompleta() )                                return;
            }
            if (m_cTypeComp == MSCommonDef.cTypeStampa.Scheda )
            {
                // The assessment comes from the program-wide current document, not from the
                // constructor; if it is null CompScheda returns false and no message is shown.
                if (!CompScheda(Program.g_Document.CCurValutazione)) return;
            }

            if( !PosInitDocumento() )                               return;
        }

        #endregion

        #region TxtCtr

        /// <summary>
        /// Links the editor to its button bar and status bar by window handle and sets its view and
        /// data modes; it runs before LoadContent, and any exception is shown and reported as
        /// false.
        /// </summary>
        private bool InitTxtCtr()
        {
            try
            {
                m_cTXTextCtr.ButtonBarHandle = m_cTXBtnBar.hWnd;
                m_cTXTextCtr.StatusBarHandle = m_cTXStatusBar.hWnd;
                m_cTXTextCtr.ViewMode = 2;
                m_cTXTextCtr.DataFormat = 1;
            }
            catch (Exception x)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message, "MasterShock");

                return false;
            }

            return true;
        }

        #endregion

        #region LoadDocumento

        /// <summary>
        /// Loads the main template into the editor, then copies the page size and margins into the
        /// editor's page settings so the layout follows the template.
        /// </summary>
        private bool LoadContent()
        {
            try
            {
                string		csModelPath		= string.Empty;
                object		oStart		= 0;
                object		oFormat		= 9;
                // The insert argument is false here, while LoadContentByFileName passes true.
                object		oInsert		= false;

                // Both report kinds read the same template file from the modelli folder under the
                // application's startup directory.
                if (m_cTypeComp == MSCommonDef.cTypeStampa.Completa)
                    csModelPath = Application.StartupPath + @"\modelli\IntrRelVibr.doc";

                if (m_cTypeComp == MSCommonDef.cTypeStampa.Scheda)
                    csModelPath = Application.StartupPath + @"\modelli\IntrRelVibr.doc";

                // A missing template shows a message and returns false, which stops the Load
                // handler before any placeholder is filled.
                if (!System.IO.File.Exists(csModelPath))
                {
                    string	csMessage = "Il documento di modello non esiste!!!";

                    DevExpress.XtraEditors.XtraMessageBox.Show(csMessage, "MasterShock");

                    return false;
                }

                if (csModelPath != "")
                {
                    m_cTXTextCtr.Load(csModelPath, oStart, oFormat, oInsert);
                }

                // These reads follow the Load because they take the attributes from the file just
                // loaded: left, top, width, right, bottom, height.
                m_cTXTextCtr.PageMarginL = m_cTXTextCtr.get_LoadSaveAttribute(LoadSaveAttributeConstants.lsaPageLeftMargin);
                m_cTXTextCtr.PageMarginT = m_cTXTextCtr.get_LoadSaveAttribute(LoadSaveAttributeConstants.lsaPageTopMargin);
                m_cTXTextCtr.PageWidth   = m_cTXTextCtr.get_LoadSaveAttribute(LoadSaveAttributeConstants.lsaPageWidth);
                m_cTXTextCtr.PageMarginR = m_cTXTextCtr.get_LoadSaveAttribute(LoadSaveAttributeConstants.lsaPageRightMargin);				
                m_cTXTextCtr.PageMarginB = m_cTXTextCtr.get_LoadSaveAttribute(LoadSaveAttributeConstants.lsaPageBottomMargin);
                m_cTXTextCtr.PageHeight  = m_cTXTextCtr.get_LoadSaveAttribute(LoadSaveAttributeConstants.lsaPageHeight);
            }
            catch (Exception x)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message, "MasterShock");

                return false;
            }

            return true;		
        }
        /// <summary>
        /// Adds a sub-template from the modelli folder: it first hands the marker csVar to
        /// TXT_FindReplace with an empty replacement, then loads the file with the insert argument
        /// true. A null or empty name or marker returns false with no message; callers write the
        /// marker just before calling.
        /// </summary>
        private bool LoadContentByFileName( string csName, string csVar)
        {
            if( string.IsNullOrEmpty(csName) )                   return false;
            if( string.IsNullOrEmpty(csVar) )                    return false;

            try
            {
                string		csModelPath		= string.Empty;
                object		oStart		= 0;
                object		oFormat		= 9;
                object		oInsert		= true;

                csModelPath = Application.StartupPath + @"\modelli\"+ csName;

                MSTxtCtrMng		cMng1 = new MSTxtCtrMng();

                // The marker is removed before the file is checked, so when the sub-template is
                // missing the marker is already gone and the caller stops on false.
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVar, "", 0)) return false;

                if (!System.IO.File.Exists(csModelPath))
                {
                    string	csMessage = "Il documento di modello non esiste!!!";

                    DevExpress.XtraEditors.XtraMessageBox.Show(csMessage, "MasterShock");

                    return false;
                }
                
                m_cTXTextCtr.Load(csModelPath, oStart, oFormat, oInsert);
            }
            catch (Exception x)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message, "MasterShock");

                return false;
            }

            return true;		
        }

        #endregion

        #region Compilazione

        #region CompCompleta

        /// <summary>
        /// Fills the full report: title page, work, client, company and responsible persons from
        /// the three records, then a tables block for every assessment of the work, then the
        /// closing section. The signature placeholders are filled only after FineRelVibr.doc has
        /// been added, which is why ReplaceDatiFirme comes last.
        /// </summary>
        private bool CompCompleta()
        {
            if( !ReplaceFronteSpizio() )            return false;
            if( !ReplaceDatiLavoro() )              return false;
            if( !ReplaceDatiCommittente() )         return false;
            if( !ReplaceDatiImpresa() )             return false;
            if( !ReplaceDatiResponsabili() )        return false;
            if( !ReplaceDatiDipendenti() )          return false;
            if( !ReplaceDatiFirme() )               return false;

            return true;
        }
        
        #endregion

        #region PosInitDocumento

        /// <summary>
        /// Sets SelStart to 0 after compilation so the editor shows the document from its start.
        /// </summary>
        private bool PosInitDocumento()
        {
            try
            {
                m_cTXTextCtr.SelStart = 0;
            }
            catch (Exception x)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message, "MasterShock");

                return false;
            }

            return true;
        }
        
        #endregion

        #region CompScheda

        /// <summary>
        /// Same sequence as CompCompleta, except that only the given assessment gets tables blocks;
        /// a null assessment returns false before any placeholder is touched.
        /// </summary>
        private bool CompScheda(tblValutazione cValutazione )
        {
            if (cValutazione == null) return false;

            if (!ReplaceFronteSpizio()) return false;
            if (!ReplaceDatiLavoro()) return false;
            if (!ReplaceDatiCommittente()) return false;
            if (!ReplaceDatiImpresa()) return false;
            if (!ReplaceDatiResponsabili()) return false;
            if (!ReplaceDatiDipendentiScheda(cValutazione)) return false;
            if (!ReplaceDatiFirme()) return false;

            return true;
        }
        
        #endregion

        #region ReplaceDatiFirme

        private bool ReplaceDatiFirme()
        {
            m_cTXTextCtr.SelStart = -1;
            m_cTXTextCtr.SelText = "@CONCLUSIONI$";

            if (!LoadContentByFileName("FineRelVibr.doc", "@CONCLUSIONI$")) return false;
            if( !ReplaceValueDatiFirme(m_cImpresa) ) return false;
            
            return true;     
        }

        /// <summary>
        /// Fills the four signature placeholders with values read from m_cImpresa; a null argument
        /// returns false, and the first TXT_FindReplace returning false stops the rest.
        /// </summary>
        private bool ReplaceValueDatiFirme(tblImpresa	cImpresa)
        {
            if (cImpresa == null) return false;

            try 
            {
                // Every search in this method starts at position 0 of the document.
                int			nStartPos		= 0;
                string		csVarDatiParam	= "@DAT_LAV_FIRMA$";
                string		csDatiParam		= m_cImpresa.m_csDatLavoro;
                string		csVarMecPropri	= "@MED_COMP_FIRMA$";
                string		csMecPropri		= m_cImpresa.m_csMedComp;
                string		csVarRespLav	= "@RLS_FIRMA$";
                string		csRespLav		= m_cImpresa.m_csRLS;
                string		csVarRSSP		= "@RSPP_FIRMA$";
                string		csRSSP			= m_cImpresa.m_csRespSPP;

                MSTxtCtrMng	cMng1 = new MSTxtCtrMng();

                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarDatiParam, csDatiParam, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarMecPropri, csMecPropri, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarRespLav, csRespLav, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarRSSP, csRSSP, nStartPos)) return false;
            }
            catch (Exception x)
            {
                XtraMessageBox.Show(x.Message);
                return false;
            }

            return true;
        }
        
        #endregion

        #region AddPageBreak
        
        /// <summary>
        /// Delegates to TXT_PageBreak on the editor and passes its result through.
        /// </summary>
        private bool AddPageBreak()
        {
            MSTxtCtrMng		cMng1 = new MSTxtCtrMng();

            if (!cMng1.TXT_PageBreak(ref m_cTXTextCtr)) return false;

            return true;
        }

        #endregion

        #region GetValulatazioneByLavoro

        /// <summary>
        /// Loads the assessments of a work through MSValutazMng; cCollVal is set to null first so
        /// it is assigned on every return, and a null work or a failed load returns false.
        /// </summary>
        private bool GetValulatazioneByLavoro(tblLavoro cLavoro, out XPCollection<tblValutazione>	cCollVal)
        {
            cCollVal = null;

            if (cLavoro == null) return false;

            MSValutazMng		cMng1 = new MSValutazMng();
            if (!cMng1.LoadValutazioneByLavoro(cLavoro, out cCollVal, 1)) return false;

            return true;

        }
        
        #endregion

        #region ReplaceDatiDipendenti

        #region ReplaceDatiDipendenti

        private bool ReplaceDatiDipendenti()
        {
            m_cTXTextCtr.SelStart = -1;
            m_cTXTextCtr.SelText = "@SCHEDE_DIPENDENTI$";

            if (!LoadContentByFileName("ScDipVibr.doc", "@SCHEDE_DIPENDENTI$")) return false;
            
            // HAV runs first, so every HAV block is written before any WBV block.
            if( !ReplaceDatiDip(m_cLavoro, tblSCValutazione.cType.HAV) ) return false;
            if( !ReplaceDatiDip(m_cLavoro, tblSCValutazione.cType.WBV) ) return false;
    
            return true;     
        }

        #endregion

        #region ReplaceDatiDipendentiScheda

        /// <summary>
        /// Single-assessment form of ReplaceDatiDipendenti used by CompScheda: same marker and
        /// ScDipVibr.doc, then at most one HAV and one WBV block for the given assessment.
        /// </summary>
        private bool ReplaceDatiDipendentiScheda(tblValutazione cValutazione)
        {
            if( cValutazione == null ) return false;

            m_cTXTextCtr.SelStart = -1;
            m_cTXTextCtr.SelText = "@SCHEDE_DIPENDENTI$";

            if (!LoadContentByFileName("ScDipVibr.doc", "@SCHEDE_DIPENDENTI$")) return false;
            
            if( !ReplaceDatiDipScheda(m_cLavoro, tblSCValutazione.cType.HAV, cValutazione) ) return false;
            if (!ReplaceDatiDipScheda(m_cLavoro, tblSCValutazione.cType.WBV, cValutazione)) return false;

            return true;     
        }

        #endregion

        #region ReplaceDatiDipScheda

        private bool ReplaceDatiDipScheda(tblLavoro cLavoro, tblSCValutazione.cType cType, tblValutazione cValutazione)
        {
            if (cLavoro == null) return false;
            if (cValutazione == null) return false;

            MSValutazMng		cMng1	= new MSValutazMng();
            XPCollection				<tblSCValutazione>	cCollSCVal	= null;
            if (!cMng1.GetScValutByValutaz_Famiglia(cValutazione, cType, out cCollSCVal)) return false;
            if( cCollSCVal == null) return false;
            // No records of this type means no block at all, and true so the caller moves on to
            // the next type.
            if( cCollSCVal.Count == 0) return true;

            // GestNuovaTable
            m_cTXTextCtr.SelStart = -1;
            // The marker is written just before LoadContentByFileName, which removes it and then
            // loads tabDipendenti.doc.
            m_cTXTextCtr.SelText = "@TABDIPENDENTI$";

            if (!LoadContentByFileName("tabDipendenti.doc", "@TABDIPENDENTI$")) return false;

            //@SCHEDA$
            if (!ReplaceNomeScheda(cValutazione)) return false;

            //@FAMIGLIA$
            if (!ReplaceNomeFamiglia(cType)) return false;

            MSTxtCtrMng		cTxtCtrMng1		= new MSTxtCtrMng();
            short			nCurIndiceTxt	= 0;
            // Finds the two tables of the block just added by their marker rows, @rigaTabellaDip$
            // for workers and @rigaTabella$ for equipment; each call also sets the ref short,
            // which the insert methods then take as their first row.
            long			nTableNumTxt	= cTxtCtrMng1.TXT_GetTableNumber(ref m_cTXTextCtr, "@rigaTabellaDip$", ref nCurIndiceTxt);
            short			nCurIndiceAtt	= 0;
            long			nTableNumAtt	= cTxtCtrMng1.TXT_GetTableNumber(ref m_cTXTextCtr, "@rigaTabella$", ref nCurIndiceAtt);

            int		nCountScval = cCollSCVal.Count;
            if (nCountScval <= 0)
            {
                cTxtCtrMng1.TXT_TableInsertText(ref m_cTXTextCtr, 2, 1, nTableNumAtt, "");

                return true;
            }

            // Dipendenti
            if (!InsertRowDipendenti(nTableNumTxt, cValutazione, nCurIndiceTxt)) return false;

            // One equipment row per record of this type, in collection order, in the table found
            // above.
            if (!InsertRowAttrezzi(nTableNumAtt, cCollSCVal, nCurIndiceAtt )) return false;
            
            // The total and prevention placeholders belong to the block just loaded and are filled
            // before any later block brings the same placeholder names again.
            if (!ReplaceTotVibr(cCollSCVal, cType)) return false;

            // Preve
            if (!ReplaceDatiPreven(cValutazione, cCollSCVal, cType)) return false;

            return true;
        }

        #endregion

        #region ReplaceDatiDip

        /// <summary>
        /// Full-report version for one vibration type: loads every assessment of the work and adds
        /// a tables block for each one that has records of this type, in the collection's order. No
        /// assessments means no blocks and true.
        /// </summary>
        private bool ReplaceDatiDip(tblLavoro cLavoro, tblSCValutazione.cType cType)
        {
            if (cLavoro == null) return false;

            XPCollection<tblValutazione>	cCollVal = null;
            if (!GetValulatazioneByLavoro(cLavoro, out cCollVal)) return false;
            if (cCollVal == null) return false;

            // Scorro tutte le valutazioni
            MSValutazMng		cMng1 = new MSValutazMng();

            // Each pass fills the placeholders of the block it just added before the next pass
            // adds another block with the same placeholder names.
            foreach (tblValutazione cVal in cCollVal)
            {
                // gestisco tabella attrezzature
                XPCollection<tblSCValutazione>		cCollSCVal = null;
                if (!cMng1.GetScValutByValutaz_Famiglia(cVal, cType, out cCollSCVal)) return false;
                if (cCollSCVal == null) return false;
                // Assessments without records of this type are skipped, so they get no empty
                // block.
                if (cCollSCVal.Count == 0) continue;

                // GestNuovaTable
                m_cTXTextCtr.SelStart = -1;
                m_cTXTextCtr.SelText = "@TABDIPENDENTI$";

                if (!LoadContentByFileName("tabDipendenti.doc", "@TABDIPENDENTI$")) return false;

                //@SCHEDA$
                if (!ReplaceNomeScheda(cVal)) return false;

                //@FAMIGLIA$
                if (!ReplaceNomeFamiglia(cType)) return false;

                MSTxtCtrMng		cTxtCtrMng1		= new MSTxtCtrMng();
                short			nCurIndiceTxt	= 0;
                long			nTableNumTxt	= cTxtCtrMng1.TXT_GetTableNumber(ref m_cTXTextCtr, "@rigaTabellaDip$", ref nCurIndiceTxt);
                short			nCurIndiceAtt	= 0;
                long			nTableNumAtt	= cTxtCtrMng1.TXT_GetTableNumber(ref m_cTXTextCtr, "@rigaTabella$", ref nCurIndiceAtt);

                int		nCountScval = cCollSCVal.Count;
                if (nCountScval <= 0)
                {
                    cTxtCtrMng1.TXT_TableInsertText(ref m_cTXTextCtr, 2, 1, nTableNumAtt, "");
                    return true;
                }

                // Dipendenti
                if (!InsertRowDipendenti(nTableNumTxt, cVal, nCurIndiceTxt)) return false;

                if (!InsertRowAttrezzi(nTableNumAtt, cCollSCVal, nCurIndiceAtt )) return false;
                
                if (!ReplaceTotVibr(cCollSCVal, cType)) return false;

                // Preve
                if (!ReplaceDatiPreven( cVal, cCollSCVal, cType )) return false;
            }
            
            return true;     
        }
        
        #endregion

        #region ReplaceNomeFamiglia

        private bool ReplaceNomeFamiglia(tblSCValutazione.cType cType )
        {
            try 
            {
                string		csVarCategoria  = "@FAMIGLIA$";
                string		csCategoria		= string.Empty;

                if (cType == tblSCValutazione.cType.HAV) csCategoria = "HAV";
                if (cType == tblSCValutazione.cType.WBV) csCategoria = "WBV";

                int			nStartPos = 0;
                MSTxtCtrMng	cMng1 = new MSTxtCtrMng();
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarCategoria, csCategoria, nStartPos)) return false;
            }
            catch (Exception x)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message, "MasterShock");

                return false;
            }

            return true;     
        }
        
        #endregion

        #region ReplaceNomeScheda

        private bool ReplaceNomeScheda(tblValutazione cValutazione)
        {
            if( cValutazione == null ) return false;

            try 
            {
                string		csVarCategoria  = "@SCHEDA$";
                string		csCategoria		= cValutazione.m_csNome;

                int			nStartPos = 0;
                MSTxtCtrMng	cMng1 = new MSTxtCtrMng();
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarCategoria, csCategoria, nStartPos)) return false;
            }
            catch (Exception x)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message, "MasterShock");

                return false;
            }

            return true;     
        }
        
        #endregion

        #region InsertRowDipendenti

        /// <summary>
        /// Fills the worker table of the current block: for each worker of the assessment, column 1
        /// gets the name of that worker's company and column 2 the surname then name, starting at
        /// row nCurRow of table nNumberTable.
        /// </summary>
        private bool InsertRowDipendenti(long nNumberTable, tblValutazione cValut, short nCurRow)
        {
            if( cValut == null) return false;
            
            try 
            {
                int			nCurRowTxt = nCurRow;

                MSTxtCtrMng					cMng1	= new MSTxtCtrMng();
                MSImpresaMng					cMng2	= new MSImpresaMng();
                MSValutazMng					cMng3	= new MSValutazMng();
                XPCollection<tblLavoratore>	cCollLav = null;

                if (!cMng2.GetLavoratoriByValutazione(cValut, out cCollLav)) return false;
                if (cCollLav == null ) return false;

                // With no workers, an empty string goes to row 2, column 1 and the method still
                // returns true.
                if (cCollLav.Count <= 0)
                {
                    cMng1.TXT_TableInsertText(ref m_cTXTextCtr, 2, 1, nNumberTable, "");
                    return true;
                }

                foreach (tblLavoratore cLav in cCollLav)
                {
                    // The company name comes from the worker's own m_cImpresa, not from the form's
                    // company; m_csCognome "A" and m_csNome "B" give "A B".
                    string		csImpNome		= cLav.m_cImpresa.m_csRagSoc;
                    string		csLavNome		= cLav.m_csCognome + " " + cLav.m_csNome;

                    // The first worker goes into the marker row; each further one gets a row
                    // inserted after the row just written (an insert before the first would land
                    // in the table holding the selection, and leave an empty row).
                    if (nCurRowTxt > nCurRow) cMng1.TXT_TableInsertRow(ref m_cTXTextCtr, 1);
                    cMng1.TXT_TableInsertText(ref m_cTXTextCtr, nCurRowTxt, 1, nNumberTable, csImpNome);
                    cMng1.TXT_TableInsertText(ref m_cTXTextCtr, nCurRowTxt, 2, nNumberTable, csLavNome);
                    
                    nCurRowTxt ++;
                }
            }
            catch (Exception x)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message, "MasterShock");
                
                return false;
            }

            return true;
        }

        #endregion

        #region InsertRowAttrezzi

        /// <summary>
        /// Fills the equipment table of the current block, one row per record: column 1 brand and
        /// equipment, column 2 correction factor, column 3 A8, column 4 the source label, with both
        /// numbers formatted as N2 text.
        /// </summary>
        private bool InsertRowAttrezzi(long nNumberTable, XPCollection<tblSCValutazione> cCollSCVal, short nCurRow)
        {
            if (cCollSCVal == null) return false;

            try
            {
                int nCurRowTxt = nCurRow;

                MSTxtCtrMng cMng1 = new MSTxtCtrMng();
                MSImpresaMng cMng2 = new MSImpresaMng();
                MSValutazMng cMng3 = new MSValutazMng();

                foreach (tblSCValutazione cScVal in cCollSCVal)
                {
                    // For example m_dFattCorr 1.5 and m_dA8 3.456 become "1.50" and "3.46", using
                    // the decimal separator of the current culture.
                    string		csAttrezzatura	= cScVal.m_csMarca + " " + cScVal.m_csAttrezzatura;
                    string		csCorr			= cScVal.m_dFattCorr.ToString("N2");
                    string		csA8			= cScVal.m_dA8.ToString("N2");
                    string		csBanca			= string.Empty;

                    // Only the three listed source ids get a label; any other id leaves column 4
                    // empty.
                    switch (cScVal.m_nIdBanca )
                    {
                        case (int)tblSCValutazione.cIndBanca.Ispesl:
                            csBanca = "ISPESL";
                            break;

                        case (int)tblSCValutazione.cIndBanca.Umetech:
                            csBanca = "UMETECH";
                            break;

                        case (int)tblSCValutazione.cIndBanca.Produttore:
                            csBanca = "PRODUTTORE";
                            break;                
                    }

                    // Row trace with nCurRow 2 and three records: the first writes row 2, the
                    // marker row; the second sees 3 > 2, inserts a row and writes row 3; the third
                    // inserts again and writes row 4.
                    if (nCurRowTxt > nCurRow) cMng1.TXT_TableInsertRow(ref m_cTXTextCtr, 1);
                    cMng1.TXT_TableInsertText(ref m_cTXTextCtr, nCurRowTxt, 1, nNumberTable, csAttrezzatura);
                    cMng1.TXT_TableInsertText(ref m_cTXTextCtr, nCurRowTxt, 2, nNumberTable, csCorr);
                    cMng1.TXT_TableInsertText(ref m_cTXTextCtr, nCurRowTxt, 3, nNumberTable, csA8);
                    cMng1.TXT_TableInsertText(ref m_cTXTextCtr, nCurRowTxt, 4, nNumberTable, csBanca);

                    nCurRowTxt ++;
                }
            }
            catch (Exception x)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message);

                return false;
            }

            return true;
        }

        #endregion

        #region ReplaceTotVibr

        private bool ReplaceTotVibr(XPCollection<tblSCValutazione> cCollSCVal, tblSCValutazione.cType cType )
        {
            if (cCollSCVal == null) return false;

            try
            {
                MSTxtCtrMng cMng1 = new MSTxtCtrMng();
                MSValutazMng cMng2 = new MSValutazMng();
                double dHav = 0.0;
                double dWbv = 0.0;

                string csVarEspoHav = "@ESP_TOTHAV$";
                string csEspoHav = string.Empty;

                if (!cMng2.CalcTotValutazioneVibrazione(cCollSCVal, out dHav, out dWbv)) return false;

                int nStartPos = 0;

                // With a cType that is neither HAV nor WBV, the placeholder is replaced by an
                // empty string.
                if (cType == tblSCValutazione.cType.HAV) csEspoHav = dHav.ToString("N2");
                if (cType == tblSCValutazione.cType.WBV) csEspoHav = dWbv.ToString("N2");

                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarEspoHav, csEspoHav, nStartPos)) return false;
            }
            catch (Exception x)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message, "MasterShock");

                return false;
            }

            return true;
        }

        #endregion

	    #region GetDefMisurePreven

        /// <summary>
        /// Builds the default preventive measures for a risk class: loads the MisTecnOrganizz
        /// prevention entries for that class and joins their descriptions, each followed by "\n";
        /// no entries gives an empty string.
        /// </summary>
        private bool GetDefMisurePreven( out string csDefMisPrev, MSValutazMng.cTypeRischio cType )
        {
            csDefMisPrev = string.Empty;

            try 
            {
                MSPrevenMng	cMng1 = new MSPrevenMng();

                XPCollection<tblPrevenzione>	cCollPrevenz = null;

                if (!cMng1.LoadPrevenzioneByCategoria_ClRischio(tblPrevenzione.cTypeCateg.MisTecnOrganizz, cType, true, out cCollPrevenz)) return false;

                foreach (tblPrevenzione cPrev in cCollPrevenz)
                {
                    // Two entries with descriptions "A" and "B" give "A\nB\n".
                    csDefMisPrev += cPrev.m_csDescr + "\n";
                }
            }
            catch (Exception x)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message, "MasterShock");

                return false;
            }

            return true;
        }

        #endregion

        #region ReplaceDatiPreven

        private bool ReplaceDatiPreven(tblValutazione cValutazione, XPCollection<tblSCValutazione> cCollSCVal, tblSCValutazione.cType cType )
        {
            if( cValutazione == null ) return false;
            if( cCollSCVal == null ) return false;

            try  
            {
                MSValutazMng	cMng1 = new MSValutazMng();

                double			dHav = 0.0;
                double			dWbv = 0.0;
                if (!cMng1.CalcTotValutazioneVibrazione(cCollSCVal, out dHav, out dWbv)) return false;

                string 		csDefSpePrev = string.Empty;
                // Stays Nessuno when cType is neither HAV nor WBV, and the default measures are
                // then loaded for that class.
                MSValutazMng.cTypeRischio cClRisch = MSValutazMng.cTypeRischio.Nessuno;

                // Only the check matching cType runs; a false from it stops the method before the
                // placeholder is touched.
                if (cType == tblSCValutazione.cType.HAV && !cMng1.VerLimitHav(dHav, out cClRisch)) return false;
                if (cType == tblSCValutazione.cType.WBV && !cMng1.VerLimitWbv(dWbv, out cClRisch)) return false;

                if (!GetDefMisurePreven(out csDefSpePrev,cClRisch)) return false;

                MSTxtCtrMng	cMng3 = new MSTxtCtrMng();
                int nStartPos2 = 0;
                string csVarMisPrev = "@MISUREPREVHAV$";
                string[] csCaMisPrev = null;
                if (cType == tblSCValutazione.cType.HAV && !string.IsNullOrEmpty(cValutazione.m_csMyPrevenzioneHav)) 
                {
                    // The assessment's own measures are split on carriage return (char 13).
                    csCaMisPrev = cValutazione.m_csMyPrevenzioneHav.Split(new char[] { (char)13 });
                }
                if (cType == tblSCValutazione.cType.WBV && !string.IsNullOrEmpty(cValutazione.m_csMyPrevenzioneWbv)) 
                {
                    csCaMisPrev = cValutazione.m_csMyPrevenzioneWbv.Split(new char[] { (char)13 });
                }
                if( csCaMisPrev != null)
                {
                    foreach (string csMisPrev in csCaMisPrev)
                    {
                        // Empty pieces are dropped and each kept piece ends in "\r". Defaults
                        // "A\n" and own text "C\r\rD" give "A\nC\rD\r"; own text "C\r\nD" keeps
                        // the \n, giving "A\nC\r\nD\r".
                        if (!string.IsNullOrEmpty(csMisPrev)) 
                        {
                            csDefSpePrev = csDefSpePrev + csMisPrev + "\r";
                        }
                    }
                }

                // Runs even when both parts are empty, replacing the placeholder with an empty
                // string.
                if (!cMng3.TXT_FindReplace(ref m_cTXTextCtr, csVarMisPrev, csDefSpePrev, nStartPos2)) return false;
            }
            catch (Exception x)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message, "MasterShock");
                
                return false;
            }

            return true;
        }

        #endregion

        #endregion

        #region ReplaceDatiResponsabili

        /// <summary>
        /// Fills seven placeholders for the company's responsible persons from m_cImpresa in a
        /// fixed order; the first TXT_FindReplace returning false stops the rest.
        /// </summary>
        private bool ReplaceDatiResponsabili()
        {
            try 
            {
                int			nStartPos	= 0;
                string		csVarDatoreL= "@DATORE_LAVORO$";
                string		csDatoreL	= m_cImpresa.m_csDatLavoro;
                string		csVarDirigen= "@DIRIGENTE$";
                string		csDirigente = m_cImpresa.m_csDirigente;
                string		csVarPraepos= "@PREPOSTO$";
                string		csPraepos	= m_cImpresa.m_csPreposto;
                string		csVarRespPro= "@RESPONSABILE$";
                string		csRespPro	= m_cImpresa.m_csResponsabile;
                string		csVarRespSSP= "@RESPSPP$";
                string		csRespSSP	= m_cImpresa.m_csRespSPP;
                string		csVarRespSL	= "@RLS$";
                string		csRespSL	= m_cImpresa.m_csRLS;
                string		csVarMedico	= "@MEDICO$";
                string		csMedico	= m_cImpresa.m_csMedComp;

                MSTxtCtrMng	cMng1 = new MSTxtCtrMng();
                
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarDatoreL, csDatoreL, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarDirigen, csDirigente, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarPraepos, csPraepos, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarRespPro, csRespPro, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarRespSSP, csRespSSP, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarRespSL, csRespSL, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarMedico, csMedico, nStartPos)) return false;
            }
            catch (Exception x)
            {
                XtraMessageBox.Show(x.Message);
                return false;
            }

            return true;
        }

        #endregion

        #region ReplaceDatiImpresa

        /// <summary>
        /// Fills nine company placeholders from m_cImpresa, from name and sector through address
        /// and contacts to the register and classification fields; any false stops the rest.
        /// </summary>
        private bool ReplaceDatiImpresa()
        {
            try
            {
                int			nStartPos	= 0;
                string		csVarImpre	= "@RAGSOC_IMPRESA$";
                string		csImpre		= m_cImpresa.m_csRagSoc;
                string		csSetProdImp= "@SETPROD_IMPRESA$";
                string		csSetProdImpr= m_cImpresa.m_csSetProd;
                string		csVarIndirImp= "@IND_IMPRESA$";
                string		csIndirImp	= m_cImpresa.m_csIndirizzo;
                string		csVarCittaImp= "@CITTA_IMPRESA$";
                string		csCittaImp	= m_cImpresa.m_csCitta;
                string		csVarProvImp= "@PROV_IMPRESA$";
                string		csProvImp	= m_cImpresa.m_csProv;
                string		csVarTelImp	= "@TEL_IMPRESA$";
                string		csTelImp	= m_cImpresa.m_csTelefono;
                string		csVarIscrImp= "@REGIST_IMPRESA$";
                string		csIscrImp	= m_cImpresa.m_csRegImpr;
                string		csVarCatistImp= "@CATISTAT_IMPRESA$";
                string		csCatistImp	= m_cImpresa.m_csCatIstat;
                string		csVarInailImp= "@CLASINAIL_IMPRESA$";
                string		csInailImp	= m_cImpresa.m_csClasInail;

                MSTxtCtrMng	cMng1 = new MSTxtCtrMng();

                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarImpre, csImpre, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csSetProdImp, csSetProdImpr, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarIndirImp, csIndirImp, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarCittaImp, csCittaImp, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarProvImp, csProvImp, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarTelImp, csTelImp, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarIscrImp, csIscrImp, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarCatistImp, csCatistImp, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarInailImp, csInailImp, nStartPos)) return false;
            }
            catch (Exception x)
            {
                XtraMessageBox.Show(x.Message);

                return false;
            }

            return true;
        }

        #endregion

        #region ReplaceFronteSpizio

        private bool ReplaceFronteSpizio()
        {
            try
            {
                int			nStartPos		= 0;
                string		csVarOggComm	= "@DESCR_LAVORO$";
                string		csOggComm		= m_cLavoro.m_csOggetto;
                string		csVarComune		= "@COMUNE_LAVORO$";
                // m_csComune "X" and m_csProv "Y" give "X (Y)".
                string		csComune		= m_cLavoro.m_csComune + " (" + m_cLavoro.m_csProv + ")";
                string		csVarIndirizz	= "@IND_CANTIERE$";
                string		csIndirizz		= m_cLavoro.m_csLuogo;
                string		csVarRagSocComm	= "@RAGSOC_COMMIT$";
                string		csRagSocComm	= m_cCommittente.m_csRagSociale;
                string		csVarRSPP		= "@RSPP$";
                string		csRSPP			= m_cImpresa.m_csRespSPP;
                string		csVarDataStam	= "@DATA$";
                // ToShortDateString follows the current culture's short date pattern.
                string		csDataStam		= System.DateTime.Now.ToShortDateString();

                MSTxtCtrMng	cMng1 = new MSTxtCtrMng();

                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarOggComm, csOggComm, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarComune, csComune, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarIndirizz, csIndirizz, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarRagSocComm, csRagSocComm, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarRSPP, csRSPP, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarDataStam, csDataStam, nStartPos)) return false;
            }
            catch (Exception x)
            {
                XtraMessageBox.Show(x.Message);

                return false;
            }

            return true;            
        }

        #endregion

        #region ReplaceDatiLavoro

        private bool ReplaceDatiLavoro()
        {
            try
            {
                int			nStartPos		= 0;
                string		csVarLuogLav	= "@LUOGO_LAVORO$";
                string		csLuogLav		= m_cLavoro.m_csLuogo;
                string		csVarTitLav		= "@DESCR_LAVORO$";
                string		csTitLav		= m_cLavoro.m_csOggetto;
                string		csVarCitLav		= "@CITTA_LAVORO$";
                string		csCitLav		= m_cLavoro.m_csComune;
                string		csVarProvLav	= "@PROV_LAVORO$";
                string		csProvLav		= m_cLavoro.m_csProv;
                string		csVarDatalav	= "@DATA_LAVORO$";
                // Uses the work's own m_cData, formatted with the current culture's short date
                // pattern.
                string		csDatalav		= m_cLavoro.m_cData.ToShortDateString();

                MSTxtCtrMng	cMng1 = new MSTxtCtrMng();

                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarLuogLav, csLuogLav, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarTitLav, csTitLav, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarCitLav, csCitLav, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarProvLav, csProvLav, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarDatalav, csDatalav, nStartPos)) return false;
            }
            catch (Exception x)
            {
                XtraMessageBox.Show(x.Message);

                return false;
            }

            return true;
        }

        #endregion

        #region ReplaceDatiCommittente

        private bool ReplaceDatiCommittente()
        {
            try
            {
                int			nStartPos		= 0;
                string		csVarRagSoc		= "@RAGSOC_COMMIT$";
                string		csRagSoc		= m_cCommittente.m_csRagSociale;
                string		csVarCognome	= "@COGN_COMMIT$";
                string		csCognome		= m_cCommittente.m_csCognome;
                string		csVarNome		= "@NOME_COMMIT$";
                string		csNome			= m_cCommittente.m_csNome;
                string		csVarIndir		= "@IND_COMMIT$";
                string		csIndir			= m_cCommittente.m_csIndizizzo;
                string		csVarCitta		= "@CITTA_COMMIT$";
                string		csCitta			= m_cCommittente.m_csCitta;
                string		csVarProv		= "@PROV_COMMIT$";
                string		csProv			= m_cCommittente.m_csProvincia;
                string		csVarTel		= "@TEL_COMMIT$";
                string		csTel			= m_cCommittente.m_csTelefono;

                MSTxtCtrMng	cMng1 = new MSTxtCtrMng();
                
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarRagSoc, csRagSoc, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarCognome, csCognome, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarNome, csNome, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarIndir, csIndir, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarCitta, csCitta, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarProv, csProv, nStartPos)) return false;
                if (!cMng1.TXT_FindReplace(ref m_cTXTextCtr, csVarTel, csTel, nStartPos)) return false;
            }
            catch (Exception x)
            {
                XtraMessageBox.Show(x.Message);

                return false;
            }

            return true;
        }

        #endregion

        #endregion

        #region CloseFunction

        /// <summary>
        /// Single close path used by the Chiudi button and the Escape key, since the form is built
        /// without a control box.
        /// </summary>
        private void GestClose()
        {
            this.Close();
        }

        #endregion

        #region Menu

        private void m_cBtnAnn_Click(object sender, EventArgs e)
        {
            GestClose();
        }

        /// <summary>
        /// Formatta menu: Carattere and Paragrafo open the editor's own font and paragraph dialogs.
        /// </summary>
        private void m_cSubMenuChar_Click(object sender, EventArgs e)
        {
            m_cTXTextCtr.FontDialog();
        }

        private void m_cSubMenuPar_Click(object sender, EventArgs e)
        {
            m_cTXTextCtr.ParagraphDialog();
        }

        /// <summary>
        /// Modifica menu: each item passes its cTypeModTxt code as int to Clip.
        /// </summary>
        private void m_cSubMenuCut_Click(object sender, EventArgs e)
        {
            m_cTXTextCtr.Clip((int)cTypeModTxt.CUT);
        }

        private void m_cSubMenuCopy_Click(object sender, EventArgs e)
        {
            m_cTXTextCtr.Clip((int)cTypeModTxt.COPY);
        }

        private void m_cSubMeniPaste_Click(object sender, EventArgs e)
        {
            m_cTXTextCtr.Clip((int)cTypeModTxt.PASTE);
        }

        #endregion

        #region Stampa

        /// <summary>
        /// Prints through TXT_Stampa and returns its result.
        /// </summary>
        private bool Stampa()
        {
            MSTxtCtrMng		cMng1 = new MSTxtCtrMng();
            return cMng1.TXT_Stampa(ref m_cTXTextCtr);
        }

        #endregion

        #region TastiOperazione

        private void m_cBtnStampa_Click(object sender, EventArgs e)
        {
            Stampa(); 
        }

        #endregion

        /// <summary>
        /// Exports the editor's content through TXT_EsportaWordFile into a documenti folder under
        /// the startup directory, named after the current practice in Program.g_Document; any
        /// exception is shown and gives false.
        /// </summary>
        private bool GestSaveDocument()
        {       
            string		csName		= string.Empty;
            try
            {
                string	csPath = Application.StartupPath + @"\documenti";
                // CreateDirectory does nothing when the folder already exists, so every save can
                // call it.
                System.IO.Directory.CreateDirectory(csPath);
                csName = Program.g_Document.CCurPratica.m_csNome;
                MSTxtCtrMng	cMng1 = new MSTxtCtrMng();
                csName = cMng1.TXT_EsportaWordFile(ref m_cTXTextCtr, csName, csPath);
            }
            catch (Exception x)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message, "MasterShock");

                return false;
            }	    
        
            return true;
        }

        /// <summary>
        /// Bound to both the Salva button and the File &gt; Salva menu item.
        /// </summary>
        private void m_cBtnSave_Click(object sender, EventArgs e)
        {
            GestSaveDocument();
        }

        /// <summary>
        /// Opens a saved .doc, .rtf or .html file in place of the document, from the documenti
        /// folder.
        /// </summary>
        private void m_cSubMenuOpen_Click(object sender, EventArgs e)
        {
            string		csFile	= string.Empty;
            MSTxtCtrMng	cMng1	= new MSTxtCtrMng();
            // csFile starts empty and is passed by ref to TXT_InsFileWord together with the
            // documenti folder path.
            cMng1.TXT_InsFileWord(ref m_cTXTextCtr, ref csFile, Application.StartupPath + @"\documenti");
        }

        /// <summary>
        /// Escape closes the form through GestClose; the key is still passed to the base handler
        /// afterwards, and every other key goes straight there.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if( keyData == Keys.Escape )
            {
                GestClose();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
    }
}
