/*
 * Shows a WinForms label whose colours, position, visibility and enabled state follow PLC tag
 * values read through an HMI_Connect object, and which draws its own dashed or solid border. The
 * label first finds its connect object on its own form or the master page (Connect_Getir).
 * Connect_Yuklendi then either applies the data at once in design mode or, at runtime, starts a
 * 250 ms loading timer. That timer waits until the connect's tag list is loaded, then
 * HMI_Connect_OnChange subscribes to the matching PLCTag Tag_Changed events and applies their
 * current values. Tag, timer and language events all end in handlers that move to the UI thread
 * with BeginInvoke before touching the control.
 */
using System;
using System.IO;
using System.Linq;
using System.Timers;
using System.Drawing;
using System.Diagnostics;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;
namespace EvnoTix.HMI_Kontrol
{
    [Designer(typeof(HMI_Label_Designer))]
    [ToolboxItem(true)]
    [Browsable(false)]
    [RefreshProperties(RefreshProperties.None)]
    public class HMI_Label : Label, ISolraRo_Control, ISolraRo_DinamikOzellik_RenkDegistirebilir, ISolraRo_DinamikOzellik_KonumDegistirebilir, ISolraRo_DinamikOzellik_Visibility_ve_Enable, I_Text_Ozelligi_Var, I_Border_Ozelligi_Var
    {

        #region Global deðiþkenler
        /// <summary>
        /// Runtime loading poll, started by Connect_Yuklendi and stopped by its own tick once
        /// HMI_Connect_OnChange(true) has run; in design mode its first tick disposes it and sets
        /// this field to null.
        /// </summary>
        public System.Timers.Timer timer_Yukleme = new System.Timers.Timer();
        /// <summary>
        /// Drives the colour swap in the ElapsedEventArgs overload of Connect_OnChange every 1000
        /// ms; only RenkDegistir switches it on, and only when the matched colour rule has Flasor
        /// set.
        /// </summary>
        public System.Timers.Timer timer_Flasor = new System.Timers.Timer();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private HMI_Connect_Sanal _connectSanal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _connectNesneID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _connectNesnesiMasterPageDe;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _connectFormAdi;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _connectName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _kaydetmeYardimci;
        /// <summary>
        /// Set to true by Connect_Getir the first time it runs in design mode and never cleared in
        /// this class; at runtime the master page lookup only runs while it is false.
        /// </summary>
        public bool _Nesne_DesignMode = false;
        /// <summary>
        /// Guard for HMI_Connect_OnChange: once true, later calls return at once unless they pass c
        /// = true.
        /// </summary>
        private bool _connectVerileriYuklendi = false;
        /// <summary>
        /// Set by the first Connect_Yuklendi call so that later unforced calls do nothing; the Text
        /// getter also reads it to decide whether to look up the connect object.
        /// </summary>
        private bool _connectYuklendi = false;
        private Goruntulenme_Durumu _testFormAc = Goruntulenme_Durumu.None;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindingContext _dataBindings;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _dinamikRenkTagID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DinamikRenk[] _dinamikRenk;
        /// <summary>
        /// Ordered copy of dinamikRenk, built on the first colour change and then reused, so a
        /// later change to dinamikRenk has no effect while this list is non-null.
        /// </summary>
        public List<DinamikRenk> dinamikRenk_Sirali;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _dinamikKonumXTagID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _dinamikKonumYTagID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DinamikKonum _dinamikKonum;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _dinamikVisibilityTagID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _dinamikEnableTagID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dinamik_Visibility_ve_Enable _dinamikVisibilityEnable;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private StatikText _statikText;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Veri_Okuma_Yazma _veriIletisim;
        private int _borderSize = 1;
        private Border_Tipi _borderTipi;
        private Color _borderColor = Color.Black;
        [Browsable(false)]
        public HMI_Connect connect = null;
        /// <summary>
        /// Colour pair taken from the last matched rule that flashes; the flasher tick shows it as
        /// is on even counts and swapped on odd counts.
        /// </summary>
        private Color flasorBackColor;
        private Color flasorForeColor;
        /// <summary>
        /// Tick counter whose parity picks the colour order; it wraps from 1000 back to 0, and both
        /// are even, so the alternation never breaks.
        /// </summary>
        private int flasorSayac = 0;
        private bool _flasorDurumu = false;

