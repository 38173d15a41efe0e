/*
 * Polls a PLC over Modbus TCP on a timer and queues writes to it. The constructor keeps the Modbus
 * TCP tags from the HMI connection's tag list, converts them to ModbusTag entries and groups them
 * into holding register, discrete input and coil address blocks. Each poll tick runs
 * Timer_Elapsed, which checks the network, offline mode, any reconnect wait and the socket, and
 * then starts PollPlcAsync on a task. The poll timer stays disabled while a cycle runs, and the
 * task re-enables it when it ends. Each cycle sends at most one request, either the head of the
 * write queue filled by QueueWrite or one block read, and matches the reply against the shared
 * transactions list to update tag values that ReadTag later returns. Four failed requests without
 * a success in between tear down the communicator held by the HMI connection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using App.Resources;
using EvnoTix;
using EvnoTix.HMI_Kontrol;
using Timer = System.Timers.Timer;

namespace PlcComm
{
    internal class PlcCommunicator : IDisposable, I_SolraRo_Com
    {
        /// <summary>
        /// Supplies the tag list, PLC IP, port, slave ID, poll rate and working mode, and receives
        /// the connection flag through PLC_BaglantiDurumu.
        /// </summary>
        private HMI_Connect hmiConnect;
        /// <summary>
        /// Replaced by a new client on each ConnectTo; the client made in the constructor is never
        /// connected itself.
        /// </summary>
        public TcpClient PlcClient;
        /// <summary>
        /// Assigned only in ConnectTo, so PollPlcAsync returns at once until a connection has been
        /// made.
        /// </summary>
        private NetworkStream plcStream;
        private XML_VeriTabani xmlDatabase = new XML_VeriTabani();
        /// <summary>
        /// FIFO of PendingWrite items. Index 0 is the next write, and it is removed only after the
        /// PLC confirms it or it proves unusable. Every add, read and remove happens under a lock
        /// on this list.
        /// </summary>
        private ArrayList pendingWrites = new ArrayList();
        /// <summary>
        /// Drives Timer_Elapsed. It is switched off while a cycle runs, so cycles never overlap.
        /// </summary>
        public Timer plcPollTimer = new Timer();
        /// <summary>
        /// Ends the wait that starts after a failed ping. Its handler disables it, so it fires once
        /// per wait.
        /// </summary>
        public Timer reconnectTimer = new Timer();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int reconnectWaitMs = 10000;
        /// <summary>
        /// Basladi while a poll cycle is under way and Bitti after PollPlcAsync finishes.
        /// QueueWrite enables the poll timer only when this is Bitti.
        /// </summary>
        public Kontrol_Durum readStatus = Kontrol_Durum.Bitti;
        public Kontrol_Durum writeStatus = Kontrol_Durum.Bitti;
        /// <summary>
        /// Once true, the next tick disables the poll timer and closes the client, and PollPlcAsync
        /// no longer re-enables the timer.
        /// </summary>
        public bool stopRequested = false;
        private NetworkSinifi network = new NetworkSinifi();
        /// <summary>
        /// Filled by reference from Local_IP_Adresim on each RefreshLocalIp.
        /// </summary>
        private bool networkAvailable = false;
        private string localIp = StringTable.GetString55();
        private List<PLCTag> plcTags = new List<PLCTag>();
        private List<ModbusTag> modbusTags = new List<ModbusTag>();
        /// <summary>
        /// Requests sent and still waiting for a reply; the reply decoder searches this list to
        /// pair an incoming frame with its request.
        /// </summary>
        private List<Moodbus_Transaction> transactions = new List<Moodbus_Transaction>();
        /// <summary>
        /// Built once in the constructor from modbusTags and read round-robin by PollPlcAsync.
        /// </summary>
        internal List<Modbus_AdresBlogu> holdingRegisterBlocks = new List<Modbus_AdresBlogu>();
        internal List<Modbus_AdresBlogu> discreteInputBlocks = new List<Modbus_AdresBlogu>();
        internal List<Modbus_AdresBlogu> coilBlocks = new List<Modbus_AdresBlogu>();
        /// <summary>
        /// Set after a failed ping and cleared by Timer__Elapsed. While it is true, ticks only
        /// update the countdown.
        /// </summary>
        private bool waitingReconnect = false;
        private DateTime reconnectWaitStart = DateTime.Now;
        private string connectionStatusText = StringTable.GetString55();
        /// <summary>
        /// When true, a tick does nothing except set cycleSkipped.
        /// </summary>
        public bool cycleBusy = false;
        public bool cycleSkipped = false;
        /// <summary>
        /// Wraps to 0 at 200000. While the network is up, every 100th tick refreshes the local IP.
        /// </summary>
        private int cycleCounter = 0;
        private DateTime lastCycleTime;
        private DateTime currentCycleTime;
        /// <summary>
        /// Milliseconds between the starts of two ticks that reach the timing step. In offline mode
        /// it is the poll interval instead.
        /// </summary>
        private int activeSpeed;
        /// <summary>
        /// Seconds left in the reconnect wait, shown through BaglantiBekleme_Saniye.
        /// </summary>
        private int reconnectSecondsLeft;
        /// <summary>
        /// Failed requests since the last success. At 4 the connection is torn down.
        /// </summary>
        private int errorCount = 0;
        /// <summary>
        /// Next block to read in each area's list, advanced after each use and wrapped to 0 at the
        /// list's end.
        /// </summary>
        private int holdingBlockIndex = 0;
        private int discreteBlockIndex = 0;
        private int coilBlockIndex = 0;
        private NetworkStream checkStream;
        /// <summary>
        /// Incremented before each cycle's request. After 30000 it becomes 0, so ids run 1, 2 …
        /// 30000, 0, 1 …
        /// </summary>
        private ushort transactionId = 0;
        /// <summary>
        /// Both counters step once per cycle and wrap at 10000. writeCounter's parity decides
        /// whether a write may go out, and readCounter modulo 3 picks the register area.
        /// </summary>
        private int writeCounter = 0;
        private int readCounter = 0;
        private Modbus_AdresBlogu currentHoldingBlock;
        private Modbus_AdresBlogu currentDiscreteBlock;
        private Modbus_AdresBlogu currentCoilBlock;
        private Moodbus_Transaction lastTransaction;
        private ModbusTag writeTag = null;
        private PendingWrite currentWrite;
        private BaglantiDurumu connectionStatus;

        public int Baglanti_Koptugunda_Bekleme_Zamani
        {
            get => reconnectWaitMs;
            set => reconnectWaitMs = value;
        }

        /// <summary>
        /// Poll interval in milliseconds, stored as the timer's double Interval.
        /// </summary>
        public int PLC_Baglanti_Hizi
        {
            get => Convert.ToInt32(plcPollTimer.Interval);
            set => plcPollTimer.Interval = Convert.ToDouble(value);
        }

        public bool Network_Status => networkAvailable;

        /// <summary>
        /// Also refreshes networkAvailable, which Local_IP_Adresim sets by reference.
        /// </summary>
        public void RefreshLocalIp() =>
            localIp = network.Local_IP_Adresim(ref networkAvailable, NetworkInterfaceType.Unknown);

        public List<PLCTag> Get_PLCTagList()
        {
            return plcTags;
        }

        public List<ModbusTag> GetModbusTagList()
        {
            return modbusTags;
        }

        /// <summary>
        /// May return null for a tag the converter cannot map; the constructor skips such tags.
        /// </summary>
        private ModbusTag ConvertToModbusTag(PLCTag plcTag)
        {
            ModbusTag m = ModbusTagConverter.ConvertPlcTagToModbusTag(plcTag);
            return m;
        }

        public int Aktif_Hiz => activeSpeed;

        public int BaglantiBekleme_Saniye => reconnectSecondsLeft;

        public string Baglanti_Durumu_Yazi => connectionStatusText;

        /// <summary>
        /// Only Baglanti_Yok and Baglanti_Kuruldu push a flag to the HMI connection, false and true
        /// respectively. The other two states change only the status text.
        /// </summary>
        public BaglantiDurumu Baglanti_Durumu
        {
            get => connectionStatus;
            set
            {
                connectionStatus = value;
                if (value == BaglantiDurumu.Baglanti_Yok)
                {
                    hmiConnect.PLC_BaglantiDurumu = false;
                    connectionStatusText = StringTable.CachedString2267();
                }
                else if (value == BaglantiDurumu.Baglanti_Kuruldu)
                {
                    hmiConnect.PLC_BaglantiDurumu = true;
                    connectionStatusText = StringTable.CachedString2268();
                }
                else if (value == BaglantiDurumu.Baglanti_Deneniyor)
                    connectionStatusText = StringTable.CachedString2269();
                else if (value == BaglantiDurumu.PLC_Kontrol_Ediliyor)
                    connectionStatusText = StringTable.CachedString2270();
            }
        }

        /// <summary>
        /// Only suppresses finalization; the timers, client and stream are not released here.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        ~PlcCommunicator()
        {
            Dispose();
        }

        /// <summary>
        /// Keeps a PLCTag only if it is Modbus_TCP_Data and converts to a non-null ModbusTag, so
        /// plcTags and modbusTags grow in step with matching indexes. The poll timer starts right
        /// away. The reconnect timer is configured but stays off until a ping fails.
        /// </summary>
        public PlcCommunicator(HMI_Connect connect)
        {

            hmiConnect = connect;
            ModbusTag modbusTag = null;
            if (hmiConnect != null)
                if (hmiConnect.PLCTagList != null)
                {
                    foreach (PLCTag ntag in hmiConnect.PLCTagList)
                    {
                        if (ntag.veriAlani_Tipi == VeriAlani_Tipi.Modbus_TCP_Data)
                        {
                            modbusTag = ConvertToModbusTag(ntag);
                            if (modbusTag != null)
                            {
                                plcTags.Add(ntag);
                                modbusTags.Add(modbusTag);
                            }
                        }
                    }
                }

            // Discrete inputs and coils are blocked with 512 passed as an argument; holding
            // registers use the blocker's own setting.
            ModbusBloklayici.HR_AdresBloglariniOlustur(modbusTags, holdingRegisterBlocks);
            ModbusBloklayici.DI_AdresBloglariniOlustur(modbusTags, discreteInputBlocks, 512);
            ModbusBloklayici.Coil_AdresBloglariniOlustur(modbusTags, coilBlocks, 512);

            PlcClient = new TcpClient();
            // Same buffer sizes that ConnectTo gives each new client.
            PlcClient.SendBufferSize = 400000;
            PlcClient.ReceiveBufferSize = 400000;


            plcPollTimer.Elapsed += Timer_Elapsed;
            // The interval is set before Enabled below, so the first tick already uses the HMI
            // poll rate.
            PLC_Baglanti_Hizi = hmiConnect.PLC_Veri_Alma_Hizi;
            plcPollTimer.AutoReset = true;
            plcPollTimer.Enabled = true;

            reconnectTimer.Elapsed += Timer__Elapsed;
            reconnectTimer.Interval = Baglanti_Koptugunda_Bekleme_Zamani;
            reconnectTimer.AutoReset = true;

        }

        /// <summary>
        /// Runs one tick. It tells the PLC's connection state to the HMI, reconnects when needed
        /// and then hands the request work to PollPlcAsync. A tick that returns early still
        /// re-enables the timer through the finally block.
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Records whether PollPlcAsync took over re-enabling the timer, so the finally block
            // does not start a second tick while the task runs.
            bool _AsyncTask_Calisiyor = false;
            if (stopRequested)
            {
                plcPollTimer.Enabled = false;
                try
                {
                    if (PlcClient != null)
                        PlcClient.Close();
                }
                catch (Exception)
                {
                }
            }
            else if (cycleBusy)
                cycleSkipped = true;
            else
            {
                cycleSkipped = false;
                cycleCounter++;
                if (cycleCounter == 200000)
                    cycleCounter = 0;
                try
                {
                    // Disabled first, so a long tick or poll cannot overlap the next one.
                    plcPollTimer.Enabled = false;
                    readStatus = Kontrol_Durum.Basladi;
                    // These early returns still re-enable the timer in the finally block, and
                    // readStatus stays Basladi.
                    if (hmiConnect.modbusConnection == null)
                        return;
                    if (PlcClient == null)
                        return;
                    // Re-checks the local IP on every tick while the network is down, otherwise on
                    // every 100th tick.
                    if (!networkAvailable)
                        RefreshLocalIp();
                    else if (cycleCounter % 100 == 0)
                        RefreshLocalIp();
                    currentCycleTime = DateTime.Now;
                    // Example: ticks that start 250 ms apart give activeSpeed = 250.
                    TimeSpan ts = (currentCycleTime - lastCycleTime);
                    activeSpeed = (int)ts.TotalMilliseconds;
                    lastCycleTime = currentCycleTime;
                    // Offline mode sends no traffic, closes any socket and still reports the PLC
                    // as connected.
                    if (hmiConnect.Calisma_Tipi == CalismaTipi.Offline)
                    {
                        try
                        {
                            if (PlcClient != null)
                                PlcClient.Close();
                        }
                        catch (Exception)
                        {
                        }
                        hmiConnect.PLC_BaglantiDurumu = true;
                        activeSpeed = Convert.ToInt32(plcPollTimer.Interval);
                        return;
                    }
                    // Example: with a 10000 ms interval and 3.4 s already waited, vz_int = 10 and
                    // Convert.ToInt32(3.4) = 3, so 7 seconds are shown as left.
                    if (waitingReconnect)
                    {
                        int vz_int = ((int)reconnectTimer.Interval) / 1000;
                        TimeSpan vz_ts = DateTime.Now - reconnectWaitStart;
                        reconnectSecondsLeft = vz_int - Convert.ToInt32(vz_ts.TotalSeconds);
                        return;
                    }
                    // Without a network, the communicator held by the HMI connection is stopped,
                    // disposed and set to null. Later ticks of any communicator on this connection
                    // then return at the modbusConnection null check.
                    if (!networkAvailable)
                    {
                        try
                        {
                            Baglanti_Durumu = BaglantiDurumu.Baglanti_Yok;
                            hmiConnect.modbusConnection.stopRequested = true;
                            hmiConnect.modbusConnection.disconnect();
                            hmiConnect.modbusConnection.PlcClient = null;
                            hmiConnect.modbusConnection.plcPollTimer.Dispose();
                            hmiConnect.modbusConnection.Dispose();
                            hmiConnect.modbusConnection = null;
                            GC.Collect();
                        }
                        catch (Exception)
                        {
                        }
                        return;
                    }
                    // Pings before connecting. A failed ping starts the reconnect wait, so the
                    // next ticks skip all connection attempts until reconnectTimer fires.
                    // ConnectTo pings once more itself.
                    if (!IsConnected())
                    {
                        RefreshLocalIp();
                        Baglanti_Durumu = BaglantiDurumu.PLC_Kontrol_Ediliyor;
                        bool baglanti_varm = network.pingAt(hmiConnect.PLC_IP);
                        if (!baglanti_varm)
                        {
                            Baglanti_Durumu = BaglantiDurumu.Baglanti_Yok;
                            waitingReconnect = true;
                            reconnectTimer.Enabled = true;
                            reconnectWaitStart = DateTime.Now;
                            return;
                        }
                        Baglanti_Durumu = BaglantiDurumu.Baglanti_Deneniyor;
                        ConnectTo();
                        if (!IsConnected())
                        {
                            Baglanti_Durumu = BaglantiDurumu.Baglanti_Yok;
                            return;
                        }
                    }
                    // Set on every tick that has a live connection, so the HMI flag is re-asserted
                    // each time.
                    Baglanti_Durumu = BaglantiDurumu.Baglanti_Kuruldu;
                    // With no tags, no task starts and the finally block re-enables the timer.
                    if (plcTags.Count != 0)
                    {
                        _AsyncTask_Calisiyor = true;
                        Task.Run(() => PollPlcAsync());
                    }

                }
                catch (Exception)
                {
                }
                finally
                {
                    if (!_AsyncTask_Calisiyor)
                        plcPollTimer.Enabled = true;
                }
            }

        }

        /// <summary>
        /// Runs one request and reply exchange, and its finally block re-enables the poll timer
        /// unless a stop was requested. While the queue is not empty, writes and reads take turns:
        /// on an even writeCounter the head write is sent, otherwise a block read.
        /// </summary>
        public async Task PollPlcAsync()
        {
            try
            {
                await Task.Delay(1);
                if (PlcClient == null)
                    return;
                if (plcStream == null)
                    return;
                // Closing the client here makes the next tick's IsConnected check fail, so that
                // tick pings and reconnects.
                if (!IsConnected())
                {
                    try
                    {
                        PlcClient.Close();
                    }
                    catch
                    {
                    }
                    return;
                }
                // MessageBox.Show blocks this task until it is dismissed, and the teardown runs
                // only afterwards.
                if (errorCount >= 4)
                {
                    try
                    {
                        MessageBox.Show(StringTable.CachedString2420());
                        Baglanti_Durumu = BaglantiDurumu.Baglanti_Yok;
                        hmiConnect.modbusConnection.stopRequested = true;
                        hmiConnect.modbusConnection.disconnect();
                        hmiConnect.modbusConnection.PlcClient = null;
                        hmiConnect.modbusConnection.plcPollTimer.Dispose();
                        hmiConnect.modbusConnection.Dispose();
                        hmiConnect.modbusConnection = null;
                        GC.Collect();
                    }
                    catch (Exception)
                    {
                    }
                    return;
                }
                if (modbusTags.Count == 0)
                    return;
                // Drops the 250 oldest pending transactions, the ones added first, once 500 or
                // more have piled up. So 500 entries become 250.
                if (transactions.Count >= 500)
                {
                    List<Moodbus_Transaction> sil_list = transactions.Take(250).ToList();
                    foreach (Moodbus_Transaction item in sil_list)
                    {
                        try
                        {
                            item.Dispose();
                        }
                        catch { }
                        transactions.Remove(item);
                    }
                }
                transactionId = (ushort)(transactionId + 1);
                if (transactionId > 30000)
                    transactionId = 0;
                writeCounter = writeCounter + 1;
                if (writeCounter >= 10000)
                    writeCounter = 0;
                readCounter = readCounter + 1;
                if (readCounter >= 10000)
                    readCounter = 0;
                byte[] request = null;
                // Example: with writes queued, writeCounter 2 sends a write, 3 reads a block and 4
                // sends the next write.
                if (pendingWrites.Count > 0 && (writeCounter % 2 == 0))
                {
                    if (plcStream.CanWrite)
                    {
                        try
                        {
                            // The head is only peeked here. It stays queued until the PLC confirms
                            // it, so a failed write is retried on the next even cycle.
                            lock (pendingWrites)
                                currentWrite = (PendingWrite)pendingWrites[0];
                            writeTag = FindModbusTag(currentWrite.pi);
                            if (writeTag != null)
                            {
                                try { request = Modbus_Request.WriteRequest(writeTag, currentWrite.pj, transactionId, hmiConnect.Modbus_Slave_ID); }
                                catch (Exception) { request = null; }
                                // A write that cannot be framed is dropped like an unknown address.
                                if (request == null)
                                {
                                    lock (pendingWrites)
                                        pendingWrites.RemoveAt(0);
                                    return;
                                }
                                // Stores the id, tag and sent bytes so the decoder can match the
                                // reply to this write.
                                Moodbus_Transaction mod_trns = new Moodbus_Transaction();
                                mod_trns.transaction_Tipi = Transaction_Tipi.SadeceTag;
                                mod_trns.ID = transactionId;
                                mod_trns.Tag = writeTag;
                                mod_trns.gonderilenByte = request;
                                mod_trns.gonderimTipi = Modbus_Gonderim_Tipi.PLC_Veri_Yaz;
                                transactions.Add(mod_trns);
                                plcStream.Write(request, 0, request.Length);
                                bool Basarili = false;
                                await Task.Delay(1);

                                // Waits through up to 200 passes, each delayed at least 1 ms. A
                                // frame that matches no transaction counts as an error but does
                                // not end the wait.
                                for (int za = 1; za <= 200; za++)
                                {
                                    await Task.Delay(1);
                                    Application.DoEvents();
                                    if (plcStream.DataAvailable)
                                    {
                                        byte[] gelen = ReadFrame(plcStream);
                                        if (gelen != null && gelen.Length > 0)
                                        {
                                            lastTransaction = Modbus_Sonuc_Cozucu.Gelen_TumVeriden_Datayi_Al(gelen, transactions);
                                            if (lastTransaction != null)
                                            {
                                                if (lastTransaction.islemBasarili)
                                                {
                                                    transactions.Remove(lastTransaction);
                                                    lock (pendingWrites)
                                                        pendingWrites.RemoveAt(0);
                                                    errorCount = 0;
                                                    Basarili = true;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                errorCount = errorCount + 1;
                                            }
                                        }
                                        else
                                        {
                                            errorCount = errorCount + 1;
                                        }
                                    }
                                }

                                // A timeout costs one error and discards the transaction, while
                                // the write stays at the head of the queue.
                                if (!Basarili)
                                {
                                    errorCount = errorCount + 1;
                                    transactions.Remove(mod_trns);
                                }
                                // A cycle that sent a write never also reads.
                                return;

                            }
                            // A write to an address that is not in the tag list is dropped, so it
                            // does not hold back the writes queued after it.
                            else
                                lock (pendingWrites)
                                    pendingWrites.RemoveAt(0);
                        }
                        catch
                        {
                        }
                    }
                }

                // Also covers a queued write that was not sent because the stream could not write
                // or the tag was not found. In that case, on an even writeCounter, this cycle does
                // nothing further unless that emptied the queue.
                if (pendingWrites.Count == 0 || writeCounter % 2 == 1)
                {
                    try
                    {
                        // readCounter modulo 3 picks the area: 0 sends function code 3 (read
                        // holding registers), 1 sends code 2 (read discrete inputs) and 2 sends
                        // code 1 (read coils). Example: readCounter 4 gives 1, so a discrete input
                        // block is read.
                        Moodbus_Transaction mod_trns = new Moodbus_Transaction();
                        if ((readCounter % 3) == 0)
                        {
                            // If this area's block list is empty, the indexing throws and the
                            // catch ends the cycle without sending anything.
                            currentHoldingBlock = holdingRegisterBlocks[holdingBlockIndex];
                            holdingBlockIndex = holdingBlockIndex + 1;
                            if (holdingBlockIndex == holdingRegisterBlocks.Count)
                                holdingBlockIndex = 0;
                            request = Modbus_Request.BlockReadRequest(currentHoldingBlock.OkumaBaslangic,
                                currentHoldingBlock.OkumaAdedi, 3, transactionId, hmiConnect.Modbus_Slave_ID);
                            mod_trns.ID = transactionId;
                            mod_trns.transaction_Tipi = Transaction_Tipi.AdresBlogu;
                            mod_trns.mAdresBlogu = currentHoldingBlock;
                            mod_trns.gonderilenByte = request;
                            mod_trns.gonderimTipi = Modbus_Gonderim_Tipi.PLCden_Veri_Al;
                            transactions.Add(mod_trns);
                        }
                        if ((readCounter % 3) == 1)
                        {
                            currentDiscreteBlock = discreteInputBlocks[discreteBlockIndex];
                            discreteBlockIndex = discreteBlockIndex + 1;
                            if (discreteBlockIndex == discreteInputBlocks.Count)
                                discreteBlockIndex = 0;
                            request = Modbus_Request.BlockReadRequest(currentDiscreteBlock.OkumaBaslangic, currentDiscreteBlock.OkumaAdedi, 2, transactionId,
                                hmiConnect.Modbus_Slave_ID);
                            mod_trns.ID = transactionId;
                            mod_trns.transaction_Tipi = Transaction_Tipi.AdresBlogu;
                            mod_trns.mAdresBlogu = currentDiscreteBlock;
                            mod_trns.gonderilenByte = request;
                            mod_trns.gonderimTipi = Modbus_Gonderim_Tipi.PLCden_Veri_Al;
                            transactions.Add(mod_trns);
                        }
                        if ((readCounter % 3) == 2)
                        {
                            currentCoilBlock = coilBlocks[coilBlockIndex];
                            coilBlockIndex = coilBlockIndex + 1;
                            if (coilBlockIndex == coilBlocks.Count)
                                coilBlockIndex = 0;
                            request = Modbus_Request.BlockReadRequest(currentCoilBlock.OkumaBaslangic, currentCoilBlock.OkumaAdedi, 1, transactionId,
                                hmiConnect.Modbus_Slave_ID);
                            mod_trns.ID = transactionId;
                            mod_trns.transaction_Tipi = Transaction_Tipi.AdresBlogu;
                            mod_trns.mAdresBlogu = currentCoilBlock;
                            mod_trns.gonderilenByte = request;
                            mod_trns.gonderimTipi = Modbus_Gonderim_Tipi.PLCden_Veri_Al;
                            transactions.Add(mod_trns);
                        }

                        // Waits through up to 200 passes, each delayed at least 3 ms. Unlike the
                        // write loop, a reply that cannot be read or matched ends the cycle at
                        // once.
                        plcStream.Write(request, 0, request.Length);
                        bool bu_talepe_cevap_geldi = false;
                        for (int za = 1; za <= 200; za++)
                        {
                            await Task.Delay(3);
                            if (plcStream.DataAvailable)
                            {
                                byte[] gelen = ReadFrame(plcStream);

                                if (gelen != null && gelen.Length > 0)
                                {
                                    lastTransaction = Modbus_Sonuc_Cozucu.Gelen_TumVeriden_Datayi_Al(gelen, transactions);
                                    if (lastTransaction != null)
                                    {
                                        if (lastTransaction.islemBasarili)
                                        {
                                            try
                                            {
                                                if (lastTransaction.mAdresBlogu != null)
                                                    if (lastTransaction.mAdresBlogu.Taglar != null)
                                                        if (lastTransaction.gelen_Veri != null)
                                                            if (lastTransaction.gelen_Veri.Length > 0)
                                                            {
                                                                // Tag offsets are measured from the block's first
                                                                // address, because the reply data starts there.
                                                                int startAddress = lastTransaction.mAdresBlogu.OkumaBaslangic;
                                                                byte[] data = lastTransaction.gelen_Veri;
                                                                foreach (var q_tag in lastTransaction.mAdresBlogu.Taglar)
                                                                {
                                                                    if (q_tag == null) continue;
                                                                    if (q_tag.plcTag == null) continue;


                                                                    // A missing or non-positive WordCount is treated as
                                                                    // 1.
                                                                    int wordCount = q_tag.WordCount <= 0 ? 1 : q_tag.WordCount;

                                                                    // ==========================================
                                                                    // HOLDING REGISTER DEĞERLERİNİ GÜNCELLE
                                                                    // ==========================================
                                                                    if (q_tag.Area == ModbusArea.HoldingRegister)
                                                                    {
                                                                        // Example: block start 100, tag at 104 with
                                                                        // WordCount 2 gives byteOffset 8 and byteLength 4,
                                                                        // so the reply data must hold at least 12 bytes.
                                                                        int offsetWord = q_tag.StartAddress - startAddress;
                                                                        if (offsetWord < 0) continue;

                                                                        int byteOffset = offsetWord * 2;
                                                                        int byteLength = wordCount * 2;

                                                                        if (byteOffset + byteLength > data.Length)
                                                                            continue;

                                                                        byte[] rawValueBytes = new byte[byteLength];
                                                                        Buffer.BlockCopy(data, byteOffset, rawValueBytes, 0, byteLength);

                                                                        Veri_Tipi vt_qt = q_tag.plcTag.Address_To_Data_Type();
                                                                        object vals_ = Modbus_Tools.ModbusTagByteToValue_HR(vt_qt, rawValueBytes, q_tag);

                                                                        // Changes are detected by comparing ToString
                                                                        // results, so a value is reassigned only when its
                                                                        // text differs. For an array, ToString gives only
                                                                        // the type name, so arrays are always reassigned
                                                                        // below. A null current value counts as different,
                                                                        // so the new value is assigned.
                                                                        if (q_tag.plcTag.PLC_deki_Tag_Degeri?.ToString() != vals_.ToString())
                                                                            q_tag.plcTag.PLC_deki_Tag_Degeri = vals_;
                                                                        if (q_tag.plcTag.PLC_deki_Tag_Degeri is Array)
                                                                            q_tag.plcTag.PLC_deki_Tag_Degeri = vals_;
                                                                    }

                                                                    // ==========================================
                                                                    // COIL DEĞERLERİNİ GÜNCELLE
                                                                    // ==========================================
                                                                    if (q_tag.Area == ModbusArea.Coil)
                                                                    {
                                                                        // Coil bits are packed eight per byte, lowest bit
                                                                        // first. Example: block start 0, tag at 10 gives
                                                                        // byte 1, bit 2. neededBits = 10 + 1 - 1 = 10 and
                                                                        // neededBytes = 1, so the data must be longer than 1
                                                                        // byte.
                                                                        int offsetBool = q_tag.StartAddress - startAddress;
                                                                        if (offsetBool < 0) continue;

                                                                        int neededBits = offsetBool + wordCount - 1;
                                                                        int neededBytes = (neededBits / 8);

                                                                        if (neededBytes >= data.Length)
                                                                            continue; // gelen response bu coil aralığını içermiyorsa ATLAYACĞIZ.

                                                                        int startByte = offsetBool / 8;
                                                                        int bitIndex = offsetBool % 8;

                                                                        bool bitVal = (data[startByte] & (1 << bitIndex)) != 0;

                                                                        // Convert.ToBoolean turns a null current value into
                                                                        // false, so a null value is replaced only when the
                                                                        // bit reads true.
                                                                        if (Convert.ToBoolean(q_tag.plcTag.PLC_deki_Tag_Degeri) != bitVal)
                                                                            q_tag.plcTag.PLC_deki_Tag_Degeri = bitVal;
                                                                    }

                                                                    // ==========================================
                                                                    // DISCRETE INPUT DEĞERLERİNİ GÜNCELLE
                                                                    // ==========================================
                                                                    if (q_tag.Area == ModbusArea.DiscreteInput)
                                                                    {
                                                                        // Same bit layout and bounds check as the coil case
                                                                        // above.
                                                                        int offsetBool = q_tag.StartAddress - startAddress;
                                                                        if (offsetBool < 0) continue;

                                                                        int neededBits = offsetBool + wordCount - 1;
                                                                        int neededBytes = (neededBits / 8);

                                                                        if (neededBytes >= data.Length)
                                                                            continue; // gelen response bu discrete input aralığını içermiyorsa ATLAYACĞIZ.

                                                                        int byteIndex = offsetBool / 8;
                                                                        int bitIndex = offsetBool % 8;

                                                                        bool bitVal = (data[byteIndex] & (1 << bitIndex)) != 0;

                                                                        if (Convert.ToBoolean(q_tag.plcTag.PLC_deki_Tag_Degeri) != bitVal)
                                                                            q_tag.plcTag.PLC_deki_Tag_Degeri = bitVal;
                                                                    }
                                                                }
                                                            }
                                            }
                                            catch
                                            {
                                            }

                                            // The matched transaction is removed and errors are
                                            // reset even when decoding a tag threw inside the try.
                                            transactions.Remove(lastTransaction);
                                            errorCount = 0;
                                            bu_talepe_cevap_geldi = true;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // A frame that matches no pending transaction ends the
                                        // cycle with one more error.
                                        errorCount = errorCount + 1;
                                        return;
                                    }
                                }
                                else
                                {
                                    errorCount = errorCount + 1;
                                    return;
                                }
                            }
                        }

                        // No matching reply in time: one more error, and the transaction is
                        // discarded.
                        if (!bu_talepe_cevap_geldi)
                        {
                            errorCount = errorCount + 1;
                            transactions.Remove(mod_trns);
                            return;
                        }

                        mod_trns = null;
                    }
                    catch
                    {
                    }
                }

                request = null;
            }
            catch
            {
            }
            finally
            {
                // After a stop request the timer stays off, so polling ends.
                if (!stopRequested)
                {
                    plcPollTimer.Enabled = true;
                    this.readStatus = Kontrol_Durum.Bitti;
                }
            }
        }

        /// <summary>
        /// Ends the reconnect wait and turns itself off, so the next poll tick tries to connect
        /// again.
        /// </summary>
        private void Timer__Elapsed(object sender, ElapsedEventArgs e)
        {
            reconnectTimer.Enabled = false;
            waitingReconnect = false;
        }

        /// <summary>
        /// Counts the client as connected only if it reports Connected and GetStream plus a
        /// zero-length write both succeed without throwing. It overwrites checkStream on each call.
        /// </summary>
        public bool IsConnected()
        {
            try
            {
                if (PlcClient == null)
                    return false;
                if (PlcClient.Client == null)
                    return false;
                if (!PlcClient.Connected)
                    return false;
                try
                {
                    checkStream = PlcClient.GetStream();
                    byte[] data = new byte[1];
                    checkStream.Write(data, 0, 0);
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
        /// Pings first, then closes any old client and connects a new one. plcStream is replaced
        /// and gets 4000 ms read and write timeouts. A non-IP string in PLC_IP makes
        /// IPAddress.Parse throw, which returns false.
        /// </summary>
        public bool ConnectTo()
        {
            try
            {
                bool pingOk = network.pingAt(hmiConnect.PLC_IP);
                if (!pingOk)
                {
                    return false;
                }
                if (PlcClient != null)
                    PlcClient.Close();
                PlcClient = new TcpClient();
                PlcClient.SendBufferSize = 400000;
                PlcClient.ReceiveBufferSize = 400000;

                PlcClient.Connect(IPAddress.Parse(hmiConnect.PLC_IP), hmiConnect.Modbus_Port);
                plcStream = PlcClient.GetStream();
                plcStream.ReadTimeout = 4000;
                plcStream.WriteTimeout = 4000;

                return IsConnected();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Closes only a client that passes IsConnected. It returns true even when nothing was
        /// closed.
        /// </summary>
        public bool disconnect()
        {
            try
            {
                if (PlcClient != null)
                    if (IsConnected() == true)
                        PlcClient.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the last polled value kept on the tag and does not contact the PLC.
        /// </summary>
        public object ReadTag(PLCTag tag)
        {
            if (tag == null) return null;
            else return ReadTagValueByAddress(tag.tagAddress);
        }

        /// <summary>
        /// Looks the tag up twice with the same address. A null address makes Trim throw, which
        /// this method does not catch.
        /// </summary>
        public object ReadTagValueByAddress(string tagName)
        {
            if (FindModbusTag(tagName) != null)
            {
                return FindModbusTag(tagName).plcTag.PLC_deki_Tag_Degeri;
            }
            else return null;
        }

        /// <summary>
        /// Reads whatever has arrived, up to 10000 bytes, then trusts the big-endian length in
        /// bytes 4 and 5 of the Modbus TCP header. Example: 0x00 0x06 there gives a 13-byte result,
        /// the 7 header bytes plus 6 more. Bytes after that, such as a second reply already
        /// received, are dropped. This sets the stream's ReadTimeout to readTimeout and leaves it
        /// there.
        /// </summary>
        public static byte[] ReadFrame(NetworkStream stream, int readTimeout = 1000)
        {
            try
            {
                if (stream == null || !stream.CanRead) return null;
                stream.ReadTimeout = readTimeout;
                byte[] raw = ReadAvailableBytes(stream, 10000);
                if (raw == null) return null;
                ushort modbusLength = (ushort)((raw[4] << 8) | raw[5]);
                // Lengths of 0 or over 260 are rejected as not a valid frame.
                if (modbusLength == 0 || modbusLength > 260) return null;
                byte[] gercekHaber = new byte[modbusLength];
                Buffer.BlockCopy(raw, 7, gercekHaber, 0, modbusLength);
                byte[] yeniHaber = new byte[7 + modbusLength];
                Buffer.BlockCopy(raw, 0, yeniHaber, 0, 7);
                Buffer.BlockCopy(gercekHaber, 0, yeniHaber, 7, modbusLength);
                return yeniHaber;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Reads in 1024-byte chunks only while DataAvailable is true, so it does not wait for
        /// bytes still in transit. It returns the whole bufferSize array, not the filled part: 12
        /// bytes available give a 10000-byte array with 12 real bytes and zeros after them.
        /// </summary>
        public static byte[] ReadAvailableBytes(NetworkStream ns, int bufferSize = 32768)
        {
            if (!ns.CanRead)
                return null;

            byte[] buffer = new byte[bufferSize];
            int totalBytesRead = 0;
            byte[] buffer2 = new byte[1024];

            while (ns.DataAvailable && totalBytesRead < bufferSize)
            {
                Application.DoEvents();

                int remaining = bufferSize - totalBytesRead;
                int toRead = Math.Min(buffer2.Length, remaining);

                int bytesRead = ns.Read(buffer2, 0, toRead);

                if (bytesRead == 0)
                {
                    break;
                }

                Array.Copy(buffer2, 0, buffer, totalBytesRead, bytesRead);
                totalBytesRead += bytesRead;
            }
            return buffer;
        }

        /// <summary>
        /// Trims the given address and compares it first exactly, then case-insensitively through
        /// ToUpper and ToLower. The first tag in list order that matches wins, and stored addresses
        /// are not trimmed.
        /// </summary>
        private ModbusTag FindModbusTag(string tagAddress)
        {
            for (int i = 0; i < modbusTags.Count; i++)
            {
                if (modbusTags[i].plcTag != null)
                {
                    if (tagAddress.Trim() == modbusTags[i].plcTag.tagAddress)
                    {
                        return modbusTags[i];
                    }
                    else if (tagAddress.Trim().ToUpper() == modbusTags[i].plcTag.tagAddress.ToUpper())
                    {
                        return modbusTags[i];
                    }
                    else if (tagAddress.Trim().ToLower() == modbusTags[i].plcTag.tagAddress.ToLower())
                    {
                        return modbusTags[i];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Writes are only queued here and are sent later by PollPlcAsync, in queue order. The poll
        /// timer is enabled unless a polling cycle is in progress.
        /// </summary>
        public bool QueueWrite(string tagAddress, object value)
        {
            PendingWrite write = default(PendingWrite);
            try
            {
                writeStatus = Kontrol_Durum.Basladi;
                write.pj = value;
                write.pi = tagAddress;
                lock (pendingWrites)
                    pendingWrites.Add(write);
                // True means only that the write was queued, not that the PLC accepted it.
                bool x = true;
                return x;
            }
            catch (Exception)
            {
                bool x = false;
                return x;
            }
            finally
            {
                writeStatus = Kontrol_Durum.Bitti;
                if (readStatus == Kontrol_Durum.Bitti)
                    plcPollTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Turns any exception from the lookup, such as one from a null address, into a null
        /// result.
        /// </summary>
        public object ReadTagSafe(string tagAddress)
        {
            object c_new_value = null;
            try
            {
                c_new_value = ReadTagValueByAddress(tagAddress);
                return c_new_value;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Searches the HMI connection's full tag list, including tags that are not Modbus, and
        /// returns the first tag with the ID or null.
        /// </summary>
        public PLCTag FindPlcTagById(int ID)
        {
            PLCTag found = null;
            foreach (PLCTag item in hmiConnect.PLCTagList)
            {
                if (ID == item.tagID)
                {
                    found = item;
                    break;
                }
            }

            return found;
        }
    }
}
