namespace EvnoTix
{
    using global::EvnoTix;
    using global::System;
    using System.Collections.Generic;
    using App.Resources;
    using EvnoTix.HMI_Kontrol;

    /// <summary>
    /// PLCTag üzerinden çözümlenmiş Modbus tag bilgisi; transaction'larda referans olarak kullanılır.
    /// </summary>
    public class ModbusTag
    {
        public PLCTag plcTag { get; set; } // Plc tag
        public ModbusArea Area { get; set; } // Hangi adres tablosu (Area)
        public int StartAddress { get; set; } // 0-based başlangıç adresi
        public int WordCount { get; set; } // String ise hesaplanan word sayısı, Bool ise 1
        public string OriginalString { get; set; } // Çözümlenmiş adres yazısı
        public string Description { get; set; } // Opsiyonel açıklama
        public bool IsReadOnly { get; set; } // InputRegister veya DiscreteInput ise true
        public byte ReadFunctionCode { get; set; } // Okuma için kullanılacak FC
        public byte? WriteFunctionCode { get; set; } // Yazma için kullanılacak FC
    }

    /// <summary>
    /// Adres bloğu hesabında kullanılan sınıf.
    /// </summary>
    public class Modbus_AdresBlogu
    {
        /// <summary>0-based blog başlangıcı</summary>
        public int BlokBaslangic;

        /// <summary>0-based okuma başlangıcı</summary>
        public int OkumaBaslangic;

        /// <summary>Okunacak toplam register adedi</summary>
        public int OkumaAdedi;

        /// <summary>Bu bloğun kapsadığı parsed ModbusTag listesi</summary>
        public List<ModbusTag> Taglar;
    }

