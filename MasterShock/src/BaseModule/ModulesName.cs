namespace MasterShock.BaseModule
{
    /// <summary>
    /// RICHIAMATO DA UNAPPLICAZIONE PER SETTARE I NOMI DI RIFERIMENTO PER LE REGOLE DI NAVIGAZIONE DEI MODULI
    /// </summary>
    public class ModulesName
    {
        /// <summary>
        /// Navigation rules look modules up by these exact strings. Changing one breaks the lookup
        /// unless the rule uses the same text.
        /// </summary>
        public const string MOD_PRJ = "FtPrjSetView";
        public const string MOD_TEST_DRAGDROG = "Test_DragDropModule";
        
        public const string MOD_COMMESSA = "FtCommessa";
        public const string MOD_DESKTOP = "FtDeskView";
        public const string MOD_CONTABILITA = "FtContabilitaView";
        public const string MOD_SAL = "FtSalView";
        public const string MOD_MAGAZZINO = "FtMagazzinoView";
    }

}
