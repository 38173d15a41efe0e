/*
 * Moves text or file bytes over TCP between a client loop and a server loop that share a
 * Baglanti_Parametreleri holding the socket, stream, listener and send request. The client cuts
 * each payload into chunks of 10000 data bytes plus a 500-byte header and waits for the server's
 * reply after each chunk. The server reads 10500-byte chunks, stores each in sAVS, raises
 * Veri_Geldi and answers "###Ok###". Both loops block their thread, pump messages with
 * Application.DoEvents, and retry after errors.
 */
using EvnoTix;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;


namespace EvnoTix
{
    public class TCP_Connect
    {
        /// <summary>
        /// TCP_Server idles without opening a listener until this is set; each received chunk's
        /// text or bytes, flags and time are written into it.
        /// </summary>
        public Server_AlmaVeri_Sinifi sAVS = null;

        public bool Cient_Baglanti_Durumu
        {
            get;
            set;
        } = false;

        public bool Server_Baglanti_Durumu
        {
            get;set;
        } = false;

        /// <summary>
        /// Server chunk size: the client's 10000 data bytes plus its 500-byte header, so a
        /// completed read loop holds exactly one chunk.
        /// </summary>
        private int mesajderinligi = 10500;


        /// <summary>
        /// Raised on the thread running the loops: Veri_Geldi once per received chunk,
        /// Parca_Gonderildi once per acknowledged chunk, Veri_Gonderildi after a message's last
        /// reply.
        /// </summary>
        public event Veri_Geldi_Handler Veri_Geldi;
        public event Veri_Gonderildi_Handler Veri_Gonderildi;
        public event Parca_Gonderildi_Handler Parca_Gonderildi;

        /// <summary>
        /// Both loops check their flag between steps, but AcceptTcpClient, Connect and Read block,
        /// so a stop request is only seen after the blocking call returns or times out.
        /// </summary>
        public bool Baglantiyi_Kes_Server
        {
            get;
            set;
        } = false;

        public bool Baglantiyi_Kes_Client
        {
            get;
            set;
        } = false;

        internal string Gelen_Ip_Adresini_Al(Baglanti_Parametreleri bp)
        {
            string mystr = "";
            TcpClient myclient = bp.tc;
            try
            {
                mystr = myclient.Client.RemoteEndPoint.ToString();
                if (mystr.IndexOf(":") != -1)
                {
                    mystr = mystr.Substring(0, mystr.IndexOf(":"));
                }
                return mystr;
            }
            catch
            {
                return "";
            }

        }

        /// <summary>
        /// Builds rows of mymesajderinligi data bytes followed by 500 header bytes. Returns null if
        /// any argument is null or the size is zero; a header with fewer than four ';' fields makes
        /// the Split indexing throw.
        /// </summary>
        private byte[,] VeriHazirla(byte[] myByte,int mymesajderinligi,string myBaslik)
        {
            if (myByte == null) return null;
            if (mymesajderinligi == 0) return null;
            if (myBaslik == null) return null;

            string myString = "";
            string myson8SayiB= "";
            string myson8SayiBMesajLength = "";
            string myson8SayiBSiraNo = "";
            string myson8SayiToplamCount = "";
            string myson8SayiParcaCount = "";
            string myson8SayiMesaj= "";

            myString = myBaslik.Trim();
            myson8SayiB = myString.Split(';')[0].Trim();
            myson8SayiBMesajLength = myString.Split(';')[1].Trim();
            myson8SayiBSiraNo = myString.Split(';')[2].Trim();
            myson8SayiToplamCount = myString.Split(';')[3].Trim();

            int myTamSayi = 0;
            int myArtakalan = 0;

            byte[,] myResult = null;

            // The count is rounded up: 25000 bytes at 10000 per chunk gives 2 remainder 5000, so 3
            // rows, with bytes 5000..9999 of the last row set to spaces; an empty array gives 0
            // rows.
            myTamSayi = myByte.Length / mymesajderinligi;
            myArtakalan = myByte.Length % mymesajderinligi;

            if (myArtakalan != 0)
            {
                myTamSayi = myTamSayi + 1;
            }

            myson8SayiMesaj = myTamSayi.ToString();

            myResult = new byte[myTamSayi, mymesajderinligi + 500];

            for (int f = 0; f < myTamSayi; f++)
            {
                for (int i = 0; i < mymesajderinligi; i++)
                {
                    if (myArtakalan != 0)
                    {
                        if (f == myTamSayi - 1)
                        {
                            if (i >= myArtakalan)
                            {
                                myResult[f, i] = 32;
                                continue;
                            }
                        }
                    }
                    myResult[f, i] = myByte[mymesajderinligi * (f) + i];
                }
            }
            byte[] myGonderiByte = null;
            string mySize = "";
            for (int f = 0; f < myTamSayi; f++)
            {
                myson8SayiParcaCount = (f + 1).ToString();
                // Per-row header, e.g. fields a;b;c;d with 3 chunks gives "a;b;c;d;3;2;" for the
                // second row.
                mySize = myson8SayiB + ";" + myson8SayiBMesajLength + ";" + myson8SayiBSiraNo + ";" + myson8SayiToplamCount + ";" + myson8SayiMesaj + ";" + myson8SayiParcaCount + ";";
                myGonderiByte = Tools.StringToBytes(mySize);
                // Resize cuts a longer header to 500 bytes; for a shorter one the loop fills with
                // spaces from the text's character count up to 500.
                Array.Resize(ref myGonderiByte, 500);
                int mysize = mySize.Length;
                for (; mysize < 500; mysize++)
                {
                    myGonderiByte[mysize] = 32;
                }
                for (int i = mymesajderinligi; i < mymesajderinligi+500; i++)
                {
                    myResult[f, i] = myGonderiByte[i-mymesajderinligi];
                }
            }
            return myResult;
        }

