/*
 * Implements a WinForms button for an HMI screen that binds to PLC tags through an HMI_Connect,
 * which it finds on its own form or on a master page. The constructor sets defaults, subscribes to
 * static Tools events and starts timer_Yukleme. Each tick of that timer waits until a connect (in
 * the designer) or a loaded, non-empty tag list (at run time) exists, then calls Nesne_Yukle.
 * Nesne_Yukle resolves each dynamic tag (colour, position, visibility/enable, text, image),
 * subscribes to its Tag_Changed event and applies the current value once. Each Tag_Changed handler
 * moves itself onto the UI thread and maps the value onto colours, Left/Top, Visible/Enabled, Text
 * or Image. Mouse input and touch pointer messages run the configured event lists through
 * Olay_Event_Komut_Calistirma, with OnTouchDown_iptal keeping the mouse messages that follow a
 * touch from running them a second time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using EvnoTix.Genel_Formlar;

namespace EvnoTix.HMI_Kontrol
{
    #region HMI_Button Designer

    /// <summary>
    /// HMI_Button Designer sınıfı
    /// </summary>
    public partial class HMI_Button_Designer : ControlDesigner
    {
        /// <summary>
        /// HMI_Button Designer seçim kurallarını ayarlayan özellik
        /// </summary>
        public override SelectionRules SelectionRules => SelectionRules.AllSizeable | SelectionRules.Moveable | SelectionRules.Visible;

        /// <summary>
        /// HMI_Button Designer başlangıç metodu
        /// </summary>
        /// <param name="component">İlgili nesne</param>
        public override void Initialize(IComponent component)
        {
            // The base ControlDesigner ties resize handles to AutoSize when this flag is true; the
            // button constructor sets AutoSize to false, so together with the fixed SelectionRules
            // above the control can be sized from every edge and moved.
            base.AutoResizeHandles = true;
            base.Initialize(component);
        }
    }

    #endregion

    /// <summary>
    /// HMI_Button sınıfı
    /// </summary>
    [Designer(typeof(HMI_Button_Designer))]
    [ToolboxItem(true)]
    [Browsable(false)]
    [RefreshProperties(RefreshProperties.None)]
    public class HMI_Button : Button, ISolraRo_Control, ISolraRo_DinamikOzellik_RenkDegistirebilir, ISolraRo_DinamikOzellik_KonumDegistirebilir, ISolraRo_DinamikOzellik_Visibility_ve_Enable, I_Text_Ozelligi_Var, I_Border_Ozelligi_Var, ISolraRo_DinamikOzellik_TextList_Tanimlayabilir, ISolraRo_DinamikOzellik_Image_Degistirebilir, ISolraRo_OlayTanimlayabilir, ISolraRo_Yetki_Tanimlayabilir
    {
        /// <summary>
        /// Touch_Click olayı
        /// </summary>
        public event Touch_Click_Handler Touch_Click;

        /// <summary>
        /// Kaydetme yardımcı metod
        /// </summary>
        [Browsable(false)]
        public int Kaydetme_Yardimci { get; set; }

        /// <summary>
        /// Binding kontrolu
        /// </summary>
        [Browsable(false)]
        public new BindingContext DataBindings { get; set; }

        /// <summary>
        /// Connect'in TexListGrubu listesinden seçilen grubun ID'si (-1: seçilmedi)
        /// </summary>
        [Browsable(false)]
        public int Connect_TextListGrubu_ID { get; set; }

        /// <summary>
        /// Text listesi Connect'in text listesi grubundan mı alınır
        /// </summary>
        [Browsable(false)]
        public bool TextListi_Connectden_Al { get; set; }

        /// <summary>
        /// Yetkili kullanıcı seçim tipi (Yetki tanimlayabilr) arabirimdeki özellikler
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [Browsable(false)]
        public Yetkili_Kullanici_Secim_Tipi yetkili_Kullanici_Secim_Tipi { get; set; }

        /// <summary>
        /// Yetkili kullanıcı listesi (Yetki tanimlayabilr) arabirimdeki özellikler
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [Browsable(false)]
        public User[] yetkili_Kullanici_Listesi { get; set; }

        #region Dinamik Renk

        /// <summary>
        /// Dinamik renk tag id'si
        /// </summary>
        [Browsable(false)]
        public int dinamikRenk_TagID { get; set; }

        /// <summary>
        /// Dinamik renk altdeğerlerini tutan dizi.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        public DinamikRenk[] dinamikRenk { get; set; }

        /// <summary>
        /// Dinamik renkler sıralı olarak tutulur.
        /// PLCTagList_Yuklendi olayında oluşturulur.
        /// </summary>
        public List<DinamikRenk> dinamikRenk_Sirali;

        #endregion

        #region Dinamik Konum

        /// <summary>
        /// Dinamik konum x tag id'si
        /// </summary>
        [Browsable(false)]
        public int dinamikKonum_X_TagID { get; set; }

        /// <summary>
        /// Dinamik konum y tag id'si
        /// </summary>
        [Browsable(false)]
        public int dinamikKonum_Y_TagID { get; set; }

        /// <summary>
        /// Dinamik konum altdeğerlerini tutan dizi.
        /// </summary>
        [Browsable(false)]
        public DinamikKonum dinamikKonum { get; set; }

        #endregion

        #region Dinamik Visibility ve Enable

        /// <summary>
        /// Dinamik Visibility tagid
        /// </summary>
        [Browsable(false)]
        public int dinamikVisibility_TagID { get; set; }

        /// <summary>
        /// Dinamik enable tagid
        /// </summary>
        [Browsable(false)]
        public int dinamikEnable_TagID { get; set; }

        /// <summary>
        /// Dinamik visibility enable altdeğerlerini tutan dizi.
        /// </summary>
        [Browsable(false)]
        public Dinamik_Visibility_ve_Enable dinamik_Visibility_Enable { get; set; }

        #endregion

        #region Dinamik Text

        /// <summary>
        /// Dinamik text olarak seçilen tag id değeri
        /// </summary>
        [Browsable(false)]
        public int dinamikText_TagID { get; set; }

        /// <summary>
        /// Dinamik text altdeğerlerini tutan dizi.
        /// </summary>
        [Browsable(false)]
        public DinamikText[] dinamikTextList { get; set; }

        #endregion

        #region Dinamik Image

        /// <summary>
        /// Dinamik Image olarak seçilen tag id değeri
        /// </summary>
        [Browsable(false)]
        public int dinamikImage_TagID { get; set; }

        /// <summary>
        /// Dinamik Image altdeğerlerini tutan dizi.
        /// </summary>
        [Browsable(false)]
        public DinamikImage[] dinamikImage { get; set; }

        /// <summary>
        /// Dinamik imageg sıralı olarak tutulur.
        /// PLCTagList_Yuklendi olayında oluşturulur.
        /// </summary>
        public List<DinamikImage> dinamikImage_Sirali;

        #endregion

        #region Olay Tanımlayabilir

        /// <summary>
        /// Son eklenen olay adım id'si
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [Browsable(false)]
        public int Son_Eklenen_Olay_Adim_ID { get; set; }

        /// <summary>
        /// Olay listesi (Olay tanimlayabilr) arabirimdeki özellikler
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [Browsable(false)]
        public Olay_Sinifi[] olayListesi { get; set; }

        #endregion

        #region Display

        /// <summary>
        /// Button flatstyle property
        /// </summary>
        [Browsable(false)]
        [Category("Display_Grubu")]
        public Button_Style button_Style
        {
            get
            {
                // Maps the WinForms FlatStyle onto the project's Button_Style names; any FlatStyle
                // outside the four listed cases is reported as Standart, so a read can never
                // return a value the setter below would not accept.
                switch (this.FlatStyle)
                {
                    case FlatStyle.Flat:
                        return Button_Style.Flat;
                    case FlatStyle.Popup:
                        return Button_Style.Popup;
                    case FlatStyle.Standard:
                        return Button_Style.Standart;
                    case FlatStyle.System:
                        return Button_Style.System;
                    default:
                        return Button_Style.Standart;
                }
            }
            set
            {
                // Inverse of the getter: each listed Button_Style sets the matching FlatStyle, and
                // any other value falls back to FlatStyle.Standard, so writing Flat and reading
                // back gives Flat again.
                switch (value)
                {
                    case Button_Style.Standart:
                        this.FlatStyle = FlatStyle.Standard;
                        break;
                    case Button_Style.Flat:
                        this.FlatStyle = FlatStyle.Flat;
                        break;
                    case Button_Style.System:
                        this.FlatStyle = FlatStyle.System;
                        break;
                    case Button_Style.Popup:
                        this.FlatStyle = FlatStyle.Popup;
                        break;
                    default:
                        this.FlatStyle = FlatStyle.Standard;
                        break;
                }
            }
        }

        /// <summary>
        /// Resim konumlandırma property
        /// </summary>
        [Browsable(false)]
        [Category("Display_Grubu")]
        public Resim_Konumlandirma resim_Konumlandirma
        {
            get
            {
                // Translates TextImageRelation into position names that say where image and text
                // sit: ImageBeforeText becomes ImageLeft_TextRight and ImageAboveText becomes
                // ImageTop_TextBottom; any unlisted relation reads as Overlay.
                switch (this.TextImageRelation)
                {
                    case TextImageRelation.Overlay:
                        return Resim_Konumlandirma.Overlay;
                    case TextImageRelation.ImageBeforeText:
                        return Resim_Konumlandirma.ImageLeft_TextRight;
                    case TextImageRelation.TextBeforeImage:
                        return Resim_Konumlandirma.TextLeft_ImageRight;
                    case TextImageRelation.ImageAboveText:
                        return Resim_Konumlandirma.ImageTop_TextBottom;
                    case TextImageRelation.TextAboveImage:
                        return Resim_Konumlandirma.TextTop_ImageBottom;
                    default:
                        return Resim_Konumlandirma.Overlay;
                }
            }
            set
            {
                // Reverse mapping of the getter; a value outside the five listed names stores
                // TextImageRelation.Overlay, so such a value reads back as Overlay.
                switch (value)
                {
                    case Resim_Konumlandirma.ImageTop_TextBottom:
                        this.TextImageRelation = TextImageRelation.ImageAboveText;
                        break;
                    case Resim_Konumlandirma.TextTop_ImageBottom:
                        this.TextImageRelation = TextImageRelation.TextAboveImage;
                        break;
                    case Resim_Konumlandirma.ImageLeft_TextRight:
                        this.TextImageRelation = TextImageRelation.ImageBeforeText;
                        break;
                    case Resim_Konumlandirma.TextLeft_ImageRight:
                        this.TextImageRelation = TextImageRelation.TextBeforeImage;
                        break;
                    case Resim_Konumlandirma.Overlay:
                        this.TextImageRelation = TextImageRelation.Overlay;
                        break;
                    default:
                        this.TextImageRelation = TextImageRelation.Overlay;
                        break;
                }
            }
        }

        /// <summary>
        /// Statik text
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint)]
        [Browsable(false)]
        public StatikText statikText { get; set; }

        /// <summary>
        /// Nesnenin texti
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint)]
        [Browsable(false)]
        [Category("Display_Grubu")]
        public override string Text
        {
            get
            {
                // If reading base.Text throws, the property reports the placeholder "Tanımsız"
                // instead of passing the exception to the caller, for example a designer or the
                // dynamic text code below.
                try
                {
                    return base.Text;
                }
                catch
                {
                    return "Tanımsız";
                }
            }
            set
            {
                // Exceptions from base.Text are swallowed, so a failed assignment leaves the
                // previous text on the button without any error.
                try
                {
                    base.Text = value;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Nesne texti text guncelleme
        /// </summary>
        /// <param name="texti_DirektGuncelle">Texti direkt guncelle</param>
        /// <returns>Sonuç</returns>
        public string Text_Guncelle(bool texti_DirektGuncelle = false)
        {
            // With the default false argument nothing is assigned: the method only returns the
            // static text in Connect.Secilen_Dil_ID, with each "\n" replaced by
            // Environment.NewLine so multi-line texts break on Windows, or the control Name when
            // no statikText is set. Reading Connect here may start the connect search in
            // Connect_Getir.
            if (!texti_DirektGuncelle) if (statikText != null) return statikText.Dil_To_TextDegeri(Connect.Secilen_Dil_ID).Replace("\n", Environment.NewLine); else return this.Name;
            else if (texti_DirektGuncelle)
            {
                // With true the same static text, or Name, is written into Text first; the dynamic
                // text check that follows can then overwrite it, so a tag-driven text wins over
                // the static one.
                if (statikText != null) Text = statikText.Dil_To_TextDegeri(Connect.Secilen_Dil_ID).Replace("\n", Environment.NewLine); else Text = this.Name;
                if (!this.DesignMode) if (DinamikText_Tag != null)
                    {
                        // Dynamic text is reapplied only at run time, when its tag object has been
                        // resolved, a tag id other than Bos_TagID is set and the list has entries.
                        // The handler is called with null arguments, so it reads the current tag
                        // value from Connect itself.
                        if (dinamikTextList != null) if (dinamikText_TagID != Tools.Bos_TagID) if (dinamikTextList.Length != 0) DinamikText_Tag_Tag_Changed(null, null);
                    }
                // In assigning mode the return value is the empty string; callers that need the
                // text read Text afterwards.
                return "";
            }
            else
                return this.Name;
        }

        /// <summary>
        /// Veri iletişimi okuma yazma
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Display_Grubu")]
        public Veri_Okuma_Yazma Veri_iletisim { get; set; }

        /// <summary>
        /// Kenarlık kalınlığı
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Border")]
        public int BorderSize
        {
            get
            {
                // Backed by penWidth, which OnPaint uses as the number of nested one-pixel
                // rectangles it draws.
                return penWidth;
            }

            set
            {
                // Invalidate asks for a repaint, so the border is redrawn at the new thickness;
                // setting 3, for example, makes the next OnPaint draw three nested rectangles.
                penWidth = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Kenarlık tipi
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Border")]
        public Border_Tipi BorderTipi
        {
            get
            {
                return _penBorderTipi;
            }

            set
            {
                // Storing the type and invalidating makes OnPaint pick the matching DashStyle on
                // the next repaint.
                _penBorderTipi = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Kenarlık rengi
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Border")]
        public Color BorderColor
        {
            get
            {
                return penColor;
            }

            set
            {
                // The colour is used for the Pen built in each OnPaint call, so the new value
                // shows on the next repaint that Invalidate triggers.
                penColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Kenarlık stili
        /// </summary>
        [Browsable(false)]
        [Category("Border")]
        public BorderStyle BorderStyle
        {
            get
            {
                return _penStyle;
            }

            set
            {
                // Only stored, without a repaint request, unlike the three border setters above.
                _penStyle = value;
            }
        }

        #endregion

        #region Connect

        /// <summary>
        /// Sanal connect
        /// </summary>
        public HMI_Connect_Sanal Connect_Sanal { get; set; }

        /// <summary>
        /// Connect nesne id
        /// </summary>
        public string Connect_Nesne_ID { get; set; }

        /// <summary>
        /// Connect mastepag de
        /// </summary>
        public bool Connect_Nesnesi_MasterPage_de { get; set; }

        /// <summary>
        /// Connect form adi
        /// </summary>
        public string Connect_Form_Adi { get; set; }

        /// <summary>
        /// Connect name
        /// </summary>
        public string Connect_Name { get; set; }

        /// <summary>
        /// Nesnenin bağlı olduğu connect
        /// </summary>
        public HMI_Connect connect;

        /// <summary>
        /// Nesnenin connectini getirir.
        /// </summary>
        /// <param name="_connect">Connect</param>
        public void Connect_Yukle(HMI_Connect _connect)
        {
            // Filling the field directly skips the form search in Connect_Getir on later reads of
            // Connect, and in the designer a non-null field is the signal that lets
            // Timer_Yukleme_Elapsed start loading.
            connect = _connect;
        }
        /// <summary>
        /// Nesnenin connectini getirir.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public HMI_Connect Connect
        {
            get
            {
                try
                {
                    // The connect is resolved lazily and cached in the connect field, so the form
                    // search in Connect_Getir runs only while no connect has been found yet.
                    if (connect == null)
                    {
                        Connect_Getir();
                    }
                    if (connect != null) if (this.DesignMode)
                        {
                            // In the designer the form name, connect name and Nesne_ID of the
                            // found connect are copied into the public Connect_* properties, so
                            // the stored identifiers follow the connect that was actually found.
                            Connect_Form_Adi = Tools.Nesnenin_Bulundugu_Form(connect).Name;
                            Connect_Name = connect.Name;
                            Connect_Nesne_ID = connect.Nesne_ID;
                        }
                    return connect;
                }
                catch (Exception)
                {
                    // On any exception (for example from Tools.Nesnenin_Bulundugu_Form) the search
                    // is repeated once and whatever the field then holds is returned, which may be
                    // null.
                    Connect_Getir();
                    return connect;
                }
            }
        }
        /// <summary>
        /// Connect nesnesini formun üzerinde bulup bu nesneye verir.
        /// </summary>
        /// <returns></returns>
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public HMI_Connect Connect_Getir()
        {
            // Search result; it stays null when no connect with a matching Connect_Nesne_ID is
            // found on any of the places searched.
            HMI_Connect uygun = null;
            // A control that is not yet on a form (for example while still being built) cannot
            // have a connect, so null is returned and the cached field is left as it is.
            if (Tools.Nesnenin_Bulundugu_Form(this) == null) return null;
            else if (Tools.Nesnenin_Bulundugu_Form(this).Name == null) return null;
            else
            {
                // Latches the fact that this instance has run in the designer; once the field is
                // true, the run-time search branch below is skipped for this instance.
                if (this.DesignMode) _Nesne_DesignMode = true;
                //Eğer connect nesne master page de değilse mastepage de bulunmaz
                if (Connect_Nesnesi_MasterPage_de == false)
                {
                    // A connect that is not on the master page is looked up only on the form that
                    // holds this button, by Connect_Nesne_ID.
                    uygun = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                }
                else
                {
                    //Design modda form üzerinde arıyor mastepageti
                    if (this.DesignMode)
                    {
                        // In the designer the own form is searched first even for master page
                        // connects, because the designer may be showing the master page itself.
                        uygun = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);


                        //Eğer connect nesnesi bulamadık ve design moddaysak Mastepagedeki nesnelerden dönüyor
                        if (uygun == null && _Nesne_DesignMode)
                        {
                            try
                            {
                                // The master page list is only used once Tools reports it loaded
                                // and the list exists; otherwise the search gives up with null.
                                if (Tools.Yuklendi == false) return null;
                                if (Tools.MasterPage_Connect_Listesi == null) return null;
                                for (int i = 0; i < Tools.MasterPage_Connect_Listesi.Length; i++)
                                {
                                    // Application.DoEvents pumps the message queue on every entry,
                                    // so other designer events can run while the list is walked.
                                    Application.DoEvents();
                                    if (Tools.MasterPage_Connect_Listesi[i] != null)
                                    {
                                        // IDs are compared after trimming, so "C1 " on one side
                                        // still matches "C1" on the other; the first matching
                                        // entry wins.
                                        if (Tools.MasterPage_Connect_Listesi[i].Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                                        {
                                            uygun = Tools.MasterPage_Connect_Listesi[i];
                                            break;
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                // Any failure while walking the master page list ends the search
                                // with null without touching the cached connect field.
                                return null;
                            }
                        }
                    }
                    //Design modda değilse üzerinde bulunduğu formda arıyor eğer yoksa design modda da değilse master page den nesneyi alıyor
                    else if (!this.DesignMode && !_Nesne_DesignMode)
                    {
                        try
                        {
                            // At run time the button's own form is searched first and the master
                            // page form held by Tools._MasterPage second, so a connect on the own
                            // form takes priority over one with the same ID on the master page.
                            uygun = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                            if (uygun == null) uygun = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools._MasterPage, Connect_Nesne_ID);
                        }
                        catch (Exception)
                        {
                            return null;
                        }
                    }
                }

                // Only a successful search replaces the cache, so a later failed search still
                // returns null while the connect field keeps the earlier connect.
                if (uygun != null)
                {
                    connect = uygun;
                }
                return uygun;
            }
        }

        #endregion

        #region HMI_Button özellikleri

        /// <summary>
        /// Seçilen tag'in tag id'sini tutar.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public int TagID { get; set; }

        /// <summary>
        /// Tag seç değişkeni
        /// </summary>
        Goruntulenme_Durumu _TagSec;

        ///<summary>
        /// Tag seç özelliği. Çalışma anında nesnenin hangi tag'i çalıştırması gerektiğini seçmemizi sağlar.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Sistem_Grubu")]
        public Goruntulenme_Durumu TagSec
        {
            // The backing value is reset to None at the end of the setter in most paths, so the
            // property grid shows None again and choosing Duzenleyiciyi_Ac once more reopens the
            // dialog.
            get
            {
                return _TagSec;
            }
            set
            {
                _TagSec = value;
                if (_TagSec == Goruntulenme_Durumu.Duzenleyiciyi_Ac)
                {
                    // Without a connect there is no tag list to choose from; this return comes
                    // before the reset at the end of the setter, so _TagSec keeps the value just
                    // assigned.
                    if (Connect == null) return;
                    if (this.DesignMode)
                    {
                        // In the designer the connect's start data are loaded before the dialog
                        // opens so the dialog can show the connect's tags.
                        Connect.DesignModda_BaslangicVerileri();
                    }

                    _Tag_Secimi_Form _tag_Secimi_Form = new _Tag_Secimi_Form();

                    // The dialog starts at the tag last picked on this connect, a value shared by
                    // every control that uses the same connect, and Sec_Tiklandi is cleared so
                    // only a confirm inside the dialog sets it.
                    _tag_Secimi_Form.Secili_Tag_ID = Connect.Secilen_SonTag;
                    _tag_Secimi_Form.Sec_Tiklandi = false;
                    _tag_Secimi_Form.hmi_Connect = Connect;
                    _tag_Secimi_Form.ShowDialog();

                    // Closing the dialog without confirming leaves TagID and sl_Tag unchanged.
                    if (_tag_Secimi_Form.Sec_Tiklandi)
                    {
                        PLCTag tag = Tools.PLCTagList_tagID_To_PLCTag(Connect, _tag_Secimi_Form.Secili_Tag_ID);
                        // Only bool and integer-like tag types are accepted; picking a Real tag,
                        // for example, shows the error, resets the selector and keeps the previous
                        // TagID.
                        if (tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool
                            && tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Byte
                            && tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_int
                            && tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Word
                            && tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Dint
                            && tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_DWord)
                        {
                            MessageBox.Show("Bu nesne için sadece aşağıdaki tag uzantıları seçilebilir\n\nBool, Byte, int, Word, Dint, DWord", "Dikkat!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _TagSec = Goruntulenme_Durumu.None;
                            return;
                        }

                        // A bool tag maps to only the values 0 and 1 in the dynamic text lookup,
                        // so a list with three or more entries is refused before the tag is
                        // stored.
                        if (tag.Adres_To_Veri_Tipi() == Veri_Tipi.VT_Bool) if (dinamikTextList != null && dinamikTextList.Length > 2)
                            {
                                MessageBox.Show("Bool tag için sadece 2 alt değer tanımlayabilirsiniz.", "Dikkat!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                _TagSec = Goruntulenme_Durumu.None;
                                return;
                            }

                        // The selection is stored, remembered on the connect as the last chosen
                        // tag, and the matching PLCTag object is cached in sl_Tag; sl_Tag becomes
                        // null if the tag list holds no such id.
                        TagID = _tag_Secimi_Form.Secili_Tag_ID;
                        Connect.Secilen_SonTag = TagID;
                        sl_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == TagID).FirstOrDefault();
                    }
                }
                _TagSec = Goruntulenme_Durumu.None;
            }
        }
        #endregion

        #region Tag ile alakalı

        /// <summary>
        /// Seçilen tag'in AD'ını tutar.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        internal string TagAdresi
        {
            get
            {
                // Without a connect or its tag list no address can be found, so null is returned
                // before any placeholder text is produced.
                if (Connect == null || Connect.PLCTagList == null) return null;
                string TagAdresi = "";
                if (this.DesignMode)
                {
                    // Design-mode start data for the connect are loaded only when they have not
                    // run yet, judged by the connect's run counter being zero.
                    if (Connect != null) if (Connect.DesignModda_BaslangicVerileri_Calisma_Adedi == 0) Connect.DesignModda_BaslangicVerileri();
                }
                // Bos_TagID marks "no tag chosen", and the getter then returns the prompt text
                // instead of an address.
                if (TagID == Tools.Bos_TagID)
                {
                    return "---Tag Seçiniz---";
                }
                else
                {
                    // Without a cached tag the tag list is reloaded from file and searched by
                    // TagID; the tag found is used only for this read and not stored in sl_Tag.
                    if (sl_Tag == null)
                    {
                        if (Connect != null)
                        {
                            Connect.TagListi_Dosyadan_Yukle();
                        }

                        PLCTag tg = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == TagID).FirstOrDefault();
                        if (tg != null) TagAdresi = tg.tagAddress;
                    }

                    // A cached sl_Tag takes priority and supplies the address whenever it is set.
                    if (sl_Tag != null)
                    {
                        TagAdresi = sl_Tag.tagAddress;
                    }
                    // In the designer reading the address also writes it into Text, so the button
                    // face shows which tag it is bound to.
                    if (this.DesignMode && TagID != Tools.Bos_TagID) Text = TagAdresi;
                    if (this.DesignMode && TagID == Tools.Bos_TagID) Text = "Boş";
                    return TagAdresi;
                }
            }
        }

        #endregion

        #region Değişkenler

        /// <summary>
        /// Bu nesneye ait PLCTag değişkeni
        /// </summary>
        PLCTag sl_Tag;

        /// <summary>
        /// Tag sorgulayan timer
        /// </summary>
        public System.Timers.Timer timer_Yukleme = new System.Timers.Timer();

        /// <summary>
        /// Nesne design modda çalıştı mı
        /// </summary>
        public bool _Nesne_DesignMode = false;

        /// <summary>
        /// Nesnenin başlangıç yüklemesi tamamlandı mı
        /// </summary>
        bool yukleme_Tamamlandi = false;

        #endregion

        #region Textbox
        /// <summary>
        /// Click olayı
        /// </summary>
        public new event EventHandler Click
        {
            // The re-declared Click only forwards to Button.Click, so handlers added through an
            // HMI_Button reference and through a Button reference end up on the same event,
            // including the HMI_Button_Click handler the constructor adds.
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

        #region Kenar Çizgisi

        /// <summary>
        /// Çizgi kalınlığı
        /// </summary>
        private int penWidth = 1;
        /// <summary>
        /// Çizgi tipi
        /// </summary>
        private Border_Tipi _penBorderTipi;
        /// <summary>
        /// Çizgi stili
        /// </summary>
        private BorderStyle _penStyle = BorderStyle.None;
        /// <summary>
        /// Çizgi rengi
        /// </summary>
        private Color penColor = Color.Black;

        #endregion

        #region HMI_Button metodları / Event'ları

        /// <summary>
        /// Ficker, yanıp sönmeyi sağlayan timer
        /// </summary>
        public System.Timers.Timer timer_Flasor = new System.Timers.Timer();
        /// <summary>
        /// On touch down iptal
        /// </summary>
        bool OnTouchDown_iptal = false;
        /// <summary>
        /// On touch down invoke
        /// </summary>
        bool OnTouchDown_invoke = false;
        /// <summary>
        /// Sol tık basıldığında imleci tekrar konumlandırmak için, imleçin nereden itibaren bulunmasını
        /// istediğimiz bilgisini tutuyoruz.
        /// </summary>
        Point p = new Point();
        /// <summary>
        /// Sol tık basılmadan önceki imleç sınırı
        /// </summary>
        Rectangle clipRectangle;
        /// <summary>
        /// Flasor label
        /// </summary>
        int flaserLabel = 0;
        /// <summary>
        /// Set by HMI_Button_MouseDown once its 200 ms wait passes while the press is still held;
        /// HMI_Button_MouseUp raises OnTouchUp only while it is set, and HMI_Button_MouseLeave
        /// clears it.
        /// </summary>
        bool point_cursor_create = false;

        /// <summary>
        /// Kurucu metod. Tüm sağlı sollu eventleri başlatır.
        /// </summary>
        public HMI_Button()
        {
            // The timers raise their events on the control's thread through SynchronizingObject.
            CheckForIllegalCrossThreadCalls = false;
            // These are static events, so each button unsubscribes from them in Dispose.
            Tools.Yeni_Connect_Yuklendi += Nesne_Yeni_Connect_Yuklendi;
            // The notification handler only acts in the designer, where it forces a text change on
            // buttons bound to the notified connect.
            Tools.Yeni_Bildirim_Yuklendi += Nesne_Yeni_Bildirim_Yuklendi;

            // Every button gets the same ContextMenuStrip instance that Tools holds, not a menu of
            // its own.
            this.ContextMenuStrip = Tools.contextMenuStrip_SolTus_iptali;
            this.AutoSize = false;
            // The built-in flat border is switched off so the only border comes from the
            // BorderSize, BorderTipi and BorderColor drawing in OnPaint.
            this.FlatAppearance.BorderSize = 0;
            Veri_iletisim = Veri_Okuma_Yazma.Read_Write;

            // All dynamic tag ids start as Bos_TagID, the "no tag" value that Text_Guncelle and
            // the dynamic text handler test for; the Dinamik_*_Sorgula methods look tags up by
            // these ids.
            dinamikText_TagID = Tools.Bos_TagID;
            dinamikImage_TagID = Tools.Bos_TagID;
            dinamikRenk_TagID = Tools.Bos_TagID;
            dinamikKonum_X_TagID = Tools.Bos_TagID;
            dinamikKonum_Y_TagID = Tools.Bos_TagID;
            dinamikVisibility_TagID = Tools.Bos_TagID;
            dinamikEnable_TagID = Tools.Bos_TagID;
            this.TextAlign = ContentAlignment.MiddleCenter;
            // The new font keeps the current family but uses size 10 and bold.
            this.Font = new Font(Font.FontFamily, 10, FontStyle.Bold);
            this.yetkili_Kullanici_Secim_Tipi = Yetkili_Kullanici_Secim_Tipi.Tum_Kullanicilar;
            this.yetkili_Kullanici_Listesi = null;
            // At this point no statikText is set and no dynamic text tag has been resolved, so
            // this call just puts the control Name into Text.
            Text_Guncelle(true);
            this.Width = 150;
            this.Height = 50;
            this.BackColor = Color.White;
            TagID = Tools.Bos_TagID;
            // Running the setter with None only stores and resets the value; no dialog opens.
            TagSec = Goruntulenme_Durumu.None;
            // With BorderSize 0 the drawing loop in OnPaint draws nothing, so a new button has no
            // border until a size is set.
            BorderSize = 0;
            Son_Eklenen_Olay_Adim_ID = 0;
            this.Cursor = Cursors.Hand;

            // Mouse handlers are wired here; touch input reaches the same handlers through WndProc
            // with null arguments.
            this.Click += HMI_Button_Click;
            this.MouseDown += HMI_Button_MouseDown;
            this.MouseUp += HMI_Button_MouseUp;
            this.MouseLeave += HMI_Button_MouseLeave;
            // The loading timer ticks every 250 ms and keeps polling until Timer_Yukleme_Elapsed
            // finds the connect and, at run time, its tag list ready.
            timer_Yukleme.SynchronizingObject = this;
            timer_Yukleme.Elapsed += Timer_Yukleme_Elapsed;
            timer_Yukleme.Interval = 250;
            timer_Yukleme.Enabled = true;

            // Flaser ayarları
            timer_Flasor.SynchronizingObject = this;
            // The flasher starts disabled and runs only while DinamikRenk_Tag_Tag_Changed has
            // matched a colour entry marked Flasor; each tick swaps the colours once a second.
            timer_Flasor.Elapsed += Timer_Flasor_Elapsed;
            timer_Flasor.Interval = 1000;
            timer_Flasor.Enabled = false;
        }
        /// <summary>
        /// Nesne yeni bildirim yuklendi
        /// </summary>
        /// <param name="c">Nesne</param>
        /// <param name="d">Parametreler</param>
        private void Nesne_Yeni_Bildirim_Yuklendi(object c, Connecte_Bagli_Nesnelere_Bildirim_Gonder_EventArgs d)
        {
            // Acts only in the designer, and only for the connect whose trimmed Nesne_ID equals
            // this button's Connect_Nesne_ID.
            if (this.DesignMode)
            {
                try
                {
                    if (d.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                    {
                        // A random integer is written into Text through
                        // Tools.Nesne_Ozellik_Degeri_Degistir; exceptions, such as a null
                        // Connect_Nesne_ID, are swallowed by the catch below.
                        Tools.Nesne_Ozellik_Degeri_Degistir(this, "Text", Tools.Rastgele_Tam_Sayi(-1));
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Nesne yeni connect yüklendi
        /// </summary>
        /// <param name="c">Nesne</param>
        /// <param name="d">Parametreler</param>
        private void Nesne_Yeni_Connect_Yuklendi(object c, Yeni_Connect_Yuklendi_EventArgs d)
        {
            // Designer-only handler: when the connect this button refers to is loaded it is cached
            // directly, which lets the designer branch of Timer_Yukleme_Elapsed begin loading.
            if (this.DesignMode)
            {
                try
                {
                    if (d.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                    {
                        // Direct field write; unlike the Connect getter it does not refresh the
                        // Connect_* identifier properties.
                        connect = d.Yuklenen_Connect;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Kullanıcı kontrolunu sağlayan metod
        /// </summary>
        /// <returns>Sonuç dondurur. eğer kullanıcı doğrulanamazsa false döner.</returns>
        public bool Kullanici_Kontrolu()
        {
            //Login ile kullanıcı kontrolu
            if (Connect == null) return false;
            else if (yetkili_Kullanici_Secim_Tipi == Yetkili_Kullanici_Secim_Tipi.Tum_Kullanicilar) return true;
            else if (yetkili_Kullanici_Secim_Tipi == Yetkili_Kullanici_Secim_Tipi.Giris_Yapmis_Tum_Kullanicilar)
            {
                // For "any logged-in user", a passive login state prompts Connect.Login() once and
                // the result depends on the state afterwards; an active login passes straight
                // away.
                if (Connect.login_Durumu == Login_Status.Passive)
                {
                    Connect.Login();
                    if (Connect.login_Durumu == Login_Status.Passive) return false;
                    else
                        return true;
                }
                else
                {
                    return true;
                }
            }
            else if (yetkili_Kullanici_Secim_Tipi == Yetkili_Kullanici_Secim_Tipi.Kullanici_Sec)
            {
                // "Selected users" with no list configured denies access.
                if (yetkili_Kullanici_Listesi == null) return false;
                else
                {
                    bool Kullanici_bulundu = false;
                    // An active user is searched in the allowed list by veriID; a
                    // Login_Active_User_ID of 0 is accepted without consulting the list.
                    if (Connect.login_Durumu == Login_Status.Active)
                    {
                        if (Connect.Login_Active_User_ID == 0) return true;
                        for (int i = 0; i < yetkili_Kullanici_Listesi.Length; i++)
                        {
                            if (yetkili_Kullanici_Listesi[i].veriID == Connect.Login_Active_User_ID)
                            {
                                Kullanici_bulundu = true;
                                break;
                            }
                        }
                    }
                    // If nobody is logged in or the current user is not in the list, one login
                    // prompt is shown and the list check repeats; with allowed ids 5 and 7 and
                    // active user 3, the prompt appears and access is granted only if user 5 or 7
                    // logs in.
                    if (Connect.login_Durumu == Login_Status.Passive || Kullanici_bulundu == false)
                    {
                        Connect.Login();
                        if (Connect.login_Durumu == Login_Status.Passive) return false;
                        if (Connect.Login_Active_User_ID == 0) return true;
                        Kullanici_bulundu = false;
                        for (int i = 0; i < yetkili_Kullanici_Listesi.Length; i++)
                        {
                            if (yetkili_Kullanici_Listesi[i].veriID == Connect.Login_Active_User_ID)
                            {
                                Kullanici_bulundu = true;
                                break;
                            }
                        }
                    }
                    return Kullanici_bulundu;
                }
            }

            // Any Yetkili_Kullanici_Secim_Tipi value not handled above denies access.
            return false;
        }

        #region Olay_Tanimlayabilir metodları

        //HMI_Button sınıfı ISolraRo_OlayTanimlayabilir çağırdığımız yerlerde bu metodları kullanabilir.

        /// <summary>
        /// Click olayından tüm olayları çağıran metod. Olay_Event_Komut_Calistirma sınıfındaki Olay_Calistir metodunu çağırıyor.
        /// </summary>
        public void OlayListesi_Calistir_ClickOlayi()
        {
            // Calls the click path with null EventArgs, which skips the touch-cancel check, so the
            // OnClick event list runs even right after a touch.
            HMI_Button_Click(this, null);
        }

        /// <summary>
        /// Same call under an English name; both entry points run the identical OnClick path.
        /// </summary>
        public void EventList_Run_ClickEvent()
        {
            HMI_Button_Click(this, null);
        }

        #endregion

        /// <summary>
        /// Dokunma mesajlarını yakalayıp ilgili olayları çalıştırır, ardından base WndProc çağrılır.
        /// </summary>
        /// <param name="msg"></param>
        protected override void WndProc(ref Message msg)
        {
            // Pointer messages are handled before base.WndProc, so touch events run the button's
            // event lists first and the normal Button processing still follows.
            switch (msg.Msg)
            {
                case WM_POINTERDOWN:
                    // Touch_Click subscribers receive this button as sender and null event
                    // arguments.
                    if (Touch_Click != null)
                    {
                        Touch_Click(this, null);
                    }
                    // Setting the flag makes the mouse handlers ignore the mouse messages that
                    // follow a touch, because those arrive with non-null arguments; the first such
                    // mouse up clears it again.
                    OnTouchDown_iptal = true;
                    HMI_Button_MouseDown(null, null);
                    // The touch path runs MouseDown and then Click directly with null arguments,
                    // so OnTouchDown, OnTouchPress and OnClick all fire on the touch itself.
                    HMI_Button_Click(null, null);
                    break;
                case WM_POINTERUP:
                    // Pointer up runs the mouse-up logic with null arguments, which skips the
                    // touch-cancel check and can raise OnTouchUp.
                    HMI_Button_MouseUp(null, null);
                    break;
            }
            base.WndProc(ref msg);
        }

        /// <summary>
        /// Tüm nesnelere on click fonksiyonlarını çağırır.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HMI_Button_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // A mouse click (non-null EventArgs) that arrives while the touch flag is set
                    // is skipped, because the touch path already ran the OnClick list.
                    if (e != null) if (OnTouchDown_iptal == true) return;

                    // Restores the cursor clip saved in HMI_Button_MouseDown, releasing the cursor
                    // from the button bounds before the event list runs.
                    Cursor.Clip = clipRectangle;
                    mseTimerEnabled = false;
                    Olay_Event_Komut_Calistirma olay = new Olay_Event_Komut_Calistirma();
                    // A new runner is built per click and runs every event list entry of type
                    // OnClick for this button.
                    olay.Olay_Calistir(Olay_Tipi.OnClick, this);

                    // A full garbage collection is forced after each click.
                    GC.Collect();

                }
                catch (Exception)
                {

                }
            }
            finally
            {
                //Eğer bir Hata oluşursa yine giriş yapabilmek için bunu kullanıyoruz
                mseTimerEnabled = true;
            }

        }

        /// <summary>
        /// Mouse down nesneye bastıığında çalışır.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HMI_Button_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse presses that come right after a touch are ignored while the touch flag is set;
            // touch-driven calls pass null and continue.
            if (e != null) if (OnTouchDown_iptal == true) return;

            if (e != null)
            {
                // Only the left button starts the press sequence; right and middle presses return
                // before any event runs.
                if (e.Button != MouseButtons.Left) return;

                // The current clip is saved only when it differs, so the restore in
                // HMI_Button_MouseUp and HMI_Button_Click puts back what was in force before the
                // press.
                if (clipRectangle != Cursor.Clip) clipRectangle = Cursor.Clip;

                // Subtracting the cursor offset inside the control from its screen position gives
                // the control's screen origin; cursor at (500, 300) with e at (20, 10) gives (480,
                // 290), and the clip becomes a 150x50 rectangle there for a default-sized button.
                p.X = Cursor.Position.X - e.X;
                p.Y = Cursor.Position.Y - e.Y;
                Cursor.Clip = new Rectangle(p, this.Size);
            }
            try
            {
                try
                {
                    mseTimerEnabled = false;
                    // Marks a press in progress; HMI_Button_MouseUp and HMI_Button_MouseLeave
                    // clear it.
                    OnTouchDown_invoke = true;
                    Olay_Event_Komut_Calistirma olay = new Olay_Event_Komut_Calistirma();

                    // After the 200 ms wait, a cleared OnTouchDown_invoke (the press was released
                    // or left during the wait) ends the method, so short taps do not run
                    // OnTouchDown or OnTouchPress.
                    olay.Bekleme(200);
                    if (OnTouchDown_invoke == false) return;
                    // Set before the login check, so HMI_Button_MouseUp can still reach its
                    // OnTouchUp step even when the events below are skipped here.
                    point_cursor_create = true;

                    // Buttons limited to logged-in or selected users run no touch events while the
                    // login state is passive; this reads the connect field directly, not the
                    // Connect property.
                    if (yetkili_Kullanici_Secim_Tipi == Yetkili_Kullanici_Secim_Tipi.Giris_Yapmis_Tum_Kullanicilar || yetkili_Kullanici_Secim_Tipi == Yetkili_Kullanici_Secim_Tipi.Kullanici_Sec) if (connect.login_Durumu == Login_Status.Passive) return;


                    // OnTouchDown runs first, queued messages are pumped, then OnTouchPress runs,
                    // so both lists execute in that order for one press.
                    olay.Olay_Calistir(Olay_Tipi.OnTouchDown, this);

                    Application.DoEvents();
                    olay.Olay_Calistir(Olay_Tipi.OnTouchPress, this);
                    GC.Collect();

                }
                catch (Exception)
                {

                }
            }
            finally
            {
                //Eğer bir Hata oluşursa yine giriş yapabilmek için bunu kullanıyoruz
                mseTimerEnabled = true;
            }
        }

        /// <summary>
        /// Mouse up, mouse bıraktığında çalışır.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HMI_Button_MouseUp(object sender, MouseEventArgs e)
        {
            // The first mouse up after a touch clears the touch flag and returns, so the mouse
            // messages following a touch run nothing here.
            if (e != null) if (OnTouchDown_iptal == true)
                {
                    OnTouchDown_iptal = false;
                    return;
                }
            if (e != null)
            {
                if (e.Button != MouseButtons.Left) return;
            }
            // The cursor is released from the button bounds before the login check, so the clip is
            // restored even when the rest is skipped.
            Cursor.Clip = clipRectangle;
            // For login-restricted buttons with a passive login the method returns here, before
            // OnTouchDown_invoke is cleared.
            if (yetkili_Kullanici_Secim_Tipi == Yetkili_Kullanici_Secim_Tipi.Giris_Yapmis_Tum_Kullanicilar || yetkili_Kullanici_Secim_Tipi == Yetkili_Kullanici_Secim_Tipi.Kullanici_Sec) if (connect.login_Durumu == Login_Status.Passive) return;

            // Clearing the flag makes a HMI_Button_MouseDown still inside its 200 ms wait stop
            // without running its touch events.
            OnTouchDown_invoke = false;

            // OnTouchUp runs only when a preceding press got through its wait, and the flag is
            // cleared first so one press gives one OnTouchUp.
            if (point_cursor_create)
            {
                point_cursor_create = false;
                Olay_Event_Komut_Calistirma olay = new Olay_Event_Komut_Calistirma();
                olay.Olay_Calistir(Olay_Tipi.OnTouchUp, this);
                GC.Collect();
            }
        }

        /// <summary>
        /// Mouse leave, mouse herhangi bir şekilde parantez içindeki bilgi üzerinden çıktığında çalışır.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HMI_Button_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the button cancels a pending press and any later OnTouchUp, and sets the
            // shared static mseTimerEnabled flag back to true.
            point_cursor_create = false;
            OnTouchDown_invoke = false;
            mseTimerEnabled = true;
        }

        /// <summary>
        /// This runs on the control's thread every 1000 ms while a flashing colour entry is active.
        /// </summary>
        private void Timer_Flasor_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Even counts show the saved colours, odd counts show them swapped; with back Red and
            // fore White the button shows Red/White, then White/Red, once a second each.
            if (flaserLabel % 2 == 0)
            {
                this.BackColor = YedekBackColor;
                this.ForeColor = YedekForeColor;
            }
            else
            {
                this.BackColor = YedekForeColor;
                this.ForeColor = YedekBackColor;
            }
            flaserLabel++;
            // The counter wraps at 1000, an even number, so the alternation continues without two
            // equal frames in a row.
            if (flaserLabel == 1000) flaserLabel = 0;
        }

        /// <summary>
        /// Nesnenin başlangıç verilerini ve dinamik tag sorgularını yükler.
        /// </summary>
        /// <param name="yeniden_Yukle">Yükleme daha önce yapılmış olsa da tekrar yükler</param>
        private void Nesne_Yukle(bool yeniden_Yukle = false)
        {
            // A forced reload clears the completion flag so the rest of the method runs again;
            // without it a second call returns at once.
            if (yeniden_Yukle) yukleme_Tamamlandi = false;
            if (yukleme_Tamamlandi) return;
            // In the designer Tools.Start_Fonksiyon is run first if Tools reports it has not run
            // yet.
            if (this.DesignMode) if (!Tools.start_Fonksiyon_Calisti)
                {
                    Tools.Start_Fonksiyon(this, "");
                }
            // Dynamic tag bindings are set up only at run time; each Sorgula method subscribes
            // once, because it skips tags it has already resolved.
            if (!this.DesignMode)
            {
                Form_Tag_Sorgulama();
                Dinamik_Renk_Sorgula();
                Dinamik_Konum_Sorgula();
                Dinamik_Visibility_Sorgula();
                Dinamik_Text_Sorgula();
                Dinamik_Image_Sorgula();
            }
            try
            {
                // The main tag handler is called once with null arguments so the button reflects
                // the selected tag's current value.
                if (sl_Tag != null) Sl_Tag_Tag_Changed(null, null);
                // Short pause after the main tag update, inside the same try block.
                Tools.Bekleme(100);
                if (this.DesignMode)
                {
                    // Design-mode start data for the connect are loaded once, when the run counter
                    // is still zero; exceptions from this block are shown in a message box.
                    if (Connect != null) if (Connect.DesignModda_BaslangicVerileri_Calisma_Adedi == 0) Connect.DesignModda_BaslangicVerileri();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Subscribing to language changes lets Connect_On_Language_Changed redraw the text
            // when the selected language changes.
            if (Connect != null) Connect.On_Language_Changed += Connect_On_Language_Changed;
            // The text is set after the dynamic bindings, so static text and then the current
            // dynamic text are applied, and only then is the load marked complete.
            Text_Guncelle(true);
            yukleme_Tamamlandi = true;
        }

        /// <summary>
        /// Tag listesi yüklendiğinde nesneyi yükleyen timer metodu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Timer_Yukleme_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // In the designer, loading waits only for the connect field to be set (by
            // Nesne_Yeni_Connect_Yuklendi or Connect_Yukle). After one load the timer is disposed
            // and the field is set to null. A tick queued on the control's thread before the timer
            // stopped does not load again.
            if (timer_Yukleme == null || !timer_Yukleme.Enabled) return;
            // Designer loading needs only a connect; after it the timer is disposed and set to
            // null.
            if (this.DesignMode)
            {
                if (connect == null) return;
                timer_Yukleme.Enabled = false;
                Nesne_Yukle(false);
                timer_Yukleme.Dispose();
                timer_Yukleme = null;
            }
            else
            {
                // At run time the load waits until a connect exists, its tag list is created,
                // reported loaded and not empty; each failed check simply waits for the next 250
                // ms tick.
                if (Connect == null) return;
                if (Connect.PLCTagList == null) return;
                if (!Connect.PLCTagList_Yuklendi) return;
                if (Connect.PLCTagList.Count == 0) return;
                // The timer is stopped but not disposed at run time, before the load, which pumps
                // messages.
                timer_Yukleme.Enabled = false;
                // Loads with the reload flag set, so the run-time load runs even if an earlier
                // load marked the control complete.
                Nesne_Yukle(true);
            }
        }

        /// <summary>
        /// Dil değiştiğinde texti günceller.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Connect_On_Language_Changed(object sender, Language_Changed_EventArgs e)
        {
            // In the designer the static text is always used; at run time static text is used
            // unless a dynamic text tag and a non-empty list are configured.
            if (this.DesignMode)
            {
                Text_Guncelle(true);
            }
            else if (dinamikTextList == null)
            {
                Text_Guncelle(true);
            }
            else if (dinamikText_TagID == Tools.Bos_TagID)
            {
                Text_Guncelle(true);
            }
            else
            {
                // An empty dynamic list falls back to the static text in the new language.
                if (dinamikTextList != null) if (dinamikTextList.Length == 0)
                    {
                        Text_Guncelle(true);
                        return;
                    }
                // Otherwise the dynamic text is recomputed from the tag's current value, so the
                // matching entry is shown in the new language.
                DinamikText_Tag_Tag_Changed(null, null);
            }
        }

        #region .NET Metodları

        /// <summary>
        /// Statik olay aboneliklerini kaldırır.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The two static Tools events would otherwise keep a reference to this button and call
            // its handlers after disposal, so they are detached when managed resources are
            // released.
            if (disposing)
            {
                Tools.Yeni_Connect_Yuklendi -= Nesne_Yeni_Connect_Yuklendi;
                Tools.Yeni_Bildirim_Yuklendi -= Nesne_Yeni_Bildirim_Yuklendi;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Kenarlığı BorderSize kalınlığında, BorderTipi çizgi stiliyle ve BorderColor rengiyle çizer.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The button is drawn first and the border is painted on top of it.
            base.OnPaint(e);
            int penX = 0;
            int penY = 0;
            int penWidth1 = this.ClientSize.Width;
            int penHeight1 = this.ClientSize.Height;
            // The pen starts one pixel wide in BorderColor; only its dash style changes below.
            Pen p = new Pen(penColor);
            System.Drawing.Drawing2D.DashStyle dashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            // Border_Tipi names map onto GDI+ dash styles, with Line becoming Dash; any other
            // value draws solid.
            switch (BorderTipi)
            {
                case Border_Tipi.Solid:
                    dashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    break;
                case Border_Tipi.Line:
                    dashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    break;
                case Border_Tipi.Dot:
                    dashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    break;
                case Border_Tipi.Dash_Dot:
                    dashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                    break;
                case Border_Tipi.Dash_Dot_Dot:
                    dashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                    break;
                default:
                    dashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    break;
            }
            p.DashStyle = dashStyle;
            // Draws BorderSize nested one-pixel rectangles, each moved in by i; DrawRectangle
            // covers width plus one pixel, hence the minus (2i + 1). With 150x50 and BorderSize 2
            // this draws (0,0,149,49) and (1,1,147,47).
            for (int i = 0; i < penWidth; i++)
                e.Graphics.DrawRectangle(p, penX + i, penY + i, penWidth1 - ((i << 1) + 1), penHeight1 - ((i << 1) + 1));
        }
        #endregion

        #endregion

        #region Tag_Sorgulama

        private void Form_Tag_Sorgulama()
        {

        }

        /// <summary>
        /// Seçilen tag değeri tagid'si değiştiğinde tetiklenir.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Sl_Tag_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {

        }

        #endregion

        #region Dinamik Sorgulama

        #region Dinamik Text

        /// <summary>
        /// Seçilen dinamik text tagının değiştiğini tespit eder.
        /// </summary>
        PLCTag DinamikText_Tag;

        /// <summary>
        /// Dinamik text sorgulatan metod
        /// </summary>
        private void Dinamik_Text_Sorgula()
        {
            // The tag is resolved only once; later calls find DinamikText_Tag set and do not
            // subscribe to Tag_Changed again.
            if (DinamikText_Tag == null)
            {
                if (Connect != null)
                {
                    try
                    {
                        // A dinamikText_TagID of Bos_TagID or an id not in PLCTagList gives null,
                        // and then no handler is attached.
                        DinamikText_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikText_TagID).FirstOrDefault();
                    }
                    catch (Exception)
                    {
                        // If reading the tag list throws, it waits one second and tries once more;
                        // an exception from the second try is not caught here.
                        Tools.Bekleme(1000);
                        DinamikText_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikText_TagID).FirstOrDefault();
                    }
                    if (DinamikText_Tag != null)
                    {
                        // After subscribing, the handler is called once with the current value so
                        // the text is correct before the first change arrives.
                        DinamikText_Tag.Tag_Changed += DinamikText_Tag_Tag_Changed;
                        Tag_Value_Changed_EventArgs a = new Tag_Value_Changed_EventArgs();
                        a.TagID = dinamikText_TagID;
                        a.new_Tag_Value = Connect.TagList_DegerAl(dinamikText_TagID);
                        DinamikText_Tag_Tag_Changed(null, a);
                    }
                }
            }
        }

        /// <summary>
        /// Dinamik text tag değiştiğinde tetiklenen metod
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DinamikText_Tag_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            // Tag events may come from another thread, so the call is re-queued on the UI thread
            // with BeginInvoke; if that throws InvalidOperationException, for example while the
            // window handle does not exist, the update is dropped.
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => DinamikText_Tag_Tag_Changed(sender, e))); } catch (InvalidOperationException) { } return; }
            try
            {
                // Without a list, without a tag id or with an empty list the static text is shown
                // instead.
                if (dinamikTextList == null)
                {
                    Text_Guncelle(true);
                    return;
                }
                if (dinamikText_TagID == Tools.Bos_TagID)
                {
                    Text_Guncelle(true);
                    return;
                }
                if (dinamikTextList != null) if (dinamikTextList.Length == 0)
                    {
                        Text_Guncelle(true);
                        return;
                    }

                // The tag value is reduced to an integer: bool tags give 0 or 1, other tags go
                // through Convert.ToInt32, so true selects the entry whose TagDegeri is 1.
                int TagDegeri = 0;
                if (e != null)
                {
                    if (Tools.PLCTagList_tagID_To_PLCTag(Connect, e.TagID).Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool) TagDegeri = Convert.ToInt32(e.new_Tag_Value.ToString());
                    else TagDegeri = Convert.ToInt32(Convert.ToBoolean(e.new_Tag_Value));
                }
                else
                {
                    // Called without arguments (from Text_Guncelle or a language change) the value
                    // is read from Connect instead of from the event.
                    if (Tools.PLCTagList_tagID_To_PLCTag(Connect, dinamikText_TagID).Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool) TagDegeri = Convert.ToInt32(Connect.TagList_DegerAl(dinamikText_TagID));
                    else TagDegeri = Convert.ToInt32(Convert.ToBoolean(Connect.TagList_DegerAl(dinamikText_TagID)));
                }

                DinamikText Gonderilecek = null;
                // The first entry with an equal TagDegeri is used; later duplicates of the same
                // value are ignored.
                for (int i = 0; i < dinamikTextList.Length; i++)
                {
                    if (dinamikTextList[i].TagDegeri == TagDegeri)
                    {
                        Gonderilecek = dinamikTextList[i];
                        break;
                    }
                }
                // The matched entry's text is shown in the selected language with line breaks
                // converted; no match shows "Tanımsız".
                if (Gonderilecek != null) Text = Gonderilecek.Dil_To_TextDegeri(Connect.Secilen_Dil_ID).Replace("\n", Environment.NewLine);

                else
                    Text = "Tanımsız";
            }
            catch (Exception)
            {
                // On any exception base.Text is written directly, bypassing the overridden Text
                // property, and the button shows "Tanımsız".
                base.Text = "Tanımsız";
            }
        }

        #endregion

        #region Dinamik Image

        /// <summary>
        /// Seçilen dinamik image tagının değiştiğini tespit eder.
        /// </summary>
        PLCTag DinamikImage_Tag;

        /// <summary>
        /// Dinamik image sorgulayan metod
        /// </summary>
        private void Dinamik_Image_Sorgula()
        {
            if (DinamikImage_Tag == null)
            {
                if (Connect != null)
                {
                    try
                    {
                        DinamikImage_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikImage_TagID).FirstOrDefault();
                    }
                    catch (Exception)
                    {
                        Tools.Bekleme(1000);
                        DinamikImage_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikImage_TagID).FirstOrDefault();
                    }
                    if (DinamikImage_Tag != null)
                    {
                        DinamikImage_Tag.Tag_Changed += DinamikImage_Tag_Tag_Changed;
                        Tag_Value_Changed_EventArgs a = new Tag_Value_Changed_EventArgs();
                        a.TagID = dinamikImage_TagID;
                        a.new_Tag_Value = Connect.TagList_DegerAl(dinamikImage_TagID);
                        DinamikImage_Tag_Tag_Changed(null, a);
                    }
                }
            }
        }

        /// <summary>
        /// Dinamik image tag değiştiğinde tetiklenen metod
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DinamikImage_Tag_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            // Same UI-thread re-queue as the text handler; the call has to carry a non-null e with
            // TagID set, because the comparisons below read e.TagID and e.new_Tag_Value.
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => DinamikImage_Tag_Tag_Changed(sender, e))); } catch (InvalidOperationException) { } return; }
            // The sorted list is built once from dinamikImage and reused on every later change.
            if(dinamikImage_Sirali==null)
            {
                dinamikImage_Sirali = DinamikImage.DinamikImage_Sirala(dinamikImage);
            }
            if (dinamikImage_Sirali != null)
            {
                // Every entry is checked and each match sets Image, so when several entries match
                // the last one in sorted order decides; only Number entries are handled.
                for (int i = 0; i < dinamikImage_Sirali.Count; i++)
                {
                    try
                    {
                        switch (dinamikImage_Sirali[i].ValueType)
                        {
                            case DinamikDegerTipi.Number:
                                try
                                {
                                    // The comparison type follows the tag's data type: bool
                                    // compares as booleans, Real and LReal as doubles, every other
                                    // type as Int32; an Int tag holding 3 matches an entry value
                                    // "3".
                                    if (Tools.PLCTagList_tagID_To_PLCTag(Connect, e.TagID).Adres_To_Veri_Tipi() == Veri_Tipi.VT_Bool)
                                    {
                                        if (Convert.ToBoolean(dinamikImage_Sirali[i].Value) == Convert.ToBoolean(e.new_Tag_Value))
                                        {
                                            Image = dinamikImage_Sirali[i].image;
                                        }
                                    }
                                    else if (Tools.PLCTagList_tagID_To_PLCTag(Connect, e.TagID).Adres_To_Veri_Tipi() == Veri_Tipi.VT_Real)
                                    {
                                        if (Convert.ToDouble(dinamikImage_Sirali[i].Value) == Convert.ToDouble(e.new_Tag_Value))
                                        {
                                            Image = dinamikImage_Sirali[i].image;
                                        }
                                    }
                                    else if (Tools.PLCTagList_tagID_To_PLCTag(Connect, e.TagID).Adres_To_Veri_Tipi() == Veri_Tipi.VT_LReal)
                                    {
                                        if (Convert.ToDouble(dinamikImage_Sirali[i].Value) == Convert.ToDouble(e.new_Tag_Value))
                                        {
                                            Image = dinamikImage_Sirali[i].image;
                                        }
                                    }
                                    else
                                    {
                                        if (Convert.ToInt32(dinamikImage_Sirali[i].Value) == Convert.ToInt32(e.new_Tag_Value))
                                        {
                                            Image = dinamikImage_Sirali[i].image;
                                        }
                                    }
                                }
                                catch(Exception)
                                {
                                    // When the typed conversion throws, for example an entry value
                                    // "2.5" on an Int tag, the values are compared as doubles
                                    // instead.
                                    if (Convert.ToDouble(dinamikImage_Sirali[i].Value) == Convert.ToDouble(e.new_Tag_Value))
                                    {
                                        Image = dinamikImage_Sirali[i].image;
                                    }
                                }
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

        #region Dinamik Renk

        /// <summary>
        /// Seçilen dinamik renk tagının değiştiğini tespit eder.
        /// </summary>
        PLCTag DinamikRenk_Tag;

        /// <summary>
        /// Geri plan flaşor rengi
        /// </summary>
        Color YedekBackColor;
        /// <summary>
        /// Ön plan flaşor rengi
        /// </summary>
        Color YedekForeColor;

        /// <summary>
        /// Dinamik renk sorgulayan metod
        /// </summary>
        private void Dinamik_Renk_Sorgula()
        {
            // Resolved once like the other dynamic tags, so repeated loads keep a single
            // Tag_Changed subscription.
            if (DinamikRenk_Tag == null)
            {
                if (Connect != null)
                {
                    try
                    {
                        DinamikRenk_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikRenk_TagID).FirstOrDefault();
                    }
                    catch (Exception)
                    {
                        Tools.Bekleme(1000);
                        DinamikRenk_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikRenk_TagID).FirstOrDefault();
                    }
                    if (DinamikRenk_Tag != null)
                    {
                        DinamikRenk_Tag.Tag_Changed += DinamikRenk_Tag_Tag_Changed;
                        Tag_Value_Changed_EventArgs a = new Tag_Value_Changed_EventArgs();
                        a.new_Tag_Value = Connect.TagList_DegerAl(dinamikRenk_TagID);
                        // The current value is applied straight away so the button starts in the
                        // right colours; TagID is left unset because the colour handler does not
                        // read it.
                        DinamikRenk_Tag_Tag_Changed(null, a);
                    }
                }
            }
        }

        /// <summary>
        /// Dinamik renk tag değiştiğinde tetiklenen metod
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DinamikRenk_Tag_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            // Re-queued on the UI thread with BeginInvoke when called from another thread; an
            // InvalidOperationException from BeginInvoke drops the update.
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => DinamikRenk_Tag_Tag_Changed(sender, e))); } catch (InvalidOperationException) { } return; }
            // The sorted colour list is built once from dinamikRenk and reused on later changes.
            if (dinamikRenk_Sirali == null)
            {
                dinamikRenk_Sirali = DinamikRenk.DinamikRenk_Sirala(dinamikRenk);
            }
            if (dinamikRenk_Sirali != null)
            {
                // Flashing stops before the entries are checked and is switched back on only by a
                // matching entry marked Flasor.
                timer_Flasor.Enabled = false;
                // All entries are checked; every match overwrites the colours and the flasher
                // state, so the last matching entry in sorted order wins.
                for (int i = 0; i < dinamikRenk_Sirali.Count; i++)
                {
                    try
                    {
                        switch (dinamikRenk_Sirali[i].ValueType)
                        {
                            case DinamikDegerTipi.Number:
                                // Number entries compare as doubles, so an entry value "1" matches
                                // a tag value of 1 or 1.0.
                                if (Convert.ToDouble(dinamikRenk_Sirali[i].Value) == Convert.ToDouble(e.new_Tag_Value))
                                {
                                    this.BackColor = dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    if (dinamikRenk_Sirali[i].Flasor)
                                    {
                                        // The matched colours are saved only for flashing entries;
                                        // Timer_Flasor_Elapsed swaps between these saved values.
                                        YedekBackColor = dinamikRenk_Sirali[i].BackColor;
                                        YedekForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                            case DinamikDegerTipi.Bool:
                                // Bool entries compare both sides through Convert.ToBoolean.
                                if (Convert.ToBoolean(dinamikRenk_Sirali[i].Value) == Convert.ToBoolean(e.new_Tag_Value))
                                {
                                    this.BackColor = dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    if (dinamikRenk_Sirali[i].Flasor)
                                    {
                                        YedekBackColor = dinamikRenk_Sirali[i].BackColor;
                                        YedekForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                            case DinamikDegerTipi.Range:
                                // A Range value "low-high" is split at '-' and both ends are
                                // inclusive: "10-20" matches 10, 15 and 20 but not 21.
                                if (Convert.ToDouble(dinamikRenk_Sirali[i].Value.ToString().Split('-')[0]) <= Convert.ToDouble(e.new_Tag_Value) &&
                                    Convert.ToDouble(dinamikRenk_Sirali[i].Value.ToString().Split('-')[1]) >= Convert.ToDouble(e.new_Tag_Value))
                                {
                                    this.BackColor = dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    if (dinamikRenk_Sirali[i].Flasor)
                                    {
                                        YedekBackColor = dinamikRenk_Sirali[i].BackColor;
                                        YedekForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                            case DinamikDegerTipi.String:
                                // String entries compare the text forms exactly, so the comparison
                                // is case-sensitive.
                                if (dinamikRenk_Sirali[i].Value.ToString() == e.new_Tag_Value.ToString())
                                {
                                    this.BackColor = dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    if (dinamikRenk_Sirali[i].Flasor)
                                    {
                                        YedekBackColor = dinamikRenk_Sirali[i].BackColor;
                                        YedekForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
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

        #region Dinamik Konum

        /// <summary>
        /// Dinamik konum x tagının değiştiğini belirler
        /// </summary>
        PLCTag DinamikKonum_X_Tag;
        /// <summary>
        /// Dinamik konum y tagının değiştiğini belirler
        /// </summary>
        PLCTag DinamikKonum_Y_Tag;

        /// <summary>
        /// Dinamik Konum tag sorgulayan metod
        /// </summary>
        private void Dinamik_Konum_Sorgula()
        {
            // Position binding runs only when a dinamikKonum object exists and its OzellikAktif
            // flag is set.
            if (dinamikKonum == null) return;
            if (dinamikKonum.OzellikAktif == false) return;
            // X and Y tags are resolved independently, so a button can follow only one axis when
            // only one tag id is found.
            if (DinamikKonum_X_Tag == null)
            {
                if (Connect != null)
                {
                    try
                    {
                        DinamikKonum_X_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikKonum_X_TagID).FirstOrDefault();
                    }
                    catch (Exception)
                    {
                        Tools.Bekleme(1000);
                        DinamikKonum_X_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikKonum_X_TagID).FirstOrDefault();
                    }
                    if (DinamikKonum_X_Tag != null)
                    {
                        DinamikKonum_X_Tag.Tag_Changed += DinamikKonum_Tag_Tag_Changed_LeftSet;
                        Tag_Value_Changed_EventArgs a = new Tag_Value_Changed_EventArgs();
                        a.new_Tag_Value = Connect.TagList_DegerAl(dinamikKonum_X_TagID);
                        // The current X value is applied at once, so the button moves before the
                        // first change arrives.
                        DinamikKonum_Tag_Tag_Changed_LeftSet(null, a);
                    }
                }
            }
            if (DinamikKonum_Y_Tag == null)
            {
                if (Connect != null)
                {
                    try
                    {
                        DinamikKonum_Y_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikKonum_Y_TagID).FirstOrDefault();
                    }
                    catch (Exception)
                    {
                        Tools.Bekleme(1000);
                        DinamikKonum_Y_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikKonum_Y_TagID).FirstOrDefault();
                    }
                    if (DinamikKonum_Y_Tag != null)
                    {
                        DinamikKonum_Y_Tag.Tag_Changed += DinamikKonum_Tag_Tag_Changed_TopSet;
                        Tag_Value_Changed_EventArgs a = new Tag_Value_Changed_EventArgs();
                        a.new_Tag_Value = Connect.TagList_DegerAl(dinamikKonum_Y_TagID);
                        // Same immediate application for the Y axis through the Top handler.
                        DinamikKonum_Tag_Tag_Changed_TopSet(null, a);
                    }
                }
            }
        }

        /// <summary>
        /// Dinamik konum tag left değiştiğinde tetiklenen metod
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DinamikKonum_Tag_Tag_Changed_LeftSet(object sender, Tag_Value_Changed_EventArgs e)
        {
            // Re-queued on the UI thread with BeginInvoke when the change arrives from another
            // thread.
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => DinamikKonum_Tag_Tag_Changed_LeftSet(sender, e))); } catch (InvalidOperationException) { } return; }
            try
            {
                // The value is parsed from its string form; a non-integer such as "12.5" throws,
                // the error is swallowed and the button keeps its position.
                this.Left = Convert.ToInt32(e.new_Tag_Value.ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Dinamik konum tag top değiştiğinde tetiklenen metod
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DinamikKonum_Tag_Tag_Changed_TopSet(object sender, Tag_Value_Changed_EventArgs e)
        {
            // Same UI-thread re-queue as the Left handler.
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => DinamikKonum_Tag_Tag_Changed_TopSet(sender, e))); } catch (InvalidOperationException) { } return; }
            try
            {
                // Top follows the Y tag with the same integer parsing; values that do not parse
                // leave Top unchanged.
                this.Top = Convert.ToInt32(e.new_Tag_Value.ToString());
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Dinamik Visibility ve Enable

        /// <summary>
        /// Dinamik visibility tagının değiştiğini belirler
        /// </summary>
        PLCTag DinamikVisibility_Tag;
        /// <summary>
        /// Dinamik enable tagının değiştiğini belirler
        /// </summary>
        PLCTag DinamikEnable_Tag;

        /// <summary>
        /// Dinamik visibility sorgulayan metod
        /// </summary>
        private void Dinamik_Visibility_Sorgula()
        {
            // Visibility and enable binding run only when dinamik_Visibility_Enable exists and its
            // OzellikAktif flag is set.
            if (dinamik_Visibility_Enable == null) return;
            if (dinamik_Visibility_Enable.OzellikAktif == false) return;
            // The visibility and enable tags are resolved independently of each other; either can
            // be bound without the other.
            if (DinamikVisibility_Tag == null)
            {
                if (Connect != null)
                {
                    try
                    {
                        DinamikVisibility_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikVisibility_TagID).FirstOrDefault();
                    }
                    catch (Exception)
                    {
                        Tools.Bekleme(1000);
                        DinamikVisibility_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikVisibility_TagID).FirstOrDefault();
                    }
                    if (DinamikVisibility_Tag != null)
                    {
                        DinamikVisibility_Tag.Tag_Changed += DinamikVisibility_Tag_Tag_Changed;
                        Tag_Value_Changed_EventArgs a = new Tag_Value_Changed_EventArgs();
                        a.new_Tag_Value = Connect.TagList_DegerAl(dinamikVisibility_TagID);
                        DinamikVisibility_Tag_Tag_Changed(null, a);
                    }
                }
            }
            if (DinamikEnable_Tag == null)
            {
                if (Connect != null)
                {
                    try
                    {
                        DinamikEnable_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikEnable_TagID).FirstOrDefault();
                    }
                    catch (Exception)
                    {
                        Tools.Bekleme(1000);
                        DinamikEnable_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikEnable_TagID).FirstOrDefault();
                    }
                    if (DinamikEnable_Tag != null)
                    {
                        DinamikEnable_Tag.Tag_Changed += DinamikEnable_Tag_Tag_Changed;
                        Tag_Value_Changed_EventArgs a = new Tag_Value_Changed_EventArgs();
                        a.new_Tag_Value = Connect.TagList_DegerAl(dinamikEnable_TagID);
                        // The current enable value is applied at once so the button starts in the
                        // right state.
                        DinamikEnable_Tag_Tag_Changed(null, a);
                    }
                }
            }
        }

        /// <summary>
        /// Dinamik visibility tag değiştiğinde tetiklenen metod
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DinamikVisibility_Tag_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            // Re-queued on the UI thread with BeginInvoke when the change arrives from another
            // thread.
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => DinamikVisibility_Tag_Tag_Changed(sender, e))); } catch (InvalidOperationException) { } return; }
            try
            {
                // Convert.ToBoolean on a string accepts "True" or "False" in any case; "1" throws,
                // the error is swallowed and visibility stays unchanged.
                this.Visible = Convert.ToBoolean(e.new_Tag_Value.ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Dinamik enable tag değiştiğinde tetiklenen metod
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DinamikEnable_Tag_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            // Same UI-thread re-queue as the visibility handler.
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => DinamikEnable_Tag_Tag_Changed(sender, e))); } catch (InvalidOperationException) { } return; }
            try
            {
                // Enabled uses the same string-to-bool parsing, so only text that parses as True
                // or False changes the state.
                this.Enabled = Convert.ToBoolean(e.new_Tag_Value.ToString());
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #endregion

        #region ISolraRo_Olay_Calistirabilir.Tag_Value_Degistir Base Method
        /// <summary>
        /// Tagin değerini değiştirir.
        /// </summary>
        /// <param name="yeniDeger"></param>
        public void TagDegeri_Degistir(object yeniDeger)
        {
            // Writes go to the tag cached in sl_Tag through the connect; without a connect or a
            // selected tag the call does nothing.
            if (Connect != null) if (sl_Tag != null)
                {
                    Connect.TagList_Deger_Yaz(sl_Tag.tagID, yeniDeger, false);
                }
        }

        /// <summary>
        /// Tagin değerini değiştirir.
        /// </summary>
        /// <param name="newValue"></param>
        public void Change_Tag_Value(object newValue)
        {
            // English-named twin of TagDegeri_Degistir with the same write and the same guards.
            if (Connect != null) if (sl_Tag != null)
                {
                    Connect.TagList_Deger_Yaz(sl_Tag.tagID, newValue, false);
                }
        }
        #endregion

        #region HMI_Button Windows API Metodları

        /// <summary>
        /// Dokunma (pointer) basılma mesajı
        /// </summary>
        private const int WM_POINTERDOWN = 0x0246;
        /// <summary>
        /// Dokunma (pointer) bırakılma mesajı
        /// </summary>
        private const int WM_POINTERUP = 0x0247;

        #region InitializeTimer
        /// <summary>
        /// Touch down'da gerekli.
        /// </summary>
        private static bool mseTimerEnabled = true;
        #endregion
        #endregion

        #region ISolraRo_Control
        /// <summary>
        /// Ad özelliği
        /// </summary>
        string ISolraRo_Control.Name
        {
            get
            {
                // The explicit interface members all forward to Control.Name, so every interface
                // sees the same name as the control.
                return this.Name;
            }

            set
            {
                // Renaming through the interface renames the control itself, which also changes
                // the fallback text Text_Guncelle shows when no statikText is set.
                this.Name = value;
            }
        }
        #endregion

        #region ISolraRo_DinamikOzellik_RenkDegistirebilir
        /// <summary>
        /// Ad özelliği
        /// </summary>
        string ISolraRo_DinamikOzellik_RenkDegistirebilir.Name
        {
            get
            {
                // Reads the same Control.Name as the other interface views.
                return this.Name;
            }

            set
            {
                // Writes Control.Name, shared with every other interface Name.
                this.Name = value;
            }
        }
        #endregion

        #region ISolraRo_DinamikOzellik_KonumDegistirebilir
        /// <summary>
        /// Ad özelliği
        /// </summary>
        string ISolraRo_DinamikOzellik_KonumDegistirebilir.Name
        {
            get
            {
                // Same forwarding to Control.Name for the position interface.
                return this.Name;
            }

            set
            {
                this.Name = value;
            }
        }
        #endregion

        #region ISolraRo_DinamikOzellik_Visibility_ve_Enable

        /// <summary>
        /// Ad özelliği.
        /// </summary>
        string ISolraRo_DinamikOzellik_Visibility_ve_Enable.Name
        {
            get
            {
                // Visibility and enable callers read the control's own Name.
                return this.Name;
            }

            set
            {
                this.Name = value;
            }
        }
        #endregion

        #region ISolraRo_DinamikOzellik_TextList_Tanimlayabilir
        /// <summary>
        /// Ad özelliği
        /// </summary>
        string ISolraRo_DinamikOzellik_TextList_Tanimlayabilir.Name
        {
            get
            {
                // The text list interface reads the control's own Name, the same value
                // Text_Guncelle falls back to.
                return this.Name;
            }

            set
            {
                this.Name = value;
            }
        }
        #endregion

        #region ISolraRo_DinamikOzellik_Image_Degistirebilir
        /// <summary>
        /// Ad özelliği
        /// </summary>
        string ISolraRo_DinamikOzellik_Image_Degistirebilir.Name
        {
            get
            {
                // The image interface reads the control's own Name.
                return this.Name;
            }

            set
            {
                this.Name = value;
            }
        }
        #endregion

        #region ISolraRo_OlayTanimlayabilir
        /// <summary>
        /// Ad özelliği
        /// </summary>
        string ISolraRo_OlayTanimlayabilir.Name
        {
            get
            {
                // Event-list callers read the control's own Name through this member.
                return this.Name;
            }

            set
            {
                // Setting the name through the event interface renames the control for all other
                // interfaces as well.
                this.Name = value;
            }
        }
        #endregion

    }
}
