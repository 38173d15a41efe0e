// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
namespace EvnoTix.Genel_Formlar.Secim_Araclari
{
    internal static class RM
    {
        internal const string secmelisinizUyari = nameof(secmelisinizUyari);
        internal const string tum = nameof(tum);
        internal const string uyari_b = nameof(uyari_b);
    }
}
