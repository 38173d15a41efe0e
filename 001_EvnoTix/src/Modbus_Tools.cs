/*
 * Turns Modbus address strings into areas, and tag values into register bytes and back again. An
 * address is reduced to its prefix, which is then mapped to a ModbusArea according to the
 * connection's PLC type; octal digit strings can also be read as numbers. Values are encoded for
 * write frames and register bytes read from the device are decoded, both following the
 * connection's word swap and byte swap flags. With those flags false, both directions use high
 * byte first and high word first, so a value survives a round trip.
 */
using EvnoTix.HMI_Kontrol;
using System;
using System.Linq;
using System.Text;

namespace EvnoTix
{
    public static class Modbus_Tools
    {
        /// <summary>
        /// Returns the leading letters in upper case, for example " mb12@3" gives "MB", or the
        /// Universal prefix (a digit and an x) in lower case, "4X101" gives "4x". Null or blank
        /// input gives an empty string, and so does any other address that starts with a digit.
        /// </summary>
        public static string AddressToPrefix(string address)
        {
            if (string.IsNullOrWhiteSpace(address))
                return string.Empty;

            address = address.Trim();

            // 4@1 formatında ilk kısmı ayır
            int atIdx = address.IndexOf('@');
            // Only an '@' after the first character splits the address, so '4x@1' becomes '4x'; a
            // leading '@' stays and yields an empty prefix.
            if (atIdx > 0) address = address.Substring(0, atIdx);
            var sb = new StringBuilder();
            // The digit-x form is checked first, because a leading digit would otherwise stop the
            // letter loop at once.
            if (address.Length > 1 && char.IsDigit(address[0]) && char.ToLowerInvariant(address[1]) == 'x')
                return address.Substring(0, 2).ToLowerInvariant();

            foreach (char c in address)
            {
                if (char.IsLetter(c)) sb.Append(char.ToUpperInvariant(c));
                else break;
            }

            return sb.ToString();
        }

        public static ModbusArea PrefixToArea(string prefix, HMI_Connect _connect)
        {
            // Prefixes are compared case-insensitively. A null prefix or a null _connect throws
            // NullReferenceException. Any PLC type other than the three listed maps every prefix
            // to HoldingRegister.
            if (_connect.modbus_PLC_Tipi == Modbus_PLCTipi.Universal)
            {
                switch (prefix.ToLowerInvariant())
                {
                    case "4x": return ModbusArea.HoldingRegister;   // Holding Register (Read/Write)
                    case "3x": return ModbusArea.InputRegister;     // Input Register   (Read-only)
                    case "0x": return ModbusArea.Coil;              // Coil             (Read/Write)
                    case "1x": return ModbusArea.DiscreteInput;     // Discrete Input   (Read-only)
                    default: return ModbusArea.None;
                }
            }
            else
            if (_connect.modbus_PLC_Tipi == Modbus_PLCTipi.Delta)
            {
                // Delta and Fatek share the same table: QB and MB both map to coils, and there is
                // no input-register prefix.
                switch (prefix.ToUpperInvariant())
                {
                    case "FB": return ModbusArea.HoldingRegister;   
                    case "QB": return ModbusArea.Coil;            
                    case "MB": return ModbusArea.Coil;            
                    case "IB": return ModbusArea.DiscreteInput;     // Discrete Input   (Read-only)
                    default: return ModbusArea.None;
                }
            }
            else

            if (_connect.modbus_PLC_Tipi == Modbus_PLCTipi.Fatek)
            {
                switch (prefix.ToUpperInvariant())
                {
                    case "FB": return ModbusArea.HoldingRegister;   // Holding Register (Read/Write)
                    case "QB": return ModbusArea.Coil;              // Coil             (Read/Write)
                    case "MB": return ModbusArea.Coil;              // Coil             (Read/Write)
                    case "IB": return ModbusArea.DiscreteInput;     // Discrete Input   (Read-only)
                    default: return ModbusArea.None;
                }
            }
            else
                return ModbusArea.HoldingRegister;

        }

        /// <summary>
        /// Applies the Universal table whatever the connection's PLC type is.
        /// </summary>
        public static ModbusArea StringToArea(string prefix, HMI_Connect _connect)
        {
            switch (prefix.ToLowerInvariant())
            {
                case "4x": return ModbusArea.HoldingRegister;   // Holding Register (Read/Write)
                case "3x": return ModbusArea.InputRegister;     // Input Register   (Read-only)
                case "0x": return ModbusArea.Coil;              // Coil             (Read/Write)
                case "1x": return ModbusArea.DiscreteInput;     // Discrete Input   (Read-only)
                default: return ModbusArea.None;
            }

        }