    /// <summary>
    /// Moodbus_Transaction oluşturulması için PLCTag sınıflarını parse eder.
    /// </summary>
    public static class ModbusTagConverter
    {
        /// <summary>
        /// PLCTag içindeki tagAddress alanı üzerinden ModbusTag nesnesi oluşturur.
        /// </summary>
        public static ModbusTag ConvertPlcTagToModbusTag(PLCTag plcTag)
        {
            // Returns null for a missing tag, an empty address or a missing '@' part. A bad
            // prefix, number or type throws FormatException or NotSupportedException instead, so
            // callers must handle both outcomes.
            if (plcTag == null)
                return null;

            // --- Adres çözümlemesi ---
            // Eğer tag Octal tipindeyse, önce onu Decimal bit adresine çevir
            // M, I, Q, S prefixli tagların Bit olanları Modbus Input/Coil/Marker Kullanıldığından dönüştürülüyor 
            string rawAddress = plcTag.tagAddress?.Trim();
            if (string.IsNullOrWhiteSpace(rawAddress)) return null;

            // With no vendor type set, tagAddress is parsed as written and must already be in the
            // "PREFIXADRES@TIP" form.
            if (plcTag.Connect.modbus_PLC_Tipi != Modbus_PLCTipi.none)
            {
                if (plcTag.Connect.modbus_PLC_Tipi == Modbus_PLCTipi.Delta)
                {
                    // Every branch below compares the prefix parsed once here, so at most one
                    // rewrite applies. Prefixes not listed leave rawAddress unchanged.
                    CozumlenmisAdres cA = Tools.AdresCozumle(rawAddress, plcTag.Connect);

                    // Input Bit                                                          // Input Bit  > Input Start Address
                    if (cA.modbus_Prefix == StringTable.GetString68())
                    {
                        if (plcTag.Connect.Delta_PLC_Mapping.Input_Bit_Addressing_Mode == BitAddressingMode.Decimal)
                            rawAddress = StringTable.GetString69() + (cA.VeriAlani_No + plcTag.Connect.Delta_PLC_Mapping.Input_Start + 1).ToString() + StringTable.GetString70() + cA.Sadece_VeriTipi_Yazi;
                        else
                        if (plcTag.Connect.Delta_PLC_Mapping.Input_Bit_Addressing_Mode == BitAddressingMode.Octal)
                        {
                            // A result of -1 from OctalAdresToDecimal rejects the tag with null.
                            // If the mode is neither Decimal nor Octal, the address stays as
                            // written.
                            if (Modbus_Tools.OctalAdresToDecimal(cA.VeriAlani_No.ToString()) == -1) return null;
                            rawAddress = StringTable.GetString69() + (Modbus_Tools.OctalAdresToDecimal(cA.VeriAlani_No.ToString()) + plcTag.Connect.Delta_PLC_Mapping.Input_Start + 1).ToString() + StringTable.GetString70() + cA.Sadece_VeriTipi_Yazi;
                        }
                    }

                    // Output Bit                                                        // Output Bit  > Output Start Address
                    if (cA.modbus_Prefix == StringTable.GetString71())
                    { 
                        if (plcTag.Connect.Delta_PLC_Mapping.Output_Bit_Addressing_Mode == BitAddressingMode.Decimal)
                            rawAddress = StringTable.GetString72() + (cA.VeriAlani_No + plcTag.Connect.Delta_PLC_Mapping.Output_Start + 1).ToString() + StringTable.GetString70() + cA.Sadece_VeriTipi_Yazi;
                        else
                        if (plcTag.Connect.Delta_PLC_Mapping.Output_Bit_Addressing_Mode == BitAddressingMode.Octal)
                        {
                            if (Modbus_Tools.OctalAdresToDecimal(cA.VeriAlani_No.ToString()) == -1) return null;
                            rawAddress = StringTable.GetString72() + (Modbus_Tools.OctalAdresToDecimal(cA.VeriAlani_No.ToString()) + plcTag.Connect.Delta_PLC_Mapping.Output_Start + 1).ToString() + StringTable.GetString70() + cA.Sadece_VeriTipi_Yazi;
                        }
                    }

                    // Marker Bit                                                         // Marker Bit  >  Marker Start Address
                    if (cA.modbus_Prefix == StringTable.GetString73())
                    {
                        // Marker bits get the same prefix as output bits, so they resolve to the
                        // same Modbus area, offset by Marker_Start instead of Output_Start.
                        rawAddress = StringTable.GetString72() + (cA.VeriAlani_No + plcTag.Connect.Delta_PLC_Mapping.Marker_Start + 1).ToString() + StringTable.GetString70() + cA.Sadece_VeriTipi_Yazi;
                    }

                    // Register Word                                                    //  Marker Word >  Register Start Address / word and bit mode
                    if (cA.modbus_Prefix == StringTable.GetString74())
                    {
                        // Block and string types keep the bit number in the rewritten address;
                        // other word types drop it.
                        if (cA.VeriTipi == Veri_Tipi.VT_ByteBLK || cA.VeriTipi == Veri_Tipi.VT_WordBLK || cA.VeriTipi == Veri_Tipi.VT_String)
                            rawAddress = StringTable.GetString75() + (cA.VeriAlani_No + plcTag.Connect.Delta_PLC_Mapping.Register_Start + 1).ToString() + StringTable.GetString76() + cA.BitNo.ToString() + StringTable.GetString70() + cA.Sadece_VeriTipi_Yazi;
                        else rawAddress = StringTable.GetString75() + (cA.VeriAlani_No + plcTag.Connect.Delta_PLC_Mapping.Register_Start+1).ToString() + StringTable.GetString70() + cA.Sadece_VeriTipi_Yazi;
                    }
                }


                // This mirrors the Delta mapping above using Fatek_PLC_Mapping; keep the two in
                // step.
                if (plcTag.Connect.modbus_PLC_Tipi == Modbus_PLCTipi.Fatek)
                {
                    CozumlenmisAdres cA = Tools.AdresCozumle(rawAddress, plcTag.Connect);

                    // Input Bit                                                          // Input Bit  > Input Start Address
                    if (cA.modbus_Prefix == StringTable.GetString68())
                    {
                        if (plcTag.Connect.Fatek_PLC_Mapping.Input_Bit_Addressing_Mode == BitAddressingMode.Decimal)
                            rawAddress = StringTable.GetString69() + (cA.VeriAlani_No + plcTag.Connect.Fatek_PLC_Mapping.Input_Start + 1).ToString() + StringTable.GetString70() + cA.Sadece_VeriTipi_Yazi;
                        else
                        if (plcTag.Connect.Fatek_PLC_Mapping.Input_Bit_Addressing_Mode == BitAddressingMode.Octal)
                        {
                            if (Modbus_Tools.OctalAdresToDecimal(cA.VeriAlani_No.ToString()) == -1) return null;
                            rawAddress = StringTable.GetString69() + (Modbus_Tools.OctalAdresToDecimal(cA.VeriAlani_No.ToString()) + plcTag.Connect.Fatek_PLC_Mapping.Input_Start + 1).ToString() + StringTable.GetString70() + cA.Sadece_VeriTipi_Yazi;
                        }
                    }

                    // Output Bit                                                        // Output Bit  > Output Start Address
                    if (cA.modbus_Prefix == StringTable.GetString71())
                    { 
                        if (plcTag.Connect.Fatek_PLC_Mapping.Output_Bit_Addressing_Mode == BitAddressingMode.Decimal)
                            rawAddress = StringTable.GetString72() + (cA.VeriAlani_No + plcTag.Connect.Fatek_PLC_Mapping.Output_Start + 1).ToString() + StringTable.GetString70() + cA.Sadece_VeriTipi_Yazi;
                        else
                        if (plcTag.Connect.Fatek_PLC_Mapping.Output_Bit_Addressing_Mode == BitAddressingMode.Octal)
                        {
                            if (Modbus_Tools.OctalAdresToDecimal(cA.VeriAlani_No.ToString()) == -1) return null;
                            rawAddress = StringTable.GetString72() + (Modbus_Tools.OctalAdresToDecimal(cA.VeriAlani_No.ToString()) + plcTag.Connect.Fatek_PLC_Mapping.Output_Start + 1).ToString() + StringTable.GetString70() + cA.Sadece_VeriTipi_Yazi;
                        }
                    }

                    // Marker Bit                                                         // Marker Bit  >  Marker Start Address
                    if (cA.modbus_Prefix == StringTable.GetString73())
                    {
                        rawAddress = StringTable.GetString72() + (cA.VeriAlani_No + plcTag.Connect.Fatek_PLC_Mapping.Marker_Start + 1).ToString() + StringTable.GetString70() + cA.Sadece_VeriTipi_Yazi;
                    }

                    // Register Word                                                    //  Marker Word >  Register Start Address / word and bit mode
                    if (cA.modbus_Prefix == StringTable.GetString74())
                    {
                        if (cA.VeriTipi == Veri_Tipi.VT_ByteBLK || cA.VeriTipi == Veri_Tipi.VT_WordBLK || cA.VeriTipi == Veri_Tipi.VT_String)
                            rawAddress = StringTable.GetString75() + (cA.VeriAlani_No + plcTag.Connect.Fatek_PLC_Mapping.Register_Start + 1).ToString() + StringTable.GetString76() + cA.BitNo.ToString() + StringTable.GetString70() + cA.Sadece_VeriTipi_Yazi;
                        else rawAddress = StringTable.GetString75() + (cA.VeriAlani_No + plcTag.Connect.Fatek_PLC_Mapping.Register_Start+1).ToString() + StringTable.GetString70() + cA.Sadece_VeriTipi_Yazi;
                    }
                }
            }

            // Beklenen format: "PREFIXADRES@TIP"
            int atIndex = rawAddress.IndexOf(StringTable.GetString70());
            // There must be the type separator GetString70, as the tag editor and the rewrites
            // above write it, with text on both sides. A leading or trailing one gives null, not
            // an exception.
            if (atIndex <= 0 || atIndex + StringTable.GetString70().Length >= rawAddress.Length)
                return null;

            string prefixPart = rawAddress.Substring(0, atIndex).Trim();
            string typePart = rawAddress.Substring(atIndex + StringTable.GetString70().Length).Trim();

            // Prefixi ayrıştır
            string prefix;
            string prefixAddressPart;

            if (prefixPart.StartsWith(StringTable.GetString69(), StringComparison.OrdinalIgnoreCase))
            {
                prefix = StringTable.GetString69();
                // The number is taken from the third character on, so these branches rely on the
                // matched prefix being two characters long; the last branch strips only one.
                prefixAddressPart = prefixPart.Substring(2);
            }
            else if (prefixPart.StartsWith(StringTable.GetString75(), StringComparison.OrdinalIgnoreCase))
            {
                prefix = StringTable.GetString75();
                string tmp = prefixPart.Substring(2);
                // Anything from the first '.' on, such as a bit number kept for block types, is
                // left out of the register number.
                int dot = tmp.IndexOf('.');
                prefixAddressPart = (dot >= 0) ? tmp.Substring(0, dot) : tmp;
            }
            else if (prefixPart.StartsWith(StringTable.GetString77(), StringComparison.OrdinalIgnoreCase))
            {
                prefix = StringTable.GetString77();
                prefixAddressPart = prefixPart.Substring(2);
            }
            else if (prefixPart.StartsWith(StringTable.GetString72(), StringComparison.OrdinalIgnoreCase))
            {
                prefix = StringTable.GetString72();
                // This is tested last, after the two-character prefixes, so it only sees addresses
                // none of them matched.
                prefixAddressPart = prefixPart.Substring(1);
            }
            else if (Modbus_Tools.StringToArea(Modbus_Tools.AddressToPrefix(prefixPart), plcTag.Connect) != ModbusArea.None)
            {
                // A Universal prefix (4x, 3x, 0x, 1x) as the connection's own lists read it; a
                // length after a '.' is left out of the number as above.
                prefix = Modbus_Tools.AddressToPrefix(prefixPart);
                prefixAddressPart = prefixPart.Substring(2).Split('.')[0];
            }
            else
            {
                throw new FormatException(StringTable.GetString78() + rawAddress);
            }

            // Zero and negative numbers are rejected because addresses here are 1-based.
            if (!int.TryParse(prefixAddressPart, out int fatekAddress) || fatekAddress <= 0)
                throw new FormatException(StringTable.GetString79() + rawAddress);

            // Example: 101 becomes Modbus start address 100.
            int startAddress = fatekAddress - 1;

            // Tip çözümle: the type is read as the tag's own address reading (AdresCozumle) reads
            // it, which the driver's reads and writes use.
            Veri_Tipi dataType = Tools.Yazi_To_VeriTipi(typePart);
            // For block and string types, this parses the tag address again through AdresCozumle
            // to get its length.
            int wordCount = ByteTag_Uzunluk(dataType, plcTag);
            ModbusArea area = Modbus_Tools.StringToArea(prefix, plcTag.Connect);

            // Bit areas can only carry VT_Bool; any other type on them throws.
            if ((area == ModbusArea.Coil || area == ModbusArea.DiscreteInput) && dataType != Veri_Tipi.VT_Bool)
                throw new FormatException(StringTable.GetString80() + rawAddress);

            byte readFunctionCode = Modbus_AreaToReadFunctionCode(area);
            byte? writeFunctionCode = Modbus_AreaToWriteFunctionCode(area, wordCount);

            // Read-only areas get no write function code in the result, whatever
            // Modbus_AreaToWriteFunctionCode returns.
            bool IsReadOnly =
                area == ModbusArea.InputRegister ||
                area == ModbusArea.DiscreteInput;

            return new ModbusTag
            {
                plcTag = plcTag,
                Area = area,
                StartAddress = startAddress,
                WordCount = wordCount,
                OriginalString = rawAddress,
                Description = prefix + StringTable.GetString81() + typePart + StringTable.GetString82(),
                IsReadOnly = IsReadOnly,
                ReadFunctionCode = readFunctionCode,
                WriteFunctionCode = IsReadOnly ? null : writeFunctionCode
            };
        }

