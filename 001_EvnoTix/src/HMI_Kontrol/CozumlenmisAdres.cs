using App.Resources;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Result type returned by Tools.AdresCozumle for PLCTag. Numeric parts stay 0 until they are
    /// set.
    /// </summary>
    public class CozumlenmisAdres
    {
        /// <summary>
        /// Bu Tag'ın access için kullaniyacagi API'nin modbus'taki karsiligi.
        /// </summary>
        public ModbusArea modbusArea { get; set; }

        /// <summary>
        /// Mesela Beckhoff Plc'lerde P0, M0, I0 gibi veri tipi sadece bu türdeki Plc'ler için kullanılır.
        /// </summary>
        public string modbus_Prefix { get; set; }

        /// <summary>
        /// The text parts all start at the same StringTable default value.
        /// </summary>
        public VeriAlani_Tipi veriAlani_Tipi;

        public Veri_Tipi VeriTipi;

        public string Sadece_VeriTipi_Yazi = StringTable.GetString55();

        public string Sadece_Adres = StringTable.GetString55();

        public int VeriAlani_No;

        public int Baslangic = 0;

        public int BitNo = 0;

        public int StringUzunluk = 0;

        public int ByteUzunluk = 0;

        public string TumAdres = StringTable.GetString55();
    }
}
