// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
namespace EvnoTix.Language
{
    /// <summary>
    /// All members are constants named after their own texts. The class sits in EvnoTix.Language,
    /// so code in EvnoTix.HMI_Kontrol needs a using directive or the full name to reach it.
    /// </summary>
    internal static class SolraRo_StringData
    {
        /// <summary>
        /// BackColor_Text, Controller_BackColor and Controller_BackColor_Rekla are three different
        /// texts, and each _Rekla member differs from its partner without the suffix.
        /// </summary>
        internal const string BackColor_Text = nameof(BackColor_Text);
        internal const string BorderColor_Text = nameof(BorderColor_Text);
        internal const string BorderSize_Text = nameof(BorderSize_Text);
        internal const string ConnectID_Text = nameof(ConnectID_Text);
        internal const string Connect_Adi_Text = nameof(Connect_Adi_Text);
        internal const string Connect_Form_Adi_Text = nameof(Connect_Form_Adi_Text);
        internal const string Connect_MasterPageMi_Text = nameof(Connect_MasterPageMi_Text);
        internal const string Controlde_ConnectObjesiYok = nameof(Controlde_ConnectObjesiYok);
        internal const string Controller_BackColor = nameof(Controller_BackColor);
        internal const string Controller_BackColor_Rekla = nameof(Controller_BackColor_Rekla);
        internal const string Controller_BaglantiHarfBirlestirme = nameof(Controller_BaglantiHarfBirlestirme);
        internal const string Controller_BaglantiyaUygun = nameof(Controller_BaglantiyaUygun);
        internal const string Controller_BorderColor = nameof(Controller_BorderColor);
        internal const string Controller_BorderColor_Rekla = nameof(Controller_BorderColor_Rekla);
        internal const string Controller_BorderSize = nameof(Controller_BorderSize);
        internal const string Controller_BtnRenk = nameof(Controller_BtnRenk);
        internal const string Controller_ConnectSec = nameof(Controller_ConnectSec);
        internal const string Controller_Connect_Ayarlar = nameof(Controller_Connect_Ayarlar);
        internal const string Controller_Connect_Ayarlar_Rekla = nameof(Controller_Connect_Ayarlar_Rekla);
        internal const string Controller_DigerOzellikler = nameof(Controller_DigerOzellikler);
        internal const string Controller_DigerOzellikler_Rekla = nameof(Controller_DigerOzellikler_Rekla);
        internal const string Controller_DinamikKonumText = nameof(Controller_DinamikKonumText);
        /// <summary>
        /// Controller_DinamikOzellik is a prefix of Controller_DinamikOzellik_TextListesiText, so a
        /// StartsWith test for the first also matches the second; compare whole texts instead.
        /// </summary>
        internal const string Controller_DinamikOzellik = nameof(Controller_DinamikOzellik);
        internal const string Controller_DinamikOzellik_TextListesiText = nameof(Controller_DinamikOzellik_TextListesiText);
        internal const string Controller_DinamikRenklerText = nameof(Controller_DinamikRenklerText);
        internal const string Controller_Dinamik_Visible_EnableText = nameof(Controller_Dinamik_Visible_EnableText);
        internal const string Controller_ForeColor = nameof(Controller_ForeColor);
        internal const string Controller_ForeColor_Rekla = nameof(Controller_ForeColor_Rekla);
        internal const string Controller_Genel_Ayarlar = nameof(Controller_Genel_Ayarlar);
        internal const string Controller_MelvidexPanelNone = nameof(Controller_MelvidexPanelNone);
        internal const string Controller_Renk_Buruston = nameof(Controller_Renk_Buruston);
        internal const string Controller_StilAdi = nameof(Controller_StilAdi);
        internal const string Controller_TagListGoruntule = nameof(Controller_TagListGoruntule);
        internal const string Controller_TagListGoruntule_Rekla = nameof(Controller_TagListGoruntule_Rekla);
        internal const string ForeColor_Text = nameof(ForeColor_Text);
        /// <summary>
        /// Kaydetme_Yardimci_Text, Yazilar.Kontrol_Kaydetme_Yardimci() and
        /// NesneDillerinden.Kaydetme_Yardimci() give three distinct texts.
        /// </summary>
        internal const string Kaydetme_Yardimci_Text = nameof(Kaydetme_Yardimci_Text);
        internal const string Master_Page_Adi = nameof(Master_Page_Adi);
        internal const string MessageBoxTextData = nameof(MessageBoxTextData);
        /// <summary>
        /// NullTextData holds the twelve-character text "NullTextData", which is neither null nor
        /// empty, so null and empty checks treat it as present text.
        /// </summary>
        internal const string NullTextData = nameof(NullTextData);
        internal const string TagID_Text = nameof(TagID_Text);
        /// <summary>
        /// TasarimMasterPage_Acik_Degil is its own text and equals neither
        /// Yazilar.Hata_MasterPage_Acin nor Resources.Tools.MasterPage_Hata_Uyari_Mesaji.
        /// </summary>
        internal const string TasarimMasterPage_Acik_Degil = nameof(TasarimMasterPage_Acik_Degil);
        /// <summary>
        /// The Tr_ members are ordinary constants whose values keep the Tr_ prefix, so
        /// Tr_OlayYonetimi differs from NesneDillerinden.OlayYonetimi().
        /// </summary>
        internal const string Tr_DinamikOzellikler = nameof(Tr_DinamikOzellikler);
        internal const string Tr_OlayYonetimi = nameof(Tr_OlayYonetimi);
    }
}