        /// <summary>
        /// Tags whose Tag_Changed this label has already subscribed to; a non-null field makes the
        /// setup methods skip that tag, so each handler is added only once per label.
        /// </summary>
        private PLCTag renkTag;
        private PLCTag konumXTag;
        private PLCTag konumYTag;
        private PLCTag visibilityTag;
        private PLCTag enableTag;
		#endregion

		#region Yeni Connect Sistemi Deðiþkenleri

        public HMI_Connect_Sanal Connect_Sanal
        {
            get { return _connectSanal; }
            set { _connectSanal = value; }
        }

        public string Connect_Nesne_ID
        {
            get { return _connectNesneID; }
            set { _connectNesneID = value; }
        }

        public bool Connect_Nesnesi_MasterPage_de
        {
            get { return _connectNesnesiMasterPageDe; }
            set { _connectNesnesiMasterPageDe = value; }
        }

        public string Connect_Form_Adi
        {
            get { return _connectFormAdi; }
            set { _connectFormAdi = value; }
        }

        public string Connect_Name
        {
            get { return _connectName; }
            set { _connectName = value; }
        }

        [Browsable(false)]
        public Int32 Kaydetme_Yardimci
        {
            get { return _kaydetmeYardimci; }
            set { _kaydetmeYardimci = value; }
        }
        #endregion

		#region Connect Ýle Ýlgili Fonksiyonlar
        /// <summary>
        /// The first call does the work and later calls return at once unless calismayaZorla is
        /// true. Connect_Getir calls it with false after a successful lookup, and the
        /// Yeni_Connect_Yuklendi handler calls it with true when a new connect object arrives. At
        /// runtime it only starts timer_Yukleme, because the connect's tag list may not be loaded
        /// yet.
        /// </summary>
        public void Connect_Yuklendi(bool calismayaZorla = false)
        {
            if (_connectYuklendi == true && calismayaZorla == false) { return; }
            _connectYuklendi = true;
            if (this.DesignMode == true)
            {
                // The loaded flag has already been set at this point, so a design-mode call with
                // no connect also blocks later unforced calls.
                if (connect == null) { return; }
                HMI_Connect_OnChange(false);
            }
            else
            {
                timer_Yukleme.Enabled = true;
            }

        }
        #endregion

		#region Propertyler
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        public Goruntulenme_Durumu Test_Form_Ac
        {
            get { return _testFormAc; }
            set
            {
                // Only Duzenleyiciyi_Ac starts an action, and the value is never stored, so the
                // getter keeps returning the initial None.
                if (value == Goruntulenme_Durumu.Duzenleyiciyi_Ac)
                {
                    // Bulunduðu Projenin EXE veya DLL olduðunu Buluyor. Bulunamazsa "" döndürür.
                    string dosyaYolUzantiOlmadan = HMI_Library.Properties.Resources.BosText;
                    string dosyaAdi = HMI_Library.Properties.Resources.BosText;

                    ITypeResolutionService typeResService = this.GetService(typeof(ITypeResolutionService)) as ITypeResolutionService;
                    dosyaYolUzantiOlmadan = typeResService.GetPathOfAssembly(System.Reflection.Assembly.GetExecutingAssembly().GetName());

                    // Ayakta duran bir Dosya'ya gittiðimiz için, baðlandýðý Projeyi bulabilmemiz için 1 kaydýrýyoruz.
                    if (Directory.Exists(Path.GetDirectoryName(dosyaYolUzantiOlmadan)) == true)
                    {
                        // Goes three folder levels up from the assembly file to get a project
                        // name; for example Proj\bin\Debug\Lib.dll gives GetParent = Debug, then
                        // bin, then Proj, so dosyaAdi becomes Proj plus the XML extension
                        // resource.
                        dosyaAdi = Directory.GetParent(dosyaYolUzantiOlmadan).Parent.Parent.Name + HMI_Library.Properties.Resources.Proje_XML_Uzanti;
                        // If no file of that name sits beside the assembly, the EXE extension
                        // resource is used instead, without any further existence check.
                        if (File.Exists(Path.GetDirectoryName(dosyaYolUzantiOlmadan) + HMI_Library.Properties.Resources.BolmeIsareti + dosyaAdi) == false)
                        {
                            dosyaAdi = Directory.GetParent(dosyaYolUzantiOlmadan).Parent.Parent.Name + HMI_Library.Properties.Resources.Proje_EXE_Uzanti;
                        }
                    }
                   
                    // Shows the combined path, then opens a form by a type name built from this
                    // class's namespace plus a resource suffix.
                    MessageBox.Show(Path.GetDirectoryName(dosyaYolUzantiOlmadan) + HMI_Library.Properties.Resources.BolmeIsareti + dosyaAdi);
                    Tools.String_ile_Form_Cagirma(this.GetType().Namespace + HMI_Library.Properties.Resources.Ekstra_Namespace_FormKapatYardimci);
                }
            }
        }

