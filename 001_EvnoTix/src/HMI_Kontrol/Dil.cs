// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
// Get_SpesificWord_On_Language returns its key.
// _Bos names the empty text and is empty.
namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Mixes constants with parameterless methods: the methods must be called with parentheses, and
    /// only the constants can appear in attributes or case labels.
    /// </summary>
    internal static class Dil
    {
        /// <summary>
        /// Reached as Dil.SeciliDil.X; inside AyarlarBasvurusu the name Dil means that class's own
        /// nested Dil instead.
        /// </summary>
        internal static class SeciliDil
        {
            internal const string LicenseHata = nameof(LicenseHata);
            internal const string MesajListeHatasi = nameof(MesajListeHatasi);
            internal const string Message = nameof(Message);
            internal const string TagHatasi = nameof(TagHatasi);
            internal const string TagHatasi_Mesaj = nameof(TagHatasi_Mesaj);
            internal const string TagIDUygun = nameof(TagIDUygun);
            internal const string TagIDYok = nameof(TagIDYok);
            internal const string _Bos = "";
            internal const string dizi = nameof(dizi);
            /// <summary>
            /// The value is the five-letter text nulll, not a null reference and not the word null.
            /// </summary>
            internal const string nulll = nameof(nulll);
        }
        internal const string ConnectTag_Belirtilmemis = nameof(ConnectTag_Belirtilmemis);
        internal const string Connect_belirtilmemis = nameof(Connect_belirtilmemis);
        /// <summary>
        /// Returns the key unchanged, so a null key gives null and an unknown key comes back as
        /// itself rather than as an error.
        /// </summary>
        internal static string Get_SpesificWord_On_Language(string anahtar) => anahtar;
        internal const string Hata_Baslik = nameof(Hata_Baslik);
        /// <summary>
        /// nameof yields a constant, so every call returns the same string without building new
        /// text.
        /// </summary>
        internal static string ImageListDegerTipiUyumsuz() => nameof(ImageListDegerTipiUyumsuz);
        internal const string OnOff_TagBelirtilmemis = nameof(OnOff_TagBelirtilmemis);
        internal static string Ozellikler() => nameof(Ozellikler);
        internal static string TagID_Ozellik_Adi() => nameof(TagID_Ozellik_Adi);
        internal static string TagSecilmedi() => nameof(TagSecilmedi);
        internal const string Tag_Secilmelidir = nameof(Tag_Secilmelidir);
        internal const string Tag_Secimi = nameof(Tag_Secimi);
        internal const string Tag_bool_secilmelidir = nameof(Tag_bool_secilmelidir);
        internal static string Tanimsiz() => nameof(Tanimsiz);
        internal const string Uyari_Baslik = nameof(Uyari_Baslik);
        internal static string kWarning() => nameof(kWarning);
    }
}
