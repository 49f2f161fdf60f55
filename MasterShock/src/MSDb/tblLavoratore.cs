/*
 * Maps the tblArchLavoratore table. Each worker belongs to one tblImpresa through the
 * "Impresa-Lavoratore" association and has a status stored as an int. The worker's evaluations are
 * reached through tblValut_Lavor join rows rather than directly.
 */
using DevExpress.Xpo;


namespace MasterShock.MSDb
{
    /// <summary>
    /// Archived worker: the job title is kept both as plain text (m_csQualifica) and as a
    /// reference to its tblQualifica entry (m_cQualifica).
    /// </summary>
    [Persistent("tblArchLavoratore")]
    public class tblLavoratore : XPObject
    {
        [Persistent("tblLavoratore_csNome")]
        public string m_csNome;

        [Persistent("tblLavoratore_csCognome")]
        public string m_csCognome;

        [Persistent("tblLavoratore_csQualifica")]
        public string m_csQualifica;

        [Persistent("tblLavoratore_nIdImpresa"), Association("Impresa-Lavoratore")]
        public tblImpresa m_cImpresa;

        /// <summary>
        /// This reference has no Association attribute, so tblQualifica has no collection of the
        /// workers that point to it.
        /// </summary>
        [Persistent("tblLavoratore_nIdQualifica")]
        public tblQualifica m_cQualifica;

        /// <summary>
        /// The status is saved as the enum's integer value (Attivo 0, Disattivo 1, Eliminato 2).
        /// Reordering cStato would change the meaning of rows already stored.
        /// </summary>
        [Persistent("tblLavoratore_nStato")]
        public int m_nStato = (int)cStato.Attivo;

        public enum cStato
        {
            Attivo,
            Disattivo,
            Eliminato
        }

        /// <summary>
        /// The collection holds tblValut_Lavor link objects, so each tblValutazione is reached
        /// through its m_cValutazione. The string passed to GetCollection must match this
        /// property's name.
        /// </summary>
        [Association("Valut_Lavor-Lavoratore", typeof(tblValut_Lavor))]
        public XPCollection tblValutazioni
        {
            get { return GetCollection("tblValutazioni"); }
        }

        public tblLavoratore()
            : base()
        {
        }

        public tblLavoratore(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
