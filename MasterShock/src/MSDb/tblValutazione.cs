/*
 * Defines an XPO persistent record that forms a tree of assessments. Each node may point to a
 * parent through m_cParent and to a tblLavoro, and it owns its child assessments, tblSCValutazione
 * rows and tblValut_Lavor rows through aggregated collections. Aggregated means XPO deletes these
 * owned objects together with their owner.
 */
using DevExpress.Xpo;

namespace MasterShock.MSDb
{
    [Persistent("tblValutazione")]
    public class tblValutazione : XPObject
    {
        #region Dati
        [Size(1000)]
        [Persistent("tblValutazione_csNome")]
        public string m_csNome = null;
        [Size(100000)]
        [Persistent("tblValutazione_csDescr")]
        public string m_csDescr = null;
        [Persistent("tblValutazione_csMyPrevenzioneHav"), Size(SizeAttribute.Unlimited)]
        public string m_csMyPrevenzioneHav = null;
        [Persistent("tblValutazione_csMyPrevenzioneWbv"), Size(SizeAttribute.Unlimited)]
        public string m_csMyPrevenzioneWbv = null;
        [Persistent("tblValutazione_nLevel")]
        public int m_nLevel = 0;
        [Persistent("tblValutazione_nImgIndex")]
        public int m_nImgIndex = 0;
        [Persistent("tblValutazione_nIdLavoro"), Association("Lavoro-Valutazione")]
        public tblLavoro m_cLavoro = null;
        /// <summary>
        /// The association name must match the one on tblValutazioni, so XPO pairs this parent
        /// reference with that child collection.
        /// </summary>
        [Persistent("tblValutazione_nIdParent"), Association("Valutazione-Valutazione")]
        public tblValutazione m_cParent = null;
        public tblQualifica m_cQualif = null;

        [Association("Valutazione-Valutazione", typeof(tblValutazione)), Aggregated]
        public XPCollection tblValutazioni { get { return GetCollection("tblValutazioni"); } }
        [Association("SCValutazione-Valutazione", typeof(tblSCValutazione)), Aggregated]
        public XPCollection tblSCValutazioni { get { return GetCollection("tblSCValutazioni"); } }
        /// <summary>
        /// The property is named tblLavoratori, but its items are tblValut_Lavor link objects, not
        /// workers.
        /// </summary>
        [Association("Valut_Lavor-Valutazione", typeof(tblValut_Lavor)), Aggregated]
        public XPCollection tblLavoratori { get { return GetCollection("tblLavoratori"); } }
        #endregion

        public tblValutazione():base(){}
        public tblValutazione(DevExpress.Xpo.Session session): base(session){}

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
