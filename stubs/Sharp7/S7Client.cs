// Stand-in for the Sharp7 library's S7Client (not served by NuGet), holding only the members that
// PlcComm/PlcConnection.cs calls. Written from those calls and the published protocol: ISO-on-TCP
// (RFC 1006 TPKT + ISO 8073 COTP) on port 102, S7 setup-communication, then read-var / write-var
// jobs on data blocks (area 0x84, byte transport) split to the negotiated PDU size.
// Return values are error codes, 0 for success. The codes are this stand-in's own, chosen for how
// PlcConnection reads them: 0x00030000 means the connection broke (it reconnects), codes above
// 9000000 are errors of the block itself (it marks the block passive).
// PlcConnection calls one client from its poll timer and from the caller's thread at once, and the
// connection carries one job at a time, so each call holds the client until it is done.
using System;
using System.Net.Sockets;
using System.Runtime.CompilerServices;

namespace Sharp7
{
    public class S7Client
    {
        /// <summary>TCP connection refused or timed out.</summary>
        private const int HataTcpBaglanti = 0x00010000;
        /// <summary>The PLC refused the ISO (COTP) connection request.</summary>
        private const int HataIsoBaglanti = 0x00020000;
        /// <summary>Not connected, send or receive failed, or the reply did not fit the request.</summary>
        private const int HataBaglantiKoptu = 0x00030000;
        /// <summary>The PLC refused the S7 setup-communication.</summary>
        private const int HataPduAnlasma = 0x00040000;
        /// <summary>The PLC rejected the job: error class and code in the low 16 bits.</summary>
        private const int HataIsReddedildi = 0x02000000;
        /// <summary>The PLC rejected the item (missing DB, address out of range): item return code in the low byte.</summary>
        private const int HataAlan = 0x01000000;

        public int _LastError = 0;
        private TcpClient tcp;
        private NetworkStream stream;
        private int pduLength = 0;
        private ushort pduRef = 0;
        private const int Timeout = 3000;

        public bool Connected { get { return tcp != null && tcp.Connected && pduLength > 0; } }

        public int LastError() { return _LastError; }

        /// <summary>
        /// Opens ISO-on-TCP to Address:102 with the remote TSAP of the CPU in Rack/Slot, then
        /// negotiates the PDU size. KeepAlive turns on TCP keep-alive, so a dead link is noticed.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public int ConnectTo(string Address, int Rack, int Slot, bool KeepAlive)
        {
            Disconnect();
            try
            {
                tcp = new TcpClient();
                if (!tcp.ConnectAsync(Address, 102).Wait(Timeout) || !tcp.Connected)
                    return Fail(HataTcpBaglanti);
                tcp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, KeepAlive);
                tcp.NoDelay = true;
                stream = tcp.GetStream();
                stream.ReadTimeout = Timeout;
                stream.WriteTimeout = Timeout;
            }
            catch (Exception)
            {
                return Fail(HataTcpBaglanti);
            }

            // COTP connection request: calling TSAP 0x0100, called TSAP 0x01 (rack*0x20+slot),
            // TPDU size 1024.
            byte[] cr = { 3, 0, 0, 22, 17, 0xE0, 0, 0, 0, 1, 0, 0xC1, 2, 0x01, 0x00, 0xC2, 2, 0x01, (byte)(Rack * 0x20 + Slot), 0xC0, 1, 0x0A };
            byte[] cc;
            try
            {
                stream.Write(cr, 0, cr.Length);
                cc = ReadTpkt();
            }
            catch (Exception)
            {
                return Fail(HataIsoBaglanti);
            }
            if (cc == null || cc.Length < 2 || (cc[1] & 0xF0) != 0xD0)
                return Fail(HataIsoBaglanti);

            // Setup communication: one job at a time each way, PDU of 480 bytes asked.
            byte[] reply = Exchange(new byte[] { 0xF0, 0, 0, 1, 0, 1, 0x01, 0xE0 }, new byte[0]);
            if (reply == null)
                return Fail(HataPduAnlasma);
            int err = HeaderError(reply);
            if (err != 0 || reply.Length < 20 || reply[12] != 0xF0)
                return Fail(HataPduAnlasma);
            pduLength = (reply[18] << 8) | reply[19];
            if (pduLength <= 28)
                return Fail(HataPduAnlasma);
            return _LastError = 0;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public int Disconnect()
        {
            pduLength = 0;
            try
            {
                if (tcp != null)
                    tcp.Close();
            }
            catch (Exception)
            { }
            tcp = null;
            stream = null;
            return 0;
        }

        /// <summary>Reads Size bytes of DB number DBNumber from byte Start into Buffer[0..Size).</summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public int DBRead(int DBNumber, int Start, int Size, byte[] Buffer)
        {
            int chunk = pduLength - 18;   // ack header 12, parameter 2, data item header 4
            int done = 0;
            while (done < Size)
            {
                if (!Connected)
                    return Fail(HataBaglantiKoptu);
                int n = Math.Min(chunk, Size - done);
                byte[] param = new byte[14];
                param[0] = 0x04;
                param[1] = 1;
                Item(param, 2, DBNumber, Start + done, n);
                byte[] reply = Exchange(param, new byte[0]);
                if (reply == null)
                    return _LastError;
                int err = HeaderError(reply);
                if (err != 0)
                    return Fail(err);
                if (reply.Length < 18 || reply[12] != 0x04)
                    return Broken();
                if (reply[14] != 0xFF)
                    return Fail(HataAlan | reply[14]);
                int bits = (reply[16] << 8) | reply[17];
                int got = (reply[15] == 0x04) ? bits / 8 : bits;
                if (got != n || reply.Length < 18 + n)
                    return Broken();
                Array.Copy(reply, 18, Buffer, done, n);
                done += n;
            }
            return _LastError = 0;
        }

