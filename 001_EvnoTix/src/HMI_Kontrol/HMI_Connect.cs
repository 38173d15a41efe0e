/*
 * Hosts a Windows Forms panel that links one screen to a PLC. It loads tag, data-group, recipe,
 * user and language data from project XML files, opens one of three protocol connections and keeps
 * a cached value for every tag. Reads come from that cache or go straight through the connection.
 * Writes are queued in Yazma_Listesi under a lock, and WriteSyncLoop drains the queue once the 500
 * ms timer_Genel tick has created a connection object. Start-up runs from the constructor, then a
 * one-shot loading timer, then the owning form's Shown or idle event; baslangicVerileriYuklendi,
 * PLCTagList_Yuklendi and baglantiAsamasi keep each step from repeating. Nested designer and
 * action-list classes expose the same settings and editors on the design surface.
 */
namespace EvnoTix.HMI_Kontrol
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net.NetworkInformation;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Timers;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Xml;
    using System.Xml.Linq;
    using App.Resources;
    using PlcComm;

    /// <summary>
    /// Appears as a small 50×32 icon panel. It stays hidden unless it flashes for activation,
    /// offline mode or new PLC alarms, and clicking it opens the alarm dialog. One instance owns
    /// the connection objects, the tag cache and the write queue for its form. Other code reaches
    /// them through the public members below.
    /// </summary>
    [ToolboxItem(true), ToolboxBitmap(typeof(HMI_Connect), "EvnoTix.Properties.Resources._92524___connect"), Browsable(false), RefreshProperties(RefreshProperties.None), Designer(typeof(HMI_Connect.HMI_Connect_Designer))]
    public class HMI_Connect : Panel, IDisposable
    {
        #region Mesaj Kanali

        internal int alarmIndex = 0;

        /// <summary>
        /// Collects the alarm lines shown to the user. MesajListesine_Ekle appends to it, and
        /// HMI_Connect_Click resets it to the GetString55 entry after the alarm dialog closes.
        /// </summary>
        public string Alarm_Message = StringTable.GetString55(); //Sadece Baglanti kuruldugunda Mesajlari Tutuyor

        /// <summary>
        /// MesajListesine_Ekle sets this and HMI_Connect_Click clears it. While it is true,
        /// timer_Flasor_Elapsed switches the panel between red and white each second.
        /// </summary>
        bool Alarm_Message_is_new = false; // Sadece Baglanti kuruldugunda Mesajlari Tutuyor

        // PLC'den alinan mesajlar burada depolanir
        internal ArrayList messageList = new ArrayList();

        internal readonly Object messageLock = new object();

        /// <summary>
        /// One-shot loading timer. The constructor starts it at 500 ms, and its handler disables,
        /// disposes and nulls it, so the field is null after the first load.
        /// </summary>
        public System.Timers.Timer timer_Yukleme = new System.Timers.Timer();

        /// <summary>
        /// Phase bit of the flash. timer_Flasor_Elapsed picks one of two colours from it and then
        /// inverts it, so each colour stays for one 1000 ms tick and a full blink takes two
        /// seconds.
        /// </summary>
        public bool Flasor = false;
        public System.Timers.Timer timer_Flasor = new System.Timers.Timer();

        /// <summary>
        /// <para>PLCTagList Store the list of PLC vaiables.</para>
        /// </summary>
        [Browsable(false)]
        public List<PLCTag> PLCTagList = new List<PLCTag>();

        /// <summary>
        /// TagListi_Dosyadan_Yukle sets this once it has read a non-empty TagList table. At run
        /// time it makes later load calls return at once; the designer's Tag_Tanimlama action
        /// clears it to force a re-read.
        /// </summary>
        public bool PLCTagList_Yuklendi = false;

        // Okunan TagList satir sayisi. -1 ise liste henuz okunmadi.
        internal int tagCount = -1;

        /// <summary>
        /// <para>Table containing variable groups.</para>
        /// </summary>
        [Browsable(false)]
        public List<VeriGrubu> VeriGrubu_List = new List<VeriGrubu>();

        /// <summary>
        /// <para>PLC variables list for writing value.</para>
        /// </summary>
        [Browsable(false)]
        public List<Write_Data> Yazma_Listesi = new List<Write_Data>();

        /// <summary>
        /// Only the object that matches Haberlesme_Tipi is used. timer_Genel_Elapsed creates it
        /// while it is null, and WriteSyncLoop, the direct read and write methods and the tag
        /// filter all branch on the same property.
        /// </summary>
        internal PlcConnection s7Connection = null; // S7-200 - S7-300 - S7-400 - S7-1200 - S7-1500
        internal PlcClient tcpConnection = null; // S7-4xx over TCP
        internal PlcCommunicator modbusConnection = null; // Modbus TCP

        /// <summary>
        /// Backing field of ZZ_Nesne_Yuklendi. timer_Yukleme_Elapsed polls it for about three
        /// seconds before loading, and the designer's Tag_Tanimlama action sets it through the
        /// property descriptor.
        /// </summary>
        private bool nesneYuklendi = false;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [Browsable(false)]
        public bool ZZ_Nesne_Yuklendi
        {
            get { return this.nesneYuklendi; }
            set { this.nesneYuklendi = value; }
        }

        /// <summary>
        /// When true, the control behaves as in the designer even at run time. The constructor
        /// skips the start data and timer_Genel, and every path builder uses
        /// Design_Modda_Dosya_Yolu instead of the executable's folder.
        /// </summary>
        public bool _Connect_DesignMode = false;

        /// <summary>
        /// When true, DesignModda_BaslangicVerileri does not fill Projedeki_Form_Listesi.
        /// </summary>
        public bool _Connect_Sanal_Nesne = false;

        // Design modda Programin konumunu almaya izin ve onay.
        public bool dosyaKonumAlmaizni = false;

        /// <summary>
        /// Counts DesignModda_BaslangicVerileri calls. That method resets it to 0 when Nesne_ID is
        /// still unset. timer_Yukleme_Elapsed runs the method once more if the count is still 0 at
        /// the end of loading.
        /// </summary>
        public int DesignModda_BaslangicVerileri_Calisma_Adedi = 0;

        /// <summary>
        /// Turns on the red alarm display. When true, each incoming PLC message colours the panel,
        /// sets Alarm_Message_is_new and extends Alarm_Message. The constructor turns it on.
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(true), Category("Genel")]
        public bool Show_SolraRo_Alarms { get; set; }

        [Browsable(false)]
        public TextList_Grubu[] TexListGrubu { get; set; }

        /// <summary>
        /// Records one PLC message. The message is always appended to messageList, optionally
        /// reflected in the alarm panel state, and then forwarded to
        /// On_Error_Message_from_PLC_Program subscribers.
        /// </summary>
        public void MesajListesine_Ekle(string veri)
        {
            messageList.Add(veri);

            #region Show Message in Form Label

            if (Show_SolraRo_Alarms)
            {
                this.BackColor = Color.Red;

                Alarm_Message_is_new = true;

                // The cap is checked before appending, so the text can pass 1000 characters by one
                // message. At length 990, a 40-character message still goes in and brings it past
                // 1030. Every later message is then dropped until HMI_Connect_Click resets the
                // text.
                if (Alarm_Message.Length < 1000) Alarm_Message += veri + StringTable.GetString191();
            }
            #endregion

            if (On_Error_Message_from_PLC_Program != null)
            {
                // Subscribers get the message split on ';'. Field 2 is the error code, field 3 the
                // text, and field 4 has the form name:number, whose number becomes
                // DataReadErrorCode. For example, 'a;b;17;Timeout;Read:5' gives 17, 'Timeout' and
                // 5. A message needs at least five fields with numeric parts: Convert.ToInt32
                // throws otherwise, and by then the list and panel are already updated.
                On_Error_Message_from_PLC_Program(this, new Error_Message_from_PLC_Program_EventArgs()
                {
                    error_Code = Convert.ToInt32(veri.Trim().Split(';')[2].Trim()),
                    error_Message  = veri.Trim().Split(';')[3].Trim(),
                    DataReadErrorCode = Convert.ToInt32(veri.Trim().Split(';')[4].Trim().Split(':')[1])
                });
            }
        }

        public event Error_Message_from_PLC_Program_Handler On_Error_Message_from_PLC_Program = null;

        #endregion

        #region Binding

        /// <summary>
        /// This hides Control.DataBindings with a property of another type. Code typed as
        /// HMI_Connect sees this member; code holding a Control reference still reaches the base
        /// collection.
        /// </summary>
        [Browsable(false)]
        public new BindingContext DataBindings { get; set; }

        #endregion

        [ParenthesizePropertyName(true), Browsable(true)]
        public bool Yuklenen_Formlari_Acik_Tut { get; set; }

        /// <summary>
        /// The constructor sets this to -1, which means no tag has been selected yet.
        /// </summary>
        [Browsable(false)]
        public int Secilen_SonTag { get; set; }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerBrowsable(DebuggerBrowsableState.Never), Browsable(false)]
        public string[] Projedeki_Form_Listesi { get; set; }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerBrowsable(DebuggerBrowsableState.Never), Browsable(false), DefaultValue(false)]
        public StatikText[] Security_Metin_Listesi;

        #region PLC Baglanti Durumu

        public event PLC_Connection_Status_Changed_Handler On_PLC_Connection_Status_Changed = null;

        /// <summary>
        /// Both PLC_Connection_Status and PLC_BaglantiDurumu use this field, so setting either one
        /// raises a single On_PLC_Connection_Status_Changed. Writing the field directly raises
        /// nothing.
        /// </summary>
        public bool plc_BaglantiDurumu;

        /// <summary>
        /// English-named twin of PLC_BaglantiDurumu with the same behaviour. The event fires only
        /// when the value actually changes, and the field is updated before subscribers run. An
        /// exception from a subscriber is swallowed, so later subscribers may not be called and the
        /// caller is not told.
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(true), RefreshProperties(RefreshProperties.Repaint)]
        public bool PLC_Connection_Status
        {
            get { return plc_BaglantiDurumu; }
            set
            {
                try
                {
                    if (plc_BaglantiDurumu != value)
                    {
                        plc_BaglantiDurumu = value;
                        if (On_PLC_Connection_Status_Changed != null) On_PLC_Connection_Status_Changed(this, new PLC_Connection_Status_EventArgs() { plc_ConnectionStatus = value });
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Read by timer_Genel_Elapsed and WriteSyncLoop. The write loop drains the queue only
        /// while this is true. timer_Genel_Elapsed forces it false whenever the current protocol's
        /// connection object is null.
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(true), RefreshProperties(RefreshProperties.Repaint)]
        public bool PLC_BaglantiDurumu
        {
            get { return plc_BaglantiDurumu; }
            set
            {
                try
                {
                    if (plc_BaglantiDurumu != value)
                    {
                        plc_BaglantiDurumu = value;
                        if (On_PLC_Connection_Status_Changed != null) On_PLC_Connection_Status_Changed(this, new PLC_Connection_Status_EventArgs() { plc_ConnectionStatus = value });
                    }
                }
                catch (Exception) { }
            }
        }

        #endregion

        /// <summary>Waits the given time while keeping the interface responsive.</summary>
        public void Wait(int miliSecond)
        {
            // Busy-waits while pumping the message queue, so UI events and reentrant handlers can
            // run during the wait and the calling thread stays fully busy. Elapsed time is
            // measured against DateTime.Now on each pass, so a change to the system clock shifts
            // the wait.
            DateTime baslangic = DateTime.Now;
            // The loop starts from a TimeSpan parsed from a string-table entry; after the first
            // pass it is replaced by the real elapsed time.
            TimeSpan gecen = TimeSpan.Parse(StringTable.GetString143());
            while (gecen.TotalMilliseconds < miliSecond)
            {
                Application.DoEvents();
                gecen = DateTime.Now - baslangic;
            }
        }

        private Goruntulenme_Durumu test_Form_Ac = Goruntulenme_Durumu.None;

        [ParenthesizePropertyName(true), Browsable(true)]
        public Goruntulenme_Durumu Test_Form_Ac
        {
            get { return test_Form_Ac; }
            set { }
        }

        /// <summary>
        /// Full_Licensed by default. TagListi_Dosyadan_Yukle caps the tag count only for Free, and
        /// the action list offers Disconnect only for Full_Licensed or Only_TCP.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public License_Status LicenseStatus { get; set; }

        /// <summary>
        /// Converts through the underlying integer, so License_Status and License_Status_UI must
        /// keep matching numeric values for each member. The designer edits this mirror, while the
        /// code tests LicenseStatus.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public License_Status_UI LicenseStatus_UI
        {
            get { return (License_Status_UI)LicenseStatus; }
            set { LicenseStatus = (License_Status)value; }
        }

        /// <summary>
        /// Form whose Shown and FormClosing events this control is subscribed to.
        /// BagliFormuKontrolEt replaces it when the control moves to another form.
        /// </summary>
        private Form bagliForm;
        private int rastgeleSayi;
        /// <summary>
        /// Last TagList table read from the project file. It is kept between calls only so its old
        /// rows can be cleared before the next read.
        /// </summary>
        private DataTable tagList_DataTable;
        /// <summary>
        /// Last VeriGrubu table read. Like tagList_DataTable, it is cleared before each re-read.
        /// </summary>
        private DataTable veriGrubu_DataTable;
        /// <summary>
        /// Created only in the real designer. It re-registers this control as the master-page
        /// connection every 20 seconds.
        /// </summary>
        public System.Timers.Timer DesignMode_Kontrol;
        public Thread kanal_GenelBaglantiYonetimi;
        /// <summary>
        /// Parameter object shared by the loops started in Genel_Baglanti; WriteSyncLoop stores its
        /// network flag in it. Every Genel_Baglanti call replaces it with a new instance.
        /// </summary>
        public Baglanti_Parametreleri bp_GenelBaglantiYonetimi;
        private DateTime olusturmaZamani;
        private DateTime sonKontrolZamani;

        /// <summary>
        /// Start-up stage of the automatic connection. Idle accepts a new schedule. Scheduled means
        /// BaglantiyiBaslat is queued on the form's thread. Running means Baglan is executing.
        /// Completed blocks any further scheduling until the form closes or the control leaves the
        /// form.
        /// </summary>
        private ConnectionStage baglantiAsamasi = ConnectionStage.Idle;
        /// <summary>
        /// True while Application_Idle is subscribed to the static Application.Idle event. Every
        /// path that unsubscribes clears it, so this instance is never subscribed twice.
        /// </summary>
        private bool idleBekleniyor = false;
        /// <summary>
        /// Limits HMI_Connect_Paint's design-folder check to the first paint of this instance.
        /// </summary>
        private bool paintKontrolEdildi = false;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public XML_VeriTabani xml_VT = new XML_VeriTabani();
        /// <summary>
        /// 500 ms supervision tick that runs only outside the designer; see timer_Genel_Elapsed.
        /// </summary>
        public System.Timers.Timer timer_Genel = new System.Timers.Timer();
        /// <summary>
        /// Auto-logout timer. Its interval is set from Login_Zamani during loading; Login starts it
        /// and LogOut stops it.
        /// </summary>
        public System.Timers.Timer timer_Login = new System.Timers.Timer();
        /// <summary>
        /// Baglan sets this before calling Genel_Baglanti, and nothing in this class clears it, so
        /// Genel_Baglanti runs at most once per instance.
        /// </summary>
        private bool baglantiBaslatildi = false;
        /// <summary>
        /// Stop request read by WriteSyncLoop. While it is true, the outer loop only idles and the
        /// inner drain loop exits. Baglantilari_Kapat sets it and Genel_Baglanti clears it.
        /// </summary>
        public bool Baglantiyi_Kes = false;
        internal NetworkSinifi network = new NetworkSinifi();
        /// <summary>
        /// Filled by reference from NetworkSinifi.Local_IP_Adresim. timer_Genel_Elapsed creates a
        /// connection only while it is true.
        /// </summary>
        public bool Network_Durumu = false;
        /// <summary>
        /// Number of consecutive timer_Genel ticks without a PLC connection. Above 6, the cached
        /// tag values are reset to empty values.
        /// </summary>
        private int baglantiYokSayaci = 0;
        /// <summary>
        /// Tick counter of timer_Genel that wraps at 10000. It sets the timing of the activation
        /// check and gates the activation flash in timer_Flasor_Elapsed.
        /// </summary>
        private int genelSayac = 0;
        /// <summary>
        /// Activation check period in timer_Genel ticks. At 500 ms per tick, 20 ticks means a check
        /// about every 10 seconds until activation is confirmed.
        /// </summary>
        private int aktivasyonKontrolAraligi = 20;
        /// <summary>
        /// Set once this instance's activation check has passed, or once the shared Tools flag is
        /// seen as already confirmed. After that, both timers skip the activation logic.
        /// </summary>
        private bool aktivasyonOnaylandi = false;
        /// <summary>
        /// Tick counter for the periodic forced garbage collection in timer_Genel_Elapsed.
        /// </summary>
        private int gcSayaci = 0;
        /// <summary>
        /// A 0/1 flag that Baglan swaps atomically, so two concurrent calls cannot both start the
        /// connection. BagliForm_FormClosing sets it back to 0.
        /// </summary>
        private int baglanmaDurumu = 0;
        /// <summary>
        /// Set by Baslangic_Verileri after a successful load, so later calls on this instance
        /// return at once.
        /// </summary>
        private bool baslangicVerileriYuklendi = false;
        private string localIpAdresi = StringTable.GetString55();
        /// <summary>
        /// Reentrancy guard for TagListi_Dosyadan_Yukle. It is false while a load is running, so a
        /// nested call, for example from message pumping during a message box, returns instead of
        /// clearing PLCTagList in the middle of the load.
        /// </summary>
        private bool tagListesiOkunabilir = true;

        /// <summary>
        /// Static, so Baslangic_Verileri runs for only one HMI_Connect at a time across every
        /// instance in the process.
        /// </summary>
        internal static readonly object startupLock = new object();

        /// <summary>
        /// Sets defaults and starts the loading and flash timers. Outside the designer it also
        /// loads project data and starts the 500 ms supervision timer. The PLC connection itself
        /// starts later, through the owning form's Shown or idle event.
        /// </summary>
        public HMI_Connect()
        {
            // Sets the static Tools.isletimSistemi for the whole process. It becomes Windows when
            // the lower-cased OS version string contains the GetString545 entry, otherwise Linux.
            // Every path builder in this class branches on it.
            if (Environment.OSVersion.VersionString.Trim().ToLower().IndexOf(StringTable.GetString545()) != -1)
                Tools.isletimSistemi = isletim_Sistemi.Windows;
            else
                Tools.isletimSistemi = isletim_Sistemi.Linux;

            // Fills Network_Durumu and localIpAdresi before any timer can read them.
            Network_Baglanti_Bilgileri_Al();
            sonKontrolZamani = olusturmaZamani = DateTime.Now;
            Secilen_SonTag = -1;
            // 'Auto' means no file name yet. In the designer, DesignModda_BaslangicVerileri
            // replaces it with a numbered name; at run time the containing form assigns the saved
            // name after construction.
            TagList_DosyaAdi = "Auto";
            Recete_DosyaAdi = "Auto";
            Design_Modda_Dosya_Yolu = StringTable.GetString55();
            Login_DosyaYolu = StringTable.GetString55();
            // Hidden by default; only the flash logic makes the panel visible, and
            // HMI_Connect_Click hides it again.
            this.Visible = false;
            this.Cursor = Cursors.Hand;
            this.Width = 50;
            this.Height = 32;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.BackgroundImage = ImageResources.ConnectHostingServer;
            rastgeleSayi = Tools.Rastgele_Tam_Sayi(-1);
            // Start as fully licensed; the saved LicenseStatus value replaces this when the form
            // assigns its properties.
            LicenseStatus = License_Status.Full_Licensed;
            Show_SolraRo_Alarms = true;
            Yuklenen_Formlari_Acik_Tut = true;
            TCP_Port = 8000;
            ZZ_Nesne_Yuklendi = false;

            // Elapsed events of System.Timers.Timer are raised on thread-pool threads.
            // timer_Flasor_Elapsed marshals itself back to the control's thread with BeginInvoke.
            timer_Yukleme.Elapsed += new ElapsedEventHandler(timer_Yukleme_Elapsed);
            timer_Yukleme.Interval = 500;
            // AutoReset keeps its default, but the handler disables the timer on entry, so loading
            // runs only once, 500 ms after construction.
            timer_Yukleme.Enabled = true;

            timer_Flasor.Elapsed += new ElapsedEventHandler(timer_Flasor_Elapsed);
            timer_Flasor.Interval = 1000;
            timer_Flasor.Enabled = true;

            this.Paint += new PaintEventHandler(HMI_Connect_Paint);
            this.Click += new EventHandler(HMI_Connect_Click);

            // On the first addition, pauses for about one second through Tools.Bekleme before
            // going on, then marks the property.
            if (!forma_ilk_Ekleme)
            {
                Tools.Bekleme(1000);
                forma_ilk_Ekleme = true;
            }

            // Only in the real designer: a 20-second repeating timer that keeps this control
            // recorded as the master-page connection.
            if (Tools.GercekDesignMode(this))
            {
                DesignMode_Kontrol = new System.Timers.Timer();
                DesignMode_Kontrol.Elapsed += new ElapsedEventHandler(DesignMode_Kontrol_Elapsed);
                DesignMode_Kontrol.Interval = 20000;
                DesignMode_Kontrol.AutoReset = true;
                DesignMode_Kontrol.Enabled = true;
            }

            // Clears the static Tools.ConnectFormu_ConnectListesi when a control is created in the
            // designer; the designer class clears it again when the control is removed.
            if (Tools.GercekDesignMode(this))
            {
                Tools.ConnectFormu_ConnectListesi = null;
            }

            // DesignMode depends on the component's Site, which is not assigned yet while the
            // constructor runs. Here the run-time branch is therefore decided by
            // _Connect_DesignMode.
            if (!DesignMode && !_Connect_DesignMode)
            {
                // At this point TagList_DosyaAdi is still 'Auto', so these calls usually find no
                // project file. Baslangic_Verileri then returns without setting its flag. The
                // later call from timer_Yukleme_Elapsed, made after the form has assigned the real
                // file name, does the actual load.
                Baslangic_Verileri();
                TagListi_Dosyadan_Yukle();
                // Supervision tick every 500 ms. The handler disables the timer while it works and
                // re-enables it in finally.
                timer_Genel.Elapsed += new ElapsedEventHandler(timer_Genel_Elapsed);
                timer_Genel.Interval = 500;
                timer_Genel.AutoReset = true;
                timer_Genel.Enabled = true;
            }
        }

        ~HMI_Connect()
        {
            // Runs on the finalizer thread when the control is collected. It clears the shared
            // master-page reference if this control sat on the form named MasterPage, then asks
            // the connection loops to stop.
            Form form = Tools.Nesnenin_Bulundugu_Form(this);
            if (form != null && form.Name == "MasterPage") Tools._MasterPage = null;
            Baglantilari_Kapat();
        }

        #region Form Baglantisi

        private void DesignMode_Kontrol_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Every 20 seconds in the designer, records this control again as the master-page
            // connection. It returns at once if the control is no longer in real design mode.
            if (!Tools.GercekDesignMode(this)) return;
            Tools.MasterPage_Connect_Kaydet(this);
        }

        protected override void OnCreateControl()
        {
            // Both this method and OnParentChanged call BagliFormuKontrolEt. The control can get
            // its parent form either before or after its handle is created, and whichever event
            // comes second finds the form.
            base.OnCreateControl();
            BagliFormuKontrolEt();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            BagliFormuKontrolEt();
        }

        private void BagliFormuKontrolEt()
        {
            // Attaches to the form that currently contains the control. The equality check makes
            // repeated calls for the same form free. A null FindForm result, meaning the control
            // is not in a form yet, leaves the old attachment in place.
            if (DesignMode) return;
            Form form = this.FindForm();
            if (form == null) return;
            if (bagliForm == form) return;
            // Detaches first, so the previous form's Shown, FormClosing and Idle handlers cannot
            // start a connection for a form this control no longer belongs to.
            BagliFormdanAyril();
            FormaBaglan(form);
        }

        private void BagliFormdanAyril()
        {
            // Undoes FormaBaglan. It removes both form handlers and any pending Application.Idle
            // handler and sets the stage back to Idle. A delegate built from the same method on
            // the same instance compares equal, so these removals match the earlier additions.
            if (bagliForm != null)
            {
                bagliForm.Shown -= new EventHandler(BagliForm_Shown);
                bagliForm.FormClosing -= new FormClosingEventHandler(BagliForm_FormClosing);
            }
            if (idleBekleniyor)
            {
                Application.Idle -= new EventHandler(Application_Idle);
                idleBekleniyor = false;
            }
            bagliForm = null;
            baglantiAsamasi = ConnectionStage.Idle;
        }

        private void FormaBaglan(Form form)
        {
            // Removing each handler before adding it keeps exactly one subscription, even when the
            // same form is attached again.
            bagliForm = form;
            bagliForm.FormClosing -= new FormClosingEventHandler(BagliForm_FormClosing);
            bagliForm.FormClosing += new FormClosingEventHandler(BagliForm_FormClosing);
            bagliForm.Shown -= new EventHandler(BagliForm_Shown);
            bagliForm.Shown += new EventHandler(BagliForm_Shown);

            // If the form is already on screen, Shown will not fire again, so the connection is
            // planned now. Otherwise it is planned at the first idle moment or by Shown, whichever
            // comes after the window handle exists.
            if (bagliForm.IsHandleCreated && bagliForm.Visible)
                BaglantiyiPlanla();
            else
                IdleBeklemesiniBaslat();
        }

        private void BagliForm_Shown(object sender, EventArgs e)
        {
            // Shown guarantees the form's handle exists, which BaglantiyiPlanla needs for
            // BeginInvoke.
            BaglantiyiPlanla();
        }

        private void BagliForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Resets the Baglan flag and the stage, and asks the loops to stop. baglantiBaslatildi
            // stays true, so a later Baglan call on the same instance still returns early.
            baglanmaDurumu = 0;
            Baglantilari_Kapat();
            baglantiAsamasi = ConnectionStage.Idle;
        }

        private void BaglantiyiPlanla()
        {
            // Moves the stage from Idle to Scheduled and posts BaglantiyiBaslat to the form's
            // message queue. Baglan then runs after the current Shown or Idle handler has
            // returned, not inside it.
            if (baglantiAsamasi != ConnectionStage.Idle) return;
            // Idle can come before the form has its window; BeginInvoke needs it, so Shown plans then.
            if (DesignMode || bagliForm == null || bagliForm.IsDisposed || !bagliForm.IsHandleCreated) return;

            // Once a plan is made, all triggers are dropped, so Shown and Idle cannot schedule a
            // second run. FormClosing is removed here too and re-added by BaglantiyiBaslat, which
            // keeps exactly one FormClosing subscription.
            bagliForm.Shown -= new EventHandler(BagliForm_Shown);
            bagliForm.FormClosing -= new FormClosingEventHandler(BagliForm_FormClosing);
            if (idleBekleniyor)
            {
                Application.Idle -= new EventHandler(Application_Idle);
                idleBekleniyor = false;
            }

            baglantiAsamasi = ConnectionStage.Scheduled;
            bagliForm.BeginInvoke(new Action(BaglantiyiBaslat));
        }

        private void IdleBeklemesiniBaslat()
        {
            // Application.Idle is static and outlives this control, so the flag prevents stacking
            // several subscriptions from the same instance.
            if (idleBekleniyor) return;
            Application.Idle += new EventHandler(Application_Idle);
            idleBekleniyor = true;
        }

        private void Application_Idle(object sender, EventArgs e)
        {
            // Unsubscribes before anything else, so the idle path runs once. If the form still has
            // no handle, BaglantiyiPlanla returns and the Shown event is left to plan the
            // connection.
            Application.Idle -= new EventHandler(Application_Idle);
            idleBekleniyor = false;
            BaglantiyiPlanla();
        }

        private void BaglantiyiBaslat()
        {
            // Runs on the form's thread through BeginInvoke. It first re-subscribes the
            // FormClosing handler that BaglantiyiPlanla removed, before the stage test, so closing
            // is still handled when this call returns early.
            if (bagliForm != null && !bagliForm.IsDisposed) bagliForm.FormClosing += new FormClosingEventHandler(BagliForm_FormClosing);
            // Only the Scheduled stage continues. A post that arrives after the form was detached
            // finds Idle and does nothing.
            if (baglantiAsamasi != ConnectionStage.Scheduled) return;
            try
            {
                baglantiAsamasi = ConnectionStage.Running;
                Baglan();
                baglantiAsamasi = ConnectionStage.Completed;
            }
            catch
            {
                // On failure the stage goes back to Idle so that BaglantiyiPlanla accepts a new
                // attempt. The exception still propagates out of the BeginInvoke callback.
                baglantiAsamasi = ConnectionStage.Idle;
                throw;
            }
        }

        #endregion

        #region Zamanlayicilar

        private void timer_Flasor_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Flash logic that runs once a second. The timer raises this on a pool thread, so the
            // method reposts itself to the control's thread and returns.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ElapsedEventHandler(timer_Flasor_Elapsed), sender, e);
                return;
            }

            // In the designer the flash timer switches itself off for good.
            if (DesignMode)
            {
                timer_Flasor.Enabled = false;
                return;
            }

            // Activation flash has priority. After more than 20 supervision ticks (about 10 s)
            // without confirmed activation, the panel blinks gold and black, and the method
            // returns before the offline and alarm colours are considered.
            if (genelSayac > aktivasyonKontrolAraligi && !aktivasyonOnaylandi)
            {
                if (!Tools.Aktivasyon_Kontrolu_Onay)
                {
                    this.Visible = true;
                    if (Flasor) this.BackColor = Color.Gold;
                    if (!Flasor) this.BackColor = Color.Black;
                    Flasor = !Flasor;
                    return;
                }
            }

            // Offline mode keeps the panel visible and blinks it blue and white.
            if (Calisma_Tipi == CalismaTipi.Offline)
            {
                this.Visible = true;
                if (Flasor) this.BackColor = Color.DeepSkyBlue;
                if (!Flasor) this.BackColor = Color.White;
            }

            // Alarm colours are applied after the offline ones in the same tick, so when both
            // apply, red and white win. For example, with Flasor true the panel is painted
            // DeepSkyBlue and then Red within the same call.
            if (Show_SolraRo_Alarms && Alarm_Message_is_new)
            {
                if (Flasor) this.BackColor = Color.Red;
                if (!Flasor) this.BackColor = Color.White;
            }

            // A single toggle per tick drives both colour pairs.
            Flasor = !Flasor;
        }

        private void HMI_Connect_Click(object sender, EventArgs e)
        {
            // Opens the alarm tab modally. When it closes, the collected alarm text and the
            // new-alarm flag are cleared and the panel hides again; messageList keeps every
            // message.
            Genel_Formlar.PLC_Kontrol_Simulasyon.PLC_Kontrol frm = new Genel_Formlar.PLC_Kontrol_Simulasyon.PLC_Kontrol(this, Genel_Formlar.PLC_Kontrol_Simulasyon.PLC_Kontrol_Gosterilecek_Tab.Alarm);
            frm.ShowDialog();
            Alarm_Message = StringTable.GetString55();
            Alarm_Message_is_new = false;
            this.Visible = false;
        }

        private void HMI_Connect_Paint(object sender, PaintEventArgs e)
        {
            // In the real designer, the first paint checks whether Design_Modda_Dosya_Yolu is an
            // existing folder. If it is not, the designer set-up that fills it runs once.
            if (Tools.GercekDesignMode(this))
            {
                if (paintKontrolEdildi) return;
                if (!paintKontrolEdildi) paintKontrolEdildi = true;
                if (!Directory.Exists(Design_Modda_Dosya_Yolu))
                {
                    dosyaKonumAlmaizni = true;
                    DesignModda_BaslangicVerileri();
                }
            }
        }

        private void timer_Yukleme_Elapsed(object sender, ElapsedEventArgs e)
        {
            // One-time loading step. It waits for ZZ_Nesne_Yuklendi, loads the start or designer
            // data, then security texts, recipes and the login timer, and finally disposes its own
            // timer. The timer is disabled first so a slow load cannot be started a second time.
            timer_Yukleme.Enabled = false;
            this.Visible = false;

            // Polls up to 30 times with 100 ms pauses, about three seconds, for ZZ_Nesne_Yuklendi.
            // Loading goes on after the timeout either way.
            for (int i = 0; i < 30; i++)
            {
                Application.DoEvents();
                if (ZZ_Nesne_Yuklendi) break;
                Tools.Bekleme(100);
            }

            try
            {
                if (DesignMode)
                {
                    try { Projedeki_FormListesi_Doldur(); }
                    catch (Exception) { }
                }

                // These calls do nothing when the constructor's calls already loaded the data.
                // They do the real work when the file name only became known after construction.
                if (!DesignMode)
                {
                    Baslangic_Verileri();
                    TagListi_Dosyadan_Yukle();
                }

                // Runs in every mode. Outside the real designer it skips the file preparation and
                // only reloads tags, data groups, the language and the security texts.
                DesignModda_BaslangicVerileri();

                // If the design folder is still the GetString55 entry, the form list and language
                // list are filled and the designer data is loaded again.
                if (Design_Modda_Dosya_Yolu.Trim() == StringTable.GetString55())
                {
                    Projedeki_FormListesi_Doldur();
                    Dil_Listesi_Getir();
                    DesignModda_BaslangicVerileri();
                }
            }
            catch (Exception) { }

            // Pauses for 1250 ms before the security texts are loaded.
            Tools.Bekleme(1250);
            Security_Metin_Listesi_Yukle();

            // The recipe group structure loads in every mode, but recipe rows only at run time. A
            // failure shows one message and skips the rest of the recipe load.
            try
            {
                Recete_DataTable_Yukle_Genel();
                if (!DesignMode) Recete_DataTable_Yukle_Veri();
            }
            catch (Exception ex) { MessageBox.Show(StringTable.GetString546() + ex.Message); }

            // In design mode, stores a new Yuklenen_Connecti_Nesnelere_Bildir in the static Tools
            // field, with Yuklenme_Sirasi one above the previous value.
            if (DesignMode)
            {
                Tools.ConnectFormu_ConnectListesi = null;
                Yuklenen_Connecti_Nesnelere_Bildir bildirim = new Yuklenen_Connecti_Nesnelere_Bildir(this, Tools._Yuklenen_Connecti_Nesnelere_Bildir.Yuklenme_Sirasi + 1);
                Tools._Yuklenen_Connecti_Nesnelere_Bildir = bildirim;
            }

            try
            {
                // Replaces Tools._MasterPage with this control's form only when that form is named
                // MasterPage and a master page is already registered.
                if (Tools.Nesnenin_Bulundugu_Form(this) != null)
                    if (Tools.Nesnenin_Bulundugu_Form(this).Name == "MasterPage")
                        if (Tools._MasterPage != null) { Tools._MasterPage = Tools.Nesnenin_Bulundugu_Form(this); }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }

            // Login_Zamani is in seconds, so 120 becomes 120000 ms; a value of 0 or less leaves
            // the timer's default interval. The timer stays off until Login starts it. Its
            // interval is not updated if Login_Zamani changes later.
            timer_Login.Elapsed += new ElapsedEventHandler(Login_Kontrol);
            int loginZamani = Login_Zamani;
            if (loginZamani > 0) timer_Login.Interval = loginZamani * 1000;
            timer_Login.Enabled = false;

            if (!DesignMode)
            {
                // Warns once at start-up that the control runs in offline mode.
                if (Calisma_Tipi == CalismaTipi.Offline)
                {
                    Tools.Message_Form(this.Name + StringTable.GetString547() + Environment.NewLine + StringTable.GetString548(), "WARNING", Genel_Formlar.Goruntuleme_Araclari.Mesaj_Tipi.Uyari, SolraRo_Language.English);
                }
            }

            // Runs the designer set-up once more if no call has been counted yet.
            if (Tools.GercekDesignMode(this)) if (DesignModda_BaslangicVerileri_Calisma_Adedi == 0) DesignModda_BaslangicVerileri();

            // The timer is disposed and the field nulled; no other member of this class uses
            // timer_Yukleme afterwards.
            timer_Yukleme.Dispose();
            timer_Yukleme = null;
        }

        private void timer_Genel_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // 500 ms supervision tick. It runs the periodic activation check, creates the
                // protocol connection when it is missing, resets stale tag values and forces a
                // garbage collection from time to time. The timer is paused during the tick and
                // restarted in finally, so ticks never overlap.
                timer_Genel.Enabled = false;
                if (DesignMode) return;

                // Runs on ticks 0, 20, 40 and so on until activation is confirmed. If another
                // instance has already set Tools.Aktivasyon_Kontrolu_Onay, this instance just
                // adopts it.
                if (genelSayac % aktivasyonKontrolAraligi == 0 && !aktivasyonOnaylandi)
                {
                    if (!Tools.Aktivasyon_Kontrolu_Onay)
                    {
                        bool onay = false;
                        // A check that throws counts as failed.
                        try { onay = aktivasyonOnaylandi = _activationControlPassed(); }
                        catch { }

                        if (onay) Tools.Aktivasyon_Kontrolu_Onay = true;
                        else
                        {
                            // A failed check opens the activation tab modally, and the tick, and
                            // with it the next supervision tick, waits until the dialog closes.
                            Genel_Formlar.PLC_Kontrol_Simulasyon.PLC_Kontrol frm = new Genel_Formlar.PLC_Kontrol_Simulasyon.PLC_Kontrol(this, Genel_Formlar.PLC_Kontrol_Simulasyon.PLC_Kontrol_Gosterilecek_Tab.Activation);
                            frm.ShowDialog();
                        }
                    }
                    else aktivasyonOnaylandi = true;
                }

                // Wraps at 10000, a multiple of 20, so the activation check keeps an even 20-tick
                // spacing across the wrap.
                genelSayac++;
                if (genelSayac == 10000) genelSayac = 0;

                // Each protocol block runs only while its connection object is null. It reports
                // the connection as lost and refreshes the network state. When the network is up
                // and the tag list has been read (tagCount is no longer -1), it creates the
                // connection and calls ConnectTo once. Until that happens, the block retries on
                // every tick.
                if (Haberlesme_Tipi == HaberlesmeTipi.Siemens_S7)
                {
                    if (s7Connection == null)
                    {
                        if (PLC_BaglantiDurumu) PLC_BaglantiDurumu = false;
                        Network_Baglanti_Bilgileri_Al();
                        if (Network_Durumu)
                        {
                            if (tagCount != -1)
                            {
                                s7Connection = new PlcConnection(this);
                                s7Connection.ConnectTo();
                            }
                        }
                    }
                }

                // Same pattern for the Only_TCP client.
                if (Haberlesme_Tipi == HaberlesmeTipi.Only_TCP)
                {
                    if (tcpConnection == null)
                    {
                        if (PLC_BaglantiDurumu) PLC_BaglantiDurumu = false;
                        Network_Baglanti_Bilgileri_Al();
                        if (Network_Durumu)
                        {
                            if (tagCount != -1)
                            {
                                tcpConnection = new PlcClient(this);
                                tcpConnection.ConnectTo();
                            }
                        }
                    }
                }

                // Same pattern for the Modbus_TCP communicator.
                if (Haberlesme_Tipi == HaberlesmeTipi.Modbus_TCP)
                {
                    if (modbusConnection == null)
                    {
                        if (PLC_BaglantiDurumu) PLC_BaglantiDurumu = false;
                        Network_Baglanti_Bilgileri_Al();
                        if (Network_Durumu)
                        {
                            if (tagCount != -1)
                            {
                                modbusConnection = new PlcCommunicator(this);
                                modbusConnection.ConnectTo();
                            }
                        }
                    }
                }

                // After more than six ticks in a row without a connection (about 3.5 s), every tag
                // whose address resolves gets the empty value of its data type, so screens stop
                // showing old PLC values. The counter resets only when the connection returns, so
                // this repeats on every later tick.
                if (!PLC_BaglantiDurumu)
                {
                    baglantiYokSayaci++;
                    if (baglantiYokSayaci > 6)
                    {
                        CozumlenmisAdres adres = null;
                        for (int i = 0; i < PLCTagList.Count; i++)
                        {
                            adres = Tools.AdresCozumle(PLCTagList[i].tagAddress, this);
                            if (adres != null) PLCTagList[i].PLC_deki_Tag_Degeri = Tools.veriTipi_BosDegeri(adres.VeriTipi);
                        }
                    }
                }
                else
                {
                    baglantiYokSayaci = 0;
                }

                // Forces a full collection every 300 ticks, about every 150 s. The counter wraps
                // at 10000, which is not a multiple of 300, so the last collection before the wrap
                // is at 9900 and the next at 300, 400 ticks later.
                gcSayaci++;
                if (gcSayaci % 300 == 0) GC.Collect();
                if (gcSayaci == 10000) gcSayaci = 0;
            }
            catch (Exception ex)
            {
                // Any error in the tick is shown in a message box; finally still restarts the
                // timer outside the designer.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!DesignMode) timer_Genel.Enabled = true;
            }
        }

        #endregion

        #region PLC Veri

        #region TagList

        /// <summary>Get PLCTags from List</summary>
        public PLCTag TagID_To_PLCTag(int _TagID)
        {
            // Looks the ID up in this control's PLCTagList through Tools.
            return Tools.PLCTagList_tagID_To_PLCTag(this, _TagID);
        }

        /// <summary>Gets data from TagAddress from PLCTagList instead of PLC</summary>
        public object TagList_DegerAl(string TagAdresi)
        {
            // Reads the cached value, not the PLC. Addresses are compared after trimming,
            // lower-casing and removing spaces, so ' DB1.DBX 0.1' matches 'db1.dbx0.1'.
            // SingleOrDefault throws when two tags normalise to the same address; an unknown
            // address returns null.
            PLCTag tag = (from PLCTag item in PLCTagList where item.tagAddress.Trim().ToLower().Replace(" ", "") == TagAdresi.Trim().ToLower().Replace(" ", "") select item).SingleOrDefault();
            if (tag == null) return null;
            return tag.PLC_deki_Tag_Degeri;
        }

        /// <summary>Gets data from TagID from PLCTagList instead of PLC</summary>
        public object TagList_DegerAl(int _TagID)
        {
            // Cached value by tag ID; null when the ID is unknown.
            PLCTag tag = Tools.PLCTagList_tagID_To_PLCTag(this, _TagID);
            if (tag == null) return null;
            return tag.PLC_deki_Tag_Degeri;
        }

        /// <summary>Gets data from TagAddress from PLCTagList instead of PLC</summary>
        public object TagList_GetValue(string TagAddress)
        {
            // English-named copy of TagList_DegerAl(string), with the same matching rules.
            PLCTag tag = (from PLCTag item in PLCTagList where item.tagAddress.Trim().ToLower().Replace(" ", "") == TagAddress.Trim().ToLower().Replace(" ", "") select item).SingleOrDefault();
            if (tag == null) return null;
            return tag.PLC_deki_Tag_Degeri;
        }

        /// <summary>Gets data from TagID from PLCTagList instead of PLC</summary>
        public object TagList_GetValue(int _TagID)
        {
            // English-named copy of TagList_DegerAl(int).
            PLCTag tag = Tools.PLCTagList_tagID_To_PLCTag(this, _TagID);
            if (tag == null) return null;
            return tag.PLC_deki_Tag_Degeri;
        }

        /// <summary>Queues values for writing.</summary>
        public bool TagList_Deger_Yaz(List<Write_Data> yazma_Listesi)
        {
            // Only null or empty input returns false. Unknown tag IDs are skipped silently, so
            // true means the list was processed, not that anything was queued.
            if (yazma_Listesi == null) return false;
            if (yazma_Listesi.Count == 0) return false;

            PLCTag tag = null;

            foreach (var item in yazma_Listesi)
            {
                // A tagID of -1 marks an entry addressed by tagAddress alone; it is queued
                // unchanged.
                if (item.tagID == -1)
                {
                    Yazma_Listesi_Ekle(item);
                    continue;
                }

                tag = Tools.PLCTagList_tagID_To_PLCTag(this, item.tagID);

                if (tag == null) continue;
                // Overwrites the caller's entry with the tag's address and queues that same
                // object. The caller can then watch its data_sent flag change when the write loop
                // handles it.
                item.tagAddress = tag.tagAddress;
                Yazma_Listesi_Ekle(item);
            }
            return true;
        }

        /// <summary>Queues a value for writing.</summary>
        public bool TagList_Deger_Yaz(string TagAdresi, object TagDegeri, bool gonderim_Kontrolu = false)
        {
            // Queues the write. With gonderim_Kontrolu set, the call also waits for the cached
            // value to echo the new one.
            if (TagDegeri == null || TagAdresi == null) return false;
            Write_Data data = new Write_Data();
            data.tagAddress = TagAdresi;
            data.tagValue = TagDegeri;
            Yazma_Listesi_Ekle(data);

            if (gonderim_Kontrolu)
            {
                object _data = null;
                #region Gonderme Kontrolu
                // Polls up to 41 times, 20 ms apart, for roughly 800 ms plus message pumping.
                // Values match by their ToString text: writing 5 to an integer tag succeeds once
                // the cache shows '5'. Passing the string '1.50' for a tag cached as 1.5 never
                // matches, so the call returns false even if the PLC took the value.
                for (int i = 0; i <= 40; i++)
                {
                    Application.DoEvents();

                    _data = TagList_DegerAl(TagAdresi);

                    if (_data != null)
                    {
                        if (_data.ToString() == TagDegeri.ToString()) return true;
                    }

                    // The last pass returns false instead of waiting once more.
                    if (i == 40) return false;

                    Tools.Bekleme(20);
                }
                #endregion

            }
            // Without the check, true only means the write was queued.
            return true;
        }

        /// <summary>Queues a value for writing.</summary>
        public bool TagList_Deger_Yaz(int _TagID, object TagDegeri, bool gonderim_Kontrolu = false)
        {
            // Unknown tag IDs and null values return false before anything is queued; the address
            // is taken from the tag list.
            if (TagDegeri == null) return false;
            PLCTag tag = Tools.PLCTagList_tagID_To_PLCTag(this, _TagID);
            if (tag == null) return false;

            Write_Data data = new Write_Data();
            data.tagAddress = tag.tagAddress;
            data.tagValue = TagDegeri;
            Yazma_Listesi_Ekle(data);

            if (gonderim_Kontrolu)
            {
                object _data = null;
                #region Gonderme Kontrolu
                // Same 41-poll echo wait as the string overload, but reading the cache by tag ID.
                for (int i = 0; i <= 40; i++)
                {
                    Application.DoEvents();

                    _data = TagList_DegerAl(_TagID);

                    if (_data != null)
                    {
                        if (_data.ToString() == TagDegeri.ToString()) return true;
                    }

                    if (i == 40) return false;

                    Tools.Bekleme(20);
                }
                #endregion

            }
            return true;
        }

        /// <summary>Queues values for writing.</summary>
        public bool TagList_SetValue(List<Write_Data> write_List)
        {
            // English-named copy of the list overload of TagList_Deger_Yaz, with the same handling
            // of tagID -1 and unknown IDs.
            if (write_List == null) return false;
            if (write_List.Count == 0) return false;

            PLCTag tag = null;

            foreach (var item in write_List)
            {
                if (item.tagID == -1)
                {
                    Yazma_Listesi_Ekle(item);
                    continue;
                }

                tag = Tools.PLCTagList_tagID_To_PLCTag(this, item.tagID);

                if (tag == null) continue;
                item.tagAddress = tag.tagAddress;
                Yazma_Listesi_Ekle(item);
            }
            return true;
        }

        /// <summary>Queues a value for writing.</summary>
        public bool TagList_SetValue(string TagAddress, object TagValue, bool gonderme_Kontrolu = false, bool Send_Check = false)
        {
            // Send_Check turns on the same 41-poll echo wait as TagList_Deger_Yaz, comparing the
            // cached value's text with the requested one.
            if (TagValue == null || TagAddress == null) return false;
            Write_Data data = new Write_Data();
            data.tagAddress = TagAddress;
            data.tagValue = TagValue;
            Yazma_Listesi_Ekle(data);

            if (Send_Check)
            {
                object _data = null;
                #region Gonderme Kontrolu
                for (int i = 0; i <= 40; i++)
                {
                    Application.DoEvents();

                    _data = TagList_DegerAl(TagAddress);

                    if (_data != null)
                    {
                        if (_data.ToString() == TagValue.ToString()) return true;
                    }

                    if (i == 40) return false;

                    Tools.Bekleme(20);
                }
                #endregion
            }
            return true;
        }

        /// <summary>Queues a value for writing.</summary>
        public bool TagList_SetValue(int _TagID, object TagValue, bool Send_Check = false)
        {
            // English-named copy of TagList_Deger_Yaz(int, ...): unknown IDs return false, and
            // Send_Check turns on the echo wait.
            if (TagValue == null) return false;
            PLCTag tag = Tools.PLCTagList_tagID_To_PLCTag(this, _TagID);
            if (tag == null) return false;

            Write_Data data = new Write_Data();
            data.tagAddress = tag.tagAddress;
            data.tagValue = TagValue;
            Yazma_Listesi_Ekle(data);

            if (Send_Check)
            {
                object _data = null;
                #region Gonderme Kontrolu
                for (int i = 0; i <= 40; i++)
                {
                    Application.DoEvents();

                    _data = TagList_DegerAl(_TagID);

                    if (_data != null)
                    {
                        if (_data.ToString() == TagValue.ToString()) return true;
                    }

                    if (i == 40) return false;

                    Tools.Bekleme(20);
                }
                #endregion
            }
            return true;
        }

        /// <summary>
        /// Guards Yazma_Listesi in the three helpers below. The queue is filled from callers'
        /// threads and drained by WriteSyncLoop on pool threads.
        /// </summary>
        private readonly object yazmaListesiKilidi = new object();

        /// <summary>
        /// Every public queueing method adds through this helper, so each addition takes the lock.
        /// </summary>
        private void Yazma_Listesi_Ekle(Write_Data veri)
        {
            lock (yazmaListesiKilidi)
            {
                Yazma_Listesi.Add(veri);
            }
        }

        /// <summary>
        /// Takes a snapshot under the lock, so WriteSyncLoop can iterate while other threads keep
        /// adding. The entries are the same objects, so data_sent set through the snapshot is what
        /// Yazma_Listesi_Temizle sees.
        /// </summary>
        private List<Write_Data> Yazma_Listesi_Kopya()
        {
            lock (yazmaListesiKilidi)
            {
                return new List<Write_Data>(Yazma_Listesi);
            }
        }

        /// <summary>Removes the sent entries from Yazma_Listesi.</summary>
        private void Yazma_Listesi_Temizle()
        {
            // Walks backwards so RemoveAt never shifts an entry that has not been checked yet.
            // Entries added after the snapshot still have data_sent false and stay until the next
            // pass.
            lock (yazmaListesiKilidi)
            {
                for (int i = Yazma_Listesi.Count - 1; i >= 0; i--)
                {
                    if (Yazma_Listesi[i].data_sent == true)
                    {
                        Yazma_Listesi.RemoveAt(i);
                    }
                }
            }
        }

        #endregion

        #region PLC

        public void Network_Baglanti_Bilgileri_Al()
        {
            // Refreshes the local IP and, through the ref argument, Network_Durumu in one call.
            localIpAdresi = network.Local_IP_Adresim(ref Network_Durumu, NetworkInterfaceType.Unknown);
        }

        /// <summary>
        /// <para>Reads the TagList from the project file.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void TagListi_Dosyadan_Yukle()
        {
            // tagListesiOkunabilir blocks nested loads. At run time, a list that is already loaded
            // is kept for the life of the control; in the designer every call re-reads the file.
            if (!tagListesiOkunabilir) return;
            if (!DesignMode) { if (PLCTagList_Yuklendi) { return; } }
            try
            {
                // The guard is raised before clearing, and finally lowers it even when reading
                // fails.
                tagListesiOkunabilir = false;
                PLCTagList.Clear();

                if (tagList_DataTable != null) if (tagList_DataTable.Rows.Count != 0) tagList_DataTable.Clear();

                tagList_DataTable = (xml_VT.xml_SatirGetir("TagList"));

                for (int i = 0; i < tagList_DataTable.Rows.Count; i++)
                {
                    // Under the Free licence, any row with an index above Tools.Tag_Limit stops
                    // the load. A limit of 50 reads rows 0 to 50, which is 51 rows; -1 turns the
                    // limit off. The designer always reads every row.
                    if (!DesignMode)
                        if (LicenseStatus == License_Status.Free)
                            if (i > Tools.Tag_Limit && Tools.Tag_Limit != -1)
                            {
                                MessageBox.Show("You have adapted " + Tools.Tag_Limit.ToString() + " Tag For the Free Version List Has! Still reading the next Remove TAG.", "FREE", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            }

                    DataRow dr = tagList_DataTable.Rows[i];

                    PLCTag pCTag = new PLCTag();
                    pCTag.Connect = this;
                    // Each column is optional, and a missing one leaves the PLCTag default for
                    // that field. A column that is present but not numeric throws and stops the
                    // whole load.
                    if (tagList_DataTable.Columns.IndexOf("tagID") != -1) pCTag.tagID = Convert.ToInt32(dr["tagID"].ToString());
                    if (tagList_DataTable.Columns.IndexOf(StringTable.GetString554()) != -1) pCTag.Aciklama = dr[StringTable.GetString554()].ToString();
                    if (tagList_DataTable.Columns.IndexOf("enable") != -1) pCTag.enable = Convert.ToBoolean(dr["enable"].ToString());
                    if (tagList_DataTable.Columns.IndexOf("veriAlani_Tipi") != -1) pCTag.veriAlani_Tipi = (VeriAlani_Tipi)Convert.ToInt32(dr["veriAlani_Tipi"].ToString());
                    if (tagList_DataTable.Columns.IndexOf("veriGrubu_ID") != -1) pCTag.veriGrubu_ID = Convert.ToInt32(dr["veriGrubu_ID"].ToString());
                    if (tagList_DataTable.Columns.IndexOf("tagAddress") != -1) pCTag.tagAddress = dr["tagAddress"].ToString();

                    // Keeps only tags whose area type matches Haberlesme_Tipi, each starting with
                    // the empty value of its data type. Siemens_S7 keeps DataBlock, Only_TCP keeps
                    // Markers_Flags, and Modbus_TCP keeps Modbus_TCP_Data whose address prefix
                    // maps to a known area.
                    if (Haberlesme_Tipi == HaberlesmeTipi.Siemens_S7)
                    {
                        if (pCTag.veriAlani_Tipi == VeriAlani_Tipi.DataBlock)
                        {
                            pCTag.PLC_deki_Tag_Degeri = (Tools.veriTipi_BosDegeri(pCTag.Adres_To_Veri_Tipi()));
                            PLCTagList.Add(pCTag);
                        }
                    }

                    if (Haberlesme_Tipi == HaberlesmeTipi.Only_TCP)
                    {
                        if (pCTag.veriAlani_Tipi == VeriAlani_Tipi.Markers_Flags)
                        {
                            pCTag.PLC_deki_Tag_Degeri = (Tools.veriTipi_BosDegeri(pCTag.Adres_To_Veri_Tipi()));
                            PLCTagList.Add(pCTag);
                        }
                    }

                    if (Haberlesme_Tipi == HaberlesmeTipi.Modbus_TCP)
                    {
                        if (pCTag.veriAlani_Tipi == VeriAlani_Tipi.Modbus_TCP_Data)
                        {
                            // A Modbus address whose prefix maps to ModbusArea.None is dropped, so
                            // it never reaches the cache or the connection.
                            if (Modbus_Tools.PrefixToArea(Modbus_Tools.AddressToPrefix(pCTag.tagAddress), this) != ModbusArea.None)
                            {
                                pCTag.PLC_deki_Tag_Degeri = (Tools.veriTipi_BosDegeri(pCTag.Adres_To_Veri_Tipi()));
                                PLCTagList.Add(pCTag);
                            }
                        }
                    }
                }

                // tagCount counts file rows, not kept tags: 10 rows of which 4 match the protocol
                // give tagCount 10 and four PLCTag entries. An empty table leaves tagCount at -1,
                // and then timer_Genel_Elapsed never creates a connection.
                if (tagList_DataTable.Rows.Count != 0)
                {
                    PLCTagList_Yuklendi = true;
                    tagCount = tagList_DataTable.Rows.Count;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                tagListesiOkunabilir = true;
            }
        }

        /// <summary>
        /// VeriGrubu_List'i okur. Modbus satiri yoksa dosyaya ekleyip tekrar okur.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void VeriGrubu_List_i_Dosyadan_Yukle()
        {
            // Rebuilds VeriGrubu_List from the VeriGrubu table, then checks that the file has the
            // group with vgID -1003. If it does not, the file is rewritten with that row added and
            // the method calls itself once more.
            VeriGrubu_List.Clear();
            if (veriGrubu_DataTable != null) if (veriGrubu_DataTable.Rows.Count != 0) veriGrubu_DataTable.Clear();
            veriGrubu_DataTable = (xml_VT.xml_SatirGetir("VeriGrubu"));

            DataRow dr;
            for (int i = 0; i < veriGrubu_DataTable.Rows.Count; i++)
            {
                dr = veriGrubu_DataTable.Rows[i];

                VeriGrubu v = new VeriGrubu();
                // Each column is optional, as in the tag loader; a present but non-numeric value
                // throws to the caller.
                if (veriGrubu_DataTable.Columns.IndexOf("vgID") != -1) v.vgID = Convert.ToInt32(dr["vgID"].ToString());
                if (veriGrubu_DataTable.Columns.IndexOf("Tag_VeriAlani_Tip") != -1) v.Tag_VeriAlani_Tip = (VeriAlani_Tipi)Convert.ToInt32(dr["Tag_VeriAlani_Tip"].ToString());
                if (veriGrubu_DataTable.Columns.IndexOf("Tag_VeriAlani_No") != -1) v.Tag_VeriAlani_No = Convert.ToInt32(dr["Tag_VeriAlani_No"].ToString());
                if (veriGrubu_DataTable.Columns.IndexOf(StringTable.GetString554()) != -1) v.Aciklama = dr[StringTable.GetString554()].ToString();

                VeriGrubu_List.Add(v);
            }

            bool _Modbus_Satir_Olustur = false;
            // Looks for the group with vgID -1003 among the rows just read.
            for (int i = 0; i < VeriGrubu_List.Count; i++)
            {
                if (VeriGrubu_List[i].vgID == -1003)
                {
                    _Modbus_Satir_Olustur = true;
                    break;
                }
            }

            if (_Modbus_Satir_Olustur == false)
            {
                // With no file there is nothing to patch.
                if (File.Exists(xml_VT.xml_VeriTabani_DosyaYolu) == false) return;
                string _Dosya_Yazisi = Tools.TxtDosyasiOku(xml_VT.xml_VeriTabani_DosyaYolu, true);

                string _Yeni_Dosya_Yazisi = VeriGrubu_ModbusSatirini_Ekle_Yoksa(_Dosya_Yazisi);
                // Unchanged text means the patch could not be applied (no VeriGrubu element, or
                // XML that will not parse), so the recursion stops here.
                if (_Yeni_Dosya_Yazisi == _Dosya_Yazisi) return;
                _Dosya_Yazisi = _Yeni_Dosya_Yazisi;

                // Reloads only after a successful write. On that second pass the group is found
                // and the recursion ends.
                if (Tools.TxtDosyaYaz("VeriGrubu File is Re-written", xml_VT.xml_VeriTabani_DosyaYolu, _Dosya_Yazisi, true))
                {
                    VeriGrubu_List_i_Dosyadan_Yukle();
                }
            }
        }

        /// <summary>
        /// <para>Checks if it has a line in the variable group, otherwise it writes it to the database.</para>
        /// </summary>
        public string VeriGrubu_ModbusSatirini_Ekle_Yoksa(string xmlText)
        {
            try
            {
                // Works on the text only and never touches the file. Every failure path, including
                // XML that does not parse, returns the input unchanged.
                if (string.IsNullOrWhiteSpace(xmlText)) return xmlText;

                // Düz metni (string) XDocument moduna çeviriyoruz.
                XDocument doc = XDocument.Parse(xmlText, LoadOptions.PreserveWhitespace);

                // Kök nodu buluyoruz.
                XElement root = doc.Root;
                if (root == null) return xmlText;

                // "VeriGrubu" nodunu kök nod içinde aratıyoruz.
                XElement veriGrubu = root.Element("VeriGrubu");
                if (veriGrubu == null) return xmlText;

                // İstenen nodun var olup olmadığını kontrol ediyoruz.
                bool exists = veriGrubu.Elements("tb_VeriGrubu").Any(x => (string)x.Attribute("vgID") == "-1003");
                // When the group already exists, the document is returned re-serialised. Its
                // formatting can differ from the input even though no element was added.
                if (exists) return doc.ToString();

                // Yoksa nesneyi oluşturuyoruz.
                XElement yeniNesne = new XElement("tb_VeriGrubu", new XAttribute("vgID", "-1003"), new XAttribute("Tag_VeriAlani_Tip", "10"), new XAttribute("Tag_VeriAlani_No", "1"), new XAttribute(StringTable.GetString554(), "Modbus"));

                // VeriGrubu node'u içine nesneyi ekliyoruz.
                veriGrubu.Add(yeniNesne);

                // Son olarak değişikliklerle birlikte düz metni geri çeviriyoruz.
                return doc.ToString().Replace(StringTable.GetString191(), StringTable.GetString55());
            }
            catch
            {
                return xmlText;
            }
        }

        /// <summary>Sends the entries of Yazma_Listesi to the PLC (online) or to the tag list (offline).</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private async Task WriteSyncLoop(Baglanti_Parametreleri b)
        {
            // Runs for the life of the process once Genel_Baglanti starts it, yielding for 10 ms
            // on each pass. The outer loop waits until the stop flag is clear, the network is
            // present and the protocol's connection object exists. The inner loop then drains the
            // queue every 10 ms until the connection drops or a stop is requested.
            while (true)
            {
                Application.DoEvents();
                await Task.Delay(10);   // Arayüz donmasını önlemek için async olarak bekleme
                if (Baglantiyi_Kes) continue;

                // Network presence is re-tested on each pass until it is found. After that it is
                // only re-tested when an exception reaches the catch below.
                if (b.Localde_Network_Var_mi == false)
                {
                    b.Localde_Network_Var_mi = network.Localde_Network_Var_mi(NetworkInterfaceType.Unknown);
                    continue;
                }

                // Each protocol waits for its own connection object, which timer_Genel_Elapsed
                // creates.
                if (Haberlesme_Tipi == HaberlesmeTipi.Siemens_S7)
                {
                    if (s7Connection == null) continue;
                }

                if (Haberlesme_Tipi == HaberlesmeTipi.Only_TCP)
                {
                    if (tcpConnection == null) continue;
                }

                if (Haberlesme_Tipi == HaberlesmeTipi.Modbus_TCP)
                {
                    if (modbusConnection == null) continue;
                }

                try
                {
                    while (true)
                    {
                        Application.DoEvents();
                        await Task.Delay(10);   // Arayüz donmasını önlemek için async olarak bekleme
                        // Breaking out hands control back to the outer loop, which keeps idling
                        // while the stop flag is set.
                        if (Baglantiyi_Kes) break;

                        // A lost connection also ends draining, and queued entries wait until the
                        // connection is back.
                        if (PLC_BaglantiDurumu == false) break;

                        // Siemens icin
                        if (Haberlesme_Tipi == HaberlesmeTipi.Siemens_S7)
                        {
                            if (s7Connection == null) break;
                            // Online: each unsent entry with both a value and an address goes to
                            // the connection and is marked sent at once, so a write that fails
                            // inside the connection is not retried from here. Entries missing
                            // either field stay in the queue untouched.
                            if (Calisma_Tipi == CalismaTipi.Online)
                            {
                                #region Writing
                                foreach (Write_Data item in Yazma_Listesi_Kopya())
                                {
                                    if (!item.data_sent)
                                    {
                                        if (item.tagValue != null && item.tagAddress != null)
                                        {
                                            s7Connection.WriteAddress(item.tagAddress, item.tagValue);
                                            item.data_sent = true;
                                        }
                                    }
                                }
                                // Removes what was just sent. The queue lock is taken separately
                                // for the snapshot and for this cleanup.
                                Yazma_Listesi_Temizle();
                                #endregion
                            }
                            else if (Calisma_Tipi == CalismaTipi.Offline)
                            {
                                #region Yazma
                                // Offline: no PLC is contacted. The value is stored directly in
                                // every tag of the connection's list whose trimmed, lower-cased
                                // address matches; spaces are not removed here, unlike in
                                // TagList_DegerAl. Only matched entries are marked sent, so an
                                // unknown address stays queued and is retried on every pass.
                                foreach (Write_Data item in Yazma_Listesi_Kopya())
                                {
                                    if (!item.data_sent)
                                    {
                                        var tags = from PLCTag tag in s7Connection.Get_PLCTagList() where tag.tagAddress.Trim().ToLower() == item.tagAddress.Trim().ToLower() select tag;

                                        foreach (var _tag in tags)
                                        {
                                            _tag.PLC_deki_Tag_Degeri = item.tagValue;
                                            item.data_sent = true;
                                        }
                                    }
                                }

                                Yazma_Listesi_Temizle();
                                #endregion
                            }
                        }

                        // S7-400 serisine özel tag yazma blogu
                        if (Haberlesme_Tipi == HaberlesmeTipi.Only_TCP)
                        {
                            // Leaves the drain loop if the client disappears, so the outer loop
                            // waits for timer_Genel_Elapsed to create it again.
                            if (tcpConnection == null) break;

                            if (Calisma_Tipi == CalismaTipi.Online)
                            {
                                #region Writing
                                foreach (Write_Data item in Yazma_Listesi_Kopya())
                                {
                                    if (!item.data_sent)
                                    {
                                        if (item.tagValue != null && item.tagAddress != null)
                                        {
                                            // The value goes to QueueTagWrite on the client, and
                                            // data_sent records only that hand-over.
                                            tcpConnection.QueueTagWrite(item.tagAddress, item.tagValue);
                                            item.data_sent = true;
                                        }
                                    }
                                }
                                Yazma_Listesi_Temizle();
                                #endregion
                            }
                            else if (Calisma_Tipi == CalismaTipi.Offline)
                            {
                                #region Yazma
                                // Offline for Only_TCP: same direct update of the client's tag
                                // list by trimmed, lower-cased address.
                                foreach (Write_Data item in Yazma_Listesi_Kopya())
                                {
                                    if (!item.data_sent)
                                    {
                                        var tags = from PLCTag tag in tcpConnection.Get_PLCTagList() where tag.tagAddress.Trim().ToLower() == item.tagAddress.Trim().ToLower() select tag;

                                        foreach (var _tag in tags)
                                        {
                                            _tag.PLC_deki_Tag_Degeri = item.tagValue;
                                            item.data_sent = true;
                                        }
                                    }
                                }

                                Yazma_Listesi_Temizle();
                                #endregion
                            }
                        }

                        // Modbus
                        if (Haberlesme_Tipi == HaberlesmeTipi.Modbus_TCP)
                        {
                            // Leaves the drain loop if the communicator disappears.
                            if (modbusConnection == null) break;

                            if (Calisma_Tipi == CalismaTipi.Online)
                            {
                                #region Writing
                                foreach (Write_Data item in Yazma_Listesi_Kopya())
                                {
                                    if (!item.data_sent)
                                    {
                                        if (item.tagValue != null && item.tagAddress != null)
                                        {
                                            // The value goes to QueueWrite on the communicator,
                                            // and data_sent records only that hand-over.
                                            modbusConnection.QueueWrite(item.tagAddress, item.tagValue);
                                            item.data_sent = true;
                                        }
                                    }
                                }
                                Yazma_Listesi_Temizle();
                                #endregion
                            }
                            else if (Calisma_Tipi == CalismaTipi.Offline)
                            {
                                #region Yazma
                                // Offline for Modbus_TCP: same direct update of the communicator's
                                // tag list.
                                foreach (Write_Data item in Yazma_Listesi_Kopya())
                                {
                                    if (!item.data_sent)
                                    {
                                        var tags = from PLCTag tag in modbusConnection.Get_PLCTagList() where tag.tagAddress.Trim().ToLower() == item.tagAddress.Trim().ToLower() select tag;

                                        foreach (var _tag in tags)
                                        {
                                            _tag.PLC_deki_Tag_Degeri = item.tagValue;
                                            item.data_sent = true;
                                        }
                                    }
                                }

                                Yazma_Listesi_Temizle();
                                #endregion
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception in the drain loop refreshes both network flags and returns to
                    // the outer loop, which re-runs its waiting checks before draining again.
                    b.Localde_Network_Var_mi = network.Localde_Network_Var_mi(NetworkInterfaceType.Unknown);
                    Network_Baglanti_Bilgileri_Al();
                }
            }
        }

        private async Task ConnectionWatchdogLoop(Baglanti_Parametreleri b)
        {
            while (true)
            {
                Application.DoEvents();
                await Task.Delay(10);
            }
        }

        private async Task ConnectionStatusLoop(Baglanti_Parametreleri b)
        {
            while (true)
            {
                Application.DoEvents();
                await Task.Delay(10);
            }
        }

        private async Task FastConnectionLoop(Baglanti_Parametreleri b)
        {
            while (true)
            {
                Application.DoEvents();
                await Task.Delay(5);
            }
        }

        private async Task FastStatusLoop(Baglanti_Parametreleri b)
        {
            while (true)
            {
                Application.DoEvents();
                await Task.Delay(5);
            }
        }

        #endregion

        /// <summary>
        /// <para>Reads a value directly from the PLC. Returns null in offline mode.</para>
        /// </summary>
        public object PLC_den_Veri_iste(string TagAdresi)
        {
            // Synchronous read through the active connection, bypassing the cache. It returns null
            // offline, when the connection object does not exist yet, or when the connection
            // returns null. Every call forces a full garbage collection, which adds that cost to
            // each read.
            if (Calisma_Tipi == CalismaTipi.Offline) return null;
            object obj = null;

            if (Haberlesme_Tipi == HaberlesmeTipi.Siemens_S7)
            {
                if (s7Connection != null)
                {
                    obj = s7Connection.ReadAddressFromPlc(TagAdresi);
                }
            }

            if (Haberlesme_Tipi == HaberlesmeTipi.Only_TCP)
            {
                if (tcpConnection != null)
                {
                    obj = tcpConnection.ReadValueIfConfigured(TagAdresi);
                }
            }

            if (Haberlesme_Tipi == HaberlesmeTipi.Modbus_TCP)
            {
                if (modbusConnection != null)
                {
                    obj = modbusConnection.ReadTagSafe(TagAdresi);
                }
            }

            System.GC.Collect();
            return obj;
        }

        /// <summary>
        /// <para>Reads a value directly from the PLC. Returns null in offline mode.</para>
        /// </summary>
        public object Get_Values_from_PLC(string TagAddress)
        {
            // English-named copy of PLC_den_Veri_iste with the same rules.
            if (Calisma_Tipi == CalismaTipi.Offline) return null;
            object obj = null;

            if (Haberlesme_Tipi == HaberlesmeTipi.Siemens_S7)
            {
                if (s7Connection != null)
                {
                    obj = s7Connection.ReadAddressFromPlc(TagAddress);
                }
            }

            if (Haberlesme_Tipi == HaberlesmeTipi.Only_TCP)
            {
                if (tcpConnection != null)
                {
                    obj = tcpConnection.ReadValueIfConfigured(TagAddress);
                }
            }

            if (Haberlesme_Tipi == HaberlesmeTipi.Modbus_TCP)
            {
                if (modbusConnection != null)
                {
                    obj = modbusConnection.ReadTagSafe(TagAddress);
                }
            }
            System.GC.Collect();
            return obj;
        }

        /// <summary>
        /// <para>Writes a value directly to the PLC. Returns true in offline mode.</para>
        /// </summary>
        public object PLC_e_Veri_Yaz(string TagAdresi, object veri)
        {
            // Returns true without writing when offline, and also while the protocol's connection
            // object is still null, so true alone does not prove a write. Only the connection's
            // own result can make it false. The bool is returned boxed as object.
            if (Calisma_Tipi == CalismaTipi.Offline) return true;
            bool Deger_Yazildi = true;

            if (Haberlesme_Tipi == HaberlesmeTipi.Siemens_S7)
            {
                if (s7Connection != null)
                {
                    Deger_Yazildi = s7Connection.WriteAddress(TagAdresi, veri);
                }
            }

            if (Haberlesme_Tipi == HaberlesmeTipi.Only_TCP)
            {
                if (tcpConnection != null)
                {
                    Deger_Yazildi = tcpConnection.QueueTagWrite(TagAdresi, veri);
                }
            }

            if (Haberlesme_Tipi == HaberlesmeTipi.Modbus_TCP)
            {
                if (modbusConnection != null)
                {
                    Deger_Yazildi = modbusConnection.QueueWrite(TagAdresi, veri);
                }
            }
            System.GC.Collect();
            return Deger_Yazildi;
        }

        /// <summary>
        /// <para>Writes a value directly to the PLC. Returns true in offline mode.</para>
        /// </summary>
        public bool Write_Values_to_PLC(string TagAddress, object data)
        {
            // English-named copy of PLC_e_Veri_Yaz, typed bool, with the same offline and
            // null-connection results.
            if (Calisma_Tipi == CalismaTipi.Offline) return true;
            bool Deger_Yazildi = true;

            if (Haberlesme_Tipi == HaberlesmeTipi.Siemens_S7)
            {
                if (s7Connection != null)
                {
                    Deger_Yazildi = s7Connection.WriteAddress(TagAddress, data);
                }
            }

            if (Haberlesme_Tipi == HaberlesmeTipi.Only_TCP)
            {
                if (tcpConnection != null)
                {
                    Deger_Yazildi = tcpConnection.QueueTagWrite(TagAddress, data);
                }
            }

            if (Haberlesme_Tipi == HaberlesmeTipi.Modbus_TCP)
            {
                if (modbusConnection != null)
                {
                    Deger_Yazildi = modbusConnection.QueueWrite(TagAddress, data);
                }
            }
            System.GC.Collect();
            return Deger_Yazildi;
        }

        /// <summary>
        /// Queues several values for writing.
        /// </summary>
        public bool PLC_e_Topluca_Deger_Yaz(List<Write_Data> yazma_Listesi)
        {
            // Queues the entries as given, without resolving tagID the way TagList_Deger_Yaz does,
            // so each entry must already carry tagAddress and tagValue. In online mode, the write
            // loop leaves entries missing either field in the queue.
            if (yazma_Listesi == null) return false;
            if (yazma_Listesi.Count == 0) return false;
            foreach (var _data in yazma_Listesi)
            {
                Yazma_Listesi_Ekle(_data);
            }

            return true;
        }

        /// <summary>
        /// Queues several values for writing.
        /// </summary>
        public bool Write_Values_to_PLC_in_Bulk(List<Write_Data> write_List)
        {
            // English-named copy of PLC_e_Topluca_Deger_Yaz.
            if (write_List == null) return false;
            if (write_List.Count == 0) return false;
            foreach (var _data in write_List)
            {
                Yazma_Listesi_Ekle(_data);
            }

            return true;
        }

        #endregion

        #region Aktivasyon

        /// <summary>
        /// Checks the activation file in several locations against the disk serial numbers read
        /// into Tools.Alinan_HDD_ID_Listesi. It keeps the registry number and project name from the
        /// last location that passed.
        /// </summary>
        private bool _activationControlPassed()
        {
            bool calismaDizinindeVar = false;
            bool appDataVar = false;
            bool ortakDizindeVar = false;
            string sicilNo = StringTable.GetString55();
            string bulunanSicilNo = StringTable.GetString55();
            string projeAdi = StringTable.GetString55();
            string bulunanProjeAdi = StringTable.GetString55();
            bool linuxVar = false;

            Tools.Alinan_HDD_ID_Listesi = Tools.DiskSeriNumaralariniGetir();
            string AktivasyonFile = StringTable.GetString161();
            string directoryFileName = AppDomain.CurrentDomain.BaseDirectory;
            string fullFilePath = Path.Combine(directoryFileName, AktivasyonFile);
            // Each Tools.Activasyon_Kontrol call can overwrite sicilNo and projeAdi through ref.
            // bulunanSicilNo and bulunanProjeAdi copy them only after a passing check, so a later
            // passing location overrides an earlier one.
            calismaDizinindeVar = Tools.Activasyon_Kontrol(Tools.Alinan_HDD_ID_Listesi, this, fullFilePath, ref sicilNo, ref projeAdi);
            if (calismaDizinindeVar)
            {
                bulunanSicilNo = sicilNo;
                bulunanProjeAdi = projeAdi;
            }

            bool result;

            if (Tools.isletimSistemi == isletim_Sistemi.Windows)
            {
                // On Windows, the second location is a fixed subfolder of the roaming
                // application-data folder.
                string programData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string directoryFileNamePData = Path.Combine(programData, "SolraRo");
                string fullFilePathPData = Path.Combine(directoryFileNamePData, AktivasyonFile);
                appDataVar = Tools.Activasyon_Kontrol(Tools.Alinan_HDD_ID_Listesi, this, fullFilePathPData, ref sicilNo, ref projeAdi);
                if (appDataVar)
                {
                    bulunanSicilNo = sicilNo;
                    bulunanProjeAdi = projeAdi;
                }

                string ikinciDizin = StringTable.GetString163();
                string birinciDizin = StringTable.GetString164();
                // Only the first existing folder of the two string-table folders is checked, and
                // the GetString164 folder wins when both exist.
                if (Directory.Exists(birinciDizin))
                {
                    fullFilePathPData = Path.Combine(birinciDizin, AktivasyonFile);
                    ortakDizindeVar = Tools.Activasyon_Kontrol(Tools.Alinan_HDD_ID_Listesi, this, fullFilePathPData, ref sicilNo, ref projeAdi);
                }
                else if (Directory.Exists(ikinciDizin))
                {
                    fullFilePathPData = Path.Combine(ikinciDizin, AktivasyonFile);
                    ortakDizindeVar = Tools.Activasyon_Kontrol(Tools.Alinan_HDD_ID_Listesi, this, fullFilePathPData, ref sicilNo, ref projeAdi);
                }
                if (ortakDizindeVar)
                {
                    bulunanSicilNo = sicilNo;
                    bulunanProjeAdi = projeAdi;
                }
            }

            if (Tools.isletimSistemi == isletim_Sistemi.Linux)
            {
                // On Linux, the file is looked for in a fixed subfolder of the GetString166 folder
                // under the user's home.
                string homeDirectory = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                string directoryFileNameLinux = Path.Combine(homeDirectory, StringTable.GetString166(), "SolraRo");
                string fullFilePathLinux = Path.Combine(directoryFileNameLinux, AktivasyonFile);
                linuxVar = Tools.Activasyon_Kontrol(Tools.Alinan_HDD_ID_Listesi, this, fullFilePathLinux, ref sicilNo, ref projeAdi);
                if (linuxVar)
                {
                    bulunanSicilNo = sicilNo;
                    bulunanProjeAdi = projeAdi;
                }
            }

            result = false;

            if (Tools.isletimSistemi == isletim_Sistemi.Windows)
            {
                // On Windows the check passes when any location passes. The found values are saved
                // unless all three passed. If only the working folder passes, they are saved; if
                // the working folder, application data and shared folder all pass, nothing is
                // saved.
                if (calismaDizinindeVar || appDataVar || ortakDizindeVar) result = true;

                if (result && (!(calismaDizinindeVar && appDataVar) || !ortakDizindeVar))
                {
                    // Saving also requires both trimmed values to differ from the GetString55
                    // entry.
                    if (bulunanSicilNo.Trim() != StringTable.GetString55() && bulunanProjeAdi.Trim() != StringTable.GetString55()) Tools.SaveConfigValues(bulunanSicilNo, bulunanProjeAdi);
                }
            }

            if (Tools.isletimSistemi == isletim_Sistemi.Linux)
            {
                // On Linux the check passes when either location passes, and the values are saved
                // unless both passed.
                if (calismaDizinindeVar || linuxVar) result = true;

                if (result && (!calismaDizinindeVar || !linuxVar))
                {
                    if (bulunanSicilNo.Trim() != StringTable.GetString55() && bulunanProjeAdi.Trim() != StringTable.GetString55()) Tools.SaveConfigValues(bulunanSicilNo, bulunanProjeAdi);
                }
            }

            return result;
        }

        #endregion

        /// <summary>
        /// Loads the start data of the connection (TagList, data groups, last selected language) once.
        /// </summary>
        public void Baslangic_Verileri()
        {
            #region Baslangic Verileri
            // The static lock runs start-up for one instance at a time, and the instance flag
            // makes a successful load happen only once. Every early return leaves the flag false,
            // so the next caller tries again.
            lock (startupLock)
            {
                if (baslangicVerileriYuklendi) return;

                // Skipped entirely in either design mode, where DesignModda_BaslangicVerileri does
                // this work.
                if (!DesignMode && !_Connect_DesignMode)
                {
                    #region program konumu ve TagList adresi kontrol et
                    string _calisilanProg_Dosya = StringTable.GetString55();
                    // The Linux branch joins with '//', which the OS treats as one separator.
                    if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                        _calisilanProg_Dosya = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + TagList_DosyaAdi.Trim();
                    else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                        _calisilanProg_Dosya = Path.GetDirectoryName(Application.ExecutablePath) + "//" + TagList_DosyaAdi.Trim();

                    // A path containing '\Debug' is taken as a debug build folder, and the project
                    // file is then read from Design_Modda_Dosya_Yolu. The test looks for a
                    // backslash, so it only matches Windows-style paths.
                    if (_calisilanProg_Dosya.IndexOf("\\Debug") == -1)
                        xml_VT.xml_VeriTabani_DosyaYolu = _calisilanProg_Dosya;
                    else
                    {
                        if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                            xml_VT.xml_VeriTabani_DosyaYolu = Design_Modda_Dosya_Yolu + "\\" + TagList_DosyaAdi.Trim();
                        else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                            xml_VT.xml_VeriTabani_DosyaYolu = Design_Modda_Dosya_Yolu.Replace("\\", StringTable.GetString189()) + "//" + TagList_DosyaAdi.Trim();
                    }

                    // A missing file returns before the flag is set, so the later call from
                    // timer_Yukleme_Elapsed can try again once the real file name is known.
                    if (!File.Exists(xml_VT.xml_VeriTabani_DosyaYolu)) return;
                    #endregion

                    TagListi_Dosyadan_Yukle();
                    VeriGrubu_List_i_Dosyadan_Yukle();

                    try
                    {
                        #region Son Secili Dil

                        if (File.Exists(xml_VT.xml_VeriTabani_DosyaYolu))
                        {
                            // The value read from the file is assigned through the Secilen_Dil_ID
                            // setter, which compares it with its own getter. When both read the
                            // same file, the values are equal and nothing is written or raised.
                            Secilen_Dil_ID = Convert.ToInt32(Tools.prgCnfgAyarAl(StringTable.GetString531(), "Son_Secili_Dil", xml_VT.xml_VeriTabani_DosyaYolu));
                        }
                        #endregion
                        #region Masterform

                        // Registers the form as the shared master page when it is named
                        // MasterPage.
                        if (Tools.Nesnenin_Bulundugu_Form(this) != null)
                            if (Tools.Nesnenin_Bulundugu_Form(this).Name == "MasterPage") { Tools._MasterPage = Tools.Nesnenin_Bulundugu_Form(this); }
                        #endregion

                    }
                    catch (Exception) { }
                    // Set even when reading the language or registering the master page failed,
                    // because those errors are swallowed above.
                    baslangicVerileriYuklendi = true;
                }
            }
            #endregion
        }

        /// <summary>
        /// Finds the project file next to the design-mode source: the name of
        /// Design_Modda_Dosya_Adi without its extension plus the GetString557 suffix, or the
        /// GetString558 suffix when the first does not exist. The forms listed in that file become
        /// Projedeki_Form_Listesi; all errors are swallowed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Projedeki_FormListesi_Doldur()
        {
            try
            {
                string dosya = StringTable.GetString55();
                if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    dosya = Design_Modda_Dosya_Yolu + "\\" + Path.GetFileNameWithoutExtension(Design_Modda_Dosya_Adi) + StringTable.GetString557();
                else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    dosya = Design_Modda_Dosya_Yolu.Replace("\\", StringTable.GetString189()) + StringTable.GetString189() + Path.GetFileNameWithoutExtension(Design_Modda_Dosya_Adi) + StringTable.GetString557();

                if (!File.Exists(dosya))
                {
                    if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                        dosya = Design_Modda_Dosya_Yolu + "\\" + Path.GetFileNameWithoutExtension(Design_Modda_Dosya_Adi) + StringTable.GetString558();
                    else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                        dosya = Design_Modda_Dosya_Yolu.Replace("\\", StringTable.GetString189()) + StringTable.GetString189() + Path.GetFileNameWithoutExtension(Design_Modda_Dosya_Adi) + StringTable.GetString558();
                }

                if (!File.Exists(dosya)) return;

                ArrayList formlar = Tools.Adres_ile_Form_Listesi_Getir(dosya);
                if (formlar != null)
                {
                    Projedeki_Form_Listesi = new string[formlar.Count];
                    for (int i = 0; i < formlar.Count; i++)
                    {
                        Projedeki_Form_Listesi[i] = formlar[i].ToString();
                    }
                    // After filling the array, the property is also set through
                    // Tools.Nesne_Ozellik_Degeri_Degistir, using the property name from the string
                    // table.
                    Tools.Nesne_Ozellik_Degeri_Degistir(this, StringTable.GetString559(), Projedeki_Form_Listesi);
                }
            }
            catch (Exception) { }
        }

        private string CagiranDosyaYolu([CallerFilePath] string from = null)
        {
            // Returns the path of the source file that makes the call; C# fills the CallerFilePath
            // parameter when no argument is passed.
            return from;
        }

        /// <summary>
        /// Prepares the project files and loads the lists while the control is in the designer.
        /// </summary>
        public void DesignModda_BaslangicVerileri()
        {
            // In the real designer, a control that has an ID is recorded as the master-page
            // connection, and one without an ID resets the call counter. The counter is then
            // incremented, so after a call on an unregistered control it is 1.
            if (Tools.GercekDesignMode(this))
            {
                if (Nesne_ID.Trim() != StringTable.GetString55()) Tools.MasterPage_Connect_Kaydet(this);
                else DesignModda_BaslangicVerileri_Calisma_Adedi = 0;
            }

            DesignModda_BaslangicVerileri_Calisma_Adedi++;

            try
            {
                // File preparation runs only in the real designer and not for controls flagged
                // _Connect_DesignMode.
                if (Tools.GercekDesignMode(this) && !_Connect_DesignMode)
                {
                    if (Tools.Nesnenin_Bulundugu_Form(this) != null)
                        if (Tools.Nesnenin_Bulundugu_Form(this).Name != null)
                            if (Tools.Nesnenin_Bulundugu_Form(this).Name == "MasterPage")
                            {
                                Tools._MasterPage = Tools.Nesnenin_Bulundugu_Form(this);
                                Tools.MasterPage_Connect_Kaydet(this);
                            }

                    // The first design-time use replaces 'Auto' with numbered names that share one
                    // random number n. The tag list gets the GetString560 prefix and the recipe
                    // file the GetString562 prefix, both with the GetString561 suffix.
                    if (TagList_DosyaAdi.Trim() == "Auto")
                    {
                        int sayi = Tools.Rastgele_Tam_Sayi(-1);
                        TagList_DosyaAdi = StringTable.GetString560() + sayi.ToString() + StringTable.GetString561();
                        Recete_DosyaAdi = StringTable.GetString562() + sayi.ToString() + StringTable.GetString561();
                    }

                    // An empty Nesne_ID is derived from the tag-list name by removing that prefix
                    // and suffix, which leaves the random number. The ID and both file names stay
                    // tied together; for example, n = 4821 gives Nesne_ID '4821'.
                    if (Nesne_ID == StringTable.GetString55())
                    {
                        if (TagList_DosyaAdi.IndexOf(StringTable.GetString560()) != -1 && TagList_DosyaAdi.IndexOf(StringTable.GetString561()) != -1)
                            Nesne_ID = TagList_DosyaAdi.Replace(StringTable.GetString560(), StringTable.GetString55()).Replace(StringTable.GetString561(), StringTable.GetString55());
                    }

                    // If the recipe name is still 'Auto' here because the tag-list name was set by
                    // hand, it is built from Nesne_ID instead.
                    if (Recete_DosyaAdi == "Auto") Recete_DosyaAdi = StringTable.GetString562() + Nesne_ID + StringTable.GetString561();

                    // Records the folder and name of the source file being designed, both on this
                    // control and in the static Tools.Design_Modda_Dosya_Yolu.
                    string calisilanDosya = Tools.DesignMode_CalisilanPrg_Dosya();
                    Design_Modda_Dosya_Yolu = Tools.Design_Modda_Dosya_Yolu = Path.GetDirectoryName(calisilanDosya);
                    Design_Modda_Dosya_Adi = Path.GetFileName(calisilanDosya);
                    if (!File.Exists(calisilanDosya)) calisilanDosya = Design_Modda_Dosya_Yolu + "\\" + Design_Modda_Dosya_Adi;

                    // Points the project XML accessor at the tag list in the design folder, before
                    // the files below are created.
                    xml_VT.xml_VeriTabani_DosyaYolu = Design_Modda_Dosya_Yolu + "\\" + TagList_DosyaAdi.Trim();

                    string tagListYolu = Path.GetDirectoryName(calisilanDosya) + "\\" + TagList_DosyaAdi.Trim();
                    string receteYolu = Path.GetDirectoryName(calisilanDosya) + "\\" + Recete_DosyaAdi.Trim();

                    if (Directory.Exists(Path.GetDirectoryName(calisilanDosya)))
                    {
                        if (!_Connect_Sanal_Nesne) Projedeki_FormListesi_Doldur();
                    }

                    try
                    {
                        // Creates the GetString563 subfolder under the design folder. A failure
                        // shows a message, but the files below are still attempted.
                        if (!Directory.Exists(Path.GetDirectoryName(calisilanDosya) + StringTable.GetString563()))
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(calisilanDosya) + StringTable.GetString563());
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(StringTable.GetString564() + calisilanDosya, "XML", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // A missing tag-list file is created and filled from TagList_XML_Sablon, so a
                    // new project starts from the template rather than an empty file. The recipe
                    // file below gets Recete_XML_Sablon the same way.
                    if (!File.Exists(tagListYolu))
                    {
                        try
                        {
                            FileStream fs = File.Create(tagListYolu);
                            fs.Close();
                            Tools.TxtDosyaYaz(StringTable.GetString565(), tagListYolu, TagList_XML_Sablon.Text, false);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show(StringTable.GetString566(), "XML", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    if (!File.Exists(receteYolu))
                    {
                        try
                        {
                            FileStream fs = File.Create(receteYolu);
                            fs.Close();
                            Tools.TxtDosyaYaz(StringTable.GetString567(), receteYolu, Recete_XML_Sablon.Text, false);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show(StringTable.GetString568(), "XML", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    // Sets the accessor path again after the files exist.
                    xml_VT.xml_VeriTabani_DosyaYolu = Design_Modda_Dosya_Yolu + "\\" + TagList_DosyaAdi.Trim();
                }

                // At run time the project file stays where Baslangic_Verileri found it, next to the program.
                if (Tools.GercekDesignMode(this)) xml_VT.xml_VeriTabani_DosyaYolu = Design_Modda_Dosya_Yolu + "\\" + TagList_DosyaAdi.Trim();

                try
                {
                    // Reloads the lists from the path set above in the designer, or from the path
                    // Baslangic_Verileri set at run time. Each loader's errors are swallowed here.
                    TagListi_Dosyadan_Yukle();
                    VeriGrubu_List_i_Dosyadan_Yukle();
                    if (File.Exists(xml_VT.xml_VeriTabani_DosyaYolu)) Secilen_Dil_ID = Convert.ToInt32(Tools.prgCnfgAyarAl(StringTable.GetString531(), "Son_Secili_Dil", xml_VT.xml_VeriTabani_DosyaYolu));
                    Security_Metin_Listesi_Yukle();
                }
                catch (Exception) { }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region Genel Baglanti Fonksiyonlari

        public void Baglan()
        {
            // Interlocked.Exchange stores 1 and returns the previous value, so of two simultaneous
            // calls only the one that saw 0 goes on.
            if (Interlocked.Exchange(ref baglanmaDurumu, 1) == 1) return;
            if (baglantiBaslatildi) return;
            baglantiBaslatildi = true;
            Genel_Baglanti();
        }

        public void Connect_To_SolraRo()
        {
            // English-named entry point used by the designer action list's Connect item.
            Baglan();
        }

        /// <remarks>
        /// <para>The purpose of this function for the establishment and maintenance of the PLC connection.</para>
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void Genel_Baglanti()
        {
            // An empty tag list triggers another start-up load first; Baslangic_Verileri returns
            // at once if it has already succeeded.
            if (PLCTagList.Count == 0)
            {
                Baslangic_Verileri();    
            }

            Network_Baglanti_Bilgileri_Al();
            // Clears the stop flag before the loop starts, which undoes an earlier
            // Baglantilari_Kapat.
            Baglantiyi_Kes = false;

            // A new parameter object for this call, with ID 100 for this general connection.
            bp_GenelBaglantiYonetimi = new Baglanti_Parametreleri();
            bp_GenelBaglantiYonetimi.Baglanti_ID = 100;

            #region Yeni Thread

            // Task.Run starts the write loop on the thread pool without awaiting it, and it keeps
            // running until the process ends.
            Task.Run(() => WriteSyncLoop(bp_GenelBaglantiYonetimi));
            Task.Run(() => ConnectionWatchdogLoop(bp_GenelBaglantiYonetimi));
            Task.Run(() => ConnectionStatusLoop(bp_GenelBaglantiYonetimi));
            Task.Run(() => FastConnectionLoop(bp_GenelBaglantiYonetimi));
            Task.Run(() => FastStatusLoop(bp_GenelBaglantiYonetimi));
            #endregion
        }

        /// <summary>
        /// <para>Closes the connections of the control.</para>
        /// </summary>
        public void Baglantilari_Kapat()
        {
            // The stop flag makes WriteSyncLoop leave its drain loop within about 10 ms, and the
            // 500 ms pause gives it time to notice before the method goes on. The connection
            // objects are left as they are.
            Baglantiyi_Kes = true;
            Tools.Bekleme(500);

            if (kanal_GenelBaglantiYonetimi != null)
                kanal_GenelBaglantiYonetimi.Abort();

            Tools.Bekleme(200);
            if (kanal_GenelBaglantiYonetimi != null)
                GC.SuppressFinalize(kanal_GenelBaglantiYonetimi);
        }

        public void Disconnect_To_SolraRo()
        {
            Baglantilari_Kapat();
        }
        #endregion

        #region Access To Recipe Element

        /// <summary>
        /// Null until Recete_DataTable_Yukle_Genel first runs; after that it is cleared and
        /// refilled on each reload, so references held by callers stay valid. The getters below
        /// wait for it to become non-null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public List<Recete_Grubu> Recete_Grubu_List = null;

        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public List<Recete_VeriAlani> Recete_VeriAlani_List = null;

        private DataTable recete_Grubu_DataTable = null;
        private DataTable recete_VeriAlani_DataTable = null;
        /// <summary>
        /// One table per recipe group, filled by Recete_DataTable_Yukle_Veri. Row 0, column 0 of
        /// each table holds the group ID that the lookups match on.
        /// </summary>
        public List<DataTable> Recete_Veriler_DataTable_List = new List<DataTable>();
        private DataTable recete_Veriler_dt = null;

        #region Get_Recipe_Groups
        /// <summary>
        /// <para>Recipe group returns data regardless of whether or not it has a variable area.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Recete_Grubu Recete_Grubu_Getir(int Recete_GrupID)
        {
            // Waits up to 20 × 100 ms for the list to exist, then up to 10 × 100 ms for it to have
            // entries, pumping messages in between. The result is the first group with a matching
            // ID, or null.
            try
            {
                for (int i = 0; i < 20; i++)
                {
                    Application.DoEvents();
                    if (Recete_Grubu_List != null) { break; }
                    Tools.Bekleme(100);
                }

                for (int i = 0; i < 10; i++)
                {
                    Application.DoEvents();
                    if (Recete_Grubu_List.Count != 0) { break; }
                    Tools.Bekleme(100);
                }
            }
            catch (Exception ex) { MessageBox.Show(Name + " -> Recepten okunurken bir hata olustu: " + ex.Message); }

            Recete_Grubu RecGrp = null;
            foreach (Recete_Grubu item in Recete_Grubu_List)
            {
                if (item.recete_Grup_ID == Recete_GrupID)
                {
                    RecGrp = item;
                    break;
                }
            }
            return RecGrp;
        }
        #endregion
        #region Get_Recipe_VeriAlanlari
        /// <summary>
        /// <para>Returns the data region in the recipe group regardless of whether or not it has a variable area.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Recete_VeriAlani Recete_VeriAlani_Getir(int Recete_GrupID, int VeriAlani_ID)
        {
            // Same waiting pattern, with up to 40 × 100 ms for the list; the match needs both the
            // group ID and the data-area ID.
            for (int i = 0; i < 40; i++)
            {
                Application.DoEvents();
                if (Recete_VeriAlani_List != null) { break; }
                Tools.Bekleme(100);
            }

            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                if (Recete_VeriAlani_List.Count != 0) { break; }
                Tools.Bekleme(100);
            }

            Recete_VeriAlani RecVInfo = null;
            foreach (Recete_VeriAlani item in Recete_VeriAlani_List)
            {
                if (item.recete_Grup_ID == Recete_GrupID && item.recete_VeriAlani_ID == VeriAlani_ID)
                {
                    RecVInfo = item;
                    break;
                }
            }
            return RecVInfo;
        }
        #endregion
        #region XML_Read _Compliance
        /// <summary>
        /// <para>Reads the RG_GrupID section in the xml file</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private XmlNode xmlOku_Recete_Grup_ID(int RG_GrupID, XmlNode xmlDugum)
        {
            // Finds the child of xmlDugum whose vgID attribute equals the decimal text of
            // RG_GrupID (7 matches '7', not '07'), skipping 'scripts' children. It returns that
            // child's first Grup_VerileriDugum child by case-insensitive name, or null. Every
            // other child must have a vgID attribute or the lookup throws, which is why callers
            // wrap it in try.
            XmlNode Recete_Grup_ID_Dugum = null;

            XmlNode xml_Recete_Grup_ID = null;
            for (int i = 0; i < xmlDugum.ChildNodes.Count; i++)
            {
                XmlNode _xmlNode = xmlDugum.ChildNodes[i];
                if (_xmlNode.Name.Trim().ToString().ToLower() == "scripts") continue;

                if (_xmlNode.Attributes["vgID"].Value.ToString() == RG_GrupID.ToString())
                {
                    xml_Recete_Grup_ID = _xmlNode; break;
                }
            }

            if (xml_Recete_Grup_ID == null) return null;

            foreach (XmlNode item in xml_Recete_Grup_ID.ChildNodes)
            {
                if (item.Name.Trim().ToString().ToLower() == ("Grup_VerileriDugum").ToLower())
                {
                    Recete_Grup_ID_Dugum = item;
                    break;
                }
            }

            return Recete_Grup_ID_Dugum;
        }
        /// <summary>
        /// <para>Reads Tag_VeriGrubu section in xml file</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private XmlNode xmlOku_Tag_VeriGrubu(int Tag_VeriGrubu, XmlNode xmlDugum)
        {
            // Same search as xmlOku_Recete_Grup_ID, but it returns the Utag_VeriVerileri child of
            // the matching node.
            XmlNode Tag_VeriGrubu_Dugum = null;

            XmlNode xml_Tag_VeriGrubu = null;
            for (int i = 0; i < xmlDugum.ChildNodes.Count; i++)
            {
                XmlNode _xmlNode = xmlDugum.ChildNodes[i];
                if (_xmlNode.Name.Trim().ToString().ToLower() == "scripts") continue;

                if (_xmlNode.Attributes["vgID"].Value.ToString() == Tag_VeriGrubu.ToString())
                {
                    xml_Tag_VeriGrubu = _xmlNode; break;
                }
            }

            if (xml_Tag_VeriGrubu == null) return null;

            foreach (XmlNode item in xml_Tag_VeriGrubu.ChildNodes)
            {
                if (item.Name.Trim().ToString().ToLower() == ("Utag_VeriVerileri").ToLower())
                {
                    Tag_VeriGrubu_Dugum = item;
                    break;
                }
            }

            return Tag_VeriGrubu_Dugum;
        }
        #endregion
        #region DataTable_Download
        /// <summary>
        /// <para>Loads the recipe groups and their data areas from the recipe file.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Recete_DataTable_Yukle_Genel()
        {
            // Reads the recipe file (the design folder in either design mode, the executable's
            // folder otherwise). It rebuilds two views of the RecGrp elements: the group table
            // with Recete_Grubu_List, then the data-area table with Recete_VeriAlani_List.
            XmlDocument xmlBelgesi;
            string xmlDosyaYolu = StringTable.GetString55();
            recete_Grubu_DataTable = new DataTable();
            recete_VeriAlani_DataTable = new DataTable();

            if (DesignMode || _Connect_DesignMode)
            {
                if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    xmlDosyaYolu = Design_Modda_Dosya_Yolu + "\\" + Recete_DosyaAdi.Trim();
                else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    xmlDosyaYolu = Design_Modda_Dosya_Yolu + "//" + Recete_DosyaAdi.Trim();
            }
            else
            {
                if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    xmlDosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + Recete_DosyaAdi.Trim();
                else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    xmlDosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "//" + Recete_DosyaAdi.Trim();
            }

            // A missing file shows a message and leaves the lists as they were, which is still
            // null on a first load.
            if (!File.Exists(xmlDosyaYolu))
            {
                MessageBox.Show("Recipe data could not be read because the following information could not be found! " + xmlDosyaYolu);
                return;
            }

            xmlBelgesi = new XmlDocument();
            xmlBelgesi.RemoveAll();

            // The text comes from Tools.TxtDosyasiOku. LoadXml throws on malformed XML, and
            // timer_Yukleme_Elapsed reports that in a message box.
            string _xmlData = Tools.TxtDosyasiOku(xmlDosyaYolu, true);
            xmlBelgesi.LoadXml(_xmlData);

            XmlNode anaDugum = xmlBelgesi.DocumentElement;

            #region Recete

            recete_Grubu_DataTable.Columns.Clear();
            DataColumn kolon = new DataColumn("vgID");
            kolon.DataType = System.Type.GetType("System.String");
            recete_Grubu_DataTable.Columns.Add(kolon);
            kolon = new DataColumn("Aciklama");
            kolon.DataType = System.Type.GetType("System.String");
            recete_Grubu_DataTable.Columns.Add(kolon);
            recete_Grubu_DataTable.Rows.Clear();

            // The list is created once and then cleared, never replaced.
            if (Recete_Grubu_List == null) Recete_Grubu_List = new List<Recete_Grubu>();
            Recete_Grubu_List.Clear();

            DataRow dr = null;
            foreach (XmlNode item in anaDugum.ChildNodes)
            {
                if (item.Name.Trim().ToString() != "RecGrp") continue;
                dr = recete_Grubu_DataTable.NewRow();
                // Each RecGrp must have vgID and Aciklama attributes; a missing one throws and
                // stops the load.
                dr["vgID"] = item.Attributes["vgID"].Value.ToString();
                dr["Aciklama"] = item.Attributes["Aciklama"].Value.ToString();
                recete_Grubu_DataTable.Rows.Add(dr);

                Recete_Grubu r = new Recete_Grubu();
                r.Connect = this;
                r.Recete_Grup_Adi = item.Attributes["Aciklama"].Value.ToString();
                r.recete_Grup_ID = Convert.ToInt32(item.Attributes["vgID"].Value.ToString());
                Recete_Grubu_List.Add(r);
            }
            #endregion Recete

            #region Recipe_VeriAlanlri
            recete_VeriAlani_DataTable.Columns.Clear();
            kolon = new DataColumn("recete_VeriAlani_ID");
            kolon.DataType = System.Type.GetType("System.String");
            recete_VeriAlani_DataTable.Columns.Add(kolon);
            kolon = new DataColumn("recete_Grup_ID");
            kolon.DataType = System.Type.GetType("System.String");
            recete_VeriAlani_DataTable.Columns.Add(kolon);
            kolon = new DataColumn("veriAlaniAdi");
            kolon.DataType = System.Type.GetType("System.String");
            recete_VeriAlani_DataTable.Columns.Add(kolon);
            kolon = new DataColumn("recete_TagID");
            kolon.DataType = System.Type.GetType("System.String");
            recete_VeriAlani_DataTable.Columns.Add(kolon);
            recete_VeriAlani_DataTable.Rows.Clear();

            if (Recete_VeriAlani_List == null) Recete_VeriAlani_List = new List<Recete_VeriAlani>();
            Recete_VeriAlani_List.Clear();

            foreach (XmlNode item in anaDugum.ChildNodes)
            {
                if (item.Name.Trim().ToString() != "RecGrp") continue;

                // An unreadable vgID is reported and leaves -1, which is then used for the lookup.
                int Recipe_GroupID = -1;
                try { Recipe_GroupID = Convert.ToInt32(item.Attributes["vgID"].Value.ToString()); }
                catch (Exception) { MessageBox.Show("The recipe Profile Group ID was not readable."); }

                // A group's data areas are the Grup_Verileri children of its Utag_VeriVerileri
                // node; a group without that node gets none.
                XmlNode RecVDugum = xmlOku_Tag_VeriGrubu(Recipe_GroupID, anaDugum);
                if (RecVDugum == null) continue;
                foreach (XmlNode item2 in RecVDugum.ChildNodes)
                {
                    if (item2.Name.Trim() != "Grup_Verileri") continue;

                    // A data area with a missing or non-numeric attribute is reported, and the
                    // loop goes on with the next one.
                    try
                    {
                        dr = recete_VeriAlani_DataTable.NewRow();
                        dr["recete_VeriAlani_ID"] = item2.Attributes["recete_VeriAlani_ID"].Value.ToString();
                        dr["recete_Grup_ID"] = item2.Attributes["recete_Grup_ID"].Value.ToString();
                        dr["veriAlaniAdi"] = item2.Attributes["veriAlaniAdi"].Value.ToString();
                        dr["recete_TagID"] = item2.Attributes["recete_TagID"].Value.ToString();
                        recete_VeriAlani_DataTable.Rows.Add(dr);

                        Recete_VeriAlani RecVA = new Recete_VeriAlani();
                        RecVA.recete_VeriAlani_ID = Convert.ToInt32(item2.Attributes["recete_VeriAlani_ID"].Value.ToString());
                        RecVA.recete_Grup_ID = Convert.ToInt32(item2.Attributes["recete_Grup_ID"].Value.ToString());
                        RecVA.veriAlaniAdi = item2.Attributes["veriAlaniAdi"].Value.ToString();
                        RecVA.recete_TagID = Convert.ToInt32(item2.Attributes["recete_TagID"].Value.ToString());
                        Recete_VeriAlani_List.Add(RecVA);

                    }
                    catch (Exception) { MessageBox.Show("The Recipe Data contains an error."); }
                }
            }
            #endregion Recipe_VeriAlanlri
        }
        /// <summary>
        /// <para>Loads the recipe data of every recipe group into Recete_Veriler_DataTable_List.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Recete_DataTable_Yukle_Veri()
        {
            // Builds one DataTable per RecGrp element from the Grup_Verileri children of its
            // Grup_VerileriDugum node. It returns silently when the file is missing.
            XmlDocument xmlBelgesi;
            string xmlDosyaYolu = StringTable.GetString55();
            Recete_Veriler_DataTable_List.Clear();
            if (recete_Veriler_dt != null) recete_Veriler_dt.Clear();

            if (DesignMode || _Connect_DesignMode)
            {
                if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    xmlDosyaYolu = Design_Modda_Dosya_Yolu + "\\" + Recete_DosyaAdi.Trim();
                else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    xmlDosyaYolu = Design_Modda_Dosya_Yolu + "//" + Recete_DosyaAdi.Trim();
            }
            else
            {
                if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    xmlDosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + Recete_DosyaAdi.Trim();
                else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    xmlDosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "//" + Recete_DosyaAdi.Trim();
            }

            if (!File.Exists(xmlDosyaYolu))
            {
                return;
            }

            xmlBelgesi = new XmlDocument();
            xmlBelgesi.RemoveAll();

            string _xmlData = Tools.TxtDosyasiOku(xmlDosyaYolu, true);
            xmlBelgesi.LoadXml(_xmlData);


            XmlNode anaDugum = xmlBelgesi.DocumentElement;
            DataColumn kolon = null;
            foreach (XmlNode item in anaDugum.ChildNodes)
            {
                if (item.Name.Trim().ToString() != "RecGrp") continue;

                // Each group gets a new table object, so tables already in the list are not
                // changed by the next group.
                recete_Veriler_dt = new DataTable();
                recete_Veriler_dt.Columns.Clear();
                kolon = new DataColumn("recete_Grup_ID");
                kolon.DataType = System.Type.GetType("System.String");
                recete_Veriler_dt.Columns.Add(kolon);

                string item_ReceteGrubu = string.Empty;
                DataRow dr = null;
                XmlNode RecVDugum = null;

                item_ReceteGrubu = item.Attributes["vgID"].Value.ToString();
                try { RecVDugum = xmlOku_Recete_Grup_ID(Convert.ToInt32(item_ReceteGrubu), anaDugum); }
                catch (Exception) { }
                // A group without that node empties the whole list and stops, so the result is
                // either every group or none.
                if (RecVDugum == null)
                {
                    Recete_Veriler_DataTable_List.Clear();
                    return;
                }

                bool _kolonlar_Eklendi_mi = false;
                foreach (XmlNode item2 in RecVDugum.ChildNodes)
                {
                    if (item2.Name.Trim().ToString() != "Grup_Verileri") continue;

                    // Columns come from the first row's attributes, in order, after the leading
                    // recete_Grup_ID column. Later rows are filled by position, so every row must
                    // have the same attributes in the same order. For example, group 3 with
                    // attributes vgID, ID_1_veri, ID_2_veri gives columns recete_Grup_ID, vgID,
                    // ID_1_veri, ID_2_veri and a row '3', '1', '10', '20'.
                    if (!_kolonlar_Eklendi_mi)
                    {
                        for (int i = 0; i < item2.Attributes.Count; i++)
                        {
                            kolon = new DataColumn(item2.Attributes[i].Name);
                            kolon.DataType = System.Type.GetType("System.String");
                            recete_Veriler_dt.Columns.Add(kolon);
                        }
                        _kolonlar_Eklendi_mi = true;
                    }

                    dr = recete_Veriler_dt.NewRow();
                    dr[0] = item_ReceteGrubu;
                    for (int i = 0; i < item2.Attributes.Count; i++)
                    {
                        dr[i + 1] = item2.Attributes[i].Value;
                    }

                    recete_Veriler_dt.Rows.Add(dr);

                }
                // A group with no Grup_Verileri children still adds a table that has only the
                // recete_Grup_ID column and no rows; the lookups skip it.
                Recete_Veriler_DataTable_List.Add(recete_Veriler_dt);
            }
        }
        /// <summary>
        /// <para>Returns the list of values related to the recipe ID and recipe variable area.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DataTable Recete_Veriler_DataTable_Getir(int Recete_GrupID, int Recete_VeriAlaniID)
        {
            // Loads the data when the list is empty, then returns a copy of the group's table cut
            // down to vgID and ID_<n>_veri. It returns null when no table matches.
            DataTable recete_veri_Tablosu = null;
            if (Recete_Veriler_DataTable_List.Count == 0) Recete_DataTable_Yukle_Veri();
            foreach (DataTable item in Recete_Veriler_DataTable_List)
            {
                if (item.Rows.Count == 0) continue;

                try
                {
                    if (Convert.ToInt32(item.Rows[0][0].ToString()) != Recete_GrupID) continue;
                    recete_veri_Tablosu = item.Copy();

                    // After a removal, i is set to 0 and the loop's i++ continues at 1. Trace for
                    // columns recete_Grup_ID, vgID, ID_1_veri, ID_2_veri with n = 2:
                    // recete_Grup_ID is removed, then ID_1_veri, leaving vgID and ID_2_veri.
                    for (int i = 0; i < recete_veri_Tablosu.Columns.Count; i++)
                    {
                        if (recete_veri_Tablosu.Columns[i].ColumnName != "vgID")
                            if (recete_veri_Tablosu.Columns[i].ColumnName != "ID_" + Recete_VeriAlaniID.ToString() + "_veri")
                            {
                                recete_veri_Tablosu.Columns.Remove(recete_veri_Tablosu.Columns[i]);
                                i = 0;
                            }
                    }
                    break;
                }
                catch (Exception) { continue; }
            }

            return recete_veri_Tablosu;
        }
        /// <summary>
        /// <para>Bu methodu kullanabilmek icin once RecPGrup altinda bir veri olmali</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string Recete_Veriler_DataTable_VeriGetir(int Recete_GrupID, int Recete_VeriAlaniID, int veriID)
        {
            // Returns the text of column ID_<n>_veri in the row whose vgID equals veriID. When the
            // group, column or row is not found, or a value is not numeric, it returns the
            // GetString143 entry.
            if (Recete_Veriler_DataTable_List.Count == 0) Recete_DataTable_Yukle_Veri();

            string obje = StringTable.GetString143();
            foreach (DataTable item in Recete_Veriler_DataTable_List)
            {
                if (item.Rows.Count == 0) continue;

                try
                {
                    if (Convert.ToInt32(item.Rows[0][0].ToString()) != Recete_GrupID) continue;
                }
                catch (Exception) { continue; }

                string sutunAdi = "ID_" + Recete_VeriAlaniID.ToString() + "_veri";

                #region sutun ismini kontrol ediliyor
                int sutunNo = -1;
                for (int i = 0; i < item.Columns.Count; i++)
                {
                    if (sutunAdi.Trim() == item.Columns[i].ColumnName.Trim())
                    {
                        sutunNo = i;
                        break;
                    }
                }

                if (sutunNo == -1)
                {
                    continue;
                }
                #endregion

                try
                {
                    for (int i = 0; i < item.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(item.Rows[i]["vgID"].ToString()) == veriID)
                        {
                            return item.Rows[i][sutunNo].ToString();
                        }
                    }
                }
                catch (Exception) { }
            }
            return obje;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public DataRow Recete_Veriler_DataTable_Veri_SatirGetir(int Recete_GrupID, int veriID)
        {
            // Returns a detached copy of the matching row, made through CopyToDataTable, so edits
            // to it do not change the cached table. The copy matches the vgID text exactly, so the
            // stored text must be the plain decimal form ('5', not '05'). Otherwise the empty copy
            // throws, the exception is caught and the result is null.
            if (Recete_Veriler_DataTable_List.Count == 0) Recete_DataTable_Yukle_Veri();

            DataRow row = null;
            foreach (DataTable item in Recete_Veriler_DataTable_List)
            {
                if (item.Rows.Count == 0) continue;

                try
                {
                    if (Convert.ToInt32(item.Rows[0][0].ToString()) != Recete_GrupID) continue;
                }
                catch (Exception) { continue; }

                try
                {
                    for (int i = 0; i < item.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(item.Rows[i]["vgID"].ToString()) == veriID)
                        {
                            return item.AsEnumerable().Where(x => x.Field<string>("vgID") == veriID.ToString()).CopyToDataTable().Rows[0];
                        }
                    }
                }
                catch (Exception) { }
            }
            return row;
        }
        #endregion

        #region Data_Commands
        /// <summary>
        /// <para>Returns the data area row of the given recipe group.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DataRow Recete_VeriAlani_Gonder(int grupID, int veriAlaniID)
        {
            // Searches recete_VeriAlani_DataTable, which exists only after
            // Recete_DataTable_Yukle_Genel has run. Rows with non-numeric IDs are skipped, and
            // null means no match.
            DataRow dr = null;
            foreach (DataRow item in recete_VeriAlani_DataTable.Rows)
            {
                try
                {
                    if (Convert.ToInt32(item["recete_Grup_ID"].ToString()) == grupID)
                        if (Convert.ToInt32(item["recete_VeriAlani_ID"].ToString()) == veriAlaniID)
                        {
                            dr = item;
                            break;
                        }
                }
                catch (Exception) { }
            }
            return dr;
        }

        /// <summary>
        /// <para>Changes selected data in the recipes link.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Recete_Veriler_Secili_VeriID_Degistir(int grupID, int Secili_VeriID)
        {
            // Rewrites the Secili_VeriID attribute of the group's Grup_VerileriDugum node and
            // saves the whole file. It returns false when the file, group or node is missing or
            // when anything throws.
            XmlDocument xmlBelgesi;
            string xmlDosyaYolu = StringTable.GetString55();
            if (DesignMode || _Connect_DesignMode)
            {
                if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    xmlDosyaYolu = Design_Modda_Dosya_Yolu + "\\" + Recete_DosyaAdi.Trim();
                else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    xmlDosyaYolu = Design_Modda_Dosya_Yolu + "//" + Recete_DosyaAdi.Trim();
            }
            else
            {
                if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    xmlDosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + Recete_DosyaAdi.Trim();
                else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    xmlDosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "//" + Recete_DosyaAdi.Trim();
            }

            if (!File.Exists(xmlDosyaYolu))
            {
                MessageBox.Show("Recipe data could not be read because the following information could not be found! \n\n" + xmlDosyaYolu, "XML", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            xmlBelgesi = new XmlDocument();
            xmlBelgesi.RemoveAll();

            string _xmlData = Tools.TxtDosyasiOku(xmlDosyaYolu, true);
            xmlBelgesi.LoadXml(_xmlData);

            XmlNode anaDugum = xmlBelgesi.DocumentElement;

            try
            {
                XmlNode xml_Recete_Grup_ID = null;
                for (int i = 0; i < anaDugum.ChildNodes.Count; i++)
                {
                    XmlNode _xmlNode = anaDugum.ChildNodes[i];
                    // Scans the root's children directly, by the same vgID rule that
                    // xmlOku_Recete_Grup_ID uses.
                    if (_xmlNode.Name.Trim().ToString().ToLower() == "scripts") continue;

                    if (_xmlNode.Attributes["vgID"].Value.ToString() == grupID.ToString())
                    {
                        xml_Recete_Grup_ID = _xmlNode; break;
                    }
                }

                if (xml_Recete_Grup_ID == null) return false;

                foreach (XmlNode item in xml_Recete_Grup_ID.ChildNodes)
                {
                    if (item.Name.Trim().ToString().ToLower() == ("Grup_VerileriDugum").ToLower())
                    {
                        #region dugum degistiriliyor
                        item.Attributes["Secili_VeriID"].Value = Secili_VeriID.ToString();
                        #endregion

                        #region  Write in Dialog
                        string k = xmlBelgesi.OuterXml;
                        // OuterXml has no declaration when the file had none, so one is added
                        // before saving.
                        if (!k.StartsWith("<?xml")) k = "<?xml version=\"1.0\" ?>" + k + "";
                        Tools.TxtDosyaYaz("Seçili Veri ID Degiştirilmesi", xmlDosyaYolu, k, true);
                        #endregion

                        return true;
                    }
                }
                return false;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// <para>Returns the selected data in the recipes link.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int Recete_Veriler_Secili_VeriID_Getir(int grupID)
        {
            // -1 stands for every failure: a missing file, group or node, or a value that cannot
            // be parsed.
            XmlDocument xmlBelgesi;
            string xmlDosyaYolu = StringTable.GetString55();
            if (DesignMode || _Connect_DesignMode)
            {
                if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    xmlDosyaYolu = Design_Modda_Dosya_Yolu + "\\" + Recete_DosyaAdi.Trim();
                else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    xmlDosyaYolu = Design_Modda_Dosya_Yolu + "//" + Recete_DosyaAdi.Trim();
            }
            else
            {
                if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    xmlDosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + Recete_DosyaAdi.Trim();
                else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    xmlDosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "//" + Recete_DosyaAdi.Trim();
            }

            if (!File.Exists(xmlDosyaYolu))
            {
                MessageBox.Show("Recipe data could not be read because the following information could not be found! \n\n" + xmlDosyaYolu, "XML", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }

            xmlBelgesi = new XmlDocument();
            xmlBelgesi.RemoveAll();

            string _xmlData = Tools.TxtDosyasiOku(xmlDosyaYolu, true);
            xmlBelgesi.LoadXml(_xmlData);

            XmlNode anaDugum = xmlBelgesi.DocumentElement;

            try
            {
                int _Secili_VeriID = -1;

                XmlNode xml_Recete_Grup_ID = null;
                for (int i = 0; i < anaDugum.ChildNodes.Count; i++)
                {
                    XmlNode _xmlNode = anaDugum.ChildNodes[i];
                    if (_xmlNode.Name.Trim().ToString().ToLower() == "scripts") continue;

                    if (_xmlNode.Attributes["vgID"].Value.ToString() == grupID.ToString())
                    {
                        xml_Recete_Grup_ID = _xmlNode; break;
                    }
                }

                if (xml_Recete_Grup_ID == null) return -1;

                foreach (XmlNode item in xml_Recete_Grup_ID.ChildNodes)
                {
                    if (item.Name.Trim().ToString().ToLower() == ("Grup_VerileriDugum").ToLower())
                    {
                        _Secili_VeriID = Convert.ToInt32(item.Attributes["Secili_VeriID"].Value);
                        break;
                    }
                }

                return _Secili_VeriID;
            }
            catch (Exception) { return -1; }
        }
        /// <summary>
        /// <para>Saves the selected recipe data.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Recete_Veriler_Kaydet(int grupID, DataRow dr)
        {
            // Writes the values of dr into the Grup_Verileri element with the same vgID and saves
            // the file. The cached recipe tables are not updated, so Recete_DataTable_Yukle_Veri
            // must run before the new values can be read back through them.
            XmlDocument xmlBelgesi;
            string xmlDosyaYolu = StringTable.GetString55();
            if (DesignMode || _Connect_DesignMode)
            {
                if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    xmlDosyaYolu = Design_Modda_Dosya_Yolu + "\\" + Recete_DosyaAdi.Trim();
                else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    xmlDosyaYolu = Design_Modda_Dosya_Yolu + "//" + Recete_DosyaAdi.Trim();
            }
            else
            {
                if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    xmlDosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + Recete_DosyaAdi.Trim();
                else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    xmlDosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "//" + Recete_DosyaAdi.Trim();
            }

            if (!File.Exists(xmlDosyaYolu))
            {
                MessageBox.Show("Recipe data could not be read because the following information could not be found! \n\n", "XML", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            xmlBelgesi = new XmlDocument();
            xmlBelgesi.RemoveAll();

            string _xmlData = Tools.TxtDosyasiOku(xmlDosyaYolu, true);
            xmlBelgesi.LoadXml(_xmlData);

            XmlNode anaDugum = xmlBelgesi.DocumentElement;

            XmlNode RecVDugum = null;
            try { RecVDugum = xmlOku_Recete_Grup_ID(grupID, anaDugum); }
            catch (Exception) { }
            if (RecVDugum == null)
            {
                MessageBox.Show("The recipe data could not be read because the nodule could not be found!", "XML", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            foreach (XmlNode item2 in RecVDugum.ChildNodes)
            {
                if (item2.Name.Trim() != "Grup_Verileri") continue;
                if (item2.Attributes["vgID"].Value.Trim() != dr["vgID"].ToString().Trim()) continue;
                string k;
                // Every attribute except vgID takes the DataRow column with the same name.
                // Attributes with no matching column are skipped through the catch and keep their
                // old value.
                for (int j = 0; j < item2.Attributes.Count; j++)
                {
                    try
                    {
                        if (item2.Attributes[j].Name.Trim() != "vgID")
                            item2.Attributes[j].Value = dr[item2.Attributes[j].Name].ToString();
                    }
                    catch (Exception) { }
                }

                #region  Write in Dialog
                k = xmlBelgesi.OuterXml;
                if (!k.StartsWith("<?xml")) k = "<?xml version=\"1.0\" ?>" + k + "";
                Tools.TxtDosyaYaz("PLC'den Veri Guncelleme", xmlDosyaYolu, k, true);
                #endregion

                // Only the first matching element is saved.
                break;
            }
        }
        /// <summary>
        /// <para>Deletes the given recipe data row from the xml file.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Recete_Veriler_Sil(int grupID, DataRow dr)
        {
            // Removes the Grup_Verileri element whose vgID matches dr and saves the file; like
            // Recete_Veriler_Kaydet, it leaves the cached tables unchanged.
            XmlDocument xmlBelgesi;
            string xmlDosyaYolu = StringTable.GetString55();
            if (DesignMode || _Connect_DesignMode)
            {
                if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    xmlDosyaYolu = Design_Modda_Dosya_Yolu + "\\" + Recete_DosyaAdi.Trim();
                else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    xmlDosyaYolu = Design_Modda_Dosya_Yolu + "//" + Recete_DosyaAdi.Trim();
            }
            else
            {
                if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    xmlDosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + Recete_DosyaAdi.Trim();
                else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    xmlDosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "//" + Recete_DosyaAdi.Trim();
            }

            if (!File.Exists(xmlDosyaYolu))
            {
                MessageBox.Show("Recipe data could not be read because the following information could not be found! \n\n", "XML", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            xmlBelgesi = new XmlDocument();
            xmlBelgesi.RemoveAll();

            string _xmlData = Tools.TxtDosyasiOku(xmlDosyaYolu, true);
            xmlBelgesi.LoadXml(_xmlData);

            XmlNode anaDugum = xmlBelgesi.DocumentElement;

            XmlNode RecVDugum = null;
            try { RecVDugum = xmlOku_Recete_Grup_ID(grupID, anaDugum); }
            catch (Exception) { }
            if (RecVDugum == null)
            {
                MessageBox.Show("The recipe data could not be read because the nodule could not be found!","XML",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }

            foreach (XmlNode item2 in RecVDugum.ChildNodes)
            {
                if (item2.Name.Trim() != "Grup_Verileri") continue;
                if (item2.Attributes["vgID"].Value.Trim() != dr["vgID"].ToString().Trim()) continue;

                // Removing a child invalidates the foreach over ChildNodes, so the method saves
                // and breaks right after the first removal.
                RecVDugum.RemoveChild(item2);

                string k = xmlBelgesi.OuterXml;
                if (!k.StartsWith("<?xml")) k = "<?xml version=\"1.0\" ?>" + k + "";
                Tools.TxtDosyaYaz("Erişilebilir olmadığı için veri silindi", xmlDosyaYolu, k, true);

                break;
            }
        }
        /// <summary>
        /// <para>Adds an empty recipe data to the xml file.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Recete_Veriler_YeniRecete(int grupID)
        {
            // Appends a new Grup_Verileri element to the group, with a default value for each data
            // area, and saves the file.
            XmlDocument xmlBelgesi;
            string xmlDosyaYolu = StringTable.GetString55();
            if (DesignMode || _Connect_DesignMode)
            {
                if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    xmlDosyaYolu = Design_Modda_Dosya_Yolu + "\\" + Recete_DosyaAdi.Trim();
                else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    xmlDosyaYolu = Design_Modda_Dosya_Yolu + "//" + Recete_DosyaAdi.Trim();
            }
            else
            {
                if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    xmlDosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + Recete_DosyaAdi.Trim();
                else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    xmlDosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "//" + Recete_DosyaAdi.Trim();
            }

            if (!File.Exists(xmlDosyaYolu))
            {
                MessageBox.Show("Recipe data could not be read because the following information could not be found! \n\n", "XML", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            xmlBelgesi = new XmlDocument();
            xmlBelgesi.RemoveAll();

            string _xmlData = Tools.TxtDosyasiOku(xmlDosyaYolu, true);
            xmlBelgesi.LoadXml(_xmlData);

            XmlNode anaDugum = xmlBelgesi.DocumentElement;

            XmlNode RecVDugum = null;
            try { RecVDugum = xmlOku_Recete_Grup_ID(grupID, anaDugum); }
            catch (Exception) { }
            if (RecVDugum == null)
            {
                MessageBox.Show("The recipe data could not be read because the nodule could not be found!","XML",MessageBoxButtons.OK,MessageBoxIcon.Error);

                return;
            }

            #region ID son sayi okuyor
            // The next ID comes from the vgID of the last_seleted_dataID child, which is
            // incremented in place and saved with the new element: 12 becomes 13 for both. Without
            // that child, the method returns without changing anything.
            int ID_sayi = -1;
            for (int i = 0; i < RecVDugum.ChildNodes.Count; i++)
            {
                if (RecVDugum.ChildNodes[i].Name == "last_seleted_dataID")
                {
                    ID_sayi = Convert.ToInt32(RecVDugum.ChildNodes[i].Attributes["vgID"].Value) + 1;
                    RecVDugum.ChildNodes[i].Attributes["vgID"].Value = ID_sayi.ToString();
                    break;
                }
            }
            if (ID_sayi == -1) return;
            #endregion ID son sayi okuyor

            #region Data structure of node are created
            XmlNode item_RecVF = xmlBelgesi.CreateElement("Grup_Verileri");

            XmlAttribute itemR_RecVF = xmlBelgesi.CreateAttribute("vgID");
            itemR_RecVF.Value = ID_sayi.ToString();
            item_RecVF.Attributes.Append(itemR_RecVF);

            // The data areas come from Recete_VeriAlani_List, so Recete_DataTable_Yukle_Genel must
            // already have run. Each data area becomes an attribute named ID_<id>_veri.
            IEnumerable<Recete_VeriAlani> items = Recete_VeriAlani_List.Where(vgID => vgID.recete_Grup_ID == grupID);
            foreach (Recete_VeriAlani item in items)
            {
                XmlAttribute itemR = xmlBelgesi.CreateAttribute("ID_" + item.recete_VeriAlani_ID.ToString() + "_veri");

                PLCTag _PLCTag = Tools.PLCTagList_tagID_To_PLCTag(this, item.recete_TagID);
                // Default values: the empty value of the tag's data type; 'Recipe' for strings;
                // the GetString143 entry for booleans, for unknown tags and when the type has no
                // empty value.
                if (_PLCTag == null) itemR.Value = StringTable.GetString143();
                else
                {
                    if (Tools.veriTipi_BosDegeri(_PLCTag.Adres_To_Veri_Tipi()) != null)
                        itemR.Value = Tools.veriTipi_BosDegeri(_PLCTag.Adres_To_Veri_Tipi()).ToString();
                    else
                        itemR.Value = StringTable.GetString143();

                    if (_PLCTag.Adres_To_Veri_Tipi() == Veri_Tipi.VT_String) itemR.Value = "Recipe";
                    if (_PLCTag.Adres_To_Veri_Tipi() == Veri_Tipi.VT_Bool) itemR.Value = StringTable.GetString143();
                }

                // Data area 0 holds the recipe's own ID, '13' in the example above.
                if (item.recete_VeriAlani_ID == 0)
                {
                    itemR.Value = ID_sayi.ToString();
                }

                item_RecVF.Attributes.Append(itemR);
            }
            RecVDugum.AppendChild(item_RecVF);
            #endregion Data structure of node are created

            string k = xmlBelgesi.OuterXml;
            if (!k.StartsWith("<?xml")) k = "<?xml version=\"1.0\" ?>" + k + "";
            Tools.TxtDosyaYaz("Yeni Recipe Eklendil", xmlDosyaYolu, k, true);
        }
        #endregion

        #endregion

        #region Security Metinleri

        /// <summary>
        /// Loads the security texts from the table named by the GetString527 entry, in the project
        /// file by default or in Login_DosyaYolu when that is set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void Security_Metin_Listesi_Yukle()
        {
            try
            {
                // Starts from an empty array, so an early return leaves no texts from a previous
                // load.
                Security_Metin_Listesi = new StatikText[0];
                XML_VeriTabani _xml_VT = new XML_VeriTabani();
                if (DesignMode || _Connect_DesignMode)
                {
                    if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                        _xml_VT.xml_VeriTabani_DosyaYolu = Design_Modda_Dosya_Yolu + "\\" + TagList_DosyaAdi.Trim();
                    else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                        _xml_VT.xml_VeriTabani_DosyaYolu = Design_Modda_Dosya_Yolu + "//" + TagList_DosyaAdi.Trim();
                }
                else
                {
                    if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                        _xml_VT.xml_VeriTabani_DosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + TagList_DosyaAdi.Trim();
                    else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                        _xml_VT.xml_VeriTabani_DosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "//" + TagList_DosyaAdi.Trim();
                }

                if (Login_DosyaYolu != null)
                    if (Login_DosyaYolu.Trim() != StringTable.GetString55())
                    {
                        // A login file that is configured but missing shows a message and leaves
                        // the list empty.
                        if (!File.Exists(Login_DosyaYolu.Trim()))
                        {
                            MessageBox.Show("Login User Dialog Program Nesnesi icin belirtilen kullanici_XML_" + Login_DosyaYolu.Trim() + StringTable.GetString526(), "XML", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        _xml_VT.xml_VeriTabani_DosyaYolu = Login_DosyaYolu.Trim();
                    }

                DataTable _dt_Metinler = _xml_VT.xml_SatirGetir(StringTable.GetString527());
                if (_dt_Metinler == null) return;

                Security_Metin_Listesi = new StatikText[_dt_Metinler.Rows.Count];
                for (int i = 0; i < _dt_Metinler.Rows.Count; i++)
                {
                    Security_Metin_Listesi[i] = new StatikText();
                    // Each row holds Tools.maks_Dil_Sayisi language slots. Slot j reads two
                    // columns whose names are the GetString528 prefix, then j, then the
                    // GetString529 suffix for the language ID or the GetString530 suffix for the
                    // text.
                    Security_Metin_Listesi[i].textDegeri = new TextDegeri[Tools.maks_Dil_Sayisi];
                    for (int j = 0; j < Tools.maks_Dil_Sayisi; j++)
                    {
                        Security_Metin_Listesi[i].textDegeri[j] = new TextDegeri();
                        Security_Metin_Listesi[i].textDegeri[j].Dil_ID = Convert.ToInt32(_dt_Metinler.Rows[i][StringTable.GetString528() + j.ToString() + StringTable.GetString529()].ToString());
                        Security_Metin_Listesi[i].textDegeri[j].Text = _dt_Metinler.Rows[i][StringTable.GetString528() + j.ToString() + StringTable.GetString530()].ToString();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes Security_Metin_Listesi back to the same table, only in design mode. Table row i
        /// is updated from array entry i, so the array must still match the table's rows in number
        /// and order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void HMI_Connect_Security_TextDegeri_Veri_Degisti()
        {
            if (!DesignMode && !_Connect_DesignMode) return;

            try
            {
                XML_VeriTabani _xml_VT = new XML_VeriTabani();
                if (DesignMode || _Connect_DesignMode)
                {
                    if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                        _xml_VT.xml_VeriTabani_DosyaYolu = Design_Modda_Dosya_Yolu + "\\" + TagList_DosyaAdi.Trim();
                    else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                        _xml_VT.xml_VeriTabani_DosyaYolu = Design_Modda_Dosya_Yolu + "//" + TagList_DosyaAdi.Trim();
                }
                else
                {
                    if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                        _xml_VT.xml_VeriTabani_DosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + TagList_DosyaAdi.Trim();
                    else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                        _xml_VT.xml_VeriTabani_DosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "//" + TagList_DosyaAdi.Trim();
                }

                if (Login_DosyaYolu != null)
                    if (Login_DosyaYolu.Trim() != StringTable.GetString55())
                    {
                        if (!File.Exists(Login_DosyaYolu.Trim()))
                        {
                            MessageBox.Show("Login User Dialog Program Nesnesi icin belirtilen kullanici_XML_" + Login_DosyaYolu.Trim() + StringTable.GetString526(), "XML", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        _xml_VT.xml_VeriTabani_DosyaYolu = Login_DosyaYolu.Trim();
                    }

                DataTable _dt_Metinler = _xml_VT.xml_SatirGetir(StringTable.GetString527());
                if (_dt_Metinler == null) return;

                for (int i = 0; i < Security_Metin_Listesi.Length; i++)
                {
                    for (int j = 0; j < Tools.maks_Dil_Sayisi; j++)
                    {
                        _dt_Metinler.Rows[i][StringTable.GetString528() + j.ToString() + StringTable.GetString529()] = Security_Metin_Listesi[i].textDegeri[j].Dil_ID.ToString();
                        _dt_Metinler.Rows[i][StringTable.GetString528() + j.ToString() + StringTable.GetString530()] = Security_Metin_Listesi[i].textDegeri[j].Text;
                    }
                }
                // Saves the table, using its vgID column as the key.
                _xml_VT.xml_TabloGuncelle(StringTable.GetString527(), "vgID", _dt_Metinler);
            }
            catch (Exception) { }
        }

        #endregion

        #region DataBank'dan Taglastirma

        [Browsable(false)]
        public bool forma_ilk_Ekleme { get; set; }

        #region Login Ayarlari
        /// <summary>
        /// <para>Login File Path. Bos birakilirsa proje xml dosyasi kullanilir.</para>
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(true), Category("Yetki")]
        public string Login_DosyaYolu { get; set; }

        /// <summary>
        /// <para>Otomatik cikis suresi (saniye). Bulunamazsa 120.</para>
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(true), Category("Yetki")]
        public int Login_Zamani
        {
            get
            {
                // Read from the program settings in the project file on every access. 120 is
                // returned when the file, the setting or a numeric value is missing. Zero turns
                // off auto-logout in Login and Login_Kontrol.
                try
                {
                    XML_VeriTabani _xml_VT = new XML_VeriTabani();
                    if (DesignMode || _Connect_DesignMode)
                    {
                        if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                            _xml_VT.xml_VeriTabani_DosyaYolu = Design_Modda_Dosya_Yolu + "\\" + TagList_DosyaAdi.Trim();
                        else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                            _xml_VT.xml_VeriTabani_DosyaYolu = Design_Modda_Dosya_Yolu + "//" + TagList_DosyaAdi.Trim();
                    }
                    else
                    {
                        if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                            _xml_VT.xml_VeriTabani_DosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + TagList_DosyaAdi.Trim();
                        else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                            _xml_VT.xml_VeriTabani_DosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "//" + TagList_DosyaAdi.Trim();
                    }

                    if (!File.Exists(_xml_VT.xml_VeriTabani_DosyaYolu)) return 120;

                    object obje = Tools.prgCnfgAyarAl(StringTable.GetString531(), "Login_Zamani", _xml_VT.xml_VeriTabani_DosyaYolu);
                    if (obje == null) { return 120; }

                    try
                    {
                        int veri = Convert.ToInt32(obje);
                        return veri;
                    }
                    catch (Exception) { return 120; }
                }
                catch (Exception) { return 120; }

            }
            set
            {
                // Writes only when the file exists and the value differs from the one stored.
                XML_VeriTabani _xml_VT = new XML_VeriTabani();
                if (DesignMode || _Connect_DesignMode)
                {
                    if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                        _xml_VT.xml_VeriTabani_DosyaYolu = Design_Modda_Dosya_Yolu + "\\" + TagList_DosyaAdi.Trim();
                    else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                        _xml_VT.xml_VeriTabani_DosyaYolu = Design_Modda_Dosya_Yolu + "//" + TagList_DosyaAdi.Trim();
                }
                else
                {
                    if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                        _xml_VT.xml_VeriTabani_DosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + TagList_DosyaAdi.Trim();
                    else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                        _xml_VT.xml_VeriTabani_DosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "//" + TagList_DosyaAdi.Trim();
                }

                if (!File.Exists(_xml_VT.xml_VeriTabani_DosyaYolu)) return;

                if (value == Login_Zamani) return;

                Tools.prgCnfgAyarDegistir(_xml_VT.xml_VeriTabani_DosyaYolu, StringTable.GetString531(), "Login_Zamani", value.ToString());
            }
        }
        #endregion

        #region User Management

        /// <summary>
        /// Returns the user with the given ID.
        /// </summary>
        public User User_ID_To_User(int User_ID)
        {
            // Never returns null: a missing file, table or row, or a row whose fields cannot be
            // read, gives an empty User. The row is chosen by the text of its first column, and
            // two rows with the same ID make SingleOrDefault throw to the caller.
            User user = new User();

            DataTable _dt_kullanici = null;
            XML_VeriTabani _xml_VT = new XML_VeriTabani();
            if (DesignMode || _Connect_DesignMode)
            {
                if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    _xml_VT.xml_VeriTabani_DosyaYolu = Design_Modda_Dosya_Yolu + "\\" + TagList_DosyaAdi.Trim();
                else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    _xml_VT.xml_VeriTabani_DosyaYolu = Design_Modda_Dosya_Yolu + "//" + TagList_DosyaAdi.Trim();
            }
            else
            {
                if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    _xml_VT.xml_VeriTabani_DosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + TagList_DosyaAdi.Trim();
                else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    _xml_VT.xml_VeriTabani_DosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "//" + TagList_DosyaAdi.Trim();
            }
            // A configured login file replaces the project file as the source of users.
            if (Login_DosyaYolu != null)
                if (Login_DosyaYolu.Trim() != StringTable.GetString55())
                {
                    if (!File.Exists(Login_DosyaYolu.Trim()))
                    {
                        MessageBox.Show("Login User Dialog Program Nesnesi icin belirtilen kullanici_XML_" + Login_DosyaYolu.Trim() + " dosyasi bulunurlukmedi! Proje ile birlikte ilgili gönlük dosya da gonderilmedilidir!", "XML", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return user;
                    }
                    _xml_VT.xml_VeriTabani_DosyaYolu = Login_DosyaYolu.Trim();
                }
            // "!!" cannot start an XML element name: the user table element carries its name encoded.
            _dt_kullanici = _xml_VT.xml_SatirGetir(XmlConvert.EncodeLocalName("!!__User_TAB"));
            if (_dt_kullanici == null) return user;

            DataRow User_Last = _dt_kullanici.Rows.Cast<DataRow>().Where(item => item[0].ToString().Trim() == User_ID.ToString()).SingleOrDefault();
            if (User_Last != null)
            {
                try
                {
                    user.veriID = Convert.ToInt32(User_Last["vgID"].ToString());
                    user.User_Name = User_Last["user_Name"].ToString();
                    user.Password = User_Last["password"].ToString();
                    user.Description = User_Last[StringTable.GetString554()].ToString();
                    // SicilNo is optional and read only when its column exists.
                    if (Tools.DataRow_Sutun_Kontrolu(User_Last, "user_SicilNo")) user.SicilNo = User_Last["user_SicilNo"].ToString();

                }
                catch (Exception) { return new User(); }
            }
            return user;
        }

        /// <summary>
        /// <para>Reads the user XML file and returns its users as an array.</para>
        /// </summary>
        public User[] Get_User_List()
        {
            // Returns null, not an empty array, when the login file is missing, the table is
            // absent or it has no rows.
            User[] user = null;
            List<User> xml_Okunan_User_List = new List<User>();

            DataTable _dt_kullanici = null;
            XML_VeriTabani _xml_VT = new XML_VeriTabani();
            if (DesignMode || _Connect_DesignMode)
            {
                if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    _xml_VT.xml_VeriTabani_DosyaYolu = Design_Modda_Dosya_Yolu + "\\" + TagList_DosyaAdi.Trim();
                else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    _xml_VT.xml_VeriTabani_DosyaYolu = Design_Modda_Dosya_Yolu + "//" + TagList_DosyaAdi.Trim();
            }
            else
            {
                if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    _xml_VT.xml_VeriTabani_DosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + TagList_DosyaAdi.Trim();
                else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    _xml_VT.xml_VeriTabani_DosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "//" + TagList_DosyaAdi.Trim();
            }

            if (Login_DosyaYolu != null)
                if (Login_DosyaYolu.Trim() != StringTable.GetString55())
                {
                    if (!File.Exists(Login_DosyaYolu.Trim()))
                    {
                        MessageBox.Show("Login User Dialog Program Nesnesi icin belirtilen kullanici_XML_" + Login_DosyaYolu.Trim() + " dosyasi bulunurlukmedi! Proje ile birlikte ilgili gönlük dosya da gonderilmedilidir!", "XML", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return user;
                    }
                    _xml_VT.xml_VeriTabani_DosyaYolu = Login_DosyaYolu.Trim();
                }

            _dt_kullanici = _xml_VT.xml_SatirGetir(XmlConvert.EncodeLocalName("!!__User_TAB"));
            if (_dt_kullanici == null) return user;

            IEnumerable<DataRow> row_Kullanici = _dt_kullanici.Rows.Cast<DataRow>().Select(item => item);

            xml_Okunan_User_List.Clear();
            foreach (DataRow item in row_Kullanici)
            {
                User use = new User();
                // A non-numeric vgID here throws to the caller, because no try surrounds this
                // loop.
                use.veriID = Convert.ToInt32(item["vgID"].ToString());
                use.User_Name = item["user_Name"].ToString();
                use.Password = item["password"].ToString();
                use.Description = item[StringTable.GetString554()].ToString();

                if (Tools.DataRow_Sutun_Kontrolu(item, "user_SicilNo")) use.SicilNo = item["user_SicilNo"].ToString();

                xml_Okunan_User_List.Add(use);
            }


            if (xml_Okunan_User_List.Count != 0)
            {
                user = new User[xml_Okunan_User_List.Count];
                for (int i = 0; i < xml_Okunan_User_List.Count; i++)
                {
                    user[i] = xml_Okunan_User_List[i];
                }
            }

            return user;
        }

        #endregion

        #region Login Isi

        public event Login_Status_Changed_Handler On_Login_Status_Changed = null;

        private Login_Status _login_Durumu = Login_Status.Passive;

        public Login_Status login_Durumu
        {
            get { return _login_Durumu; }
        }

        public Login_Status login_Status
        {
            get { return _login_Durumu; }
        }

        /// <summary>
        ///<para> Changes the login status and notifies the subscribers.</para>
        /// </summary>
        public void Login_Durumu_Degistir(Login_Status yeniLoginDurumu)
        {
            // Stores the status, then looks up the active user's name. User_ID_To_User never
            // returns null, so the name falls back to 'Auto' only when User_Name itself is null.
            // The lookup reads the user file up to three times.
            _login_Durumu = yeniLoginDurumu;

            string Kullanici_Adi = "Auto";
            if (User_ID_To_User(Login_Active_User_ID) != null)
            {
                if (User_ID_To_User(Login_Active_User_ID).User_Name != null) Kullanici_Adi = User_ID_To_User(Login_Active_User_ID).User_Name;
            }


            if (On_Login_Status_Changed != null)
            {
                On_Login_Status_Changed(this, new Login_Status_Changed_EventArgs()
                {
                    login_Status = _login_Durumu,
                    login_Active_User_ID = Login_Active_User_ID,
                    login_Active_UserName = Kullanici_Adi
                });
            }
        }

        /// <summary>
        ///<para> Shows the login form.</para>
        /// </summary>
        public void Login()
        {
            // Shows the login form modally for this connection. On OK with an Active result, it
            // raises the status event and restarts the auto-logout timer.
            Genel_Formlar.Guvenlik_Araclari.Login_Form frm = new Genel_Formlar.Guvenlik_Araclari.Login_Form();
            frm.Connect = this;
            frm.ShowDialog();

            if (frm.tamam_Tiklandi)
                if (frm.login_Durumu == Login_Status.Active)
                {
                    Login_Durumu_Degistir(Login_Status.Active);
                    // Turning the timer off and on again restarts its countdown, so each login
                    // gets the full Login_Zamani period; a value of 0 leaves the timer off.
                    timer_Login.Enabled = false;
                    Tools.Bekleme(100);
                    if (Login_Zamani != 0) timer_Login.Enabled = true;
                }
        }

        /// <summary>
        ///<para> Checks the user name and password against the user XML file.</para>
        /// </summary>
        public bool Login(string UserName, string Password)
        {
            // Always reads the project file beside the executable, not the design folder, unless
            // Login_DosyaYolu points elsewhere. Name and password are compared as exact,
            // case-sensitive text. A match sets the active user from the row's first column and
            // raises the Active event, but this overload does not start the auto-logout timer.
            DataTable _dt_kullanici = null;
            XML_VeriTabani _xml_VT = new XML_VeriTabani();
            if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                _xml_VT.xml_VeriTabani_DosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + TagList_DosyaAdi.Trim();
            else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                _xml_VT.xml_VeriTabani_DosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + "//" + TagList_DosyaAdi.Trim();

            if (Login_DosyaYolu != null)
                if (Login_DosyaYolu.Trim() != StringTable.GetString55())
                {
                    if (!File.Exists(Login_DosyaYolu.Trim()))
                    {
                        MessageBox.Show("Login User Dialog Program Nesnesi icin belirtilen kullanici_XML_" + Login_DosyaYolu.Trim() + " dosyasi bulunurlukmedi! Proje ile birlikte ilgili gönlük dosya da gonderilmedilidir!", "XML", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    _xml_VT.xml_VeriTabani_DosyaYolu = Login_DosyaYolu.Trim();
                }
            if (_dt_kullanici == null) _dt_kullanici = _xml_VT.xml_SatirGetir(XmlConvert.EncodeLocalName("!!__User_TAB"));
            if (_dt_kullanici == null) { return false; }

            // Two rows with the same name and password make SingleOrDefault throw to the caller.
            DataRow User_Last = _dt_kullanici.Rows.Cast<DataRow>().Where(item => item["user_Name"].ToString() == UserName && item["password"].ToString() == Password).SingleOrDefault();
            if (User_Last != null)
            {
                try
                {
                    Login_Active_User_ID = Convert.ToInt32(User_Last[0]);
                    Login_Durumu_Degistir(Login_Status.Active);
                    return true;
                }
                catch (Exception) { Login_Active_User_ID = -1; Login_Durumu_Degistir(Login_Status.Passive); return false; }
            }
            else
            {
                return false;
            }

        }

        public void LogOut()
        {
            // Stops the auto-logout timer, clears the active user and raises the Passive status
            // event.
            timer_Login.Enabled = false;
            Login_Active_User_ID = -1;
            Login_Durumu_Degistir(Login_Status.Passive);
        }
        #endregion Login Isi

        /// <summary>
        /// Logs out after the login time has elapsed.
        /// </summary>
        private void Login_Kontrol(object sender, ElapsedEventArgs e)
        {
            // Runs when the timer elapses. LogOut turns the timer off, so one login leads to at
            // most one automatic logout.
            if (Login_Zamani != 0) LogOut();
        }

        /// <summary>
        /// -1 means nobody is logged in.
        /// </summary>
        public int Login_Active_User_ID = -1;

        public bool kullanici_Tanimlama_Formu_Tamam_Tiklandi = false;
        private Goruntulenme_Durumu kullanici_Tanimlama = Goruntulenme_Durumu.None;

        [ParenthesizePropertyName(true), Browsable(true), Category("Yetki")]
        public Goruntulenme_Durumu Kullanici_Tanimlama
        {
            get { return kullanici_Tanimlama; }
            // Works as a designer button. Setting Duzenleyiciyi_Ac refreshes the designer data and
            // opens the user-definition form modally. The stored value is reset to None first so
            // the same choice can be made again, and the form's OK state is kept in
            // kullanici_Tanimlama_Formu_Tamam_Tiklandi.
            set
            {
                if (value == Goruntulenme_Durumu.Duzenleyiciyi_Ac)
                {
                    DesignModda_BaslangicVerileri();

                    kullanici_Tanimlama = Goruntulenme_Durumu.None;
                    Genel_Formlar.Guvenlik_Araclari.Kullanici_Tanimlama_Form frm = new Genel_Formlar.Guvenlik_Araclari.Kullanici_Tanimlama_Form();
                    frm.Connect = this;
                    kullanici_Tanimlama_Formu_Tamam_Tiklandi = false;
                    frm.ShowDialog();

                    kullanici_Tanimlama_Formu_Tamam_Tiklandi = frm.tamam_Tiklandi;
                }
            }
        }

        private Goruntulenme_Durumu tag_Tanimlama = Goruntulenme_Durumu.None;

        [ParenthesizePropertyName(true), Browsable(true), Category("Tag List")]
        public Goruntulenme_Durumu Tag_Tanimlama
        {
            get { return tag_Tanimlama; }
            // Same button pattern for the tag-list editor; the value reads Duzenleyiciyi_Ac only
            // while the editor is open.
            set
            {
                if (value == Goruntulenme_Durumu.Duzenleyiciyi_Ac)
                {
                    dosyaKonumAlmaizni = true;
                    DesignModda_BaslangicVerileri();

                    tag_Tanimlama = Goruntulenme_Durumu.Duzenleyiciyi_Ac;
                    Genel_Formlar.Tag_Listesi_AnaForm frm = new Genel_Formlar.Tag_Listesi_AnaForm();
                    frm.hmi_Connect = this;
                    frm.ShowDialog();

                    tag_Tanimlama = Goruntulenme_Durumu.None;
                }
            }
        }

        [ParenthesizePropertyName(true), Browsable(false), Category("Tag List")]
        public bool HerBaglandiginda_TagListi_Yolla { get; set; } = true;

        string tagDosyaAdi = StringTable.GetString55();

        [Browsable(true)]
        public string TagList_DosyaAdi
        {
            get { return tagDosyaAdi; }
            // In design mode, each change stores a notification in
            // Tools._Yeni_Bildirimi_Nesnelere_Bildir, with Bildirim_Sirasi one above the previous
            // value, carrying the new name.
            set
            {
                tagDosyaAdi = value;
                if (DesignMode)
                {
                    Connecte_Bagli_Nesnelere_Bildirim_Gonder bildirim = new Connecte_Bagli_Nesnelere_Bildirim_Gonder(this, Bildirim_Tipi.Veri_Degisti, Tools._Yeni_Bildirimi_Nesnelere_Bildir.Bildirim_Sirasi + 1, value);
                    Tools._Yeni_Bildirimi_Nesnelere_Bildir = bildirim;
                }
            }
        }

        private string recete_DosyaAdi;

        [Browsable(true)]
        public string Recete_DosyaAdi
        {
            get { return recete_DosyaAdi; }
            set
            {
                recete_DosyaAdi = value; 
            }
        }

        #region Show Nesne Location

        private string proje_Adi = "[Project Name]";

        [ParenthesizePropertyName(true), Browsable(true), Category("Genel")]
        public string Proje_Adi
        {
            get { return proje_Adi; }
            set { proje_Adi = value; }
        }

        string nesne_id = StringTable.GetString55();

        [ParenthesizePropertyName(true), Browsable(true), Category("Sistem_Grubu")]
        public string Nesne_ID
        {
            get { return nesne_id; }
            // Stores the value only while the current ID is null or equal to the GetString55
            // entry, so the first real ID sticks. A later, different value is not stored, but in
            // the real designer a notification carrying it is still published.
            set
            {
                if (nesne_id == null) nesne_id = value;
                if (nesne_id == StringTable.GetString55()) nesne_id = value;
                if (Tools.GercekDesignMode(this))
                {
                    Connecte_Bagli_Nesnelere_Bildirim_Gonder bildirim = new Connecte_Bagli_Nesnelere_Bildirim_Gonder(this, Bildirim_Tipi.Veri_Degisti, Tools._Yeni_Bildirimi_Nesnelere_Bildir.Bildirim_Sirasi + 1, value);
                    Tools._Yeni_Bildirimi_Nesnelere_Bildir = bildirim;
                }
            }
        }

        #region Design mode
        private Form frm_formSec;

        [ParenthesizePropertyName(true), Browsable(false)]
        public Form FormSec
        {
            get { return frm_formSec; }
            set { frm_formSec = value; }
        }

        private string Nesne_NameSpacem = StringTable.GetString55();

        [ParenthesizePropertyName(true), Browsable(true)]
        public string Nesne_NameSpace
        {
            // At run time, returns the cached name. In the designer, it walks up from the design
            // file path with three GetParent calls, so X\Y\Z\File.cs leads to X. It then takes the
            // name, without extension, of the first 'ZZ_SX1.*.cs' entry there; if none is found,
            // the cached value stays.
            get
            {
                if (!DesignMode) return Nesne_NameSpacem;

                if (Design_Modda_Dosya_Yolu == null) return "<Please, check whether the path is correct.>";
                string[] m_nesnelerinKonumu = null;

                if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    m_nesnelerinKonumu = Directory.GetFileSystemEntries(Directory.GetParent(Directory.GetParent(Directory.GetParent(Design_Modda_Dosya_Yolu + "\\" + Design_Modda_Dosya_Adi).ToString()).ToString()).ToString(), "ZZ_SX1.*.cs");
                else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    m_nesnelerinKonumu = Directory.GetFileSystemEntries(Directory.GetParent(Directory.GetParent(Directory.GetParent(Design_Modda_Dosya_Yolu.Replace("\\", StringTable.GetString189()) + StringTable.GetString189() + Design_Modda_Dosya_Adi).ToString()).ToString()).ToString(), "ZZ_SX1.*.cs");

                if (m_nesnelerinKonumu.Length != 0)
                {
                    if (Path.GetFileNameWithoutExtension(m_nesnelerinKonumu[0]) != Nesne_NameSpacem) Nesne_NameSpacem = Path.GetFileNameWithoutExtension(m_nesnelerinKonumu[0]);
                    return Nesne_NameSpacem;
                }
                else return Nesne_NameSpacem;
            }
        }
        #endregion

        #endregion

        #region PCL Informations

        #region S7

        private PLCTipi _siemens_PLC_Tipi = PLCTipi.S7_1200;

        [ParenthesizePropertyName(true), Browsable(true), Category("PLC Bilgileri")]
        public PLCTipi siemens_PLC_Tipi
        {
            get { return _siemens_PLC_Tipi; }
            set { _siemens_PLC_Tipi = value; }
        }
        #endregion
        #region Basic information

        /// <summary>
        /// Selects the protocol for every branch in this class: which connection
        /// timer_Genel_Elapsed creates, which tags TagListi_Dosyadan_Yukle keeps, and which object
        /// the read, write and queue paths use.
        /// </summary>
        private HaberlesmeTipi haberles_PLC_Tipi = HaberlesmeTipi.Siemens_S7;

        [ParenthesizePropertyName(true), Browsable(true), Category("PLC Bilgileri")]
        public HaberlesmeTipi Haberlesme_Tipi
        {
            get { return haberles_PLC_Tipi; }
            set { haberles_PLC_Tipi = value; }
        }

        /// <summary>
        /// In Offline mode, the write loop stores values into the tag lists instead of sending them
        /// to the PLC. The direct read methods return null, the direct write methods return true,
        /// and the panel flashes blue.
        /// </summary>
        private CalismaTipi plc_Run_Tipi = CalismaTipi.Online;

        [ParenthesizePropertyName(true), Browsable(true), Category("PLC Bilgileri")]
        public CalismaTipi Calisma_Tipi
        {
            get { return plc_Run_Tipi; }
            set { plc_Run_Tipi = value; }
        }

        #endregion

        #region Connection informations

        string cih_Ipadresi = "DEVICE_IP_xxx_xxx_xxx_xxx";

        [ParenthesizePropertyName(true), Browsable(true), Category("PLC Bilgileri")]
        public string PLC_IP
        {
            get { return cih_Ipadresi; }
            set
            {
                cih_Ipadresi = value;
            }
        }

        int plc_PLC_Rack = 0;

        [ParenthesizePropertyName(true), Browsable(true), Category("PLC Bilgileri")]
        public int PLC_Rack
        {
            get { return plc_PLC_Rack; }
            set { plc_PLC_Rack = value; }
        }

        int portplc_tcpPort = 8000;

        [ParenthesizePropertyName(true), Browsable(true), Category("PLC Bilgileri")]
        public int TCP_Port
        {
            get { return portplc_tcpPort; }
            set { portplc_tcpPort = value; }
        }

        int portplc_Slot = 0;

        [ParenthesizePropertyName(true), Browsable(true), Category("PLC Bilgileri")]
        public int PLC_Slot
        {
            get { return portplc_Slot; }
            set { portplc_Slot = value; }
        }

        /// <summary>
        /// <para>PLC'den veri alma suresi. Default 100 ms.</para>
        /// </summary>
        int portplc_Read_Delay = 100;

        [ParenthesizePropertyName(true), Browsable(true), Category("PLC Bilgileri")]
        public int PLC_Veri_Alma_Hizi
        {
            get
            {
                return portplc_Read_Delay;
            }
            set
            {
                portplc_Read_Delay = value;
            }
        }

        #region ModbusTCP

        byte portplc_Modbus_Slave_ID = 1;

        [ParenthesizePropertyName(true), Browsable(true), Category("PLC Bilgileri")]
        public byte Modbus_Slave_ID
        {
            get { return portplc_Modbus_Slave_ID; }
            set { portplc_Modbus_Slave_ID = value; }
        }

        int port_Plc_Modbus_Port = 502;

        [ParenthesizePropertyName(true), Browsable(true), Category("PLC Bilgileri")]
        public int Modbus_Port
        {
            get { return port_Plc_Modbus_Port; }
            set { port_Plc_Modbus_Port = value; }
        }

        #endregion
        #endregion

        #region Modbus PLC

        private Modbus_PLCTipi _modbusPLCModel = Modbus_PLCTipi.Universal;

        [ParenthesizePropertyName(true), Browsable(true), Category("PLC Bilgileri")]
        public Modbus_PLCTipi modbus_PLC_Tipi
        {
            get { return _modbusPLCModel; }
            set { _modbusPLCModel = value; }
        }

        private bool _wordSwap = false;
        /// <summary>
        /// <para>Belirlenince WORD'leri tersten okuyor.</para>
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(true), Category("PLC Bilgileri")]
        public bool modbus_WordSwap
        {
            get { return _wordSwap; }
            set { _wordSwap = value; }
        }

        private bool _wordByteSwap = false;

        [ParenthesizePropertyName(true), Browsable(true), Category("PLC Bilgileri")]
        public bool modbus_WordByteSwap
        {
            get { return _wordByteSwap; }
            set { _wordByteSwap = value; }
        }

        private bool _stringByteSwap = false;

        [ParenthesizePropertyName(true), Browsable(true), Category("PLC Bilgileri")]
        public bool modbus_StringByteSwap
        {
            get { return _stringByteSwap; }
            set { _stringByteSwap = value; }
        }

        /// <summary>
        /// Default Modbus address layout used when modbus_PLC_Tipi is Delta. PLC_Address_Mapping
        /// passes this same instance to the mapping form, so edits made there change it directly.
        /// </summary>
        private Modbus_PLC_Mapping _modbus_Delta_PLC_Mapping = new Modbus_PLC_Mapping() { PLC_Name = "Delta", Input_Start = 1024, Input_Bit_Addressing_Mode = BitAddressingMode.Octal, Output_Start = 1280, Output_Bit_Addressing_Mode = BitAddressingMode.Octal, Marker_Start = 2048, Register_Start = 4096 };

        public Modbus_PLC_Mapping Delta_PLC_Mapping
        {
            get { return _modbus_Delta_PLC_Mapping; }
            set { _modbus_Delta_PLC_Mapping = value; }
        }

        /// <summary>
        /// Default layout used when modbus_PLC_Tipi is Fatek; the mapping form edits it in the same
        /// way as the Delta layout.
        /// </summary>
        private Modbus_PLC_Mapping _modbus_Fatek_PLC_Mapping = new Modbus_PLC_Mapping() { PLC_Name = "Fatek", Input_Start = 1001, Input_Bit_Addressing_Mode = BitAddressingMode.Octal, Output_Start = 1, Output_Bit_Addressing_Mode = BitAddressingMode.Octal, Marker_Start = 2001, Register_Start = 6001 };

        public Modbus_PLC_Mapping Fatek_PLC_Mapping
        {
            get { return _modbus_Fatek_PLC_Mapping; }
            set { _modbus_Fatek_PLC_Mapping = value; }
        }

        #endregion

        #endregion

        #region Communication informations

        /// <summary>
        /// Chooses which address property applies: HMI_IP_Adresi for Direct_Connection_with_HMI,
        /// Cihaz_IP_Adresi for Connection_with_Device. The other property then returns the
        /// GetString55 entry.
        /// </summary>
        BaglantiTipi iletisim_Tipi = BaglantiTipi.Direct_Connection_with_HMI;

        [ParenthesizePropertyName(true), Browsable(true), Category("iletisim Bilgileri")]
        public BaglantiTipi Baglanti_Tipi
        {
            get { return iletisim_Tipi; }
            set { iletisim_Tipi = value; }
        }

        IP_Kaynagi ip_Kaynagi1 = IP_Kaynagi.Get_from_Local_Computer;

        [ParenthesizePropertyName(true), Browsable(true), Category("iletisim Bilgileri")]
        public IP_Kaynagi ip_Kaynagi
        {
            get { return ip_Kaynagi1; }
            set { ip_Kaynagi1 = value; }
        }

        string iletisim_Ipadresi = "xxx.xxx.xxx.xxx";

        /// <summary>
        /// Set after the first run-time HMI_IP_Adresi check, whether the ping succeeded or the user
        /// answered the prompt. The ping and the dialog therefore happen at most once per instance.
        /// </summary>
        private bool _ping_is_time_out = false;

        [ParenthesizePropertyName(true), Browsable(true), Category("iletisim Bilgileri")]
        public string HMI_IP_Adresi
        {
            get
            {
                // This getter has side effects. At run time the first read pings the configured
                // address and, if that fails, asks whether to replace it with the local address;
                // the default answer is No. Reads in the designer return the stored value without
                // pinging.
                if (Baglanti_Tipi == BaglantiTipi.Connection_with_Device)
                {
                    return StringTable.GetString55();
                }
                else
                {
                    // An address equal to the GetString55 entry means this computer's address,
                    // which is looked up again on each read.
                    if (iletisim_Ipadresi.Trim() == StringTable.GetString55())
                    {
                        return network.Local_IP_Adresim(ref Network_Durumu, NetworkInterfaceType.Unknown);
                    }
                    else
                    {
                        if (this.DesignMode)
                        {
                            return iletisim_Ipadresi;
                        }
                        else
                        {
                            if (_ping_is_time_out == false)
                            {
                                // Belirlenen ip hazir mi degil mi
                                bool ipDurumu = network.pingAt(iletisim_Ipadresi);
                                if (ipDurumu)
                                {
                                    _ping_is_time_out = true;
                                    return iletisim_Ipadresi;
                                }
                                if (MessageBox.Show(iletisim_Ipadresi + " I could not connect to the IP. Do you want to automatically detect it? \nWarning: Proje setting is automatically configured according to your local IP address. You can make your project operational again by configuring your local IP address.\nIf you dont know your local IP address, navigate to Control Panel > Set the Network and Sharing Center > Change (on the left) Adapter Settings ... in your IP address in Windows / Linux.","WARNING",MessageBoxButtons.YesNo,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    iletisim_Ipadresi = network.Local_IP_Adresim(ref Network_Durumu, NetworkInterfaceType.Unknown);
                                }
                                _ping_is_time_out = true;
                            }
                            return iletisim_Ipadresi;
                        }
                    }
                }
            }
            set
            {
                iletisim_Ipadresi = value;
            }
        }

        string cihaz_Ipadresi = "xxx.xxx.xxx.xxx";

        [ParenthesizePropertyName(true), Browsable(true), Category("iletisim Bilgileri")]
        public string Cihaz_IP_Adresi
        {
            get
            {
                if (Baglanti_Tipi == BaglantiTipi.Direct_Connection_with_HMI)
                { return StringTable.GetString55(); }
                else
                { return cihaz_Ipadresi; }
            }
            set
            {
                cihaz_Ipadresi = value;
            }
        }

        int Iletisim_port = 5000;

        [ParenthesizePropertyName(true), Browsable(true), Category("iletisim Bilgileri")]
        public int iletisim_Portu
        {
            get { return Iletisim_port; }
            set { Iletisim_port = value; }
        }
        #endregion

        #region Design Mode

        private string design_Location = StringTable.GetString55();

        [ParenthesizePropertyName(true), Browsable(true), Category("Design Mode")]
        public string Design_Modda_Dosya_Yolu
        {
            get { return design_Location; }
            // Same design-mode notification as TagList_DosyaAdi.
            set
            {
                design_Location = value;
                if (DesignMode)
                {
                    Connecte_Bagli_Nesnelere_Bildirim_Gonder bildirim = new Connecte_Bagli_Nesnelere_Bildirim_Gonder(this, Bildirim_Tipi.Veri_Degisti, Tools._Yeni_Bildirimi_Nesnelere_Bildir.Bildirim_Sirasi + 1, value);
                    Tools._Yeni_Bildirimi_Nesnelere_Bildir = bildirim;
                }
            }
        }

        private string design_DosyaAdi = StringTable.GetString55();

        [ParenthesizePropertyName(true), Browsable(true), Category("Design Mode")]
        public string Design_Modda_Dosya_Adi
        {
            get { return design_DosyaAdi; }
            set
            {
                design_DosyaAdi = value;
                if (DesignMode)
                {
                    // Same design-mode notification for the design file name.
                    Connecte_Bagli_Nesnelere_Bildirim_Gonder bildirim = new Connecte_Bagli_Nesnelere_Bildirim_Gonder(this, Bildirim_Tipi.Veri_Degisti, Tools._Yeni_Bildirimi_Nesnelere_Bildir.Bildirim_Sirasi + 1, value);
                    Tools._Yeni_Bildirimi_Nesnelere_Bildir = bildirim;
                }
            }
        }

        #region Language

        int son_eklenen_DialogTable_ID;

        [Category("Dil Listesi"), RefreshProperties(RefreshProperties.Repaint), Browsable(false)]
        public int Son_Eklenen_Dil_ID
        {
            get { return son_eklenen_DialogTable_ID; }
            set { son_eklenen_DialogTable_ID = value; }
        }

        [ParenthesizePropertyName(true), Browsable(true), Category("Dil Listesi")]
        public string Secilen_Dil_Adi
        {
            get
            {
                // Returns 'Default' when there is no language list or no entry with the selected
                // ID; duplicate IDs make SingleOrDefault throw. Each read also reads
                // Secilen_Dil_ID from the file again.
                if (Dil_Listesi == null) return "Default";
                Language_Class Info = (from Language_Class item in Dil_Listesi where item.Language_ID == Secilen_Dil_ID select item).SingleOrDefault();
                if (Info == null) return "Default";
                return Info.Language_Name;
            }
        }

        public event Language_Changed_Handler On_Language_Changed = null;

        /// <summary>
        /// Cache of the last value read or saved; the property itself always goes back to the file.
        /// </summary>
        public int secilen_Dil_ID;

        [ParenthesizePropertyName(true), Browsable(true), Category("Dil Listesi"), RefreshProperties(RefreshProperties.Repaint)]
        public int Secilen_Dil_ID
        {
            get
            {
                // Reads the Son_Secili_Dil setting from the project file on every access: the
                // design folder in either design mode, the executable's folder otherwise. Any
                // problem gives language 1.
                string _calisilanProg_Dosya = StringTable.GetString55();
                try
                {
                    #region program konumu ve DialogTable_DosyaAdi adresi kontrol et

                    if (DesignMode || _Connect_DesignMode)
                    {
                        if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                            _calisilanProg_Dosya = Design_Modda_Dosya_Yolu + "\\" + TagList_DosyaAdi.Trim();
                        else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                            _calisilanProg_Dosya = Design_Modda_Dosya_Yolu + "//" + TagList_DosyaAdi.Trim();
                    }
                    else
                    {
                        if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                            _calisilanProg_Dosya = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + TagList_DosyaAdi.Trim();
                        else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                            _calisilanProg_Dosya = Path.GetDirectoryName(Application.ExecutablePath) + "//" + TagList_DosyaAdi.Trim();
                    }

                    if (!File.Exists(_calisilanProg_Dosya)) return 1;
                    #endregion
                    object Last_Selected_Language = Tools.prgCnfgAyarAl(StringTable.GetString531(), "Son_Secili_Dil", _calisilanProg_Dosya);
                    if (Last_Selected_Language == null) { return 1; }

                    try
                    {
                        int dil = Convert.ToInt32(Last_Selected_Language);
                        secilen_Dil_ID = dil;
                        return dil;
                    }
                    catch (Exception) { return 1; }
                }
                catch (Exception) { return 1; }
            }
            set
            {
                // Does nothing when the value already equals the one in the file, or when the file
                // is missing; in that case not even the cache changes. Otherwise it saves the
                // setting and raises On_Language_Changed with the new ID and its name. The two
                // save branches cover run time and design time with the same call, and all errors
                // are swallowed.
                try
                {
                    if (Secilen_Dil_ID == value) return;
                    string _calisilanProg_Dosya = StringTable.GetString55();

                    #region program konumu ve DialogTable_DosyaAdi adresi kontrol et

                    if (DesignMode || _Connect_DesignMode)
                    {
                        if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                            _calisilanProg_Dosya = Design_Modda_Dosya_Yolu + "\\" + TagList_DosyaAdi.Trim();
                        else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                            _calisilanProg_Dosya = Design_Modda_Dosya_Yolu + "//" + TagList_DosyaAdi.Trim();
                    }
                    else
                    {
                        if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                            _calisilanProg_Dosya = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + TagList_DosyaAdi.Trim();
                        else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                            _calisilanProg_Dosya = Path.GetDirectoryName(Application.ExecutablePath) + "//" + TagList_DosyaAdi.Trim();
                    }

                    if (!File.Exists(_calisilanProg_Dosya)) return;
                    #endregion

                    secilen_Dil_ID = value;

                    if (!DesignMode && !_Connect_DesignMode)
                        if (File.Exists(_calisilanProg_Dosya)) Tools.prgCnfgAyarDegistir(_calisilanProg_Dosya, StringTable.GetString531(), "Son_Secili_Dil", value.ToString());
                    if ((DesignMode || _Connect_DesignMode))
                        if (File.Exists(_calisilanProg_Dosya)) Tools.prgCnfgAyarDegistir(_calisilanProg_Dosya, StringTable.GetString531(), "Son_Secili_Dil", value.ToString());

                    if (On_Language_Changed != null)
                    {
                        On_Language_Changed(this, new Language_Changed_EventArgs()
                        {
                            new_Language_ID = value,
                            new_Language_Name = Secilen_Dil_Adi
                        });
                    }
                }
                catch (Exception) { }
            }
        }
        #endregion Dil Secimi

        #region Language List

        Language_Class[] dil_Listesi = null;

        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public Language_Class[] Dil_Listesi { get { return dil_Listesi; } set { dil_Listesi = value; } }

        /// <summary>
        /// <para>Dil listesi bos ise varsayilan iki dili olusturur.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Language_Class[] Dil_Listesi_Getir()
        {
            // Creates two default languages, IDs 1 and 2, when the list is null or empty, leaving
            // Son_Eklenen_Dil_ID at 2. Otherwise it returns the existing array itself, not a copy.
            if (Dil_Listesi == null) Dil_Listesi = new Language_Class[0];

            if (Dil_Listesi.Length == 0)
            {
                Dil_Listesi = new Language_Class[2];
                Language_Class item0 = new Language_Class();
                item0.Language_Name = "Turkish";
                item0.Language_ID = 1;
                Dil_Listesi[0] = item0;
                Son_Eklenen_Dil_ID = 1;

                Language_Class item1 = new Language_Class();
                item1.Language_Name = "English";
                item1.Language_ID = 2;
                Dil_Listesi[1] = item1;
                Son_Eklenen_Dil_ID = 2;

                return Dil_Listesi;
            }
            else
            {
                return Dil_Listesi;
            }
        }

        private Goruntulenme_Durumu dil_Listesi_Duzenle = Goruntulenme_Durumu.None;

        [ParenthesizePropertyName(true), Browsable(true), Category("Dil Listesi")]
        public Goruntulenme_Durumu Dil_Listesi_Duzenle
        {
            get { return dil_Listesi_Duzenle; }
            set
            {

                // Designer button that opens the language-list form modally and then goes back to
                // None.
                if (value == Goruntulenme_Durumu.Duzenleyiciyi_Ac)
                {
                    dil_Listesi_Duzenle = Goruntulenme_Durumu.Duzenleyiciyi_Ac;
                    Genel_Formlar.Ayar_Araclari.Dil_Listesi_Form frm = new Genel_Formlar.Ayar_Araclari.Dil_Listesi_Form();
                    frm.hmi_Connect = this;
                    frm.ShowDialog();
                    dil_Listesi_Duzenle = Goruntulenme_Durumu.None;
                }
            }
        }
        #endregion Dil Listesi
        #endregion Design Mode

        #endregion

        /// <summary>
        /// States of baglantiAsamasi. BaglantiyiPlanla moves Idle to Scheduled, and
        /// BaglantiyiBaslat moves Scheduled to Running and then Completed. A failure, the form
        /// closing or the control detaching brings it back to Idle.
        /// </summary>
        private enum ConnectionStage
        {
            Idle = 0,
            Scheduled = 1,
            Running = 2,
            Completed = 3,
        }

        /// <summary>
        /// Designer for the control. It supplies the smart-tag action list and clears the static
        /// connect list when the control is deleted from the design surface.
        /// </summary>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public class HMI_Connect_Designer : ControlDesigner
        {
            DesignerActionListCollection actLists;
            IComponentChangeService dgComponent;
            HMI_Connect c;

            public override DesignerActionListCollection ActionLists
            {
                get
                {
                    // Built once and cached; GetSortedActionItems recomputes the items inside
                    // whenever the panel refreshes.
                    if (actLists == null)
                    {
                        actLists = new DesignerActionListCollection();
                        actLists.Add(new HMI_Connect.HMI_Connect_ActionList(this.Component));
                    }
                    return actLists;

                }
            }

            public override void Initialize(IComponent component)
            {
                base.Initialize(component);

                // Subscribes to component removal so the shared connect list is cleared when this
                // control is deleted.
                dgComponent = this.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
                if (dgComponent != null)
                {
                    dgComponent.ComponentRemoving += new ComponentEventHandler(component_ComponentRemoving);
                }
            }

            private void component_ComponentRemoving(object sender, ComponentEventArgs e)
            {
                // Only the removal of this designer's own control clears the list.
                if (e.Component == this.Component)
                {
                    Tools.ConnectFormu_ConnectListesi = null;
                }
            }

            protected override void Dispose(bool disposing)
            {
                // Unsubscribes with a new delegate for the same method on the same instance, which
                // compares equal to the one added in Initialize.
                if (disposing && (dgComponent != null))
                {
                    dgComponent.ComponentRemoving -= new ComponentEventHandler(component_ComponentRemoving);
                }
                base.Dispose(disposing);
            }

            #region Get TextContent of Property

            private PropertyDescriptor GetPropertyByName(string vgPropName)
            {
                PropertyDescriptor out_Property = TypeDescriptor.GetProperties(c)[vgPropName];
                if (out_Property == null)
                    throw new ArgumentException(StringTable.GetString240(), vgPropName);
                return out_Property;
            }

            #endregion

            DesignerVerbCollection dv;

            public override DesignerVerbCollection Verbs
            {
                // Returns an empty verb collection, created on first access.
                get
                {
                    if (dv == null)
                    {
                        dv = new DesignerVerbCollection();
                    }
                    return dv;
                }
            }
        }

        /// <summary>
        /// Smart-tag panel. Each property forwards to the control, and the setters use
        /// PropertyDescriptor.SetValue so the designer records the change (undo, modified state,
        /// serialisation) before the panel is refreshed.
        /// </summary>
        public class HMI_Connect_ActionList : DesignerActionList
        {
            HMI_Connect l_Actionlist_hmiConnect;
            DesignerActionUIService m_ActionUIService = null;

            public HMI_Connect_ActionList(IComponent component)
                : base(component)
            {
                this.l_Actionlist_hmiConnect = component as HMI_Connect;
                // Can be null outside a designer host, and every refreshing setter below calls
                // Refresh on it.
                this.m_ActionUIService = GetService(typeof(DesignerActionUIService))
                as DesignerActionUIService;
            }

            /// <summary>
            /// Throws ArgumentException with the property name when the control has no such
            /// property, so the names below must match the control's property names exactly.
            /// </summary>
            private PropertyDescriptor GetPropertyByName(String vgPropName)
            {
                PropertyDescriptor out_Property = TypeDescriptor.GetProperties(l_Actionlist_hmiConnect)[vgPropName];
                if (out_Property == null)
                    throw new ArgumentException(StringTable.GetString240(), vgPropName);
                return out_Property;
            }

            #region Property

            #region translate_1

            public string Proje_Adi
            {
                get { return l_Actionlist_hmiConnect.Proje_Adi; }
                // Unlike the others, this setter does not refresh the panel.
                set { GetPropertyByName("Proje_Adi").SetValue(l_Actionlist_hmiConnect, value); }
            }

            public bool HerBaglandiginda_TagListi_Yolla
            {
                get { return l_Actionlist_hmiConnect.HerBaglandiginda_TagListi_Yolla; }
                set { GetPropertyByName("HerBaglandiginda_TagListi_Yolla").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }
            }

            public string Login_DosyaYolu
            {
                get { return l_Actionlist_hmiConnect.Login_DosyaYolu; }
                set { GetPropertyByName("Login_DosyaYolu").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }
            }

            public int Login_Zamani
            {
                get { return l_Actionlist_hmiConnect.Login_Zamani; }
                // Reading calls the control's getter, which reads the project file.
                set { GetPropertyByName("Login_Zamani").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }
            }

            #endregion
            #region PLC_Bilgileri

            public PLCTipi siemens_PLC_Tipi
            {
                get { return l_Actionlist_hmiConnect.siemens_PLC_Tipi; }
                set { GetPropertyByName("siemens_PLC_Tipi").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }
            }

            public HaberlesmeTipi Haberlesme_Tipi
            {
                get { return l_Actionlist_hmiConnect.Haberlesme_Tipi; }
                set { GetPropertyByName("Haberlesme_Tipi").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }
            }

            public CalismaTipi Calisma_Tipi
            {
                get { return l_Actionlist_hmiConnect.Calisma_Tipi; }
                set { GetPropertyByName("Calisma_Tipi").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }
            }

            public string PLC_IP
            {
                get { return l_Actionlist_hmiConnect.PLC_IP; }
                set { GetPropertyByName("PLC_IP").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }
            }

            public int TCP_Port
            {
                get { return l_Actionlist_hmiConnect.TCP_Port; }
                set { GetPropertyByName("TCP_Port").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }
            }

            public byte Modbus_Slave_ID
            {
                get { return l_Actionlist_hmiConnect.Modbus_Slave_ID; }
                set { GetPropertyByName("Modbus_Slave_ID").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }
            }

            public int Modbus_Port
            {
                get { return l_Actionlist_hmiConnect.Modbus_Port; }
                set { GetPropertyByName("Modbus_Port").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }
            }

            public Modbus_PLCTipi modbus_PLC_Tipi
            {
                get { return l_Actionlist_hmiConnect.modbus_PLC_Tipi; }
                set { GetPropertyByName("modbus_PLC_Tipi").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }
            }

            public int PLC_Rack
            {
                get { return l_Actionlist_hmiConnect.PLC_Rack; }
                set { GetPropertyByName("PLC_Rack").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }
            }

            public int PLC_Slot
            {
                get { return l_Actionlist_hmiConnect.PLC_Slot; }
                set { GetPropertyByName("PLC_Slot").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }
            }

            public int PLC_Veri_Alma_Hizi
            {
                get { return l_Actionlist_hmiConnect.PLC_Veri_Alma_Hizi; }
                set { GetPropertyByName("PLC_Veri_Alma_Hizi").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }
            }

            #endregion
            #region Designer_Ayarlari

            public BaglantiTipi Baglanti_Tipi
            {
                get { return l_Actionlist_hmiConnect.Baglanti_Tipi; }
                set { GetPropertyByName("Baglanti_Tipi").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }
            }

            public IP_Kaynagi ip_Kaynagi
            {
                get { return l_Actionlist_hmiConnect.ip_Kaynagi; }
                set { GetPropertyByName("ip_Kaynagi").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }
            }

            public string HMI_IP_Adresi
            {
                get { return l_Actionlist_hmiConnect.HMI_IP_Adresi; }
                // The getter runs the control's HMI_IP_Adresi logic, which in the designer just
                // returns the stored value.
                set { GetPropertyByName("HMI_IP_Adresi").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }
            }

            public string Cihaz_IP_Adresi
            {
                get { return l_Actionlist_hmiConnect.Cihaz_IP_Adresi; }
                set { GetPropertyByName("Cihaz_IP_Adresi").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }
            }

            public int iletisim_Portu
            {
                get { return l_Actionlist_hmiConnect.iletisim_Portu; }
                set { GetPropertyByName("iletisim_Portu").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }
            }

            #endregion
            #region Dil Secimi

            public int Secilen_Dil_ID
            {
                get { return l_Actionlist_hmiConnect.Secilen_Dil_ID; }
                set { GetPropertyByName("Secilen_Dil_ID").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }
            }

            #endregion

            #region Modbus_Settings

            public bool modbus_WordSwap
            {
                get { return l_Actionlist_hmiConnect.modbus_WordSwap; }
                set { GetPropertyByName("modbus_WordSwap").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }

            }

            public bool modbus_WordByteSwap
            {
                get { return l_Actionlist_hmiConnect.modbus_WordByteSwap; }
                set { GetPropertyByName("modbus_WordByteSwap").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }

            }

            public bool modbus_StringByteSwap
            {
                get { return l_Actionlist_hmiConnect.modbus_StringByteSwap; }
                set { GetPropertyByName("modbus_StringByteSwap").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }

            }

            #endregion Modbus_Settings

            #region Diger_Ozellikler

            public License_Status_UI LicenseStatus_UI
            {
                get { return l_Actionlist_hmiConnect.LicenseStatus_UI; }
                // Reloads the tag list after a licence change, because the Free tag limit is
                // applied while loading.
                set { GetPropertyByName("LicenseStatus_UI").SetValue(l_Actionlist_hmiConnect, value); l_Actionlist_hmiConnect.TagListi_Dosyadan_Yukle(); m_ActionUIService.Refresh(this.Component); }
            }

            public string Secilen_Dil_Adi
            {
                get
                {
                    // Fills the default languages first so the name can be resolved.
                    if (l_Actionlist_hmiConnect.Dil_Listesi == null) l_Actionlist_hmiConnect.Dil_Listesi_Getir();
                    return l_Actionlist_hmiConnect.Secilen_Dil_Adi;
                }
            }

            public bool ZZ_Nesne_Yuklendi
            {
                get { return l_Actionlist_hmiConnect.ZZ_Nesne_Yuklendi; }
                set { GetPropertyByName("ZZ_Nesne_Yuklendi").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }
            }

            public bool Yuklenen_Formlari_Acik_Tut
            {
                get { return l_Actionlist_hmiConnect.Yuklenen_Formlari_Acik_Tut; }
                set { GetPropertyByName("Yuklenen_Formlari_Acik_Tut").SetValue(l_Actionlist_hmiConnect, value); m_ActionUIService.Refresh(this.Component); }
            }

            #endregion

            #endregion

            /// <summary>
            /// Rebuilt on each refresh, so the visible items follow the current Haberlesme_Tipi,
            /// modbus_PLC_Tipi, Baglanti_Tipi, ip_Kaynagi and LicenseStatus. Property item names
            /// must match properties of this action list, and method item names must match its
            /// public methods, because the designer looks them up by name.
            /// </summary>
            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection c = new DesignerActionItemCollection();
                c.Add(new DesignerActionHeaderItem("License Information",
                              "SolraRo License"));
                c.Add(new DesignerActionPropertyItem("LicenseStatus_UI",
                              "License_Status_UI", "SolraRo License",
                              "License_Status_UI"));

                c.Add(new DesignerActionHeaderItem("General Features", "Nesne Grubu"));
                c.Add(new DesignerActionMethodItem(this, "Tag_Tanimlama",
                              "Manage  Variable List",
                              "Nesne Grubu", "Manage  Variable List",
                              false));

                c.Add(new DesignerActionHeaderItem("Communication Settings", "PLC Bilgileri"));
                c.Add(new DesignerActionPropertyItem("Haberlesme_Tipi",
                              "PLC_Haberlesme_Protokolu", "PLC Bilgileri",
                              "PLC_Haberlesme_Protokolu"));
                // Siemens_S7 shows model, mode, address, rack, slot and read interval.
                if (l_Actionlist_hmiConnect.Haberlesme_Tipi == HaberlesmeTipi.Siemens_S7)
                {
                    c.Add(new DesignerActionPropertyItem("siemens_PLC_Tipi",
                                                    "PLC_Model_ePLCModel", "PLC Bilgileri",
                                                    "PLC_Model_ePLCModel"));
                    c.Add(new DesignerActionPropertyItem("Calisma_Tipi",
                                                    "Database_Gosterilme_Durumu", "PLC Bilgileri",
                                                    "Database_Gosterilme_Durumu"));
                    c.Add(new DesignerActionPropertyItem("PLC_IP",
                                                    "PLC_IP_Adresi", "PLC Bilgileri",
                                                    "PLC_IP_Adresi"));
                    c.Add(new DesignerActionPropertyItem("PLC_Rack",
                                                    "PLC_BilgileridakiRack", "PLC Bilgileri",
                                                    "PLC_BilgileridakiRack"));
                    c.Add(new DesignerActionPropertyItem("PLC_Slot",
                                                    "PLC_Model_CPU_Slot", "PLC Bilgileri",
                                                    "PLC_Model_CPU_Slot"));
                    c.Add(new DesignerActionPropertyItem("PLC_Veri_Alma_Hizi",
                                                    "PLC_Bilgiketim_time", "PLC Bilgileri",
                                                    "PLC_Bilgiketim_time"));
                }
                // Only_TCP shows mode, address, TCP port and read interval.
                if (l_Actionlist_hmiConnect.Haberlesme_Tipi == HaberlesmeTipi.Only_TCP)
                {
                    c.Add(new DesignerActionPropertyItem("Calisma_Tipi",
                                                    "Database_Gosterilme_Durumu", "PLC Bilgileri",
                                                    "Database_Gosterilme_Durumu"));
                    c.Add(new DesignerActionPropertyItem("PLC_IP",
                                                    "PLC_IP_Adresi", "PLC Bilgileri",
                                                    "PLC_IP_Adresi"));
                    c.Add(new DesignerActionPropertyItem("TCP_Port",
                                                    "PLC_Bilgileri_Port", "PLC Bilgileri",
                                                    "PLC_Bilgileri_Port"));
                    c.Add(new DesignerActionPropertyItem("PLC_Veri_Alma_Hizi",
                                                    "PLC_Bilgiketim_time", "PLC Bilgileri",
                                                    "PLC_Bilgiketim_time"));
                }
                // Modbus_TCP shows model, mode, address, port, slave ID, read interval and the
                // byte-order switches.
                if (l_Actionlist_hmiConnect.Haberlesme_Tipi == HaberlesmeTipi.Modbus_TCP)
                {
                    c.Add(new DesignerActionPropertyItem("modbus_PLC_Tipi",
                                                    "PLC_Model_ePLCModel", "PLC Bilgileri",
                                                    "PLC_Model_ePLCModel"));
                    c.Add(new DesignerActionPropertyItem("Calisma_Tipi",
                                                    "Database_Gosterilme_Durumu", "PLC Bilgileri",
                                                    "Database_Gosterilme_Durumu"));
                    c.Add(new DesignerActionPropertyItem("PLC_IP",
                                                    "PLC_IP_Adresi", "PLC Bilgileri",
                                                    "PLC_IP_Adresi"));
                    c.Add(new DesignerActionPropertyItem("Modbus_Port",
                                                    "PLC_Port", "PLC Bilgileri",
                                                    "PLC_Port"));
                    c.Add(new DesignerActionPropertyItem("Modbus_Slave_ID",
                                                    "PLC_ID", "PLC Bilgileri",
                                                    "PLC_ID"));
                    c.Add(new DesignerActionPropertyItem("PLC_Veri_Alma_Hizi",
                                                    "PLC_Bilgiketim_time", "PLC Bilgileri",
                                                    "PLC_Bilgiketim_time"));

                    #region Modbus Ayarlari
                    c.Add(new DesignerActionHeaderItem("ModbusTCP Ayarları",
                                                    "PLC Bilgileri"));
                    c.Add(new DesignerActionPropertyItem("modbus_WordSwap",
                                                    "Word_Swap", "PLC Bilgileri",
                                                    "Word_Swap"));
                    c.Add(new DesignerActionPropertyItem("modbus_WordByteSwap",
                                                    "WordByte_Swap", "PLC Bilgileri",
                                                    "WordByte_Swap"));
                    c.Add(new DesignerActionPropertyItem("modbus_StringByteSwap",
                                                    "String_Swap", "PLC Bilgileri",
                                                    "String_Swap"));

                    // Address mapping is offered only for the named Modbus models, because
                    // Universal has no mapping object.
                    if (l_Actionlist_hmiConnect.modbus_PLC_Tipi != Modbus_PLCTipi.Universal)
                    {
                        c.Add(new DesignerActionHeaderItem("Area Definitions",
                                                        "PLC Bilgileri"));
                        c.Add(new DesignerActionMethodItem(this, "PLC_Address_Mapping",
                                                        "PLC Address Mapping",
                                                        "PLC Bilgileri", "PLC Address Mapping",
                                                        false));
                    }

                    #endregion
                }

                c.Add(new DesignerActionHeaderItem("Connect Informations",
                                                    "iletisim Bilgileri"));
                c.Add(new DesignerActionPropertyItem("Baglanti_Tipi",
                                                    "Use_Scope_Define",
                                                    "iletisim Bilgileri",
                                                    "Use_Scope_Define"));
                // The HMI address item appears only for Direct_Connection_with_HMI with
                // Remote_Connection as the IP source.
                if (l_Actionlist_hmiConnect.Baglanti_Tipi == BaglantiTipi.Direct_Connection_with_HMI)
                {
                    c.Add(new DesignerActionPropertyItem("ip_Kaynagi",
                                                "IP_Kaynagi_Definition",
                                                "iletisim Bilgileri",
                                                "IP_Kaynagi_Definition"));
                    if (l_Actionlist_hmiConnect.ip_Kaynagi == IP_Kaynagi.Remote_Connection)
                        c.Add(new DesignerActionPropertyItem("HMI_IP_Adresi",
                                           "Use_Birectly_Connection_HMI_IP",
                                           "iletisim Bilgileri",
                                           "Use_Birectly_Connection_HMI_IP"));

                }
                if (l_Actionlist_hmiConnect.Baglanti_Tipi == BaglantiTipi.Connection_with_Device)
                    c.Add(new DesignerActionPropertyItem("Cihaz_IP_Adresi",
                                                    "Use_Cid_Connection_Device_IP",
                                                    "iletisim Bilgileri",
                                                    "Use_Cid_Connection_Device_IP"));

                c.Add(new DesignerActionHeaderItem("Connection Zaman Ayarı",
                                                    "Zaman Ayarı"));
                c.Add(new DesignerActionMethodItem(this, "Connect_To_SolraRo",
                                                    "Connect",
                                                    "Zaman Ayarı", "Connect",
                                                    false));
                // Disconnect is offered only for Full_Licensed and Only_TCP licences.
                if (l_Actionlist_hmiConnect.LicenseStatus == License_Status.Full_Licensed || l_Actionlist_hmiConnect.LicenseStatus == License_Status.Only_TCP)
                {
                    c.Add(new DesignerActionHeaderItem("Connection Zaman Ayarı",
                                                   "Zaman Ayarı"));
                    c.Add(new DesignerActionMethodItem(this, "Disconnect_To_SolraRo",
                                                   "Disconnect",
                                                   "Zaman Ayarı", "Disconnect",
                                                   false));
                }

                #region Dialog
                c.Add(new DesignerActionHeaderItem("Language System", "Languagesystem"));
                c.Add(new DesignerActionMethodItem(this, "Dil_Listesi_Duzenle", "Language Settings For the Controls", "Languagesystem", "Language Settings For the Controls", false));
                c.Add(new DesignerActionPropertyItem("Secilen_Dil_ID", "Use_Selected_Langueage_ID", "Languagesystem", "Use_Selected_Langueage_ID"));
                c.Add(new DesignerActionPropertyItem("Secilen_Dil_Adi", "Use_Selected_Language_ID_Dis", "Languagesystem", "Use_Selected_Language_ID_Dis"));
                #endregion

                #region Diger_Ozellikler
                c.Add(new DesignerActionHeaderItem("Diger", "Diger_Ozellikler"));
                c.Add(new DesignerActionMethodItem(this, "Recete_Tanimlama", "Recipe Configuration", "Diger_Ozellikler", "Recipe Configuration", false));
                c.Add(new DesignerActionMethodItem(this, "TextList_Tanimlama", "TextList Configuration", "Diger_Ozellikler", "TextList Configuration", false));
                c.Add(new DesignerActionPropertyItem("Login_Zamani", "Login_Zamani", "Diger_Ozellikler", "Login_Zamani"));
                c.Add(new DesignerActionPropertyItem("Login_DosyaYolu", "Login_XML_Dosyasi", "Diger_Ozellikler", "Login_XML_Dosyasi"));

                c.Add(new DesignerActionHeaderItem(StringTable.GetString435(), StringTable.GetString450()));
                c.Add(new DesignerActionPropertyItem("Yuklenen_Formlari_Acik_Tut", "Herzaman_ActifForms", StringTable.GetString450(), "Herzaman_ActifForms"));
                #endregion

                return c;
            }

            public void Connect_To_SolraRo()
            {
                // Calls the control's Baglan path, which runs at most once per instance.
                l_Actionlist_hmiConnect.Connect_To_SolraRo();
            }

            public void Disconnect_To_SolraRo()
            {
                l_Actionlist_hmiConnect.Disconnect_To_SolraRo();
            }

            #region Tagging

            public void Tag_Tanimlama()
            {
                // Prepares the designer files and forces the tag and data-group lists to be
                // re-read, then opens the tag editor through the control's Tag_Tanimlama property.
                // ZZ_Nesne_Yuklendi is set through this action list so the change goes through the
                // designer. Any error is swallowed.
                try
                {
                    l_Actionlist_hmiConnect.dosyaKonumAlmaizni = true;
                    l_Actionlist_hmiConnect.DesignModda_BaslangicVerileri();
                    l_Actionlist_hmiConnect.PLCTagList_Yuklendi = false;
                    l_Actionlist_hmiConnect.VeriGrubu_List_i_Dosyadan_Yukle();
                    l_Actionlist_hmiConnect.TagListi_Dosyadan_Yukle();
                    l_Actionlist_hmiConnect.Tag_Tanimlama = Goruntulenme_Durumu.Duzenleyiciyi_Ac; ZZ_Nesne_Yuklendi = true;
                    m_ActionUIService.Refresh(this.Component);
                }
                catch (Exception) { }
            }

            public void Kullanici_Tanimlama()
            {
                try { l_Actionlist_hmiConnect.Kullanici_Tanimlama = Goruntulenme_Durumu.Duzenleyiciyi_Ac; m_ActionUIService.Refresh(this.Component); }
                catch (Exception) { }

            }

            public void PLC_Address_Mapping()
            {
                // Passes the control's own mapping object for Delta or Fatek. For Universal, no
                // mapping is assigned before the form opens.
                try
                {
                    EvnoTix.Genel_Formlar.ModbusTCP.Modbus_Mapping frm = new Genel_Formlar.ModbusTCP.Modbus_Mapping();

                    if (l_Actionlist_hmiConnect.modbus_PLC_Tipi == Modbus_PLCTipi.Delta)
                        frm.plcMapping = l_Actionlist_hmiConnect.Delta_PLC_Mapping;

                    if (l_Actionlist_hmiConnect.modbus_PLC_Tipi == Modbus_PLCTipi.Fatek)
                        frm.plcMapping = l_Actionlist_hmiConnect.Fatek_PLC_Mapping;

                    frm.ShowDialog();
                }
                catch (Exception) { }
            }

            #endregion

            #region Dialog
            public void Dil_Listesi_Duzenle()
            {
                try { l_Actionlist_hmiConnect.Dil_Listesi_Duzenle = Goruntulenme_Durumu.Duzenleyiciyi_Ac; m_ActionUIService.Refresh(this.Component); }
                catch (Exception) { }
            }
            #endregion dialogue

            #region Others
            public void Dil_Verileri()
            {
                // Prepares the designer data and opens the other-properties form for this control.
                try
                {
                    l_Actionlist_hmiConnect.DesignModda_BaslangicVerileri();
                    Genel_Formlar.Ayar_Araclari.Diger_Ozellikler_Form frm = new Genel_Formlar.Ayar_Araclari.Diger_Ozellikler_Form();
                    frm.Nesne = l_Actionlist_hmiConnect;
                    frm.ShowDialog();
                }
                catch (Exception) { }

            }
            #endregion Others

            public void Recete_Tanimlama()
            {
                // Makes sure the design folder and recipe file exist, then opens the recipe editor
                // and refreshes the panel.
                try
                {
                    l_Actionlist_hmiConnect.dosyaKonumAlmaizni = true;
                    l_Actionlist_hmiConnect.DesignModda_BaslangicVerileri();
                    Genel_Formlar.Ayar_Araclari.Recete_Tanimlama_Form frm = new Genel_Formlar.Ayar_Araclari.Recete_Tanimlama_Form();
                    frm.Nesne = l_Actionlist_hmiConnect;
                    frm.ShowDialog();
                    m_ActionUIService.Refresh(this.Component);
                }
                catch (Exception) { }
            }

            public void TextList_Tanimlama()
            {
                // Same preparation, then opens the text-list editor and refreshes the panel.
                try
                {
                    l_Actionlist_hmiConnect.dosyaKonumAlmaizni = true;
                    l_Actionlist_hmiConnect.DesignModda_BaslangicVerileri();
                    Genel_Formlar.Ayar_Araclari.TextList_Duzenle frm = new Genel_Formlar.Ayar_Araclari.TextList_Duzenle();
                    frm.Nesne = l_Actionlist_hmiConnect;
                    frm.ShowDialog();
                    m_ActionUIService.Refresh(this.Component);
                }
                catch (Exception) { }
            }
        }
    }
}
