/*
 * Holds event-argument types and small field containers for recipe groups, recipe data fields and
 * TCP transfers. Recete_Grubu tracks the active recipe id of one group. Setting that id fetches
 * the matching row through its HMI_Connect and notifies subscribers. Its two notify methods pass
 * on that cached row again after a value change or a save. The other classes only carry data, and
 * Recete_VeriAlani can be shallow-copied.
 */
using System;
using System.Data;
using System.DirectoryServices;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EvnoTix
{
    public class ReceteKayit_Yapildi_EventArgs : EventArgs
    {
        public DataRow yeni_Recete_Degeri { get; set; }
    }
    public class ReceteDegeri_Degisti_EventArgs : EventArgs
    {
        public DataRow yeni_Recete_Degeri { get; set; }
    }

    public class AktifRecete_Degisti_EventArgs : EventArgs
    {
        public int aktifRecete_VeriID { get; set; }
        public int aktifRecete_Grup_ID { get; set; }
    }

    /// <summary>
    /// Each of the three events is raised only while both a handler and Connect are present, so a
    /// group without a connection stays silent.
    /// </summary>
    public class Recete_Grubu
    {
        public event AktifRecete_Degisti_Handler AktifRecete_Degisti;
        public event ReceteDegeri_Degisti_Handler AktifRecetede_Deger_Degisti;
        public event ReceteKayit_Yapildi_Handler AktifRecetede_Kayit_Yapildi;


        /// <summary>
        /// -1 marks a group with no id. It is the group key in the row lookup done by the
        /// Aktif_Recete setter.
        /// </summary>
        public int recete_Grup_ID = -1;
        public string Recete_Grup_Adi = My_Definitions.Empty;


        public EvnoTix.HMI_Kontrol.HMI_Connect Connect;
        /// <summary>
        /// Cached row of the active recipe, refreshed only by the Aktif_Recete setter while Connect
        /// is set. Both notify methods hand it out as it is, so it can be null if no id was stored
        /// with a connection.
        /// </summary>
        public DataRow Aktif_Recete_DataRow = null;

        private int _Aktif_Recete = -1;

        /// <summary>
        /// Storing an id loads its row when a connection is present, and raises the event when a
        /// handler is attached too. Without a connection only the id is stored.
        /// </summary>
        public int Aktif_Recete
        {
            get { return _Aktif_Recete; }
            set
            {
                _Aktif_Recete = value;
                // The lookup uses the current recete_Grup_ID, so the group id must be assigned
                // before the active recipe id; otherwise the row is fetched for group -1.
                if (Connect != null) Aktif_Recete_DataRow = Connect.Recete_Veriler_DataTable_Veri_SatirGetir(recete_Grup_ID, value);
                if (AktifRecete_Degisti != null)
                    if (Connect != null)
                    {
                        AktifRecete_Degisti(this, new AktifRecete_Degisti_EventArgs { aktifRecete_VeriID = value, aktifRecete_Grup_ID = recete_Grup_ID, });
                    }
            }
        }
        
        /// <summary>
        /// Re-reads nothing: subscribers get whatever Aktif_Recete_DataRow holds at the time of the
        /// call.
        /// </summary>
        public void ReceteDegeriDegisti()
        {
            if (AktifRecetede_Deger_Degisti != null)
                if (Connect != null)
                {
                    AktifRecetede_Deger_Degisti(this, new ReceteDegeri_Degisti_EventArgs { yeni_Recete_Degeri = Aktif_Recete_DataRow });
                }

        }

        /// <summary>
        /// Like ReceteDegeriDegisti, this sends the cached row unchanged.
        /// </summary>
        public void ReceteKayitYapildi()
        {
            if (AktifRecetede_Kayit_Yapildi != null)
                if (Connect != null)
                {
                    AktifRecetede_Kayit_Yapildi(this, new ReceteKayit_Yapildi_EventArgs { yeni_Recete_Degeri = Aktif_Recete_DataRow });
                }
        }


    }

    public class Recete_VeriAlani : ICloneable
    {
        public int recete_VeriAlani_ID;
        public int recete_Grup_ID;
        public string veriAlaniAdi = My_Definitions.Empty;
        public string recete_Aciklama;
        public int recete_TagID = -1;


        public object Clone()
        {
            // Every field is an int or a string, so the shallow copy can be changed without
            // affecting the source.
            return this.MemberwiseClone();
        }
    }

    public class Recete_Veri
    {
        public int veriID;
        public string recete_VeriAlani_Adi = My_Definitions.Empty;
        public string recete_VeriAlani_SutunAdi = My_Definitions.Empty;
        /// <summary>
        /// Typed as object, so any value type is boxed and the reader must cast it back.
        /// </summary>
        public object receteDegeri;
        public int recete_VeriAlani_Tanim_ID;
    }


    public class Veri_Geldi_EventArgs : EventArgs
    {
        public TCP_Connect_Gonderilecek_Alinacak_Veri Veri_Tipi { get; set; }
        public Server_AlmaVeri_Sinifi sAVS { get; set; }
        public DateTime Veri_Alinma_Tarihi { get; set; }
        public byte[] Veri_Dosya { get; set; }
        public string Veri_Metin { get; set; } = My_Definitions.Empty;
    }

    public class Veri_Gonderildi_EventArgs : EventArgs
    {
        public TCP_Connect_Gonderilecek_Alinacak_Veri Veri_Tipi { get; set; }
        public Client_GondermeVeri_Sinifi cGVS { get; set; }
        public DateTime Veri_Gonderme_Tarihi { get; set; }
        public string Serverden_Gelen_Yanit_Verisi { get; set; } = My_Definitions.Empty;
    }

    public class Parca_Gonderildi_EventArgs : EventArgs
    {
        public Client_GondermeVeri_Sinifi cGVS { get; set; }
        public int ToplamParca { get; set; }
        public int GonderilenParca_No { get; set; }
    }

    public class Baglanti_Parametreleri
    {
        public NetworkStream ns = null;
        public TcpListener myServer = null;
        public int Baglanti_ID = 0;
        public int Port = 0;
        public string Server_ip_Adres = My_Definitions.foundAnyIP;
        /// <summary>
        /// Starts as an unconnected TcpClient, so tc is not null even before a connection is made.
        /// </summary>
        public TcpClient tc = new TcpClient();
        public Client_GondermeVeri_Sinifi cGS = null;


        public Baglanti_Parametreleri()
        {
        }
    }
}
