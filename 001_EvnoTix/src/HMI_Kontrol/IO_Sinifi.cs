/*
 * IO_Sinifi holds one IO entry: an int tag ID, a bool tag address, an address string and an array
 * of per-language texts. Dil_To_TextDegeri picks the text for one language, and IOList_Sirala
 * returns entries ordered by their decoded tag address.
 */
using System.Collections.Generic;
using System.Linq;

namespace EvnoTix.HMI_Kontrol
{
    public class IO_Sinifi
    {
        int byteTagID;
        string boolTagAdresi;
        string ioAdres = AyarlarBasvurusu.Dil.Form_Yukleme_KarakterYok;
        TextDegeri[] ioTextDegeri;

        public int Byte_TagID
        {
            get { return byteTagID; }
            set { byteTagID = value; }
        }

        public string Bool_TagAdresi
        {
            get { return boolTagAdresi; }
            set { boolTagAdresi = value; }
        }
        public string io_Adres
        {
            get { return ioAdres; }
            set { ioAdres = value; }
        }
        public TextDegeri[] io_TextDegeri
        {
            get { return ioTextDegeri; }
            set { ioTextDegeri = value; }
        }

        /// <summary>
        /// Scans the array and returns the first entry whose Dil_ID matches. Null entries are
        /// skipped. A null array, a null Text or no match gives Form_Yukleme_KarakterYok.
        /// </summary>
        public string Dil_To_TextDegeri(int Dil_ID)
        {
            if (io_TextDegeri == null) return AyarlarBasvurusu.Dil.Form_Yukleme_KarakterYok;
            for (var i = 0; i < io_TextDegeri.Length; i++)
            {
                if (io_TextDegeri[i] != null)
                    if (io_TextDegeri[i].Dil_ID == Dil_ID)
                    {
                        if (io_TextDegeri[i].Text != null)
                            return io_TextDegeri[i].Text;
                        return AyarlarBasvurusu.Dil.Form_Yukleme_KarakterYok;
                    }
            }
            return AyarlarBasvurusu.Dil.Form_Yukleme_KarakterYok;
        }

        #region IO Sıralama
        // _ioSirala Methodlarını Düzenlemek İçin.
        public static List<IO_Sinifi> IOList_Sirala(IO_Sinifi[] ioListesi)
        {
            List<IO_Sinifi> ioList = new List<IO_Sinifi>();

            // A null array, or any null element, returns an empty list before sorting.
            if (ioListesi == null) return ioList;
            foreach (IO_Sinifi _io in ioListesi)
            {
                if (_io == null) return ioList;
            }
            //çıktı listesinde hata olabilir onun için. Sorununda Tipi değiştirdik.
            List<IO_Sinifi> liste = ioListesi.Cast<IO_Sinifi>().Where(c => c.Bool_TagAdresi != null).OrderBy(c => Tools.AdresCozumle(c.Bool_TagAdresi, null).BitNo).
                OrderBy(c => Tools.AdresCozumle(c.Bool_TagAdresi, null).Baslangic).ToList();

            // liste holds only entries with a non-null Bool_TagAdresi. The second OrderBy becomes
            // the main key, and OrderBy is stable, so entries sort by Baslangic and then by BitNo.
            // For example, Baslangic 1 bit 5 comes before Baslangic 2 bit 0.
            if (liste != null)
            {
                foreach (IO_Sinifi item in liste)
                {
                    ioList.Add(item);
                }
            }

            return ioList;
        }
        #endregion
    }
}
