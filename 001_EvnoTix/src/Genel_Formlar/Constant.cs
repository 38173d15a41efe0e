// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
// BosOlsun names the empty text and is empty.
namespace EvnoTix.Genel_Formlar
{
    internal static class Constant
    {
        internal static class String
        {
            internal const string BosOlsun = "";
            internal const string Bosluk = nameof(Bosluk);
        }
    }
}
