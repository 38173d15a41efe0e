// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Holds only compile-time string constants, so it keeps no state and needs no setup before
    /// use.
    /// </summary>
    internal static class AyarlarBasvurusu
    {
        /// <summary>
        /// Inside AyarlarBasvurusu the plain name Dil means this nested class, not the
        /// namespace-level Dil, so code here must qualify the other one; from outside this one is
        /// written AyarlarBasvurusu.Dil.
        /// </summary>
        internal static class Dil
        {
            /// <summary>
            /// nameof is resolved when compiling, so the value here is the text Dizayn_Modu;
            /// renaming a member changes the text every caller sees.
            /// </summary>
            internal const string Dizayn_Modu = nameof(Dizayn_Modu);
            internal const string Form_Trigger_TagSeciliDegil = nameof(Form_Trigger_TagSeciliDegil);
            internal const string Form_Yukleme_KarakterYok = nameof(Form_Yukleme_KarakterYok);
            internal const string Form_Yukleme_Veri_Ust_Panel_Form_Name = nameof(Form_Yukleme_Veri_Ust_Panel_Form_Name);
            internal const string HMI_ActionList_Kategori_Connect = nameof(HMI_ActionList_Kategori_Connect);
            internal const string HMI_ActionList_Kategori_Connect_Sec = nameof(HMI_ActionList_Kategori_Connect_Sec);
            internal const string HMI_ActionList_Kategori_Connect_Yok = nameof(HMI_ActionList_Kategori_Connect_Yok);
            internal const string HMI_ActionList_Kategori_Connect_bilgiDialog = nameof(HMI_ActionList_Kategori_Connect_bilgiDialog);
            /// <summary>
            /// The value is the whole member name, however long; nothing shortens it.
            /// </summary>
            internal const string HMI_ActionList_Kategori_Connect_bilgiDialog_SeparatorBuFormDa = nameof(HMI_ActionList_Kategori_Connect_bilgiDialog_SeparatorBuFormDa);
            internal const string HMI_ActionList_Kategori_Eylemler = nameof(HMI_ActionList_Kategori_Eylemler);
            internal const string HMI_ActionList_OlayYonetimi = nameof(HMI_ActionList_OlayYonetimi);
            internal const string HMI_ActionList_Tag_Goruntule = nameof(HMI_ActionList_Tag_Goruntule);
            internal const string HMI_ChartVerbs_Trigger_Durumu = nameof(HMI_ChartVerbs_Trigger_Durumu);
            internal const string HMI_ChartVerbs_Trigger_Tag = nameof(HMI_ChartVerbs_Trigger_Tag);
            internal const string HMI_ChartVerbs_Trigger_UzunAdim_Sonucu = nameof(HMI_ChartVerbs_Trigger_UzunAdim_Sonucu);
            internal const string Hata_Kutucuk_Pasif_WebForm = nameof(Hata_Kutucuk_Pasif_WebForm);
            internal const string Hata_NesnePropertyIstisna = nameof(Hata_NesnePropertyIstisna);
            internal const string Hata_Nesne_Basli_Connect_Bulunamadi = nameof(Hata_Nesne_Basli_Connect_Bulunamadi);
            internal const string Verbs_Connect_Sec = nameof(Verbs_Connect_Sec);
            internal const string Verbs_Trigger_Olay_Ekle_Cikart_Sira = nameof(Verbs_Trigger_Olay_Ekle_Cikart_Sira);
            /// <summary>
            /// Member names in one class are distinct, so no two of these values are equal and each
            /// can stand as its own case label in a switch.
            /// </summary>
            internal const string Verbs_Trigger_Tag_Sec = nameof(Verbs_Trigger_Tag_Sec);
        }
    }
}
