// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Values such as Özellik_Bulunamadı carry the identifier's non-ASCII letters exactly as the
    /// source spells them. Saving this file in an encoding that alters those letters would change
    /// both the names and the texts, and would break callers that reference them.
    /// </summary>
    internal static class SolraRoLocalizedString
    {
        internal const string Arka_Plan_Rengi = nameof(Arka_Plan_Rengi);
        internal const string Arka_Plan_Rengi_Seçin = nameof(Arka_Plan_Rengi_Seçin);
        internal const string Arkaplan_Rengi_Görünüm_Ayarý = nameof(Arkaplan_Rengi_Görünüm_Ayarý);
        internal const string Bağlanılan_Connect = nameof(Bağlanılan_Connect);
        internal const string Border_Çizgileri_Ayarý = nameof(Border_Çizgileri_Ayarý);
        internal const string Boyut_Modu = nameof(Boyut_Modu);
        internal const string Connect_Da_Object_Sec = nameof(Connect_Da_Object_Sec);
        internal const string Connect_OFF = nameof(Connect_OFF);
        internal const string Connect_ON = nameof(Connect_ON);
        internal const string Connect_Seçebilmek_Ýçin = nameof(Connect_Seçebilmek_Ýçin);
        internal const string Filtreleme_Nesnesi_Bulunamadı = nameof(Filtreleme_Nesnesi_Bulunamadı);
        internal const string Görsellik_Panel = nameof(Görsellik_Panel);
        internal const string Görünümleri_Flash_Ediyor = nameof(Görünümleri_Flash_Ediyor);
        internal const string Nesne_Ayarlarý = nameof(Nesne_Ayarlarý);
        internal const string Nesne_Görünüm_Ayarlarý = nameof(Nesne_Görünüm_Ayarlarý);
        /// <summary>
        /// The triple underscores are part of the identifier and therefore stay in the text.
        /// </summary>
        internal const string Panel___Picture_Box_Border_Kalýnlýðý = nameof(Panel___Picture_Box_Border_Kalýnlýðý);
        internal const string Panel___Picture_Box_Border_Rengi = nameof(Panel___Picture_Box_Border_Rengi);
        internal const string Uyarý = nameof(Uyarý);
        /// <summary>
        /// Özellik_Bulunamadı and Yazilar.Property_Bulunamadi() do not return equal strings.
        /// </summary>
        internal const string Özellik_Bulunamadı = nameof(Özellik_Bulunamadı);
    }
}
