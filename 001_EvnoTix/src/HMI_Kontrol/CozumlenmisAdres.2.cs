namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// EvnoTix PLC adresi cozumleme fonksiyonunda kullanilacak class
    /// </summary>
    public class CozumlenmisAdres
    {
        /// <summary>
        /// Veri alani tipi data-block,flash,input veya output
        /// </summary>
        public VeriAlani_Tipi veriAlani_Tipi;
        /// <summary>
        /// Veri tipi
        /// </summary>
        public Veri_Tipi VeriTipi;
        /// <summary>
        /// Veri alaninin no'su - DB nin sayi si - yahud Veri alanin Flash/Input/Output/Counter/Timer vb veri tipinin no su
        /// Eg: Data-Block-4 icin -> veriAlani_Tipi -> DataBlock, VeriAlani_No-> 4
        /// </summary>
        public int VeriAlani_No;

        /// <summary>
        /// Adres sadece veri tipinden olusuyor ise veri tipinin yazisi
        /// </summary>
        public string Sadece_VeriTipi_Yazi = Fonksiyonlar.Veri_Dizge;

        /// <summary>
        /// Beggining index of the DataBlock to be read
        /// Veri bloku icindeki baslangic index - eg: DB5 icindes TRUE deger okumak icin adres DB5.14200.7 -> yani byte index 14200
        /// </summary>
        public int Baslangic = 0;

        /// <summary>
        /// Bit sayisi - Veri alaninin bit no su
        /// Eg:DB5 icindes TRUE deger okumak icin adres DB5.14200.7 -> yani bit no 7
        /// </summary>
        public int BitNo = 0;

        /// <summary>
        /// Okunacak veri tipi string ise kac bytelik okunacak
        /// </summary>
        public int StringUzunluk = 0;

        /// <summary>
        /// Okunacak byte uzunlugu
        /// </summary>
        public int ByteUzunluk = 0;


        /// <summary>
        /// EvnoTix PLC icin adres - tum adres burada tutulacak - okuma isleminde rahat olsun diye
        /// </summary>
        public string TumAdres = Fonksiyonlar.Veri_Dizge;
    }
}
