using MasterShock.MSCommon;
using DevExpress.Xpo;

namespace MasterShock.MSDb
{
	/// <remarks>
	///		create table tblImpresa
	///		(
	///			OID						int,								-- Id univoco di identificazione del record
	///			tblImpresa_csSetProd			varchar(250),						
	///			tblImpresa_csRagSoc			varchar(250),						-- Ragione Sociale
	///			tblImpresa_csIndirizzo		varchar(250)
	///			tblImpresa_csCitta			varchar(250),
	///			tblImpresa_csProv			varchar(250),
	///			tblImpresa_csTel			varchar(250),
	///			tblImpresa_csFax			varchar(250),
	///			tblImpresa_csRegImpr		varchar(250),
	///			tblImpresa_csCatIstat		varchar(250),
	///			tblImpresa_csClasInail		varchar(250),
	///			tblImpresa_csDatLavoro		varchar(250),
	///			tblImpresa_csDirigente		varchar(250),
	///			tblImpresa_csResponsabile	varchar(250),
	///			tblImpresa_csPreposto		varchar(250),
	///			tblImpresa_csRespSPP		varchar(250),
	///			tblImpresa_csRLS			varchar(250),
	///			tblImpresa_csMedComp		varchar(250),
	///			tblImpresa_nStato			int,								-- Stato: 0: Attivo 1:Non Attivo
	///			OptimisticLockField			int,								-- Campo di sistema usato per l'accesso concorrente
	///			GCRecord					int									-- Campo di sistema usato per la cancellazione
	///			---
	///			constraint [PK_tblImpresa] primery key nonclustered ([OID])	-- Vicnolo di chiave primaria
	///		)
	/// </remarks>	
	/// 
	[Persistent("tblImpresa")]
	public class tblImpresa : XPObject
	{		
		//Enumerativo degli stati di un record
		public enum cStato
		{
			/// <summary>
			/// Order sets the stored values: Attivo is 0 and Disattivo is 1, as in the
			/// tblImpresa_nStato column. Reordering or inserting members changes the meaning of
			/// rows already saved.
			/// </summary>
			Attivo,
			Disattivo,
			Eliminato,
		}

		#region VARS

		/// <summary>
		/// Size(20000) widens these three text columns. The other string fields keep the default
		/// XPO string length.
		/// </summary>
		[Size(20000),Persistent("tblImpresa_csSetProd")]
		public string		m_csSetProd;
		[Persistent("tblImpresa_csRagSoc")]
		[Size(20000)]
		public string		m_csRagSoc;
		[Persistent("tblImpresa_csIndirizzo")]
		[Size(20000)]
		public string		m_csIndirizzo;
		[Persistent("tblImpresa_csCitta")]
		public string		m_csCitta;
		[Persistent("tblImpresa_csProv")]
		public string		m_csProv;
		[Persistent("tblImpresa_csTel")]
		public string		m_csTelefono;
		[Persistent("tblImpresa_csFax")]
		public string		m_csFax;
		[Persistent("tblImpresa_csRegImpr")]
		public string		m_csRegImpr;
		[Persistent("tblImpresa_csCatIstat")]
		public string		m_csCatIstat;
		[Persistent("tblImpresa_csClasInail")]
		public string		m_csClasInail;
		[Persistent("tblImpresa_csDatLavoro")]
		public string		m_csDatLavoro;
		[Persistent("tblImpresa_csDirigente")]
		public string		m_csDirigente;
		[Persistent("tblImpresa_csResponsabile")]
		public string		m_csResponsabile;
		[Persistent("tblImpresa_csPreposto")]
		public string		m_csPreposto;
		[Persistent("tblImpresa_csRespSPP")]
		public string		m_csRespSPP;
		[Persistent("tblImpresa_csRLS")]
		public string		m_csRLS;
		[Persistent("tblImpresa_csMedComp")]
		public string		m_csMedComp;
		/// <summary>
		/// The state is stored as a plain int holding the cStato ordinal, so any int can be written
		/// here.
		/// </summary>
		[Persistent("tblImpresa_nStato")]
		public int			m_nStato;

		/// <summary>
		/// Aggregated: tblLavoro_Impresa records linked to this company are deleted along with it.
		/// The association name must match the one on the other end.
		/// </summary>
		[Association("Lavoro_Impresa-Impresa", typeof(tblLavoro_Impresa)),Aggregated]
		public XPCollection tblLavImprese
		{
			// The name passed to GetCollection must equal the property name, or XPO cannot resolve
			// the association.
			get { return base.GetCollection("tblLavImprese");}
		}

		[Association("Impresa-Lavoratore", typeof(tblLavoratore)),Aggregated]
		public XPCollection tblLavoratori
		{
			get { return base.GetCollection("tblLavoratori");}
		}
		#endregion

		#region METHODS
		#region XPO SYSTEMS METHODS
		/// <summary>
		/// These overrides do not call the base, so editing through bound controls writes straight
		/// to the fields and a cancel does not restore previous values.
		/// </summary>
		protected override void BeginEdit()		{}
		protected override void EndEdit()		{}
		protected override void CancelEdit()	{}

		/// <summary>
		/// Without a session argument the object goes into the default session.
		/// </summary>
		public tblImpresa(){}
		public tblImpresa(Session session):base(session){}

		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}
		#endregion

		#endregion
	}
}
