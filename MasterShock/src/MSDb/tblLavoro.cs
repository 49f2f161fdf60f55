/*
 * Maps one job record to the tblLavoro table through XPO: scalar columns, references to a practice
 * and to a client, and two owned collections of evaluations and job–company links.
 */
using System;
using DevExpress.Xpo;

namespace MasterShock.MSDb
{
    [Persistent("tblLavoro")]
    public class tblLavoro : XPObject
    {
        [Persistent("tblLavoro_nIdPratica")]
        public tblPratica m_cPratica;

        [Persistent("tblLavoro_nIdCommittente")]
        public tblCommittente m_cCommittente;

        [Persistent("tblLavoro_cData")]
        public DateTime m_cData;

        [Persistent("tblLavoro_csOggetto"), Size(SizeAttribute.Unlimited)]
        public string m_csOggetto;

        [Persistent("tblLavoro_csComune")]
        public string m_csComune;

        [Persistent("tblLavoro_csProv")]
        public string m_csProv;

        /// <summary>
        /// Oggetto is stored as an unlimited-size column and Luogo as up to 10000 characters;
        /// Comune and Prov have no Size, so they get XPO's default string length.
        /// </summary>
        [Persistent("tblLavoro_csLuogo"), Size(10000)]
        public string m_csLuogo;

        /// <summary>
        /// Aggregated makes these child records part of the job, so XPO deletes them along with it.
        /// </summary>
        [Association("Lavoro-Valutazione", typeof(tblValutazione)), Aggregated]
        public XPCollection tblValutazioni
        {
            // The string passed to GetCollection must match the property name, or XPO cannot find
            // the association.
            get { return GetCollection("tblValutazioni"); }
        }

        [Association("Lavoro_Impresa-Lavoro", typeof(tblLavoro_Impresa)), Aggregated]
        public XPCollection tblLavImprese
        {
            get { return GetCollection("tblLavImprese"); }
        }

        public tblLavoro() : base() { }
        public tblLavoro(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
