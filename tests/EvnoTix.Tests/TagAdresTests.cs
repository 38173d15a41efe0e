using App.Resources;
using EvnoTix.HMI_Kontrol;
using Xunit;

namespace EvnoTix.Tests
{
    /// <summary>
    /// Tag addresses as the tag editor writes them (Tools.Veri_To_TagGoruntusu) and as a PLCTag
    /// reads them back (PLCTag.AdresCozumle, Tools.AdresCozumle(adres, connect)). The type
    /// separator is the hidden text GetString70, here its placeholder.
    /// </summary>
    [Collection("Baglanti")]
    public class TagAdresTests
    {
        private readonly HMI_Connect baglanti;

        public TagAdresTests(BaglantiOrtami ortam)
        {
            baglanti = ortam.Baglanti;
        }

        private CozumlenmisAdres Oku(string adres)
        {
            return new PLCTag { Connect = baglanti, tagAddress = adres }.AdresCozumle();
        }

        // S7 notation: DB<n>.DBX<byte>.<bit>, DBB/DBW/DBD <byte>; a string keeps its length after
        // the start byte. Markers: M<byte>.<bit>, MB/MW/MD <byte>.
        [Theory]
        [InlineData(VeriAlani_Tipi.DataBlock, Veri_Tipi.VT_Bool, "Bool", 5, 8, 3, "DB5.DBX8.3", 8, 3, 0)]
        [InlineData(VeriAlani_Tipi.DataBlock, Veri_Tipi.VT_Byte, "Byte", 5, 8, 0, "DB5.DBB8", 8, 0, 0)]
        [InlineData(VeriAlani_Tipi.DataBlock, Veri_Tipi.VT_int, "Int", 7, 10, 0, "DB7.DBW10", 10, 0, 0)]
        [InlineData(VeriAlani_Tipi.DataBlock, Veri_Tipi.VT_Real, "Real", 7, 12, 0, "DB7.DBD12", 12, 0, 0)]
        [InlineData(VeriAlani_Tipi.DataBlock, Veri_Tipi.VT_String, "String", 9, 20, 16, "DB9.DBB20.16", 20, 0, 16)]
        [InlineData(VeriAlani_Tipi.Markers_Flags, Veri_Tipi.VT_Bool, "Bool", 10, 0, 2, "M10.2", -1, 2, 0)]
        [InlineData(VeriAlani_Tipi.Markers_Flags, Veri_Tipi.VT_Word, "Word", 20, 0, 0, "MW20", 0, 0, 0)]
        public void S7_adresi_yazildigi_gibi_okunur(VeriAlani_Tipi alan, Veri_Tipi tip, string tipYazi, int no, int baslangic, int bit,
            string s7Adres, int okunanBaslangic, int okunanBit, int uzunluk)
        {
            baglanti.Haberlesme_Tipi = HaberlesmeTipi.Siemens_S7;
            string adres = Tools.Veri_To_TagGoruntusu(alan, tip, tipYazi, no, baslangic, bit, "");
            Assert.Equal(s7Adres + StringTable.GetString70() + tipYazi, adres);

            CozumlenmisAdres cA = Oku(adres);
            Assert.Equal(alan, cA.veriAlani_Tipi);
            Assert.Equal(tip, cA.VeriTipi);
            Assert.Equal(no, cA.VeriAlani_No);
            Assert.Equal(okunanBaslangic, cA.Baslangic);
            Assert.Equal(okunanBit, cA.BitNo);
            Assert.Equal(uzunluk, cA.StringUzunluk);
        }

        [Fact]
        public void Modbus_adresi_tipini_numarasini_ve_uzunlugunu_verir()
        {
            // "FB" is the holding-register prefix of the Delta and Fatek tables in
            // Modbus_Tools.PrefixToArea; the prefixes the editor offers are hidden texts.
            baglanti.Haberlesme_Tipi = HaberlesmeTipi.Modbus_TCP;
            baglanti.modbus_PLC_Tipi = Modbus_PLCTipi.Delta;

            CozumlenmisAdres metin = Oku(Tools.Veri_To_TagGoruntusu(VeriAlani_Tipi.Modbus_TCP_Data, Veri_Tipi.VT_String, "String", 101, 0, 10, "FB"));
            Assert.Equal("FB101.10", metin.Sadece_Adres);
            Assert.Equal(VeriAlani_Tipi.Modbus_TCP_Data, metin.veriAlani_Tipi);
            Assert.Equal("FB", metin.modbus_Prefix);
            Assert.Equal(101, metin.VeriAlani_No);
            Assert.Equal(10, metin.StringUzunluk);
            Assert.Equal(ModbusArea.HoldingRegister, Modbus_Tools.PrefixToArea(metin.modbus_Prefix, baglanti));

            CozumlenmisAdres kelime = Oku(Tools.Veri_To_TagGoruntusu(VeriAlani_Tipi.Modbus_TCP_Data, Veri_Tipi.VT_Dint, "Dint", 205, 0, 0, "FB"));
            Assert.Equal("FB205", kelime.Sadece_Adres);
            Assert.Equal(Veri_Tipi.VT_Dint, kelime.VeriTipi);
            Assert.Equal(205, kelime.VeriAlani_No);
            Assert.Equal(0, kelime.StringUzunluk);
        }

        [Fact]
        public void Okunamayan_adres_null_verir()
        {
            baglanti.Haberlesme_Tipi = HaberlesmeTipi.Siemens_S7;
            string ayirac = StringTable.GetString70();

            Assert.Null(Tools.AdresCozumle(null, baglanti));
            Assert.Null(Oku("DB5.DBW2"));                  // no type
            Assert.Null(Oku(ayirac + "Int"));               // no area
            Assert.Null(Oku("DB.DBW2" + ayirac + "Int"));   // a part with no number
            Assert.Null(Oku("DB5.DBWx" + ayirac + "Int"));
            // An area the writer does not know gives no address at all.
            Assert.Equal("", Tools.Veri_To_TagGoruntusu((VeriAlani_Tipi)0, Veri_Tipi.VT_int, "Int", 5, 2, 0, ""));
        }
    }
}
