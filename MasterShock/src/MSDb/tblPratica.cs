/*
 * Persists one record of table tblPratica through XPO: a name, an entry date, a long description
 * and an integer state holding a cTypeStato value. The identity key comes from the XPObject base
 * class, so no key field is declared here.
 */
using System;
using DevExpress.Xpo;

namespace MasterShock.MSDb
{
    [Persistent("tblPratica")]
    public class tblPratica : XPObject
    {
        /// <summary>
        /// Size sets the column length XPO uses for this string, 10000 here and 200000 for the
        /// description.
        /// </summary>
        [Persistent("tblPratica_csNome"), Size(10000)]
        public String m_csNome = null;
        
        [Persistent("tblPratica_cEntry")]
        public DateTime m_cData;

        [Persistent("tblPratica_csDescr"), Size(200000)]
        public String m_csDescr = null;

        /// <summary>
        /// Stored as the enum's integer, so new records start as Attivo (0) and Disattivo is 1;
        /// reordering the enum would change what saved rows mean.
        /// </summary>
        [Persistent("tblPratica_nStato")]
        public int m_nStato = (int)cTypeStato.Attivo;

        public enum cTypeStato
        {
            Attivo,
            Disattivo
        }

        protected override void BeginEdit()
        {
        }

        protected override void EndEdit()
        {
        }

        protected override void CancelEdit()
        {
        }

        public tblPratica()
        { }

        public tblPratica(Session session)
            : base(session)
        { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
