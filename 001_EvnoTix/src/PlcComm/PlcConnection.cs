/*
 * Keeps a Siemens S7 PLC link alive through the Sharp7 S7Client and mirrors the PLC's data blocks
 * in memory for the HMI. PollTimer drives AktifData_, which checks the network and pings the PLC
 * before connecting on demand. It builds the DataBlocks list once from the tag list, uses
 * ReadDataBlocks to copy each block from byte 0 into the PLCByteList cache, and then has
 * RefreshTagValues decode every tag from that cache through ReadAddress. WriteAddress encodes a
 * value per Veri_Tipi and sends it with DBWrite. In Ayni_Kanal mode it shares PlcClient with the
 * poll and coordinates through ReadState and WriteState, while in Farkli_Kanal mode it writes over
 * SecondaryPlcClient. After a failed ping ReconnectTimer holds off new attempts for one interval,
 * and ReadAddressFromPlc and ReadRawBytes read the PLC directly without the cache.
 */
using System.Collections.Generic;
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Management;
using System.Windows.Forms;
using System.Xml;
using System.DirectoryServices;
using System.Net.NetworkInformation;
using System.Timers;
using EvnoTix;
using EvnoTix.HMI_Kontrol;
using App.Resources;
using Sharp7;
using System.Linq;

namespace PlcComm
{
   /// <summary>
   /// Holds the shared poll and write state for one PLC link. AktifData_ runs on a
   /// System.Timers.Timer thread-pool thread, while WriteAddress and the direct readers run on
   /// their callers' threads. They meet through plain fields such as ReadState, WriteState,
   /// PollTimer, PlcClient and PLCByteList.
   /// </summary>
   internal class PlcConnection : IDisposable, I_SolraRo_Com

    {
        #region Kucuk Fonksiyonlar
        #region Ping atip baglanactigi cihazalri bulma
        private XML_VeriTabani _XML_VeriTabani = new XML_VeriTabani();
       
        /// <summary>
        /// Elapsed runs AktifData_ repeatedly because AutoReset is true. Each run switches the
        /// timer off and its finally block switches it back on, so runs do not pile up while a slow
        /// read is in progress. Its interval in milliseconds is read and set through
        /// PLC_Baglanti_Hizi.
        /// </summary>
        public System.Timers.Timer PollTimer = new System.Timers.Timer();
        /// <summary>
        /// Started only after a failed ping. Its handler BaglantiBekleme_ disables it again on the
        /// first tick, so it acts as a one-shot delay that ends the _Baglanti_Bekle wait.
        /// </summary>
        public System.Timers.Timer ReconnectTimer = new System.Timers.Timer();
        /// <summary>
        /// Copied into ReconnectTimer.Interval once, in the constructor; setting it later leaves
        /// the timer's interval as it was.
        /// </summary>
        public int Baglanti_Koptugunda_Bekleme_Zamani { get { return _Baglanti_Koptugunda_Bekleme_Zamani; } set { _Baglanti_Koptugunda_Bekleme_Zamani = value; } }
        private int _Baglanti_Koptugunda_Bekleme_Zamani = 10000;
        /// <summary>
        /// Milliseconds between polls, passed straight to PollTimer.Interval. System.Timers.Timer
        /// throws ArgumentException for a zero or negative interval, so the value must be positive.
        /// </summary>
        public int PLC_Baglanti_Hizi { get { return Convert.ToInt32(PollTimer.Interval); } set { PollTimer.Interval = Convert.ToDouble(value); } }
        /// <summary>
        /// Basladi while AktifData_ is past its early checks and Bitti again after its finally
        /// block. In Ayni_Kanal mode WriteAddress waits for Bitti before it uses PlcClient.
        /// </summary>
        public Kontrol_Durum ReadState = Kontrol_Durum.Bitti;
        /// <summary>
        /// Basladi for the duration of WriteAddress. In Ayni_Kanal mode AktifData_ and
        /// ReadDataBlocks back off while it is set, so reads and writes do not use PlcClient at the
        /// same moment.
        /// </summary>
        public Kontrol_Durum WriteState = Kontrol_Durum.Bitti;
        /// <summary>
        /// Ayni_Kanal sends reads and writes over PlcClient with the ReadState/WriteState
        /// handshake. Farkli_Kanal also opens SecondaryPlcClient and sends writes over it without
        /// waiting for the poll.
        /// </summary>
        public PLC_Gonderme_Alma_Kanal_Secimi ChannelMode = PLC_Gonderme_Alma_Kanal_Secimi.Ayni_Kanal;
        /// <summary>
        /// Once true, the next tick disables PollTimer and returns, and the poll's finally block
        /// stops re-enabling the timer, so polling ends for good on this instance.
        /// </summary>
        public bool IsStopping = false;
        byte[] buffer = new byte[65536];

        private NetworkSinifi GetNetworkInfo = new NetworkSinifi();
        /// <summary>
        /// Set through the ref argument of Local_IP_Adresim at each poll. While it is false
        /// AktifData_ skips all PLC work, and if PlcClient still reports a connection it tears the
        /// connection down.
        /// </summary>
        private bool _Network_Status = false;
        public bool Network_Status { get { return _Network_Status; } }
        private string _Local_IP_Adres = StringTable.GetString55();
        /// <summary>
        /// Called at the start of each poll so that _Network_Status reflects the current network
        /// state before any PLC call is made.
        /// </summary>
        public void RefreshLocalIp()
        {
            _Local_IP_Adres = GetNetworkInfo.Local_IP_Adresim(ref this._Network_Status, NetworkInterfaceType.Unknown);
        }

        #region PlcTag Tanimlama
        /// <summary>
        /// Returns the same List instance the poll updates. Tag values read through it therefore
        /// change as RefreshTagValues runs, and any change a caller makes to the list is seen by
        /// the next poll.
        /// </summary>
        public List<PLCTag> Get_PLCTagList()
        {
            return PLCTagList;
        }

        #endregion

        #endregion    
        
        #region Offline Calisirken Data Blocklari doldurma
        /// <summary>
        /// PLCTag Listte bulunan Data Blult tagleri doldurmak icin
        /// </summary>
        public List<DataBlok> DataBlocks = new List<DataBlok>();
        /// <summary>
        /// 0. alana denk gelen M blok
        /// </summary>
        public M_Blok MarkerBlock = new M_Blok(0,0);
        /// <summary>
        /// Aktif Hz
        /// </summary>
        public int Aktif_Hiz { get { return _Aktif_Hiz; } }
        /// <summary>
        /// Milliseconds between the starts of the last two polls. Example: polls starting at 10.000
        /// s and 10.250 s give 250. The first poll measures from the default DateTime in
        /// _Son_Okuma_Zamani, so only values from the second poll on are meaningful.
        /// </summary>
        private int _Aktif_Hiz = 0;
        /// <summary>
        /// Holds only the tags whose veriAlani_Tipi is DataBlock, collected from _System.PLCTagList
        /// in the constructor. All block building, reading and decoding in the poll works on this
        /// list.
        /// </summary>
        private List<PLCTag> PLCTagList = new List<PLCTag>();
        #endregion

        #region Baglanti Bekleme Suresi
        /// <summary>
        /// True from a failed ping until ReconnectTimer fires. Meanwhile each poll only updates the
        /// countdown in _BaglantiBekleme_Saniye and makes no ping or PLC call.
        /// </summary>
        private bool _Baglanti_Bekle = false;
        private DateTime _DaFirst = DateTime.Now;

        /// <summary>
        /// Seconds left in the reconnect wait: ReconnectTimer.Interval / 1000 minus the elapsed
        /// seconds as rounded by Convert.ToInt32. Example: a 10000 ms interval with 3.6 s elapsed
        /// gives 10 - 4 = 6.
        /// </summary>
        private int _BaglantiBekleme_Saniye = 0;
        /// <summary>
        /// Bir süre bekle!
        /// </summary>
        public int BaglantiBekleme_Saniye { get { return _BaglantiBekleme_Saniye; } }
        #endregion

        #region PLC Baglanti hizi
        /// <summary>
        /// Status text that the Baglanti_Durumu setter picks from StringTable; it changes only when
        /// that setter runs.
        /// </summary>
        private string _Baglanti_Durumu_Yazi = StringTable.GetString55();

        /// <summary>
        /// PLC baglanti durumu yazisi
        /// </summary>
        public string Baglanti_Durumu_Yazi { get { return _Baglanti_Durumu_Yazi; } }

        #endregion

        #region Baglanti Durumu

