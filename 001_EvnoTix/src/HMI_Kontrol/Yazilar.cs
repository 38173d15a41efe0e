// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// This class mixes constants and methods. A constant may be an attribute argument or a case
    /// label, but a method call may not, so turning one kind into the other breaks callers that use
    /// it that way.
    /// </summary>
    internal static class Yazilar
    {
        /// <summary>
        /// Constant values are copied into each calling method when it compiles, so a changed value
        /// reaches callers only after they are rebuilt.
        /// </summary>
        internal const string Aktif_Connect_Nesnesi = nameof(Aktif_Connect_Nesnesi);
        internal const string Baglantilar = nameof(Baglantilar);
        internal const string Baglantilar_Connect_Belirle = nameof(Baglantilar_Connect_Belirle);
        internal const string Baglantilar_Connect_Sec = nameof(Baglantilar_Connect_Sec);
        /// <summary>
        /// This returns a compile-time constant, so every call gives an equal string and costs only
        /// the call.
        /// </summary>
        internal static string Connect_Hatali_Uyari() => nameof(Connect_Hatali_Uyari);
        internal const string Diger_Nesne_Ayarlari = nameof(Diger_Nesne_Ayarlari);
        /// <summary>
        /// The Diger_Ozellikler_2_ and Diger_Ozellikler_ prefixes are kept whole in the values, so
        /// these four texts all differ.
        /// </summary>
        internal static string Diger_Ozellikler_2_Connect_Form_Adi() => nameof(Diger_Ozellikler_2_Connect_Form_Adi);
        internal static string Diger_Ozellikler_2_Connect_Name_Adi() => nameof(Diger_Ozellikler_2_Connect_Name_Adi);
        internal static string Diger_Ozellikler_2_MasterPage_In_Connect_Adi() => nameof(Diger_Ozellikler_2_MasterPage_In_Connect_Adi);
        internal static string Diger_Ozellikler_Baglanti_ID_Adi() => nameof(Diger_Ozellikler_Baglanti_ID_Adi);
        internal const string Dikkat = nameof(Dikkat);
        internal const string Dinamik_Ozellik = nameof(Dinamik_Ozellik);
        internal const string HMI_Image_Listesi_Nesnesi = nameof(HMI_Image_Listesi_Nesnesi);
        /// <summary>
        /// Hata_MasterPage_Acin and Hata_Taglist_MasterPage_Acin are separate texts; one will not
        /// match the other in a comparison.
        /// </summary>
        internal const string Hata_MasterPage_Acin = nameof(Hata_MasterPage_Acin);
        internal const string Hata_Taglist_MasterPage_Acin = nameof(Hata_Taglist_MasterPage_Acin);
        /// <summary>
        /// Each Kontrol_ group has separate _Adi, _Baslik_Adi and _Yazi members, and all of them
        /// return string. Using the wrong member of a group therefore still compiles and only shows
        /// a different text.
        /// </summary>
        internal static string Kontrol_BackgroundColor_Adi() => nameof(Kontrol_BackgroundColor_Adi);
        internal static string Kontrol_BackgroundColor_Baslik_Adi() => nameof(Kontrol_BackgroundColor_Baslik_Adi);
        internal static string Kontrol_BackgroundColor_Yazi() => nameof(Kontrol_BackgroundColor_Yazi);
        internal static string Kontrol_BorderColor_Adi() => nameof(Kontrol_BorderColor_Adi);
        internal static string Kontrol_BorderColor_Baslik_Adi() => nameof(Kontrol_BorderColor_Baslik_Adi);
        internal static string Kontrol_BorderColor_Yazi() => nameof(Kontrol_BorderColor_Yazi);
        internal static string Kontrol_BorderSize_Adi() => nameof(Kontrol_BorderSize_Adi);
        internal static string Kontrol_BorderSize_Baslik_Adi() => nameof(Kontrol_BorderSize_Baslik_Adi);
        internal static string Kontrol_ConnectSec_Adi() => nameof(Kontrol_ConnectSec_Adi);
        internal static string Kontrol_ConnectSec_Yazi() => nameof(Kontrol_ConnectSec_Yazi);
        /// <summary>
        /// Kontrol_Connect_Ayrac returns the 21-character text "Kontrol_Connect_Ayrac", so code
        /// that splits or joins with it uses all 21 characters.
        /// </summary>
        internal static string Kontrol_Connect_Ayrac() => nameof(Kontrol_Connect_Ayrac);
        internal static string Kontrol_Connect_Baslik_Adi() => nameof(Kontrol_Connect_Baslik_Adi);
        /// <summary>
        /// This is never empty, so a check for missing text passes for it, as it does for every
        /// member here.
        /// </summary>
        internal static string Kontrol_Connect_Secilmedi_Yazi() => nameof(Kontrol_Connect_Secilmedi_Yazi);
        internal static string Kontrol_DKomut() => nameof(Kontrol_DKomut);
        internal static string Kontrol_Diger_Ozellikler_Adi() => nameof(Kontrol_Diger_Ozellikler_Adi);
        internal static string Kontrol_Diger_Ozellikler_Yazi() => nameof(Kontrol_Diger_Ozellikler_Yazi);
        internal static string Kontrol_ForeColor_Adi() => nameof(Kontrol_ForeColor_Adi);
        /// <summary>
        /// Kontrol_IOList_Sekillendirme_Adi, Kontrol_IOList_Sekillendirme_Yazi and
        /// Kontrol_IOListesi_adi all return different texts; note the lower-case adi in the last
        /// one.
        /// </summary>
        internal static string Kontrol_IOList_Sekillendirme_Adi() => nameof(Kontrol_IOList_Sekillendirme_Adi);
        internal static string Kontrol_IOList_Sekillendirme_Yazi() => nameof(Kontrol_IOList_Sekillendirme_Yazi);
        internal static string Kontrol_IOListesi_adi() => nameof(Kontrol_IOListesi_adi);
        internal static string Kontrol_Kategori_Connect_Baslik_Adi() => nameof(Kontrol_Kategori_Connect_Baslik_Adi);
        internal static string Kontrol_Kategori_IOList_Baslik_Adi() => nameof(Kontrol_Kategori_IOList_Baslik_Adi);
        internal static string Kontrol_Kategori_Kenarlik_Baslik_Adi() => nameof(Kontrol_Kategori_Kenarlik_Baslik_Adi);
        internal static string Kontrol_Kategori_Renk_Baslik_Adi() => nameof(Kontrol_Kategori_Renk_Baslik_Adi);
        internal static string Kontrol_Kategori_Stil_Baslik_Adi() => nameof(Kontrol_Kategori_Stil_Baslik_Adi);
        internal static string Kontrol_Kaydetme_Yardimci() => nameof(Kontrol_Kaydetme_Yardimci);
        internal static string Kontrol_Kontrol_Zamani() => nameof(Kontrol_Kontrol_Zamani);
        internal static string Kontrol_Kontrol_Zamani_Baslik_Adi() => nameof(Kontrol_Kontrol_Zamani_Baslik_Adi);
        internal static string Kontrol_Sekillendirme_Baslik_Adi() => nameof(Kontrol_Sekillendirme_Baslik_Adi);
        internal static string Kontrol_Stil_Adi() => nameof(Kontrol_Stil_Adi);
        internal static string Kontrol_Stil_Baslik_Adi() => nameof(Kontrol_Stil_Baslik_Adi);
        internal static string Kontrol_Stil_Yazi() => nameof(Kontrol_Stil_Yazi);
        internal static string Kontrol_TagID_Adi() => nameof(Kontrol_TagID_Adi);
        internal static string Kontrol_Visible_ve_Enable_Adi() => nameof(Kontrol_Visible_ve_Enable_Adi);
        internal static string Kontrol_Yonetim_Sekillendirme_Baslik() => nameof(Kontrol_Yonetim_Sekillendirme_Baslik);
        internal static string MasterPage_Form_Adi() => nameof(MasterPage_Form_Adi);
        /// <summary>
        /// From here the members are constants again, so any of them can serve as a category or
        /// description attribute argument, which the methods above cannot.
        /// </summary>
        internal const string Nesne_Dinamik_Ozellikler = nameof(Nesne_Dinamik_Ozellikler);
        internal const string Nesne_Gorunum_ve_KalinlikRenk = nameof(Nesne_Gorunum_ve_KalinlikRenk);
        internal const string Nesne_Kalinlik_BorderSize = nameof(Nesne_Kalinlik_BorderSize);
        internal const string Nesne_Kategorileri = nameof(Nesne_Kategorileri);
        internal const string Nesne_Renk_BackColor = nameof(Nesne_Renk_BackColor);
        internal const string Nesne_Renk_BackColor_Aciklama = nameof(Nesne_Renk_BackColor_Aciklama);
        internal const string Nesne_Renk_BorderColor = nameof(Nesne_Renk_BorderColor);
        internal const string Nesne_Renk_BorderColor_Aciklama = nameof(Nesne_Renk_BorderColor_Aciklama);
        internal const string Nesne_Tag_Ayarlari = nameof(Nesne_Tag_Ayarlari);
        /// <summary>
        /// The value keeps the identifier's spelling letter for letter.
        /// </summary>
        internal const string Nesneyi_Kontrol_Hata_Cerivesine_Alin = nameof(Nesneyi_Kontrol_Hata_Cerivesine_Alin);
        /// <summary>
        /// This holds the same text as NesneDillerinden.Olay_Yonetimi(), so the two holders cannot
        /// be told apart by value.
        /// </summary>
        internal const string Olay_Yonetimi = nameof(Olay_Yonetimi);
        /// <summary>
        /// The whole long identifier, trailing letters included, is the returned text.
        /// </summary>
        internal static string Opmessagebox_show_pplease_open_the_designer_of_a_slave_page_before_editingadafadfa() => nameof(Opmessagebox_show_pplease_open_the_designer_of_a_slave_page_before_editingadafadfa);
        /// <summary>
        /// This is equal by value to NesneDillerinden.Ozellikler().
        /// </summary>
        internal const string Ozellikler = nameof(Ozellikler);
        internal static string Property_Bulunamadi() => nameof(Property_Bulunamadi);
        /// <summary>
        /// UyariFormu_MesajBaslik is a method, so it cannot be used where a constant is required.
        /// </summary>
        internal static string UyariFormu_MesajBaslik() => nameof(UyariFormu_MesajBaslik);
    }
}
