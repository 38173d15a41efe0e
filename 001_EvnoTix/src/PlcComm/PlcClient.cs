/*
 * Polls a PLC over TCP on a timer, trading XML text with it and caching the values of its
 * marker/flag tags. Each pollTimer tick (Data_Oku_Yaz_Contol) checks the local network and the
 * socket, pings and reconnects when needed, starts at most one background StartExchangeAsync, and
 * then refreshes the tag list. StartExchangeAsync either sends the oldest write queued by
 * QueueTagWrite or sends the tag-list request built at construction, and stores an accepted reply
 * in LastReceivedMessage. Value reads never touch the socket: they look the address up in
 * LastReceivedMessage through FindTagValueInXml and convert the text by the tag's data type. After
 * a failed ping, reconnectTimer holds polling off for one reconnectTimer interval.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using System.Xml;
using App.Resources;
using EvnoTix;
using HMI_Kontrol = EvnoTix.HMI_Kontrol;


namespace PlcComm
{
#pragma warning disable
    internal class PlcClient : IDisposable, I_SolraRo_Com
    {
        XML_VeriTabani XML_VT = new XML_VeriTabani();
        /// <summary>
        /// The last reply accepted by StartExchangeAsync. Every value read parses this text, and
        /// reads return null while it still equals its initial StringTable value.
        /// </summary>
        private string LastReceivedMessage = StringTable.GetString55(); //Gelen Mesaj
        /// <summary>
        /// The request sent on each exchange that has no queued write. BuildTagListXml builds it
        /// once in the constructor, so it lists only the tags in _PLCTagList at that time.
        /// </summary>
        private string dataSendXmlToStream = StringTable.GetString55();
        /// <summary>
        /// FIFO of write requests. QueueTagWrite appends under SyncRoot, and StartExchangeAsync
        /// removes index 0 only after its Write returns, so a write whose send throws stays at the
        /// head and is tried again on the next exchange.
        /// </summary>
        private ArrayList dataLoadXmlToStream = new ArrayList();
        /// <summary>
        /// Elapsed runs Data_Oku_Yaz_Contol. The handler disables this timer while it works and
        /// re-enables it in finally, so ticks do not overlap even though AutoReset is true.
        /// </summary>
        public System.Timers.Timer pollTimer = new System.Timers.Timer();
        /// <summary>
        /// Enabled only after a failed ping. Its first Elapsed clears BaglantiSaniyeKontroletmede
        /// and disables the timer again, which ends the wait before the next connect attempt.
        /// </summary>
        public System.Timers.Timer reconnectTimer = new System.Timers.Timer();
        /// <summary>
        /// Copied to reconnectTimer.Interval only in the constructor, so a later change reaches the
        /// timer only if the interval is set again.
        /// </summary>
        public int Baglanti_Koptugunda_Bekleme_Zamani { get; set; } = 10000;
        /// <summary>
        /// Set to Basladi when a tick starts working and back to Bitti in the tick's finally;
        /// QueueTagWrite re-enables pollTimer only while this is Bitti.
        /// </summary>
        public Kontrol_Durum pollStatus = Kontrol_Durum.Bitti;
        public Kontrol_Durum writeStatus = Kontrol_Durum.Bitti;

        HMI_Kontrol.HMI_Connect HMI_Kontrol_Ana_Sinif;
        public TcpClient tcpClient;
        private NetworkStream theStream;
        private NetworkStream checkStream;
        /// <summary>
        /// Timestamps of successive ticks that get past the null checks; the first measurement
        /// starts from the default DateTime value.
        /// </summary>
        private System.DateTime _baslangic_Zamani;
        private System.DateTime _bitis_Zamani;
        /// <summary>
        /// Milliseconds between the last two such ticks.
        /// </summary>
        private int _Aktif_Hız;
        /// <summary>
        /// Seconds left in the reconnect wait, updated by each tick during that wait.
        /// </summary>
        private int _BaglantiBekleme_Saniye;

        public bool pollBusy = false;
        /// <summary>
        /// Set when a tick arrives while pollBusy is true; that tick then does nothing else.
        /// </summary>
        public bool pollPending = false;
        /// <summary>
        /// 0 or 1, swapped with Interlocked so that only one StartExchangeAsync runs at a time.
        /// </summary>
        private int _exchangeRunning = 0;
        private NetworkSinifi _Network = new NetworkSinifi();
        /// <summary>
        /// Filled by reference in RefreshLocalIp; false makes the next tick tear down the shared
        /// tcpConnection.
        /// </summary>
        private bool _Network_Status_Boolean = false;

        private string _Network_Status_Text = StringTable.GetString55();
        /// <summary>
        /// Poll period in milliseconds, mapped onto pollTimer.Interval. Reading converts the double
        /// interval back to int, and System.Timers.Timer rejects zero or negative values with an
        /// ArgumentException.
        /// </summary>
        public int PLC_Baglanti_Hizi
        {
            get
            {
                return Convert.ToInt32(pollTimer.Interval);
            }
            set
            {
                pollTimer.Interval = Convert.ToDouble(value);
            }
        }
        public bool Network_Status { get { return _Network_Status_Boolean; } }
        /// <summary>
        /// Called on every working tick, so Network_Status reflects the most recent check.
        /// </summary>
        public void RefreshLocalIp()
        {
            _Network_Status_Text = _Network.Local_IP_Adresim(
                                                                ref _Network_Status_Boolean,
                                                                System.Net.NetworkInformation.NetworkInterfaceType.Unknown
                                                            );
        }
        /// <summary>
        /// Holds only the Markers_Flags tags of the HMI connection, filtered in the constructor;
        /// reads, writes and the request XML all work on this list.
        /// </summary>
        private List<HMI_Kontrol.PLCTag> _PLCTagList = new List<HMI_Kontrol.PLCTag>();
        public List<HMI_Kontrol.PLCTag> Get_PLCTagList() { return _PLCTagList; }
        //Ana Sınıf değişkenleri
        public M_Blok mBlock = new M_Blok(0, 0);
        public int Aktif_Hiz
        {
            get
            {
                return _Aktif_Hız;
            }
        }

        /// <summary>
        /// True while waiting after a failed ping. Ticks during the wait only update
        /// _BaglantiBekleme_Saniye.
        /// </summary>
        private bool BaglantiSaniyeKontroletmede = false;
        private System.DateTime BaglantiSaniyeKontrolZamani = System.DateTime.Now;

        public int BaglantiBekleme_Saniye
        {
            get { return _BaglantiBekleme_Saniye; }
        }

        private string _Baglanti_Durumu_Yazi = StringTable.GetString55();
        public string Baglanti_Durumu_Yazi
        {
            get
            {
                return _Baglanti_Durumu_Yazi;
            }
        }
        private HMI_Kontrol.BaglantiDurumu _Baglanti_Durumu;
        /// <summary>
        /// Every assignment also sets the status text. Only Baglanti_Yok and Baglanti_Kuruldu
        /// change PLC_BaglantiDurumu on the HMI object; the checking and trying states leave it
        /// unchanged.
        /// </summary>
        public HMI_Kontrol.BaglantiDurumu Baglanti_Durumu
        {
            get { return _Baglanti_Durumu; }
            set
            {
                _Baglanti_Durumu = value;

                if (value == HMI_Kontrol.BaglantiDurumu.Baglanti_Yok)
                {
                    HMI_Kontrol_Ana_Sinif.PLC_BaglantiDurumu = false;
                    _Baglanti_Durumu_Yazi = StringTable.CachedString2267();
                }
                else if (value == HMI_Kontrol.BaglantiDurumu.Baglanti_Kuruldu)
                {
                    HMI_Kontrol_Ana_Sinif.PLC_BaglantiDurumu = true;
                    _Baglanti_Durumu_Yazi = StringTable.CachedString2268();
                }
                else if (value == HMI_Kontrol.BaglantiDurumu.Baglanti_Deneniyor)
                {
                    _Baglanti_Durumu_Yazi = StringTable.CachedString2269();
                }
                else if (value == HMI_Kontrol.BaglantiDurumu.PLC_Kontrol_Ediliyor)
                {
                    _Baglanti_Durumu_Yazi = StringTable.CachedString2270();
                }
            }
        }
        /// <summary>
        /// Once true, the next tick disables pollTimer and closes the client, and finally then
        /// skips re-enabling the timer.
        /// </summary>
        public bool stopRequested = false;

        /// <summary>
        /// Only suppresses finalization; it does not stop the timers or close the socket, which
        /// callers do themselves, as the network-loss branch of the tick does.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        ~PlcClient()
        {
            Dispose();
        }

        /// <summary>
        /// _Connect must not be null: the tag loop is guarded, but PLC_Veri_Alma_Hizi is read from
        /// it without a check.
        /// </summary>
        public PlcClient(HMI_Kontrol.HMI_Connect _Connect)
        {
            HMI_Kontrol_Ana_Sinif = _Connect;

            if (HMI_Kontrol_Ana_Sinif != null)
                if (HMI_Kontrol_Ana_Sinif.PLCTagList != null)
                    foreach (HMI_Kontrol.PLCTag Tag in HMI_Kontrol_Ana_Sinif.PLCTagList)
                        if (Tag.veriAlani_Tipi == HMI_Kontrol.VeriAlani_Tipi.Markers_Flags) _PLCTagList.Add(Tag);

            // Must run after the tag filter, because the request lists every tag in _PLCTagList.
            BuildTagListXml();
            // Created unconnected; the first tick finds IsConnected false and goes through the
            // ping and ConnectTo path.
            tcpClient = new TcpClient();
            tcpClient.SendBufferSize = 400000;
            tcpClient.ReceiveBufferSize = 400000;

            pollTimer.Elapsed += new ElapsedEventHandler(Data_Oku_Yaz_Contol);
            PLC_Baglanti_Hizi = HMI_Kontrol_Ana_Sinif.PLC_Veri_Alma_Hizi;
            pollTimer.AutoReset = true;
            // Polling starts here, while reconnectTimer stays disabled until a ping fails.
            pollTimer.Enabled = true;

            reconnectTimer.Elapsed += new ElapsedEventHandler(ConnectTo_Zamanaşımı_Eylem);
            reconnectTimer.Interval = Baglanti_Koptugunda_Bekleme_Zamani;
            reconnectTimer.AutoReset = true;
        }
        /// <summary>
        /// One poll cycle on a thread-pool thread. The steps run in order: stop, busy, offline,
        /// reconnect wait, network loss, reconnect, exchange. Each early return passes through
        /// finally, which restarts the timer unless a stop was requested.
        /// </summary>
        private void Data_Oku_Yaz_Contol(Object source, ElapsedEventArgs e)
        {
            if (stopRequested == true)
            {
                pollTimer.Enabled = false;
                try
                {
                    if (tcpClient != null) tcpClient.Close();

                }
                catch (Exception) { }
            }
            else if (pollBusy == true)
            {
                // A tick that arrives while pollBusy is true is recorded and dropped rather than
                // run.
                pollPending = true;
            }
            else
            {
                pollPending = false;
                try
                {

                    // Disabled first so that a slow ping or connect cannot let the timer fire the
                    // handler again meanwhile.
                    pollTimer.Enabled = false;
                    pollStatus = Kontrol_Durum.Basladi;
                    if (HMI_Kontrol_Ana_Sinif.tcpConnection == null) return;
                    if (tcpClient == null) return;

                    RefreshLocalIp();

                    // Two working ticks 250 ms apart give _Aktif_Hız = 250.
                    _bitis_Zamani = System.DateTime.Now;
                    TimeSpan _Time_Difference = _bitis_Zamani - _baslangic_Zamani;
                    _Aktif_Hız = (int)_Time_Difference.TotalMilliseconds;
                    _baslangic_Zamani = _bitis_Zamani;

                    // In offline mode the socket is closed and the connection is reported as up
                    // without contacting the PLC.
                    if (HMI_Kontrol_Ana_Sinif.Calisma_Tipi == HMI_Kontrol.CalismaTipi.Offline)
                    {
                        try
                        {
                            if (tcpClient != null) tcpClient.Close();
                        }
                        catch (Exception) { }

                        HMI_Kontrol_Ana_Sinif.PLC_BaglantiDurumu = true;
                        return;

                    }

                    // Example: with a 10000 ms reconnect interval the wait is 10 s; 3.4 s after
                    // the failed ping, Convert.ToInt32 gives 3, so 7 seconds remain.
                    if (BaglantiSaniyeKontroletmede == true)
                    {
                        int BaglantiKontrolTimeri = (int)reconnectTimer.Interval / 1000;
                        TimeSpan ts = (System.DateTime.Now - BaglantiSaniyeKontrolZamani);
                        _BaglantiBekleme_Saniye = BaglantiKontrolTimeri - Convert.ToInt32(ts.TotalSeconds);
                        return;
                    }
                    // On network loss the shared tcpConnection object is stopped, disconnected,
                    // disposed and cleared. The null check above then makes later ticks return
                    // early until tcpConnection is set again.
                    if (_Network_Status_Boolean == false)
                    {
                        try
                        {
                            Baglanti_Durumu = HMI_Kontrol.BaglantiDurumu.Baglanti_Yok;
                            HMI_Kontrol_Ana_Sinif.tcpConnection.stopRequested = true;
                            HMI_Kontrol_Ana_Sinif.tcpConnection.disconnect();
                            HMI_Kontrol_Ana_Sinif.tcpConnection.tcpClient = null;
                            HMI_Kontrol_Ana_Sinif.tcpConnection.pollTimer.Dispose();
                            HMI_Kontrol_Ana_Sinif.tcpConnection.Dispose();
                            HMI_Kontrol_Ana_Sinif.tcpConnection = null;
                            GC.Collect();
                        }
                        catch (Exception){}
                        return;
                    }

                    // Pings before any TCP connect. A failed ping starts the reconnect wait
                    // instead of blocking on Connect.
                    if (IsConnected() == false)
                    {
                        Baglanti_Durumu = HMI_Kontrol.BaglantiDurumu.PLC_Kontrol_Ediliyor;
                        bool ping_sonuc = _Network.pingAt(HMI_Kontrol_Ana_Sinif.PLC_IP);
                        if (ping_sonuc == false)
                        {
                            Baglanti_Durumu = HMI_Kontrol.BaglantiDurumu.Baglanti_Yok;
                            BaglantiSaniyeKontroletmede = true;
                            reconnectTimer.Enabled = true;
                            BaglantiSaniyeKontrolZamani = System.DateTime.Now;
                            return;
                        }
                        Baglanti_Durumu = HMI_Kontrol.BaglantiDurumu.Baglanti_Deneniyor;
                        // ConnectTo pings again and replaces tcpClient, so the second IsConnected
                        // checks the new client.
                        ConnectTo();
                        if (IsConnected() == false)
                        {
                            Baglanti_Durumu = HMI_Kontrol.BaglantiDurumu.Baglanti_Yok;
                            return;
                        }
                    }

                    Baglanti_Durumu = HMI_Kontrol.BaglantiDurumu.Baglanti_Kuruldu;

                    try
                    {
                        // Without marker tags there is nothing to request, so no exchange is
                        // started.
                        if (_PLCTagList.Count != 0)
                        {
                            // CompareExchange returns the old value; 0 means this tick claimed the
                            // flag. The finally in the task resets it even if the exchange throws,
                            // so a later tick can start another.
                            if (System.Threading.Interlocked.CompareExchange(ref _exchangeRunning, 1, 0) == 0)
                            {
                                Task _Gorev_Baslat = Task.Run(async () =>
                                {
                                    try { await StartExchangeAsync(); }
                                    finally { System.Threading.Interlocked.Exchange(ref _exchangeRunning, 0); }
                                });
                            }
                            // Runs at once without awaiting the task, so it parses a reply stored
                            // by an earlier exchange, not the one just started.
                            UpdateTagValues();
                        }

                    }
                    catch (Exception)
                    {


                    }
                }
                catch (Exception) { }
                finally
                {
                    if (stopRequested == false)
                    {
                        pollTimer.Enabled = true;
                        pollStatus = Kontrol_Durum.Bitti;
                    }
                }
            }
        }
        /// <summary>
        /// Ends the reconnect wait; the next tick pings and connects again.
        /// </summary>
        private void ConnectTo_Zamanaşımı_Eylem(Object source, ElapsedEventArgs e)
        {
            reconnectTimer.Enabled = false;
            BaglantiSaniyeKontroletmede = false;
        }
        /// <summary>
        /// Returns true only when the client and socket exist, Connected reports true and a
        /// zero-length Write on the stream does not throw. Any exception gives false.
        /// </summary>
        public bool IsConnected()
        {
            try
            {
                if (tcpClient == null) return false;
                if (tcpClient.Client == null) return false;
                if (tcpClient.Connected == false) return false;
                try
                {
                    checkStream = tcpClient.GetStream();
                    byte[] testByte = new byte[1];
                    checkStream.Write(testByte, 0, 0);
                    return true;

                }
                catch
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Pings first and returns false without touching the old client if the PLC does not
        /// answer. Otherwise it closes the old client, builds a new one with the same buffer sizes,
        /// connects (blocking), and sets 4-second read and write timeouts on theStream. PLC_IP goes
        /// through IPAddress.Parse, so a host name throws there and gives false.
        /// </summary>
        public bool ConnectTo()
        {
            try
            {
                bool ping_sonuc = _Network.pingAt(HMI_Kontrol_Ana_Sinif.PLC_IP);
                if (ping_sonuc == false) return false;
                if (tcpClient != null) tcpClient.Close();
                tcpClient = new TcpClient();
                tcpClient.SendBufferSize = 400000;
                tcpClient.ReceiveBufferSize = 400000;
                tcpClient.Connect(System.Net.IPAddress.Parse(HMI_Kontrol_Ana_Sinif.PLC_IP), HMI_Kontrol_Ana_Sinif.TCP_Port);
                theStream = tcpClient.GetStream();
                theStream.ReadTimeout = 4000;
                theStream.WriteTimeout = 4000;
                return IsConnected();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Closes only a client that IsConnected accepts, and returns true even when nothing was
        /// closed.
        /// </summary>
        public bool disconnect()
        {
            try
            {
                if (tcpClient != null) if (IsConnected() == true) tcpClient.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Starts from the Tools.TCP_Only_TagList_XML template and adds one element per tag with
        /// the initial value text. Each AppendTagXml call parses and re-serializes the whole
        /// string, so the cost grows with the number of tags.
        /// </summary>
        public void BuildTagListXml()
        {
            dataSendXmlToStream = Tools.TCP_Only_TagList_XML();
            foreach (HMI_Kontrol.PLCTag Tag in _PLCTagList)
            {
                dataSendXmlToStream = AppendTagXml(dataSendXmlToStream, Tag.tagID.ToString(), Tag.Aciklama, Tag.tagAddress, StringTable.GetString55());
            }
        }
        /// <summary>
        /// A tag with no stored value gets the read value directly. Otherwise the ToString forms
        /// are compared and, when they differ, the address is read again and assigned. A null read
        /// for a tag that already has a value throws in the comparison, and the outer catch then
        /// ends the pass, leaving later tags unchanged.
        /// </summary>
        public void UpdateTagValues()
        {
            try
            {
                int i;
                i = 0;
                while (i < _PLCTagList.Count)
                {
                    if (_PLCTagList[i].PLC_deki_Tag_Degeri == null)
                    {
                        _PLCTagList[i].PLC_deki_Tag_Degeri = ReadTagAddressValue(_PLCTagList[i].tagAddress);

                    }
                    else
                    {
                        if (_PLCTagList[i].PLC_deki_Tag_Degeri.ToString() != ReadTagAddressValue(_PLCTagList[i].tagAddress).ToString()) _PLCTagList[i].PLC_deki_Tag_Degeri = ReadTagAddressValue(_PLCTagList[i].tagAddress);
                    }
                    i = i + 1;
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Looks up the resolved TumAdres in LastReceivedMessage and returns null when there is no
        /// message or no matching element. Each case first takes Tools.veriTipi_BosDegeri for the
        /// type and keeps it if conversion throws. A VeriTipi with no case returns null.
        /// </summary>
        private object ReadAddressValue(HMI_Kontrol.CozumlenmisAdres _tagAddress)
        {
			object _Geri_Donecek_Deger = null;
			object _Okunan_VeriSatiri = null;
			try
			{
				if (LastReceivedMessage != null)
					if (LastReceivedMessage != StringTable.GetString55())
						_Okunan_VeriSatiri = FindTagValueInXml(LastReceivedMessage, _tagAddress.TumAdres);

				if (_Okunan_VeriSatiri == null) return null;

				switch (_tagAddress.VeriTipi)
                {
                    case HMI_Kontrol.Veri_Tipi.VT_Bool:
						{
                            _Geri_Donecek_Deger = Tools.veriTipi_BosDegeri(HMI_Kontrol.Veri_Tipi.VT_Bool);
                            // The text is compared with two pairs of StringTable values, exact and
                            // lower-cased and trimmed; text matching neither pair keeps the type
                            // default.
                            if (_Okunan_VeriSatiri.ToString() == StringTable.GetString142() || _Okunan_VeriSatiri.ToString().ToLower().Trim() == StringTable.GetString144()) _Geri_Donecek_Deger = true;
                            if (_Okunan_VeriSatiri.ToString() == StringTable.GetString143() || _Okunan_VeriSatiri.ToString().ToLower().Trim() == StringTable.GetString145()) _Geri_Donecek_Deger = false;
                            break;
						}
                        

                    case HMI_Kontrol.Veri_Tipi.VT_Byte:
						{
                            _Geri_Donecek_Deger = Tools.veriTipi_BosDegeri(HMI_Kontrol.Veri_Tipi.VT_Byte);
                            try
                            {
                                _Geri_Donecek_Deger = Convert.ToByte(_Okunan_VeriSatiri.ToString().Trim());
                            }
                            catch {
                            }
                            break;
                        }
                    case HMI_Kontrol.Veri_Tipi.VT_Char:
						{
                            _Geri_Donecek_Deger = Tools.veriTipi_BosDegeri(HMI_Kontrol.Veri_Tipi.VT_Char);
                            try
                            {
                                // The text is parsed as a number: "65" becomes 'A', while "A"
                                // fails Convert.ToByte and keeps the default.
                                _Geri_Donecek_Deger = (char)Convert.ToByte(_Okunan_VeriSatiri.ToString().Trim());
                            }
                            catch {
                            }
                            break;
						}
                    case HMI_Kontrol.Veri_Tipi.VT_Date:
						{
                            _Geri_Donecek_Deger = Tools.veriTipi_BosDegeri(HMI_Kontrol.Veri_Tipi.VT_Date);
                            try
                            {
                                // Returned as a formatted string, not a DateTime.
                                _Geri_Donecek_Deger = Convert.ToDateTime(_Okunan_VeriSatiri.ToString().Trim()).ToString(StringTable.CachedString2271());
                            }
                            catch {
                            }
                            break;
						}
                    case HMI_Kontrol.Veri_Tipi.VT_int:
						{
                            _Geri_Donecek_Deger = Tools.veriTipi_BosDegeri(HMI_Kontrol.Veri_Tipi.VT_int);
                            try
                            {
                                // VT_int and VT_Word are both parsed as Int16, so "40000"
                                // overflows and keeps the default.
                                _Geri_Donecek_Deger = Convert.ToInt16(_Okunan_VeriSatiri.ToString().Trim());
                            }
                            catch {
                            }
                            break;
						}
                    case HMI_Kontrol.Veri_Tipi.VT_Word:
						{
                            _Geri_Donecek_Deger = Tools.veriTipi_BosDegeri(HMI_Kontrol.Veri_Tipi.VT_Word);
                            try
                            {
                                _Geri_Donecek_Deger = Convert.ToInt16(_Okunan_VeriSatiri.ToString().Trim());
                            }
                            catch {
                            }
                            break;
						}
                    case HMI_Kontrol.Veri_Tipi.VT_Dint:
						{
                            _Geri_Donecek_Deger = Tools.veriTipi_BosDegeri(HMI_Kontrol.Veri_Tipi.VT_Dint);
                            try
                            {
                                // VT_Dint, VT_DWord and VT_Time are all parsed as signed 32-bit
                                // values.
                                _Geri_Donecek_Deger = Convert.ToInt32(_Okunan_VeriSatiri.ToString().Trim());
                            }
                            catch {
                            }
                            break;
						}
                    case HMI_Kontrol.Veri_Tipi.VT_DWord:
						{
                            _Geri_Donecek_Deger = Tools.veriTipi_BosDegeri(HMI_Kontrol.Veri_Tipi.VT_DWord);
                            try
                            {
                                _Geri_Donecek_Deger = Convert.ToInt32(_Okunan_VeriSatiri.ToString().Trim());
                            }
                            catch {
                            }
                            break;
						}
                    case HMI_Kontrol.Veri_Tipi.VT_DTL:
						{
                            _Geri_Donecek_Deger = Tools.veriTipi_BosDegeri(HMI_Kontrol.Veri_Tipi.VT_DTL);
                            try
                            {
                                _Geri_Donecek_Deger = Convert.ToDateTime(_Okunan_VeriSatiri.ToString().Trim()).ToString(StringTable.GetString803());
                            }
                            catch {
                            }
                            break;
						}
                    case HMI_Kontrol.Veri_Tipi.VT_LReal:
						{
                            _Geri_Donecek_Deger = Tools.veriTipi_BosDegeri(HMI_Kontrol.Veri_Tipi.VT_LReal);
                            try
                            {
                                _Geri_Donecek_Deger = Convert.ToDouble(_Okunan_VeriSatiri.ToString().Trim());
                            }
                            catch {
                            }
                            break;
						}
                    case HMI_Kontrol.Veri_Tipi.VT_Real:
						{
                            _Geri_Donecek_Deger = Tools.veriTipi_BosDegeri(HMI_Kontrol.Veri_Tipi.VT_Real);
                            try
                            {
                                _Geri_Donecek_Deger = Convert.ToSingle(_Okunan_VeriSatiri.ToString().Trim());
                            }
                            catch {
                            }
                            break;
						}
                    case HMI_Kontrol.Veri_Tipi.VT_Sint:
						{
                            _Geri_Donecek_Deger = Tools.veriTipi_BosDegeri(HMI_Kontrol.Veri_Tipi.VT_Sint);
                            try
                            {
                                // Parsed as an unsigned byte (0 to 255) and passed through
                                // Tools.ByteToBit and Tools.BitTo_small_Short; text such as "-5"
                                // fails Convert.ToByte and keeps the default.
                                _Geri_Donecek_Deger =
                                    Tools.BitTo_small_Short(
                                        Tools.ByteToBit(Convert.ToByte(_Okunan_VeriSatiri.ToString().Trim()))
                                    );
                            }
                            catch {
                            }
                            break;
						}
                    case HMI_Kontrol.Veri_Tipi.VT_Time:
						{
                            _Geri_Donecek_Deger = Tools.veriTipi_BosDegeri(HMI_Kontrol.Veri_Tipi.VT_Time);
                            try
                            {
                                _Geri_Donecek_Deger = Convert.ToInt32(_Okunan_VeriSatiri.ToString().Trim());
                            }
                            catch {
                            }
                            break;
						}
                    case HMI_Kontrol.Veri_Tipi.VT_UDint:
						{
                            _Geri_Donecek_Deger = Tools.veriTipi_BosDegeri(HMI_Kontrol.Veri_Tipi.VT_UDint);
                            try
                            {
                                _Geri_Donecek_Deger = Convert.ToUInt32(_Okunan_VeriSatiri.ToString().Trim());
                            }
                            catch {
                            }
                            break;
						}
                    case HMI_Kontrol.Veri_Tipi.VT_Uint:
						{
                            _Geri_Donecek_Deger = Tools.veriTipi_BosDegeri(HMI_Kontrol.Veri_Tipi.VT_Uint);
                            try
                            {
                                _Geri_Donecek_Deger = Convert.ToUInt16(_Okunan_VeriSatiri.ToString().Trim());
                            }
                            catch {
                            }
                            break;
						}
                    case HMI_Kontrol.Veri_Tipi.VT_USint:
						{
                            _Geri_Donecek_Deger = Tools.veriTipi_BosDegeri(HMI_Kontrol.Veri_Tipi.VT_USint);
                            try
                            {
                                // Parsed as UInt16, so values up to 65535 are accepted.
                                _Geri_Donecek_Deger = Convert.ToUInt16(_Okunan_VeriSatiri.ToString().Trim());
                            }
                            catch {
                            }
                            break;
						}
                    case HMI_Kontrol.Veri_Tipi.VT_String:
						{
                            _Geri_Donecek_Deger = Tools.veriTipi_BosDegeri(HMI_Kontrol.Veri_Tipi.VT_String);
                            try
                            {
                                // Encodes and then decodes with the same code page; characters
                                // that code page cannot represent come back replaced.
                                byte[] charcevir = Encoding.GetEncoding(StringTable.GetString275()).GetBytes(_Okunan_VeriSatiri.ToString());
                                _Geri_Donecek_Deger = Encoding.GetEncoding(StringTable.GetString275()).GetString(charcevir);
                            }
                            catch {
                            }
                            break;
						}
                }
                return _Geri_Donecek_Deger;
            }
            catch (Exception)
            {
                return null;

            }
        }
        public object ReadTagValue(HMI_Kontrol.PLCTag _tag)
        {
            // Both public read helpers resolve the address text with Tools.AdresCozumle and then
            // read from the cached reply.
            HMI_Kontrol.CozumlenmisAdres sonuc = Tools.AdresCozumle(_tag.tagAddress, HMI_Kontrol_Ana_Sinif);
            return ReadAddressValue(sonuc);
        }
        public object ReadTagAddressValue(string _tagAdres)
        {
            HMI_Kontrol.CozumlenmisAdres sonuc = Tools.AdresCozumle(_tagAdres, HMI_Kontrol_Ana_Sinif);
            return ReadAddressValue(sonuc);
        }
        /// <summary>
        /// One exchange step per call: either send one queued write, or send the tag-list request
        /// and read whatever has arrived. Queued writes take priority, so no reply is read while
        /// the queue is non-empty.
        /// </summary>
        public async Task StartExchangeAsync()
        {
            Application.DoEvents();
            try
            {
                await Task.Delay(5);
                if (tcpClient == null) return;
                // theStream stays null until a ConnectTo call has connected.
                if (theStream == null) return;
                if (IsConnected() == false)
                {
                    try
                    {
                        tcpClient.Close();
                    }
                    catch { }
                    return;
                }

                if (dataLoadXmlToStream.Count != 0)
                {
                    if (theStream.CanWrite)
                    {
                        try
                        {
                            string _kuyrukBasi;
                            // The head is copied under the lock and written outside it, so
                            // QueueTagWrite is not blocked during network I/O.
                            lock (dataLoadXmlToStream.SyncRoot) _kuyrukBasi = dataLoadXmlToStream[0].ToString();
                            byte[] byteXmlToStream = Encoding.Default.GetBytes(_kuyrukBasi);
                            theStream.Write(byteXmlToStream, 0, byteXmlToStream.Length);
                            lock (dataLoadXmlToStream.SyncRoot) dataLoadXmlToStream.RemoveAt(0);
                            await Task.Delay(5);
                        }
                        catch
                        {

                        }
                    }
                }
                else
                {
                    try
                    {
                        // The request is sent only when no unread data is waiting, so leftover
                        // bytes are read before a new request goes out.
                        if (theStream.DataAvailable == false)
                        {
                            byte[] byteXmlToStream = Encoding.Default.GetBytes(dataSendXmlToStream);
                            theStream.Write(byteXmlToStream, 0, byteXmlToStream.Length);
                            // Only 5 ms pass before DataAvailable is checked; a reply that arrives
                            // later is read by a later exchange.
                            await Task.Delay(5);
                        }

                        if (theStream.DataAvailable)
                        {
                            string LastReceivedMessage__receiveData = ReadStreamText(theStream, 32768);// En çok 32kb
                            if (LastReceivedMessage__receiveData.Length != 0)
                            {
                                // The reply is kept only if it contains two StringTable markers,
                                // and a third once another text is removed. Otherwise
                                // LastReceivedMessage keeps the previous reply.
                                if (LastReceivedMessage__receiveData.IndexOf(StringTable.CachedString2417()) != -1)
                                    if (LastReceivedMessage__receiveData.IndexOf(StringTable.CachedString2418()) != -1)
                                        if (LastReceivedMessage__receiveData.Replace(StringTable.GetString292(), StringTable.GetString55()).IndexOf(StringTable.CachedString2419()) != -1)
                                            LastReceivedMessage = LastReceivedMessage__receiveData;
                            }
                            LastReceivedMessage__receiveData = null;
                        }
                    }
                    catch { }
                }
            }
            catch
            {

            }
        }
		/// <summary>
		/// Reads 1024-byte chunks while data is available, up to bufferSize bytes. It then decodes
		/// each non-zero byte of the whole buffer on its own with Encoding.Default and trims the
		/// result. A stream that cannot be read gives the initial StringTable text.
		/// </summary>
		public string ReadStreamText(NetworkStream networkStream, int bufferSize = 32768)
		{
			if (!networkStream.CanRead) return StringTable.GetString55();

			byte[] buffer = new byte[bufferSize];
			int bytesRead = 0;
			byte[] readBuffer = new byte[1024];

			while (networkStream.DataAvailable && bytesRead < bufferSize)
			{
				Application.DoEvents();
				// Example: with bufferSize 32768 and 32000 bytes already read, the next read asks
				// for Math.Min(1024, 768) = 768 bytes.
				int bytesToRead = Math.Min(readBuffer.Length, bufferSize - bytesRead);
				int count = networkStream.Read(readBuffer, 0, bytesToRead);
				if (count == 0)
				{
					break;
				}
				Array.Copy(readBuffer, 0, buffer, bytesRead, count);
				bytesRead += count;
			}

			string retString = StringTable.GetString55();

			for (int i = 0; i < buffer.Length; i++)
			{
				if (buffer[i] != 0) retString = retString + Encoding.Default.GetString(buffer, i, 1);
			}

			retString = retString.Trim();

			return retString;
		}
		/// <summary>
		/// Parses ExitXml, finds the data node by XPath or creates it under a parent node, appends
		/// one element with id, description and address attributes and NulValue as its text, and
		/// returns the re-serialized document. Malformed input or a missing parent node throws to
		/// the caller.
		/// </summary>
		public string AppendTagXml(string ExitXml, string Tagid, string Description, string TagAddress, string NulValue)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(ExitXml);

			XmlNode DataNote = doc.SelectSingleNode(StringTable.CachedString2272());
			if (DataNote == null)
			{
				XmlNode NodeNote = doc.SelectSingleNode(StringTable.CachedString2273());
				DataNote = doc.CreateElement(StringTable.CachedString2274());
				NodeNote.AppendChild(DataNote);
			}

			XmlElement NewTag = doc.CreateElement(StringTable.GetCachedString2131());

			NewTag.SetAttribute(StringTable.CachedString2275(), Tagid);
			NewTag.SetAttribute(StringTable.GetString554(), Description);
			NewTag.SetAttribute(StringTable.GetString577(), TagAddress);
			NewTag.InnerText = NulValue;
			DataNote.AppendChild(NewTag);

			return doc.OuterXml;
		}
		/// <summary>
		/// Returns the inner text of the first element whose address attribute matches TagAddress,
		/// comparing upper-cased and then lower-cased forms. It returns null for empty input or no
		/// match, and malformed XML throws. XmlResolver is null, so external resources referenced
		/// by the text are not resolved.
		/// </summary>
		public static string FindTagValueInXml(string sendXml, string TagAddress)
		{
			if (String.IsNullOrEmpty(sendXml) || String.IsNullOrEmpty(TagAddress)) return null;
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.LoadXml(sendXml);

			XmlNodeList nodeList = doc.SelectNodes(StringTable.CachedString2276());
			if (nodeList == null) return null;

			string UpperTagAddress = TagAddress.ToUpper();
			foreach (XmlNode node in nodeList)
			{
				if (node.Attributes != null)
				{
					XmlAttribute attribute = node.Attributes[StringTable.GetString577()];
					if (attribute != null && attribute.Value.ToUpper() == UpperTagAddress)
					{
						return node.InnerText;
					}
				}
			}

			string LowerTagAddress = TagAddress.ToLower();
			foreach (XmlNode node in nodeList)
			{
				if (node.Attributes != null)
				{
					XmlAttribute attribute = node.Attributes[StringTable.GetString577()];
					if (attribute != null && attribute.Value.ToLower() == LowerTagAddress)
					{
						return node.InnerText;
					}
				}
			}

			return null;
		}
		/// <summary>
		/// Searches only the filtered marker list, comparing trimmed addresses upper-cased and then
		/// lower-cased, and returns the first match.
		/// </summary>
		HMI_Kontrol.PLCTag FindTagByAddress(string _tagAddress)
		{
			if (_PLCTagList.Count == 0)  return null;
			for (int i = 0; i < _PLCTagList.Count; i++)
			{
				if (_PLCTagList[i].tagAddress.Trim().ToUpper() == _tagAddress.Trim().ToUpper()) return _PLCTagList[i];
				if (_PLCTagList[i].tagAddress.Trim().ToLower() == _tagAddress.Trim().ToLower()) return _PLCTagList[i];
			}
			return null;
		}


		/// <summary>
		/// Returns true once the request is queued, not when it is sent. An address outside
		/// _PLCTagList gives false, and so does a null value, because value.ToString() throws.
		/// finally re-enables pollTimer only when no tick is mid-run.
		/// </summary>
		public bool QueueTagWrite(string _tagAddress, object value)
		{
			try
			{
				writeStatus = Kontrol_Durum.Basladi;
				HMI_Kontrol.PLCTag _tag = null;
				_tag = FindTagByAddress(_tagAddress);
				if (_tag == null)
				{
					return false;
				}

				// The caller's address text, not the stored tagAddress, goes into the request, so
				// its case and spacing are sent as given.
				string SendVeri = AppendTagXml(Tools.TCP_Only_VeriYaz_XML(), _tag.tagID.ToString(), _tag.Aciklama, _tagAddress, value.ToString());
				lock (dataLoadXmlToStream.SyncRoot) dataLoadXmlToStream.Add(SendVeri);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
			finally
			{
				writeStatus = Kontrol_Durum.Bitti;
				if (pollStatus == Kontrol_Durum.Bitti)
					pollTimer.Enabled = true;
			}
		}
		/// <summary>
		/// Returns null until a reply has been accepted; after that it behaves like
		/// ReadTagAddressValue.
		/// </summary>
		public object ReadValueIfConfigured(string _tagAdres)
		{
			object sonuc = null;

			try
			{
				if (LastReceivedMessage != null)
					if (LastReceivedMessage != StringTable.GetString55())
						sonuc = ReadTagAddressValue(_tagAdres);
				return sonuc;
			}
			catch (Exception)
			{
				return null;
			}
		}
		/// <summary>
		/// Searches the full HMI tag list, not the filtered one, so it can return non-marker tags;
		/// returns null when no id matches.
		/// </summary>
		public HMI_Kontrol.PLCTag FindTagById(int _tagId)
		{
			HMI_Kontrol.PLCTag sonuc = null;
			foreach (HMI_Kontrol.PLCTag Tag in HMI_Kontrol_Ana_Sinif.PLCTagList)
			{
				if (_tagId == Tag.tagID)
				{
					sonuc = Tag;
					break;
				}
			}
			return sonuc;
		}
	}
#pragma warning restore
}
