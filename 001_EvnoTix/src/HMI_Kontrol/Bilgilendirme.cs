// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
// bos names the empty text and is empty.
namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Another holder of compile-time string constants only, reached as Bilgilendirme.Metinler.X.
    /// </summary>
    internal static class Bilgilendirme
    {
        internal static class Metinler
        {
            /// <summary>
            /// Each value is the exact member name, letter case included, so an ordinal comparison
            /// with AcilacakForm or any other member must match case.
            /// </summary>
            internal const string AcilacakForm = nameof(AcilacakForm);
            internal const string AcilisFormAdi_secimi_icin_Ana_form_HMI_MasterPage_acilmasi_lazim = nameof(AcilisFormAdi_secimi_icin_Ana_form_HMI_MasterPage_acilmasi_lazim);
            internal const string AcilisFormu_Ac_Okuyamadi = nameof(AcilisFormu_Ac_Okuyamadi);
            internal const string Arkaplan = nameof(Arkaplan);
            internal const string Arkaplan_Aciklama = nameof(Arkaplan_Aciklama);
            internal const string ConnectSec_Aciklama = nameof(ConnectSec_Aciklama);
            internal const string ConnectSec_Baslik = nameof(ConnectSec_Baslik);
            internal const string Connect_Bilgi = nameof(Connect_Bilgi);
            internal const string Connect_Bilgi_Uyari = nameof(Connect_Bilgi_Uyari);
            /// <summary>
            /// Connect_Form_Adi, Connect_Name, Connect_Nesne_ID and Connect_Nesnesi_MasterPage_de
            /// give the same texts as nameof on the HMI_AlarmList properties of those names.
            /// </summary>
            internal const string Connect_Form_Adi = nameof(Connect_Form_Adi);
            internal const string Connect_Name = nameof(Connect_Name);
            internal const string Connect_Nesne_ID = nameof(Connect_Nesne_ID);
            internal const string Connect_Nesnesi_MasterPage_de = nameof(Connect_Nesnesi_MasterPage_de);
            internal const string Connect_baglantisi = nameof(Connect_baglantisi);
            internal const string FormSec_Aciklama = nameof(FormSec_Aciklama);
            internal const string FormSec_Baslik = nameof(FormSec_Baslik);
            internal const string FormSec_iptal_Aciklama = nameof(FormSec_iptal_Aciklama);
            internal const string FormSec_iptal_Baslik = nameof(FormSec_iptal_Baslik);
            internal const string Kaydetme_Yardimci = nameof(Kaydetme_Yardimci);
            internal const string MasterPage = nameof(MasterPage);
            internal const string Nokta = nameof(Nokta);
            /// <summary>
            /// Its value equals what Dil.Ozellikler() returns, so a comparison between the two
            /// texts succeeds.
            /// </summary>
            internal const string Ozellikler = nameof(Ozellikler);
            /// <summary>
            /// The trailing 1 is part of the name, so this value differs from Ozellikler.
            /// </summary>
            internal const string Ozellikler1 = nameof(Ozellikler1);
            internal const string Sekil_fonk = nameof(Sekil_fonk);
            internal const string Tasarim_Yardimcisi = nameof(Tasarim_Yardimcisi);
            internal const string Uyari = nameof(Uyari);
            /// <summary>
            /// The only member here whose value is not its own name.
            /// </summary>
            internal const string bos = "";
            /// <summary>
            /// Its value is the text property_Null_error, not a null reference.
            /// </summary>
            internal const string property_Null_error = nameof(property_Null_error);
        }
    }
}
