using System;

namespace EvnoTix
{
    // --- Modbus Exception Bilgisi ---
    public class ModbusExceptionInfo
    {
        public ushort TransactionId { get; set; } // MBAP Transaction ID
        public byte UnitId { get; set; } // MBAP Unit ID
        public byte FunctionCode { get; set; } // Exception FC (FC | 0x80)
        public byte ExceptionCode { get; set; } // 0x01–0x0B gibi
    }

    /// <summary>
    /// TCP Server/Client arasında Modbus TX/RX transaction'ları.
    /// </summary>
    public class Moodbus_Transaction : IDisposable
    {
        /// <summary>Transaction ID</summary>
        public int ID;

        /// <summary>Gönderilen ham Modbus çerçevesi</summary>
        public byte[] gonderilenByte;

        /// <summary>Gelen ham Modbus cevap çerçevesi</summary>
        public byte[] gelen_tumByte;

        /// <summary>Transaction veri tipi</summary>
        public Transaction_Tipi transaction_Tipi;

        /// <summary>SadeceTag tipinde referans edilen ModbusTag</summary>
        public ModbusTag Tag;

        /// <summary>Gelen yorumlanmış sonuç (opsiyonel)</summary>
        public object gelen_tagVerisi;

        /// <summary>AdresBlogu tipinde referans edilen Modbus_AdresBlogu</summary>
        public Modbus_AdresBlogu mAdresBlogu;

        /// <summary>Gelen RAW Veri</summary>
        public byte[] gelen_Veri;

        public Modbus_Gonderim_Tipi gonderimTipi;

        public ModbusExceptionInfo modbusHata;

        // --- İmha ve GC ---
        public void Dispose()
        {
            // Only the arrays and the decoded value are dropped; modbusHata, Tag and mAdresBlogu
            // stay set.
            gonderilenByte = null;
            gelen_tumByte = null;
            gelen_Veri = null;
            gelen_tagVerisi = null;
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The finalizer does the same clearing, and an explicit Dispose suppresses it.
        /// </summary>
        ~Moodbus_Transaction() => Dispose();


        // --- Hata bilgilendirme ---
        public bool hata = false;
        /// <summary>
        /// The decoder sets hata together with modbusHata on failure, and this flag on success. A
        /// read reply with a non-read function code leaves both false.
        /// </summary>
        public bool islemBasarili = false;
    }
}
