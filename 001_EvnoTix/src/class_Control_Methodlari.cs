/*
 * Two EventArgs classes and two field-only holder classes that carry an HMI_Connect along with
 * either notification data (type, order number, payload) or load data (total count, load order);
 * they hold values only and run no logic.
 */
namespace EvnoTix
{
    /// <summary>
    /// Event-args form of the notification data; every property is a plain get/set over its backing
    /// field, with no validation or defaults beyond null and zero.
    /// </summary>
    public class Connecte_Bagli_Nesnelere_Bildirim_Gonder_EventArgs : System.EventArgs
    {
        private EvnoTix.HMI_Kontrol.HMI_Connect _Yuklenen_Connect;

        public EvnoTix.HMI_Kontrol.HMI_Connect Yuklenen_Connect
        {
            get { return _Yuklenen_Connect; }
            set { this._Yuklenen_Connect = value; }
        }
        private Bildirim_Tipi _Bildirim_Tipi;

        public Bildirim_Tipi bildirim_Tipi
        {
            get { return _Bildirim_Tipi; }
            set { this._Bildirim_Tipi = value; }
        }

        private int _Bildirim_Sirasi;

        public int Bildirim_Sirasi
        {
            get { return _Bildirim_Sirasi; }
            set { this._Bildirim_Sirasi = value; }
        }

        private object _Veri;

        public object Veri
        {
            get { return _Veri; }
            set { this._Veri = value; }
        }
    }

    /// <summary>
    /// Field-only counterpart of the event-args above, filled in a single constructor call; the 0
    /// and null initializers are always overwritten because the constructor assigns every field.
    /// </summary>
    public class Connecte_Bagli_Nesnelere_Bildirim_Gonder
    {
        public EvnoTix.HMI_Kontrol.HMI_Connect Yuklenen_Connect;
        public Bildirim_Tipi Bildirim_Tipi;
        public int Bildirim_Sirasi = 0;
        public object Veri = null;

        public Connecte_Bagli_Nesnelere_Bildirim_Gonder(EvnoTix.HMI_Kontrol.HMI_Connect _Yuklenen_Connect, Bildirim_Tipi bildirim_Tipi,
            int _Bildirim_Sirasi, object veri)
        {
            Yuklenen_Connect = _Yuklenen_Connect;
            Bildirim_Sirasi = _Bildirim_Sirasi;
            Veri = veri;
            this.Bildirim_Tipi = bildirim_Tipi;
        }
    }

    /// <summary>
    /// Event-args for a loaded connect, pairing it with a total connect count that is not checked
    /// against anything here.
    /// </summary>
    public class Yeni_Connect_Yuklendi_EventArgs : System.EventArgs
    {
        private int _Toplam_Connect_Adedi;

        public int Toplam_Connect_Adedi
        {
            get { return _Toplam_Connect_Adedi; }
            set { this._Toplam_Connect_Adedi = value; }
        }
        private EvnoTix.HMI_Kontrol.HMI_Connect _Yuklenen_Connect;

        public EvnoTix.HMI_Kontrol.HMI_Connect Yuklenen_Connect
        {
            get { return _Yuklenen_Connect; }
            set { this._Yuklenen_Connect = value; }
        }
    }

    /// <summary>
    /// Holder pairing a loaded connect with its load order; the constructor sets both fields, so
    /// the 0 initializer never survives construction.
    /// </summary>
    public class Yuklenen_Connecti_Nesnelere_Bildir
    {
        public EvnoTix.HMI_Kontrol.HMI_Connect Yuklenen_Connect;
        public int Yuklenme_Sirasi = 0;

        public Yuklenen_Connecti_Nesnelere_Bildir(EvnoTix.HMI_Kontrol.HMI_Connect _Yuklenen_Connect, int _Yuklenme_Sirasi)
        {
            Yuklenen_Connect = _Yuklenen_Connect;
            Yuklenme_Sirasi = _Yuklenme_Sirasi;
        }
    }
}
