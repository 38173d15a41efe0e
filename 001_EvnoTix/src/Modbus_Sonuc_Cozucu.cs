namespace EvnoTix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Modbus cevaplarını analiz edip Moodbus_Transaction içindeki alanları doldurur.
    /// Okuma cevapları çözülür, yazma cevapları gönderilen çerçeve ile karşılaştırılır.
    /// </summary>
    public static class Modbus_Sonuc_Cozucu
    {
        /// <summary>
        /// Gelen Modbus cevap çerçevesinden ilgili transaction'ı bulur, FC 01–04 okuma cevaplarını ayıklar,
        /// byte_Sonrasi_Adet doğrulaması yapar ve gelen_Veri alanını doldurur.
        /// </summary>
        /// <param name="gelenMsg">Modbus cevap çerçevesi (BE): [TID][PID=0x0000][LEN][UID][FC][Data...]</param>
        /// <param name="transactionList">Gönderilmiş transaction'ların listesi</param>
        /// <returns>gelen_Veri alanı doldurulmuş transaction veya bulunamadıysa null</returns>
        public static Moodbus_Transaction Gelen_TumVeriden_Datayi_Al(byte[] gelenMsg, List<Moodbus_Transaction> transactionList)
        {
            // Nine bytes is the smallest frame either path reads: seven MBAP bytes, the function
            // code, and one more byte that is the exception code or the read byte count.
            if (gelenMsg == null || gelenMsg.Length < 9) return null;
            if (transactionList == null) return null;

            // --- MBAP başlığını parse et ---
            ushort Transaction_ID = Bytes_uShort(gelenMsg, 0); // Transaction identifier (2BE) Senkronizasyon için öncelikli
            ushort protocolId = Bytes_uShort(gelenMsg, 2); // Protocol identifier (2BE) 
            ushort length = Bytes_uShort(gelenMsg, 4); // Length (2BE) (FC+Data sayısı)
            byte unitId = gelenMsg[6]; // Unit identifier (1B)
            
            // Protocol ID Modbus için 0x0000 olmalı
            if (protocolId != 0x0000) return null;

            // PDU'dan FC ve data'yı ayır
            byte fc = gelenMsg[7]; // Function Code (1B)

            // --- Transaction'ı tanımla ---
            Moodbus_Transaction transaction = transactionList.FirstOrDefault(t => t.ID == Transaction_ID);
            // Only the MBAP transaction ID is matched; the unit ID is not compared. ID is an int
            // but the TID is 16 bits, so only IDs in 0–65535 can match. With duplicate IDs the
            // first in the list wins. An unknown TID leaves every transaction untouched.
            if (transaction == null) return null;

            // Ham gelen çerçeveyi transaction üzerinde sakla (hata/işlem analizi için)
            transaction.gelen_tumByte = gelenMsg;

            // --- Exception kontrolü (FC MSB=1) ---
            if (FC_Hata_Parse(fc))
            {
                // EC, PDU[2] = gelenMsg[8]
                // EC: Exception Code
                byte ec = (gelenMsg.Length >= 9) ? gelenMsg[8] : (byte)0xFF;
                // This check comes before the write and read branches, so a device exception to a
                // write is reported with the device's own code, not as an echo mismatch.
                transaction.gelen_tagVerisi = null;
                transaction.modbusHata = new ModbusExceptionInfo
                {
                    TransactionId = Transaction_ID,
                    UnitId = unitId, // UID
                    FunctionCode  = fc, // FC
                    ExceptionCode = ec // EC
                };
                transaction.hata = true;
                return transaction;
            }

            // --- Direkt Yazma (FC 05/06/0F/10) analizi ---
            if (transaction.gonderimTipi == Modbus_Gonderim_Tipi.PLC_Veri_Yaz)
            {
                // Gönderilen çerçeve gerekli: PDU'dan FC ve payload'u çıkar
                // [TID][PID][LEN][UID][FC][ADDR_H][ADDR_L][SEC1][SEC2] -> min 12 byte
                if (transaction.gonderilenByte == null || transaction.gonderilenByte.Length < 12)
                {
                    // Local check failures use ExceptionCode values 0xFA–0xFF, above the 0x01–0x0B
                    // range noted on ModbusExceptionInfo, so callers can tell them apart. 0xFF
                    // here means the sent frame is missing or shorter than 12 bytes.
                    transaction.hata = true;
                    transaction.modbusHata = new ModbusExceptionInfo
                    {
                        TransactionId = Transaction_ID,
                        UnitId = unitId,
                        FunctionCode  = fc,
                        ExceptionCode = 0xFF
                    };
                    return transaction;
                }

                // Cevap çerçevesi geçerli mi? (normal write response: UID+FC+2+2 = 8 byte => toplam 12)
                // gelenMsg: [MBAP(7)][FC(1)][ADDR(2)][SEC(2)] -> 12 byte bekliyoruz
                if (gelenMsg.Length < 12)
                {
                    transaction.hata = true;
                    transaction.modbusHata = new ModbusExceptionInfo
                    {
                        TransactionId = Transaction_ID,
                        UnitId = unitId,
                        FunctionCode  = fc,
                        ExceptionCode = 0xFE // cevap çok kısa
                    };
                    return transaction;
                }

                // FC eşleşmeli
                byte fcReq = transaction.gonderilenByte[7];
                // Offset 7 of the sent frame is its function code, and the reply must repeat it.
                if (fc != fcReq)
                {
                    transaction.hata = true;
                    transaction.modbusHata = new ModbusExceptionInfo
                    {
                        TransactionId = Transaction_ID,
                        UnitId = unitId,
                        FunctionCode = fc,
                        ExceptionCode = 0xFD // FC mismatch
                    };
                    return transaction;
                }

                // Adres eşleşmeli (2–3. byte) — gönderilene benzer
                // gonderilenByte: [TID][PID][LEN][UID][FC][ADDR_H][ADDR_L][...]
                ushort reqAddr = Bytes_uShort(transaction.gonderilenByte, 8);
                // Both frames carry the start address at offset 8, right after the function code.
                ushort respAddr = Bytes_uShort(gelenMsg, 8);

                if (reqAddr != respAddr)
                {
                    transaction.hata = true;
                    transaction.modbusHata = new ModbusExceptionInfo
                    {
                        TransactionId = Transaction_ID,
                        UnitId = unitId,
                        FunctionCode = fc,
                        ExceptionCode = 0xFC // ADDR mismatch
                    };
                    return transaction;
                }

                // Fonksiyon kodu bazlı ikinci 2 bait kontrolü (4–5. byte):
                //  - FC 05,06 → yazılan değer, FC 0F,10 → yazılan adet
                //  - Diğer FC → başarısız
                bool secondDataOk = false;

                if (fc == 0x05 || fc == 0x06 || fc == 0x0F || fc == 0x10)
                {
                    // Offset 10 holds the written value for FC 05/06 and the quantity for FC
                    // 0F/10, and a normal reply echoes it. Example: FC 05 switching a coil on
                    // sends FF00 and expects FF00 back.
                    ushort reqVal  = Bytes_uShort(transaction.gonderilenByte, 10);
                    ushort respVal = Bytes_uShort(gelenMsg, 10);
                    if (reqVal == respVal) secondDataOk = true;
                }
                else
                {
                    secondDataOk = false;
                }

                if (secondDataOk)
                {
                    // Sonuç: hata yok -> True
                    transaction.hata = false;
                    // This method does not set gelen_tagVerisi or gelen_Veri for writes; only the
                    // flags change.
                    transaction.islemBasarili = true;
                    return transaction;
                }
                else
                {
                    // İkinci 2 bait uyuşmadı -> hata dön
                    transaction.hata = true;
                    transaction.modbusHata = new ModbusExceptionInfo
                    {
                        TransactionId = Transaction_ID,
                        UnitId = unitId,
                        FunctionCode  = fc,
                        ExceptionCode = 0xFB // second-data mismatch
                    };
                    return transaction;
                }
            }

            // --- Sadece okuma fonksiyonları (FC 01–04) işlensin ---
            if (!(fc == 0x01 || fc == 0x02 || fc == 0x03 || fc == 0x04))
            {

                // Geçersiz/bilinmeyen fonksiyonları erken terk et (yalnız okumaları analiz ediyoruz)
                transaction.gelen_tagVerisi = null;
                // This path sets neither hata nor islemBasarili, so the caller sees both as false.
                return transaction;
            }

            // --- byte_Sonrasi_Adet oku ve doğrula ---
            if (gelenMsg.Length < 9) return null; // MBAP(7)+FC(1)+Count(1) minimal
            
            // The byte count comes before the payload. Example: FC 03 reading 2 registers gives
            // count 4, with the payload at offsets 9–12, 13 bytes in all. Bytes past 9 + count are
            // ignored.
            byte  count    = gelenMsg[8];
            int   dataOfs  = 9;
            if (gelenMsg.Length < 9 + count) return null; // veri eksik

           // --- Ham veriyi çek ---
            byte[] data = new byte[count];
            Buffer.BlockCopy(gelenMsg, dataOfs, data, 0, count);
            // This is stored before the type-based decoding, so block transactions and the
            // Tag-null failure below still carry the raw payload.
            transaction.gelen_Veri = data;

            // --- Tipe göre çöz ---
            if (transaction.transaction_Tipi == Transaction_Tipi.AdresBlogu)
            {
                // Blok: ham data olarak kalsın, ek parse yok
                transaction.islemBasarili = true;
                return transaction;
            }

            if (transaction.transaction_Tipi == Transaction_Tipi.SadeceTag && transaction.Tag == null)
            {
                transaction.hata = true;
                transaction.modbusHata = new ModbusExceptionInfo
                {
                    TransactionId = Transaction_ID,
                    UnitId = unitId,
                    FunctionCode = fc,
                    ExceptionCode = 0xFA // Tag null
                };
                return transaction;
            }

            HMI_Kontrol.Veri_Tipi vTipi = transaction.Tag.plcTag.Address_To_Data_Type();
            object val = Cevapi_Coz(transaction.Tag, vTipi, data);

            transaction.gelen_tagVerisi = val;
            transaction.islemBasarili = true;
            return transaction;
        }

        /// <summary>
        /// Okuma cevabını tag alanına ve veri tipine göre çözer.
        /// </summary>
        /// <param name="tag">Transaction.Tag</param>
        /// <param name="veriTipi">Tag veri tipi</param>
        /// <param name="datatabase">Okuma cevabındaki data payload</param>
        /// <returns>Tag verisi (veri eksikse null)</returns>
        private static object Cevapi_Coz(ModbusTag tag, HMI_Kontrol.Veri_Tipi veriTipi, byte[] datatabase)
        {
            if (tag == null) return null;

            // FC 01/02 → Coil/Discrete; FC 03/04 → Register
            if (tag.Area == ModbusArea.Coil || tag.Area == ModbusArea.DiscreteInput)
            {
                // Tek bit: data[0] LSB
                bool bit = (datatabase.Length > 0) && ((datatabase[0] & 0x01) != 0);

                if (veriTipi == HMI_Kontrol.Veri_Tipi.VT_Bool)
                {
                    return bit;
                }
                else
                {
                    return bit;
                }
            }
            else // Input/HoldingRegister
            {
                // Word sayısına göre beklenen minimum byte
                int requiredBytes = Math.Max(tag.WordCount, 1) * 2;
                if (datatabase.Length < requiredBytes)
                {
                    // Eksik veri
                    return null;
                }

                switch (veriTipi)
                {
                    case HMI_Kontrol.Veri_Tipi.VT_Bool:
                        {
                            // Any non-zero register reads as true, not only 1.
                            ushort w = Bytes_uShort(datatabase, 0);
                            bool val = (w != 0);
                            
                            return val;
                        }

                    case HMI_Kontrol.Veri_Tipi.VT_int:
                        {
                            // This is two's complement over the big-endian word, so 0xFFFF becomes
                            // -1.
                            short val = Bytes_short(datatabase, 0);

                            return val;
                        }

                    case HMI_Kontrol.Veri_Tipi.VT_Word:
                        {
                            ushort val = Bytes_uShort(datatabase, 0);

                            return val;
                        }

                    case HMI_Kontrol.Veri_Tipi.VT_Dint:
                        {
                            // The first register is the high word: bytes 00 01 00 02 give
                            // 0x00010002 = 65538.
                            int val = Bytes_int(datatabase, 0);

                            return val;
                        }

                    case HMI_Kontrol.Veri_Tipi.VT_DWord:
                        {
                            uint val = Bytes_uint(datatabase, 0);

                            return val;
                        }

                    case HMI_Kontrol.Veri_Tipi.VT_Real:
                        {
                            float val = Bytes_float(datatabase, 0);

                            return val;
                        }

                    case HMI_Kontrol.Veri_Tipi.VT_ByteBLK:
                        {
                            // Exactly WordCount*2 bytes are copied, and any extra payload bytes
                            // are dropped.
                            byte[] payload = new byte[requiredBytes];
                            Buffer.BlockCopy(datatabase, 0, payload, 0, requiredBytes);
                            return payload;
                        }

                    case HMI_Kontrol.Veri_Tipi.VT_WordBLK:
                        {
                            byte[] built = new byte[requiredBytes];
                            Buffer.BlockCopy(datatabase, 0, built, 0, requiredBytes);

                            // littleEndian false keeps the Modbus big-endian order inside each
                            // word.
                            ushort[] words = Tools.ByteDizisini_UShortDizisineCevir(built, littleEndian: false);

                            // Dönüş: ham word dizisi
                            
                            return words;
                        }

                    case HMI_Kontrol.Veri_Tipi.VT_String:
                        {
                            byte[] build = new byte[requiredBytes];
                            Buffer.BlockCopy(datatabase, 0, build, 0, requiredBytes);

                            // Byte order inside each word follows the connection's
                            // modbus_StringByteSwap setting.
                            string str = Tools.WordIcindeki_Stringi_Oku(build, tag.plcTag.Connect.modbus_StringByteSwap);

                            
                            return str;
                        }

                    default:
                        // Byte/Sint/USint/Uint/UDint ve diğer tipler için ham data döner
                        
                        byte[] raw = datatabase;
                        
                        // This is the same array instance stored in transaction.gelen_Veri, not a
                        // copy.
                        return raw;
                }
            }
        }

        // ----------------- Yardımcı Modbus parse fonksiyonları -----------------

        private static bool FC_Hata_Parse(byte pduFC)
        {
            // Normal FC: 0x01-0x7F, Exception FC: 0x81-0xFF (bit7=1)
            return (pduFC & 0x80) != 0;
        }

        /// <summary>
        /// This is big-endian, so the byte at o is the high byte: 0x12, 0x34 gives 0x1234. There is
        /// no bounds check, so o + 1 must lie inside the array.
        /// </summary>
        private static ushort Bytes_uShort(byte[] b, int o) => (ushort)((b[o] << 8) | b[o + 1]);
        private static short Bytes_short(byte[] b, int o) => unchecked((short)Bytes_uShort(b, o));
        private static uint Bytes_uint(byte[] b, int o) => ((uint)b[o] << 24) | ((uint)b[o + 1] << 16) | ((uint)b[o + 2] << 8) | (uint)b[o + 3];
        private static int Bytes_int(byte[] b, int o) => unchecked((int)Bytes_uint(b, o));
        private static float Bytes_float(byte[] b, int o)
        {
            byte[] temp = new byte[4];
            temp[0] = b[o];
            temp[1] = b[o + 1];
            temp[2] = b[o + 2];
            temp[3] = b[o + 3];

            // The wire order is big-endian while BitConverter uses host order, so the bytes are
            // reversed on little-endian hosts. Example: 3F 80 00 00 gives 1.0f.
            if (BitConverter.IsLittleEndian) Array.Reverse(temp); // Modbus BE -> el ile dön
            return BitConverter.ToSingle(temp, 0);
        }
    }

}
