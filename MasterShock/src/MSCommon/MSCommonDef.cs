namespace MasterShock.MSCommon
{
    public class MSCommonDef
    {
        // Tipo di compilazione della relazione: completa o del solo gruppo di lavoro
        public enum cTypeStampa
        {
            Completa,
            Scheda
        }
    }
}
