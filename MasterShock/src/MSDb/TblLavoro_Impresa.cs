/*
 * Join row linking one tblImpresa to one tblLavoro, so that each side can hold many of the other
 * through the two named associations. The persistent column names are the ones stored in the
 * database.
 */
using DevExpress.Xpo;

namespace MasterShock.MSDb
{
    [Persistent("tblLavoro_Impresa")]
    public class tblLavoro_Impresa : XPObject
    {
        [Persistent("tblLavoro_Impresa_nIdLavoro"),
            Association("Lavoro_Impresa-Impresa")]
        public tblImpresa m_cImpresa;

        [Persistent("tblLavoro_Impresa_nIdImpresa"),
            Association("Lavoro_Impresa-Lavoro")]
        public tblLavoro m_cLavoro;

        /// <summary>
        /// These empty overrides stop the base class's edit-buffer logic from running, so a
        /// CancelEdit from a bound control does not roll back field changes.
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

        public tblLavoro_Impresa() : base() { }
        public tblLavoro_Impresa(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
