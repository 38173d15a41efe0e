// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
namespace EvnoTix.Genel_Formlar.Ayar_Araclari
{
    internal static class Genel_Degiskenler
    {
        internal const string Hata_Baslik = nameof(Hata_Baslik);
    }
}
