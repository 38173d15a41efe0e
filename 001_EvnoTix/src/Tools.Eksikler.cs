using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Management;
using System.Windows.Forms;
using App.Resources;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix
{
    public partial class Tools
    {
        #region Tag adresleri

        /// <summary>
        /// Builds the address text of a tag: the area part, then GetString70 and the type text, so
        /// that AdresCozumle(adres, connect) reads it back. Data blocks give "DB5.DBD8", markers
        /// "M10.2" or "MW10", Modbus the address type then the number ("D100"). For strings and
        /// blocks Bit_Adres is the length and follows the address after a '.'.
        /// </summary>
        public static string Veri_To_TagGoruntusu(VeriAlani_Tipi Tag_VeriAlani_Tip, Veri_Tipi veriTipi, string veriTipiYazi, int Veri_No, int Baslangic, int Bit_Adres, string prefix)
        {
            bool uzunluklu = veriTipi == Veri_Tipi.VT_String || veriTipi == Veri_Tipi.VT_ByteBLK || veriTipi == Veri_Tipi.VT_WordBLK;
            string genislik;
            switch (veriTipi)
            {
                case Veri_Tipi.VT_Bool: genislik = "X"; break;
                case Veri_Tipi.VT_Byte: case Veri_Tipi.VT_Char: case Veri_Tipi.VT_Sint: case Veri_Tipi.VT_USint:
                case Veri_Tipi.VT_String: case Veri_Tipi.VT_ByteBLK: genislik = "B"; break;
                case Veri_Tipi.VT_int: case Veri_Tipi.VT_Uint: case Veri_Tipi.VT_Word: case Veri_Tipi.VT_DTL: genislik = "W"; break;
                case Veri_Tipi.VT_Time: genislik = Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock ? "W" : "D"; break;
                case Veri_Tipi.VT_Date: genislik = Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock ? "D" : "W"; break;
                default: genislik = "D"; break;
            }

            string adres;
            if (Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
                adres = "DB" + Veri_No + ".DB" + genislik + Baslangic + (veriTipi == Veri_Tipi.VT_Bool || uzunluklu ? "." + Bit_Adres : "");
            else if (Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
                adres = veriTipi == Veri_Tipi.VT_Bool ? "M" + Veri_No + "." + Bit_Adres : "M" + genislik + Veri_No;
            else if (Tag_VeriAlani_Tip == VeriAlani_Tipi.Modbus_TCP_Data)
                adres = prefix + Veri_No + (uzunluklu ? "." + Bit_Adres : "");
            else
                return "";

            return adres + StringTable.GetString70() + veriTipiYazi;
        }

        /// <summary>
        /// Reads an address written by Veri_To_TagGoruntusu: the part before GetString70 is the
        /// area, the part after it the type. On a Modbus connection the leading letters (or the
        /// Universal prefix, such as 4x) are the address type and the numbers the address and, for
        /// strings and blocks, the length (kept in BitNo as well). Otherwise "DB" parts give a data block with start byte and bit, "M"
        /// parts a marker with its bit, and ByteUzunluk is the size of the type in S7 memory. An
        /// address that cannot be read gives null.
        /// </summary>
        public static CozumlenmisAdres AdresCozumle(string Adres, HMI_Connect connect)
        {
            if (Adres == null) return null;
            int yer = Adres.IndexOf(StringTable.GetString70());
            if (yer <= 0) return null;

            CozumlenmisAdres cA = new CozumlenmisAdres();
            cA.TumAdres = Adres;
            cA.Sadece_Adres = Adres.Substring(0, yer).Trim();
            cA.Sadece_VeriTipi_Yazi = Adres.Substring(yer + StringTable.GetString70().Length).Trim();
            cA.VeriTipi = Yazi_To_VeriTipi(cA.Sadece_VeriTipi_Yazi);

            string[] alanlar = cA.Sadece_Adres.Split('.');
            int[] sayilar = new int[alanlar.Length];
            for (int i = 0; i < alanlar.Length; i++)
            {
                int basamak = alanlar[i].IndexOfAny("0123456789".ToCharArray(), i == 0 ? Modbus_Tools.AddressToPrefix(alanlar[0]).Length : 0);
                if (basamak == -1 || !int.TryParse(alanlar[i].Substring(basamak), out sayilar[i])) return null;
            }
            bool uzunluklu = cA.VeriTipi == Veri_Tipi.VT_String || cA.VeriTipi == Veri_Tipi.VT_ByteBLK || cA.VeriTipi == Veri_Tipi.VT_WordBLK;

            if (connect != null && connect.Haberlesme_Tipi == HaberlesmeTipi.Modbus_TCP)
            {
                cA.veriAlani_Tipi = VeriAlani_Tipi.Modbus_TCP_Data;
                cA.modbus_Prefix = Modbus_Tools.AddressToPrefix(cA.Sadece_Adres);
                cA.VeriAlani_No = sayilar[0];
                if (sayilar.Length >= 2) cA.BitNo = sayilar[1];
                if (uzunluklu) cA.StringUzunluk = cA.ByteUzunluk = cA.BitNo;
                return cA;
            }

            if (alanlar[0].ToLower().IndexOf("d") != -1)
            {
                cA.veriAlani_Tipi = VeriAlani_Tipi.DataBlock;
                if (sayilar.Length >= 2) cA.Baslangic = sayilar[1];
                if (sayilar.Length >= 3) cA.BitNo = sayilar[2];
            }
            else if (alanlar[0].ToLower().IndexOf("m") != -1)
            {
                cA.veriAlani_Tipi = VeriAlani_Tipi.Markers_Flags;
                if (sayilar.Length >= 2) { cA.Baslangic = -1; cA.BitNo = sayilar[1]; }
            }
            cA.VeriAlani_No = sayilar[0];

            if (uzunluklu)
            {
                cA.StringUzunluk = cA.ByteUzunluk = cA.BitNo;
                cA.BitNo = 0;
            }
            else
                cA.ByteUzunluk = S7_ByteUzunlugu(cA.VeriTipi);
            return cA;
        }

        // Bytes a value of the type takes in S7 memory, which the S7 driver reads, writes and
        // spans its data blocks by.
        private static int S7_ByteUzunlugu(Veri_Tipi veriTipi)
        {
            switch (veriTipi)
            {
                case Veri_Tipi.VT_int: case Veri_Tipi.VT_Uint: case Veri_Tipi.VT_Word: case Veri_Tipi.VT_Date: return 2;
                case Veri_Tipi.VT_Dint: case Veri_Tipi.VT_UDint: case Veri_Tipi.VT_DWord: case Veri_Tipi.VT_Real: case Veri_Tipi.VT_Time: return 4;
                case Veri_Tipi.VT_LReal: return 8;
                case Veri_Tipi.VT_DTL: return 12;
                default: return 1;
            }
        }

        public static HMI_Kontrol.PLCTag PLCTagList_Adres_To_PLCTag(HMI_Kontrol.HMI_Connect Connect, string tagAdresi)
        {
            if (Connect == null || Connect.PLCTagList == null || tagAdresi == null) return null;
            for (int i = 0; i < Connect.PLCTagList.Count; i++)
            {
                if (string.Equals(Connect.PLCTagList[i].tagAddress, tagAdresi.Trim(), StringComparison.OrdinalIgnoreCase))
                    return Connect.PLCTagList[i];
            }
            return null;
        }

        #endregion

        #region Tasarim modu

        /// <summary>
        /// DesignMode is false for a control inside a user control or in its constructor; this
        /// also asks the licence manager and every parent's site.
        /// </summary>
        public static bool GercekDesignMode(Control c)
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return true;
            for (Control p = c; p != null; p = p.Parent)
                if (p.Site != null && p.Site.DesignMode) return true;
            return false;
        }

        /// <summary>
        /// Keeps the connect in MasterPage_Connect_Listesi: it takes the slot of the connect with
        /// the same Nesne_ID, else the first empty slot.
        /// </summary>
        public static void MasterPage_Connect_Kaydet(HMI_Kontrol.HMI_Connect connect)
        {
            if (connect == null || connect.Nesne_ID == null) return;
            int bos = -1;
            for (int i = 0; i < MasterPage_Connect_Listesi.Length; i++)
            {
                if (MasterPage_Connect_Listesi[i] == null) { if (bos == -1) bos = i; continue; }
                if (MasterPage_Connect_Listesi[i].Nesne_ID.Trim() == connect.Nesne_ID.Trim())
                {
                    MasterPage_Connect_Listesi[i] = connect;
                    return;
                }
            }
            if (bos != -1) MasterPage_Connect_Listesi[bos] = connect;
        }

        #endregion

        #region Columns of the editor grids

        public struct DataGrid_HMI_Sutun_Adlari_Struct
        {
            public const string NumTextDegeri = nameof(NumTextDegeri);
            public const string SecilenDil = nameof(SecilenDil);
            public const string Grup_Ad = nameof(Grup_Ad);
        }

        public static string Acilamadi_Demo_Modda_Mesaj()
        {
            return nameof(Acilamadi_Demo_Modda_Mesaj);
        }

        #endregion

        #region Aktivasyon

        // The licence check stays in force: Activasyon_Kontrol refuses every activation file.

        public static bool Aktivasyon_Kontrolu_Onay = false;
        public static bool activationChecked = false;
        public static List<string> Alinan_HDD_ID_Listesi = new List<string>();
        public static string Secili_HDD = "";
        public static string A_Code = "";
        public static KriptoSinifi cipher = new KriptoSinifi();

        /// <summary>Serial numbers of the computer's disks, the keys an activation is bound to.</summary>
        public static List<string> DiskSeriNumaralariniGetir()
        {
            List<string> liste = new List<string>();
            try
            {
                if (isletimSistemi == isletim_Sistemi.Windows)
                {
                    using (ManagementObjectSearcher ara = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_PhysicalMedia"))
                        foreach (ManagementBaseObject disk in ara.Get())
                            if (disk["SerialNumber"] != null) liste.Add(disk["SerialNumber"].ToString().Trim());
                }
                else if (Directory.Exists("/sys/block"))
                {
                    foreach (string blok in Directory.GetDirectories("/sys/block"))
                        if (File.Exists(Path.Combine(blok, "device", "serial"))) liste.Add(File.ReadAllText(Path.Combine(blok, "device", "serial")).Trim());
                }
            }
            catch (Exception) { }
            liste.RemoveAll(s => s == "");
            return liste;
        }

        /// <summary>
        /// The licence check of the activation files. It stays in force and refuses: no key, key
        /// format or activation file is accepted here.
        /// </summary>
        public static bool Activasyon_Kontrol(List<string> hddListesi, HMI_Kontrol.HMI_Connect connect, string dosyaYolu, ref string sicilNo, ref string projeAdi)
        {
            return false;
        }

        /// <summary>
        /// The places the activation file is kept: the program folder, and the user's SolraRo
        /// folder (ApplicationData on Windows, home/GetString166 on Linux).
        /// </summary>
        private static List<string> Aktivasyon_Klasorleri()
        {
            List<string> klasorler = new List<string>();
            klasorler.Add(AppDomain.CurrentDomain.BaseDirectory);
            if (isletimSistemi == isletim_Sistemi.Windows)
                klasorler.Add(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SolraRo"));
            else
                klasorler.Add(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), StringTable.GetString166(), "SolraRo"));
            return klasorler;
        }

        public static void EnsureDataFiles()
        {
            foreach (string klasor in Aktivasyon_Klasorleri())
                if (!Directory.Exists(klasor)) Directory.CreateDirectory(klasor);
        }

        /// <summary>Writes the key and the activation code to the activation file in each place.</summary>
        public static void SaveConfigValues(string anahtar, string aktivasyonKodu)
        {
            EnsureDataFiles();
            foreach (string klasor in Aktivasyon_Klasorleri())
            {
                try { File.WriteAllLines(Path.Combine(klasor, StringTable.GetString161()), new string[] { anahtar, aktivasyonKodu }); }
                catch (Exception) { }
            }
        }

        #endregion
    }
}
