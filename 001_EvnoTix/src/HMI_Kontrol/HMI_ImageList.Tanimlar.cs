/*
 * Holds the settings and lookups of the picture-box control that links to PLC tags. It stores tag
 * IDs for dynamic colour, position, visibility/enable and image rules, the border drawing options,
 * and the key used to find the control's connection. The Connect getter finds that connection
 * lazily through Connect_Getir and caches it in the connect field. Connect_Getir searches the
 * owning form, or in master-page mode the Tools connection list or the master page, and refuses a
 * connection with a Free licence at run time. Setting TagSec to Duzenleyiciyi_Ac runs a tag-picker
 * dialog, checks the chosen tag's data type, stores TagID and tagi, and then resets TagSec to
 * None. TagAdresi turns TagID into a display address and, in design mode, copies that address to
 * Text.
 */
using EvnoTix.HMI_Kontrol;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace EvnoTix.HMI_Kontrol
{
    public partial class HMI_ImageList
    {

        #region ##### Kaydetme_Bilgileri #####
        int fieldKaydetme_Yardimci = 0;

        [Browsable(false)]
        public int Kaydetme_Yardimci
        {
            get { return fieldKaydetme_Yardimci; }
            set { fieldKaydetme_Yardimci = value; }
        }

        [Browsable(false)]
        public BindingContext DataBindings
        {
            get;
            set;
        }
        #endregion ##### Kaydetme_Bilgileri ######

        #region ------------ DinamikOzellikler ----------------
        /// <summary>
        /// Every *_TagID backing field starts at 0 here, but the constructor sets each one to
        /// Tools.Bos_TagID, the value the code treats as "no tag selected".
        /// </summary>
        int field_dinamikRenk_TagID = 0;

        [Browsable(false)]
        public int dinamikRenk_TagID
        {
            get
            {
                return field_dinamikRenk_TagID;
            }
            set
            {
                field_dinamikRenk_TagID = value;
            }
        }

        /// <summary>
        /// These are the colour rules as edited. dinamikRenk_Changed builds dinamikRenk_Sirali from
        /// this array once, through DinamikRenk.DinamikRenk_Sirala, the first time a colour tag
        /// value arrives.
        /// </summary>
        DinamikRenk[] field_dinamikRenk;
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        public DinamikRenk[] dinamikRenk
        {
            get
            {
                return field_dinamikRenk;
            }
            set
            {
                field_dinamikRenk = value;
            }
        }

        /// <summary>
        /// This is the sorted copy of dinamikRenk. It is built only while it is null, so assigning
        /// a new dinamikRenk array afterwards does not change the rules in use until this field is
        /// set back to null.
        /// </summary>
        public System.Collections.Generic.List<DinamikRenk> dinamikRenk_Sirali;

        int field_dinamikKonum_X_TagID = 0;

        [Browsable(false)]
        public int dinamikKonum_X_TagID
        {
            get
            {
                return field_dinamikKonum_X_TagID;
            }
            set
            {
                field_dinamikKonum_X_TagID = value;
            }
        }

        int field_dinamikKonum_Y_TagID = 0;

        [Browsable(false)]
        public int dinamikKonum_Y_TagID
        {
            get
            {
                return field_dinamikKonum_Y_TagID;
            }
            set
            {
                field_dinamikKonum_Y_TagID = value;
            }
        }

        /// <summary>
        /// dinamikKonum_Degisti returns at once when this is null or its OzellikAktif is false, so
        /// the X and Y tag IDs bind to nothing until this is set and active.
        /// </summary>
        DinamikKonum field_dinamikKonum;
        [Browsable(false)]
        public DinamikKonum dinamikKonum
        {
            get
            {
                return field_dinamikKonum;
            }
            set
            {
                field_dinamikKonum = value;
            }
        }

        int field_dinamikVisibility_TagID = 0;

        [Browsable(false)]
        public int dinamikVisibility_TagID
        {
            get
            {
                return field_dinamikVisibility_TagID;
            }
            set
            {
                field_dinamikVisibility_TagID = value;
            }
        }

        int field_dinamikEnable_TagID = 0;

        [Browsable(false)]
        public int dinamikEnable_TagID
        {
            get
            {
                return field_dinamikEnable_TagID;
            }
            set
            {
                field_dinamikEnable_TagID = value;
            }
        }

        /// <summary>
        /// A single object gates both the visibility tag and the enable tag.
        /// dinamikVisibility_ve_Enable_Degisti binds neither of them while this is null or
        /// inactive.
        /// </summary>
        Dinamik_Visibility_ve_Enable field_dinamik_Visibility_Enable;
        [Browsable(false)]
        public Dinamik_Visibility_ve_Enable dinamik_Visibility_Enable
        {
            get
            {
                return field_dinamik_Visibility_Enable;
            }
            set
            {
                field_dinamik_Visibility_Enable = value;
            }
        }

        int field_dinamikImage_TagID = 0;

        [Browsable(false)]
        public int dinamikImage_TagID
        {
            get
            {
                return field_dinamikImage_TagID;
            }
            set
            {
                field_dinamikImage_TagID = value;
            }
        }

        /// <summary>
        /// Among the dynamic rule properties, only this image rule array is shown in the property
        /// grid (Browsable true).
        /// </summary>
        DinamikImage[] field_dinamikImage;
        [Browsable(true)]
        public DinamikImage[] dinamikImage
        {
            get
            {
                return field_dinamikImage;
            }
            set
            {
                field_dinamikImage = value;
            }
        }

        /// <summary>
        /// This is the sorted copy of dinamikImage, built once by dinamikImage_Changed in the same
        /// way as dinamikRenk_Sirali.
        /// </summary>
        public System.Collections.Generic.List<DinamikImage> dinamikImage_Sirali;
        #endregion

        #region ----------------- HMI_NumericTouch_Ozellikleri ----------------
        /// <summary>
        /// The default is Read_Only, and the constructor assigns the same value again.
        /// </summary>
        Veri_Okuma_Yazma field_veriIletisim = Veri_Okuma_Yazma.Read_Only;

        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Display_Grubu")]
        public Veri_Okuma_Yazma Veri_iletisim
        {
            get
            {
                return field_veriIletisim;
            }
            set
            {
                field_veriIletisim = value;
            }
        }

        #endregion ---- HMI_NumericTouch_Ozellikleri ----

        #region ----------- HMI_ImageList Nesne Border Ozellikleri --------------
        /// <summary>
        /// This is the number of nested one-pixel rectangles that OnPaint draws inward from the
        /// client edge. A value of 0 or less draws no border.
        /// </summary>
        int fieldBorderSize = 0;

        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Border")]
        public int BorderSize
        {
            get
            {
                return fieldBorderSize;
            }
            // Invalidate queues a repaint, so OnPaint redraws the border with the new size.
            set
            {
                fieldBorderSize = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// OnPaint maps this value to a GDI+ DashStyle. Any value it does not list is drawn Solid.
        /// </summary>
        Border_Tipi fieldBorderTipi;

        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Border")]
        public Border_Tipi BorderTipi
        {
            get
            {
                return fieldBorderTipi;
            }
            set
            {
                fieldBorderTipi = value;
                this.Invalidate();
            }
        }


        Color fieldBorderColor = Color.Black;

        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Border")]
        public Color BorderColor
        {
            get
            {
                return fieldBorderColor;
            }
            set
            {
                fieldBorderColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// This hides the inherited BorderStyle from the property grid but still passes reads and
        /// writes through to the PictureBox.
        /// </summary>
        [Browsable(false)]
        [Category("Border")]
        public new BorderStyle BorderStyle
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
        #endregion ------ HMI_ImageList Nesne Border Ozellikleri ------

        #region ---------------- HMI_ImageList Nesne Connect ----------------
        HMI_Connect_Sanal field_Connect_Sanal;

        [Browsable(false)]
        [Category("Sistem_Grubu")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public HMI_Connect_Sanal Connect_Sanal
        {
            get { return field_Connect_Sanal; }
            set { field_Connect_Sanal = value; }
        }

        /// <summary>
        /// This is the cached connection. Connect and Connect_Getir fill it, Connect_Yukle and the
        /// Yeni_Connect_Yuklendi handler assign it directly, and the licence check in Connect_Getir
        /// clears it.
        /// </summary>
        public HMI_Connect connect;

        /// <summary>
        /// This is the key used to find the connection. Connect_Getir and the Tools event handlers
        /// compare it with HMI_Connect.Nesne_ID after trimming both. A null value makes those
        /// comparisons throw.
        /// </summary>
        string fieldConnect_Nesne_ID;
        public string Connect_Nesne_ID
        {
            get
            {
                return fieldConnect_Nesne_ID;
            }
            set
            {
                fieldConnect_Nesne_ID = value;
            }
        }

        /// <summary>
        /// When false, Connect_Getir searches only the owning form. When true, it uses the Tools
        /// master-page connection list in design mode and the master page at run time.
        /// </summary>
        bool fieldConnect_Nesnesi_MasterPage_de = false;
        public bool Connect_Nesnesi_MasterPage_de
        {
            get
            {
                return fieldConnect_Nesnesi_MasterPage_de;
            }
            set
            {
                fieldConnect_Nesnesi_MasterPage_de = value;
            }
        }

        string fieldConnect_Form_Adi;
        public string Connect_Form_Adi
        {
            get
            {
                return fieldConnect_Form_Adi;
            }
            set
            {
                fieldConnect_Form_Adi = value;
            }
        }

        string fieldConnect_Name;
        public string Connect_Name
        {
            get
            {
                return fieldConnect_Name;
            }
            set
            {
                fieldConnect_Name = value;
            }
        }

        /// <summary>
        /// This sets the cache directly and skips both the form search and the licence check done
        /// in Connect_Getir.
        /// </summary>
        public void Connect_Yukle(HMI_Connect _connect)
        {
            connect = _connect;
        }

        /// <summary>
        /// The getter searches only when the cache is empty, so once a connection is found, later
        /// reads return it without searching again.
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
                    if (connect == null)
                    {
                        Connect_Getir();
                    }

                    // In design mode the form name, name and ID of the found connection are copied
                    // into the serialisable Connect_* properties, so the designer stores the link
                    // that was actually found.
                    if (connect != null)
                        if (this.DesignMode)
                        {
                            Connect_Form_Adi = Tools.Nesnenin_Bulundugu_Form(connect).Name;
                            Connect_Name = connect.Name;
                            Connect_Nesne_ID = connect.Nesne_ID;
                        }

                    return connect;
                }

                catch (System.Exception)
                {
                    // On any exception in the block above, one more Connect_Getir call is made,
                    // and whatever connect then holds is returned.
                    Connect_Getir();
                    return connect;
                }
            }
        }

        /// <summary>
        /// This searches every time it is called and never reads the cache. It returns null when
        /// the control has no owning form or that form's Name is null. The result goes into connect
        /// only when it is non-null, so a failed search returns null but leaves an earlier cached
        /// connection in place.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public HMI_Connect Connect_Getir()
        {
            HMI_Connect _connect = null;
            if (Tools.Nesnenin_Bulundugu_Form(this) == null) return null;
            if (Tools.Nesnenin_Bulundugu_Form(this).Name == null) return null;

            // _Nesne_DesignMode becomes true here, and nothing in this class sets it back to
            // false. Once set, the run-time master-page branch below is skipped.
            if (this.DesignMode)
                _Nesne_DesignMode = true;


            if (Connect_Nesnesi_MasterPage_de == false)
            {
                _connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
            }

            else
            {
                // In master-page mode inside the designer, the owning form is searched first, and
                // the Tools list is used only when that search finds nothing.
                if (this.DesignMode)
                {
                    _connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);

                    if (_connect == null && _Nesne_DesignMode) //# Kontrolün ilk Designerda oluşması ve o sırada henüz connectin serialize edilmemiş olması ihtimaline karşın kontrolün connectini bu güvenlikli metotla burada bir daha getiriyorum.
                    {
                        try
                        {
                            // These two checks return null without trying anything else: before
                            // Tools reports it has finished loading, and when the master-page list
                            // does not exist.
                            if (Tools.Yuklendi == false) return null;
                            if (Tools.MasterPage_Connect_Listesi == null) return null;

                            // This is a linear scan. Null entries are skipped and the first entry
                            // whose trimmed Nesne_ID equals the trimmed key wins. DoEvents pumps
                            // the message queue on each pass.
                            for (int i = 0; i < Tools.MasterPage_Connect_Listesi.Length; i++)
                            {
                                Application.DoEvents();

                                if (Tools.MasterPage_Connect_Listesi[i] != null)
                                {
                                    if (Tools.MasterPage_Connect_Listesi[i].Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                                    {
                                        _connect = Tools.MasterPage_Connect_Listesi[i];
                                        break;
                                    }
                                }
                            }
                        }

                        catch (System.Exception)
                        {
                            return null;
                        }
                    }
                }

                else if (this.DesignMode == false && _Nesne_DesignMode == false)
                {
                    try
                    {
                        _connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                        if (_connect == null)
                            _connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools._MasterPage, Connect_Nesne_ID);
                    }

                    catch (System.Exception)
                    {
                        return null;
                    }
                }
            }

            #region ### Lisans Kontrolleri ###
            // At run time a connection with a Free licence is refused: the cache is cleared, the
            // control turns red and null is returned. In the designer this check is skipped.
            if (this.DesignMode == false)
            {
                if (_connect != null)
                {
                    if (_connect.LicenseStatus == License_Status.Free)
                    {
                        connect = null;
                        this.BackColor = Color.Red;
                        return null;
                    }
                }
            }
            #endregion

            if (_connect != null)
            {
                connect = _connect;
            }

            return _connect;
        }


        int fieldTagID = 0;
        [RefreshProperties(RefreshProperties.Repaint)]
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public int TagID
        {
            get
            {
                return fieldTagID;
            }
            set
            {
                fieldTagID = value;
            }
        }

        /// <summary>
        /// The Hidden serialisation setting keeps this command value out of the designer file, so a
        /// reloaded form never reopens the picker.
        /// </summary>
        Goruntulenme_Durumu fieldTagSec = Goruntulenme_Durumu.None;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Sistem_Grubu")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public Goruntulenme_Durumu TagSec
        {
            get
            {
                return fieldTagSec;
            }
            set
            {
                fieldTagSec = value;

                if (fieldTagSec == Goruntulenme_Durumu.Duzenleyiciyi_Ac)
                {
                    // This return comes before the reset at the end of the setter, so without a
                    // connection fieldTagSec keeps the value that was just assigned.
                    if (this.Connect == null) return;

                    if (this.DesignMode)
                    {
                        this.Connect.DesignModda_BaslangicVerileri();
                    }

                    EvnoTix.Genel_Formlar._Tag_Secimi_Form _tagsecimi = new EvnoTix.Genel_Formlar._Tag_Secimi_Form();
                    // The dialog opens with the tag last chosen on this connection already
                    // selected.
                    _tagsecimi.Secili_Tag_ID = this.Connect.Secilen_SonTag;
                    _tagsecimi.Sec_Tiklandi = false;
                    _tagsecimi.hmi_Connect = this.Connect;
                    _tagsecimi.ShowDialog();

                    if (_tagsecimi.Sec_Tiklandi)
                    {
                        //#Veri_Tipi Bool,Byte,Word,DWord,Int,Dint
                        PLCTag secilenTag = Tools.PLCTagList_tagID_To_PLCTag(Connect, _tagsecimi.Secili_Tag_ID);
                        // Only Bool, Byte, Int, Word, DInt and DWord tags are accepted. A tag of
                        // another type, such as a Real tag, shows an error, leaves TagID unchanged
                        // and resets the command.
                        if (secilenTag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool &&
                            secilenTag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Byte &&
                            secilenTag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_int &&
                            secilenTag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Word &&
                            secilenTag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Dint &&
                            secilenTag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_DWord)
                        {
                            MessageBox.Show(Dil.ImageListDegerTipiUyumsuz(), Dil.kWarning(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            fieldTagSec = Goruntulenme_Durumu.None;
                            return;
                        }

                        // Secilen_SonTag is written back so that the next picker opened on this
                        // connection starts on this tag.
                        TagID = _tagsecimi.Secili_Tag_ID;
                        this.Connect.Secilen_SonTag = TagID;

                        // tagi caches the PLCTag object for the new ID. It is null when PLCTagList
                        // has no entry with that tagID.
                        tagi = (from tag in Connect.PLCTagList.Cast<PLCTag>()
                                where tag.tagID == TagID
                                select tag).FirstOrDefault();
                    }
                }

                // After every path that reaches this line, the property reads None again, so the
                // grid can trigger the editor a second time.
                fieldTagSec = Goruntulenme_Durumu.None;
            }
        }

        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        [RefreshProperties(RefreshProperties.Repaint)]
        internal string TagAdresi
        {
            get
            {
                if (this.Connect == null || this.Connect.PLCTagList == null) return null;

                // This is the default text, returned when TagID names no tag that can be found.
                string _fieldAdres = Dil.Tanimsiz();

                // In the designer, the connection's start-up data is loaded the first time, judged
                // by its run counter being 0.
                if (this.DesignMode)
                {
                    if (this.Connect != null)
                        if (this.Connect.DesignModda_BaslangicVerileri_Calisma_Adedi == 0)
                            this.Connect.DesignModda_BaslangicVerileri();
                }

                if (TagID == Tools.Bos_TagID)
                {
                    return Dil.TagSecilmedi();
                }

                else
                {
                    // While tagi is null, each read reloads the tag list from file and searches it
                    // again. The result stays in a local variable and does not fill tagi.
                    if (tagi == null)
                    {
                        if (Connect != null)
                        {
                            Connect.TagListi_Dosyadan_Yukle();
                        }

                        PLCTag seciliTag1 = (from tag in Connect.PLCTagList.Cast<PLCTag>()
                                            where tag.tagID == TagID
                                            select tag).FirstOrDefault();

                        if (seciliTag1 != null)
                            _fieldAdres = seciliTag1.tagAddress;
                    }

                    if (tagi != null)
                    {
                        _fieldAdres = tagi.tagAddress;
                    }

                    // In the designer, the control's Text shows the resolved address, or the
                    // default text when no tag was found.
                    if (this.DesignMode)
                        if (TagID != Tools.Bos_TagID)
                            this.Text = _fieldAdres;

                    if (this.DesignMode)
                        if (TagID == Tools.Bos_TagID)
                        {
                            this.Text = Dil.Ozellikler();
                        }

                    return _fieldAdres;
                }
            }
        }
        #endregion ---- HMI_ImageList Nesne Connect ----
    }
}
