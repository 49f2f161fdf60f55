/*
 * Lookup table of job titles, where m_csNome requests a 50000-character column. tblLavoratore
 * refers to these rows by object reference.
 */
using DevExpress.Xpo;
 
namespace MasterShock.MSDb
{
    [Persistent("tblQualifica")]
    public class tblQualifica : XPObject
    {
        [Persistent("tblQualifica_csNome"), Size(50000)]
        public string m_csNome;

        /// <summary>
        /// These empty overrides stop the base class's edit handling, so cancelled edits are not
        /// undone.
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

        public tblQualifica()
            : base()
        {
        }

        public tblQualifica(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
