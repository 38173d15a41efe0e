// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
namespace EvnoTix.HMI_Kontrol
{
    internal static class Language_Items_Class
    {
        internal static string _BitTagUyari_Mesaj() => nameof(_BitTagUyari_Mesaj);
        internal static string _ComboBoxTagTipiUyari() => nameof(_ComboBoxTagTipiUyari);
        internal static string _LanguageList_Uyari_Tanimlanmadi() => nameof(_LanguageList_Uyari_Tanimlanmadi);
        internal static string _MekikAdres() => nameof(_MekikAdres);
        internal static string _PropertyGrid_ItemsValue() => nameof(_PropertyGrid_ItemsValue);
        internal static string _Secili_Tag_Bulunamadi() => nameof(_Secili_Tag_Bulunamadi);
        internal static string _Uyari() => nameof(_Uyari);
        internal static string _gostergeMetinleri_Tanimlanmadi() => nameof(_gostergeMetinleri_Tanimlanmadi);
    }
}
