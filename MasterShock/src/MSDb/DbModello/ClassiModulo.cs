/*
 * Maps two database tables through XPO: HAV_WBV rows hold a vibration entry (type, brand,
 * equipment, numeric value, bank id, link, family) and Banche_Dati rows hold a named data bank.
 * Both derive from XPLiteObject, so their tables get no optimistic-locking or deferred-deletion
 * columns. HAV_WBV stores its bank as a plain int in m_nID_BANCA, so XPO neither loads nor checks
 * any object link to Banche_Dati.
 */
using DevExpress.Xpo;

namespace MasterShock.MSDb.DbModello
{
    // VIBRAZIONI HAV AND VIBRAZIONI WBV

    public class HAV_WBV : XPLiteObject
    {
        /// <summary>
        /// Key(true) lets XPO generate the ID on insert, so new objects should leave it at 0.
        /// </summary>
        [Key(true), Persistent("ID")]
        public int ID;

        [Size(150), Persistent("TIPO")]
        public string m_csTIPO;

        [Size(150), Persistent("MARCA")]
        public string m_csMARCA;

        [Size(150), Persistent("ATTREZZATURA")]
        public string m_csATTREZZATURA;

        [Persistent("VALORE")]
        public double m_dVALORE;

        [Persistent("ID_BANCA")]
        public int m_nID_BANCA;

        /// <summary>
        /// With no Size attribute, XPO gives this column its default string length.
        /// </summary>
        [Persistent("LINK")]
        public string m_csLINK;

        #region NEW FIELDS --------------------

        [Persistent("nFamiglia")]
        public int m_nFamiglia;

        /// <summary>
        /// A new row starts as HAV in both fields, since m_nFamiglia defaults to 0, which equals
        /// cType.HAV. Nothing here keeps the number and the text in step when one of them changes.
        /// </summary>
        [Persistent("csFamiglia")]
        public string m_csFamiglia = "HAV";

        public enum cType
        {
            HAV = 0,
            WBV = 1
        }

        #endregion

        #region DEFAULT METHODS (AFTERCONSTRUCTION, CTORS) ---------------------------

        public HAV_WBV()
            : base()
        {
        }

        /// <summary>
        /// Objects built with this constructor belong to the given Session and are saved through
        /// it.
        /// </summary>
        public HAV_WBV(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        #endregion
    }
    
    // BANCHE DATI DA ESPOSIZIONI ---------------------------
    public class Banche_Dati : XPLiteObject
    {
        [Key(true), Persistent("ID")]
        public int ID;

        /// <summary>
        /// With no Size attribute, the bank name also gets XPO's default string length.
        /// </summary>
        [Persistent("NOME")]
        public string m_csNOME;

        #region DEFAULT METHODS (AFTERCONSTRUCTION, CTORS) -----------------------

        public Banche_Dati()
            : base()
        {
        }

        public Banche_Dati(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        #endregion
    }
}
