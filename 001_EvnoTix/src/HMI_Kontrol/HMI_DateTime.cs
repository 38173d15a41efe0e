/*
 * Binds a WinForms DateTimePicker to a date-typed PLC tag. Changes to the tag update the displayed
 * value, and user edits are written back through the HMI_Connect that owns the tag list. The
 * connection is looked up lazily from the hosting form or the master page, and is matched by
 * Connect_Nesne_ID. Two timers run on the control's thread. timer_Yukleme polls until the
 * connection and its tag list are ready, then runs the startup routine once. timer_Flasor swaps
 * the colours while a matching dynamic-colour rule asks for flashing. Further optional tags drive
 * the back and fore colours, Left/Top, Visible and Enabled, and each of these is subscribed once
 * when first found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Text;
using System.Timers;
using System.ComponentModel;

namespace EvnoTix.HMI_Kontrol
{
    [Designer(typeof(HMI_DateTime_Designer))]
    [ToolboxItem(true)]
    [Browsable(false)]
    [RefreshProperties(RefreshProperties.None)] //davranışları değiştirmiyor.
    public class HMI_DateTime : DateTimePicker, ISolraRo_Control, ISolraRo_DinamikOzellik_KonumDegistirebilir, ISolraRo_DinamikOzellik_Visibility_ve_Enable, I_Border_Ozelligi_Var
    {
        #region "PLC__Binding"

        [Browsable(false)]
        public int Kaydetme_Yardimci { get; set; }
        public System.Drawing.ContentAlignment TextAlign { get; set; }

        [Browsable(false)]
        new public BindingContext DataBindings { get; set; } //Hide Property

        /// <summary>
        /// Cached PLCTag for TagID. Null means no tag is bound or it has not been looked up yet.
        /// Most read and write paths check this field, not TagID.
        /// </summary>
        PLCTag tmpTag = null;

        /// <summary>
        /// Starts as the empty-tag marker, so a freshly created control is unbound until a tag is
        /// chosen.
        /// </summary>
        public int tagID = Tools.Bos_TagID;

        [RefreshProperties(RefreshProperties.Repaint)]
        [ParenthesizePropertyName(true)]
        [Category("Sistem_Grubu")]
        [Browsable(false)]
        public int TagID
        {
            get
            {
                return tagID;
            }
            set
            {
                // The ID is stored even when no connection exists yet, so a serialized ID survives
                // until Connect can be resolved later.
                tagID = value;
                if (value != Tools.Bos_TagID)
                {
                    if (Connect != null)
                    {
                        // Re-resolves the cached tag from the connection's list. An ID that is not
                        // in the list leaves tmpTag null.
                        tmpTag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == value).FirstOrDefault();
                        // In the designer, a found tag is previewed by showing the current time.
                        if (tmpTag != null && this.DesignMode)
                            Value = DateTime.Now;
                    }
                }
            }
        }

        /// <summary>
        /// Backing field for the TagSec trigger property. Outside the dialog it normally holds
        /// None.
        /// </summary>
        private Goruntulenme_Durumu _TagSec;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Sistem_Grubu")]
        public Goruntulenme_Durumu TagSec
        {
            get
            {
                return _TagSec;
            }
            set
            {
                _TagSec = value;
                if (_TagSec == Goruntulenme_Durumu.Duzenleyiciyi_Ac)
                {
                    // Without a connection there is no tag list to pick from, so the dialog is not
                    // shown.
                    if (Connect == null) return;

                    if (this.DesignMode)
                        Connect.DesignModda_BaslangicVerileri();

                    EvnoTix.Genel_Formlar._Tag_Secimi_Form frm = new EvnoTix.Genel_Formlar._Tag_Secimi_Form();
                    // Pre-selects the last tag chosen through any control on this connection.
                    // Sec_Tiklandi is cleared so that only an explicit confirmation in the dialog
                    // counts.
                    frm.Secili_Tag_ID = Connect.Secilen_SonTag;
                    frm.Sec_Tiklandi = false;
                    frm.Bos_TagSec_Aktif = true;
                    frm.hmi_Connect = Connect;
                    frm.ShowDialog();

                    if (frm.Sec_Tiklandi)
                    {
                        // Choosing the empty entry unbinds the control: the cached tag is dropped
                        // and TagID is set back to the empty marker.
                        if (frm.Secili_Tag_ID == Tools.Bos_TagID)
                        {
                            tmpTag = null;
                            TagID = frm.Secili_Tag_ID;
                            return;
                        }

                        PLCTag secilenTag = Tools.PLCTagList_tagID_To_PLCTag(Connect, frm.Secili_Tag_ID);
                        // Only VT_Date and VT_DTL tags are accepted, because every read converts
                        // the tag value to DateTime. Any other type shows an error and leaves the
                        // binding unchanged.
                        if (secilenTag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Date && secilenTag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_DTL)
                        {
                            MessageBox.Show("Seçilen tag tarih tipinde değil!", Encoding.UTF8.GetString(Convert.FromBase64String(("ThDEsGthciE=="))), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _TagSec = Goruntulenme_Durumu.None;
                            return;
                        }

                        TagID = frm.Secili_Tag_ID;
                        // Remembers this choice on the connection so the next picker opens on it.
                        Connect.Secilen_SonTag = TagID;
                        tmpTag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == TagID).FirstOrDefault();
                    }
                }
                _TagSec = Goruntulenme_Durumu.None;
            }
        }

        /// <summary>
        /// Returns the bound tag's address for display. It returns null without a connection or tag
        /// list, and the fixed text "Tag Seçilmedi" when no tag is chosen. It returns an empty
        /// string when the ID is not found.
        /// </summary>
        internal string TagAdresi_Getir()
        {
            if (Connect == null || Connect.PLCTagList == null)
                return null;

            string adres = "";

            if (this.DesignMode)
            {
                // The designer's starting data is loaded only on the first call, tracked by the
                // connection's run counter.
                if (Connect != null)
                    if (Connect.DesignModda_BaslangicVerileri_Calisma_Adedi == 0)
                        Connect.DesignModda_BaslangicVerileri();
            }

            if (TagID == Tools.Bos_TagID)
                return "Tag Seçilmedi";

            // With no cached tag, the tag list is reloaded from file before searching. The result
            // is only read here for the address, and tmpTag stays null.
            if (tmpTag == null)
            {
                if (Connect != null)
                    Connect.TagListi_Dosyadan_Yukle();

                PLCTag bulunanTag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == TagID).FirstOrDefault();
                if (bulunanTag != null)
                    adres = bulunanTag.tagAddress;
            }

            if (tmpTag != null)
                adres = tmpTag.tagAddress;

            // Side effect in the designer: the preview is refreshed to the current time whenever
            // the address is read.
            if (this.DesignMode)
                Value = DateTime.Now;

            return adres;
        }

        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Sistem_Grubu")]
        internal string TagAdresi
        {
            get
            {
                return TagAdresi_Getir();
            }
        }

        [Browsable(false)]
        public event EventHandler Click //Hide Property
        {
            add { base.Click += value; }
            remove { base.Click -= value; }
        }

        [Browsable(false)]
        public event EventHandler ValueChanged //Hide Property
        {
            add { base.ValueChanged += value; }
            remove { base.ValueChanged -= value; }
        }
        #endregion


        #region "Dinamik_Visibility_Enable"

        [Browsable(false)]
        public int dinamikRenk_TagID { get; set; }

        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        public DinamikRenk[] dinamikRenk { get; set; }
        /// <summary>
        /// Sorted copy of dinamikRenk. It is built lazily on the first colour-tag change and then
        /// reused, so later edits to dinamikRenk are not picked up.
        /// </summary>
        public List<DinamikRenk> dinamikRenk_Sirali;

        [Browsable(false)]
        public int dinamikKonum_X_TagID { get; set; }
        [Browsable(false)]
        public int dinamikKonum_Y_TagID { get; set; }

        [Browsable(false)]
        public DinamikKonum dinamikKonum { get; set; }

        [Browsable(false)]
        public int dinamikVisibility_TagID { get; set; }
        [Browsable(false)]
        public int dinamikEnable_TagID { get; set; }

        [Browsable(false)]
        public Dinamik_Visibility_ve_Enable dinamik_Visibility_Enable { get; set; }
        #endregion


        #region "Veri_iletisim"

        private Veri_Okuma_Yazma _Veri_Okuma_Yazma;

        /// <summary>
        /// Bu kontrolü Tag Okuma veya Yazma amaçlı olarak tasarlandığını belirtir.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Display_Grubu")]
        public Veri_Okuma_Yazma Veri_iletisim
        {
            get
            {
                return _Veri_Okuma_Yazma;
            }

            set
            {
                _Veri_Okuma_Yazma = value;
                if (value == Veri_Okuma_Yazma.Read_Only)
                    this.Enabled = false;
                else
                    this.Enabled = true;
            }

        }
        #endregion


        #region "First_Connection"

        private int _Border_Kalinligi = 1;

        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Border")]
        new public int BorderSize
        {
            get
            {
                return _Border_Kalinligi;
            }
            set
            {
                _Border_Kalinligi = value;
                Invalidate();
            }
        }

        private Border_Tipi _Border_Tipi;

        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Border")]
        public Border_Tipi BorderTipi
        {
            get
            {
                return _Border_Tipi;
            }
            set
            {
                _Border_Tipi = value;
                Invalidate();
            }
        }

        private Color _BorderColor = Color.Black;

        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Border")]
        public Color BorderColor
        {
            set
            {
                _BorderColor = value;
                Invalidate();
            }
            get
            {
                return _BorderColor;
            }
        }
        /// <summary>
        /// The following properties identify which connection object to resolve. In the designer,
        /// the Connect getter copies the form name, the name and the Nesne_ID here.
        /// </summary>
        public HMI_Connect_Sanal Connect_Sanal { get; set; }
        public string Connect_Nesne_ID { get; set; }
        public bool Connect_Nesnesi_MasterPage_de { get; set; }
        public string Connect_Form_Adi { get; set; }
        public string Connect_Name { get; set; }

        /// <summary>
        /// Resolved connection cache. It can be set directly by Connect_Yukle, by the designer load
        /// event, or by Connect_Getir.
        /// </summary>
        public HMI_Connect connect;
        public void Connect_Yukle(HMI_Connect _connect)
        {
            connect = _connect;
        }

        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public HMI_Connect Connect
        {
            get
            {
                try
                {
                    if (connect == null)
                    {
                        Connect_Getir();
                    }

                    // In the designer, the resolved connection's identity is copied into the
                    // serializable properties so the link can be found again when the form is
                    // reopened.
                    if ((connect != null) && this.DesignMode)
                    {
                        Connect_Form_Adi = Tools.Nesnenin_Bulundugu_Form(connect).Name;
                        Connect_Name = connect.Name;
                        Connect_Nesne_ID = connect.Nesne_ID;
                    }

                    return connect;
                }
                catch (Exception)
                {
                    Connect_Getir();
                    return connect;
                }
            }
        }

        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public HMI_Connect Connect_Getir()
        {
            HMI_Connect _Connect = null;

            // A control that is not yet placed on a named form cannot search anything, so it
            // returns null.
            if (Tools.Nesnenin_Bulundugu_Form(this) == null)
                return null;
            else if (Tools.Nesnenin_Bulundugu_Form(this).Name == null)
                return null;

            // Marks this instance as having run in the designer. The flag is never cleared, and
            // the master-page branches below depend on it.
            if (this.DesignMode)
                _Nesne_DesignMode = true;

            if (!Connect_Nesnesi_MasterPage_de)
            {
                _Connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
            }
            else
            {
                //Tasarım Modundayken bu method çağırlırsa ve form tarafında bir Connect bulunamaz ise
                //Bir defaya mahsus MasterPage taraflı bir Connect olup olmadığı kontrol ediliyor.
                //Bundan sonra bir daha kontol edilmeyecek.
                if (this.DesignMode)
                {
                    _Connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);

                    if (_Connect == null && _Nesne_DesignMode)
                    {
                        try
                        {
                            if (Tools.Yuklendi == false) return null;
                            if (Tools.MasterPage_Connect_Listesi == null) return null;

                            // Linear scan of the master-page connections comparing trimmed IDs.
                            // The first match wins. DoEvents keeps the designer responsive between
                            // items.
                            for (int i = 0; i < Tools.MasterPage_Connect_Listesi.Length; i++)
                            {
                                Application.DoEvents();
                                if (Tools.MasterPage_Connect_Listesi[i] != null)
                                {
                                    if (Tools.MasterPage_Connect_Listesi[i].Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                                    {
                                        _Connect = Tools.MasterPage_Connect_Listesi[i];
                                        break;
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                            return null;
                        }
                    }
                }
                else if (!this.DesignMode && !_Nesne_DesignMode)
                {
                    try
                    {
                        _Connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID); //MasterPage' de olmamasına rağmen HMI_Tools den gelmesi için
                        if (_Connect == null)
                            _Connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools._MasterPage, Connect_Nesne_ID);
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
            }

            if (!this.DesignMode) //Bu kontrol sadece Sınav kodu için konulmuştur.
            {
                if (_Connect != null)
                {
                    // A free-licence connection marks the control as unlicensed. This blocks all
                    // value handling and shows red with white text.
                    if (_Connect.LicenseStatus == License_Status.Free)
                    {
                        Licensesiz = true;
                        this.BackColor = Color.Red;
                        this.ForeColor = Color.White;
                    }
                }
            }

            if (_Connect != null)
            {
                connect = _Connect;
            }

            return _Connect;
        }
        #endregion


        #region "Main_Fuctions"

        /// <summary>
        /// This Timer startup
        /// </summary>
        public System.Timers.Timer timer_Yukleme = new System.Timers.Timer();

        /// <summary>
        /// Runs the startup functions of this control once the connection and its tag list are loaded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void timer_Yukleme_Elapsed(object sender, ElapsedEventArgs e)
        {
            // A tick queued on the control's thread before the timer stopped does not load again.
            if (timer_Yukleme == null || !timer_Yukleme.Enabled) return;
            if (this.DesignMode)
            {
                // Reads the field rather than the Connect property, so in the designer it waits
                // for a connection pushed in by Connect_Yukle or the Yeni_Connect_Yuklendi event
                // instead of searching forms every tick.
                if (connect == null)
                    return;

                // The timer is disabled before the startup work so a tick queued meanwhile returns
                // early. After that the timer is disposed and dropped, so design-time startup
                // happens at most once.
                timer_Yukleme.Enabled = false;
                EkstraBaslangicFonksiyonlari();
                timer_Yukleme.Dispose();
                timer_Yukleme = null;
            }
            else
            {
                // Runtime waits until a connection is found and its tag list is flagged as loaded
                // and non-empty. Binding earlier would find no tags and leave every cache null.
                if (Connect == null) return;
                if (Connect.PLCTagList == null) return;
                if (Connect.PLCTagList_Yuklendi == false) return;
                if (Connect.PLCTagList.Count == 0) return;

                // Forces a reload because the loaded flag may already be set. The timer is only
                // disabled afterwards, not disposed.
                EkstraBaslangicFonksiyonlari(true);

                timer_Yukleme.Enabled = false; //Timer is deactivate.
            }
        }

        //Genel_Degiskenler

        bool Licensesiz = false;
        /// <summary>
        /// Guards EkstraBaslangicFonksiyonlari against running twice. It also stops OnValueChanged
        /// from writing to the PLC before startup has pushed the first tag value.
        /// </summary>
        private bool _Control_Yuklendi_mi = false;


        /// <summary>
        /// Timer_Flasor only runs when the color change animation is on.
        /// </summary>
        public System.Timers.Timer timer_Flasor = new System.Timers.Timer();
        /// <summary>
        /// Tick counter whose parity chooses between the normal and the swapped colours.
        /// </summary>
        int _Flasor_Sayici = 0;
        /// <summary>
        /// Colours of the flashing rule, saved when that rule matched.
        /// </summary>
        Color _Flasor_BackColor;
        Color _Flasor_ForeColor;



        /// <summary>
        /// DesignMode control used in Startup Methods. Is located commond deginition area.
        /// </summary>
        public bool _Nesne_DesignMode = false;

        /// <summary>
        /// Designer-only handler for the static Yeni_Bildirim_Yuklendi event. When the loaded
        /// connection matches this control's Nesne_ID, it passes a random integer to
        /// Tools.Nesne_Ozellik_Degeri_Degistir for the property named "Connect". Errors such as a
        /// null ID are ignored.
        /// </summary>
        void Connect_Nesneleri_Yuklendi(object c, Connecte_Bagli_Nesnelere_Bildirim_Gonder_EventArgs d)
        {
            if (this.DesignMode)
            {
                try
                {
                    if (d.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                    {
                        Tools.Nesne_Ozellik_Degeri_Degistir(this, "Connect", Tools.Rastgele_Tam_Sayi(-1));
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Designer-only handler for Yeni_Connect_Yuklendi. It stores the matching connection in
        /// the cache field, which is what lets the design-time branch of timer_Yukleme proceed.
        /// </summary>
        void Connect_Yukleme_Fonksiyonu(object c, Yeni_Connect_Yuklendi_EventArgs d)
        {
            if (this.DesignMode)
            {
                try
                {
                    if (d.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                    {
                        connect = d.Yuklenen_Connect;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        bool _Starup_Calisti = false;
        /// <summary>
        /// One-time startup routine. At runtime it binds the value tag and the optional colour,
        /// position and visibility/enable tags, and subscribes to their change events. It then
        /// resolves the tag address, subscribes to language changes and pushes the current tag
        /// value into the picker. The yenidenYukle flag clears the loaded guard so the routine runs
        /// again.
        /// </summary>
        void EkstraBaslangicFonksiyonlari(bool yenidenYukle = false)
        {
            if (yenidenYukle)
                _Control_Yuklendi_mi = false;

            if (_Control_Yuklendi_mi)
                return;

            if (this.DesignMode)
            {
                // The shared Tools start routine runs once per process in the designer, tracked by
                // Tools.start_Fonksiyon_Calisti.
                if (!Tools.start_Fonksiyon_Calisti)
                    Tools.Start_Fonksiyon(this, "");
            }

            //Bunlar çalışmazsa Kontrol Çalışmaz.
            if (!this.DesignMode) //Sadece çalışma zamanında yapılacak şeyler.
            {
                Update_Value();
                Get_Dinamik_Renk();
                Get_Konum_Bilgileri();
                Get_Visibily_Enable_Bilgileri();
            }

            // Called for its side effect: with no cached tag it reloads the connection's tag list
            // from file.
            TagAdresi_Getir();

            if (Connect != null)
                Connect.On_Language_Changed += Language_Changed;

            try
            {
                // Only on the connection's first design-time initialisation, the starting data is
                // loaded and the preview set to now, twice in a row.
                if (this.DesignMode)
                    if (Connect != null)
                        if (Connect.DesignModda_BaslangicVerileri_Calisma_Adedi == 0)
                        {
                            Connect.DesignModda_BaslangicVerileri();
                            Value = DateTime.Now;
                            Connect.DesignModda_BaslangicVerileri();
                            Value = DateTime.Now;
                        }
            }
            catch (Exception)
            {
            }

            // Passing null event args makes the handler read the current value from the connection
            // instead of from an event.
            if (tmpTag != null)
                tagParameter_Tag_Value_Changed(null, null);

            // From here on, user edits are allowed to write back to the PLC.
            _Control_Yuklendi_mi = true;
        }

        void Language_Changed(object c, Language_Changed_EventArgs d)
        {
        }

        /// <summary>
        /// Tesst_for_Flasor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void timer_Flasor_KayipPLC_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (_Flasor_Sayici % 2 == 0)
            {
                this.BackColor = _Flasor_BackColor;
                this.ForeColor = _Flasor_ForeColor;
            }
            else
            {
                this.BackColor = _Flasor_ForeColor;
                this.ForeColor = _Flasor_BackColor;
            }

            _Flasor_Sayici++;

            // Resetting at 1000 keeps the alternation, because 999 (odd) is followed by 0 (even),
            // just as it would be by 1000.
            if (_Flasor_Sayici == 1000)
                _Flasor_Sayici = 0;
        }

        void HMI_DateTime_Layout(object sender, LayoutEventArgs e)
        {
        }
        #endregion


        /// <summary>
        /// Subscribes to the static Tools events, sets visual defaults and starts the startup
        /// poller. Dispose removes the static subscriptions.
        /// </summary>
        public HMI_DateTime()
        {
            #region "PLC_Baglanti_Constructor_Rutini"
            // Timer and tag callbacks are marshaled to the UI thread before they change control properties.
            // Turning off this static check stops WinForms from throwing on cross-thread
            // calls, and it applies to every control in the process.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Static events keep this instance reachable until Dispose unsubscribes it.
            Tools.Yeni_Connect_Yuklendi += Connect_Yukleme_Fonksiyonu;
            Tools.Yeni_Bildirim_Yuklendi += Connect_Nesneleri_Yuklendi;
            #endregion


            #region "Startup_Constructor"
            this.AutoSize = false; //Manuel olarak boyutlarını cünü değiştirebilirsin.

            // Sets Enabled to true through the Veri_iletisim setter.
            Veri_iletisim = Veri_Okuma_Yazma.Read_Write;

            #region "Dinamik_Renk"

            // All optional dynamic tags start as the empty marker, so their lookups find nothing
            // until they are configured.
            dinamikRenk_TagID = Tools.Bos_TagID;
            #endregion

            #region "Dinamik_KonumDegistirebilir"

            dinamikKonum_X_TagID = Tools.Bos_TagID;
            dinamikKonum_Y_TagID = Tools.Bos_TagID;
            #endregion

            #region "Dinamik_Visibility_Enable"

            dinamikVisibility_TagID = Tools.Bos_TagID;
            dinamikEnable_TagID = Tools.Bos_TagID;

            #endregion


            this.TextAlign = ContentAlignment.MiddleCenter;

            this.Font = new System.Drawing.Font(this.Font.FontFamily, 10, System.Drawing.FontStyle.Bold);
            this.Width = 175;
            this.Height = 20;
            this.BackColor = Color.White;

            TagID = Tools.Bos_TagID;
            // None does not open the tag picker. This only sets the initial state of the trigger.
            TagSec = Goruntulenme_Durumu.None;

            this.Format = DateTimePickerFormat.Custom;
            // The display format comes from an embedded Base64 string decoded at construction.
            this.CustomFormat = Encoding.UTF8.GetString(Convert.FromBase64String(("ZGQuTU0uIHl5eSBISDptbQ==")));

            this.Value = DateTime.Now;

            this.Cursor = Cursors.Hand;

            //Bu kontroller için genel olaylar (Eventler)
            this.Click += OnClick;
            this.ValueChanged += OnValueChanged;
            this.Layout += HMI_DateTime_Layout;

            //Timer_Startup
            timer_Yukleme.SynchronizingObject = this;
            timer_Yukleme.Elapsed += timer_Yukleme_Elapsed;
            timer_Yukleme.Interval = 250;
            // Starting the poller here means binding happens automatically once the control is on
            // a form and its connection loads.
            timer_Yukleme.Enabled = true;

            //Timer_Flasor
            timer_Flasor.SynchronizingObject = this;
            timer_Flasor.Elapsed += timer_Flasor_KayipPLC_Elapsed;
            timer_Flasor.Interval = 1000;
            timer_Flasor.Enabled = false;

            #endregion
        }

        /// <summary>
        /// At runtime, a click on a free-licence connection paints the control red and shows a
        /// message instead of acting. Otherwise, an unbound control tries to bind its tag now.
        /// </summary>
        private void OnClick(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                if (Connect != null)
                {
                    if (Connect.LicenseStatus == License_Status.Free)
                    {
                        this.BackColor = Color.Red;
                        this.ForeColor = Color.White;
                        MessageBox.Show(Encoding.UTF8.GetString(Convert.FromBase64String(("INI0MTUzMSBCdXl1ayBCYXPEsWzEsSEgU8SxbsSxdmFyIFPEsG50YXggVGVzdGnFnyBsZW1sZXJpbmUgQXTEsWxhbcSxxZ8h"))), Encoding.UTF8.GetString(Convert.FromBase64String(("ThDEsGthciE=="))), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }

            // Lets a control whose tag was not found at startup bind on a later click, once the
            // tag list contains it.
            if (tmpTag == null)
            {
                Update_Value();
            }
        }

        /// <summary>
        /// Handles both user edits and programmatic Value changes. It ignores changes while
        /// unlicensed or in the designer, and tries to bind first if no tag is cached.
        /// </summary>
        private void OnValueChanged(object sender, EventArgs e)
        {
            if (Licensesiz)
                return;

            if (this.DesignMode)
                return;

            if (tmpTag == null)
            {
                Update_Value();
            }
            if (tmpTag == null)
                return;

            // Read-only controls snap back to the PLC value, so any change not coming from the tag
            // is undone at once.
            if (_Veri_Okuma_Yazma == Veri_Okuma_Yazma.Read_Only)
            {
                Value = Convert.ToDateTime(Tools.PLCTagList_tagID_To_PLCTag(Connect, TagID).PLC_deki_Tag_Degeri);
            }
            else
            {
                if (TagID == Tools.Bos_TagID)
                    return;

                // No write happens before startup has finished. This keeps the first value
                // assignment during startup from echoing back to the PLC.
                if (_Control_Yuklendi_mi)
                    if (Connect != null)
                    {
                        // If the picker already equals the PLC value, nothing is written. This
                        // ends the loop in which a tag change sets Value, which raises this
                        // handler again.
                        if (Convert.ToDateTime(Tools.PLCTagList_tagID_To_PLCTag(Connect, TagID).PLC_deki_Tag_Degeri) == this.Value)
                            return;

                        // VT_Date tags receive a string formatted with an embedded format. Other
                        // accepted tags, such as VT_DTL, receive the DateTime itself.
                        if (Tools.PLCTagList_tagID_To_PLCTag(Connect, TagID).Adres_To_Veri_Tipi() == Veri_Tipi.VT_Date)
                            TagDegeri_Degistir(this.Value.ToString(Encoding.UTF8.GetString(Convert.FromBase64String(("eXl5eS1NTS1kZA==")))));
                        else
                            TagDegeri_Degistir(this.Value);
                    }
            }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // WM_PAINT: the native control has drawn itself, so the border is drawn on top.
            if (m.Msg == 0x000F)
            {
                using (Graphics g = this.CreateGraphics())
                    OnPaint(new PaintEventArgs(g, this.ClientRectangle));
            }
        }

        /// <summary>
        /// Draws the border as _Border_Kalinligi nested rectangles, each inset one more pixel. For
        /// example, a 175×20 client area with thickness 2 draws (0,0,174,19) and then (1,1,172,17).
        /// The -1 is needed because DrawRectangle covers width+1 pixels. A thickness of 0 draws no
        /// border.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            int x = 0, y = 0;
            int wid = this.ClientSize.Width;
            int hgt = this.ClientSize.Height;
            Pen p = new Pen(_BorderColor);

            DashStyle _Dash_Tipi = System.Drawing.Drawing2D.DashStyle.Solid;
            // Maps the project's Border_Tipi to a GDI+ DashStyle. Unknown values draw solid.
            switch (BorderTipi)
            {
                case Border_Tipi.Solid:
                    _Dash_Tipi = DashStyle.Solid;
                    break;
                case Border_Tipi.Line:
                    _Dash_Tipi = DashStyle.Dash;
                    break;
                case Border_Tipi.Dot:
                    _Dash_Tipi = DashStyle.Dot;
                    break;
                case Border_Tipi.Dash_Dot:
                    _Dash_Tipi = DashStyle.DashDot;
                    break;
                case Border_Tipi.Dash_Dot_Dot:
                    _Dash_Tipi = DashStyle.DashDotDot;
                    break;
                default:
                    _Dash_Tipi = DashStyle.Solid;
                    break;
            }
            p.DashStyle = _Dash_Tipi;
            for (int i = 0; i < _Border_Kalinligi; i++)
                e.Graphics.DrawRectangle(p,
                    x + i,
                    y + i,
                    wid - (i << 1) - 1,
                    hgt - (i << 1) - 1);
        }

        #region "PLC__Binding"
        /// <summary>
        /// With no tag chosen, shows a fixed default date parsed from an embedded string.
        /// Otherwise, if the tag is not cached yet, it looks the tag up, subscribes to its changes
        /// once and pushes the current value into the picker.
        /// </summary>
        private void Update_Value()
        {
            if (TagID == Tools.Bos_TagID)
            {
                Value = Convert.ToDateTime(Encoding.UTF8.GetString(Convert.FromBase64String(("MDEuMDEuMjAxMyAwMDowMA=="))));
            }
            else if (tmpTag == null)
            {
                if (Connect != null)
                {
                    tmpTag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == TagID).FirstOrDefault();
                    if (tmpTag != null)
                    {
                        //parameter
                        tmpTag.Tag_Changed += tagParameter_Tag_Value_Changed;
                        Tag_Value_Changed_EventArgs tmp = new Tag_Value_Changed_EventArgs();
                        tmp.TagID = TagID;
                        // Seeds the handler with the connection's current value so the picker
                        // shows it before any change event arrives.
                        tmp.new_Tag_Value = Connect.TagList_DegerAl(TagID);
                        tagParameter_Tag_Value_Changed(null, tmp);
                    }
                }
            }
        }
        /// <summary>
        /// Converts the tag value to DateTime and shows it. Any failure, such as a missing tag, a
        /// null connection or an unparseable value, falls back to the fixed default date.
        /// </summary>
        void tagParameter_Tag_Value_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            // Calls from another thread are posted to this control's thread with null args, so the
            // posted call reads the latest value from the connection. An InvalidOperationException
            // from BeginInvoke, such as before the window handle exists, drops the update.
            if (InvokeRequired) { try { BeginInvoke(new Action(() => tagParameter_Tag_Value_Changed(sender, null))); } catch (InvalidOperationException) { } return; }
            if (Licensesiz)
                return;
            try
            {
                DateTime deger = Convert.ToDateTime(Encoding.UTF8.GetString(Convert.FromBase64String(("MDEuMDEuMjAxMyAwMDowMA=="))));

                if (e != null)
                {
                    // VT_Date values are converted through their string form. Other types are
                    // handed to Convert.ToDateTime directly.
                    if (Tools.PLCTagList_tagID_To_PLCTag(Connect, e.TagID).Adres_To_Veri_Tipi() == Veri_Tipi.VT_Date)
                        deger = Convert.ToDateTime(e.new_Tag_Value.ToString());
                    else
                        deger = Convert.ToDateTime(e.new_Tag_Value);
                }
                else
                {
                    // With no event args, the current value is read from the connection. Both
                    // branches do the same thing.
                    if (Tools.PLCTagList_tagID_To_PLCTag(Connect, TagID).Adres_To_Veri_Tipi() == Veri_Tipi.VT_Date)
                        deger = Convert.ToDateTime(Connect.TagList_DegerAl(TagID));
                    else
                        deger = Convert.ToDateTime(Connect.TagList_DegerAl(TagID));
                }

                // This assignment raises ValueChanged. OnValueChanged then sees that the picker
                // matches the PLC and writes nothing.
                this.Value = deger;
            }
            catch (Exception)
            {
                Value = Convert.ToDateTime(Encoding.UTF8.GetString(Convert.FromBase64String(("MDEuMDEuMjAxMyAwMDowMA=="))));
            }
        }


        #endregion

        #region "Dinamik_Renk"

        /// <summary>
        /// Binds the dynamic-colour tag once: it looks the tag up, subscribes to its changes and
        /// applies the current value. Nothing happens if the tag ID matches no tag.
        /// </summary>
        void Get_Dinamik_Renk()
        {
            if (tmpDinamik_Renk_Tag == null)
            {
                if (Connect != null)
                {
                    tmpDinamik_Renk_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikRenk_TagID).FirstOrDefault();
                    if (tmpDinamik_Renk_Tag != null)
                    {
                        //parameter
                        tmpDinamik_Renk_Tag.Tag_Changed += tmpDinamik_Renk_Tag_Tag_Changed;
                        Tag_Value_Changed_EventArgs tmpDinamikRenk = new Tag_Value_Changed_EventArgs();
                        tmpDinamikRenk.new_Tag_Value = Connect.TagList_DegerAl(dinamikRenk_TagID);
                        tmpDinamik_Renk_Tag_Tag_Changed(null, tmpDinamikRenk);
                    }
                }
            }
        }
        PLCTag tmpDinamik_Renk_Tag = null;
        /// <summary>
        /// Applies the colour rules to a new tag value. Each rule in sorted order is tested, and
        /// every match overwrites the colours and the flashing state, so the last matching rule
        /// wins. If none match, the colours stay as they were and flashing stays off.
        /// </summary>
        void tmpDinamik_Renk_Tag_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            // Marshals to this control's thread with the original args.
            if (InvokeRequired) { try { BeginInvoke(new Action(() => tmpDinamik_Renk_Tag_Tag_Changed(sender, e))); } catch (InvalidOperationException) { } return; }
            if (dinamikRenk_Sirali == null)
            {
                dinamikRenk_Sirali = DinamikRenk.DinamikRenk_Sirala(dinamikRenk);
            }

            if (dinamikRenk_Sirali != null)
            {
                // Flashing is stopped before the rules are tested, so it runs only while a
                // matching rule asks for it.
                timer_Flasor.Enabled = false;
                for (int i = 0; i < dinamikRenk_Sirali.Count; i++)
                {
                    // A rule whose value cannot be converted is skipped without affecting the
                    // others.
                    try
                    {
                        switch (dinamikRenk_Sirali[i].ValueType)
                        {
                            case DinamikDegerTipi.Number:
                                // Numeric rules compare as double, so a rule value "5" matches a
                                // tag value 5.0.
                                if (Convert.ToDouble(dinamikRenk_Sirali[i].Value) == Convert.ToDouble(e.new_Tag_Value))
                                {
                                    this.BackColor = dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = dinamikRenk_Sirali[i].ForeColor;

                                    // Saves the colours the flasher alternates between.
                                    if (dinamikRenk_Sirali[i].Flasor)
                                    {
                                        _Flasor_BackColor = dinamikRenk_Sirali[i].BackColor;
                                        _Flasor_ForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                            case DinamikDegerTipi.Bool:
                                if (Convert.ToBoolean(dinamikRenk_Sirali[i].Value) == Convert.ToBoolean(e.new_Tag_Value))
                                {
                                    this.BackColor = dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = dinamikRenk_Sirali[i].ForeColor;

                                    if (dinamikRenk_Sirali[i].Flasor)
                                    {
                                        _Flasor_BackColor = dinamikRenk_Sirali[i].BackColor;
                                        _Flasor_ForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                            case DinamikDegerTipi.Range:
                                // Range rules are written "low-high" and are inclusive at both
                                // ends. For "10-20", tag values 10, 15 and 20 match, while 21 does
                                // not.
                                if (Convert.ToDouble(dinamikRenk_Sirali[i].Value.ToString().Split('-')[0]) <= Convert.ToDouble(e.new_Tag_Value)
                                    && Convert.ToDouble(dinamikRenk_Sirali[i].Value.ToString().Split('-')[1]) >= Convert.ToDouble(e.new_Tag_Value))
                                {
                                    this.BackColor = dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = dinamikRenk_Sirali[i].ForeColor;

                                    if (dinamikRenk_Sirali[i].Flasor)
                                    {
                                        _Flasor_BackColor = dinamikRenk_Sirali[i].BackColor;
                                        _Flasor_ForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                            case DinamikDegerTipi.String:
                                // String rules compare the ToString forms exactly, so case
                                // matters.
                                if (dinamikRenk_Sirali[i].Value.ToString() == e.new_Tag_Value.ToString())
                                {
                                    this.BackColor = dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = dinamikRenk_Sirali[i].ForeColor;

                                    if (dinamikRenk_Sirali[i].Flasor)
                                    {
                                        _Flasor_BackColor = dinamikRenk_Sirali[i].BackColor;
                                        _Flasor_ForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        #endregion

        #region "Dinamik_KonumDegistirebilir"

        /// <summary>
        /// Binds the X and Y position tags only when the dynamic position feature is set and
        /// active. Each tag is subscribed once and applied immediately.
        /// </summary>
        void Get_Konum_Bilgileri()
        {
            //Durumları kontrol ediyoruz. (Özelliği aktif mi, pasif mi?)
            if (dinamikKonum == null) return;
            if (dinamikKonum.OzellikAktif == false) return;


            if (tmpTag_Konum_X == null)
            {
                if (Connect != null)
                {
                    tmpTag_Konum_X = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikKonum_X_TagID).FirstOrDefault();
                    if (tmpTag_Konum_X != null)
                    {
                        //parameter
                        tmpTag_Konum_X.Tag_Changed += tmpTag_Konum_X_Changed;
                        Tag_Value_Changed_EventArgs tmpKonum = new Tag_Value_Changed_EventArgs();
                        tmpKonum.new_Tag_Value = Connect.TagList_DegerAl(dinamikKonum_X_TagID);
                        tmpTag_Konum_X_Changed(null, tmpKonum);
                    }
                }
            }
            if (tmpTag_Konum_Y == null)
            {
                if (Connect != null)
                {
                    tmpTag_Konum_Y = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikKonum_Y_TagID).FirstOrDefault();
                    if (tmpTag_Konum_Y != null)
                    {
                        //parameter
                        tmpTag_Konum_Y.Tag_Changed += tmpTag_Konum_Y_Changed;
                        Tag_Value_Changed_EventArgs tmpKonum = new Tag_Value_Changed_EventArgs();
                        tmpKonum.new_Tag_Value = Connect.TagList_DegerAl(dinamikKonum_Y_TagID);
                        tmpTag_Konum_Y_Changed(null, tmpKonum);
                    }
                }
            }
        }
        PLCTag tmpTag_Konum_X = null;
        PLCTag tmpTag_Konum_Y = null;

        /// <summary>
        /// Moves the control horizontally to the tag value. Values that do not parse as an int are
        /// ignored.
        /// </summary>
        void tmpTag_Konum_X_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (InvokeRequired) { try { BeginInvoke(new Action(() => tmpTag_Konum_X_Changed(sender, e))); } catch (InvalidOperationException) { } return; }
            try
            {
                this.Left = Convert.ToInt32(e.new_Tag_Value.ToString());
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Moves the control vertically to the tag value. Values that do not parse as an int are
        /// ignored.
        /// </summary>
        void tmpTag_Konum_Y_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (InvokeRequired) { try { BeginInvoke(new Action(() => tmpTag_Konum_Y_Changed(sender, e))); } catch (InvalidOperationException) { } return; }
            try
            {
                this.Top = Convert.ToInt32(e.new_Tag_Value.ToString());
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region "Dinamik_Visibility_Enable"

        /// <summary>
        /// Binds the visibility and enable tags only when the feature is set and active, each
        /// subscribed once and applied immediately.
        /// </summary>
        void Get_Visibily_Enable_Bilgileri()
        {
            if (dinamik_Visibility_Enable == null) return;
            if (dinamik_Visibility_Enable.OzellikAktif == false) return;

            if (tmpTag_Visibility == null)
            {
                if (Connect != null)
                {
                    tmpTag_Visibility = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikVisibility_TagID).FirstOrDefault();
                    if (tmpTag_Visibility != null)
                    {
                        //parameter
                        tmpTag_Visibility.Tag_Changed += tmpTag_Visibility_Changed;
                        Tag_Value_Changed_EventArgs tmpKonum = new Tag_Value_Changed_EventArgs();
                        tmpKonum.new_Tag_Value = Connect.TagList_DegerAl(dinamikVisibility_TagID);
                        tmpTag_Visibility_Changed(null, tmpKonum);
                    }
                }
            }
            if (tmpTag_Enable == null)
            {
                if (Connect != null)
                {
                    tmpTag_Enable = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikEnable_TagID).FirstOrDefault();
                    if (tmpTag_Enable != null)
                    {
                        //parameter
                        tmpTag_Enable.Tag_Changed += tmpTag_Enable_Changed;
                        Tag_Value_Changed_EventArgs tmpEnable = new Tag_Value_Changed_EventArgs();
                        tmpEnable.new_Tag_Value = Connect.TagList_DegerAl(dinamikEnable_TagID);
                        tmpTag_Enable_Changed(null, tmpEnable);
                    }
                }
            }
        }
        PLCTag tmpTag_Visibility = null;
        PLCTag tmpTag_Enable = null;
        /// <summary>
        /// Shows or hides the control from the tag's string form. Convert.ToBoolean accepts only
        /// "True" or "False" in any case, so "1" throws and is ignored.
        /// </summary>
        void tmpTag_Visibility_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (InvokeRequired) { try { BeginInvoke(new Action(() => tmpTag_Visibility_Changed(sender, e))); } catch (InvalidOperationException) { } return; }
            try
            {
                this.Visible = Convert.ToBoolean(e.new_Tag_Value.ToString());
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Enables or disables the control, parsed the same way as visibility. This can override
        /// the Enabled state set by Veri_iletisim.
        /// </summary>
        void tmpTag_Enable_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (InvokeRequired) { try { BeginInvoke(new Action(() => tmpTag_Enable_Changed(sender, e))); } catch (InvalidOperationException) { } return; }
            try
            {
                this.Enabled = Convert.ToBoolean(e.new_Tag_Value.ToString());
            }
            catch (Exception)
            {
            }
        }

        #endregion


        #region "HMI_Complate_Fonksiyonlar"

        /// <summary>
        /// This fonksiyon writes value to connect plc.
        /// </summary>
        /// <param name="yeniDeger"></param>
        public void TagDegeri_Degistir(object yeniDeger)
        {
            if (Connect != null)
                if (tmpTag != null)
                {
                    Connect.TagList_Deger_Yaz(tmpTag.tagID, yeniDeger, false);
                }
        }

        /// <summary>
        /// Writes the value to the connected plc.
        /// </summary>
        /// <param name="newValue"></param>
        public void Change_Tag_Value(object newValue)
        {
            if (Connect != null)
                if (tmpTag != null)
                {
                    Connect.TagList_Deger_Yaz(tmpTag.tagID, newValue, false);
                }
        }

        #endregion


        /// <summary>
        /// Removes the static Tools subscriptions so the disposed control is no longer reachable
        /// from them and their handlers stop running.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Tools.Yeni_Connect_Yuklendi -= Connect_Yukleme_Fonksiyonu;
                Tools.Yeni_Bildirim_Yuklendi -= Connect_Nesneleri_Yuklendi;
            }
            base.Dispose(disposing);
        }

        #region "Interfaces"
        /// <summary>
        /// Each explicit interface Name maps to the control's own Name, so all three interfaces see
        /// the same value.
        /// </summary>
        string ISolraRo_Control.Name
        {
            get
            {
                return this.Name;
            }
            set
            {
                this.Name = value;
            }
        }
        string ISolraRo_DinamikOzellik_KonumDegistirebilir.Name
        {
            get
            {
                return this.Name;
            }
            set
            {
                this.Name = value;
            }
        }
        string ISolraRo_DinamikOzellik_Visibility_ve_Enable.Name
        {
            get
            {
                return this.Name;
            }
            set
            {
                this.Name = value;
            }
        }
        #endregion

    }
}
