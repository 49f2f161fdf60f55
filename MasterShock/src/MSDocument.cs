/*
 * Holds the application-wide working context: the currently selected pratica, lavoro, committente,
 * impresa and valutazione records, an XPO session for models, and the saved bounds of the main
 * form's container panel. frmMain records the panel's location and size at load. DockPnlContainer
 * reads them back when the panel is undocked. ResetAllVariabili clears only the selected records;
 * the session and the panel bounds survive it.
 */
using System.Drawing;
using System.Windows.Forms;
using MasterShock.MSDb;

namespace MasterShock
{
	internal class MSDocument
	{
		#region METHODS

		public MSDocument()
		{
		}

		#endregion

		#region VARS

		//Sessione dei modelli
		private DevExpress.Xpo.Session	m_cSessionModelli;
		/// <summary>
		/// Filled by frmMain.GetLocationPnl at load. Until then both bounds fields hold their
		/// struct defaults, Point (0,0) and Size 0x0.
		/// </summary>
		private System.Drawing.Point	m_cLocPnlContainer;
		private System.Drawing.Size		m_cSizePnlContainer;		

		private tblPratica				m_cCurPratica;		//Pratica corrente
		private tblLavoro				m_cCurLavoro;			//Fase corrente		
		private tblCommittente			m_cCurCommittente;	//Committente corrente
		private tblImpresa				m_cCurImpresa;		//Impresa corrente
		private tblValutazione			m_cCurValutazione;	//Valutazione corrente
		#endregion


		#region PROETIES

		public tblValutazione CCurValutazione
		{
			get { return m_cCurValutazione; }
			set { m_cCurValutazione = value; }
		}

		public tblImpresa CCurImpresa
		{
			get { return m_cCurImpresa; }
			set { m_cCurImpresa = value; }
		}
		public tblCommittente CCurCommittente
		{
			get { return m_cCurCommittente; }
			set { m_cCurCommittente = value; }
		}
		public tblLavoro CCurLavoro
		{
			get { return m_cCurLavoro; }
			set { m_cCurLavoro = value; }
		}
		public tblPratica CCurPratica
		{
			get { return m_cCurPratica; }
			set { m_cCurPratica = value; }
		}

		
		public DevExpress.Xpo.Session CSessionModelli
		{
			get { return m_cSessionModelli; }
			set { m_cSessionModelli = value; }
		}
		public System.Drawing.Size CSizePnlContainer
		{
			get { return m_cSizePnlContainer; }
			set { m_cSizePnlContainer = value; }
		}
		public System.Drawing.Point CLocPnlContainer
		{
			get { return m_cLocPnlContainer; }
			set { m_cLocPnlContainer = value; }
		}
		#endregion		
		#region GESTIONE VISUALIZZAZIONE DEL PANNELLO MASTER

		//Metodo per gestire l'ancoraggio del pannello principale
		public void DockPnlContainer(DockStyle nDockStyle)
		{
			// Before the main form exists the call does nothing, so no bounds are applied.
			if(Program.m_gMainForm == null)
				return;
			Program.m_gMainForm.m_cPnlContainer.Dock = nDockStyle;
			// Only the undocked case restores bounds, because a docked panel is sized by its
			// parent. Anchor None keeps it from stretching with the host. If this ran before
			// GetLocationPnl, the panel would be set to size 0x0 at (0,0).
			if(nDockStyle == DockStyle.None)
			{				
				Program.m_gMainForm.m_cPnlContainer.Anchor = AnchorStyles.None;

				//Forza la dimensione standard
				Program.m_gMainForm.m_cPnlContainer.Size =		this.CSizePnlContainer;

				//Forza per  la locazionememe
				Program.m_gMainForm.m_cPnlContainer.Location =	this.CLocPnlContainer;
			}			
		}
		#endregion

		#region METODI

		//Meotod per resettare tutte le variabili di contesto
		public void ResetAllVariabili()
		{
			// The session and panel bounds are deliberately left as they are, so a reset does not
			// disturb the layout or the model session.
			m_cCurPratica		= null;
			m_cCurLavoro		= null;
			m_cCurCommittente	= null;
			m_cCurImpresa		= null;
			m_cCurValutazione	= null;
		}
		#endregion
	}
}
