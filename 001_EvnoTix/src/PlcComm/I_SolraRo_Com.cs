using System.Collections.Generic;
using EvnoTix.HMI_Kontrol;

namespace PlcComm
{
    /// <summary>
    /// What the three drivers (PlcConnection for S7, PlcClient for raw TCP, PlcCommunicator for
    /// Modbus TCP) share, so PLC_Kontrol can show any of them.
    /// </summary>
    public interface I_SolraRo_Com
    {
        List<PLCTag> Get_PLCTagList();
        int Aktif_Hiz { get; }
        bool Network_Status { get; }
        string Baglanti_Durumu_Yazi { get; }
        BaglantiDurumu Baglanti_Durumu { get; }
        int BaglantiBekleme_Saniye { get; }
    }

    /// <summary>
    /// State of a read pass or a write, so that the two do not share the same channel at once.
    /// </summary>
    public enum Kontrol_Durum : int
    {
        Basladi,
        Bitti
    }

    /// <summary>
    /// Ayni_Kanal reads and writes over one client; Farkli_Kanal writes over a second one.
    /// </summary>
    public enum PLC_Gonderme_Alma_Kanal_Secimi : int
    {
        Ayni_Kanal,
        Farkli_Kanal
    }

    /// <summary>
    /// One data block read from the PLC: its number, the lowest tag start and the highest tag end
    /// in bytes. A passive block is no longer read.
    /// </summary>
    public struct DataBlok
    {
        public int DBNo;
        public int Baslangic;
        public int Bitis;
        public bool pasif;
    }

    /// <summary>
    /// The marker area, from Baslangic to Bitis in bytes.
    /// </summary>
    public struct M_Blok
    {
        public int Baslangic;
        public int Bitis;

        public M_Blok(int baslangic, int bitis)
        {
            Baslangic = baslangic;
            Bitis = bitis;
        }
    }

    /// <summary>
    /// A write waiting in PlcCommunicator's queue: the tag address (pi) and the value (pj).
    /// </summary>
    public struct PendingWrite
    {
        public string pi;
        public object pj;
    }
}