        /// <summary>
        /// ModbusArea için uygun Modbus Read Function Code’u döndürür.
        /// </summary>
        private static byte Modbus_AreaToReadFunctionCode(ModbusArea area)
        {
            switch (area)
            {
                case ModbusArea.HoldingRegister: // Holding Registers
                    return 0x03;

                case ModbusArea.InputRegister: // Input Registers
                    return 0x04;

                case ModbusArea.Coil: // Coils
                    return 0x01;

                case ModbusArea.DiscreteInput: // Discrete Inputs
                    return 0x02;

                default:
                    throw new NotSupportedException(
                        string.Format(StringTable.GetString83(), area));
            }
        }

        /// <summary>
        /// ModbusArea ve kaç word yazacağımıza göre gerekli write function code’u döner.
        /// Yazılabilirlik kontrolü transaction katmanında yapılır.
        /// </summary>
        private static byte? Modbus_AreaToWriteFunctionCode(ModbusArea area, int wordCount)
        {
            switch (area)
            {
                // One word uses FC 06 and more use FC 10. Word and Int get 06; Dint, DWord and
                // Real (2 words) get 10. A block or string that fits in one word also gets 06.
                case ModbusArea.HoldingRegister: // Holding Register
                    // Tek word → 0x06, çoklu word → 0x10
                    if (wordCount <= 1)
                        return 0x06;
                    else
                        return 0x10;

                case ModbusArea.Coil: // Coils
                    return 0x05;

                case ModbusArea.InputRegister: // Input Register
                    return null;

                case ModbusArea.DiscreteInput: // Discrete Input
                    return null;

                default:
                    throw new NotSupportedException(
                        string.Format(StringTable.GetString84(), area));
            }
        }

