/*
 * Lets the user edit the company linked to the current job and that company's active workers,
 * while a list on the left shows every active company. On Load the form clears all fields, binds
 * the company list and then fills both tab pages and the worker grid from the current job's
 * company; Shown then puts focus on the first field. Clicking a list entry loads that company and
 * makes it the shared Program.g_Document.CCurImpresa. Saving writes the editors into that company,
 * or into a new one when none is current, links it to the current job and registers the grid's
 * workers. BValid tells the caller whether the dialog ended with a successful save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MasterShock.MSDb;
using MasterShock.MSSupport;
using MasterShock.MSForm.MSLavoro.MSLavoroMng;

using DevExpress.XtraEditors;
using DevExpress.Xpo;

using MasterShock.MSForm.MSImpresa.MSImpresaMng;

namespace MasterShock.MSForm.MSImpresa
{
    public partial class MSImpresFrm : DevExpress.XtraEditors.XtraForm
    {
        #region Dati Membri

        /// <summary>
        /// Starts true; GestClose and a failed save set it to false, and only a successful save
        /// sets it back to true before closing.
        /// </summary>
        bool m_bValid = true;
        public bool BValid
        {
            get { return m_bValid; }
            set { m_bValid = value; }
        }

        #endregion

        #region Costruttore

        public MSImpresFrm()
        {
            InitializeComponent();
        }

        #endregion


        #region Metodi Privati
        
        /// <summary>
        /// Selects the Impresa tab first, so the first editor is on the visible page when it is
        /// asked to take focus.
        /// </summary>
        private void SetFocus()
        {
            m_cTabCtr.SelectedTabPage = m_cTabPImpresa;
            m_cTabPImpresa.Focus();
            m_cTxtSetProdImp.Focus();
        }
               
        /// <summary>
        /// Clears the result flag before closing, so BValid reads false after the close button or
        /// Escape.
        /// </summary>
        private void GestClose()
        {
            m_bValid = false;
            Close();
        }

        private void m_cBtnClose_Click(object sender, EventArgs e)
        {
            GestClose();
        }

        /// <summary>
        /// Passes the shared current company, which is null after a reset; RegImpresa then creates
        /// a new record. On failure the form stays open and BValid is false.
        /// </summary>
        private void m_cBtnSave_Click(object sender, EventArgs e)
        {
            if (!RegImpresa(Program.g_Document.CCurImpresa))
            {
                m_bValid = false;
                return;
            }
            
            m_bValid = true;
            Close();
        }

        /// <summary>
        /// Escape closes the form through GestClose, and the key is still handed on to the base
        /// handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                GestClose();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void MSImpresFrm_Shown(object sender, EventArgs e)
        {
            SetFocus();
        }

        /// <summary>
        /// The reset also nulls the shared current company and unbinds the grid; LoadView sets them
        /// again from the current job. If the reset fails, nothing is loaded.
        /// </summary>
        private void MSImpresFrm_Load(object sender, EventArgs e)
        {
            if (!ResetAllCampi())
                return;

            LoadView();
        }

        /// <summary>
        /// Fills the Impresa tab and then the Responsabili tab. A null company returns false
        /// without touching the editors. Any exception is shown in a message box and also gives
        /// false.
        /// </summary>
        private bool ShowDettagliImpresa(MasterShock.MSDb.tblImpresa cImpresa)
        {
            if (cImpresa == null)
                return false;

            try
            { 
                m_cTxtSetProdImp.Text = cImpresa.m_csSetProd;
                m_cTxtRagSocImp.Text = cImpresa.m_csRagSoc;
                m_cTxtIndImp.Text =  cImpresa.m_csIndirizzo; 
                m_cTxtCittaImp.Text = cImpresa.m_csCitta;
                m_cTxtProvImp.Text = cImpresa.m_csProv;
                m_cTxtTelImp.Text = cImpresa.m_csTelefono;
                m_cTxtFaxImp.Text = cImpresa.m_csFax;
                m_cTxtRegImp.Text = cImpresa.m_csRegImpr;
                m_cTxtCatIstatImp.Text = cImpresa.m_csCatIstat;
                m_cTxtClasInailImp.Text = cImpresa.m_csClasInail;

                if (!ShowDettResponsabili(cImpresa))
                    return false;

            }
            catch (Exception E)
            {
                XtraMessageBox.Show(E.Message, "MasterShock");
                return false;
            }
            return true;
        }

        private bool ShowDettResponsabili(tblImpresa cImpresa)
        {
            if (cImpresa == null)
                return false;

            try
            {
                m_cTxtDatLavImp.Text = cImpresa.m_csDatLavoro;
                m_cTxtDirigImp.Text  = cImpresa.m_csDirigente;
                m_cTxtPrepImp.Text = cImpresa.m_csPreposto;
                m_cTxtRespImp.Text = cImpresa.m_csResponsabile;
                m_cTxtSPPImp.Text  = cImpresa.m_csRespSPP;
                m_cTxtRLSImp.Text = cImpresa.m_csRLS;
                m_cTxtMedCompImp.Text = cImpresa.m_csMedComp;
            }
            catch (Exception E)
            {
                XtraMessageBox.Show(E.Message, "MasterShock");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Binds the grid to the company's workers in the Attivo state, fetched through the
        /// manager. If the fetch fails, the grid keeps whatever source it had.
        /// </summary>
        private bool ShowDettagliLavoratore(tblImpresa cImpresa) 
        {
            if (cImpresa == null)
                return false;

            MSImpresaMng.MSImpresaMng cMng = new MSImpresaMng.MSImpresaMng();
            XPCollection<tblLavoratore> cList = null;

            if (!cMng.GetLavoratoriByImpresa(cImpresa, out cList, tblLavoratore.cStato.Attivo))
                return false;
            
            m_cGCLavoratori.DataSource = cList;
            
            return true;
        
        }
        
        /// <summary>
        /// Stores the company found for the current job as the shared current company even when it
        /// is null. With null, the editors stay as reset and the method still returns true.
        /// </summary>
        private bool LoadImpresa()
        {
            MSImpresaMng.MSImpresaMng cMng = new MSImpresaMng.MSImpresaMng();
            tblImpresa cImpresa = cMng.LoadImpreseByLavoro(Program.g_Document.CCurLavoro);

            Program.g_Document.CCurImpresa = cImpresa;

            if (cImpresa != null)
            {
                if (!ShowDettagliImpresa(cImpresa))
                    return false;

                if (!ShowDettagliLavoratore(cImpresa))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Binds the list to all companies in the Attivo state; each entry shows m_csRagSoc and its
        /// value is the object itself.
        /// </summary>
        private bool LoadListImprese()
        {
            MSImpresaMng.MSImpresaMng cMng = new MSImpresaMng.MSImpresaMng();
            XPCollection<tblImpresa> cList = null;
          
            if (!cMng.LoadAllImprese(out cList, tblImpresa.cStato.Attivo))
                return false;

            m_cListImpr.DataSource = cList;

            return true;
        }

        /// <summary>
        /// Only Settore Produttivo and Ragione Sociale are checked, in that order. The first
        /// failure selects the Impresa tab and focuses that field. An empty worker grid is also
        /// refused, and the Lavoratori tab is shown.
        /// </summary>
        private bool VerCampi()
        {
            MSValidateCampo cVal = new MSValidateCampo();

            if (!cVal.ValCampo(m_cTxtSetProdImp))
            {
                m_cTabCtr.SelectedTabPage = m_cTabPImpresa;
                m_cTxtSetProdImp.Focus();
                return false;
            }         
            if (!cVal.ValCampo(m_cTxtRagSocImp))
            {
                m_cTabCtr.SelectedTabPage = m_cTabPImpresa;
                m_cTxtRagSocImp.Focus();
                return false;
            }
                        
            if (m_cGVLavoratori.RowCount == 0)
            { 
                String csMessage = "Inserire almeno un operaio per l'impresa!!!";
                XtraMessageBox.Show(csMessage, "MasterShock");
                m_cTabCtr.SelectedTabPage = m_cTabPLavImp;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Serves both insert (null argument) and edit (an existing worker). Nothing changes unless
        /// the worker dialog reports BValid. In both cases the worker returned by the dialog is
        /// added to the grid's collection, and the grid is then refreshed.
        /// </summary>
        private bool GestInsLavoratore(tblLavoratore cLavoratore)
        {
            MSLavortFrm cFrm = new MSLavortFrm(cLavoratore);
            cFrm.ShowDialog();
            
            if (!cFrm.BValid)
                return false;

            // After a reset the grid has no source, so a new collection is created to receive the
            // first worker.
            if (m_cGCLavoratori.DataSource == null)
            {
                XPCollection<tblLavoratore> cList = new XPCollection<tblLavoratore>();
                // With loading disabled, the collection does not read rows from the database and
                // holds only the workers added here.
                cList.LoadingEnabled = false;
                m_cGCLavoratori.DataSource = cList;
            }
           
           ((XPCollection<tblLavoratore>)m_cGCLavoratori.DataSource).Add(cFrm.CLavoratore);
           m_cGCLavoratori.RefreshDataSource();

            return true;
        }

        /// <summary>
        /// The shared current company is replaced only after both tab pages and the grid have been
        /// filled. If a step fails, the editors may be partly filled while CCurImpresa still refers
        /// to the previous company.
        /// </summary>
        private bool GetSelImpresa()
        {
            if (m_cListImpr.ItemCount == 0)
                return false;

            MSListBoxSupport cSup = new MSListBoxSupport();
            tblImpresa cImpresa = (tblImpresa)cSup.GetSelRow(m_cListImpr);

            if (cImpresa == null)
                return false;

            if (!ShowDettagliImpresa(cImpresa))
                return false;

            if (!ShowDettagliLavoratore(cImpresa))
                return false;

            Program.g_Document.CCurImpresa = cImpresa;

            return true;

        }

        /// <summary>
        /// Asks for confirmation before reading the selection. It then deletes the company through
        /// the manager and reloads the list. Only if the deleted company was the current one are
        /// the editors and the current company cleared.
        /// </summary>
        private bool GestDelImpresa()
        { 
            if (m_cListImpr.ItemCount == 0)
                return false;

            String cMessage = "Sicuro di volere eliminare l'impresa selezionata? ";
            DialogResult res = XtraMessageBox.Show(cMessage, "MasterShock", MessageBoxButtons.YesNo);
            
            if (res == DialogResult.No)
                return false;

            MSListBoxSupport cSup = new MSListBoxSupport();
            tblImpresa cImpresa = (tblImpresa)cSup.GetSelRow(m_cListImpr);

            if (cImpresa == null)
                return false;

            MSImpresaMng.MSImpresaMng cMng = new MSImpresaMng.MSImpresaMng();

            if (!cMng.DelImpresa(cImpresa))
                return false;

            if (!LoadListImprese())
                return false;

            if (Program.g_Document.CCurImpresa == cImpresa)
            { 
                if (!ResetAllCampi())
                    return false;
            }

            return true;
        
        }

        /// <summary>
        /// An empty grid is reported before the confirmation prompt, while row validity is checked
        /// only after it. The worker is deleted through the manager first and then removed from the
        /// grid's collection.
        /// </summary>
        private bool GestDelLavoratore()
        {
            if (m_cGVLavoratori.RowCount == 0) 
            { 
                String csMessage1 = "Non ci sono voci da eliminare!!!";
                XtraMessageBox.Show(csMessage1, "MasterShock");
                return false;
            }

            String cMessage = "Sicuro di volere eliminare il lavoratore selezionato? ";
            DialogResult res = XtraMessageBox.Show(cMessage, "MasterShock", MessageBoxButtons.YesNo);
            
            if (res == DialogResult.No)
                return false;

            MSGridSupport cGrid = new MSGridSupport();
            if (!cGrid.IsValidRow(m_cGVLavoratori))
                return false;

            tblLavoratore cLavoratore = (tblLavoratore)cGrid.GetSelRow(m_cGVLavoratori);
            if(cLavoratore == null)
                return false;

            MSImpresaMng.MSImpresaMng cMng = new MSImpresaMng.MSImpresaMng();
            if (!cMng.DelLavoratore(cLavoratore))
                return false;
            
            if (!((XPCollection<tblLavoratore>)m_cGCLavoratori.DataSource).Remove(cLavoratore))
                return false;
            
            return true;
        
        }

        /// <summary>
        /// A double-click reopens the worker dialog on the focused row through GestInsLavoratore.
        /// </summary>
        private bool GestModLavoratore()
        { 
            if (m_cGVLavoratori.RowCount == 0)
                return false;

            MSGridSupport cGrid = new MSGridSupport();
            if (!cGrid.IsValidRow(m_cGVLavoratori))
                return false;

            tblLavoratore cLavoratore = (tblLavoratore)cGrid.GetSelRow(m_cGVLavoratori);
            if (cLavoratore == null)
                return false;

            if (!GestInsLavoratore(cLavoratore))
                return false;

            return true;
        
        }

        /// <summary>
        /// Besides clearing the form's controls, this unsets the current company and unbinds the
        /// grid. As a result, the next save creates a new company and the next inserted worker
        /// starts a fresh collection.
        /// </summary>
        private bool ResetAllCampi()
        {
            MSResetCampi cRes = new MSResetCampi();

            if (!cRes.ResetCampi(Controls))
                return false;
         
            Program.g_Document.CCurImpresa = null;
            m_cGCLavoratori.DataSource = null;

            return true;
        }

        private bool VerSaveDatiImpresa()
        {
            if (Program.g_Document.CCurImpresa == null)
            {
                String csMessage = "Bisogna salvare prima i dati dell'impresa!!!";
                XtraMessageBox.Show(csMessage, "MasterShock");
                return false;
            }

            return true;
        
        }
        #endregion

        #region Metodi Pubblici

        /// <summary>
        /// VerCampi runs first, so nothing is written when a required field is empty or the grid
        /// has no workers. Exceptions from saving or registering are shown in a message box and
        /// give false.
        /// </summary>
        public bool RegImpresa(tblImpresa cImpresa)
        {

            try
            {
                if (!VerCampi())
                    return false;

                if (cImpresa == null)
                    cImpresa = new tblImpresa();

                cImpresa.m_csCatIstat = m_cTxtCatIstatImp.Text;
                cImpresa.m_csCitta = m_cTxtCittaImp.Text ;
                cImpresa.m_csClasInail = m_cTxtClasInailImp.Text;
                cImpresa.m_csDatLavoro = m_cTxtDatLavImp.Text;
                cImpresa.m_csDirigente =  m_cTxtDirigImp.Text;
                cImpresa.m_csFax = m_cTxtFaxImp.Text;
                cImpresa.m_csIndirizzo = m_cTxtIndImp.Text;
                cImpresa.m_csMedComp = m_cTxtMedCompImp.Text;
                cImpresa.m_csPreposto = m_cTxtPrepImp.Text;
                cImpresa.m_csProv = m_cTxtProvImp.Text;
                cImpresa.m_csRagSoc = m_cTxtRagSocImp.Text;
                cImpresa.m_csRegImpr = m_cTxtRegImp.Text;
                cImpresa.m_csResponsabile = m_cTxtRespImp.Text;
                cImpresa.m_csRespSPP = m_cTxtSPPImp.Text;
                cImpresa.m_csRLS = m_cTxtRLSImp.Text;
                cImpresa.m_csSetProd = m_cTxtSetProdImp.Text;
                cImpresa.m_csTelefono = m_cTxtTelImp.Text;
                // The record is saved as Attivo, the same state LoadListImprese filters on, so it
                // appears in the list after a reload.
                cImpresa.m_nStato = (int)tblImpresa.cStato.Attivo;
                cImpresa.Save();

                MSLavoroMng cMng = new MSLavoroMng();
                // The company must be saved before it can be linked to the current job and before
                // its workers are registered.
                if (!cMng.RegLavoroImpresa(cImpresa, Program.g_Document.CCurLavoro))
                    return false;

                XPCollection<tblLavoratore> cList = (XPCollection < MasterShock.MSDb.tblLavoratore >) m_cGCLavoratori.DataSource ;

                if(cList == null)
                    return true;

                if (!cMng.RegImpresa_Lavoratore(cImpresa, cList))
                    return false;
                                
                // The company becomes current only after its workers are registered, so a later
                // save updates this record instead of creating another.
                Program.g_Document.CCurImpresa = cImpresa;
            }
            catch(Exception E)
            {
                XtraMessageBox.Show(E.Message, "MasterShock");
                return false;
            }

            return true;
        
        }

        /// <summary>
        /// Binds the company list first, then loads the company of the current job; it stops at the
        /// first failure.
        /// </summary>
        private bool LoadView()
        {
            if (!LoadListImprese())
                return false;

            if (!LoadImpresa())
                return false;

            return true;
        }

        /// <summary>
        /// Clears every field and the current company, so the next save inserts a new company, then
        /// returns focus to the first field.
        /// </summary>
        private void m_cLblNewImpr_Click(object sender, EventArgs e)
        {
            if (!ResetAllCampi())
                return;

            SetFocus();
        }

        private void m_cLblDelImp_Click(object sender, EventArgs e)
        {
            GestDelImpresa();
        }

        private void m_cListImpr_Click(object sender, EventArgs e)
        {
            GetSelImpresa();
        }

        private void m_cLblInsLav_Click(object sender, EventArgs e)
        {
            GestInsLavoratore(null);
        }

        private void m_cLblDelLav_Click(object sender, EventArgs e)
        {
            GestDelLavoratore();
        }

        private void m_cGVLavoratori_DoubleClick(object sender, EventArgs e)
        {
            GestModLavoratore();
        }

        #endregion
    }
}
