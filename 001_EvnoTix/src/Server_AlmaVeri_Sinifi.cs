/*
 * Receive-side state that TCP_Server fills for each chunk: alinanVeriTipi chooses text or byte
 * storage, and the flags and time record the last arrival or read failure.
 */
using System;

namespace EvnoTix
{
    public class Server_AlmaVeri_Sinifi
    {
        public bool Veri_Alindi
        {
            get;set;
        } = false;

        public bool Son_Alma_Basarisiz
        {
            get;
            set;
        } = false;


        public string alinan_Metin = "";

        public byte[] alinan_Dosya = null;

        public DateTime Verinin_Alindigi_Tarih;

        public TCP_Connect_Gonderilecek_Alinacak_Veri alinanVeriTipi = TCP_Connect_Gonderilecek_Alinacak_Veri.None;
    }
}