        /// <summary>
        /// PLC veri tipi açıklamasını değere çevirir.
        /// </summary>
        private static Veri_Tipi Address_Tip_To_Type(string VeriTipi)
        {
            // The match is trimmed and case-insensitive. An unknown type throws
            // NotSupportedException. The names are hidden texts (GetString85-93), so
            // ConvertPlcTagToModbusTag reads the type with Tools.Yazi_To_VeriTipi instead.
            string type = VeriTipi.Trim().ToUpperInvariant();

            if (type == StringTable.GetString85()) return Veri_Tipi.VT_Bool;
            if (type == StringTable.GetString86()) return Veri_Tipi.VT_int;
            if (type == StringTable.GetString87()) return Veri_Tipi.VT_Dint;
            if (type == StringTable.GetString88()) return Veri_Tipi.VT_Word;
            if (type == StringTable.GetString89()) return Veri_Tipi.VT_DWord;
            if (type == StringTable.GetString90()) return Veri_Tipi.VT_Real;
            if (type == StringTable.GetString91()) return Veri_Tipi.VT_ByteBLK;
            if (type == StringTable.GetString92()) return Veri_Tipi.VT_WordBLK;
            if (type == StringTable.GetString93()) return Veri_Tipi.VT_String;

            throw new NotSupportedException(StringTable.GetString94() + VeriTipi);
        }

