// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
// Bos names the empty text and is empty.
namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Unlike the constant holders, every text here comes from a method, so each use is a call. The
    /// results cannot appear in attribute arguments or switch case labels, because those need
    /// compile-time constants.
    /// </summary>
    internal static class NesneDillerinden
    {
        /// <summary>
        /// Each body is a nameof expression, which is fixed at compile time, so repeated calls
        /// return equal strings with nothing cached or looked up.
        /// </summary>
        internal static string Aciklama_Resetlendi() => nameof(Aciklama_Resetlendi);
        /// <summary>
        /// BackColor, ForeColor and Form return text, not a Color or a Form; they share only a name
        /// with Windows Forms members.
        /// </summary>
        internal static string BackColor() => nameof(BackColor);
        internal static string BorderColor() => nameof(BorderColor);
        internal static string BorderSize() => nameof(BorderSize);
        /// <summary>
        /// Bos is the only member for which string.IsNullOrEmpty is true; it is false for every
        /// other member.
        /// </summary>
        internal static string Bos() => "";
        /// <summary>
        /// Connect and connect are separate members giving "Connect" and "connect". An ordinal
        /// comparison tells them apart, but an ignore-case comparison does not.
        /// </summary>
        internal static string Connect() => nameof(Connect);
        internal static string Connect_Form_Adi() => nameof(Connect_Form_Adi);
        internal static string Connect_ID() => nameof(Connect_ID);
        internal static string Connect_Master_Page() => nameof(Connect_Master_Page);
        internal static string Connect_Name() => nameof(Connect_Name);
        internal static string Connect_Sec() => nameof(Connect_Sec);
        internal static string Connect_Sec1() => nameof(Connect_Sec1);
        internal static string Connect_SecDes() => nameof(Connect_SecDes);
        internal static string Connect_velatar() => nameof(Connect_velatar);
        internal static string CustomFormat() => nameof(CustomFormat);
        internal static string DigerOzellikler() => nameof(DigerOzellikler);
        internal static string DigerOzelliklerDes() => nameof(DigerOzelliklerDes);
        internal static string Diger_Kategori() => nameof(Diger_Kategori);
        internal static string DinamikOzelikler() => nameof(DinamikOzelikler);
        internal static string DinamikOzeliklerDes() => nameof(DinamikOzeliklerDes);
        internal static string DinamikOzellik() => nameof(DinamikOzellik);
        internal static string Dinamik_Kategori() => nameof(Dinamik_Kategori);
        internal static string Etiket_Yukleniyor() => nameof(Etiket_Yukleniyor);
        internal static string ForeColor() => nameof(ForeColor);
        internal static string Form() => nameof(Form);
        /// <summary>
        /// Each member ending in Des gives its own text, distinct from its partner: Format gives
        /// "Format" and FormatDes gives "FormatDes".
        /// </summary>
        internal static string Format() => nameof(Format);
        internal static string FormatDes() => nameof(FormatDes);
        internal static string Gorunum() => nameof(Gorunum);
        internal static string HMI_dilinden() => nameof(HMI_dilinden);
        internal static string Kaydetme_Yardimci() => nameof(Kaydetme_Yardimci);
        internal static string MasterPage_Kapali() => nameof(MasterPage_Kapali);
        /// <summary>
        /// OlayYonetimi and Olay_Yonetimi give texts that differ by one underscore. Olay_Yonetimi
        /// also equals Yazilar.Olay_Yonetimi, so comparing texts cannot tell the two holders apart.
        /// </summary>
        internal static string OlayYonetimi() => nameof(OlayYonetimi);
        internal static string Olay_Yonetimi() => nameof(Olay_Yonetimi);
        internal static string Olay_YonetimiDes() => nameof(Olay_YonetimiDes);
        /// <summary>
        /// This returns the same text as the constant Yazilar.Ozellikler in the same namespace.
        /// </summary>
        internal static string Ozellikler() => nameof(Ozellikler);
        internal static string TagID() => nameof(TagID);
        internal static string TagIDDuzenle() => nameof(TagIDDuzenle);
        internal static string TagListGoruntule() => nameof(TagListGoruntule);
        internal static string Tagadresi() => nameof(Tagadresi);
        internal static string Veri_iletisim() => nameof(Veri_iletisim);
        internal static string Veri_iletisimDes() => nameof(Veri_iletisimDes);
        internal static string connect() => nameof(connect);
        internal static string dinamikKonum() => nameof(dinamikKonum);
        internal static string dinamik_Visibility_Enable() => nameof(dinamik_Visibility_Enable);
        internal static string hmi_ana_master_page_name() => nameof(hmi_ana_master_page_name);
        internal static string hmi_once_connect_at() => nameof(hmi_once_connect_at);
        internal static string hmi_uyari() => nameof(hmi_uyari);
        internal static string tag_ve_Veri_iletisim() => nameof(tag_ve_Veri_iletisim);
    }
}
