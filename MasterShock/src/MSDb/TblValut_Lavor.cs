/*
 * Join row tying one tblLavoratore to one tblValutazione. Its "Valut_Lavor-Lavoratore" association
 * name must match the one on tblLavoratore.tblValutazioni, or XPO cannot pair the two ends.
 */
using DevExpress.Xpo;


namespace MasterShock.MSDb
{
    [Persistent("tblValut_Lavor")]
    public class tblValut_Lavor : XPObject
    {
        [Persistent("tblValut_Lavor_nIdLavoratore"),
            Association("Valut_Lavor-Lavoratore")]
        public tblLavoratore m_cLavoratore;

        [Persistent("tblValut_Lavor_nIdValutazione"),
            Association("Valut_Lavor-Valutazione")]
        public tblValutazione m_cValutazione;

        /// <summary>
        /// These empty overrides turn the base class's BeginEdit/EndEdit/CancelEdit logic into
        /// no-ops.
        /// </summary>
        protected override void BeginEdit()
        {
        }

        protected override void EndEdit()
        {
        }

        protected override void CancelEdit()
        {
        }

        public tblValut_Lavor():base() {}
		public tblValut_Lavor(Session session) : base(session) {}
		public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