        /// <summary>
        /// Returns the register count for a type. This value decides the write function code and
        /// the bytes required when a read is decoded.
        /// </summary>
        private static int ByteTag_Uzunluk(Veri_Tipi vtip, PLCTag cTag)
        {
            switch (vtip)
            {
                // Bool takes one word, which is also the length used for coil and discrete bits.
                case Veri_Tipi.VT_Bool: return 1;
                case Veri_Tipi.VT_int: return 1;
                case Veri_Tipi.VT_Word: return 1;
                case Veri_Tipi.VT_Dint: return 2;
                case Veri_Tipi.VT_DWord: return 2;
                case Veri_Tipi.VT_Real: return 2;

                case Veri_Tipi.VT_ByteBLK:
                    // Decimal division keeps the fraction so the count rounds up: 5 bytes need 3
                    // words, 4 bytes need 2.
                    if (cTag != null) return Convert.ToInt32(Math.Ceiling(cTag.AdresCozumle().ByteUzunluk / Convert.ToDecimal(2)));
                    else return 1;

                case Veri_Tipi.VT_WordBLK:
                    if (cTag != null) return Convert.ToInt32(Math.Ceiling(cTag.AdresCozumle().ByteUzunluk / Convert.ToDecimal(2)));
                    else return 1;

                case Veri_Tipi.VT_String:
                    // Strings round up the same way: a StringUzunluk of 11 gives 6 words.
                    if (cTag != null) return Convert.ToInt32(Math.Ceiling(cTag.AdresCozumle().StringUzunluk / Convert.ToDecimal(2)));
                    else return 1;

                default:
                    throw new NotSupportedException(string.Format(StringTable.GetString95(), vtip));
            }
        }
    }
}
