using System;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// HMI'ın network'de conect edilmiş bütün PLC'lere baglantisi sırasında elde ettiği verileri depolama areası
    /// </summary>
    public class Baglanti_Parametreleri
    {
        /// <summary>
        /// These fields stay false and zero until a connection fills them in, except Baglan, which
        /// starts true.
        /// </summary>
        public bool Localde_Network_Var_mi = false;

        /// <summary>
        /// Bağlantıda kullanılan Plc'lerinin sample zamanlarını hesaplamak için kullanılır.
        /// </summary>
        public DateTime oncekiZaman;

        /// <summary>
        /// Bağlantıda kullanılan Plc'lerinin sample zamanlarını hesaplamak için kullanılır.
        /// </summary>
        public DateTime simdikiZaman;

        public int Baglanti_ID = 0;

        public bool Baglan = true;

        public double baglanti_Hizi = 0;
    }
}
