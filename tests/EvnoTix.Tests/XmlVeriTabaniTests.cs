using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using App.Resources;
using EvnoTix.HMI_Kontrol;
using Xunit;

namespace EvnoTix.Tests
{
    /// <summary>
    /// The project file (one XML file a connection) under the placeholder names of the hidden
    /// holders: tables TagList, VeriGrubu and the settings group GetString531, each table's first
    /// child the column area whose field nodes name the columns and whose first field holds the
    /// row-ID counter (XML_VeriTabani.Satir_ID_Artir) and is marked as the ID column.
    /// </summary>
    [Collection("Baglanti")]
    public class XmlVeriTabaniTests : IDisposable
    {
        private readonly HMI_Connect baglanti;
        private readonly string klasor = Path.Combine(Path.GetTempPath(), "EvnoTix_" + Guid.NewGuid().ToString("N"));

        public XmlVeriTabaniTests(BaglantiOrtami ortam)
        {
            baglanti = ortam.Baglanti;
            Directory.CreateDirectory(klasor);
        }

        public void Dispose()
        {
            Directory.Delete(klasor, true);
        }

        private static readonly string Aciklama = StringTable.GetString554();
        private static readonly string Ayarlar = StringTable.GetString531();

        // The store reads the counter by position (the first attribute of the first field), so
        // the counter attribute's own name is never read.
        private static string Tablo(string ad, string idSutunu, string[] sutunlar, string satirlar)
        {
            string alanlar = "<" + DeğerlerSabitleri.ALANADI + " sayac=\"0\" " + DeğerlerSabitleri.SUTUNADI + "=\"" + idSutunu + "\" "
                + DeğerlerSabitleri.SATIRID + "=\"" + DeğerlerSabitleri.SATIRIDSABIT + "\" />";
            foreach (string sutun in sutunlar)
                alanlar += "<" + DeğerlerSabitleri.ALANADI + " " + DeğerlerSabitleri.SUTUNADI + "=\"" + sutun + "\" />";
            return "<" + ad + "><" + DeğerlerSabitleri.SUTUNLARALANASI + ">" + alanlar + "</" + DeğerlerSabitleri.SUTUNLARALANASI + ">"
                + satirlar + "</" + ad + ">";
        }

        private static string Satir(params string[] adDeger)
        {
            string satir = "<" + DeğerlerSabitleri.SATIRLARALANASI;
            for (int i = 0; i < adDeger.Length; i += 2) satir += " " + adDeger[i] + "=\"" + adDeger[i + 1] + "\"";
            return satir + " />";
        }

        /// <summary>
        /// Creates the project file as HMI_Connect does in the designer (File.Create, then
        /// Tools.TxtDosyaYaz, which only writes to a file that exists), one line, with the tables
        /// HMI_Connect reads.
        /// </summary>
        private string ProjeDosyasi(string tagSatirlari, string grupSatirlari)
        {
            string icerik = "<Proje>"
                + Tablo("TagList", "tagID", new[] { Aciklama, "enable", "veriAlani_Tipi", "veriGrubu_ID", "tagAddress" }, tagSatirlari)
                + Tablo("VeriGrubu", "vgID", new[] { "Tag_VeriAlani_Tip", "Tag_VeriAlani_No", Aciklama }, grupSatirlari)
                + "<" + Ayarlar + "><Son_Secili_Dil>1</Son_Secili_Dil><Login_Zamani>120</Login_Zamani></" + Ayarlar + ">"
                + "</Proje>";
            string dosya = Path.Combine(klasor, "TagList");
            File.Create(dosya).Close();
            Assert.True(Tools.TxtDosyaYaz(nameof(XmlVeriTabaniTests), dosya, icerik, false));
            return dosya;
        }

