/*
 * Maps each row to one object through DevExpress XPO, holding group, task and equipment strings
 * plus an integer duration under an integer ID key.
 */
using DevExpress.Xpo;

namespace MasterShock.MSDb.DbModello
{
    public class Durate : XPLiteObject
    {
        /// <summary>
        /// Key(true) lets XPO generate the ID when the object is saved, so new objects should leave
        /// it unset.
        /// </summary>
        [Key(true), Persistent("ID")]
        public int ID;

        [Persistent("Gruppo")]
        public string m_csGruppo;

        [Persistent("Mansione")]
        public string m_csMansione;

        [Persistent("Attrezzatura")]
        public string m_csAttrezzatura;

        [Persistent("Durata")]
        public int m_nDurata;

        public Durate()
        { }

        public Durate(Session session)
            : base(session)
        { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
