/*
 * Tracks one channel message: its status, text, retry count, creation and last-send times, and
 * flags for send requested, sent, retry-on-failure and last-send-failed. Dispose follows the
 * standard pattern with a disposed guard.
 */
using System;
using System.Windows.Forms;

namespace EvnoTix.HMI_Kontrol
{
    class Kanal_Adi_Class : IDisposable
    {
        public Kanal_Adi Kanal_Adi_Statusu;
        public DateTime Son_Gonderim_Zamani;
        private bool son_Gonderim_Basarisiz;
        /// <summary>
        /// Set by the first Dispose call so that later calls do nothing; the disposing branch has
        /// no work, so disposal only sets this flag.
        /// </summary>
        private bool disposed;

        public string Kanal_Verisi = Fonksiyonlar.Veri_Dizge;
        public int Tekrar_Sayisi = 0;
        public DateTime Olusturulma_Zamani = DateTime.Now;

        public bool Veri_Gonder { get; set; } = false;

        public bool Veri_Gonderildi { get; set; } = false;

        public bool Gonderilemezse_TekrarEt { get; set; } = false;

        public bool Son_Gonderim_Basarisiz
        {
            get { return son_Gonderim_Basarisiz; }
            set { son_Gonderim_Basarisiz = value; }
        }


        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                { // Dispose all contained resources.
                }
                disposed = true;
            }
        }

        public void Dispose()
        {
            // Dispose() calls Dispose(true)
            Dispose(true);

            // Tell the GC that the Finalize process no longer needs
            // to be run for this object.
            GC.SuppressFinalize(this);
        }
    }
}