        [Fact]
        public void Yazilan_tag_satiri_ayni_okunur_ve_ayar_yazilinca_dosya_okunmaya_devam_eder()
        {
            string dosya = ProjeDosyasi("", "");
            XML_VeriTabani vt = new XML_VeriTabani { xml_VeriTabani_DosyaYolu = dosya };
            string adres = Tools.Veri_To_TagGoruntusu(VeriAlani_Tipi.DataBlock, Veri_Tipi.VT_int, "Int", 5, 2, 0, "");

            // As Tag_Ekle adds a tag: the columns by name, the ID from the table's counter.
            ArrayList sutunlar = new ArrayList { Aciklama, "enable", "veriAlani_Tipi", "veriGrubu_ID", "tagAddress" };
            ArrayList degerler = new ArrayList { "Motor <hız> & \"akım\"", "True", "1", "5", adres };
            Assert.True(vt.xml_SatirEkle(sutunlar, degerler, "TagList", true));

            object[] beklenen = { "1", "Motor <hız> & \"akım\"", "True", "1", "5", adres };
            DataTable tablo = vt.xml_SatirGetir("TagList");
            Assert.Equal(new[] { "tagID", Aciklama, "enable", "veriAlani_Tipi", "veriGrubu_ID", "tagAddress" },
                tablo.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(beklenen, Assert.Single(tablo.Rows.Cast<DataRow>()).ItemArray);
            Assert.Equal(1, vt.EklenenSonSatir_ID("TagList"));

            // A second write after the read: the setting HMI_Connect.Login_Zamani writes.
            Assert.True(Tools.prgCnfgAyarDegistir(dosya, Ayarlar, "Login_Zamani", "300"));
            Assert.Equal("300", Tools.prgCnfgAyarAl(Ayarlar, "Login_Zamani", dosya));
            Assert.Equal(beklenen, Assert.Single(vt.xml_SatirGetir("TagList").Rows.Cast<DataRow>()).ItemArray);

            // A second row through the store keeps one declaration, so the file still reads.
            Assert.True(vt.xml_SatirEkle(sutunlar, degerler, "TagList", true));
            Assert.Equal(2, vt.xml_SatirGetir("TagList").Rows.Count);
        }

        [Fact]
        public void HMI_Connect_dosyadan_S7_taglarini_ve_veri_gruplarini_yukler()
        {
            string dbAdres = Tools.Veri_To_TagGoruntusu(VeriAlani_Tipi.DataBlock, Veri_Tipi.VT_Real, "Real", 5, 4, 0, "");
            string mAdres = Tools.Veri_To_TagGoruntusu(VeriAlani_Tipi.Markers_Flags, Veri_Tipi.VT_Bool, "Bool", 10, 0, 2, "");
            string dosya = ProjeDosyasi(
                Satir("tagID", "3", Aciklama, "Sıcaklık", "enable", "True", "veriAlani_Tipi", "1", "veriGrubu_ID", "5", "tagAddress", dbAdres)
                + Satir("tagID", "4", Aciklama, "Lamba", "enable", "False", "veriAlani_Tipi", "2", "veriGrubu_ID", "6", "tagAddress", mAdres),
                Satir("vgID", "5", "Tag_VeriAlani_Tip", "1", "Tag_VeriAlani_No", "5", Aciklama, "Fırın"));

            baglanti.Haberlesme_Tipi = HaberlesmeTipi.Siemens_S7;
            baglanti.xml_VT.xml_VeriTabani_DosyaYolu = dosya;
            baglanti.TagListi_Dosyadan_Yukle();

            // An S7 connection keeps the data-block tags only.
            PLCTag tag = Assert.Single(baglanti.PLCTagList);
            Assert.Equal(3, tag.tagID);
            Assert.Equal("Sıcaklık", tag.Aciklama);
            Assert.True(tag.enable);
            Assert.Equal(VeriAlani_Tipi.DataBlock, tag.veriAlani_Tipi);
            Assert.Equal(5, tag.veriGrubu_ID);
            Assert.Equal(dbAdres, tag.tagAddress);
            Assert.Same(baglanti, tag.Connect);
            Assert.Equal(Veri_Tipi.VT_Real, tag.Adres_To_Veri_Tipi());

            baglanti.VeriGrubu_List_i_Dosyadan_Yukle();
            Assert.Contains(baglanti.VeriGrubu_List, g => g.vgID == 5 && g.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock
                && g.Tag_VeriAlani_No == 5 && g.Aciklama == "Fırın");

            // A project file with no data-group table loads no groups and is left as it was.
            Assert.True(Tools.TxtDosyaYaz(nameof(XmlVeriTabaniTests), dosya, DeğerlerSabitleri.XML_ISARETI + "<Proje>" + Tablo("TagList", "tagID", new[] { "tagAddress" }, "") + "</Proje>", false));
            string gruplarsiz = File.ReadAllText(dosya);
            baglanti.VeriGrubu_List_i_Dosyadan_Yukle();
            Assert.Empty(baglanti.VeriGrubu_List);
            Assert.Equal(gruplarsiz, File.ReadAllText(dosya));
        }
    }
}
