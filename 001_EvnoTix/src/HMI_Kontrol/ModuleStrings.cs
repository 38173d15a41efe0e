// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
namespace EvnoTix.HMI_Kontrol
{
    internal static class ModuleStrings
    {
        internal const string strBakalim_jmjt = nameof(strBakalim_jmjt);
        internal const string strDikkat_ilradf = nameof(strDikkat_ilradf);
        internal const string strDinamikOzellik_ldokcj = nameof(strDinamikOzellik_ldokcj);
        internal const string str_Kaydet_DinamikAyarlar_szvb = nameof(str_Kaydet_DinamikAyarlar_szvb);
        internal const string str_Kaydet_dinamik_konum_ayarlari_rypm = nameof(str_Kaydet_dinamik_konum_ayarlari_rypm);
        internal const string str_alarmev = nameof(str_alarmev);
    }
}
