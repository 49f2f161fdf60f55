/*
 * Maps a committente record to the XPO table tblCommittente, storing each public field in the
 * column its Persistent attribute names. Objects are created through a Session and saved by XPO.
 */
using System.Drawing;

using DevExpress.Xpo;
using DevExpress.Xpo.DB;



namespace MasterShock.MSDb
{
	[Persistent("tblCommittente")]
	public class tblCommittente : XPObject
	{
		/// <summary>
		/// Size raises this column above XPO's default string length, as it does for the address
		/// field.
		/// </summary>
		[Persistent("tblCommittente_csRagSoc"), Size(10000)]	public string m_csRagSociale;
		[Persistent("tblCommittente_csCogn")]	public string m_csCognome;
		[Persistent("tblCommittente_csNome")]	public string m_csNome;
		[Persistent("tblCommittente_csIndirizzo"), Size(20000)]	public string m_csIndizizzo;
		[Persistent("tblCommittente_csCitta")]	public string m_csCitta;
		[Persistent("tblCommittente_csProv")]	public string m_csProvincia;
		[Persistent("tblCommittente_csTelefono")]	public string m_csTelefono;
		[Persistent("tblCommittente_csFax")]	public string m_csFax;
		[Persistent("tblCommittente_nStato")]	public int m_nStato;

		public enum cStato {
			Attivo  = 0,
			Disattivo = 1,
		}
		
		/// <summary>
		/// These empty overrides make the edit calls do nothing on this object.
		/// </summary>
		protected override void BeginEdit() {}
		protected override void EndEdit() {}
		protected override void CancelEdit() {}

		public tblCommittente() {}
		/// <summary>
		/// Binds the object to the given session, which then loads and saves it.
		/// </summary>
		public tblCommittente(Session session) : base(session) {}
    public override void AfterConstruction() {
      base.AfterConstruction ();
    }
	}
}