        [Browsable(false)]
        public BindingContext DataBindings {
            get { return _dataBindings; }
            set { _dataBindings = value; }
        }

        [Browsable(false)]
        public int dinamikRenk_TagID 
        { 
            get { return _dinamikRenkTagID; } 
            set { _dinamikRenkTagID = value; }
        }
        
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        public DinamikRenk[] dinamikRenk
        { 
            get { return _dinamikRenk; }
            set { _dinamikRenk = value; }
        }

        [Browsable(false)]
        public int dinamikKonum_X_TagID 
        { 
            get { return _dinamikKonumXTagID; } 
            set { _dinamikKonumXTagID = value; }
        }
        
        [Browsable(false)]
        public int dinamikKonum_Y_TagID 
        {
            get { return _dinamikKonumYTagID; }
            set { _dinamikKonumYTagID = value; }
        }

        [Browsable(false)]
        public DinamikKonum dinamikKonum 
        { 
            get { return _dinamikKonum; }
            set { _dinamikKonum = value; }
        }

        [Browsable(false)]
        public int dinamikVisibility_TagID 
        { 
            get { return _dinamikVisibilityTagID; }
            set { _dinamikVisibilityTagID = value; }
        }

        [Browsable(false)]
        public int dinamikEnable_TagID 
        { 
            get { return _dinamikEnableTagID; } 
            set { _dinamikEnableTagID = value; }
        }
        
        [Browsable(false)]
        public Dinamik_Visibility_ve_Enable dinamik_Visibility_Enable
        { 
            get { return _dinamikVisibilityEnable; } 
            set { _dinamikVisibilityEnable = value; }
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        [Browsable(false)]
        public StatikText statikText
        {
            get { return _statikText; }
            set { _statikText = value; }
        }

        [Browsable(false)]
        [Category("Display_Grubu")]
        public override string Text
        {
            get
            {
                try
                {
                    if (this.DesignMode == false && _connectYuklendi == false) // Çalýþma zamaný ise
                    {
                        if (Connect == null) { return base.Text; }
                    }

                    if (connect == null && base.Text.Trim() == HMI_Library.Properties.Resources.BosText) { return this.Name;}
                    return base.Text;
                }
                catch 
                {
                    return HMI_Library.Properties.Resources.TextVarsayilan;
                }
            }
            set
            {
                try
                {
                    // With no connect and a value equal to the BosText resource after trimming,
                    // the stored text becomes the Nesne_Text_Basi resource followed by Name; a
                    // null value throws in Trim and the exception is swallowed, leaving the text
                    // unchanged.
                    if (connect == null && value.Trim() == HMI_Library.Properties.Resources.BosText) { base.Text = HMI_Library.Properties.Resources.Nesne_Text_Basi + this.Name; return; }
                    base.Text = value;
                }
                catch 
                {
                    
                }
            }
        }

        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Display_Grubu")]
        public Veri_Okuma_Yazma Veri_iletisim
        {
            get { return _veriIletisim; }
            set { _veriIletisim = value; }
        }

        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Border")]
        public int BorderSize
        {
            get
            {
                return _borderSize;
            }
            set
            {
                _borderSize = value;
                this.Invalidate();
            }
        }

        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Border")]
        public Border_Tipi BorderTipi
        {
            get
            {
                return _borderTipi;
            }
            set
            {
                _borderTipi = value;
                this.Invalidate();
            }
        }

        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Border")]
        public Color BorderColor
        {
            get
            {
                return _borderColor;
            }
            set
            {
                _borderColor = value;
                this.Invalidate();
            }
        }

        [Browsable(false)]
        [Category("Border")]
        public override BorderStyle BorderStyle
        {
            get
            {
                return base.BorderStyle;
            }
            set
            {
                base.BorderStyle = value;
            }
        }
        #endregion
        
        #region Yeni Connect Sistemi Fonksiyonlarý

        /// <summary>
        /// Sets the cache directly without calling Connect_Yuklendi, so no timer starts and no tags
        /// are subscribed by this call.
        /// </summary>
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
                    // Connect nesnesi boþ ise
                    if (connect == null)
                    {
                        Connect_Getir();
                    }
                    // Designmode ise ve connect nesnesi boþ deðil ise
                    if (connect != null && this.DesignMode == true)
                    {
                        Connect_Form_Adi = Tools.Nesnenin_Bulundugu_Form(connect).Name;
                        Connect_Name = connect.Name;
                        Connect_Nesne_ID = connect.Nesne_ID;
                    }

                    return connect;

                }
                catch (Exception exc)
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
            HMI_Connect retConnect = null;
            if (Tools.Nesnenin_Bulundugu_Form(this) == null) { return null; }
            if (Tools.Nesnenin_Bulundugu_Form(this).Name == null) { return null; }
            if (this.DesignMode == true) { _Nesne_DesignMode = true; }

