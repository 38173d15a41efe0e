// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
namespace EvnoTix.Language
{
    internal static class nikDialog
    {
        internal const string Table_not_found_error = nameof(Table_not_found_error);
        internal const string bolumIsmi = nameof(bolumIsmi);
        internal const string bolumIsmiMesaj = nameof(bolumIsmiMesaj);
        internal const string degerlendirenPersonel = nameof(degerlendirenPersonel);
        internal const string degerlendirenPersonelMesaj = nameof(degerlendirenPersonelMesaj);
        internal const string duzey = nameof(duzey);
        internal const string duzeyMesaj = nameof(duzeyMesaj);
        internal const string kullaniciAdi = nameof(kullaniciAdi);
        internal const string kullaniciAdiMesaj = nameof(kullaniciAdiMesaj);
        internal const string selectInFormat = nameof(selectInFormat);
        internal const string sirket = nameof(sirket);
        internal const string sirketMesaj = nameof(sirketMesaj);
        internal const string tabloOzelYardimMesaj = nameof(tabloOzelYardimMesaj);
    }
}
