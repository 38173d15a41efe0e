// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
namespace EvnoTix.HMI_Kontrol
{
    internal static class Fonksiyonlar
    {
        internal const string Veri_Dizge = nameof(Veri_Dizge);
    }
}