            // Normal Nesneler
            if (Connect_Nesnesi_MasterPage_de == false)
            {
                retConnect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
            }
            // Master_Page Nesneleri
            else
            {
                // Designmode ise
                if (this.DesignMode == true)
                {
                    retConnect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                    if (retConnect == null && _Nesne_DesignMode == true)
                    {
                        try
                        {
                            // Designmode sanalda kaydedilmemiþ ise master page den al
                            if (Tools.Yuklendi == false) { return null; }
                            if (Tools.MasterPage_Connect_Listesi == null) { return null; }
                            for (int i = 0; i < Tools.MasterPage_Connect_Listesi.Length; i++)
                            {
                                // Processes pending window messages on each step of the scan, so
                                // other UI events can run in the middle of this lookup.
                                System.Windows.Forms.Application.DoEvents();
                                if (Tools.MasterPage_Connect_Listesi[i] != null)
                                {
                                    if (Tools.MasterPage_Connect_Listesi[i].Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                                    {
                                        retConnect = (HMI_Connect)Tools.MasterPage_Connect_Listesi[i];
                                        break;
                                    }
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            return null;
                        }
                    }

                }
                // Çalýþma zamaný ve designmode da kaydedilmemiþ ise master page den al
                else if (this.DesignMode == false && _Nesne_DesignMode == false)
                {
                    try
                    {
                        retConnect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                        if (retConnect == null)
                            retConnect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools._MasterPage, Connect_Nesne_ID);
                    }
                    catch (Exception exc)
                    {
                        return null;
                    }
                }
            }
            if (retConnect != null)
            {
                connect = retConnect;
                Connect_Yuklendi(false);
            }
            return retConnect;
        }
        
        [Browsable(false)]
        public new event EventHandler Click
        {
            add
            {
                base.Click += value;
            }
            remove
            {
                base.Click -= value;
            }
        }
        #endregion

        /// <summary>
        /// With statikText, shows the text for Connect.Secilen_Dil_ID and turns each
        /// YeniSatirIcinGerekliKod resource marker into Environment.NewLine; without it, shows
        /// Name. Assigning Text goes through the overridden setter and its empty-text rule.
        /// </summary>
        public void Text_Guncelle()
        {
            if (statikText != null)
            {
                Text = statikText.Dil_To_TextDegeri(Connect.Secilen_Dil_ID).Replace(HMI_Library.Properties.Resources.YeniSatirIcinGerekliKod, Environment.NewLine);
            }
            else
            {
                Text = Name;
            }
        }

        /// <summary>
        /// Sets up a borderless 80 by 15 label with read-only data flow, as the later Read_Only
        /// assignment replaces the earlier Read_Write. Both timers are created disabled;
        /// Connect_Yuklendi and RenkDegistir turn them on later.
        /// </summary>
        public HMI_Label()
        {
            // Timer Elapsed handlers and tag changes arrive on thread pool threads; they pass
            // their work to the UI thread through BeginInvoke before changing the control.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.AutoSize = false;
            Veri_iletisim = Veri_Okuma_Yazma.Read_Write;
            dinamikRenk_TagID = Tools.Bos_TagID;
            dinamikKonum_X_TagID = Tools.Bos_TagID;
            dinamikKonum_Y_TagID = Tools.Bos_TagID;
            dinamikVisibility_TagID = Tools.Bos_TagID;
            dinamikEnable_TagID = Tools.Bos_TagID;
            TextAlign = ContentAlignment.MiddleLeft;
            Width = 80;
            Height = 15;
            BackColor = Color.FromKnownColor(KnownColor.Control);
            BorderSize = 0;
            Veri_iletisim = Veri_Okuma_Yazma.Read_Only;
            Cursor = Cursors.Arrow;
            Click += HMI_Label_Click;
            // These static Tools events keep a reference to every label created until it is
            // disposed.
            Tools.Yeni_Connect_Yuklendi += Connect_OnChange;
            Tools.Yeni_Bildirim_Yuklendi += Connect_OnChange;
            // statikText is still null here, so this sets Text from Name.
            Text_Guncelle();
            Paint += Form_OnPaint;
            timer_Yukleme.Interval = 250;
            timer_Yukleme.Elapsed += timer_Yukleme_Tick;
            timer_Yukleme.Enabled = false;
            timer_Flasor.Elapsed += Connect_OnChange;
            timer_Flasor.Interval = 1000;
            timer_Flasor.Enabled = false;
        }

        /// <summary>
        /// Removes the two static Tools subscriptions made in the constructor before the base class
        /// releases the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Tools.Yeni_Connect_Yuklendi -= Connect_OnChange;
                Tools.Yeni_Bildirim_Yuklendi -= Connect_OnChange;
            }
            base.Dispose(disposing);
        }