        public static int OctalAdresToDecimal(string input)
        {
            // All digits anywhere in the input are joined before conversion: 'X17' gives 8 + 7 =
            // 15, and 'Y1.2' is read as '12' = 10.
            if (string.IsNullOrWhiteSpace(input)) return -1;

            // Sadece rakamları al
            var digitsOnly = new string(input.Where(char.IsDigit).ToArray());
            if (string.IsNullOrEmpty(digitsOnly)) return -1;

            // Sadece 0-7 basamaklı sayıyı decimal olarak dönüştür
            int val = 0;
            foreach (var ch in digitsOnly)
            {
                // Any 8 or 9 makes the whole address invalid, which is reported as -1, the same as
                // empty input.
                if (ch < '0' || ch > '7') return -1; // 8/9 varsa geçersiz say
                val = (val * 8) + (ch - '0');
            }
            return val;


        }



        public static byte[] ConvertValueToRegisterBytes(ModbusTag _tag, object value, Veri_Tipi veriTipi)
        {
            if (value == null) return new byte[0];

            byte[] bytes;
            // The flags are inverted because BitConverter output is in host order, which is
            // little-endian on common hardware. For VT_Dint 0x11223344 with both flags false,
            // GetBytes gives 44 33 22 11, the word reorder gives 22 11 44 33, and the pair swap
            // gives 11 22 33 44, big-endian with the high word first. With modbus_WordSwap true
            // the reorder is skipped, and the result is 33 44 11 22, low word first.
            bool reverse4ByteCizim = !_tag.plcTag.Connect.modbus_WordSwap;
            bool String_Byte_Swap = !_tag.plcTag.Connect.modbus_StringByteSwap;
            bool regWordByteReverse = !_tag.plcTag.Connect.modbus_WordByteSwap;

            switch (veriTipi)
            {
                case Veri_Tipi.VT_Bool:
                    // A bool becomes one register holding 1 or 0.
                    bytes = BitConverter.GetBytes((ushort)(Convert.ToBoolean(value) ? 1 : 0));
                    break;

                case Veri_Tipi.VT_int:
                    {
                        // Convert.ToInt16 and the other Convert calls throw on values that do not
                        // fit or cannot be converted. Nothing here catches that, so the exception
                        // reaches the caller.
                        short v = Convert.ToInt16(value);
                        bytes = BitConverter.GetBytes(v);
                    }
                    break;

                case Veri_Tipi.VT_Word:
                    {
                        ushort v = Convert.ToUInt16(value);
                        bytes = BitConverter.GetBytes(v);
                    }
                    break;

                case Veri_Tipi.VT_Dint:
                    {
                        int vInt = Convert.ToInt32(value);
                        bytes = BitConverter.GetBytes(vInt); // [b0 b1 b2 b3]

                        if (reverse4ByteCizim)
                        {
                            bytes = new byte[] { bytes[2], bytes[3], bytes[0], bytes[1] };
                        }
                    }
                    break;

                case Veri_Tipi.VT_DWord:
                    {
                        uint v = Convert.ToUInt32(value);
                        bytes = BitConverter.GetBytes(v);
                        if (reverse4ByteCizim)
                        {
                            bytes = new byte[] { bytes[2], bytes[3], bytes[0], bytes[1] };
                        }
                    }
                    break;

                case Veri_Tipi.VT_Real:
                    {
                        float v = Convert.ToSingle(value);
                        bytes = BitConverter.GetBytes(v);
                        if (reverse4ByteCizim)
                        {
                            bytes = new byte[] { bytes[2], bytes[3], bytes[0], bytes[1] };
                        }
                    }
                    break;

                case Veri_Tipi.VT_ByteBLK:
                    {
                        byte[] bb = value as byte[];
                        if (bb == null)
                        {

                            // A value that is not a byte array gives one zero register rather than
                            // an error.
                            return new byte[2];
                        }
                        // A copy, so the byte swap below leaves the caller's array as it is.
                        bytes = (byte[])bb.Clone();
                    }
                    break;

                case Veri_Tipi.VT_WordBLK:
                    {
                        ushort[] uu = value as ushort[];
                        if (uu == null)
                        {

                            return new byte[2];
                        }
                        bytes = Tools.UShortDizisini_ByteDizisineCevir(uu, false);
                    }
                    break;

                case Veri_Tipi.VT_String:
                    {
                        // The string is sized by the tag's WordCount and receives the inverse of
                        // modbus_StringByteSwap.
                        bytes = Tools.Stringi_ModbusByteDizisineCevir(value.ToString(), _tag.WordCount, String_Byte_Swap);
                    }
                    break;

                default:
                    return new byte[0];
            }

            // An odd byte count cannot fill whole registers, so it gives an empty array, as do a
            // null value and an unsupported type.
            if (bytes.Length % 2 != 0) return new byte[0];



            // Word byte swap (register bazlı)
            if (regWordByteReverse)
            {
                // Swaps the two bytes of every register in place, turning host-order pairs into
                // high byte first.
                for (int i = 0; i < bytes.Length; i += 2)
                {
                    byte t = bytes[i];
                    bytes[i] = bytes[i + 1];
                    bytes[i + 1] = t;
                }
            }



            return bytes;


        }