        /// <summary>
        /// When true, a tick returns at once and sets PendingPoll instead of polling; the timer
        /// stays enabled, so the next tick tries again.
        /// </summary>
        public bool IsBusy = false;
        /// <summary>
        /// Set when a tick was skipped because of IsBusy, and cleared by the next tick that gets
        /// past that check.
        /// </summary>
        public bool PendingPoll = false;

        /// <summary>
        /// Start time of the previous poll, used together with _Simdiki_Okuma_Zamani to compute
        /// _Aktif_Hiz.
        /// </summary>
        private DateTime _Son_Okuma_Zamani;
        private DateTime _Simdiki_Okuma_Zamani;
        /// <summary>
        /// Cycle counter for ReadDataBlocks, kept in 0..99999 by wrapping at 100000. It is used
        /// only to send the passive-block message on every 100th cycle.
        /// </summary>
        private int Data_Source = 0;
        /// <summary>
        /// Supplies the tag list, PLC_IP, PLC_Rack, PLC_Slot, poll rate and Calisma_Tipi, and
        /// receives the connection flag and messages. It must not be null, because the constructor
        /// and the poll use it directly.
        /// </summary>
        private HMI_Connect _System;
        /// <summary>
        /// Cache of the last good read of each block. The key is the DB number as an int and the
        /// value is a byte[] holding bytes 0..Bitis-1 of that block, so a tag's Baslangic indexes
        /// it directly. It is built on the first ReadDataBlocks call and not rebuilt afterwards.
        /// </summary>
        private Hashtable PLCByteList;
        private EvnoTix.HMI_Kontrol.BaglantiDurumu _Baglanti_Durumu = BaglantiDurumu.Baglanti_Yok;
        /// <summary>
        /// Setting Baglanti_Yok or Baglanti_Kuruldu also writes the boolean PLC_BaglantiDurumu on
        /// _System; Baglanti_Deneniyor and PLC_Kontrol_Ediliyor only change the status text.
        /// AktifData_ sets this property repeatedly, so the flag on _System is rewritten on many
        /// cycles.
        /// </summary>
        public BaglantiDurumu Baglanti_Durumu { get { return _Baglanti_Durumu; } set
            {
                 _Baglanti_Durumu = value;
                if (value == BaglantiDurumu.Baglanti_Yok)
                {
                  _System.PLC_BaglantiDurumu = false;
                  _Baglanti_Durumu_Yazi = StringTable.CachedString2259();
                }
                else if (value == BaglantiDurumu.Baglanti_Kuruldu)
                {
                  _System.PLC_BaglantiDurumu = true;
                  _Baglanti_Durumu_Yazi = StringTable.CachedString2260();
                }
                else if (value == BaglantiDurumu.Baglanti_Deneniyor)
                {
                
                 _Baglanti_Durumu_Yazi = StringTable.CachedString2261();
                }
                else if (value == BaglantiDurumu.PLC_Kontrol_Ediliyor)
                {
               
                       _Baglanti_Durumu_Yazi = StringTable.CachedString2262();
                }
            }
        }
        #endregion

        #endregion

        #region Sharp7
        /// <summary>
        /// The main connection: cache reads, direct reads and, in Ayni_Kanal mode, writes all go
        /// through it. AktifData_ decides whether to reconnect by its Connected property.
        /// </summary>
        public S7Client PlcClient;
        /// <summary>
        /// Connected only when ChannelMode is Farkli_Kanal, in which case WriteAddress sends its
        /// DBWrite over it.
        /// </summary>
        public S7Client SecondaryPlcClient;
        #endregion

        #region Constructor Ve Destructor
        /// <summary>
        /// Keeps _System, copies its DataBlock tags, creates both S7Client instances and starts
        /// PollTimer right away. No connection is opened here; the first tick opens one, one
        /// interval later. ReconnectTimer is configured but left disabled.
        /// </summary>
        public PlcConnection(HMI_Connect System)
        {
            _System = System;
            #region PlcTaglarindan DataBlokLari toplama
            if (_System != null)
                if (_System.PLCTagList != null)
                    foreach (PLCTag tag in _System.PLCTagList)
                    {
                        // Only DataBlock tags are copied, so tags of other area types are not part
                        // of the poll or of the decoded tag values.
                        if (tag.veriAlani_Tipi == VeriAlani_Tipi.DataBlock)
                        {
                            PLCTagList.Add(tag);
                        }
                    }
            #endregion

            PlcClient = new S7Client();
            SecondaryPlcClient = new S7Client();

            PollTimer.Elapsed += AktifData_;
            PLC_Baglanti_Hizi = _System.PLC_Veri_Alma_Hizi;
            PollTimer.AutoReset = true;
            // Enabling the timer here starts polling, and the first Elapsed comes one
            // PLC_Veri_Alma_Hizi interval later.
            PollTimer.Enabled = true;
            ReconnectTimer.Elapsed += BaglantiBekleme_;
            ReconnectTimer.Interval = Baglanti_Koptugunda_Bekleme_Zamani;
            ReconnectTimer.AutoReset = true;
        }

