/*
 * Four data carriers with no logic of their own. Two describe a notification for a loaded
 * HMI_Connect: its Bildirim_Tipi, an order number and an untyped payload. The other two describe a
 * newly loaded HMI_Connect with a total count or a load order. The constructors only copy their
 * arguments into public fields.
 */
using EvnoTix.HMI_Kontrol;
using System;

namespace EvnoTix
{
    public class Connecte_Bagli_Nesnelere_Bildirim_Gonder_EventArgs : EventArgs
    {
        public HMI_Connect Yuklenen_Connect { get; set; }

        public Bildirim_Tipi bildirim_Tipi { get; set; }
        public int Bildirim_Sirasi { get; set; }

        /// <summary>
        /// Typed as object, so receivers must cast it; nothing here checks its type.
        /// </summary>
        public object Veri { get; set; }

    }

    public class Connecte_Bagli_Nesnelere_Bildirim_Gonder
    {
        public HMI_Connect Yuklenen_Connect;
        public Bildirim_Tipi Bildirim_Tipi;

        public int Bildirim_Sirasi = 0;

        public object Veri = null;

        /// <summary>
        /// All four arguments are stored as given, with no null or range checks.
        /// </summary>
        public Connecte_Bagli_Nesnelere_Bildirim_Gonder(HMI_Connect _Yuklenen_Connect, Bildirim_Tipi bildirim_Tipi, int _Bildirim_Sirasi, object veri)
        {
            Yuklenen_Connect = _Yuklenen_Connect;

            Bildirim_Sirasi = _Bildirim_Sirasi;

            Veri = veri;

            this.Bildirim_Tipi = bildirim_Tipi;
        }
    }

    public class Yeni_Connect_Yuklendi_EventArgs : EventArgs //Connect kontrolunden gelen yeni kontrol eventini alır
    {
        public int Toplam_Connect_Adedi { get; set; }
        public HMI_Connect Yuklenen_Connect { get; set; }

    }

    public class Yuklenen_Connecti_Nesnelere_Bildir
    {
        public HMI_Connect Yuklenen_Connect;

        public int Yuklenme_Sirasi = 0;


        /// <summary>
        /// Stores both arguments unchanged, and no check ties Yuklenme_Sirasi to any count.
        /// </summary>
        public Yuklenen_Connecti_Nesnelere_Bildir(HMI_Connect _Yuklenen_Connect, int _Yuklenme_Sirasi)
        {
            Yuklenen_Connect = _Yuklenen_Connect;

            Yuklenme_Sirasi = _Yuklenme_Sirasi;
        }
    }



}
