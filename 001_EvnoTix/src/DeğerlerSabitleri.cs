// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
// BOSTANIM names the empty text and is empty; SISTEMSTRING and XML_version1_0_utf_8 state
// their values outright (the type System.String, the XML declaration of version 1.0 in utf-8).
// XML_ISARETI is the declaration that its one caller (XML_VeriTabani.txtDosyaYaz) adds when the
// text lacks it, so it refers to XML_version1_0_utf_8.
// XML_VeriTabani compares ALANADI, SATIRIDSABIT and SUTUNLARALANASI with names it has lower-cased,
// so these read as their own name in lower case.
namespace EvnoTix
{
    internal static class DeğerlerSabitleri
    {
        internal static readonly string ALANADI = nameof(ALANADI).ToLowerInvariant();
        internal const string BAŞLANGIÇDEĞERİ = nameof(BAŞLANGIÇDEĞERİ);
        internal const string BOSTANIM = "";
        internal const string BOSTLK = nameof(BOSTLK);
        internal const string ENTER = nameof(ENTER);
        internal const string SATIRID = nameof(SATIRID);
        internal static readonly string SATIRIDSABIT = nameof(SATIRIDSABIT).ToLowerInvariant();
        internal const string SATIRLARALANASI = nameof(SATIRLARALANASI);
        internal const string SISTEMSTRING = "System.String";
        internal const string SUTUNADI = nameof(SUTUNADI);
        internal static readonly string SUTUNLARALANASI = nameof(SUTUNLARALANASI).ToLowerInvariant();
        internal const string XML_DosyaYazmaKomutu = nameof(XML_DosyaYazmaKomutu);
        internal const string XML_ISARETI = XML_version1_0_utf_8;
        internal const string XML_version1_0_utf_8 = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
        internal const string YAZIBOYUT = nameof(YAZIBOYUT);
    }
}