        /// <summary>
        /// Calls only GC.SuppressFinalize. Timers and connections are shut down separately, as
        /// AktifData_ does with IsStopping, disconnect and PollTimer.Dispose.
        /// </summary>
        public void Dispose()
        {   
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs Dispose if the object is finalized without it having been called; that only
        /// suppresses finalization again.
        /// </summary>
        ~PlcConnection()
        {
            Dispose();
        }

        #endregion

        #region Timer DataGuncellestirme
        /// <summary>
        /// Runs one poll cycle. The stop and busy checks come before the try, so they bypass the
        /// finally block. Everything after them runs under try/finally, so PollTimer and ReadState
        /// are restored on every return unless IsStopping has been set.
        /// </summary>
        private void AktifData_(object source, ElapsedEventArgs e)
        {
            if (IsStopping)
            {
                PollTimer.Enabled = false;
                return;
            }
            if (IsBusy) 
            {
                PendingPoll = true;
                return;
            }
            PendingPoll = false;
            try
            {

                // Switched off for the whole cycle so that AutoReset ticks cannot start a second
                // run over a slow PLC read; the finally block switches it back on.
                PollTimer.Enabled = false;
                // While a write is sending on the shared PlcClient the cycle is skipped. The
                // finally block still sets ReadState to Bitti and re-enables the timer.
                if (ChannelMode == PLC_Gonderme_Alma_Kanal_Secimi.Ayni_Kanal)
                    if (WriteState == Kontrol_Durum.Basladi)
                        return;

                // From here on, WriteAddress in Ayni_Kanal mode waits until the finally block sets
                // Bitti again.
                ReadState = Kontrol_Durum.Basladi;
                if (PlcClient == null)
                    return;

                // Polling needs the connection object registered in _System; without it nothing
                // below runs.
                if (_System.s7Connection == null)
                    return;

                RefreshLocalIp();
                _Simdiki_Okuma_Zamani = DateTime.Now;
                TimeSpan CalismaSuresi = _Simdiki_Okuma_Zamani - _Son_Okuma_Zamani;
                _Aktif_Hiz = (int)CalismaSuresi.TotalMilliseconds;

                _Son_Okuma_Zamani = _Simdiki_Okuma_Zamani;
                // DataBlocks is built lazily on the first cycle that has tags and reused after
                // that, so later changes to tag addresses do not resize the blocks.
                if (Get_PLCTagList().Count != 0)
                    if (DataBlocks.Count == 0)
                        BuildDataBlocks();


                // Offline mode reports the PLC as connected and skips all PLC work, leaving the
                // cached values unchanged.
                if (_System.Calisma_Tipi == CalismaTipi.Offline)
                {
                    if (_System.PLC_BaglantiDurumu == false)
                        _System.PLC_BaglantiDurumu = true;
                    return;
                }

                // During the reconnect wait only the countdown is updated. ReconnectTimer's
                // handler clears _Baglanti_Bekle, so the next cycle pings again.
                if (_Baglanti_Bekle) 
                {
                    int hour = (int)ReconnectTimer.Interval / 1000;
                    TimeSpan ts = DateTime.Now - _DaFirst;
                    _BaglantiBekleme_Saniye = hour - Convert.ToInt32(ts.TotalSeconds);
                    return;
                }
                // The network is lost while PlcClient still reports a connection. The object in
                // _System.s7Connection is stopped and disconnected, its timer is disposed and the
                // reference is cleared, so polling through that object ends. Exceptions during
                // this teardown are swallowed, so the cycle still returns.
                if (!_Network_Status && PlcClient.Connected)
                {
                    try
                    {
                        Baglanti_Durumu = BaglantiDurumu.Baglanti_Yok;                        
                        _System.s7Connection.IsStopping = true;
                        _System.s7Connection.disconnect();
                        _System.s7Connection.PlcClient = null;
                        _System.s7Connection.SecondaryPlcClient = null;
                        _System.s7Connection.PollTimer.Dispose();
                        _System.s7Connection.Dispose();
                        _System.s7Connection = null;
                        GC.Collect();
                    }
                    catch (Exception)
                    {
                    }

                    return;
                }
                // No network and no connection: nothing is done until RefreshLocalIp reports the
                // network again.
                if (!_Network_Status)
                    return;


                // Reconnect path. An unanswered ping starts the ReconnectTimer wait, and no
                // connect is tried until that wait ends.
                if (!PlcClient.Connected)
                {                   

                    Baglanti_Durumu = BaglantiDurumu.PLC_Kontrol_Ediliyor;
                    bool PingDurum = GetNetworkInfo.pingAt(_System.PLC_IP);
                    if (!PingDurum)
                    {                 
                        Baglanti_Durumu = BaglantiDurumu.Baglanti_Yok;
                        _Baglanti_Bekle = true;
                        ReconnectTimer.Enabled = true;
                        _DaFirst = DateTime.Now;
                        return;
                    }
                    Baglanti_Durumu = BaglantiDurumu.Baglanti_Deneniyor;
                    ConnectTo();
                    // ConnectTo returns true whenever the ping answers and nothing throws, so
                    // PlcClient.Connected decides whether this cycle goes on to read.
                    if (!PlcClient.Connected)                  
                    {                   
                        Baglanti_Durumu = BaglantiDurumu.Baglanti_Yok;
                        return;
                    }
                }

                // Reached only with a live PlcClient, either already connected or just
                // reconnected.
                Baglanti_Durumu = BaglantiDurumu.Baglanti_Kuruldu;

                if (PLCTagList.Count != 0)
                {
                    // Each step runs only if LastError is not 0x00030000, so an error of that
                    // value left by ReadDataBlocks also skips RefreshTagValues. Any nonzero error
                    // is then cleared so that the next cycle reads again. Example: ReadDataBlocks
                    // sets 0x00030000 in cycle n, decoding is skipped and the error reset, and
                    // cycle n+1 reads normally.
                    if (PlcClient.LastError() != 0x00030000)
                        ReadDataBlocks();
                    if (PlcClient.LastError() != 0x00030000)
                        RefreshTagValues();
                    if (PlcClient.LastError() != 0)
                        PlcClient._LastError = 0;
                }
            }
            catch (Exception)
            { }
           
            finally
            {
                // Skipped once IsStopping is set, so a stop requested during this cycle leaves the
                // timer off.
                if (!IsStopping)
                {
                    PollTimer.Enabled = true;
                    ReadState = Kontrol_Durum.Bitti;
                }
                
            }

        }
        #endregion

        #region Boşuna bekleyim
        /// <summary>
        /// Fires once per wait. Disabling ReconnectTimer undoes AutoReset, and clearing
        /// _Baglanti_Bekle lets the next poll ping and connect again.
        /// </summary>
        private void BaglantiBekleme_(object source, ElapsedEventArgs e)
        {
            ReconnectTimer.Enabled = false;
            _Baglanti_Bekle = false;
        }

        #endregion

        #region PlC ye bağlanma,connect - disconnect
        /// <summary>
        /// Pings _System.PLC_IP, then opens PlcClient and, in Farkli_Kanal mode, SecondaryPlcClient
        /// with the same IP, rack and slot. It returns false only when the ping fails or an
        /// exception is thrown.
        /// </summary>
        public bool ConnectTo()
        {
            try
            {
                bool PingDurum = GetNetworkInfo.pingAt(_System.PLC_IP);
                if (!PingDurum)
                    return false;

                // The code returned in i is not examined; whether the connect worked shows up only
                // in PlcClient.Connected.
                int i = PlcClient.ConnectTo(_System.PLC_IP, _System.PLC_Rack, _System.PLC_Slot,true);
                if (ChannelMode == PLC_Gonderme_Alma_Kanal_Secimi.Farkli_Kanal)
                    SecondaryPlcClient.ConnectTo(_System.PLC_IP, _System.PLC_Rack, _System.PLC_Slot,true);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Closes whichever clients are connected, and considers SecondaryPlcClient only in
        /// Farkli_Kanal mode. Returns false only if an exception is thrown.
        /// </summary>
        public bool disconnect()
        {
            try
            {
                if (PlcClient.Connected)
                    PlcClient.Disconnect();

                if (ChannelMode == PLC_Gonderme_Alma_Kanal_Secimi.Farkli_Kanal)
                    if (SecondaryPlcClient.Connected)
                        SecondaryPlcClient.Disconnect();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion


        #region PLC Den Gerekli Highlevel Fonksiyonlari Okuma

        /// <summary>
        /// PLCTag listesinden okunacak Data Bloklari olusturur.
        /// </summary>
        internal void BuildDataBlocks()
        {
            // With no tags the method returns before Clear, so an existing DataBlocks list is
            // kept.
            if (PLCTagList.Count == 0) return;
            DataBlocks.Clear();

            // Produces one entry per DB number. Tags are grouped by VeriAlani_No, and the first
            // tag in each group whose parsed area type is DataBlock represents the group. A group
            // with no such tag yields null, which is skipped below. Tools.AdresCozumle parses each
            // address again on every use.
            List<PLCTag> DBList = PLCTagList.GroupBy(tag => Tools.AdresCozumle(tag.tagAddress, _System).VeriAlani_No).Select(group => group.FirstOrDefault(tag => Tools.AdresCozumle(tag.tagAddress, _System).veriAlani_Tipi == VeriAlani_Tipi.DataBlock)).ToList(); // PLC General Tag Listede data blok tan hangi datablokalı okumam lazım.DB listesine eklendi.toList ile listeye çevirdim.
            foreach (var item in DBList)
            {
                if (item == null) continue;
                DataBlok DB = new DataBlok();

                DB.DBNo = Tools.AdresCozumle(item.tagAddress, _System).VeriAlani_No;
                // The block spans from the lowest tag start to the highest tag end. Example: DB5
                // tags at byte 0 (2 bytes), byte 10 (4 bytes) and byte 4 (1 byte) give Baslangic 0
                // and Bitis 14. ReadDataBlocks reads bytes 0..Bitis-1, so Bitis is also the read
                // length.
                DB.Baslangic = PLCTagList.Where(tag => Tools.AdresCozumle(tag.tagAddress, _System).VeriAlani_No == DB.DBNo && Tools.AdresCozumle(tag.tagAddress, _System).veriAlani_Tipi == VeriAlani_Tipi.DataBlock).Min(tag => Tools.AdresCozumle(tag.tagAddress, _System).Baslangic);
                DB.Bitis = PLCTagList.Where(tag => Tools.AdresCozumle(tag.tagAddress, _System).VeriAlani_No == DB.DBNo && Tools.AdresCozumle(tag.tagAddress, _System).veriAlani_Tipi == VeriAlani_Tipi.DataBlock).Max(tag => Tools.AdresCozumle(tag.tagAddress, _System).Baslangic + Tools.AdresCozumle(tag.tagAddress, _System).ByteUzunluk);// her datablokun basi bulmam ve olabilecek en genis alani cekip cekmeyecegimi bulmam lazim.
                // New blocks start active. ReadDataBlocks sets pasif on a read error above
                // 9000000, and it stays set until BuildDataBlocks runs again.
                DB.pasif = false;
                DataBlocks.Add(DB); // datablok basi sonu eklenip bunun üzerinden cekecek.

            }

            MarkerBlock.Baslangic = PLCTagList.Where(tag => Tools.AdresCozumle(tag.tagAddress, _System).veriAlani_Tipi == VeriAlani_Tipi.DataBlock).Min(tag => Tools.AdresCozumle(tag.tagAddress, _System).Baslangic);
            MarkerBlock.Bitis = PLCTagList.Where(tag => Tools.AdresCozumle(tag.tagAddress, _System).veriAlani_Tipi == VeriAlani_Tipi.DataBlock).Max(tag => Tools.AdresCozumle(tag.tagAddress, _System).Baslangic + Tools.AdresCozumle(tag.tagAddress, _System).ByteUzunluk);
            MarkerBlock.Bitis = 0;
        }


        /// <summary>
        /// Copies every active block from the PLC into PLCByteList with one DBRead per block. A
        /// read error stops the cycle at that block, and the remaining blocks keep the bytes from
        /// their last good read.
        /// </summary>
        public void ReadDataBlocks()
        {

            int Hata_Sayisi = 0;
            try
            {
                Data_Source++;
                // Wraps from 100000 to 0, and the zero check below keeps the wrapped cycle from
                // sending a message.
                if (Data_Source == 100000)
                    Data_Source = 0;

                // The cache keys are created once from the DataBlocks present now, each holding an
                // empty array, with key 0 added first. DB numbers are unique after BuildDataBlocks
                // groups them, so Add throws only if a block numbered 0 meets the preset key; the
                // outer catch then ends the call.
                if (PLCByteList == null)
                {
                    PLCByteList = new Hashtable();
                    PLCByteList.Add(0, new byte[0]);
                    foreach (DataBlok DB in DataBlocks)
                    {
                        Application.DoEvents();
                        PLCByteList.Add(DB.DBNo, new byte[0]);
                    }
                }

                // Position of DB in DataBlocks. It is incremented in the finally block, so it
                // stays aligned with the foreach even after continue or an exception.
                int ptr = 0;
                
                foreach (DataBlok DB in DataBlocks)
                {
                    try
                    {
                        Application.DoEvents();

                        // In Ayni_Kanal mode a write that has started stops the remaining reads of
                        // this cycle, leaving PlcClient free for WriteAddress.
                        if (ChannelMode == PLC_Gonderme_Alma_Kanal_Secimi.Ayni_Kanal)
                            if (WriteState == Kontrol_Durum.Basladi)
                            {
                                break;
                            }

                        // A passive block is not read. Its cache entry becomes Bitis zero bytes,
                        // so tags in it decode as zero values for as long as it stays passive.
                        if (DB.pasif)
                        {
                            byte[] EmptyBuffer = new byte[DB.Bitis];
                            for (int i = 0; i < EmptyBuffer.Length; i++)
                            {
                                EmptyBuffer[i] = 0x00;
                            }

                            PLCByteList[DB.DBNo] = EmptyBuffer; 
                            // The message is sent on every 100th cycle only. Example: Data_Source
                            // 200 sends it, 250 does not, and 0 never does.
                            if (Data_Source != 0)
                                if (Data_Source % 100 == 0)
                                    _System.MesajListesine_Ekle(StringTable.CachedString1391() + DB.DBNo + StringTable.CachedString1392() + DB.DBNo + StringTable.CachedString2263());
                            continue;
                        }

                        // Reads from byte 0 rather than Baslangic, so cached offsets equal PLC
                        // offsets within the block. The cache entry is replaced only on result 0;
                        // on failure it keeps the previous bytes.
                        byte[] PLC_Data = new byte[DB.Bitis];
                        Hata_Sayisi = PlcClient.DBRead(DB.DBNo, 0, DB.Bitis, PLC_Data);
                        if (Hata_Sayisi == 0)
                            PLCByteList[DB.DBNo] = PLC_Data;
                        else
                        {
                            // A result above 9000000 marks the block passive by copying its
                            // element, setting pasif and storing it back at ptr. Storing into the
                            // List changes it, and the loop breaks right after, before the foreach
                            // enumerator would advance over the changed list.
                            if (Hata_Sayisi > 9000000)
                            {
                                DataBlok DB2 = DataBlocks[ptr];
                                DB2.pasif = true;
                                DataBlocks[ptr] = DB2;
                            }

                            // The message for a block going passive includes the error code; every
                            // other error gets the shorter message.
                            if (Hata_Sayisi > 9000000)
                                _System.MesajListesine_Ekle(StringTable.CachedString1391() + DB.DBNo + StringTable.CachedString1392() + DB.DBNo + StringTable.CachedString1393() + Hata_Sayisi + StringTable.CachedString1394());
                            else
                                _System.MesajListesine_Ekle(StringTable.CachedString2264() + DB.DBNo + StringTable.CachedString2265() + Hata_Sayisi);

                            // The connection registered in _System is closed and
                            // Tools.Bekleme(1000) is called before leaving the loop. When that
                            // object is this one, the next cycle sees PlcClient disconnected and
                            // takes the ping-and-connect path.
                            _System.s7Connection.disconnect();
                            Tools.Bekleme(1000);

                           
                            break;
                        }

                    }
                    catch (Exception)
                    { }
                    finally { ptr++; }
                }

            }
            catch (Exception)
            {
                return;
            }
            // Runs only when the loop finished without the outer catch returning.
            GC.Collect();
        }

        #endregion

        #region PlcTaglarindaki Okunacak Databloklarini Bolgeleri Doldurmak
        /// <summary>
        /// Decodes every tag in PLCTagList from PLCByteList and stores the result in
        /// PLC_deki_Tag_Degeri. A value is replaced only when its string form changes, so unchanged
        /// values keep the same object. An exception stops the pass for the remaining tags of this
        /// cycle.
        /// </summary>
        public void RefreshTagValues()
        {
            try
            {
                int i = 0;
                while (i < PLCTagList.Count)
                {
                    if (PLCTagList[i].PLC_deki_Tag_Degeri == null)
                    {
                        PLCTagList[i].PLC_deki_Tag_Degeri = ReadAddress(PLCTagList[i].tagAddress);
                    }

                    else 
                    {
                        // Comparing by ToString catches a change for any boxed type. Each decode
                        // here parses the address again through ReadAddress(string).
                        if (PLCTagList[i].PLC_deki_Tag_Degeri.ToString() != ReadAddress(PLCTagList[i].tagAddress).ToString())
                            PLCTagList[i].PLC_deki_Tag_Degeri = ReadAddress(PLCTagList[i].tagAddress);
                      
                        // A byte[] gives the same ToString whatever its content, so the comparison
                        // above cannot see changes in ByteBLK tags; they are decoded again on
                        // every pass.
                        if (PLCTagList[i].PLC_deki_Tag_Degeri is byte[])
                            PLCTagList[i].PLC_deki_Tag_Degeri = ReadAddress(PLCTagList[i].tagAddress);
                    }
                    i++;

                }


            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Decodes one value from the cached bytes of its block; Baslangic indexes the cache
        /// directly because blocks are cached from byte 0. It returns null when the block has no
        /// cache entry. It also returns null when PLCByteList is still null or the address runs
        /// past the cached bytes, since those cases throw and are caught.
        /// </summary>
        private object ReadAddress(CozumlenmisAdres cozumADR)
        {
            object result = null;       
            try
            {
                byte[] buffer2;
                byte[] buffer = (byte[])PLCByteList[Convert.ToInt32(cozumADR.VeriAlani_No)];
                if (buffer == null)
                    return null;

                switch (cozumADR.VeriTipi)
                {
                    case Veri_Tipi.VT_Bool:
                        bool[] PLCBitsArray;
                        // Tools.ByteToBit splits the byte into a bool array, and BitNo selects the
                        // bit.
                        PLCBitsArray = Tools.ByteToBit(buffer[cozumADR.Baslangic]);

                        result = PLCBitsArray[cozumADR.BitNo];
                        break;

                    case Veri_Tipi.VT_Byte:
                        result =buffer[cozumADR.Baslangic];
                        break;

                    case Veri_Tipi.VT_Char:
                        result = (char) buffer[cozumADR.Baslangic];
                        break;

                    // A signed 16-bit big-endian day count added to the base date from
                    // StringTable.GetString248. The result is the DateTime's ToString text in the
                    // current culture. Example: bytes 0x00 0x0A give ten days after that base
                    // date.
                    case Veri_Tipi.VT_Date:
                        buffer2 = new byte[2];
                        buffer2[0] = buffer[cozumADR.Baslangic];
                        buffer2[1] = buffer[cozumADR.Baslangic + 1];
                        Array.Reverse(buffer2);
                        DateTime date = Convert.ToDateTime(StringTable.GetString248());
                        date = date.AddDays((double) BitConverter.ToInt16(buffer2, 0));
                        result = date.ToString();
                        break;

                    // S7 stores integers big-endian, and reversing the copied bytes lets
                    // BitConverter read them on a little-endian host. Example: bytes 0x01 0x2C
                    // give 300.
                    case Veri_Tipi.VT_int:
                        buffer2 = new byte[2];
                        buffer2[0] = buffer[cozumADR.Baslangic];
                        buffer2[1] = buffer[cozumADR.Baslangic + 1];
                        Array.Reverse(buffer2);
                        result = BitConverter.ToInt16(buffer2, 0);
                        break;

                    // Decoded exactly like VT_int, as a signed Int16.
                    case Veri_Tipi.VT_Word:
                        buffer2 = new byte[2];
                        buffer2[0] = buffer[cozumADR.Baslangic];
                        buffer2[1] = buffer[cozumADR.Baslangic + 1];
                        Array.Reverse(buffer2);
                        result = BitConverter.ToInt16(buffer2, 0);
                        break;

                    // Four bytes reversed into a signed Int32. Example: 0x00 0x01 0x00 0x00 gives
                    // 65536.
                    case Veri_Tipi.VT_Dint:
                        buffer2 = new byte[4];
                        buffer2[0] = buffer[cozumADR.Baslangic];
                        buffer2[1] = buffer[cozumADR.Baslangic + 1];
                        buffer2[2] = buffer[cozumADR.Baslangic + 2];
                        buffer2[3] = buffer[cozumADR.Baslangic + 3];
                        Array.Reverse(buffer2);
                        result = BitConverter.ToInt32(buffer2, 0);
                        break;

                    // Decoded exactly like VT_Dint, as a signed Int32.
                    case Veri_Tipi.VT_DWord:
                        buffer2 = new byte[4];
                        buffer2[0] = buffer[cozumADR.Baslangic];
                        buffer2[1] = buffer[cozumADR.Baslangic + 1];
                        buffer2[2] = buffer[cozumADR.Baslangic + 2];
                        buffer2[3] = buffer[cozumADR.Baslangic + 3];
                        Array.Reverse(buffer2);
                        result = BitConverter.ToInt32(buffer2, 0);
                        break;

                    // Bytes 0-1 are the year as a big-endian UInt16. Bytes 2-7 are passed one by
                    // one as arguments 0 to 5 of the StringTable.CachedString2266 template, which
                    // is appended after the year text. This matches the layout WriteAddress fills:
                    // month, day, weekday, hour, minute, second.
                    case Veri_Tipi.VT_DTL:
                        buffer2 = new byte[2];
                        buffer2[0] = buffer[cozumADR.Baslangic];
                        buffer2[1] = buffer[cozumADR.Baslangic + 1];
                        Array.Reverse(buffer2);
                        result = BitConverter.ToUInt16(buffer2, 0).ToString();
                        buffer2 = new byte[6];
                        buffer2[0] = buffer[cozumADR.Baslangic + 2];
                        buffer2[1] = buffer[cozumADR.Baslangic + 3];
                        buffer2[2] = buffer[cozumADR.Baslangic + 4];
                        buffer2[3] = buffer[cozumADR.Baslangic + 5];
                        buffer2[4] = buffer[cozumADR.Baslangic + 6];
                        buffer2[5] = buffer[cozumADR.Baslangic + 7];
                        result = string.Format(result.ToString() + StringTable.CachedString2266(), new object[] { Convert.ToUInt16(buffer2[0]), Convert.ToUInt16(buffer2[1]), Convert.ToUInt16(buffer2[2]), Convert.ToUInt16(buffer2[3]), Convert.ToUInt16(buffer2[4]), Convert.ToUInt16(buffer2[5]) });
                        break;

                    // Eight bytes reversed into a double, the IEEE 754 binary64 layout of an S7
                    // LReal.
                    case Veri_Tipi.VT_LReal:
                        buffer2 = new byte[8];
                        buffer2[0] = buffer[cozumADR.Baslangic];
                        buffer2[1] = buffer[cozumADR.Baslangic + 1];
                        buffer2[2] = buffer[cozumADR.Baslangic + 2];
                        buffer2[3] = buffer[cozumADR.Baslangic + 3];
                        buffer2[4] = buffer[cozumADR.Baslangic + 4];
                        buffer2[5] = buffer[cozumADR.Baslangic + 5];
                        buffer2[6] = buffer[cozumADR.Baslangic + 6];
                        buffer2[7] = buffer[cozumADR.Baslangic + 7];
                        Array.Reverse(buffer2);
                        result = BitConverter.ToDouble(buffer2, 0);
                        break;

                    // Four bytes reversed into a float. Example: 0x3F 0x80 0x00 0x00 gives 1.0.
                    case Veri_Tipi.VT_Real:
                        buffer2 = new byte[4];
                        buffer2[0] = buffer[cozumADR.Baslangic];
                        buffer2[1] = buffer[cozumADR.Baslangic + 1];
                        buffer2[2] = buffer[cozumADR.Baslangic + 2];
                        buffer2[3] = buffer[cozumADR.Baslangic + 3];
                        Array.Reverse(buffer2);
                        result = BitConverter.ToSingle(buffer2, 0);
                        break;

                    // The single byte goes through Tools.ByteToBit and Tools.BitTo_small_Short
                    // rather than BitConverter.
                    case Veri_Tipi.VT_Sint:
                        buffer2 = new byte[1];
                        buffer2[0] = buffer[cozumADR.Baslangic];
                        result = Tools.BitTo_small_Short(Tools.ByteToBit(buffer2[0]));
                        break;

                    // Returned as the raw signed Int32 count, without being turned into a
                    // TimeSpan.
                    case Veri_Tipi.VT_Time:
                        buffer2 = new byte[4];
                        buffer2[0] = buffer[cozumADR.Baslangic];
                        buffer2[1] = buffer[cozumADR.Baslangic + 1];
                        buffer2[2] = buffer[cozumADR.Baslangic + 2];
                        buffer2[3] = buffer[cozumADR.Baslangic + 3];
                        Array.Reverse(buffer2);
                        result = BitConverter.ToInt32(buffer2, 0);
                        break;

                    // Four bytes reversed into an unsigned UInt32, so values above 2147483647 stay
                    // positive.
                    case Veri_Tipi.VT_UDint:
                        buffer2 = new byte[4];
                        buffer2[0] = buffer[cozumADR.Baslangic];
                        buffer2[1] = buffer[cozumADR.Baslangic + 1];
                        buffer2[2] = buffer[cozumADR.Baslangic + 2];
                        buffer2[3] = buffer[cozumADR.Baslangic + 3];
                        Array.Reverse(buffer2);
                        result = BitConverter.ToUInt32(buffer2, 0);
                        break;

                    // Two bytes reversed into an unsigned UInt16.
                    case Veri_Tipi.VT_Uint:
                        buffer2 = new byte[2];
                        buffer2[0] = buffer[cozumADR.Baslangic];
                        buffer2[1] = buffer[cozumADR.Baslangic + 1];
                        Array.Reverse(buffer2);
                        result = BitConverter.ToUInt16(buffer2, 0);
                        break;

                    // The byte is widened to UInt16 unchanged.
                    case Veri_Tipi.VT_USint:
                        byte[] buffer3 = new byte[1];
                        buffer3[0] = buffer[cozumADR.Baslangic];
                        result = Convert.ToUInt16(buffer3[0]);
                        break;

                    // Copies ByteUzunluk bytes from Baslangic into a new array, so callers hold a
                    // copy that later cache refreshes do not change.
                    case Veri_Tipi.VT_ByteBLK:
                        byte[] bytes = new byte[cozumADR.ByteUzunluk];
                        for (int j = 0; j < cozumADR.ByteUzunluk; j++)
                        {
                            bytes[j] = buffer[cozumADR.Baslangic + j];
                        }
                        result = bytes;
                        break;

                    // S7 string layout: byte 0 is the maximum length, byte 1 the current length,
                    // and the text follows. The text is decoded only when both lengths are 1..254
                    // and the maximum is not below the current length; otherwise the
                    // StringTable.GetString55 value is returned. Example: header bytes 10 and 3
                    // read 3 bytes from Baslangic+2.
                    case Veri_Tipi.VT_String:
                        {
                            byte[] fark = new byte[2];
                            fark[0] = buffer[cozumADR.Baslangic];
                            fark[1] = buffer[cozumADR.Baslangic + 1];
                            if ((fark[0] <= 254) && (fark[1] <= 254) && (fark[0] != 0) && (fark[1] != 0))
                            {
                                if (fark[0] < fark[1])
                                    result = StringTable.GetString55();

                                else
                                {

                                    // A byte past the end of the cached block throws inside this
                                    // copy and is caught, leaving the rest of tempBuff2 as zero
                                    // bytes.
                                    byte[] tempBuff2 = new byte[(int)fark[1]];
                                    try
                                    {
                                        for (int m = 0; m < tempBuff2.Length; m++)
                                        {
                                            tempBuff2[m] = buffer[cozumADR.Baslangic + 2 + m];
                                        }
                                    }
                                    catch (Exception)
                                    { }

                                    try
                                    {
                                        // Decoded with the encoding named by
                                        // StringTable.GetString275; an unknown name throws, is
                                        // caught, and leaves result null.
                                        if (tempBuff2 != null)
                                            result = Encoding.GetEncoding(StringTable.GetString275()).GetString(tempBuff2);
                                    }
                                    catch (Exception)
                                    { }

                                }

                            }
                            else result = StringTable.GetString55();
                        }

                        break;
                }
                return result;
            }
            catch(Exception)
            {
                return null;
            }       
        }
        /// <summary>
        /// Parses the tag's address and decodes it from the cache; nothing is read from the PLC.
        /// </summary>
        public object ReadTag(PLCTag plctag)
        {
            CozumlenmisAdres PLCTag_CozumlenmisAdres = Tools.AdresCozumle(plctag.tagAddress, _System);
            return ReadAddress(PLCTag_CozumlenmisAdres);
        }

        /// <summary>
        /// The same cached decode for an address string, so the value is only as current as the
        /// last ReadDataBlocks pass.
        /// </summary>
        public object ReadAddress(string plctag)
        {
            CozumlenmisAdres PLCTag_CozumlenmisAdres = Tools.AdresCozumle(plctag, _System);
            return ReadAddress(PLCTag_CozumlenmisAdres);
        }
        #endregion

        #region PLC ye gerekli Highlevel Fonksiyonlari Yazma

        #region PLC DEN DATA LARI CEKIP ONU YAZMAK

        /// <summary>
        /// Writes one value to a data block address and returns true only when an encoded buffer
        /// was built and DBWrite returned 0. In Ayni_Kanal mode it waits for the poll to finish,
        /// pauses PollTimer and sets WriteState so the poll stays off PlcClient. The finally block
        /// always sets WriteState back to Bitti.
        /// </summary>
        public bool WriteAddress(string plctag, object value)

        {
            try
            {
                // Firstly we trying to connect to the PLC and table below would be check.
                if (ChannelMode == PLC_Gonderme_Alma_Kanal_Secimi.Farkli_Kanal)
                {
                    // In Farkli_Kanal mode the write connection is opened on demand, and the
                    // result of that connect is not checked before writing.
                    if (!SecondaryPlcClient.Connected)
                        SecondaryPlcClient.ConnectTo(_System.PLC_IP, _System.PLC_Rack, _System.PLC_Slot,true);
                }



                //  Data Block ve Datalari okumaya gore write islemi lazım. 
              
                if (ChannelMode == PLC_Gonderme_Alma_Kanal_Secimi.Ayni_Kanal)
                    while (true)
                    {
                        // Busy-waits until the current poll sets ReadState to Bitti, pumping
                        // window messages with Application.DoEvents on each turn. It gives up with
                        // false if PlcClient drops meanwhile, and has no time limit otherwise.
                        Application.DoEvents();
                        if (!PlcClient.Connected)
                        {
                            WriteState = Kontrol_Durum.Bitti;
                            return false;
                        }

                        if (ReadState == Kontrol_Durum.Bitti) 
                        {
                          break;
                        }
                    }
               
                // Set before the address is parsed, so in Ayni_Kanal mode poll ticks that start
                // from now on skip their reads.
                WriteState = Kontrol_Durum.Basladi;
                // In Ayni_Kanal mode PollTimer is paused. The finally block restarts it only if no
                // poll is in progress; otherwise that poll's own finally block restarts it.
                if (ChannelMode == PLC_Gonderme_Alma_Kanal_Secimi.Ayni_Kanal)
                    PollTimer.Enabled = false;

                CozumlenmisAdres PLCTag_CozumlenmisAdres = Tools.AdresCozumle(plctag, _System);
                // If alt datablocklara filitre uygulanacaksa.
                if (DataBlocks != null)
                {
                    foreach (DataBlok db in DataBlocks)
                    {
                        if (db.DBNo == PLCTag_CozumlenmisAdres.VeriAlani_No)
                        {
                            // A block that ReadDataBlocks marked passive refuses writes: the
                            // method returns false, and the finally block still resets WriteState.
                            if (db.pasif == true)
                                return false;

                            break;
                        }
                    }
                }

                // Stays null when encoding fails in a case that catches its own exception; nothing
                // is then sent and false is returned.
                byte[] buffer = null;

                switch (PLCTag_CozumlenmisAdres.VeriTipi)
                {
                    // Read-modify-write of the containing byte, so only bit BitNo changes and the
                    // other seven bits keep their PLC values. This read always uses PlcClient, and
                    // its result is not checked.
                    case Veri_Tipi.VT_Bool:
                        buffer = new byte[1];
                        PlcClient.DBRead(PLCTag_CozumlenmisAdres.VeriAlani_No, PLCTag_CozumlenmisAdres.Baslangic, 1, buffer);
                        bool[] ImpulsBits = Tools.ByteToBit(buffer[0]);
                        ImpulsBits[PLCTag_CozumlenmisAdres.BitNo] = Convert.ToBoolean(value);

                        buffer[0] = Tools.BitToByte(ImpulsBits);

                        break;

                    case Veri_Tipi.VT_Byte:
                        // ByteUzunluk bytes are sent, with the value in the first byte and zeros
                        // after it.
                        buffer = new byte[PLCTag_CozumlenmisAdres.ByteUzunluk];
                        buffer[0] = Convert.ToByte(value);

                        break;

                    case Veri_Tipi.VT_Char:
                        buffer = new byte[PLCTag_CozumlenmisAdres.ByteUzunluk];
                        buffer[0] =(byte) Convert.ToChar(value);

                        break;

                    case Veri_Tipi.VT_Date:
                        try
                        {
                            // Whole days between the value and the StringTable.GetString248 base
                            // date, rounded by Convert.ToInt16. A value that does not parse as a
                            // date or does not fit in Int16 is caught here and leaves buffer null,
                            // so nothing is written.
                            buffer = Tools.ShortToByte(Convert.ToInt16((Convert.ToDateTime(value) - Convert.ToDateTime(StringTable.GetString248())).TotalDays));
                        }
                        catch (Exception)
                        {
                        }
                        break;

                    case Veri_Tipi.VT_int:
                        // Encoding and byte order are left to Tools.ShortToByte. VT_Word uses the
                        // same signed conversion, so a value outside -32768..32767 throws
                        // OverflowException and the outer catch returns false.
                        buffer = Tools.ShortToByte(Convert.ToInt16(value));
                        break;

                    case Veri_Tipi.VT_Word:
                        buffer = Tools.ShortToByte(Convert.ToInt16(value));
                        break;

                    case Veri_Tipi.VT_Dint:
                        // Uses Tools.IntToByte with Convert.ToInt32; VT_DWord below does the same.
                        buffer = Tools.IntToByte(Convert.ToInt32(value));
                        break;

                    case Veri_Tipi.VT_DWord:
                        buffer = Tools.IntToByte(Convert.ToInt32(value));
                        break;

                    case Veri_Tipi.VT_DTL:

                        try
                        {
                            // Fills the eight-byte layout that ReadAddress decodes. Bytes 0-1 hold
                            // the year through Tools.ShortToByte, and bytes 2-7 hold month, day,
                            // DayOfWeek (0 for Sunday to 6 for Saturday in .NET), hour, minute and
                            // second.
                            buffer = new byte[PLCTag_CozumlenmisAdres.ByteUzunluk];
                            buffer[0] = Tools.ShortToByte(Convert.ToInt16(Convert.ToDateTime(value).Year))[0];
                            buffer[1] = Tools.ShortToByte(Convert.ToInt16(Convert.ToDateTime(value).Year))[1];
                            buffer[2] = Convert.ToByte(Convert.ToDateTime(value).Month);
                            buffer[3] = Convert.ToByte(Convert.ToDateTime(value).Day);
                            buffer[4] = Convert.ToByte(Convert.ToDateTime(value).DayOfWeek);
                            buffer[5] = Convert.ToByte(Convert.ToDateTime(value).Hour);
                            buffer[6] = Convert.ToByte(Convert.ToDateTime(value).Minute);
                            buffer[7] = Convert.ToByte(Convert.ToDateTime(value).Second);
                        }
                        catch (Exception)
                        {
                        }
                        break;

                    case Veri_Tipi.VT_LReal:
                        buffer = Tools.DoubleToBytes(Convert.ToDouble(value));
                        break;

                    case Veri_Tipi.VT_Real:
                        // FloatToBytes gives the low byte first; an S7 Real is big-endian, as
                        // ReadAddress reads it back.
                        buffer = Tools.FloatToBytes(Convert.ToSingle(value));
                        Array.Reverse(buffer);
                        break;

                    case Veri_Tipi.VT_Sint:
                        // Convert.ToSByte throws for values outside -128..127, and with no local
                        // catch the outer catch returns false.
                        buffer = Tools.SmallShort_ToByte(Convert.ToSByte(value));
                        break;

                    case Veri_Tipi.VT_Time:
                        // Sent as a raw Int32 count, the same form in which ReadAddress returns
                        // it.
                        buffer = Tools.IntToByte(Convert.ToInt32(value));
                        break;

                    case Veri_Tipi.VT_UDint:
                        // Tools.UIntToByte here and Tools.UShortToByte below take unsigned values;
                        // a negative value throws in Convert and the outer catch returns false.
                        buffer = Tools.UIntToByte(Convert.ToUInt32(value));
                        break;

                    case Veri_Tipi.VT_Uint:
                        buffer = Tools.UShortToByte(Convert.ToUInt16(value));
                        break;

                    case Veri_Tipi.VT_USint:
                        buffer = new byte[PLCTag_CozumlenmisAdres.ByteUzunluk];
                        buffer[0] = Convert.ToByte(value);
                        break;

                    case Veri_Tipi.VT_ByteBLK:
                        {
                            try
                            {
                                // The value must already be a byte[]: the cast fails for other
                                // types and leaves buffer null. The whole array is written from
                                // Baslangic, whatever ByteUzunluk says.
                                buffer = (byte[])value;
                            }
                            catch (Exception)
                            { }
                        }
                        break;

                    case Veri_Tipi.VT_String:
                        // Builds the S7 string layout that ReadAddress reads: byte 0 the maximum
                        // length, byte 1 the current length, then the text. Both lengths are
                        // capped at 254, and the current length is also capped at the maximum.
                        // Example: ByteUzunluk 300 and a 400-character value give a 256-byte
                        // buffer with 254 in both header bytes.
                        int vSize = value.ToString().Length;

                        if (PLCTag_CozumlenmisAdres.ByteUzunluk > 254) PLCTag_CozumlenmisAdres.ByteUzunluk = 254;
                        if (vSize > 254) vSize = 254;
                        if (vSize > PLCTag_CozumlenmisAdres.ByteUzunluk) vSize = PLCTag_CozumlenmisAdres.ByteUzunluk;

                        buffer = new byte[PLCTag_CozumlenmisAdres.ByteUzunluk + 2];
                        buffer[0] = Convert.ToByte(PLCTag_CozumlenmisAdres.ByteUzunluk);
                        buffer[1] = Convert.ToByte(vSize);
                        // Text bytes come from the encoding named by StringTable.GetString275.
                        // Positions past vSize get the character from StringTable.GetString292,
                        // and a byte that cannot be filled is left zero by the per-byte catch.
                        byte[] tempBuff = Encoding.GetEncoding(StringTable.GetString275()).GetBytes(value.ToString());
                        for (int i = 2; i < buffer.Length; i++)
                        {
                            try
                            {
                                if ((i - 2) > vSize)
                                {
                                    buffer[i] = Convert.ToByte(Convert.ToChar(StringTable.GetString292()));
                                }
                                else
                                {
                                    buffer[i] = tempBuff[i - 2];
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        break;
                }

                int Yazma_Sonucu = 0;
                // The wait from above is repeated right before sending, in case a poll started
                // after the first wait.
                if (ChannelMode == PLC_Gonderme_Alma_Kanal_Secimi.Ayni_Kanal)
                    while (true)
                    {
                        Application.DoEvents();
                        if (!PlcClient.Connected)
                        {
                            WriteState = Kontrol_Durum.Bitti;
                          
                            return false;
                        }

                        if (ReadState == Kontrol_Durum.Bitti)
                        {
                            break;
                        }
                    }

                // Only one of these two branches can run. The data goes to VeriAlani_No at offset
                // Baslangic with the buffer's full length.
                if (ChannelMode == PLC_Gonderme_Alma_Kanal_Secimi.Farkli_Kanal)
                    if (buffer != null)
                        Yazma_Sonucu = SecondaryPlcClient.DBWrite(PLCTag_CozumlenmisAdres.VeriAlani_No, PLCTag_CozumlenmisAdres.Baslangic, buffer.Length, buffer);
                if (ChannelMode == PLC_Gonderme_Alma_Kanal_Secimi.Ayni_Kanal)
                    if (buffer != null)
                        Yazma_Sonucu = PlcClient.DBWrite(PLCTag_CozumlenmisAdres.VeriAlani_No, PLCTag_CozumlenmisAdres.Baslangic, buffer.Length, buffer);
                // On result 0x00030000 both channels are disconnected and connected again; false is
                // returned.
                if(Yazma_Sonucu==0x00030000)
                    {
                    if(PlcClient.Connected)
                    {
                        PlcClient.Disconnect();
                    }
                    PlcClient.ConnectTo(_System.PLC_IP, _System.PLC_Rack, _System.PLC_Slot,true);

                    if (ChannelMode == PLC_Gonderme_Alma_Kanal_Secimi.Farkli_Kanal)
                    {
                        if (SecondaryPlcClient.Connected)
                            SecondaryPlcClient.Disconnect();
                        SecondaryPlcClient.ConnectTo(_System.PLC_IP, _System.PLC_Rack, _System.PLC_Slot,true);
                    }
                    
                }
                // After the reconnect above, Yazma_Sonucu is still nonzero, so that case returns
                // false too.
                return buffer != null && Yazma_Sonucu == 0;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Runs on every exit, including the early returns, so a failed or refused write
                // does not leave the poll blocked on WriteState.
                WriteState = Kontrol_Durum.Bitti;
                if (ReadState == Kontrol_Durum.Bitti)
                    PollTimer.Enabled = true;
            }
        }
        #endregion

        #region Direk okuma yazma
        /// <summary>
        /// Reads one value straight from the PLC over PlcClient with one DBRead of ByteUzunluk
        /// bytes at Baslangic, bypassing the cache and the ReadState/WriteState handshake. The
        /// DBRead result is not checked. Decoding matches ReadAddress when ByteUzunluk equals the
        /// type's size: 2 for Date, int, Word and Uint; 4 for Dint, DWord, Real, Time and UDint; 8
        /// for LReal and DTL.
        /// </summary>
        public object ReadAddressFromPlc(string plctag)
        {
            CozumlenmisAdres PLCTag_CozumlenmisAdres = Tools.AdresCozumle(plctag, _System);
            byte[] buffer;
            object result = null;
            try
            {  bool[] PLCBitArray;

                switch (PLCTag_CozumlenmisAdres.VeriTipi)
                {

                    case Veri_Tipi.VT_Bool:

                        // Reads ByteUzunluk bytes, but only the first byte is used to pick bit
                        // BitNo.
                        buffer = new byte[PLCTag_CozumlenmisAdres.ByteUzunluk];
                        PlcClient.DBRead(PLCTag_CozumlenmisAdres.VeriAlani_No, PLCTag_CozumlenmisAdres.Baslangic, PLCTag_CozumlenmisAdres.ByteUzunluk, buffer);
                        PLCBitArray = Tools.ByteToBit(buffer[0]);
                        result = PLCBitArray[PLCTag_CozumlenmisAdres.BitNo];
                        break;

                    case Veri_Tipi.VT_Byte:

                        buffer = new byte[PLCTag_CozumlenmisAdres.ByteUzunluk];
                        PlcClient.DBRead(PLCTag_CozumlenmisAdres.VeriAlani_No, PLCTag_CozumlenmisAdres.Baslangic, PLCTag_CozumlenmisAdres.ByteUzunluk, buffer);
                        result = buffer[0];
                        break;

                    case Veri_Tipi.VT_Char:
                        buffer = new byte[PLCTag_CozumlenmisAdres.ByteUzunluk];
                        PlcClient.DBRead(PLCTag_CozumlenmisAdres.VeriAlani_No, PLCTag_CozumlenmisAdres.Baslangic, PLCTag_CozumlenmisAdres.ByteUzunluk, buffer);
                        result = Convert.ToChar(buffer[0]);
                        break;

                    case Veri_Tipi.VT_Date:
                        buffer = new byte[PLCTag_CozumlenmisAdres.ByteUzunluk];
                        PlcClient.DBRead(PLCTag_CozumlenmisAdres.VeriAlani_No, PLCTag_CozumlenmisAdres.Baslangic, PLCTag_CozumlenmisAdres.ByteUzunluk, buffer);
                        // The whole buffer is reversed, so the day count comes from the last two
                        // bytes read; with ByteUzunluk 2 this gives the same value as ReadAddress.
                        Array.Reverse(buffer);
                        DateTime date = Convert.ToDateTime(StringTable.GetString248());
                        date = date.AddDays((double)BitConverter.ToInt16(buffer, 0));
                        result = date.ToString();

                        break;

                    case Veri_Tipi.VT_int:
                        buffer = new byte[PLCTag_CozumlenmisAdres.ByteUzunluk];
                        PlcClient.DBRead(PLCTag_CozumlenmisAdres.VeriAlani_No, PLCTag_CozumlenmisAdres.Baslangic, PLCTag_CozumlenmisAdres.ByteUzunluk, buffer);
                        Array.Reverse(buffer);
                        result = BitConverter.ToInt16(buffer, 0);
                        break;

                    case Veri_Tipi.VT_Word:
                        buffer = new byte[PLCTag_CozumlenmisAdres.ByteUzunluk];
                        PlcClient.DBRead(PLCTag_CozumlenmisAdres.VeriAlani_No, PLCTag_CozumlenmisAdres.Baslangic, PLCTag_CozumlenmisAdres.ByteUzunluk, buffer);
                        Array.Reverse(buffer);
                        result = BitConverter.ToInt16(buffer, 0);
                        break;

                    case Veri_Tipi.VT_Dint:
                        buffer = new byte[PLCTag_CozumlenmisAdres.ByteUzunluk];
                        PlcClient.DBRead(PLCTag_CozumlenmisAdres.VeriAlani_No, PLCTag_CozumlenmisAdres.Baslangic, PLCTag_CozumlenmisAdres.ByteUzunluk, buffer);
                        Array.Reverse(buffer);
                        result = BitConverter.ToInt32(buffer, 0);
                        break;

                    case Veri_Tipi.VT_DWord:
                        buffer = new byte[PLCTag_CozumlenmisAdres.ByteUzunluk];
                        PlcClient.DBRead(PLCTag_CozumlenmisAdres.VeriAlani_No, PLCTag_CozumlenmisAdres.Baslangic, PLCTag_CozumlenmisAdres.ByteUzunluk, buffer);
                        Array.Reverse(buffer);
                        result = BitConverter.ToInt32(buffer, 0);
                        break;

                    case Veri_Tipi.VT_DTL:
                        // Same layout as in ReadAddress: the year from bytes 0-1, then bytes 2-7
                        // as the template's six arguments.
                        buffer = new byte[PLCTag_CozumlenmisAdres.ByteUzunluk];
                        PlcClient.DBRead(PLCTag_CozumlenmisAdres.VeriAlani_No, PLCTag_CozumlenmisAdres.Baslangic, PLCTag_CozumlenmisAdres.ByteUzunluk, buffer);
                        byte[] buffer2 = new byte[2];
                        buffer2[0] = buffer[0];
                        buffer2[1] = buffer[1];
                        Array.Reverse(buffer2);
                        result = BitConverter.ToUInt16(buffer2, 0).ToString();
                        result = string.Format(result.ToString() + StringTable.CachedString2266(), new object[] { Convert.ToUInt16(buffer[2]), Convert.ToUInt16(buffer[3]), Convert.ToUInt16(buffer[4]), Convert.ToUInt16(buffer[5]), Convert.ToUInt16(buffer[6]), Convert.ToUInt16(buffer[7]) });
                        break;

                    case Veri_Tipi.VT_LReal:
                        buffer = new byte[PLCTag_CozumlenmisAdres.ByteUzunluk];
                        PlcClient.DBRead(PLCTag_CozumlenmisAdres.VeriAlani_No, PLCTag_CozumlenmisAdres.Baslangic, PLCTag_CozumlenmisAdres.ByteUzunluk, buffer);
                        Array.Reverse(buffer);
                        result = BitConverter.ToDouble(buffer, 0);
                        break;

                    case Veri_Tipi.VT_Real:
                        buffer = new byte[PLCTag_CozumlenmisAdres.ByteUzunluk];
                        PlcClient.DBRead(PLCTag_CozumlenmisAdres.VeriAlani_No, PLCTag_CozumlenmisAdres.Baslangic, PLCTag_CozumlenmisAdres.ByteUzunluk, buffer);
                        Array.Reverse(buffer);
                        result = BitConverter.ToSingle(buffer, 0);
                        break;

                    case Veri_Tipi.VT_Sint:
                        buffer = new byte[PLCTag_CozumlenmisAdres.ByteUzunluk];
                        PlcClient.DBRead(PLCTag_CozumlenmisAdres.VeriAlani_No, PLCTag_CozumlenmisAdres.Baslangic, PLCTag_CozumlenmisAdres.ByteUzunluk, buffer);
                        result = Tools.BitTo_small_Short(Tools.ByteToBit(buffer[0]));
                        break;

                    case Veri_Tipi.VT_Time:
                        buffer = new byte[PLCTag_CozumlenmisAdres.ByteUzunluk];
                        PlcClient.DBRead(PLCTag_CozumlenmisAdres.VeriAlani_No, PLCTag_CozumlenmisAdres.Baslangic, PLCTag_CozumlenmisAdres.ByteUzunluk, buffer);
                        Array.Reverse(buffer);
                        result = BitConverter.ToInt32(buffer, 0);
                        break;

                    case Veri_Tipi.VT_UDint:
                        buffer = new byte[PLCTag_CozumlenmisAdres.ByteUzunluk];
                        PlcClient.DBRead(PLCTag_CozumlenmisAdres.VeriAlani_No, PLCTag_CozumlenmisAdres.Baslangic, PLCTag_CozumlenmisAdres.ByteUzunluk, buffer);
                        Array.Reverse(buffer);
                        result = BitConverter.ToUInt32(buffer, 0);
                        break;

                    case Veri_Tipi.VT_Uint:
                        buffer = new byte[PLCTag_CozumlenmisAdres.ByteUzunluk];
                        PlcClient.DBRead(PLCTag_CozumlenmisAdres.VeriAlani_No, PLCTag_CozumlenmisAdres.Baslangic, PLCTag_CozumlenmisAdres.ByteUzunluk, buffer);
                        Array.Reverse(buffer);
                        result = BitConverter.ToUInt16(buffer, 0);
                        break;

                    case Veri_Tipi.VT_USint:
                        buffer = new byte[PLCTag_CozumlenmisAdres.ByteUzunluk];
                        PlcClient.DBRead(PLCTag_CozumlenmisAdres.VeriAlani_No, PLCTag_CozumlenmisAdres.Baslangic, PLCTag_CozumlenmisAdres.ByteUzunluk, buffer);
                        result = Convert.ToUInt16(buffer[0]);
                        break;

                    case Veri_Tipi.VT_ByteBLK:
                        buffer = new byte[PLCTag_CozumlenmisAdres.ByteUzunluk];
                        PlcClient.DBRead(PLCTag_CozumlenmisAdres.VeriAlani_No, PLCTag_CozumlenmisAdres.Baslangic, PLCTag_CozumlenmisAdres.ByteUzunluk, buffer);
                        result = buffer;
                        break;

                    case Veri_Tipi.VT_String:

                        // Two reads: first the two header bytes, then exactly the current length
                        // from Baslangic+2, so ByteUzunluk plays no part. An invalid header
                        // returns the StringTable.GetString55 value early.
                        byte[] fark = new byte[2];
                        PlcClient.DBRead(PLCTag_CozumlenmisAdres.VeriAlani_No, PLCTag_CozumlenmisAdres.Baslangic, fark.Length, fark);
                        if ((fark[0] <= 254) && (fark[1] <= 254) && (fark[0] != 0) && (fark[1] != 0))
                        {
                            if (fark[0] < fark[1])
                                return StringTable.GetString55();
                        }
                        else return StringTable.GetString55();

                        byte[] tempBuff2 = new byte[(int)fark[1]];

                        // size holds the DBRead result code, which is not used.
                        int size = PlcClient.DBRead(PLCTag_CozumlenmisAdres.VeriAlani_No, PLCTag_CozumlenmisAdres.Baslangic + 2, tempBuff2.Length, tempBuff2);
                        if (tempBuff2 != null)
                            result = Encoding.GetEncoding(StringTable.GetString275()).GetString(tempBuff2);
                        break;
                }

                return result;
            }
            catch (Exception)
            {          
                return null;
            }
           
        }

        /// <summary>
        /// Reads size bytes from offset 0 of block DBno into B, allocating a new array when B is
        /// null or has a different length, so the caller's variable may point to a new array
        /// afterwards. B becomes null when anything throws, for example when size is negative.
        /// </summary>
        public void ReadRawBytes(int DBno, int size, ref byte[] B)
        {
            try
            {
                if (B == null)
                    B = new byte[size];

                if (B.Length != size)
                    B = new byte[size];


                PlcClient.DBRead(DBno, 0, size, B);
            }
            catch (Exception)
            {
                B = null;
            }
        }
        #endregion

        #endregion
    }
}
