/*
 * Shows a PLC tag's value as a choice in a drop-down list and writes the chosen choice back to the
 * tag. Each dinamikTextList entry pairs a display text with a tag value: tag changes move the
 * selection, and a user selection writes that entry's value through the HMI_Connect. Connect_Getir
 * finds that connect on the control's form or on the master page. A 250 ms load timer waits until
 * the connect's tag list has loaded, then Nesne_Yukle subscribes to the value, color, position,
 * visibility and enable tags. Tag callbacks reach the control through UI_Thread. In design mode
 * the list shows the selected tag's address, and setting TagSec opens a modal tag picker.
 */
using EvnoTix.Genel_Formlar;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Timers;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// The four ISolraRo interfaces each declare a Name. They are implemented explicitly at the end
    /// of the class, so every one of them reads and writes the control's own Name.
    /// </summary>
    [Designer(typeof(HMI_ComboBox_Designer))]
    [ToolboxItem(true)]
    [Browsable(false)]
    [RefreshProperties(RefreshProperties.None)]
    public class HMI_ComboBox : ComboBox, ISolraRo_Control, ISolraRo_DinamikOzellik_KonumDegistirebilir, ISolraRo_DinamikOzellik_Visibility_ve_Enable, I_Text_Ozelligi_Var, I_Border_Ozelligi_Var, ISolraRo_DinamikOzellik_TextList_Tanimlayabilir
    {
        /// <summary>
        /// The PLC tag whose value drives the selection and receives writes. The TagID setter,
        /// TagSec and Tagdan_Deger_Degerine all assign it, but only Tagdan_Deger_Degerine
        /// subscribes to its Tag_Changed event. While it is null, TagDegeri_Degistir writes
        /// nothing.
        /// </summary>
        private PLCTag Secili_Tag;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Kaydetme_Yardimci;
        [Browsable(false)]
        public int Kaydetme_Yardimci { get => _Kaydetme_Yardimci; set => _Kaydetme_Yardimci = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ContentAlignment _textAlign;
        public ContentAlignment TextAlign { get => _textAlign; set => _textAlign = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindingContext _bindingContext;
        [Browsable(false)]
        public BindingContext DataBindings { get => _bindingContext; set => _bindingContext = value; }

        #region Dinamik Nesne Tanımlamaları

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _dinamikRenk_TagID;
        [Browsable(false)]
        public int dinamikRenk_TagID { get => _dinamikRenk_TagID; set => _dinamikRenk_TagID = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DinamikRenk[] _dinamikRenk;
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        public DinamikRenk[] dinamikRenk { get => _dinamikRenk; set => _dinamikRenk = value; }

        /// <summary>
        /// A sorted copy of dinamikRenk. DinamikRenk_Tag_Value_Changed builds it on the first color
        /// change and reuses it afterwards. Assigning dinamikRenk later has no effect on coloring
        /// unless this list is set back to null.
        /// </summary>
        public List<DinamikRenk> dinamikRenk_Sirali;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _dinamikKonum_X_TagID;
        [Browsable(false)]
        public int dinamikKonum_X_TagID { get => _dinamikKonum_X_TagID; set => _dinamikKonum_X_TagID = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _dinamikKonum_Y_TagID;
        [Browsable(false)]
        public int dinamikKonum_Y_TagID { get => _dinamikKonum_Y_TagID; set => _dinamikKonum_Y_TagID = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DinamikKonum _dinamikKonum;
        [Browsable(false)]
        public DinamikKonum dinamikKonum { get => _dinamikKonum; set => _dinamikKonum = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _dinamikVisibility_TagID;
        [Browsable(false)]
        public int dinamikVisibility_TagID { get => _dinamikVisibility_TagID; set => _dinamikVisibility_TagID = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _dinamikEnable_TagID;
        [Browsable(false)]
        public int dinamikEnable_TagID { get => _dinamikEnable_TagID; set => _dinamikEnable_TagID = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dinamik_Visibility_ve_Enable _dinamik_Visibility_Enable;
        [Browsable(false)]
        public Dinamik_Visibility_ve_Enable dinamik_Visibility_Enable { get => _dinamik_Visibility_Enable; set => _dinamik_Visibility_Enable = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DinamikText[] _dinamikTextList;
        [Browsable(false)]
        public DinamikText[] dinamikTextList { get => _dinamikTextList; set => _dinamikTextList = value; }

        /// <summary>
        /// Aliases TagID, so the text-list interface and the selection logic share a single tag.
        /// </summary>
        [Browsable(false)]
        public int dinamikText_TagID { get => this.TagID; set => this.TagID = value; }

        #endregion

        #region Renk Tanımlamaları

        private Goruntulenme_Durumu _textSec;

        [Category("Display_Grubu")]
        [Browsable(false)]
        public override string Text
        {
            // At run time, a control with no tag clears its selection and returns the "tag not
            // found" text. Reading Text therefore has a side effect on SelectedIndex. Any
            // exception while reading also returns that text.
            get
            {
                try
                {
                    if (!(this.DesignMode))
                    {
                        if (this.TagID == Tools.Bos_TagID)
                        {
                            this.SelectedIndex = -1;
                            return Language_Items_Class._Secili_Tag_Bulunamadi();
                        }
                    }
                    return base.Text;
                }
                catch (Exception)
                {
                    return Language_Items_Class._Secili_Tag_Bulunamadi();
                }
            }
            set
            {
                try
                {
                    // Exceptions from the base setter are swallowed, so an assignment can silently
                    // leave Text unchanged.
                    base.Text = value;
                }
                catch (Exception) { }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Veri_Okuma_Yazma _veri_iletisim;

        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Display_Grubu")]
        public Veri_Okuma_Yazma Veri_iletisim
        { get => _veri_iletisim; set => _veri_iletisim = value; }
        #endregion

        #region Border Özellikleri
        /// <summary>
        /// The number of one-pixel rectangles OnPaint draws inward from the edge. Zero draws no
        /// border. The setter invalidates the control, so the change shows on the next paint.
        /// </summary>
        private int _BorderSize = 1;

        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Border")]
        public int BorderSize
        {
            get
            {
                return _BorderSize;
            }
            set
            {
                _BorderSize = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// OnPaint maps this value to a GDI+ dash style. Values it does not recognise fall back to
        /// a solid line.
        /// </summary>
        private Border_Tipi _borderTipi;

        [ParenthesizePropertyName(true)]
        [Browsable(false)]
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

        private Color _BorderColor = Color.Black;

        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Border")]
        public Color BorderColor
        {
            set
            {
                _BorderColor = value;
                this.Invalidate();
            }
            get
            {
                return _BorderColor;
            }
        }
        #endregion

        #region Connect Tanımlamaları
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private HMI_Connect_Sanal _connect_sanal;
        public HMI_Connect_Sanal Connect_Sanal
        {
            get { return _connect_sanal; }
            set { _connect_sanal = value; }
        }

        /// <summary>
        /// Identifies which HMI_Connect this control uses. Connect_Getir, Yeni_Connect_Yuklendi and
        /// Yeni_Bildirim_Yuklendi all compare it after trimming spaces, so surrounding whitespace
        /// never affects a match.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _connect_Nesne_ID;
        public string Connect_Nesne_ID
        {
            get { return _connect_Nesne_ID; }
            set { _connect_Nesne_ID = value; }
        }

        /// <summary>
        /// When false, Connect_Getir looks for the connect only on the control's own form. When
        /// true, a design-mode lookup falls back to Tools.MasterPage_Connect_Listesi and a run-time
        /// lookup falls back to Tools._MasterPage.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Connect_Nesnesi_MasterPage_de;
        public bool Connect_Nesnesi_MasterPage_de
        {
            get { return _Connect_Nesnesi_MasterPage_de; }
            set { _Connect_Nesnesi_MasterPage_de = value; }
        }

        /// <summary>
        /// The Connect getter fills this field, and Connect_Name, from the resolved connect, but
        /// only in design mode.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _connect_Form_Adi;
        public string Connect_Form_Adi
        {
            get { return _connect_Form_Adi; }
            set { _connect_Form_Adi = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _connect_Name;
        public string Connect_Name
        {
            get { return _connect_Name; }
            set { _connect_Name = value; }
        }

        /// <summary>
        /// Cache of the resolved connect. The Connect getter fills it lazily through Connect_Getir.
        /// Connect_Yukle assigns it directly, and Yeni_Connect_Yuklendi replaces it in design mode.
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
            // Returns the cached connect and calls Connect_Getir only while the cache is null.
            // Until the control sits on a named form, every read repeats the lookup and returns
            // null. On any exception the lookup is retried once, and whatever is then cached is
            // returned.
            get
            {
                try
                {
                    if (connect == null)
                    {
                        Connect_Getir();
                    }
                    if (connect != null && this.DesignMode)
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
            HMI_Connect c = null;

            if (Tools.Nesnenin_Bulundugu_Form(this) == null)
                return null;
            else if (Tools.Nesnenin_Bulundugu_Form(this).Name == null)
                return null;

            // This latch never goes back to false once set. The run-time master-page branch below
            // runs only while it is still false.
            if (this.DesignMode)
                _Nesne_DesignMode = true;

            if (!Connect_Nesnesi_MasterPage_de)
            {
                c = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
            }
            else
            {
                if (this.DesignMode)
                {
                    c = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                    if ((c == null) && (_Nesne_DesignMode == true))
                    {
                        try
                        {
                            if (Tools.Yuklendi == false)
                                return null;
                            if (Tools.MasterPage_Connect_Listesi == null)
                                return null;

                            // Takes the first master-page connect whose trimmed ID matches.
                            // Application.DoEvents runs queued window messages between entries, so
                            // other handlers of this control, including timer ticks, can run in
                            // the middle of the scan.
                            for (int i = 0; i < Tools.MasterPage_Connect_Listesi.Length; i++)
                            {
                                Application.DoEvents();
                                if (Tools.MasterPage_Connect_Listesi[i] != null)
                                {
                                    if (Tools.MasterPage_Connect_Listesi[i].Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                                    {
                                        c = Tools.MasterPage_Connect_Listesi[i];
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
                else if (!this.DesignMode && _Nesne_DesignMode == false)
                {
                    try
                    {
                        // At run time the control's own form is searched first, and the master
                        // page only when the form has no matching connect.
                        c = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                        if (c == null)
                            c = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools._MasterPage, Connect_Nesne_ID);
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
            }

            // A run-time connect with a Free license sets FreeModda and paints the control red on
            // white. From then on, tag updates and selection writes are ignored.
            if (this.DesignMode == false)
            {
                if (c != null)
                {
                    if (c.LicenseStatus == License_Status.Free)
                    {
                        FreeModda = true;
                        this.BackColor = Color.Red;
                        this.ForeColor = Color.White;
                    }
                }
            }
            if (c != null)
            {
                connect = c;
            }
            return c;
        }
        #endregion

        #region Özellikler
        /// <summary>
        /// Holds the selected tag's ID. Tools.Bos_TagID marks "no tag", and every tag-dependent
        /// path checks for it first.
        /// </summary>
        public int tagID = Tools.Bos_TagID;

        [RefreshProperties(RefreshProperties.Repaint)]
        [ParenthesizePropertyName(true)]
        [Category("Sistem_Grubu")]
        [Browsable(false)]
        public int TagID { get => tagID; set
            {

                // The value is always stored. The lookup below runs only for a real ID with a
                // resolvable connect, and takes the first tag with that ID, or null if none
                // matches. Setting Bos_TagID leaves Secili_Tag as it was. In design mode a found
                // tag's address becomes the single, selected list item.
                int _GecicId = value;
                tagID = _GecicId;
                if (_GecicId != Tools.Bos_TagID)
                {

                    if (Connect != null)
                    {

                        Secili_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == _GecicId).FirstOrDefault();

                        if (Secili_Tag != null && this.DesignMode && TagID != Tools.Bos_TagID)
                        {
                            this.Items.Clear();
                            this.Items.Add(Secili_Tag.tagAddress);
                            this.SelectedIndex = 0;
                        }
                        if (Secili_Tag != null && this.DesignMode && TagID == Tools.Bos_TagID)
                        {
                            this.Items.Clear();
                            this.Items.Add(Language_Items_Class._gostergeMetinleri_Tanimlanmadi());
                            this.SelectedIndex = 0;
                        }

                    }

                }
            }
        }


        /// <summary>
        /// Works as a command rather than a stored value. Setting it to Duzenleyiciyi_Ac opens the
        /// tag picker, and the setter always ends with None, so the property can be chosen again.
        /// It is hidden from designer serialization, so the command is never saved.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Sistem_Grubu")]
        public Goruntulenme_Durumu TagSec
        {
            get { return _textSec; }
            set
            {
                _textSec = value;
                if (_textSec == Goruntulenme_Durumu.Duzenleyiciyi_Ac)
                {
                    if (Connect == null)
                        return;

                    if (this.DesignMode)
                    {
                        // In design mode the connect's starting data is prepared first, so the
                        // picker has tags to list.
                        Connect.DesignModda_BaslangicVerileri();
                    }

                    _Tag_Secimi_Form _frm = new _Tag_Secimi_Form();
                    // The picker opens on the tag last chosen through this connect, and the
                    // connect then remembers the new choice.
                    _frm.Secili_Tag_ID = Connect.Secilen_SonTag;
                    _frm.Sec_Tiklandi = false;
                    _frm.hmi_Connect = this.Connect;
                    _frm.ShowDialog();
                    if (_frm.Sec_Tiklandi)
                    {

                        // Only bool and integer-type tags are accepted, because Tag_Value_Changed
                        // converts tag values to Int32 and compares them with each entry's
                        // TagDegeri. For any other type the warning is shown and TagID stays
                        // unchanged.
                        PLCTag _pLCTag_ = Tools.PLCTagList_tagID_To_PLCTag(Connect, _frm.Secili_Tag_ID);

                        if (_pLCTag_.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool &&
                            _pLCTag_.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Byte &&
                            _pLCTag_.Adres_To_Veri_Tipi() != Veri_Tipi.VT_int &&
                            _pLCTag_.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Word &&
                            _pLCTag_.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Dint &&
                            _pLCTag_.Adres_To_Veri_Tipi() != Veri_Tipi.VT_DWord
                            )
                        {
                            MessageBox.Show(Language_Items_Class._ComboBoxTagTipiUyari(), Language_Items_Class._Uyari(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            _textSec = Goruntulenme_Durumu.None;
                            return;
                        }

                        // A bool tag converts to only 0 or 1, so at most two text entries can
                        // match. A bool tag chosen for a list with three or more entries is
                        // rejected with a warning.
                        if (_pLCTag_.Adres_To_Veri_Tipi() == Veri_Tipi.VT_Bool)
                        {
                            if (this.dinamikTextList != null && this.dinamikTextList.Length > 2)
                            {
                                MessageBox.Show(Language_Items_Class._BitTagUyari_Mesaj(), Language_Items_Class._Uyari(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                _textSec = Goruntulenme_Durumu.None;
                                return;
                            }
                        }

                        // Assigning TagID also refreshes the design-mode item. Secili_Tag is
                        // looked up again afterwards, so it matches the new ID.
                        TagID = _frm.Secili_Tag_ID;
                        Connect.Secilen_SonTag = TagID;
                        Secili_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == (TagID)).FirstOrDefault();
                    }
                }
                _textSec = Goruntulenme_Durumu.None;
            }
        }

        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Sistem_Grubu")]
        internal string TagAdresi
        {
            get
            {
                if (Connect == null || Connect.PLCTagList == null)
                    return null;
                string _adres = Language_Items_Class._MekikAdres();
                if (this.DesignMode)
                {
                    // The connect's design-mode starting data runs only if its run counter is
                    // still zero.
                    if (Connect != null)
                        if (Connect.DesignModda_BaslangicVerileri_Calisma_Adedi == 0)
                            Connect.DesignModda_BaslangicVerileri();
                }
                if (TagID == Tools.Bos_TagID)
                {
                    return Language_Items_Class._Secili_Tag_Bulunamadi();
                }
                if (Secili_Tag == null)
                {
                    if (Connect != null)
                    {
                        Connect.TagListi_Dosyadan_Yukle();
                    }
                    PLCTag _s = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == (TagID)).FirstOrDefault();
                    if (_s != null)
                        _adres = _s.tagAddress;
                }
                if (Secili_Tag != null)
                {
                    _adres = Secili_Tag.tagAddress;
                }
                if (this.DesignMode && TagID != Tools.Bos_TagID)
                {
                    this.Items.Clear();
                    this.Items.Add(_adres);
                    this.SelectedIndex = 0;
                }
                if (this.DesignMode && TagID == Tools.Bos_TagID)
                {
                    this.Items.Clear();
                    this.Items.Add(Language_Items_Class._LanguageList_Uyari_Tanimlanmadi());
                    this.SelectedIndex = 0;
                }
                return _adres;
            }
        }
        #endregion

        #region Override Edilen Fonksiyon ve Olaylar
        /// <summary>
        /// Declared with new to hide the event from property browsing. Add and remove forward to
        /// the base event, so handlers attached through either declaration still fire.
        /// </summary>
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

        [Browsable(false)]
        public new event EventHandler SelectedIndexChanged
        {
            add
            {
                base.SelectedIndexChanged += value;
            }
            remove
            {
                base.SelectedIndexChanged -= value;
            }
        }
        #endregion
        /// <summary>
        /// FreeModda is set only by Connect_Getir for a Free-license connect. Tagdan_Seciliyor is
        /// true only while Tag_Value_Changed moves the selection, so SelectedIndexChanged does not
        /// write that selection back to the tag.
        /// </summary>
        bool FreeModda = false;
        bool Tagdan_Seciliyor = false;

        /// <summary>
        /// Runs the action on the control's thread. From another thread BeginInvoke queues it and
        /// returns without waiting. If the handle is not created or already destroyed, the
        /// resulting InvalidOperationException is swallowed and the update is dropped.
        /// </summary>
        private void UI_Thread(Action islem)
        {
            try
            {
                if (this.InvokeRequired)
                    this.BeginInvoke(islem);
                else
                    islem();
            }
            catch (InvalidOperationException) { }
        }

        /// <summary>
        /// System.Timers timers fire on thread-pool threads, so both timers use the control as
        /// their SynchronizingObject and their handlers run on the UI thread.
        /// </summary>
        public System.Timers.Timer timer_Yukleme = new System.Timers.Timer();
        /// <summary>
        /// Swaps the back and fore colors every second while the matched color rule has Flasor set.
        /// It starts disabled and is switched only by DinamikRenk_Tag_Value_Changed.
        /// </summary>
        public System.Timers.Timer timer_Flasor = new System.Timers.Timer();

        public bool _Nesne_DesignMode = false;
        /// <summary>
        /// The control is not yet on a form here, so Connect cannot resolve. The TagID and TagSec
        /// assignments below therefore only store their values. Loading is left to timer_Yukleme.
        /// </summary>
        public HMI_ComboBox()
        {
            // Timer handlers and tag-change events are marshalled to the UI thread; the check is
            // left off.
            CheckForIllegalCrossThreadCalls = false;

            // These static events keep every instance reachable from Tools until the control is
            // disposed.
            Tools.Yeni_Connect_Yuklendi += Yeni_Connect_Yuklendi;
            Tools.Yeni_Bildirim_Yuklendi += Yeni_Bildirim_Yuklendi;

            this.AutoSize = false;
            Veri_iletisim = Veri_Okuma_Yazma.Read_Write;

            dinamikRenk_TagID = Tools.Bos_TagID;
            dinamikKonum_X_TagID = Tools.Bos_TagID;
            dinamikKonum_Y_TagID = Tools.Bos_TagID;

            dinamikVisibility_TagID = Tools.Bos_TagID;
            dinamikEnable_TagID = Tools.Bos_TagID;

            TextAlign = ContentAlignment.MiddleCenter;

            // Creates a bold 10-point font from the current family, and sets a default size of 121
            // by 21 pixels.
            this.Font = new Font(this.Font.FontFamily, 10, FontStyle.Bold);
            this.Width = 121;
            this.Height = 21;
            this.BackColor = Color.White;

            TagID = Tools.Bos_TagID;
            TagSec = Goruntulenme_Durumu.None;
            // DropDownList allows only existing items and no typed text. Every selection is
            // therefore an index that maps one-to-one onto dinamikTextList.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DropDownHeight = 120;
            Items.Clear();
            this.SelectedIndex = -1;

            this.Cursor = Cursors.Hand;
            Click += HMI_ComboBox_Click;
            SelectedIndexChanged += HMI_ComboBox_SelectedIndexChanged;
            this.Layout += HMI_ComboBox_Layout;


                // The load timer checks every 250 ms until the connect and its tag list are ready.
                // The flasher starts off.
                timer_Yukleme.Elapsed += Timer_Yukleme_Elapsed;
            timer_Yukleme.Interval = 250;
            timer_Yukleme.SynchronizingObject = this;
            timer_Yukleme.Enabled = true;
            timer_Flasor.Elapsed += Timer_Flasor_Elapsed;
            timer_Flasor.Interval = 1000;
            timer_Flasor.SynchronizingObject = this;
            timer_Flasor.Enabled = false;
        }

        /// <summary>
        /// Only the two static Tools events are detached here. Tag_Changed and On_Language_Changed
        /// subscriptions are left as they are.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Tools.Yeni_Connect_Yuklendi -= Yeni_Connect_Yuklendi;
                Tools.Yeni_Bildirim_Yuklendi -= Yeni_Bildirim_Yuklendi;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs only in design mode. When the notice concerns this control's connect, it writes a
        /// random integer from Tools.Rastgele_Tam_Sayi into the property named by
        /// _PropertyGrid_ItemsValue. Exceptions, such as a null Connect_Nesne_ID failing on Trim,
        /// are swallowed.
        /// </summary>
        private void Yeni_Bildirim_Yuklendi(object sender, Connecte_Bagli_Nesnelere_Bildirim_Gonder_EventArgs e)
        {
            if (this.DesignMode)
            {
                try
                {
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == this.Connect_Nesne_ID.Trim())
                    {
                        Tools.Nesne_Ozellik_Degeri_Degistir(this, Language_Items_Class._PropertyGrid_ItemsValue(), Tools.Rastgele_Tam_Sayi(-1));
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Runs only in design mode. A newly loaded connect with this control's trimmed ID replaces
        /// the cached one directly, without a lookup through Connect_Getir.
        /// </summary>
        private void Yeni_Connect_Yuklendi(object sender, Yeni_Connect_Yuklendi_EventArgs e)
        {
            if (this.DesignMode)
            {
                try
                {
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == this.Connect_Nesne_ID.Trim())
                    {
                        connect = e.Yuklenen_Connect;
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// At run time, a Free-license connect shows the demo-mode message on every click and stops
        /// there. Otherwise, a click with no resolved tag tries to resolve it and pull the current
        /// value.
        /// </summary>
        private void HMI_ComboBox_Click(object sender, EventArgs e)
        {
            if (!(this.DesignMode))
            {
                if (Connect != null)
                {
                    if (Connect.LicenseStatus == License_Status.Free)
                    {
                        this.BackColor = Color.Red;
                        this.ForeColor = Color.White;
                        MessageBox.Show(Tools.Acilamadi_Demo_Modda_Mesaj(), Language_Items_Class._Uyari(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
            }
            if (Secili_Tag == null)
            {
                Tagdan_Deger_Degerine();
            }
        }
        /// <summary>
        /// Writes the value of the chosen entry to the tag. For example, with entries whose
        /// TagDegeri values are 0, 1 and 2, picking index 2 writes 2. For a bool tag, an entry
        /// value of 1 is written as Convert.ToBoolean(1), which is true. The guards skip design
        /// mode, selections made by the tag itself, index -1 and an empty TagID.
        /// </summary>
        private void HMI_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.DesignMode) { return; }
            if (Tagdan_Seciliyor) { return; }
            if (Secili_Tag == null) { Tagdan_Deger_Degerine(); }
            if (Secili_Tag == null) { return; }
            if (this.SelectedIndex == -1)
                return;
            if (TagID == Tools.Bos_TagID) { return; }

            // Nesne_Yuklendi blocks writes until loading has finished, so refilling Items during
            // loading never sends a value to the PLC.
            if (Nesne_Yuklendi)
                if (dinamikTextList != null)
                    if (dinamikTextList.Length > 0)
                        if (Connect != null)
                        {
                            if (FreeModda == true)
                                return;
                            if (Tools.PLCTagList_tagID_To_PLCTag(Connect, TagID).Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool)
                                TagDegeri_Degistir(dinamikTextList[this.SelectedIndex].TagDegeri);
                            else
                                TagDegeri_Degistir(Convert.ToBoolean(dinamikTextList[this.SelectedIndex].TagDegeri));
                        }
        }

        /// <summary>
        /// Rebuilds the item texts in the connect's selected language. It only does so when the
        /// item count equals the entry count, meaning Items was built from dinamikTextList.
        /// Clearing Items drops the selection, so Tag_Value_Changed is called with null args
        /// afterwards to reselect from the tag's current value.
        /// </summary>
        private void HMI_ComboBox_Language_Changed(object sender, Language_Changed_EventArgs e)
        {
            if (!(this.DesignMode))
                if (dinamikTextList != null)
                    if (dinamikTextList.Length > 0)
                        if (dinamikTextList.Length == this.Items.Count)
                            if (Connect != null)
                            {
                                this.Items.Clear();
                                for (int i = 0; i < dinamikTextList.Length; i++)
                                {
                                    this.Items.Add(dinamikTextList[i].Dil_To_TextDegeri(Connect.Secilen_Dil_ID));
                                }
                                this.HMI_ComboBox_Tag_Value_Changed(this, null);
                            }
        }


        /// <summary>
        /// Even counts show the rule's own colors and odd counts swap them, so the colors alternate
        /// every tick. The counter wraps from 999 to 1000 and then to 0, which keeps the
        /// alternation unbroken.
        /// </summary>
        private void Timer_Flasor_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (whileTiklayici % 2 == 0)
            {
                this.BackColor = ApLikCOmFlasConBackColor;
                this.ForeColor = ApLikCOmFlasConForeColor;
            }
            else
            {
                this.BackColor = ApLikCOmFlasConForeColor;
                this.ForeColor = ApLikCOmFlasConBackColor;
            }
            whileTiklayici++;

            if (whileTiklayici == 1000)
                whileTiklayici = 0;
        }

        private void HMI_ComboBox_Layout(object sender, LayoutEventArgs e)
        {

        }

        /// <summary>
        /// Set at the end of Nesne_Yukle. SelectedIndexChanged requires it before writing anything
        /// to the tag.
        /// </summary>
        bool Nesne_Yuklendi = false;
        /// <summary>
        /// Passing true forces a full reload. At run time it resolves the value tag, colors,
        /// position and visibility/enable, then syncs the selection. The null checks on each
        /// Secili_Tag field keep a reload from subscribing those tags twice. On_Language_Changed,
        /// by contrast, is attached on every call.
        /// </summary>
        private void Nesne_Yukle(bool Yeniden_Yukle = false)
        {
            if (Yeniden_Yukle)
                Nesne_Yuklendi = false;
            if (Nesne_Yuklendi)
                return;

            // In design mode, Tools.Start_Fonksiyon runs once per start, guarded by its flag.
            if (this.DesignMode)
                if (Tools.start_Fonksiyon_Calisti == false)
                {
                    Tools.Start_Fonksiyon(this, "Start()");
                }

            if (!(this.DesignMode))
            {
                Tagdan_Deger_Degerine();
                Baslangic_DinamikRenk();
                Baslangic_DinamikKonum();
                baslangic_Visibility_ve_Enable();
            }

            // The value is discarded. The read matters only for its side effects: the tag-list
            // reload and the design-mode item.
            _ = TagAdresi;
            if (Connect != null)
                Connect.On_Language_Changed += HMI_ComboBox_Language_Changed;

            try
            {
                // Shows the tag address as the single design-mode item. A null Connect throws here
                // and the catch skips the step.
                if (this.DesignMode)
                {
                    Connect.DesignModda_BaslangicVerileri();

                    this.Items.Clear();
                    this.Items.Add(TagAdresi);
                    this.SelectedIndex = 0;

                    Connect.DesignModda_BaslangicVerileri();

                    this.Items.Clear();
                    this.Items.Add(TagAdresi);
                    this.SelectedIndex = 0;
                }
            }
            catch (Exception) { }

            // Items are added in dinamikTextList order, so item i always shows entry i.
            // SelectedIndexChanged and Tag_Value_Changed both rely on this.
            if (!(this.DesignMode))
                if (dinamikTextList != null)
                    if (dinamikTextList.Length > 0)
                        if (Connect != null)
                        {
                            this.Items.Clear();
                            for (int i = 0; i < dinamikTextList.Length; i++)
                            {
                                this.Items.Add(dinamikTextList[i].Dil_To_TextDegeri(Connect.Secilen_Dil_ID));
                            }
                        }

            // With a resolved tag, the selection is synced to the current value. Passing null args
            // makes Tag_Value_Changed read that value from the connect.
            if (Secili_Tag != null)
                HMI_ComboBox_Tag_Value_Changed(null, null);


            Nesne_Yuklendi = true;
        }

        /// <summary>
        /// In design mode it waits only for the cached connect field, without a lookup. The timer
        /// is disabled before Nesne_Yukle, so a tick dispatched during loading returns at the
        /// guard, and it is then disposed. At run time it waits for a resolved connect with a
        /// loaded, non-empty tag list, forces a reload, then disables the timer without disposing
        /// it.
        /// </summary>
        private void Timer_Yukleme_Elapsed(object sender, ElapsedEventArgs e)
        {
            // A tick queued on the control's thread before the timer stopped does not load again.
            if (timer_Yukleme == null || !timer_Yukleme.Enabled) return;
            if (this.DesignMode)
            {
                if (connect == null)
                    return;

                timer_Yukleme.Enabled = false;
                Nesne_Yukle();
                timer_Yukleme.Dispose();
                timer_Yukleme = null;
            }
            else
            {
                if (Connect == null)
                    return;

                if (Connect.PLCTagList == null)
                    return;

                if (Connect.PLCTagList_Yuklendi == false)
                    return;

                if (Connect.PLCTagList.Count == 0)
                    return;

                Nesne_Yukle(true);

                timer_Yukleme.Enabled = false;
            }
        }



        /// <summary>
        /// ComboBox is drawn natively and does not raise OnPaint on its own. This override
        /// therefore calls OnPaint itself after every paint message, using a Graphics object it
        /// disposes. The base OnPaint also raises the Paint event each time.
        /// </summary>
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
        /// Draws BorderSize nested rectangles, each inset by i pixels and shrunk by 2i. A one-pixel
        /// pen covers width + 1 pixels, hence the - 1. For a 121 by 21 client area and BorderSize
        /// 2, the code draws (0,0,120,20) and then (1,1,118,18).
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            int border = 0;
            int Genislik = this.ClientSize.Width;
            int Yukseklik = this.ClientSize.Height;
            Pen borderColor = new Pen(_BorderColor);

            System.Drawing.Drawing2D.DashStyle _dashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

            switch (BorderTipi)
            {
                case Border_Tipi.Solid:
                    _dashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    break;
                case Border_Tipi.Line:
                    _dashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    break;
                case Border_Tipi.Dot:
                    _dashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    break;
                case Border_Tipi.Dash_Dot:
                    _dashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                    break;
                case Border_Tipi.Dash_Dot_Dot:
                    _dashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                    break;
                default:
                    _dashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    break;
            }
            borderColor.DashStyle = _dashStyle;

            for (int i = 0; i < _BorderSize; i++)
                e.Graphics.DrawRectangle(borderColor, border + i, border + i, Genislik - (i << 1) - 1, (Yukseklik) - (i << 1) - 1);
        }

        /// <summary>
        /// An empty TagID only clears the selection. Otherwise, when the tag is unresolved and a
        /// connect exists, it looks the tag up, subscribes to its changes through UI_Thread, and
        /// applies the current value at once. Because Secili_Tag is then non-null, later calls skip
        /// this, and the subscription happens only once.
        /// </summary>
        private void Tagdan_Deger_Degerine()
        {
            if (this.TagID == Tools.Bos_TagID)
            {
                this.SelectedIndex = -1;
            }
            else if (Secili_Tag == null)
            {
                if (Connect != null)
                {
                    Secili_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == this.TagID).FirstOrDefault();
                    if (Secili_Tag != null)
                    {
                        Secili_Tag.Tag_Changed += (s, a) => UI_Thread(() => HMI_ComboBox_Tag_Value_Changed(s, a));
                        // TagID is set in the args because Tag_Value_Changed reads e.TagID to find
                        // the tag's data type.
                        Tag_Value_Changed_EventArgs p = new Tag_Value_Changed_EventArgs();
                        p.TagID = this.TagID;
                        p.new_Tag_Value = Connect.TagList_DegerAl(TagID);
                        HMI_ComboBox_Tag_Value_Changed(null, p);
                    }
                }
            }
        }


        /// <summary>
        /// Converts the value to an int: a bool becomes 0 or 1, and anything else goes through
        /// ToString, so "3" gives 3 while "3.5" throws and clears the selection. The first entry
        /// with an equal TagDegeri is selected. If that first match is already selected, the loop
        /// continues and a later duplicate can take the selection. No match gives -1.
        /// </summary>
        private void HMI_ComboBox_Tag_Value_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            try
            {
                if (FreeModda == true)
                    return;
                int yz = 0;
                if (e != null)
                {
                    if (Tools.PLCTagList_tagID_To_PLCTag(Connect, e.TagID).Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool)
                        yz = Convert.ToInt32(e.new_Tag_Value.ToString());
                    else
                        yz = Convert.ToInt32(Convert.ToBoolean(e.new_Tag_Value));
                }
                else
                {
                    if (Tools.PLCTagList_tagID_To_PLCTag(Connect, TagID).Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool)
                        yz = Convert.ToInt32(Connect.TagList_DegerAl(TagID));
                    else
                        yz = Convert.ToInt32(Convert.ToBoolean(Connect.TagList_DegerAl(TagID)));
                }
                bool bulundu = false;
                for (int i = 0; i < dinamikTextList.Length; i++)
                {
                    if (dinamikTextList[i].TagDegeri == yz)
                    {
                        bulundu = true;
                        if (i != this.SelectedIndex)
                        {
                            Tagdan_Seciliyor = true;
                            try { this.SelectedIndex = i; }
                            finally { Tagdan_Seciliyor = false; }
                            break;
                        }
                    }
                }
                // Setting -1 needs no Tagdan_Seciliyor guard, because SelectedIndexChanged returns
                // early on index -1.
                if (!bulundu)
                    this.SelectedIndex = -1;
            }
            catch (Exception)
            {
                this.SelectedIndex = -1;
            }
        }

        PLCTag Secili_Tag_DinamikRenk;
        /// <summary>
        /// Runs once per resolved tag. If dinamikRenk_TagID matches no tag, the field stays null
        /// and a later Nesne_Yukle tries again. The first value is applied right away, so the
        /// colors are correct before any change arrives.
        /// </summary>
        private void Baslangic_DinamikRenk()
        {
            if (Secili_Tag_DinamikRenk == null)
            {
                if (Connect != null)
                {
                    Secili_Tag_DinamikRenk = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == this.dinamikRenk_TagID).FirstOrDefault();
                    if (Secili_Tag_DinamikRenk != null)
                    {
                        Secili_Tag_DinamikRenk.Tag_Changed += (s, a) => UI_Thread(() => DinamikRenk_Tag_Value_Changed(s, a));

                        Tag_Value_Changed_EventArgs p = new Tag_Value_Changed_EventArgs();
                        p.new_Tag_Value = Connect.TagList_DegerAl(dinamikRenk_TagID);
                        DinamikRenk_Tag_Value_Changed(null, p);
                    }
                }
            }
        }

        /// <summary>
        /// The colors of the matched flashing rule, which Timer_Flasor_Elapsed alternates between.
        /// </summary>
        Color ApLikCOmFlasConBackColor;
        Color ApLikCOmFlasConForeColor;

        int whileTiklayici = 0;
        /// <summary>
        /// Stops flashing, then checks every sorted rule against the value. Every matching rule
        /// applies its colors and flasher state, so the last match in sorted order wins. With no
        /// match, the current colors stay and flashing stays off. A rule whose value or tag value
        /// fails to convert is skipped by the catch.
        /// </summary>
        private void DinamikRenk_Tag_Value_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (dinamikRenk_Sirali == null)
            {
                dinamikRenk_Sirali = DinamikRenk.DinamikRenk_Sirala(this.dinamikRenk);
            }
            if (this.dinamikRenk_Sirali != null)
            {
                timer_Flasor.Enabled = false;
                for (int i = 0; i < this.dinamikRenk_Sirali.Count; i++)
                {

                    try
                    {
                        switch (this.dinamikRenk_Sirali[i].ValueType)
                        {
                            case DinamikDegerTipi.Number:
                                if (Convert.ToDouble(this.dinamikRenk_Sirali[i].Value) == Convert.ToDouble(e.new_Tag_Value))
                                {
                                    this.BackColor = this.dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = this.dinamikRenk_Sirali[i].ForeColor;
                                    if (this.dinamikRenk_Sirali[i].Flasor)
                                    {
                                        ApLikCOmFlasConBackColor = this.dinamikRenk_Sirali[i].BackColor;
                                        ApLikCOmFlasConForeColor = this.dinamikRenk_Sirali[i].ForeColor;
                                    }

                                    timer_Flasor.Enabled = this.dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                            case DinamikDegerTipi.Bool:
                                if (Convert.ToBoolean(this.dinamikRenk_Sirali[i].Value) == Convert.ToBoolean(e.new_Tag_Value))
                                {
                                    this.BackColor = this.dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = this.dinamikRenk_Sirali[i].ForeColor;

                                    if (this.dinamikRenk_Sirali[i].Flasor)
                                    {
                                        ApLikCOmFlasConBackColor = this.dinamikRenk_Sirali[i].BackColor;
                                        ApLikCOmFlasConForeColor = this.dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = this.dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                            // A Range value such as "10-20" is split on '-', and the test is
                            // inclusive: 10 ≤ v ≤ 20, so 10 and 20 both match and 20.5 does not.
                            case DinamikDegerTipi.Range:
                                if (Convert.ToDouble(this.dinamikRenk_Sirali[i].Value.ToString().Split('-')[0]) <= Convert.ToDouble(e.new_Tag_Value)
                                    &&
                                Convert.ToDouble(this.dinamikRenk_Sirali[i].Value.ToString().Split('-')[1]) >= Convert.ToDouble(e.new_Tag_Value))
                                {
                                    this.BackColor = this.dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = this.dinamikRenk_Sirali[i].ForeColor;

                                    if (this.dinamikRenk_Sirali[i].Flasor)
                                    {
                                        ApLikCOmFlasConBackColor = this.dinamikRenk_Sirali[i].BackColor;
                                        ApLikCOmFlasConForeColor = this.dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = this.dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                            // String rules compare the text forms exactly, so "1" and "1.0" do not
                            // match here, while a Number rule treats them as equal.
                            case DinamikDegerTipi.String:
                                if (this.dinamikRenk_Sirali[i].Value.ToString() == e.new_Tag_Value.ToString())
                                {
                                    this.BackColor = this.dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = this.dinamikRenk_Sirali[i].ForeColor;
                                    if (this.dinamikRenk_Sirali[i].Flasor)
                                    {
                                        ApLikCOmFlasConBackColor = this.dinamikRenk_Sirali[i].BackColor;
                                        ApLikCOmFlasConForeColor = this.dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = this.dinamikRenk_Sirali[i].Flasor;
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

        PLCTag Secili_Tag_X;
        PLCTag Secili_Tag_Y;
        /// <summary>
        /// Runs only when dinamikKonum exists and is active. Each axis is resolved and subscribed
        /// once, and gets its current value immediately.
        /// </summary>
        private void Baslangic_DinamikKonum()
        {
            if (dinamikKonum == null)
                return;
            if (!dinamikKonum.OzellikAktif)
                return;

            if (Secili_Tag_X == null)
            {
                if (Connect != null)
                {
                    Secili_Tag_X = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == this.dinamikKonum_X_TagID).FirstOrDefault();
                    if (Secili_Tag_X != null)
                    {
                        Secili_Tag_X.Tag_Changed += (s, a) => UI_Thread(() => Konum_X_Tag_Value_Changed(s, a));

                        Tag_Value_Changed_EventArgs p = new Tag_Value_Changed_EventArgs();
                        p.new_Tag_Value = Connect.TagList_DegerAl(this.dinamikKonum_X_TagID);
                        Konum_X_Tag_Value_Changed(null, p);
                    }
                }
            }
            if (Secili_Tag_Y == null)
            {
                if (Connect != null)
                {
                    Secili_Tag_Y = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == this.dinamikKonum_Y_TagID).FirstOrDefault();
                    if (Secili_Tag_Y != null)
                    {
                        Secili_Tag_Y.Tag_Changed += (s, a) => UI_Thread(() => Konum_Y_Tag_Value_Changed(s, a));
                        Tag_Value_Changed_EventArgs p = new Tag_Value_Changed_EventArgs();
                        p.new_Tag_Value = Connect.TagList_DegerAl(this.dinamikKonum_Y_TagID);
                        Konum_Y_Tag_Value_Changed(null, p);
                    }
                }
            }
        }

        /// <summary>
        /// Sets Left from the tag's text value. "150" moves the control to x = 150, while "150.5"
        /// or a null value throws and the position stays unchanged.
        /// </summary>
        private void Konum_X_Tag_Value_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            try
            {
                this.Left = Convert.ToInt32(e.new_Tag_Value.ToString());
            }
            catch (Exception) { }
        }


        private void Konum_Y_Tag_Value_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            try
            {
                this.Top = Convert.ToInt32(e.new_Tag_Value.ToString());
            }
            catch (Exception) { }
        }

        PLCTag Secili_Tag_Visible;
        PLCTag Secili_Tag_Enable;
        /// <summary>
        /// Runs only when dinamik_Visibility_Enable exists and is active. As with position, each
        /// tag is resolved and subscribed once, then applied with its current value.
        /// </summary>
        private void baslangic_Visibility_ve_Enable()
        {
            if (dinamik_Visibility_Enable == null)
                return;
            if (!dinamik_Visibility_Enable.OzellikAktif)
                return;

            if (Secili_Tag_Visible == null)
            {
                if (Connect != null)
                {
                    Secili_Tag_Visible = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == this.dinamikVisibility_TagID).FirstOrDefault();
                    if (Secili_Tag_Visible != null)
                    {
                        Secili_Tag_Visible.Tag_Changed += (s, a) => UI_Thread(() => Visibility_Tag_Value_Changed(s, a));

                        Tag_Value_Changed_EventArgs p = new Tag_Value_Changed_EventArgs();
                        p.new_Tag_Value = Connect.TagList_DegerAl(this.dinamikVisibility_TagID);
                        Visibility_Tag_Value_Changed(null, p);
                    }
                }
            }
            if (Secili_Tag_Enable == null)
            {
                if (Connect != null)
                {
                    Secili_Tag_Enable = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == this.dinamikEnable_TagID).FirstOrDefault();
                    if (Secili_Tag_Enable != null)
                    {
                        Secili_Tag_Enable.Tag_Changed += (s, a) => UI_Thread(() => Enable_Tag_Value_Changed(s, a));

                        Tag_Value_Changed_EventArgs p = new Tag_Value_Changed_EventArgs();
                        p.new_Tag_Value = Connect.TagList_DegerAl(this.dinamikEnable_TagID);
                        Enable_Tag_Value_Changed(null, p);
                    }
                }
            }
        }

        /// <summary>
        /// Convert.ToBoolean on a string accepts only "True" or "False", ignoring case. A value
        /// such as "1" throws, and Visible stays as it was.
        /// </summary>
        private void Visibility_Tag_Value_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            try
            {
                this.Visible = Convert.ToBoolean(e.new_Tag_Value.ToString());
            }
            catch (Exception) { }
        }

        private void Enable_Tag_Value_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            try
            {
                this.Enabled = Convert.ToBoolean(e.new_Tag_Value.ToString());
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes to the resolved tag's ID. Nothing is sent while the connect or Secili_Tag is
        /// unresolved.
        /// </summary>
        public void TagDegeri_Degistir(object yeniDeger)
        {
            if (Connect != null)
                if (Secili_Tag != null)
                {
                    Connect.TagList_Deger_Yaz(Secili_Tag.tagID, yeniDeger, false);
                }
        }
        /// <summary>
        /// Same write as TagDegeri_Degistir, under an English name.
        /// </summary>
        public void Change_Tag_Value(object newValue)
        {
            if (Connect != null)
                if (Secili_Tag != null)
                {
                    Connect.TagList_Deger_Yaz(Secili_Tag.tagID, newValue, false);
                }
        }

        /// <summary>
        /// Each explicit interface Name forwards to Control.Name, so renaming through any interface
        /// renames the control itself.
        /// </summary>
        string ISolraRo_Control.Name { get => this.Name; set => this.Name = value; }
        string ISolraRo_DinamikOzellik_KonumDegistirebilir.Name { get => this.Name; set => this.Name = value; }
        string ISolraRo_DinamikOzellik_Visibility_ve_Enable.Name { get => this.Name; set => this.Name = value; }
        string ISolraRo_DinamikOzellik_TextList_Tanimlayabilir.Name { get => this.Name; set => this.Name = value; }
    }
}
