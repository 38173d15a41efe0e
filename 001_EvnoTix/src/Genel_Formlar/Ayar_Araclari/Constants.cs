// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
namespace EvnoTix.Genel_Formlar.Ayar_Araclari
{
    internal static class Constants
    {
        internal static string dlz() => nameof(dlz);
        internal static string dxk() => nameof(dxk);
        internal static string emr() => nameof(emr);
        internal static string emx() => nameof(emx);
        internal static string emz() => nameof(emz);
        internal static string fvc() => nameof(fvc);
        internal static string gbv() => nameof(gbv);
        internal static string gbw() => nameof(gbw);
        internal static string gbx() => nameof(gbx);
        internal static string gby() => nameof(gby);
        internal static string gbz() => nameof(gbz);
        internal static string gca() => nameof(gca);
        internal static string gcb() => nameof(gcb);
        internal static string gcc() => nameof(gcc);
        internal static string gcd() => nameof(gcd);
        internal static string gce() => nameof(gce);
        internal static string gcf() => nameof(gcf);
        internal static string gcg() => nameof(gcg);
        internal static string gch() => nameof(gch);
        internal static string gci() => nameof(gci);
    }
}
