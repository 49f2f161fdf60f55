/*
 * Runs the main working screen for one practice. It shows a tree of work groups for the current
 * job, an archive grid of HAV_WBV equipment records, a grid of the evaluation cards that belong to
 * the focused group, the HAV and WBV exposure totals with their risk class, and a to-do checklist.
 * LoadFrame runs first: it makes sure a job exists, binds the archive and the tree, and opens
 * dialogs for any missing data. OnUpdate then refreshes the client, company, summary links,
 * checklist and totals from the current state. That state is shared through Program.g_Document
 * (CCurPratica, CCurLavoro, CCurCommittente, CCurImpresa, CCurValutazione) and through
 * m_cCollSCValut, the card collection bound to the lower grid. Focusing a level-2 tree node makes
 * it the current group and reloads its cards; edits to cards, groups or equipment end by
 * recomputing totals or reloading the affected list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

using MasterShock.BaseModule;
using MasterShock.MSDb;
using MasterShock.MSDb.DbModello;

using MasterShock.MSCommon;
using MasterShock.MSSupport;
using MasterShock.MSForm.MSMainOper.MSMng;

namespace MasterShock.MSForm.MSMainOper {
    public partial class MSMainOperView : BaseModule.BaseModule {
        //------------------------------
        //Membri
        private XPCollection<tblSCValutazione> m_cCollSCValut = null;
        private TreeListNode m_cSavedFocused = null;
        //------------------------------
        //Controlli
        private System.ComponentModel.IContainer components;
        private PanelControl m_cPnlMain;
        private PanelControl m_cPnlCenter;
        private DevExpress.XtraReports.UserDesigner.XRDesignDockManager xrDesignDockManager1;
        private DevExpress.XtraBars.Docking.DockPanel m_cDockLeft;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel m_cDockRight;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private GridControl m_cGCModel;
        private GridView m_cGVModel;
        private GridColumn colID;
        private GridColumn colm_csTIPO;
        private GridColumn colm_csMARCA;
        private GridColumn colm_csATTREZZATURA;
        private GridColumn colm_dVALORE;
        private GridColumn colm_nID_BANCA;
        private GridColumn colm_csLINK;
        private GridColumn colm_nFamiglia;
        private GridColumn m_cColmFamiglia;
        /// <summary>
        /// Grouping choice for the archive grid, applied by SetGridModRagg: index 0 groups rows by
        /// brand, index 1 groups them by type.
        /// </summary>
        private ComboBoxEdit m_cCmbRagg;
        /// <summary>
        /// Its SelectedIndex is passed unchanged to LoadAllSCModelliByBanca, so -1 is passed as
        /// well when nothing is selected.
        /// </summary>
        private ComboBoxEdit m_cCmbBanca;
        /// <summary>
        /// Tree of the job's evaluations. Only level-2 nodes are groups that GetTreeSelValut
        /// accepts as a tblValutazione; new groups are created under a level-1 node.
        /// </summary>
        private TreeList m_cTreeValut;
        private TreeListColumn colm_csNome;
        private PanelControl m_cPnlBot;
        /// <summary>
        /// Bound to m_cCollSCValut. While it has no rows, m_cGVValut_CustomDrawEmptyForeground
        /// paints a hint in it.
        /// </summary>
        private GridControl m_cGCValut;
        private GridView m_cGVValut;
        private GridColumn colm_csTipo1;
        private GridColumn colm_csMarca1;
        private GridColumn colm_csAttrezzatura1;
        private GridColumn colm_dValore1;
        private GridColumn colm_nIdBanca;
        private GridColumn colm_csFamiglia;
        private GridColumn colm_dTempEspPerc;
        private GridColumn colm_dFattCorr;
        private GridColumn colm_dA8;
        private LabelControl m_cLblHavOut;
        private PanelControl m_cPnlTop;
        private PanelControl m_cPnlRis;
        private LabelControl m_cLblWbvOut;
        private PictureBox pictureBox1;
        private PictureBox m_pctLine2;
        private LabelControl m_cLblOutRiscWbv;
        private LabelControl m_cLblOutRiscHav;
        private LabelControl labelControl1;
        private PanelControl m_cPnlLeft;
        private PanelControl m_cPnlRight;
        private GroupControl m_cGcCtrValut;
        private GroupControl m_cGcCtrDatRiep;
        private HyperLinkEdit m_cLnkPratica;
        private HyperLinkEdit m_cLnkCommit;
        private HyperLinkEdit m_cLnkImpresa;
        private PictureBox pictureBox11;
        private PictureBox pictureBox12;
        private PictureEdit pictureEdit1;
        private LabelControl m_cLnkDelVibr;
        private PictureEdit pictureEdit6;
        private LabelControl m_cLblNewVibr;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureEdit pictureEdit2;
        private LabelControl m_cLblDelArchSc;
        private PictureEdit pictureEdit3;
        private LabelControl m_cLblModArchSc;
        private PictureEdit pictureEdit4;
        private LabelControl m_cLblNewArchSc;
        private PictureEdit m_cPtcComm;
        private PictureEdit m_cPtcImpres;
        private PictureEdit pictureEdit5;
        private LabelControl m_cLblDelScVal;
        private PictureEdit m_cPtcClose;
        private HyperLinkEdit hyperLinkEdit3;
        private HyperLinkEdit hyperLinkEdit2;
        private HyperLinkEdit hyperLinkEdit1;
        private PictureBox pictureBox6;
        private PictureBox pictureBox7;
        private PictureEdit pictureEdit7;
        private LabelControl m_cLblAssLavor;
        private HyperLinkEdit hyperLinkEdit4;
        private PictureEdit m_cPtcPrat;
        private HyperLinkEdit hyperLinkEdit5;
        private PictureEdit m_cPtcLavor;
        private PanelControl m_cPnlPrevenz;
        private PictureBox pictureBox5;
        private PictureBox pictureBox4;
        private PictureBox pictureBox8;
        private PictureEdit pictureEdit8;
        private LabelControl m_cLblAddPrevHav;
        private LabelControl labelControl4;
        private MemoEdit m_cTxtAggPrevenHav;
        private HyperLinkEdit hyperLinkEdit6;
        private PictureEdit m_cPtcStampa;
        private MemoEdit m_cTxtAggPrevenWbv;
        private PictureBox pictureBox9;
        private PictureBox pictureBox10;
        private PictureEdit pictureEdit9;
        private LabelControl m_cLblAddPrevWbv;
        private ContextMenuStrip m_cMenuTreeSchede;
        private ToolStripMenuItem m_cBtnNewVibr;
        private ToolStripMenuItem m_cBtnDelScheda;
        private ToolStripMenuItem m_cBtnAssScToLav;
        private ToolStripMenuItem m_cBtnCompSc;
        private LabelControl m_cLblOutScSel;
        private PictureBox pictureBox13;
        private PictureBox pictureBox14;
        private PictureEdit pictureEdit10;
        private LabelControl m_cLblAssLavor2;
        private ToolStripMenuItem m_cBtnModSched;
        private ImageList m_cImgTreeVal;
        private PanelControl m_cPnlChk;
        private LabelControl m_cLblChkPrat;
        private LabelControl m_cLblChkValutazione;
        private LabelControl m_cLblChkLavoratori;
        private LabelControl m_cLblChkScValida;
        private LabelControl m_cLblChkImpresa;
        private LabelControl m_cLblChkCommit;
        private LabelControl m_cLblChkLavoro;
        /// <summary>
        /// Shared by the to-do checklist and the risk icons. Image 0 marks a missing item and Medio
        /// risk, image 1 marks a completed item and Basso risk, and image 2 is used only for
        /// Inaccettabile risk.
        /// </summary>
        private ImageList m_cImgListChk;
        private PictureEdit m_cPtcChkValutaz;
        private PictureEdit m_cPtcChkLavoratori;
        private PictureEdit m_cPtcChkScValid;
        private PictureEdit m_cPtcChkImpresa;
        private PictureEdit m_cPtcChkCommit;
        private PictureEdit m_cPtcChkLavoro;
        private PictureEdit m_cPtcChkPrat;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private PictureBox pictureBox15;
        private HyperLinkEdit hyperLinkEdit7;
        private HyperLinkEdit hyperLinkEdit8;
        private HyperLinkEdit hyperLinkEdit9;
        private HyperLinkEdit hyperLinkEdit10;
        private HyperLinkEdit hyperLinkEdit11;
        private HyperLinkEdit hyperLinkEdit12;
        private TreeListColumn m_cColmQualf;
        private PictureEdit m_cPtcRischioWbv;
        private PictureEdit m_cPtcRischioHav;
        private LabelControl m_cLblManuale;
        private PictureEdit m_cPctManuale;
        //------------------------------
        public MSMainOperView() {
            //Inizializzo l-interfaccia
            InitializeComponent();
        }
        //------------------------------
        public override bool OnUpdate() {
            // The view stays hidden while its panels are rebuilt. It is shown again only after
            // every step below succeeds, so any false result leaves it hidden and skips
            // base.OnUpdate.
            Visible = false;
            //Imposto la posiz. della finestra
            Program.g_Document.DockPnlContainer(DockStyle.Fill);
            //Inizializzo la codizione delle view
            if (!InitViewState()) {
                // InitViewState fails when no job is current. It must run before the summary and
                // checklist steps, because it reloads CCurCommittente and CCurImpresa, which those
                // steps display.
                return false;
            }
            //Inizializzo i campi relativi ai dati riepilogativi
            if (!InitDatiRiepilogativi()) {
                return false;
            }
            //Inizializzo la "To-Do list"
            if (!InitChkTodoList()) {
                return false;
            }
            //Inizializzo il numero di schede di valutazione
            if (Program.g_Document.CCurValutazione != null) {
                // The card-count label is refreshed only when a group is current; otherwise it
                // keeps its text.
                if (!InitLabelRptScheda(Program.g_Document.CCurValutazione)) {
                    return false;
                }
            }
            //Calcolo il risultato complessivo delle schede di valutaz.
            if (m_cCollSCValut != null) {
                // m_cCollSCValut stays null until LoadFrame's InitCollSCValut or a group load
                // assigns it, so totals are skipped before that.
                if (!CalcTotaleVibraz()) {
                    return false;
                }
            }
            //Rendo Visibile
            Visible = true;
            //OnUpdate
            Focus();
            return base.OnUpdate();
        }
        //------------------------------
        public override void LoadFrame() {
            //Verifico la presenza di un lavoro->>Altrimenti Create
            if (!InitLavoro()) {
                // Each step stops the load when it fails. InitLavoro fails only when no practice
                // is current or an exception occurs, and the steps after it depend on the job it
                // guarantees.
                return;
            }
            //Carico l'elenco dei modelli strumentazione
            if (!LoadSchedeModello()) {
                return;
            }
            //Carico l'albero delle valutazioni
            if (!LoadTreeValutazioni()) {
                return;
            }
            //Inizio il wizard di inserimento dati
            if (!StartWizard()) {
                // StartWizard always returns true. InitCollSCValut then leaves a non-null, empty
                // card collection if no group load has already set one.
                return;
            }
            //Inizializzo le var. di stato
            InitCollSCValut();
        }
        //------------------------------
        private bool VerAssLavorScheda() {
            // True when MSCompilaMng finds workers linked to the evaluation cards of the current
            // job. StartWizard uses this to decide whether to open the workers dialog.
            MSCompilaMng cClsMng = new MSCompilaMng();
            if (!cClsMng.VerLavoratoriSCValut(Program.g_Document.CCurLavoro)) {
                return false;
            }
            return true;
        }
        //------------------------------
        private bool StartWizard() {
            //Verifico se ci sono i dati del Committente
            if (Program.g_Document.CCurLavoro.m_cCommittente == null) {
                // The client check reads the job's own m_cCommittente reference, while the company
                // check queries through VerImpresa. Each dialog opens only when its data is
                // missing.
                MSForm.MSCommittente.MSCommitFrm cCommitFrm = new MSCommittente.MSCommitFrm();
                cCommitFrm.ShowDialog();
            }
            //Verifico se ci sono i dati dell-Impresa
            if (!VerImpresa(Program.g_Document.CCurLavoro)) {
                MSForm.MSImpresa.MSImpresFrm cImp = new MSImpresa.MSImpresFrm();
                cImp.ShowDialog();
            }
            //Verifico l-associazione tra scheda di valutaz. e Lavoratori
            if (!VerAssLavorScheda()) {
                // The workers dialog receives CCurValutazione, which is still null if no group has
                // been made current yet.
                MSLavorFrm cLavFrm = new MSLavorFrm(Program.g_Document.CCurValutazione);
                cLavFrm.ShowDialog();
            }
            // Called once after the dialogs, however they were closed.
            ModuleInfoCollection.UpdateAllModules();
            return true;
        }
        //------------------------------
        private bool VerImpresa(MasterShock.MSDb.tblLavoro cLavoro) {
            // A null job counts as having no company, so StartWizard then opens the company
            // dialog.
            if (cLavoro == null) {
                return false;
            }
            MSForm.MSImpresa.MSImpresaMng.MSImpresaMng cClsMng = new MSImpresa.MSImpresaMng.MSImpresaMng();
            //Cerco dati su Impresa nel Lavoro
            tblImpresa cImpresa = cClsMng.LoadImpreseByLavoro(cLavoro);
            if (cImpresa == null) {
                return false;
            }
            return true;
        }
        //------------------------------
        private bool InitChkTodoList() {
            //Valori del Campo Testo
            string csPrat = "Pratica";
            string csLavo = "Lavoro";
            string csComm = "Committente";
            string csImpre = "Impresa";
            string csGrpLav = "Gruppo Lavoro";
            string csLavo_Scheda = "Assoc. Lavoratori a Gruppo";
            string csValuta = "Valutazione";
            // Seven checks follow, each setting one icon and one label. A failing check shows
            // image 0 and wraps the text in angle marks, for example "<<Impresa>>"; a passing
            // check shows image 1 and the plain text.
            MSCompilaMng cClsMng = new MSCompilaMng();
            //Verifico che nella Todo List ci sia una pratica
            if (!cClsMng.VerPratica(Program.g_Document.CCurPratica)) {
                m_cPtcChkPrat.Image = m_cImgListChk.Images[0];
                m_cLblChkPrat.Text = "<<" + csPrat + ">>";
            } else {
                m_cPtcChkPrat.Image = m_cImgListChk.Images[1];
                m_cLblChkPrat.Text = csPrat;
            }
            //Verifico che nella Todo List ci sia un lavoro
            if (!cClsMng.VerLavoro(Program.g_Document.CCurLavoro)) {
                m_cPtcChkLavoro.Image = m_cImgListChk.Images[0];
                m_cLblChkLavoro.Text = "<<" + csLavo + ">>";
            } else {
                m_cPtcChkLavoro.Image = m_cImgListChk.Images[1];
                m_cLblChkLavoro.Text = csLavo;
            }
            //Verifico che nella Todo List ci sia un committente
            if (!cClsMng.VerCommittente(Program.g_Document.CCurCommittente)) {
                m_cPtcChkCommit.Image = m_cImgListChk.Images[0];
                m_cLblChkCommit.Text = "<<" + csComm + ">>";
            } else {
                m_cPtcChkCommit.Image = m_cImgListChk.Images[1];
                m_cLblChkCommit.Text = csComm;
            }
            //Verifico che nella Todo List ci sia un impresa
            if (!cClsMng.VerImpresa(Program.g_Document.CCurImpresa)) {
                m_cPtcChkImpresa.Image = m_cImgListChk.Images[0];
                m_cLblChkImpresa.Text = "<<" + csImpre + ">>";
            } else {
                m_cPtcChkImpresa.Image = m_cImgListChk.Images[1];
                m_cLblChkImpresa.Text = csImpre;
            }
            //Verifico che nella Todo List ci sia un scheda di valutaz.
            if (!cClsMng.VerSCValutazione(Program.g_Document.CCurLavoro)) {
                // The row labelled "Gruppo Lavoro" depends on VerSCValutazione applied to the
                // whole job, not on the focused group.
                m_cPtcChkScValid.Image = m_cImgListChk.Images[0];
                m_cLblChkScValida.Text = "<<" + csGrpLav + ">>";
            } else {
                m_cPtcChkScValid.Image = m_cImgListChk.Images[1];
                m_cLblChkScValida.Text = csGrpLav;
            }
            //Verifico che nella Todo List ci sia un lavoratore per scheda valutaz.
            if (!cClsMng.VerLavoratoriSCValut(Program.g_Document.CCurLavoro)) {
                // This is the same check StartWizard uses to decide whether to open the workers
                // dialog.
                m_cPtcChkLavoratori.Image = m_cImgListChk.Images[0];
                m_cLblChkLavoratori.Text = "<<" + csLavo_Scheda + ">>";
            } else {
                m_cPtcChkLavoratori.Image = m_cImgListChk.Images[1];
                m_cLblChkLavoratori.Text = csLavo_Scheda;
            }
            //Verifico che nella Todo List ci sia la Valutazione
            if (!cClsMng.VerValutazione(Program.g_Document.CCurLavoro)) {
                m_cPtcChkValutaz.Image = m_cImgListChk.Images[0];
                m_cLblChkValutazione.Text = "<<" + csValuta + ">>";
            } else {
                m_cPtcChkValutaz.Image = m_cImgListChk.Images[1];
                m_cLblChkValutazione.Text = csValuta;
            }
            //Aggiorno il chk
            m_cPtcChkPrat.Refresh();
            // Each icon is repainted at once, so the new images appear before the method returns.
            m_cPtcChkLavoro.Refresh();
            m_cPtcChkCommit.Refresh();
            m_cPtcChkImpresa.Refresh();
            m_cPtcChkScValid.Refresh();
            m_cPtcChkLavoratori.Refresh();
            m_cPtcChkValutaz.Refresh();
            return true;
        }
        //------------------------------
        private bool VerLavoro(tblPratica cPratica) {
            // A null practice means no job can be found; CCurLavoro is not changed in that case.
            if (cPratica == null) {
                return false;
            }
            MSForm.MSLavoro.MSLavoroMng.MSLavoroMng cClsMng = new MSLavoro.MSLavoroMng.MSLavoroMng();
            //Cerca il lavoro della pratica
            tblLavoro cLavoro = cClsMng.LoadLavoroByPratica(cPratica);
            // CCurLavoro is assigned even when the lookup finds nothing. A practice without a job
            // therefore leaves CCurLavoro null here.
            Program.g_Document.CCurLavoro = cLavoro;
            if (cLavoro == null) {
                return false;
            }
            return true;
        }
        //------------------------------
        private bool InitLavoro() {
            // Without a current practice the whole LoadFrame sequence stops.
            if (Program.g_Document.CCurPratica == null) {
                return false;
            }
            try {
                if (!VerLavoro(Program.g_Document.CCurPratica)) {
                    //Creo il lavoro
                    MSForm.MSLavoro.MSLavoroFrm cLavoroFrm = new MSLavoro.MSLavoroFrm(Program.g_Document.CCurLavoro);
                    // The job dialog receives CCurLavoro, which VerLavoro has just set to null.
                    cLavoroFrm.ShowDialog();
                    if (!cLavoroFrm.BValid) {
                        // This runs only when the dialog was not confirmed and nothing set
                        // CCurLavoro. A default job, dated now and linked to the practice, is
                        // saved so that InitViewState and LoadTreeValutazioni, which return false
                        // on a null job, can proceed.
                        if (Program.g_Document.CCurLavoro == null) {
                            //Se non ho inserito nessun dato sul lavoro->>Create-li in default
                            Program.g_Document.CCurLavoro = new tblLavoro();
                            Program.g_Document.CCurLavoro.m_cData = DateTime.Now;
                            Program.g_Document.CCurLavoro.m_cPratica = Program.g_Document.CCurPratica;
                            Program.g_Document.CCurLavoro.Save();
                        }
                    }
                }
            } catch (Exception e) {
                // Any exception from the lookup, the dialog or the save is shown, and false stops
                // LoadFrame.
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }
            return true;
        }
        //------------------------------
        private bool InitViewState() {
            // Refreshes the client and company state for the current job; a null job fails before
            // any lookup.
            if (Program.g_Document.CCurLavoro == null) {
                return false;
            }
            try {
                //Cerco il committente associato a
                MSForm.MSCommittente.MSCommittenteMng.MSCommittenteMng cClsMng = new MSCommittente.MSCommittenteMng.MSCommittenteMng();
                // Both lookups run on every OnUpdate, so edits saved in the client or company
                // dialogs appear after the next update.
                tblCommittente cCommittente = cClsMng.GetCommittenteByLavoro(Program.g_Document.CCurLavoro);
                Program.g_Document.CCurCommittente = cCommittente;//->Assegno alla var. di stato
                //Cerco l-impresa associata a
                MasterShock.MSForm.MSImpresa.MSImpresaMng.MSImpresaMng cImprClsMng = new MSImpresa.MSImpresaMng.MSImpresaMng();
                tblImpresa cImpresa = cImprClsMng.LoadImpreseByLavoro(Program.g_Document.CCurLavoro);
                Program.g_Document.CCurImpresa = cImpresa;//->Assegno alla var. di stato
            } catch (Exception e) {
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }
            return true;
        }
        //------------------------------
        private bool InitDatiRiepilogativi() {
            if (Program.g_Document.CCurPratica == null) {
                return false;
            }
            try {
                // Each link is resized with CalcBestSize after its text changes, so either the
                // placeholder or the name fits. For example, a company with 3 workers reads
                // "Impresa: " plus its name plus "  n. Lavoratori: 3".
                string csMsg = "Pratica: " + Program.g_Document.CCurPratica.m_csNome;
                m_cLnkPratica.Text = csMsg;
                m_cLnkPratica.Size = m_cLnkPratica.CalcBestSize();
                string csMsg1 = "<<Committente: Clicca qui per inserire i dati del Committente>>";
                if (Program.g_Document.CCurCommittente != null) {
                    csMsg1 = "Committente: " + Program.g_Document.CCurCommittente.m_csRagSociale;
                }
                m_cLnkCommit.Text = csMsg1;
                m_cLnkCommit.Size = m_cLnkCommit.CalcBestSize();
                string csMsg2 = "<<Impresa: Clicca qui per inserire i dati dell'Impresa>>";
                if (Program.g_Document.CCurImpresa != null) {
                    csMsg2 = "Impresa: " + Program.g_Document.CCurImpresa.m_csRagSoc;
                    //Calcolo num. Lav
                    MasterShock.MSForm.MSImpresa.MSImpresaMng.MSImpresaMng cClsMng = new MSImpresa.MSImpresaMng.MSImpresaMng();
                    int nNumLav = 0;
                    // If the worker count fails, the summary stops and the company link keeps its
                    // previous text.
                    if (!cClsMng.GetCntLavoratoriByImpresa(Program.g_Document.CCurImpresa, out nNumLav)) {
                        return false;
                    }
                    csMsg2 += "  n. Lavoratori: " + nNumLav;
                }
                m_cLnkImpresa.Text = csMsg2;
                m_cLnkImpresa.Size = m_cLnkImpresa.CalcBestSize();
            } catch (Exception e) {
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }
            return true;
        }
        //------------------------------
        private bool InitCollSCValut() {
            try {
                //Carico solo se null
                if (m_cCollSCValut == null) {
                    // With LoadingEnabled off, the XPO collection does not query the database. It
                    // stays an empty placeholder until a group's cards replace it.
                    m_cCollSCValut = new XPCollection<tblSCValutazione>();
                    m_cCollSCValut.LoadingEnabled = false;
                }
            } catch (Exception e) {
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }
            return true;
        }
        //------------------------------
        private bool LoadSCValutazione() {
            if (Program.g_Document.CCurValutazione == null) {
                return false;
            }
            try {
                //Carico le schede di valutazione
                MSValutazMng cClsMng = new MSValutazMng();
                // Cleared first, so a manager call that leaves the out value unset gives null and
                // false, instead of keeping the previous group's cards.
                m_cCollSCValut = null;
                cClsMng.LoadSCValutazByValutazione(Program.g_Document.CCurValutazione, out m_cCollSCValut);
                if (m_cCollSCValut == null) {
                    return false;
                }
                //Carico la griglia SCValutaz
                m_cGCValut.DataSource = m_cCollSCValut;
                //Carico le misure di prevenz.
                if (!LoadMisPrevenProtez(Program.g_Document.CCurValutazione)) {
                    return false;
                }
                //Calcolo il risultato complessivo delle schede di valutaz.
                if (!CalcTotaleVibraz()) {
                    return false;
                }
            } catch (Exception e) {
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }
            return true;
        }
        //------------------------------
        private bool LoadMisPrevenProtez(tblValutazione cValut) {
            if (cValut == null) {
                return false;
            }
            try {
                // Copies the group's stored texts into the memo boxes. Later edits are copied back
                // by the EditValueChanged handlers and written to the database only by
                // SavePrevenzione.
                m_cTxtAggPrevenHav.Text = cValut.m_csMyPrevenzioneHav;
                m_cTxtAggPrevenWbv.Text = cValut.m_csMyPrevenzioneWbv;
            } catch (Exception e) {
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }
            return true;
        }
        //------------------------------
        private bool LoadTreeValutazioni() {
            if (Program.g_Document.CCurLavoro == null) {
                return false;
            }
            //Cerco le valutazioni relative al lavoro
            MSValutazMng cClsMng = new MSValutazMng();
            XPCollection<tblValutazione> cCollValuta = null;
            if (!cClsMng.LoadTreeValutazioneByLavoro(Program.g_Document.CCurLavoro, out cCollValuta)) {
                return false;
            }
            // ExpandAll makes every node visible, so visible index AllNodesCount - 1 is the last
            // node. Focusing it is what RefreshTree and GestNewGruppo rely on to select the newest
            // group.
            m_cTreeValut.DataSource = cCollValuta;
            m_cTreeValut.ExpandAll();
            m_cTreeValut.FocusedNode = m_cTreeValut.GetNodeByVisibleIndex(m_cTreeValut.AllNodesCount - 1);
            return true;
        }
        //------------------------------
        private bool LoadSchedeModello() {
            //Indovino la banca selezionata
            int nSel = m_cCmbBanca.SelectedIndex;
            //Carico i dati relativi al modello modello di strumentaz.
            MSModelloMng cClsMng = new MSModelloMng();
            XPCollection<HAV_WBV> cCollHw = null;
            // nSel comes straight from the bank combo, with no range check here.
            if (!cClsMng.LoadAllSCModelliByBanca(out cCollHw, nSel)) {
                return false;
            }
            if (cCollHw == null) {
                return false;
            }
            // Grouping is reapplied after each rebind, so the archive keeps the layout chosen in
            // m_cCmbRagg.
            m_cGCModel.DataSource = cCollHw;
            if (!SetGridModRagg()) {
                return false;
            }
            return true;
        }
        //------------------------------
        private bool SetGridModRagg() {
            try {
                //Ragguppo il grid
                if (m_cCmbRagg.SelectedIndex == 0) {
                    // Each branch clears the other column's grouping before setting its own, so
                    // only one grouping column is active. An index other than 0 or 1, such as -1,
                    // leaves the grouping unchanged.
                    colm_csTIPO.GroupIndex = -1;
                    colm_csMARCA.GroupIndex = 1;
                }
                if (m_cCmbRagg.SelectedIndex == 1) {
                    colm_csMARCA.GroupIndex = -1;
                    colm_csTIPO.GroupIndex = 1;
                }
            } catch (Exception e) {
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }
            return true;
        }
        //------------------------------
        private void m_cCmbRagg_SelectedIndexChanged(object sender, EventArgs e) {
            SetGridModRagg();
        }
        //------------------------------
        private void m_cCmbBanca_SelectedIndexChanged(object sender, EventArgs e) {
            // Changing bank reloads the archive from the database and reapplies the grouping.
            LoadSchedeModello();
        }
        //------------------
        private bool GetTreeSelValut(out tblValutazione cValutazione) {
            // Returns the focused group and makes it CCurValutazione. An empty tree or no selected
            // node trips a debug assertion and returns false without touching CCurValutazione.
            cValutazione = null;
            //Recupero il "tree"
            int nCnt = m_cTreeValut.AllNodesCount;
            if (nCnt == 0) {
                System.Diagnostics.Debug.Assert(false);
                return false;
            }
            //Recupero il nodo selezionato
            MSTreeSupport cClsMng = new MSTreeSupport();
            TreeListNode cSelNode = cClsMng.GetSelNode(m_cTreeValut);
            if (cSelNode == null) {
                System.Diagnostics.Debug.Assert(false);
                return false;
            }
            // Only level-2 nodes are groups. Focusing a level-1 node, for example, clears the
            // current group and returns false.
            if (cSelNode.Level != 2) {
                Program.g_Document.CCurValutazione = null;
                return false;
            }
            cValutazione = (tblValutazione)cClsMng.GetObjSelNode(cSelNode, m_cTreeValut);
            if (cValutazione == null) {
                return false;
            }
            Program.g_Document.CCurValutazione = cValutazione;
            return true;
        }
        //------------------------------
        private bool GestAddSchedaToValut() {
            //Veirfico se ci sono delle sch. e se il sel. sia valido
            int nCnt = m_cGVModel.RowCount;
            // Adding a card needs, in order, rows in the archive, a valid selected equipment row,
            // a focused group and a confirmed dialog. Any failing step returns false before
            // anything is added.
            if (nCnt <= 0) {
                return false;
            }
            //Leggo la riga selezionata
            MSGridSupport cClsMng = new MSGridSupport();
            if (!cClsMng.IsValidRow(m_cGVModel)) {
                return false;
            }
            HAV_WBV cHw = (HAV_WBV)cClsMng.GetSelRow(m_cGVModel);
            if (cHw == null) {
                return false;
            }
            //Recupero la valutaz. selezionata
            {
            tblValutazione cValut = null;
            if (!GetTreeSelValut(out cValut)) {
                // Only a missing group produces a message; the earlier failures return silently.
                string csMsg = "Selezionare un gruppo di lavoro valido ";
                csMsg += "nell'albero di sinistra!!!";
                XtraMessageBox.Show(csMsg, "MasterShock");
                return false;
            }
            if (cValut == null) {
                return false;
            }
            //Richiedo tempoEsp e Fattore correzione
            MasterShock.MSForm.MSMainOper.MSScValutDlg cScValutFrm = new MSScValutDlg();
            // If the dialog ends without BValid set, nothing is added. Otherwise the exposure time
            // and correction factor are taken from the dialog.
            cScValutFrm.ShowDialog();
            if (!cScValutFrm.BValid) {
                return false;
            }
            double dTempEsp = cScValutFrm.DTempEsp;
            double dFattCorr = cScValutFrm.DFattCorr;
            //Aggiungo la scheda alla valutazione
            MasterShock.MSForm.MSMainOper.MSMng.MSValutazMng cValutMng = new MSValutazMng();
            // The card is added to CCurValutazione, which GetTreeSelValut has just set to cValut.
            if (!cValutMng.AddSchedaToValutazione(ref m_cCollSCValut, cHw, Program.g_Document.CCurValutazione, dTempEsp, dFattCorr)) {
                return false;
            }
            //Ricalcolo il Totale del rischio vibrazioni
            if (!CalcTotaleVibraz()) {
                return false;
            }
            //Refresh della todo list
            if (!InitChkTodoList()) {
                return false;
            }
            }//End New Block Scope
            return true;
        }
        //------------------------------
        private bool CalcA8SCValut(tblSCValutazione cSCVaut) {
            // Recomputes one card's A8 from its stored value, exposure percentage and correction
            // factor over a fixed 8-hour reference, then refreshes the totals. The result is only
            // set on the object; nothing is saved here.
            if (cSCVaut == null) {
                return false;
            }
            try {
        //Calcolo A8
        double dA8 = 0;
        double dAwSum = cSCVaut.m_dValore;
        double dTempEspPerc = cSCVaut.m_dTempEspPerc;
        int nOre = 8;//Costante
        double dFattCorr = cSCVaut.m_dFattCorr;
        MasterShock.MSForm.MSMainOper.MSMng.MSValutazMng cClsMng = new MSValutazMng();
        if (!cClsMng.CalcValutazioneVibrazione(dAwSum, dTempEspPerc, nOre, dFattCorr, out dA8)) {
            return false;
        }
        // The grid shows the new A8, and the totals below read it from the same object.
        cSCVaut.m_dA8 = dA8;
        //Aggiorno i campi risultato totali
        if (!CalcTotaleVibraz()) {
            return false;
        }
            } catch (Exception e) {
                XtraMessageBox.Show(e.Message, "MasterShock");
                return false;
            }
            return true;
        }
        //------------------------------
        private void m_cGVValut_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            CalcValutazioneVibr(e);
        }
        private bool CalcValutazioneVibr(DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            try {
        //Calcolo la Valutazione(A8) se modif. campi in--->Edit Mode
       if ((e.Column == colm_dValore1)|| (e.Column ==colm_dTempEspPerc)| (e.Column == colm_dFattCorr) || (e.Column == colm_dA8)) {
            // The recompute runs for any of the four columns, including A8 itself, so a value
            // typed into A8 is overwritten by the computed one.
            tblSCValutazione cSCVal = (tblSCValutazione)m_cGVValut.GetRow(e.RowHandle);
            if (cSCVal == null) {
                return false;
            }
            if (!CalcA8SCValut(cSCVal)) {
                return false;
                }
            }
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, "MasterShock");
                return false;
            }
            return true;
        }
        #region Gestori della vista
        //------------------------------
        //Totali HAV e WBV delle schede visualizzate, con la classe di rischio
        private bool CalcTotaleVibraz() {
            // Sums the cards in m_cCollSCValut into HAV and WBV totals and maps each total to a
            // risk class. Values print with two decimals, so 2.456 becomes "2.46 m/s²".
            MSValutazMng cClsMng = new MSValutazMng();
            double dTotHav = 0;
            double dTotWbv = 0;
            MSValutazMng.cTypeRischio cRiscHav;
            MSValutazMng.cTypeRischio cRiscWbv;
            if (!cClsMng.CalcTotValutazioneVibrazione(m_cCollSCValut, out dTotHav, out dTotWbv)) {
                return false;
            }
            // The checks short-circuit: if the HAV check fails, the WBV check does not run and
            // every label keeps its old text.
            if (!cClsMng.VerLimitHav(dTotHav, out cRiscHav) || !cClsMng.VerLimitWbv(dTotWbv, out cRiscWbv)) {
                return false;
            }
            m_cLblHavOut.Text = "Esposizione Calcolata (HAV): " + dTotHav.ToString("0.00") + " m/s²";
            m_cLblWbvOut.Text = "Esposizione Calcolata (WBV): " + dTotWbv.ToString("0.00") + " m/s²";
            SetRischio(cRiscHav, m_cLblOutRiscHav, m_cPtcRischioHav);
            SetRischio(cRiscWbv, m_cLblOutRiscWbv, m_cPtcRischioWbv);
            //Aggiorno il numero di schede del gruppo
            if (Program.g_Document.CCurValutazione != null) {
                // With no current group the card-count label is left alone, which keeps the "no
                // group selected" text that LoadGruppoSel sets.
                return InitLabelRptScheda(Program.g_Document.CCurValutazione);
            }
            return true;
        }
        //------------------------------
        private void SetRischio(MSValutazMng.cTypeRischio cRisc, LabelControl cLbl, PictureEdit cPtc) {
            // The label shows the enum name. The icon is cleared first, so a value outside the
            // three handled classes shows no image.
            cLbl.Text = cRisc.ToString();
            //Basso: imChk, Medio: imChk2, Inaccettabile: imError
            cPtc.Image = null;
            if (cRisc == MSValutazMng.cTypeRischio.Basso) {
                cPtc.Image = m_cImgListChk.Images[1];
            }
            if (cRisc == MSValutazMng.cTypeRischio.Medio) {
                cPtc.Image = m_cImgListChk.Images[0];
            }
            if (cRisc == MSValutazMng.cTypeRischio.Inaccettabile) {
                cPtc.Image = m_cImgListChk.Images[2];
            }
        }
        //------------------------------
        private bool InitLabelRptScheda(tblValutazione cValut) {
            if (cValut == null) {
                return false;
            }
            // A null collection counts as 0 cards, giving text such as "Gruppo di Lavoro: " plus
            // the name, then "   n. Schede: 0".
            int nNum = (m_cCollSCValut != null) ? m_cCollSCValut.Count : 0;
            m_cLblOutScSel.Text = "Gruppo di Lavoro: " + cValut.m_csNome + "   n. Schede: " + nNum;
            return true;
        }
        //------------------------------
        //Carica il gruppo del nodo selezionato o svuota la griglia delle schede
        private bool LoadGruppoSel() {
            // A focused group loads its own cards. Otherwise the group is dropped and an empty
            // placeholder collection is bound to the grid.
            tblValutazione cValut = null;
            if (m_cTreeValut.FocusedNode != null && GetTreeSelValut(out cValut)) {
                return LoadSCValutazione();
            }
            // CCurValutazione is cleared before the memo boxes are blanked. Their EditValueChanged
            // handlers write only while a group is current, so the previous group's prevention
            // text is not erased.
            Program.g_Document.CCurValutazione = null;
            // Set to null so that InitCollSCValut builds a fresh empty collection instead of
            // keeping the previous group's cards.
            m_cCollSCValut = null;
            InitCollSCValut();
            m_cGCValut.DataSource = m_cCollSCValut;
            m_cTxtAggPrevenHav.Text = "";
            m_cTxtAggPrevenWbv.Text = "";
            m_cLblOutScSel.Text = "Nessun gruppo di lavoro selezionato";
            // On the empty collection this resets the exposure labels and risk icons. It leaves
            // the card-count label alone because no group is current.
            return CalcTotaleVibraz();
        }
        //------------------------------
        private bool GetGruppoSel(out tblValutazione cValut, bool bMsg) {
            cValut = null;
            // The FocusedNode null check short-circuits before GetTreeSelValut runs. Failing
            // returns false, with a message only when bMsg is true.
            if (m_cTreeValut.FocusedNode != null && GetTreeSelValut(out cValut)) {
                return true;
            }
            if (bMsg) {
                XtraMessageBox.Show("Selezionare un gruppo di lavoro valido nell'albero di sinistra!!!", "MasterShock");
            }
            return false;
        }
        //------------------------------
        //Ricarica l'albero e rimette il fuoco sul gruppo
        private void RefreshTree(tblValutazione cValut) {
            // Reloading the tree focuses its last node. The loop below then moves focus back to
            // the node whose data record is cValut, if one is found.
            if (!LoadTreeValutazioni()) {
                return;
            }
            // Records are matched by reference, so cValut must be the object held in the reloaded
            // collection. A null cValut skips every node.
            for (int i = 0; i < m_cTreeValut.AllNodesCount; i++) {
                TreeListNode cNode = m_cTreeValut.GetNodeByVisibleIndex(i);
                if (cNode != null && cValut != null && m_cTreeValut.GetDataRecordByNode(cNode) == cValut) {
                    m_cTreeValut.FocusedNode = cNode;
                    break;
                }
            }
            // Called directly, so the card grid follows the final focused node whether or not a
            // focus event loaded it.
            LoadGruppoSel();
            ModuleInfoCollection.UpdateAllModules();
        }
        //------------------------------
        private bool Conferma(string csMsg) {
            // For example, "Sicuro di volere eliminare l'attrezzo selezionato?". The method
            // returns true only for Yes; No or closing the box counts as false.
            return XtraMessageBox.Show("Sicuro di volere eliminare " + csMsg + "?", "MasterShock", MessageBoxButtons.YesNo) == DialogResult.Yes;
        }
        //------------------------------
        private object GetGridSel(GridView cView) {
            MSGridSupport cClsMng = new MSGridSupport();
            // Returns null when the view reports no selected row or the row fails IsValidRow.
            // Otherwise it returns the bound object, which callers cast to their row type.
            if (!cClsMng.VerSelRow(cView) || !cClsMng.IsValidRow(cView)) {
                return null;
            }
            return cClsMng.GetSelRow(cView);
        }
        //------------------------------
        //Link e voci della To-Do list
        private void m_cLnkPratica_Click(object sender, EventArgs e) {
            // Each link opens its edit dialog and then calls UpdateAllModules, however the dialog
            // was closed.
            new MSPraticaFrm(Program.g_Document.CCurPratica).ShowDialog();
            ModuleInfoCollection.UpdateAllModules();
        }
        private void m_cPtcLavor_Click(object sender, EventArgs e) {
            new MSLavoro.MSLavoroFrm(Program.g_Document.CCurLavoro).ShowDialog();
            ModuleInfoCollection.UpdateAllModules();
        }
        private void m_cPtcComm_Click(object sender, EventArgs e) {
            new MSCommittente.MSCommitFrm().ShowDialog();
            ModuleInfoCollection.UpdateAllModules();
        }
        private void m_cPtcImpres_Click(object sender, EventArgs e) {
            new MSImpresa.MSImpresFrm().ShowDialog();
            ModuleInfoCollection.UpdateAllModules();
        }
        private void m_cLblAssLavor_Click(object sender, EventArgs e) {
            tblValutazione cValut = null;
            if (!GetGruppoSel(out cValut, true)) {
                return;
            }
            // After the workers dialog, the tree reloads and focus returns to the same group.
            new MSLavorFrm(cValut).ShowDialog();
            RefreshTree(cValut);
        }
        private void m_cLblChkScValida_Click(object sender, EventArgs e) {
            // The to-do group item starts the same new-group flow as the new-group link.
            GestNewGruppo();
        }
        //------------------------------
        //Barra superiore
        private void m_cPtcPrat_Click(object sender, EventArgs e) {
            // Calls ResetAllVariabili on the document before opening the home view.
            Program.g_Document.ResetAllVariabili();
            new MSOpenView().OpenViewHome();
        }
        private void m_cPtcClose_Click(object sender, EventArgs e) {
            Program.m_gMainForm.Close();
        }
        private void m_cPtcStampa_Click(object sender, EventArgs e) {
            // The toolbar print button always asks for the complete report, validated with
            // ValidateCompilazione.
            GestCompila(MSCommonDef.cTypeStampa.Completa);
        }
        private void m_cPctManuale_Click(object sender, EventArgs e) {
            // The manual is expected next to the executable. A missing file is reported and
            // Process.Start is not attempted.
            string csFile = System.IO.Path.Combine(Application.StartupPath, "Manuale MasterShock.pdf");
            if (!System.IO.File.Exists(csFile)) {
                XtraMessageBox.Show("Il manuale di MasterShock non è stato trovato!!!", "MasterShock");
                return;
            }
            try {
                // Any exception from Process.Start is shown in a message box instead of
                // propagating.
                Process.Start(csFile);
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, "MasterShock");
            }
        }
        //------------------------------
        private bool GestCompila(MSCommonDef.cTypeStampa cType) {
            MSDocument cDoc = Program.g_Document;
            MSCompilaMng cClsMng = new MSCompilaMng();
            string csMsg;
            MSCompilaMng.cTypeError cErr;
            // The complete report uses ValidateCompilazione and every other type uses
            // ValidateSingleCompilazione. Both receive the full current state and return a message
            // and an error code.
            bool bOk = (cType == MSCommonDef.cTypeStampa.Completa)
                ? cClsMng.ValidateCompilazione(cDoc.CCurPratica, cDoc.CCurLavoro, cDoc.CCurCommittente, cDoc.CCurImpresa, cDoc.CCurValutazione, out csMsg, out cErr)
                : cClsMng.ValidateSingleCompilazione(cDoc.CCurPratica, cDoc.CCurLavoro, cDoc.CCurCommittente, cDoc.CCurImpresa, cDoc.CCurValutazione, out csMsg, out cErr);
            if (!bOk) {
                XtraMessageBox.Show(csMsg, "MasterShock");
                return false;
            }
            // The report form receives only the type, job, client and company; the validated group
            // is not passed to it.
            new MSTxCompValutFrm(cType, cDoc.CCurLavoro, cDoc.CCurCommittente, cDoc.CCurImpresa).ShowDialog();
            return true;
        }
        //------------------------------
        //Albero dei gruppi di lavoro
        private void m_cTreeValut_AfterFocusNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e) {
            // Every focus change reloads the cards for the newly focused node, or clears them when
            // that node is not a group.
            LoadGruppoSel();
        }
        private void m_cTreeValut_MouseDown(object sender, MouseEventArgs e) {
            // A right-click moves focus to the node under the cursor before the context menu
            // opens, so the menu acts on that node.
            if (e.Button != MouseButtons.Right) {
                return;
            }
            TreeListHitInfo cHit = m_cTreeValut.CalcHitInfo(new Point(e.X, e.Y));
            if (cHit.Node != null) {
                m_cTreeValut.FocusedNode = cHit.Node;
            }
        }
        private void m_cTreeValut_DoubleClick(object sender, EventArgs e) {
            tblValutazione cValut = null;
            // A double-click does nothing silently on nodes that are not groups.
            if (GetGruppoSel(out cValut, false)) {
                GestModGruppo(cValut);
            }
        }
        private void m_cMenuTreeSchede_Opening(object sender, CancelEventArgs e) {
            TreeListNode cNode = m_cTreeValut.FocusedNode;
            bool bGruppo = (cNode != null && cNode.Level == 2);
            // New is enabled only on a level-1 node; edit, workers, compile and delete are enabled
            // only on a level-2 group.
            m_cBtnNewVibr.Enabled = (cNode != null && cNode.Level == 1);
            m_cBtnModSched.Enabled = bGruppo;
            m_cBtnAssScToLav.Enabled = bGruppo;
            m_cBtnCompSc.Enabled = bGruppo;
            m_cBtnDelScheda.Enabled = bGruppo;
        }
        private void m_cLblNewVibr_Click(object sender, EventArgs e) {
            GestNewGruppo();
        }
        private void m_cBtnModSched_Click(object sender, EventArgs e) {
            tblValutazione cValut = null;
            if (GetGruppoSel(out cValut, true)) {
                GestModGruppo(cValut);
            }
        }
        private void m_cLnkDelVibr_Click(object sender, EventArgs e) {
            tblValutazione cValut = null;
            // Confirmation is asked only after a valid group is found. If DelValutazione fails,
            // the tree and the current group are left as they were.
            if (!GetGruppoSel(out cValut, true) || !Conferma("il gruppo di lavoro selezionato")) {
                return;
            }
            MSValutazMng cClsMng = new MSValutazMng();
            if (!cClsMng.DelValutazione(cValut)) {
                return;
            }
            Program.g_Document.CCurValutazione = null;
            // With no group to refocus, focus stays on the last node after the reload.
            RefreshTree(null);
        }
        private void m_cBtnCompSc_Click(object sender, EventArgs e) {
            tblValutazione cValut = null;
            // GetGruppoSel sets CCurValutazione to the selected group before the single-card
            // validation reads it.
            if (GetGruppoSel(out cValut, true)) {
                GestCompila(MSCommonDef.cTypeStampa.Scheda);
            }
        }
        //------------------------------
        //Nuovo gruppo sotto il nodo di livello 1 ("Vibrazione")
        private bool GestNewGruppo() {
            TreeListNode cNode = m_cTreeValut.FocusedNode;
            // Climbs from the focused node up to level 1. For example, a group on level 2 gives
            // its parent.
            while (cNode != null && cNode.Level > 1) {
                cNode = cNode.ParentNode;
            }
            // If no level-1 node was reached (no focus, or a level-0 node), visible nodes are
            // scanned in order until one on level 1 is found. If none exists, cNode ends as the
            // last visible node, or null on an empty tree.
            for (int i = 0; (cNode == null || cNode.Level != 1) && i < m_cTreeValut.AllNodesCount; i++) {
                cNode = m_cTreeValut.GetNodeByVisibleIndex(i);
            }
            MSValutazMng cClsMng = new MSValutazMng();
            // AddValutazione receives cNode as found, which may be null or not on level 1 when the
            // scan found no level-1 node.
            if (!cClsMng.AddValutazione(cNode, Program.g_Document.CCurLavoro)) {
                return false;
            }
            //Il nuovo gruppo e' l'ultimo nodo: LoadTreeValutazioni lo seleziona
            RefreshTree(null);
            return true;
        }
        private void GestModGruppo(tblValutazione cValut) {
            // The tree reloads only when the group dialog reports BValid, and focus returns to the
            // same group.
            MSSchedaFrm cFrm = new MSSchedaFrm(cValut);
            cFrm.ShowDialog();
            if (cFrm.BValid) {
                RefreshTree(cValut);
            }
        }
        //------------------------------
        //Archivio attrezzature
        private void m_cGVModel_DoubleClick(object sender, EventArgs e) {
            // A double-click on an archive row adds that equipment as a card to the focused group.
            GestAddSchedaToValut();
        }
        private void m_cLblNewArchSc_Click(object sender, EventArgs e) {
            // A null record makes MSAttrezzoFrm start a new equipment entry.
            GestAttrezzo(null);
        }
        private void m_cLblModArchSc_Click(object sender, EventArgs e) {
            HAV_WBV cHw = GetAttrezzoSel();
            if (cHw != null) {
                GestAttrezzo(cHw);
            }
        }
        private void m_cLblDelArchSc_Click(object sender, EventArgs e) {
            HAV_WBV cHw = GetAttrezzoSel();
            // GetAttrezzoSel has already shown a message when nothing is selected, so only the
            // confirmation remains.
            if (cHw == null || !Conferma("l'attrezzo selezionato")) {
                return;
            }
            MSModelloMng cClsMng = new MSModelloMng();
            // The archive reloads only after a successful delete.
            if (cClsMng.DelSCModello(cHw)) {
                LoadSchedeModello();
            }
        }
        private HAV_WBV GetAttrezzoSel() {
            // GetGridSel returns null when no valid row is selected; the message is shown here,
            // and callers only test for null.
            HAV_WBV cHw = (HAV_WBV)GetGridSel(m_cGVModel);
            if (cHw == null) {
                XtraMessageBox.Show("Selezionare un attrezzo nell'archivio!!!", "MasterShock");
            }
            return cHw;
        }
        private void GestAttrezzo(HAV_WBV cHw) {
            MSAttrezzoFrm cFrm = new MSAttrezzoFrm(cHw);
            cFrm.ShowDialog();
            // The archive reloads only when the dialog reports BValid.
            if (cFrm.BValid) {
                LoadSchedeModello();
            }
        }
        //------------------------------
        //Schede del gruppo
        private void m_cLblDelScVal_Click(object sender, EventArgs e) {
            // The selection comes from the card grid, not from the archive.
            tblSCValutazione cSCVal = (tblSCValutazione)GetGridSel(m_cGVValut);
            if (cSCVal == null) {
                XtraMessageBox.Show("Selezionare una voce di valutazione!!!", "MasterShock");
                return;
            }
            if (!Conferma("la voce di valutazione selezionata")) {
                return;
            }
            MSValutazMng cClsMng = new MSValutazMng();
            // The card leaves the bound collection before the manager deletes it. If the delete
            // returns false, the method exits without recomputing totals or refreshing the
            // checklist.
            m_cCollSCValut.Remove(cSCVal);
            if (!cClsMng.DelSCValutazione(cSCVal)) {
                return;
            }
            // The totals and the card count follow the shortened collection, and the checklist may
            // change when the group's last card is removed.
            CalcTotaleVibraz();
            InitChkTodoList();
        }
        private void m_cGVValut_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e) {
            // The hint depends on whether a group is current, telling the user either to pick a
            // group or to double-click equipment.
            string csMsg = "Doppio clic su un attrezzo dell'archivio per aggiungerlo al gruppo di lavoro";
            if (Program.g_Document.CCurValutazione == null) {
                csMsg = "Selezionare un gruppo di lavoro nell'albero di sinistra";
            }
            Rectangle cRect = e.Bounds;
            // The text is inset 10 pixels on each side. A 400×200 area, for example, becomes
            // 380×180, starting at 10,10.
            cRect.Inflate(-10, -10);
            e.Graphics.DrawString(csMsg, m_cGCValut.Font, Brushes.DimGray, cRect);
        }
        //------------------------------
        //Misure di prevenzione del gruppo
        private void m_cTxtAggPreven_EditValueChanged(object sender, EventArgs e) {
            // Copies the HAV text into the current group object as it is typed; nothing reaches
            // the database until SavePrevenzione.
            if (Program.g_Document.CCurValutazione != null) {
                Program.g_Document.CCurValutazione.m_csMyPrevenzioneHav = m_cTxtAggPrevenHav.Text;
            }
        }
        private void m_cTxtAggPrevenWbv_EditValueChanged(object sender, EventArgs e) {
            if (Program.g_Document.CCurValutazione != null) {
                Program.g_Document.CCurValutazione.m_csMyPrevenzioneWbv = m_cTxtAggPrevenWbv.Text;
            }
        }
        /// <summary>
        /// Both save links call the same method, which stores the HAV and WBV texts together.
        /// </summary>
        private void m_cLblAddPrev_Click(object sender, EventArgs e) {
            SavePrevenzione();
        }
        private void m_cLblAddPrevWbv_Click(object sender, EventArgs e) {
            SavePrevenzione();
        }
        private bool SavePrevenzione() {
            tblValutazione cValut = null;
            // The group is read again from the tree, so the texts are saved to the focused group
            // with a message if none is focused.
            if (!GetGruppoSel(out cValut, true)) {
                return false;
            }
            try {
                cValut.m_csMyPrevenzioneHav = m_cTxtAggPrevenHav.Text;
                cValut.m_csMyPrevenzioneWbv = m_cTxtAggPrevenWbv.Text;
                // Both texts are written to the object and saved in one call; an exception is
                // shown and gives false.
                cValut.Save();
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, "MasterShock");
                return false;
            }
            return true;
        }
        #endregion
    }
}
