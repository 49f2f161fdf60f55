/*
 * Stores one prevention measure in table tblPrevenzione through XPO, with a free-length
 * description, a reserved flag, a risk class and a category kept as an integer.
 */
using System;
using DevExpress.Xpo;
using MasterShock.MSCommon;

namespace MasterShock.MSDb.DbModello
{
    [Persistent("tblPrevenzione")]
    public class tblPrevenzione : XPLiteObject
    {
        [Key(true)]
        [Persistent("Oid")]
        public Int32 ID = 0;

        [Persistent("tblPrevenzione_csDesc"), Size(SizeAttribute.Unlimited)]
        public string m_csDescr = null;
        [Persistent("tblPrevenzione_bRiservato")]
        public Boolean m_bRiservato = false;
        [Persistent("tblPrevenzione_nClasseRischio")]
        public Int32 m_nClasseRischio = 3;

        /// <summary>
        /// These values are stored as plain integers in m_nCategoria, not as the enum type.
        /// </summary>
        public enum cTypeCateg
        {
            DPI=0, 
            Formazione=1, 
            VisiteMediche=2,
            MisTecnOrganizz=3
        }
        [Persistent("tblPrevenzione_nCategoria")]
        public Int32 m_nCategoria = (Int32)cTypeCateg.MisTecnOrganizz;

        public tblPrevenzione() : base() { }
        public tblPrevenzione(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
