/*
 * Maps one row of table tblSCValutazione to an XPO persistent object, with each public field
 * stored in the column named by its Persistent attribute. Each row belongs to one tblValutazione
 * through the m_cValutazione reference. The two nested enums have implicit values 0, 1 and 0, 1,
 * 2.
 */
using DevExpress.Xpo;

namespace MasterShock.MSDb
{
    [Persistent("tblSCValutazione")]
    public class tblSCValutazione : XPObject
    {
        #region Persistent Fields...

        [Persistent("tblSCValutazione_csTipo")]
        public string m_csTipo;

        [Persistent("tblSCValutazione_csMarca")]
        public string m_csMarca;

        [Persistent("tblSCValutazione_csAttrezzatura")]
        public string m_csAttrezzatura;

        [Persistent("tblSCValutazione_dValore")]
        public double m_dValore;

        [Persistent("tblSCValutazione_nIdBanca")]
        public int m_nIdBanca;

        [Persistent("tblSCValutazione_csLink")]
        public string m_csLink;

        [Persistent("tblSCValutazione_nFamiglia")]
        public int m_nFamiglia;

        [Persistent("tblSCValutazione_csFamiglia")]
        public string m_csFamiglia;

        [Persistent("tblSCValutazione_dTempEspPerc")]
        public double m_dTempEspPerc;

        [Persistent("tblSCValutazione_dFattCorr")]
        public double m_dFattCorr;

        [Persistent("tblSCValutazione_dA8")]
        public double m_dA8;

        /// <summary>
        /// The foreign key is stored in column tblSCValutazione_nIdValutazione. The association
        /// name must match the one used on the tblValutazione side, or XPO cannot pair the two
        /// ends.
        /// </summary>
        [Association("SCValutazione-Valutazione")]
        [Persistent("tblSCValutazione_nIdValutazione")]
        public tblValutazione m_cValutazione;

        #endregion

        #region Default Constructor...

        /// <summary>
        /// Without a session argument, XPO binds the object to its default session. Use the Session
        /// constructor to place it in a specific database.
        /// </summary>
        public tblSCValutazione()
        {
        }

        #endregion

        #region enums...

        public enum cType
        {
            HAV = 0, WBV
        }

        public enum cIndBanca
        {
            Ispesl = 0, Umetech, Produttore
        }

        #endregion

        public tblSCValutazione(Session session) : base(session) { }
        
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
