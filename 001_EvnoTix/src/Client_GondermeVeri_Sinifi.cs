/*
 * Holds one outgoing message for TCP_Client: setting Veri_Gonder sends the text or file bytes with
 * the header, and the loop records the outcome in the flags and send time.
 */
using System;

namespace EvnoTix
{
    public class Client_GondermeVeri_Sinifi
    {

        public TCP_Connect_Gonderilecek_Alinacak_Veri gonderilecekVeriTipi = TCP_Connect_Gonderilecek_Alinacak_Veri.None;

        public bool Veri_Gonder
        {
            get;
            set;
        } = false;

        public bool Veri_Gonderildi
        {
            get;set;
        } = false;

        public bool Gonderilemezse_TekrarEt
        {
            get;
            set;
        } = false;

        public bool Son_Gonderim_Basarisiz
        {
            get;set;
        } = false;

        public string gonderilecek_Metin = "";

        public byte[] gonderilecek_Dosya = null;

        public DateTime Verinin_Gonderildigi_Tarih;

        /// <summary>
        /// Needs at least four ';'-separated fields, because VeriHazirla copies the first four into
        /// every chunk header.
        /// </summary>
        public string gonderme_Veri_Basligi = "";

        public int son_Gonderilen_ID = 0;

        public Client_GondermeVeri_Sinifi()
        {

        }

    }
}
