using DevExpress.Xpo;


namespace MasterShock.MSDb
{
    /// <summary>
    /// Archived worker: name, surname and job title are kept as plain text rather than as
    /// references, so the row does not depend on tblQualifica entries.
    /// </summary>
    [Persistent("tblArchLavoratore")]
    public class tblArchLavoratore : XPObject
    {
        [Persistent("tblLavoratore_csNome")]
        public string m_csNome;

        [Persistent("tblLavoratore_csCognome")]
        public string m_csCognome;

        [Persistent("tblLavoratore_csQualifica")]
        public string m_csQualifica;

        /// <summary>
        /// The association name must match the collection on tblImpresa for XPO to pair both ends.
        /// </summary>
        [Persistent("tblLavoratore_nIdImpresa"), Association("Impresa-Lavoratore")]
        public tblImpresa m_cImpresa;

        public tblArchLavoratore()
            : base()
        {
        }

        public tblArchLavoratore(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
