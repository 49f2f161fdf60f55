/*
 * Lets the user pick a corrective factor from a tree and returns its numeric value through
 * DFattore, with BValid telling the caller whether a choice was confirmed. On load, every factor
 * is fetched through MSModelloMng and bound to the tree, whose parent links come from the
 * m_nAntenato field. The save button and a double-click share GestOk, and they close with BValid
 * true only when it succeeds. The cancel button and Escape go through GestClose, which clears
 * BValid before closing.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MasterShock.MSForm.MSMainOper.MSMng;
using DevExpress.Xpo;
using MasterShock.MSDb.DbModello;
using MasterShock.MSSupport;

namespace MasterShock.MSForm.MSMainOper
{
    public partial class MSFattCorrDlg : XtraForm
    {
        private Double m_dFattore;

        /// <summary>
        /// Starts true, but every close path here sets it first: true after a successful GestOk,
        /// false through GestClose.
        /// </summary>
        private Boolean m_bValid = true;

        public Double DFattore
        {
            get { return m_dFattore; }
            set { m_dFattore = value; }
        }

        public Boolean BValid
        {
            get { return m_bValid; }
            set { m_bValid = value; }
        }

        public MSFattCorrDlg()
        {
            InitializeComponent();
        }

        private void GestClose()
        {
            m_bValid = false;
            Close();
        }

        private void m_cBtnClose_Click(object sender, EventArgs e)
        {
            GestClose();
        }

        private void MSFattCorrDlg_Load(object sender, EventArgs e)
        {
            LoadTreeFattCorr();
        }

        /// <summary>
        /// If loading fails the tree stays unbound and false is returned; the Load handler ignores
        /// this result.
        /// </summary>
        private Boolean LoadTreeFattCorr()
        {
            MSModelloMng cMngMdl = new MSModelloMng();

            XPCollection<Fattori_Correttivi> cCollFattCorr = null;

            //..carica tutti i fattori correttivi
            if (!cMngMdl.LoadAllFattCorr(out cCollFattCorr))
                return false;

            //..carica il tree
            m_cTreeFattCorr.DataSource = cCollFattCorr;
            // Expanding every level shows child factors without the user opening each parent.
            m_cTreeFattCorr.ExpandAll();

            return true;
        }

        /// <summary>
        /// Copies the factor into m_dFattore only when every check passes; on any failure
        /// m_dFattore keeps its previous value.
        /// </summary>
        private Boolean GestOk() 
        {
            int nNodes = m_cTreeFattCorr.AllNodesCount;
            if (nNodes == 0)
                return false;

            MSTreeSupport cMSTreeSupp = new MSTreeSupport();

            //..nodo selezionato del tree
            DevExpress.XtraTreeList.Nodes.TreeListNode cNodeCurr = cMSTreeSupp.GetSelNode(m_cTreeFattCorr);
            if (cNodeCurr == null)
                return false;

            if (!cMSTreeSupp.ValidateLastNode(cNodeCurr))
                return false;

            //..reperiamo l'oggetto corrente
            Fattori_Correttivi cFattCorr = (Fattori_Correttivi)cMSTreeSupp.GetObjSelNode(cNodeCurr, m_cTreeFattCorr);
            if (cFattCorr == null)
                return false;

            m_dFattore = cFattCorr.m_dFattore;

            return true;
        }

        /// <summary>
        /// On failure the dialog stays open so the user can pick again.
        /// </summary>
        private void m_cBtnSave_Click(object sender, EventArgs e)
        {
            if (!GestOk())
            {
                m_bValid = false;
                return;
            }

            m_bValid = true;
            Close();
        }

        private void m_cTreeFattCorr_DoubleClick(object sender, EventArgs e)
        {
            if (!GestOk())
            {
                m_bValid = false;
                return;
            }

            m_bValid = true;
            Close();
        }

        /// <summary>
        /// Escape closes through GestClose, and the key is still passed on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                GestClose();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
