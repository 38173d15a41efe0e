// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
namespace EvnoTix.Genel_Formlar.Recete_Araclari
{
    internal static class Ogretici_Diyalog_Kutu
    {
        internal const string sistemHatasi = nameof(sistemHatasi);
    }
}