        public static object ModbusTagByteToValue_HR(Veri_Tipi vt, byte[] b, ModbusTag _tag)
        {
            try
            {
                // A null buffer, a tag without a connection, and any exception raised inside (for
                // example from a Tools helper) all give null.
                if (b == null) return null;

                // HMI_Connect null kontrolü
                if (_tag == null || _tag.plcTag == null || _tag.plcTag.Connect == null)
                    return null;

                // Here the flags are read as stored: true means the device sends words or bytes
                // swapped, the mirror of the inverted flags used when encoding.
                bool SON_4_BYTE_CIZIM = _tag.plcTag.Connect.modbus_WordSwap;

                // Word byte swap: register içi byte'lar yer değiştirilir
                if (_tag.plcTag.Connect.modbus_WordByteSwap)
                {
                    if (b != null && b.Length >= 2)
                    {
                        // The byte swap works on a copy, so the caller's buffer keeps the bytes as
                        // received; an odd trailing byte is left in place.
                        byte[] tmp = new byte[b.Length];
                        Buffer.BlockCopy(b, 0, tmp, 0, b.Length);
                        for (int i = 0; i + 1 < tmp.Length; i += 2)
                        {
                            byte t = tmp[i];
                            tmp[i] = tmp[i + 1];
                            tmp[i + 1] = t;
                        }
                        b = tmp;
                    }
                }



                switch (vt)
                {
                    case Veri_Tipi.VT_Bool:
                        if (b.Length < 2) return null;
                        // Registers are read high byte first, and any nonzero register value
                        // counts as true.
                        return ((b[0] << 8) | b[1]) != 0;

                    case Veri_Tipi.VT_int:
                        if (b.Length < 2) return null;
                        return (short)((b[0] << 8) | b[1]);

                    case Veri_Tipi.VT_Word:
                        if (b.Length < 2) return null;
                        return (ushort)((b[0] << 8) | b[1]);

                    case Veri_Tipi.VT_Dint:
                        // Four-byte types need at least four bytes and use only the first four.
                        if (b.Length < 4) return null;
                        if (SON_4_BYTE_CIZIM)
                        {
                            // With word swap on, the low word comes first on the wire: 33 44 11 22
                            // becomes 11 22 33 44 and is read as 0x11223344.
                            b = new byte[] { b[2], b[3], b[0], b[1] };
                        }
                        return (int)((b[0] << 24) | (b[1] << 16) | (b[2] << 8) | b[3]);

                    case Veri_Tipi.VT_DWord:
                        if (b.Length < 4) return null;
                        if (SON_4_BYTE_CIZIM)
                        {
                            b = new byte[] { b[2], b[3], b[0], b[1] };
                        }
                        return (uint)((b[0] << 24) | (b[1] << 16) | (b[2] << 8) | b[3]);

                    case Veri_Tipi.VT_Real:
                        if (b.Length < 4) return null;
                        if (SON_4_BYTE_CIZIM)
                        {
                            b = new byte[] { b[2], b[3], b[0], b[1] };
                        }
                        byte[] f = new byte[4];
                        f[0] = b[0];
                        f[1] = b[1];
                        f[2] = b[2];
                        f[3] = b[3];

                        // f holds the float big-endian, for example 3F 80 00 00 for 1.0, so it is
                        // reversed on little-endian hosts before BitConverter.ToSingle.
                        if (BitConverter.IsLittleEndian) Array.Reverse(f);
                        return BitConverter.ToSingle(f, 0);

                    case Veri_Tipi.VT_ByteBLK:
                        // Block types return the buffer as is, after any byte swap.
                        return b;

                    case Veri_Tipi.VT_WordBLK:
                        return Tools.ByteDizisini_UShortDizisineCevir(b, false);

                    case Veri_Tipi.VT_String:
                        // The string helper gets modbus_StringByteSwap as stored, not inverted as
                        // in encoding.
                        return Tools.WordIcindeki_Stringi_Oku(b, _tag.plcTag.Connect.modbus_StringByteSwap);

                    default:
                        return b;
                }
            }
            catch
            {
                return null;
            }
        }






    }
}
