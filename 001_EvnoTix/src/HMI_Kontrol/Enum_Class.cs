// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
namespace EvnoTix.HMI_Kontrol
{
    internal static class Enum_Class
    {
        internal static string FF_D1_DG() => nameof(FF_D1_DG);
        internal static string FXDNMKLAJAJDJSJDLDSDS() => nameof(FXDNMKLAJAJDJSJDLDSDS);
        internal static string GGGfdhgkkgjhjgfji() => nameof(GGGfdhgkkgjhjgfji);
        internal static string dfdfgvfdgfdgdfg() => nameof(dfdfgvfdgfdgdfg);
        internal static string dsasadnklcsajldjsaldsjldjsljd() => nameof(dsasadnklcsajldjsaldsjldjsljd);
        internal static string fdhgkfsdgfklsjdlfksf() => nameof(fdhgkfsdgfklsjdlfksf);
        internal static string fgfsddgfdsdfgk() => nameof(fgfsddgfdsdfgk);
        internal static string fghjklkjhgdes() => nameof(fghjklkjhgdes);
        internal static string fldkjfdsjflkdjlfkdjfldk() => nameof(fldkjfdsjflkdjlfkdjfldk);
        internal static string jdsklfkdfdsdfsdds() => nameof(jdsklfkdfdsdfsdds);
    }
}