        /// <summary>
        /// The outer loop connects, or reconnects after the inner loop finds the socket
        /// disconnected; the inner loop polls bp.cGS and sends when Veri_Gonder is set. A set
        /// Baglantiyi_Kes_Client ends the method.
        /// </summary>
        public void TCP_Client(Baglanti_Parametreleri bp)
        {
            // Data bytes per chunk; with the 500-byte header this makes the 10500 bytes TCP_Server
            // reads, so both sides must change together.
            int length = 10000;


            while (true)
            {
                System.Windows.Forms.Application.DoEvents();
                if (Baglantiyi_Kes_Client == true)
                {
                    return;
                }

                try
                {
                    if (bp.tc != null) bp.tc.Close();
                    bp.tc = new TcpClient();
                    bp.tc.Connect(IPAddress.Parse(bp.Server_ip_Adres), bp.Port);
                    if (bp.tc.Connected == false)
                    {
                        bp.tc.Close();
                        Cient_Baglanti_Durumu = false;
                        return;
                    }
                    Cient_Baglanti_Durumu = true;
                    MessageBox.Show("Server ile Bağlantı Sağlandı............");
                    bp.ns = bp.tc.GetStream();
                    bp.ns.ReadTimeout = 5000;
                    bp.ns.WriteTimeout = 5000;
                    byte[] byte_AnaVeri = null;
                    byte[] byte_AnaVeri_ServerDanGelenCevap = new byte[100];

                    while (true)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        if (Baglantiyi_Kes_Client == true)
                        {
                            break;
                        }

                        if (bp.tc.Connected != true)
                        {
                            bp.tc.Close();
                            Cient_Baglanti_Durumu = false;
                            break;
                        }
                        Cient_Baglanti_Durumu = true;
                        // With nothing to send the loop spins, pumping messages and rechecking the
                        // stop flag on each pass.
                        if (bp.cGS == null) continue;
                        if (bp.cGS.Veri_Gonder == false) continue;
                        // Unless retry is requested, Veri_Gonder is cleared before sending. With
                        // retry on, a failed send leaves it set and the next pass resends from the
                        // first chunk.
                        if (bp.cGS.Gonderilemezse_TekrarEt == false) bp.cGS.Veri_Gonder = false;
                        bp.cGS.Veri_Gonderildi = false;
                        bp.cGS.Son_Gonderim_Basarisiz = false;

                        if (bp.cGS.gonderilecekVeriTipi == TCP_Connect_Gonderilecek_Alinacak_Veri.Metin) byte_AnaVeri = Encoding.Default.GetBytes(bp.cGS.gonderilecek_Metin);
                        if (bp.cGS.gonderilecekVeriTipi == TCP_Connect_Gonderilecek_Alinacak_Veri.Dosya) byte_AnaVeri = bp.cGS.gonderilecek_Dosya;
                        // Reply buffer reused for each chunk's acknowledgement; after the send
                        // loop it holds the last reply read.
                        byte[] array = new byte[100];

                        try
                        {
                            if (bp.tc.Connected != true)
                            {
                                bp.tc.Close();
                                break;
                            }
                            // A null from VeriHazirla makes GetLength throw, which the catch
                            // reports as a failed send; an empty payload gives zero rows, so
                            // nothing is written.
                            byte[,] byte_Veri = VeriHazirla(byte_AnaVeri, length, bp.cGS.gonderme_Veri_Basligi);
                            byte[] byte_Gonderilecek = null;
                            int bytesToSend1 = 0;
                            int tekrarlama_Sayisi = 0;
                            // Stop-and-wait: each chunk is written whole and one Read waits for
                            // the reply before the next; a 0-byte read means the peer closed and
                            // is raised as an error.
                            for (int i = 0; i < byte_Veri.GetLength(0); i++)
                            {
                                System.Windows.Forms.Application.DoEvents();
                                tekrarlama_Sayisi = tekrarlama_Sayisi + 1;
                                byte_Gonderilecek = new byte[byte_Veri.GetLength(1)];
                                for (int j = 0; j < byte_Veri.GetLength(1); j++)
                                {
                                    System.Windows.Forms.Application.DoEvents();
                                    byte_Gonderilecek[j] = byte_Veri[i, j];
                                }
                                bp.ns.Write(byte_Gonderilecek, 0, byte_Gonderilecek.Length);
                                bytesToSend1 = bp.ns.Read(array, 0, array.Length);
                                if (bytesToSend1 == 0) throw new Exception("Hata....TCP_Client(Baglanti_Parametreleri bp)...1");
                                if (Parca_Gonderildi != null) Parca_Gonderildi(this, new Parca_Gonderildi_EventArgs { ToplamParca = byte_Veri.GetLength(0), GonderilenParca_No = i, cGVS = bp.cGS });
                            }

                        }
                        catch (Exception ex)
                        {
                            // A failed send keeps the connection and returns to polling; the
                            // message box blocks this loop until it is closed.
                            bp.cGS.Son_Gonderim_Basarisiz = true;
                            MessageBox.Show(ex.Message);
                            continue;
                        }

                        try
                        {
                            string myresult1 = "";
                            // Zero bytes are skipped rather than ending the text, so every
                            // non-zero byte in the buffer is kept.
                            for (int i = 0; i < array.Length; i++)
                            {
                                if (array[i] != 0)
                                    myresult1 = myresult1 + Encoding.Default.GetString(array, i, 1);
                            }

                            myresult1 = myresult1.Trim();

                            if (myresult1.IndexOf("/") != -1)
                                myresult1 = myresult1.Remove(0, myresult1.IndexOf("/"));

                            // Only an exact "###Ok###" counts as delivered; success clears the
                            // request, retry and failure flags and the text, but
                            // gonderilecek_Dosya is left as is.
                            if (myresult1 == "###Ok###")
                            {
                                bp.cGS.Veri_Gonderildi = true;
                                bp.cGS.Veri_Gonder = false;
                                bp.cGS.Gonderilemezse_TekrarEt = false;
                                bp.cGS.Son_Gonderim_Basarisiz = false;
                                bp.cGS.gonderilecek_Metin = "";
                                bp.cGS.Verinin_Gonderildigi_Tarih = DateTime.Now;
                            }

                            // Raised whether or not the reply matched, so handlers check
                            // Serverden_Gelen_Yanit_Verisi or cGVS.Veri_Gonderildi.
                            if (Veri_Gonderildi != null) Veri_Gonderildi(this, new Veri_Gonderildi_EventArgs { Veri_Tipi = bp.cGS.gonderilecekVeriTipi, cGVS = bp.cGS, Veri_Gonderme_Tarihi = DateTime.Now, Serverden_Gelen_Yanit_Verisi = myresult1 });
                        }
                        catch (Exception)
                        {
                        }

                    }
                }
                catch (Exception)
                {
                    Network_Baglanti_Bilgileri_Al();
                    continue;
                }
            }

        }