        #region Form ile ilgili Eventlar

        /// <summary>
        /// Design mode only: when a notification is for this label's connect ID, sets the property
        /// named by the Nesne_Dil_Yukleyici_Base_Property resource to the value of
        /// Tools.Rastgele_Tam_Sayi(-1). Any exception, such as a null ID, is swallowed.
        /// </summary>
        private void Connect_OnChange(object sender, Connecte_Bagli_Nesnelere_Bildirim_Gonder_EventArgs e)
        {
            if (this.DesignMode == true)
            {
                try
                {
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                    {
                        Tools.Nesne_Ozellik_Degeri_Degistir(this, HMI_Library.Properties.Resources.Nesne_Dil_Yukleyici_Base_Property, (object)(Tools.Rastgele_Tam_Sayi(-1)));
                    }
                }
                catch (Exception EXC)
                {

                }
            }
        }

        /// <summary>
        /// Design mode only: when the newly loaded connect has this label's ID, it replaces the
        /// cache and forces Connect_Yuklendi. That call then runs HMI_Connect_OnChange(false),
        /// which returns early if the connect data was already applied once.
        /// </summary>
        private void Connect_OnChange(object sender, Yeni_Connect_Yuklendi_EventArgs e)
        {
            if (this.DesignMode == true)
            {
                try
                {
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                    {
                        connect = e.Yuklenen_Connect;
                        Connect_Yuklendi(true);
                    }
                }
                catch (Exception EXC)
                {

                }
            }
        }

        /// <summary>
        /// Raised by the connect's On_Language_Changed, which HMI_Connect_OnChange subscribes to;
        /// it re-reads the text for the newly selected language.
        /// </summary>
        private void Connect_OnChange(object sender, Language_Changed_EventArgs e)
        {
            Text_Guncelle();
        }
        
        /// <summary>
        /// Flasher tick. The queued call checks Enabled again, so a tick queued before RenkDegistir
        /// stopped the timer changes no colours. Counts 0, 1, 2… show rule colours, swapped, rule
        /// colours, and so on.
        /// </summary>
        private void Connect_OnChange(object sender, ElapsedEventArgs e)
        {
            if (this.InvokeRequired) { this.BeginInvoke(new Action(() => { if (timer_Flasor.Enabled) Connect_OnChange(sender, e); })); return; }
            if (flasorSayac % 2 == 0)
            {
                this.BackColor = flasorBackColor;
                this.ForeColor = flasorForeColor;
            }
            else
            {
                this.BackColor = flasorForeColor;
                this.ForeColor = flasorBackColor;
            }
            flasorSayac++;
            if (flasorSayac == 1000) { flasorSayac = 0; }
        }

        #endregion

        #region Events