        /// <summary>Writes Buffer[0..Size) into DB number DBNumber from byte Start.</summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public int DBWrite(int DBNumber, int Start, int Size, byte[] Buffer)
        {
            int chunk = pduLength - 28;   // job header 10, parameter 14, data item header 4
            int done = 0;
            while (done < Size)
            {
                if (!Connected)
                    return Fail(HataBaglantiKoptu);
                int n = Math.Min(chunk, Size - done);
                byte[] param = new byte[14];
                param[0] = 0x05;
                param[1] = 1;
                Item(param, 2, DBNumber, Start + done, n);
                byte[] data = new byte[4 + n];
                data[1] = 0x04;   // length given in bits
                data[2] = (byte)((n * 8) >> 8);
                data[3] = (byte)(n * 8);
                Array.Copy(Buffer, done, data, 4, n);
                byte[] reply = Exchange(param, data);
                if (reply == null)
                    return _LastError;
                int err = HeaderError(reply);
                if (err != 0)
                    return Fail(err);
                if (reply.Length < 15 || reply[12] != 0x05)
                    return Broken();
                if (reply[14] != 0xFF)
                    return Fail(HataAlan | reply[14]);
                done += n;
            }
            return _LastError = 0;
        }

        // Read-var / write-var item: S7ANY address of n bytes of a DB from byte offset start.
        private static void Item(byte[] p, int i, int db, int start, int n)
        {
            int bit = start * 8;
            byte[] item = { 0x12, 0x0A, 0x10, 0x02, (byte)(n >> 8), (byte)n, (byte)(db >> 8), (byte)db, 0x84, (byte)(bit >> 16), (byte)(bit >> 8), (byte)bit };
            Array.Copy(item, 0, p, i, item.Length);
        }

        // Sends one S7 job in a COTP data TPDU and returns the S7 ack (from its 0x32 header), or
        // null with _LastError set and the connection closed.
        private byte[] Exchange(byte[] param, byte[] data)
        {
            pduRef++;
            int len = 7 + 10 + param.Length + data.Length;
            byte[] msg = new byte[len];
            msg[0] = 3;
            msg[2] = (byte)(len >> 8);
            msg[3] = (byte)len;
            msg[4] = 2; msg[5] = 0xF0; msg[6] = 0x80;
            msg[7] = 0x32; msg[8] = 0x01;
            msg[11] = (byte)(pduRef >> 8); msg[12] = (byte)pduRef;
            msg[13] = (byte)(param.Length >> 8); msg[14] = (byte)param.Length;
            msg[15] = (byte)(data.Length >> 8); msg[16] = (byte)data.Length;
            Array.Copy(param, 0, msg, 17, param.Length);
            Array.Copy(data, 0, msg, 17 + param.Length, data.Length);
            try
            {
                stream.Write(msg, 0, msg.Length);
                // Data TPDUs until the one marked last; their payloads make up the S7 ack.
                byte[] s7 = new byte[0];
                while (true)
                {
                    byte[] tpdu = ReadTpkt();
                    if (tpdu == null || tpdu.Length < 3 || tpdu[1] != 0xF0)
                        break;
                    int hl = tpdu[0] + 1;
                    int old = s7.Length;
                    Array.Resize(ref s7, old + tpdu.Length - hl);
                    Array.Copy(tpdu, hl, s7, old, tpdu.Length - hl);
                    if ((tpdu[2] & 0x80) != 0)
                    {
                        if (s7.Length >= 12 && s7[0] == 0x32 && (s7[1] == 0x02 || s7[1] == 0x03) && ((s7[4] << 8) | s7[5]) == pduRef)
                            return s7;
                        break;
                    }
                }
            }
            catch (Exception)
            { }
            Broken();
            return null;
        }

        // Reads one TPKT and returns its COTP part, or null when the stream ends.
        private byte[] ReadTpkt()
        {
            byte[] head = ReadExact(4);
            if (head == null || head[0] != 3)
                return null;
            return ReadExact(((head[2] << 8) | head[3]) - 4);
        }

        private byte[] ReadExact(int n)
        {
            if (n < 0)
                return null;
            byte[] b = new byte[n];
            int got = 0;
            while (got < n)
            {
                int r = stream.Read(b, got, n - got);
                if (r <= 0)
                    return null;
                got += r;
            }
            return b;
        }

        // Error class and code of the ack header (bytes 10, 11), as a job-rejected error code.
        private static int HeaderError(byte[] s7)
        {
            int ec = (s7[10] << 8) | s7[11];
            return ec == 0 ? 0 : HataIsReddedildi | ec;
        }

        private int Broken()
        {
            Disconnect();
            return _LastError = HataBaglantiKoptu;
        }

        private int Fail(int code)
        {
            if (code == HataTcpBaglanti || code == HataIsoBaglanti || code == HataPduAnlasma)
                Disconnect();
            return _LastError = code;
        }
    }
}
