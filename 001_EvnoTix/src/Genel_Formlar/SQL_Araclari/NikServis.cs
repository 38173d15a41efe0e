// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
namespace EvnoTix.Genel_Formlar.SQL_Araclari
{
    internal static class NikServis
    {
        internal const string tumEntryKodlari = nameof(tumEntryKodlari);
    }
}
