// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
namespace EvnoTix.Genel_Formlar.SQL_Araclari
{
    /// <summary>
    /// The class has no state, so every call gives the same result on any thread.
    /// </summary>
    internal static class Cevirici_Araclari
    {
        /// <summary>
        /// For example, dlz() returns "dlz". nameof is resolved when the code is compiled, so
        /// renaming a method also changes the string it returns.
        /// </summary>
        internal static string dlz() => nameof(dlz);
        internal static string dtt() => nameof(dtt);
        internal static string dxk() => nameof(dxk);
        internal static string ejr() => nameof(ejr);
        internal static string ewo() => nameof(ewo);
        internal static string ewp() => nameof(ewp);
        internal static string ewq() => nameof(ewq);
        internal static string ewr() => nameof(ewr);
        internal static string ews() => nameof(ews);
        internal static string ewt() => nameof(ewt);
        internal static string ewu() => nameof(ewu);
        internal static string ewv() => nameof(ewv);
        internal static string eww() => nameof(eww);
        internal static string ewx() => nameof(ewx);
        internal static string ewy() => nameof(ewy);
        internal static string ewz() => nameof(ewz);
        internal static string exa() => nameof(exa);
        internal static string exb() => nameof(exb);
        internal static string exc() => nameof(exc);
        internal static string exd() => nameof(exd);
        internal static string exe() => nameof(exe);
        internal static string exf() => nameof(exf);
        internal static string exg() => nameof(exg);
        internal static string exh() => nameof(exh);
        internal static string exi() => nameof(exi);
        internal static string exj() => nameof(exj);
        internal static string exk() => nameof(exk);
        internal static string exl() => nameof(exl);
        /// <summary>
        /// The same rule holds for every member: exm() returns "exm".
        /// </summary>
        internal static string exm() => nameof(exm);
    }
}