        /// <summary>
        /// Serves one client at a time on bp.Server_ip_Adres:bp.Port, answering each 10500-byte
        /// chunk with "###Ok###"; rebinds after errors and returns only when Baglantiyi_Kes_Server
        /// is seen in the outer loop.
        /// </summary>
        public void TCP_Server(Baglanti_Parametreleri bp)
        {
            bp.myServer = null;
            byte[] myByte = new byte[mesajderinligi];
            Array.Clear(myByte, 0, mesajderinligi);

            while (true)
            {
                System.Windows.Forms.Application.DoEvents();

                if (sAVS == null) continue;

                if (Baglantiyi_Kes_Server == true)
                {
                    return;
                }

                try
                {
                    bp.myServer = null;
                    bp.tc = null;
                    // A new listener on each outer pass; the finally below stops the previous one,
                    // so the port can be bound again.
                    bp.myServer = new TcpListener(IPAddress.Parse(bp.Server_ip_Adres), bp.Port);
                    bp.myServer.Start();
                    string result1 = "";
                    while (true)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        if (Baglantiyi_Kes_Server == true)
                        {
                            break;
                        }
                        // Blocks without pumping messages until a client connects; the stop flag
                        // is only seen again afterwards.
                        bp.tc = bp.myServer.AcceptTcpClient();
                        bp.ns = bp.tc.GetStream();
                        // With 2 s timeouts an idle client makes Read throw every 2 s, which sets
                        // Son_Alma_Basarisiz while the same connection stays open.
                        bp.ns.ReadTimeout = 2000;
                        bp.ns.WriteTimeout = 2000;
                        while (true)
                        {
                            System.Windows.Forms.Application.DoEvents();
                            if (bp.tc.Connected != true)
                            {
                                bp.tc.Close();
                                break;
                            }
                            try
                            {
                                if (Baglantiyi_Kes_Server == true)
                                {
                                    break;
                                }

                                // Clears the whole buffer before each read.
                                Array.Clear(myByte, 0, myByte.Length);

                                // Reads until one whole chunk has arrived or the peer closes.
                                int okunan = 0;
                                while (okunan < myByte.Length)
                                {
                                    int n = bp.ns.Read(myByte, okunan, myByte.Length - okunan);
                                    if (n == 0) break;
                                    okunan += n;
                                }

                                // The type comes from sAVS, not from the chunk header, which is
                                // never parsed here; a message of several chunks raises one
                                // Veri_Geldi per chunk.
                                if (sAVS.alinanVeriTipi == TCP_Connect_Gonderilecek_Alinacak_Veri.Metin)
                                {
                                    result1 = "";
                                    for (int i = 0; i < myByte.Length - 500; i++)
                                    {
                                        // Only the data part before the 500-byte header is read;
                                        // text stops at the first zero byte and trailing space
                                        // padding is removed by Trim.
                                        if (myByte[i] != 0)
                                            result1 = result1 + Encoding.Default.GetString(myByte, i, 1);
                                        else { break; }
                                    }

                                    result1 = result1.Trim();
                                    sAVS.alinan_Metin = result1;
                                    sAVS.Veri_Alindi = true;
                                    sAVS.Verinin_Alindigi_Tarih = DateTime.Now;
                                    if (Veri_Geldi != null) Veri_Geldi(this, new Veri_Geldi_EventArgs { Veri_Tipi = TCP_Connect_Gonderilecek_Alinacak_Veri.Metin,sAVS=sAVS, Veri_Alinma_Tarihi = DateTime.Now, Veri_Dosya = null, Veri_Metin = result1 });
                                }

                                // Dosya chunks are passed on whole: 10500 bytes with the 500-byte
                                // header and any space padding still in place.
                                if (sAVS.alinanVeriTipi == TCP_Connect_Gonderilecek_Alinacak_Veri.Dosya)
                                {
                                    // A copy of the shared buffer is handed out, so its contents
                                    // do not change on the next read.
                                    sAVS.alinan_Dosya = (byte[])myByte.Clone();
                                    sAVS.Veri_Alindi = true;
                                    sAVS.Verinin_Alindigi_Tarih = DateTime.Now;
                                    if (Veri_Geldi != null) Veri_Geldi(this, new Veri_Geldi_EventArgs { Veri_Tipi = TCP_Connect_Gonderilecek_Alinacak_Veri.Dosya, sAVS = sAVS, Veri_Alinma_Tarihi = DateTime.Now, Veri_Dosya = sAVS.alinan_Dosya, Veri_Metin = "" });
                                }

                                // Sent after every chunk; the client waits for it before writing
                                // its next chunk.
                                string mm = "###Ok###";
                                byte[] d = new byte[mm.Length];
                                d = Encoding.Default.GetBytes(mm);

                                bp.ns.Write(d, 0, d.Length);

                            }
                            catch (Exception)
                            {
                                sAVS.Son_Alma_Basarisiz = true;
                                continue;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Bind or accept errors, such as a port in use or an unparsable IP string,
                    // show a message; the outer loop then rebinds at once.
                    MessageBox.Show(ex.Message);
                    Network_Baglanti_Bilgileri_Al();
                    continue;
                }
                finally
                {
                    // Runs after every outer pass, including a break on a stop request, so the
                    // listener and last client are closed before rebinding or returning.
                    if (bp.myServer != null) bp.myServer.Stop();
                    if (bp.tc != null) bp.tc.Close();
                }
            }
        }
        /// <summary>
        /// Called from the error paths of both loops before each retry; its body is empty, so these
        /// calls do nothing.
        /// </summary>
        public void Network_Baglanti_Bilgileri_Al()
        {
        }
    }
}