        /// <summary>
        /// Subscribed in the constructor but empty; the border is drawn by the OnPaint override.
        /// </summary>
        private void Form_OnPaint(object sender, PaintEventArgs e)
        {
        }

  
        //Designmode ve runtime eventi
        private void HMI_Connect_OnChange(bool c = false)
        {
            if (c == true) { _connectVerileriYuklendi = false; }
            if (_connectVerileriYuklendi == true) { return; }
            if (DesignMode == true)
            {
                if (Tools.start_Fonksiyon_Calisti == false)
                {
                    Tools.Start_Fonksiyon(this, HMI_Library.Properties.Resources.BosText);
                }
            }
            if (DesignMode == false)
            {
                HMI_Label_Connect_Verileri_Guncelle();
                HMI_Label_Dinamik_Konum_ile_Konumlandir();
                HMI_Label_Visibility_ve_Enable_ile_Ayarla();
            }
            if (Connect != null)
                Connect.On_Language_Changed += new Language_Changed_Handler(Connect_OnChange);
            if (Connect != null)
            {
                if (statikText == null)
                {
                    statikText = new StatikText();
                    // Fills the slot at index Tools.maks_Dil_Sayisi with a fresh TextDegeri.
                    statikText.textDegeri[Tools.maks_Dil_Sayisi] = new TextDegeri();
                    if (Connect.Dil_Listesi_Getir().Length > 0)
                    {
                        statikText.textDegeri[0].Dil_ID = Connect.Dil_Listesi_Getir()[0].Language_ID;
                        statikText.textDegeri[0].Text = this.Name;
                    }
                }
            }

            Text_Guncelle();
            _connectVerileriYuklendi = true;
        }

        /// <summary>
        /// Marshals to the UI thread. The queued call checks for null because the design-mode path
        /// disposes the timer and clears the field.
        /// </summary>
        private void timer_Yukleme_Tick(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (this.InvokeRequired) { this.BeginInvoke(new Action(() => { if (timer_Yukleme != null && timer_Yukleme.Enabled) timer_Yukleme_Tick(sender, e); })); return; }
            if (this.DesignMode == true)
            {
                timer_Yukleme.Enabled = false;
                timer_Yukleme.Dispose();
                timer_Yukleme = null;
                return;
            }

            // Each unmet condition returns with the timer still on, so the check repeats every 250
            // ms until the connect object exists, has loaded, and holds a loaded, non-empty tag
            // list.
            if (Connect == null) { return; }
            if (Connect.ZZ_Nesne_Yuklendi == false) { return; }
            if (Connect.PLCTagList == null) { return; }
            if (Connect.PLCTagList_Yuklendi == false) { return; }

            if (Connect.PLCTagList.Count == 0) { return; }
            // Forces a rerun even if an earlier design-time pass set the loaded flag, then stops
            // polling.
            HMI_Connect_OnChange(true);
            timer_Yukleme.Enabled = false;
        }
        #endregion

        #region Override Fonksiyonlar
        /// <summary>
        /// Draws the border after the base label has painted its text and background. Each pass
        /// insets the rectangle by one more pixel on every side. DrawRectangle covers width + 1
        /// pixels, which is why 1 is subtracted. For an 80 by 15 client area with BorderSize 2, the
        /// passes draw (0,0,79,14) and (1,1,77,12).
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Always 0, so only i sets the inset.
            int currentLine = 0;
            int width = this.ClientSize.Width;
            int height = this.ClientSize.Height;
            Pen pen = new Pen(BorderColor);

            DashStyle dash = DashStyle.Solid;

            switch (BorderTipi)
            {
                case Border_Tipi.Solid:
                    dash = DashStyle.Solid;
                    break;
                case Border_Tipi.Line:
                    dash = DashStyle.Dash;
                    break;
                case Border_Tipi.Dot:
                    dash = DashStyle.Dot;
                    break;
                case Border_Tipi.Dash_Dot:
                    dash = DashStyle.DashDot;
                    break;
                case Border_Tipi.Dash_Dot_Dot:
                    dash = DashStyle.DashDotDot;
                    break;
                default:
                    dash = DashStyle.Solid;
                    break;
            }

            pen.DashStyle = dash;

