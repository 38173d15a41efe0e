/*
 * Builds raw Modbus TCP request frames as byte arrays: a write frame carrying one tag's value, and
 * a read frame for an address block. Each frame begins with the 7-byte MBAP header (transaction
 * id, zero protocol id, length, unit id), followed by the PDU. Every 16-bit field is written high
 * byte first.
 */
using System;

namespace EvnoTix
{
    public static class Modbus_Request
    {
        /// <summary>
        /// Writes value big-endian: 0x1234 puts 0x12 at offset and 0x34 at offset + 1.
        /// </summary>
        private static void WriteU16(byte[] buffer, int offset, ushort value)
        {
            buffer[offset] = (byte)(value >> 8);
            buffer[offset + 1] = (byte)(value & 0xFF);
        }

        public static byte[] WriteRequest(ModbusTag tag, object value, ushort transactionId, byte cihaz_Id)
        {
            // Desteklediğimiz:
            // Coil         -> FC5 (Write Single Coil)
            // Holding/Int  -> FC6 (Write Single Register) veya FC16 (Write Multiple Registers)
            // Input/Discrte-> Write yapılmaz
            if (tag == null) return null;
            // Input registers, discrete inputs and read-only tags yield null instead of a frame,
            // as does a coil value that is not a bool.
            if (tag.Area == ModbusArea.InputRegister || tag.Area == ModbusArea.DiscreteInput || tag.IsReadOnly) return null;

            if (tag.Area == ModbusArea.Coil)
            {
                if (!(value is bool)) return null;
                bool bVal = Convert.ToBoolean(value);

                var req = new byte[12];
                WriteU16(req, 0, transactionId);
                req[2] = 0x00; req[3] = 0x00;     // Protocol
                // A length of 6 counts the unit id, function code, address and value bytes that
                // follow.
                req[4] = 0x00; req[5] = 0x06;     // Length
                req[6] = cihaz_Id;
                req[7] = 0x05;                    // FC5
                WriteU16(req, 8, (ushort)tag.StartAddress);
                // FC5 accepts only these two values: 0xFF00 for on and 0x0000 for off.
                ushort coilVal = (ushort)(bVal ? 0xFF00 : 0x0000);
                WriteU16(req, 10, coilVal);
                return req;
            }
            else if (tag.Area == ModbusArea.HoldingRegister)
            {
                int wc = Math.Max(tag.WordCount, 1);
                if (wc == 1)
                {
                    // FC6 (tek)
                    var req = new byte[12];
                    WriteU16(req, 0, transactionId);
                    req[2] = 0x00; req[3] = 0x00;
                    req[4] = 0x00; req[5] = 0x06;
                    req[6] = cihaz_Id;
                    req[7] = 0x06;
                    WriteU16(req, 8, (ushort)tag.StartAddress);
                    
                    // Only the first two converted bytes are sent. The conversion must return at
                    // least two bytes, since an empty array makes b[0] throw
                    // IndexOutOfRangeException.
                    var b = Modbus_Tools.ConvertValueToRegisterBytes(tag, value, tag.plcTag.Address_To_Data_Type());
                    req[10] = b[0];
                    req[11] = b[1];
                    return req;
                }
                else
                {
                    // FC16 (çoklu)
                    int byteCount = wc * 2;
                    // For WordCount 2: byteCount is 4, pduLen is 10, the MBAP length is 11, and
                    // the whole frame is 17 bytes.
                    int pduLen = 6 + byteCount;   // FC + Start + WC + ByteCount + data
                    int tcpLen = 1 + pduLen;      // Unit + pduLen

                    var req = new byte[7 + pduLen]; // 7 = MBAP (TID + PID + Length + Unit)
                    WriteU16(req, 0, transactionId);
                    req[2] = 0x00; req[3] = 0x00;  // Protocol
                    WriteU16(req, 4, (ushort)tcpLen);
                    req[6] = cihaz_Id;
                    req[7] = 0x10;                 // FC16

                    WriteU16(req, 8, (ushort)tag.StartAddress);
                    WriteU16(req, 10, (ushort)wc);
                    req[12] = (byte)byteCount;


                    var data = Modbus_Tools.ConvertValueToRegisterBytes(tag, value, tag.plcTag.Address_To_Data_Type());
                    // Data goes after the 13 header and PDU prefix bytes. A shorter result leaves
                    // trailing zeros, while one longer than byteCount makes BlockCopy throw
                    // ArgumentException.
                    Buffer.BlockCopy(data, 0, req, 13, data.Length);
                    return req;
                }
            }
            else
                return null;
        }


       

        /// <summary>
        /// The function code is taken as given by the caller. The count is raised to at least 1,
        /// and both address and count are written high byte first into a fixed 12-byte frame.
        /// </summary>
        public static byte[] BlockReadRequest(int StartAddress,int Word_or_Bit_Count, byte ReadFunctionCode, ushort transactionId, byte cihaz_Id)
        {

            byte fc = ReadFunctionCode;
            var o = new byte[12];
            o[0] = (byte)(transactionId >> 8); o[1] = (byte)(transactionId & 0xFF);
            o[2] = 0x00; o[3] = 0x00;
            o[4] = 0x00; o[5] = 0x06;
            o[6] = cihaz_Id;
            o[7] = fc;
            o[8] = (byte)(StartAddress >> 8); o[9] = (byte)(StartAddress & 0xFF);
            ushort cnt = (ushort)Math.Max(Word_or_Bit_Count, 1);
            o[10] = (byte)(cnt >> 8); o[11] = (byte)(cnt & 0xFF);

            return o;
        }
    }
}
