// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
// BosText names the empty text and is empty.
namespace HMI_Library.Properties
{
    internal static class Resources
    {
        internal static string BolmeIsareti => nameof(BolmeIsareti);
        internal static string BosText => "";
        internal static string Ekstra_Namespace_FormKapatYardimci => nameof(Ekstra_Namespace_FormKapatYardimci);
        internal static string Nesne_Dil_Yukleyici_Base_Property => nameof(Nesne_Dil_Yukleyici_Base_Property);
        internal static string Nesne_Text_Basi => nameof(Nesne_Text_Basi);
        internal static string Proje_EXE_Uzanti => nameof(Proje_EXE_Uzanti);
        internal static string Proje_XML_Uzanti => nameof(Proje_XML_Uzanti);
        internal static string TextVarsayilan => nameof(TextVarsayilan);
        internal static string YeniSatirIcinGerekliKod => nameof(YeniSatirIcinGerekliKod);
    }
}