            for (int i = 0; i < BorderSize; i++)
            {
                e.Graphics.DrawRectangle(pen, currentLine + i, currentLine + i, width - (i * 2) - 1, height - (i * 2) - 1);
            }
        }
        #endregion

        #region Fonksiyonlar


        /// <summary>
        /// Finds the PLCTag whose tagID equals dinamikRenk_TagID, subscribes RenkDegistir and
        /// applies the tag's current value at once through TagList_DegerAl. If no tag matches,
        /// renkTag stays null and the next call searches again. Exceptions are shown in a message
        /// box.
        /// </summary>
        private void HMI_Label_Connect_Verileri_Guncelle() // BaðlantýlarI Yapýyor
        {
            try
            {
                if (renkTag == null)
                {
                    if (Connect != null)
                    {
                        renkTag = (PLCTag)Connect.PLCTagList.Cast<PLCTag>().Where(p => p.tagID == dinamikRenk_TagID).FirstOrDefault();
                        if (renkTag != null)
                        {
                            renkTag.Tag_Changed += RenkDegistir;
                            Tag_Value_Changed_EventArgs eArgs = new Tag_Value_Changed_EventArgs();
                            eArgs.new_Tag_Value = Connect.TagList_DegerAl(dinamikRenk_TagID);
                            RenkDegistir(null, eArgs);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Runs on the UI thread. If BeginInvoke throws InvalidOperationException, that change is
        /// dropped.
        /// </summary>
        private void RenkDegistir(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => RenkDegistir(sender, e))); } catch (InvalidOperationException) { } return; }
            if (dinamikRenk_Sirali == null)
            {
                dinamikRenk_Sirali = DinamikRenk.DinamikRenk_Sirala(dinamikRenk);
            }
            if (dinamikRenk_Sirali != null)
            {
                // Flashing stops first. Every matching rule then overwrites colours and the
                // flasher state, so the last match in the ordered list wins. With no match, the
                // colours stay as they were and the flasher stays off.
                timer_Flasor.Enabled = false;
                for (int i = 0; i < dinamikRenk_Sirali.Count; i++)
                {
                    // switch için ValueType tipleri Exceptionlara neden oluyordu, o yüzden Try Catch kullanýldý.
                    try
                    {
                        switch (dinamikRenk_Sirali[i].ValueType)
                        {
                            case DinamikDegerTipi.Number:
                                // Numbers are compared as doubles, so a rule value "5" matches a
                                // tag value 5.0.
                                if (Convert.ToDouble(dinamikRenk_Sirali[i].Value) == Convert.ToDouble(e.new_Tag_Value))
                                {
                                    this.BackColor = dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    if (dinamikRenk_Sirali[i].Flasor == true)
                                    {
                                        flasorBackColor = dinamikRenk_Sirali[i].BackColor;
                                        flasorForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                            case DinamikDegerTipi.Bool:
                                // Convert.ToBoolean accepts "True" or "False" strings in any case,
                                // and non-zero numbers count as true.
                                if (Convert.ToBoolean(dinamikRenk_Sirali[i].Value) == Convert.ToBoolean(e.new_Tag_Value))
                                {
                                    this.BackColor = dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    if (dinamikRenk_Sirali[i].Flasor == true)
                                    {
                                        flasorBackColor = dinamikRenk_Sirali[i].BackColor;
                                        flasorForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                            case DinamikDegerTipi.Range:
                                // The rule value is split on '-' and both bounds are inclusive:
                                // "10-20" matches tag values 10, 15 and 20 but not 20.5.
                                if (Convert.ToDouble(dinamikRenk_Sirali[i].Value.ToString().Split('-')[0]) <= Convert.ToDouble(e.new_Tag_Value)
                                    && Convert.ToDouble(dinamikRenk_Sirali[i].Value.ToString().Split('-')[1]) >= Convert.ToDouble(e.new_Tag_Value))
                                {
                                    this.BackColor = dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    if (dinamikRenk_Sirali[i].Flasor == true)
                                    {
                                        flasorBackColor = dinamikRenk_Sirali[i].BackColor;
                                        flasorForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                            case DinamikDegerTipi.String:
                                // Exact, case-sensitive comparison of the two ToString results.
                                if (dinamikRenk_Sirali[i].Value.ToString() == e.new_Tag_Value.ToString())
                                {
                                    this.BackColor = dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    if (dinamikRenk_Sirali[i].Flasor == true)
                                    {
                                        flasorBackColor = dinamikRenk_Sirali[i].BackColor;
                                        flasorForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                        }
                    }
                    catch (Exception e2) { }
                }
            }
        }

        /// <summary>
        /// Runs only when dinamikKonum is set and active. The X and Y tags are looked up and
        /// subscribed separately, each applying its current value at once, and any exception is
        /// swallowed.
        /// </summary>
        private void HMI_Label_Dinamik_Konum_ile_Konumlandir()
        {
            try
            {
                if (dinamikKonum == null) { return; }
                if (dinamikKonum.OzellikAktif == false) { return; }
                if (konumXTag == null)
                {
                    if (Connect != null)
                    {
                        konumXTag = (PLCTag)Connect.PLCTagList.Cast<PLCTag>().Where(p => p.tagID == dinamikKonum_X_TagID).FirstOrDefault();
                        if (konumXTag != null)
                        {
                            konumXTag.Tag_Changed += KonumX_Degistir;
                            Tag_Value_Changed_EventArgs eArgs = new Tag_Value_Changed_EventArgs();
                            eArgs.new_Tag_Value = Connect.TagList_DegerAl(dinamikKonum_X_TagID);
                            KonumX_Degistir(null, eArgs);
                        }
                    }
                }
                if (konumYTag == null)
                {
                    if (Connect != null)
                    {
                        konumYTag = (PLCTag)Connect.PLCTagList.Cast<PLCTag>().Where(p => p.tagID == dinamikKonum_Y_TagID).FirstOrDefault();
                        if (konumYTag != null)
                        {
                            konumYTag.Tag_Changed += KonumY_Degistir;
                            Tag_Value_Changed_EventArgs eArgs = new Tag_Value_Changed_EventArgs();
                            eArgs.new_Tag_Value = Connect.TagList_DegerAl(dinamikKonum_Y_TagID);
                            KonumY_Degistir(null, eArgs);
                        }
                    }
                }
            }
            catch (Exception exc)
            {

            }
        }

        /// <summary>
        /// Sets Left in pixels within the parent from the tag's text. A value that is not a whole
        /// number, such as "12.5", throws FormatException, which is ignored and the position stays.
        /// </summary>
        private void KonumX_Degistir(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => KonumX_Degistir(sender, e))); } catch (InvalidOperationException) { } return; }
            try
            {
                this.Left = Convert.ToInt32(e.new_Tag_Value.ToString());
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Same rule as KonumX_Degistir, applied to Top.
        /// </summary>
        private void KonumY_Degistir(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => KonumY_Degistir(sender, e))); } catch (InvalidOperationException) { } return; }
            try
            {
                this.Top = Convert.ToInt32(e.new_Tag_Value.ToString());
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Runs only when dinamik_Visibility_Enable is set and active. It subscribes the visibility
        /// and enable tags independently and applies each current value at once.
        /// </summary>
        private void HMI_Label_Visibility_ve_Enable_ile_Ayarla()
        {
            try
            {
                if (dinamik_Visibility_Enable == null) { return; }
                if (dinamik_Visibility_Enable.OzellikAktif == false) { return; }
                if (visibilityTag == null)
                {
                    if (Connect != null)
                    {
                        visibilityTag = (PLCTag)Connect.PLCTagList.Cast<PLCTag>().Where(p => p.tagID == dinamikVisibility_TagID).FirstOrDefault();
                        if (visibilityTag != null)
                        {
                            visibilityTag.Tag_Changed += VisibilityDegistir;
                            Tag_Value_Changed_EventArgs eArgs = new Tag_Value_Changed_EventArgs();
                            eArgs.new_Tag_Value = Connect.TagList_DegerAl(dinamikVisibility_TagID);
                            VisibilityDegistir(null, eArgs);
                        }
                    }
                }
                if (enableTag == null)
                {
                    if (Connect != null)
                    {
                        enableTag = (PLCTag)Connect.PLCTagList.Cast<PLCTag>().Where(p => p.tagID == dinamikEnable_TagID).FirstOrDefault();
                        if (enableTag != null)
                        {
                            enableTag.Tag_Changed += EnableDegistir;
                            Tag_Value_Changed_EventArgs eArgs = new Tag_Value_Changed_EventArgs();
                            eArgs.new_Tag_Value = Connect.TagList_DegerAl(dinamikEnable_TagID);
                            EnableDegistir(null, eArgs);
                        }
                    }
                }
            }
            catch (Exception exc)
            {

            }
        }

        /// <summary>
        /// Convert.ToBoolean on the text accepts only "True" or "False" in any case; a tag value 1
        /// gives "1", which throws, so Visible stays unchanged.
        /// </summary>
        private void VisibilityDegistir(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => VisibilityDegistir(sender, e))); } catch (InvalidOperationException) { } return; }
            try
            {
                this.Visible = Convert.ToBoolean(e.new_Tag_Value.ToString());
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Same parsing rule as VisibilityDegistir, applied to Enabled.
        /// </summary>
        private void EnableDegistir(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => EnableDegistir(sender, e))); } catch (InvalidOperationException) { } return; }
            try
            {
                this.Enabled = Convert.ToBoolean(e.new_Tag_Value.ToString());
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Subscribed in the constructor but empty, so clicking does nothing by default.
        /// </summary>
        private void HMI_Label_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region ISolraRo_ Ýnterface Propertyleri

        /// <summary>
        /// Each interface's explicit Name forwards to Control.Name, so all four interfaces read and
        /// write the same control name.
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

        string ISolraRo_DinamikOzellik_RenkDegistirebilir.Name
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
