/*
 * Shows a PLC tag's integer value as a text picked from a per-value list. It can also recolour,
 * flash, move, hide and disable itself from further tags. The constructor sets defaults with every
 * tag ID empty and starts a 250 ms load timer; at runtime each tick waits until the connection and
 * its tag list are ready, then Laod resolves each configured tag once, subscribes to its
 * Tag_Changed event and applies the current value. The connection comes lazily from the Connect
 * property through Connect_Getir, which searches the control's form and, for master-page
 * connections, the master page or a designer list, and refuses a connection whose licence status
 * is Free. Tag change handlers hand their work to the UI thread with BeginInvoke, and in the
 * designer the control shows the tag address instead of a value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using EvnoTix.Genel_Formlar;
using System.Timers;
using System.Drawing;
using System.ComponentModel;
using EvnoTix.Genel_Formlar.Secim_Araclari;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Inherits Label for text drawing and alignment; the border is drawn separately in OnPaint
    /// from BorderSize, BorderTipi and BorderColor.
    /// </summary>
    [Browsable(false)]
    [RefreshProperties(RefreshProperties.None)]
    [Designer(typeof(HMI_MessagePanel_Designer))]
    [ToolboxItem(true)]
    public class HMI_MessagePanel:
        Label, ISolraRo_Control,
        ISolraRo_DinamikOzellik_RenkDegistirebilir,
        ISolraRo_DinamikOzellik_KonumDegistirebilir,
        ISolraRo_DinamikOzellik_Visibility_ve_Enable, I_Text_Ozelligi_Var,
        I_Border_Ozelligi_Var,
        ISolraRo_DinamikOzellik_TextList_Tanimlayabilir

    {
        #region PLC_Baglanti
        #region Kaydetme  Yardimcisi
        [Browsable(false)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int _Kaydetme_Yardimci = 0;

        [Browsable(false)]
        public int Kaydetme_Yardimci
        {
            get { return _Kaydetme_Yardimci; }
            set { _Kaydetme_Yardimci = value; }
        }
        #endregion


        #region Test_Form_Ac
        /// <summary>
        /// The backing value stays None in practice, because the setter never stores anything other
        /// than None.
        /// </summary>
        Goruntulenme_Durumu _Test_Form_Ac = Goruntulenme_Durumu.None;

        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        public Goruntulenme_Durumu Test_Form_Ac
        {
            get
            {
                return _Test_Form_Ac;
            }
            // Acts as a one-shot command from the property grid: picking Duzenleyiciyi_Ac opens
            // the connection list dialog modally for this control, and any other value is ignored.
            set
            {
                if(value== Goruntulenme_Durumu.Duzenleyiciyi_Ac)
                {
                    _Test_Form_Ac = Goruntulenme_Durumu.None;

                    ConnectListesi_Form frm2 = new ConnectListesi_Form() ;
                    frm2.Nesne = this;
                    frm2.ShowDialog();
                }
            }
        }
#endregion


        #region DataBindings
        [Browsable(false)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        BindingContext _DataBindings;

        /// <summary>
        /// The new modifier hides Control.DataBindings with a separate BindingContext field. Code
        /// holding this type sees the field, while code holding a Control reference still reaches
        /// the base bindings collection; the field starts null.
        /// </summary>
        [Browsable(false)]
        public new BindingContext DataBindings
        {
            get { return _DataBindings; }
            set { _DataBindings = value; }
        }
#endregion


        #region DinamikRenkler
        

            #region dinamikRenk_TagID

            /// <summary>
            /// Defaults to 0 here, but the constructor overwrites it and the other dynamic tag IDs
            /// with Tools.Bos_TagID.
            /// </summary>
            [Browsable(false)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int _dinamikRenk_TagID = 0;

        [Browsable(false)]
        public int dinamikRenk_TagID
        {
            get { return _dinamikRenk_TagID; }
            set { _dinamikRenk_TagID = value; }
        }
            #endregion

            #region dinamikRenk

        /// <summary>
        /// Raw colour rules as edited; matching uses the sorted dinamikRenk_Sirali instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        DinamikRenk[] _dinamikRenk;
        /// <summary>
        /// Built from dinamikRenk by DinamikRenk.DinamikRenk_Sirala on the first colour change and
        /// never rebuilt while non-null, so assigning a new dinamikRenk later has no effect on
        /// matching unless this list is set back to null.
        /// </summary>
        public List<DinamikRenk> dinamikRenk_Sirali;

        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        public DinamikRenk[] dinamikRenk
        {
            get { return _dinamikRenk; }
            set { _dinamikRenk = value; }
        }
            #endregion

        #endregion


        #region DinamikKonumlar
        

            #region dinamikKonum_X_TagID

            [Browsable(false)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int _dinamikKonum_X_TagID = 0;

        [Browsable(false)]
        public int dinamikKonum_X_TagID
        {
            get { return _dinamikKonum_X_TagID; }
            set { _dinamikKonum_X_TagID = value; }
        }
            #endregion

            #region dinamikKonum_Y_TagID

            [Browsable(false)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int _dinamikKonum_Y_TagID = 0;

        [Browsable(false)]
        public int dinamikKonum_Y_TagID
        {
            get { return _dinamikKonum_Y_TagID; }
            set { _dinamikKonum_Y_TagID = value; }
        }
            #endregion


            #region dinamikKonum

            /// <summary>
            /// When null, or when its OzellikAktif is false, dinamikKonum_TagList_Ilk_Yukleme
            /// returns at once and the X and Y tags are never bound.
            /// </summary>
            [Browsable(false)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        DinamikKonum _dinamikKonum;

        [Browsable(false)]
        public DinamikKonum dinamikKonum
        {
            get { return _dinamikKonum; }
            set { _dinamikKonum = value; }
        }
        #endregion




        #endregion


        #region DinamikVisibilityEnable



            #region dinamikVisibility_TagID

            [Browsable(false)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int _dinamikVisibility_TagID = 0;

        [Browsable(false)]
        public int dinamikVisibility_TagID
        {
            get { return _dinamikVisibility_TagID; }
            set { _dinamikVisibility_TagID = value; }
        }
            #endregion

            #region dinamikEnable_TagID

            [Browsable(false)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int _dinamikEnable_TagID = 0;

        [Browsable(false)]
        public int dinamikEnable_TagID
        {
            get { return _dinamikEnable_TagID; }
            set { _dinamikEnable_TagID = value; }
        }
            #endregion


            #region dinamik_Visibility_Enable

            /// <summary>
            /// The same gate for the visibility and enable tags: null or inactive means
            /// dinamik_Visibility_Enable_TagList_Ilk_Yukleme binds neither of them.
            /// </summary>
            [Browsable(false)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dinamik_Visibility_ve_Enable _dinamik_Visibility_ve_Enable;

        [Browsable(false)]
        public Dinamik_Visibility_ve_Enable dinamik_Visibility_Enable
        {
            get { return _dinamik_Visibility_ve_Enable; }
            set { _dinamik_Visibility_ve_Enable = value; }
        }
        #endregion


        #endregion

        #region DinamikText

        

            #region dinamikText_TagID

            /// <summary>
            /// An alias of TagID, so setting it runs the full TagID setter, including the
            /// connection lookup and tag resolution.
            /// </summary>
            [Browsable(false)]
            public int dinamikText_TagID
            {
                get { return TagID; }
                set { TagID = value; }
            }
            #endregion

            #region dinamikTextList

            /// <summary>
            /// Entries are matched by TagDegeri against the tag value converted to an int in
            /// Tag_Value_Changed, and the first equal entry supplies the text. TagSec refuses a
            /// Bool tag while this list has more than two entries.
            /// </summary>
            [Browsable(false)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        DinamikText[] _dinamikTextList;

        [Browsable(false)]
        public DinamikText[] dinamikTextList
        {
            get { return _dinamikTextList; }
            set { _dinamikTextList = value; }
        }
            #endregion



        #endregion

        #region Text



        /// <summary>
        /// At runtime, with no tag chosen, the getter reports Dil.SeciliDil._Bos whatever is
        /// stored. For example, the constructor stores Dil.SeciliDil.Message, yet reading Text at
        /// runtime returns _Bos until TagID is set. Any exception in the getter also yields _Bos.
        /// </summary>
        [Browsable(false)]
        [Category("Display_Grubu") ]
        public override string Text
        {
            get
            {
                try
                {
                    if (!DesignMode)
                    {
                        if (TagID == Tools.Bos_TagID)
                        {
                            return Dil.SeciliDil._Bos;
                        }
                    }
                    return base.Text;
                }
                catch
                {
                    return Dil.SeciliDil._Bos;
                }
            }

            // In the designer, null and any value equal after Trim to Dil.SeciliDil.nulll are
            // dropped, so the stored text stays. At runtime every value, null included, goes to
            // base.Text. Exceptions from either path are swallowed.
            set
            {
                try
                {
                    if (DesignMode)
                    {
                        if (value != null)
                        {
                            if (value.Trim() != Dil.SeciliDil.nulll)
                                base.Text = value;
                        }
                    }

                    if (!DesignMode)
                      base.Text = value;
                }
                catch (Exception)
                {

                }
            }
        }
        #endregion

        #region Veri_iletisim
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Veri_Okuma_Yazma _Veri_iletisim;

        /// <summary>
        /// Read/write mode of the main tag; the constructor sets Read_Only.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Display_Grubu")]
        public Veri_Okuma_Yazma Veri_iletisim
        {
            get { return _Veri_iletisim; }
            set { _Veri_iletisim = value; }
        }
        #endregion

        #region Border
        #region BorderSize
        /// <summary>
        /// Number of 1-pixel rectangles OnPaint draws inward from the edge; 0 or a negative value
        /// draws no border. Each border setter calls Invalidate so the change repaints at once.
        /// </summary>
        int _BorderSize = 1;
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Border")]
        public int BorderSize
        {
            get { return _BorderSize; }
            set { _BorderSize = value;Invalidate(); }
        }
        #endregion
        #region BorderTipi

        /// <summary>
        /// Mapped to a pen DashStyle in OnPaint; an unlisted value falls back to Solid.
        /// </summary>
        Border_Tipi _BorderTipi = Border_Tipi.Solid;

        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Border")]
        public Border_Tipi BorderTipi
        {
            get { return _BorderTipi; }
            set
            {
                _BorderTipi = value;
                Invalidate();
            }
        }
        #endregion

        #region BorderColor
        Color _BorderColor = Color.Black;
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Border")]
        public Color BorderColor
        {
            get { return _BorderColor; }
            set
            {
                _BorderColor = value; 
                Invalidate();
            }
        }
        #endregion
        #region BorderStyle
        
        /// <summary>
        /// Hidden from the property grid and passed straight to Label; the custom border drawn in
        /// OnPaint does not read it.
        /// </summary>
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
        #endregion
        



        #region Connect
        #region Connect_Sanal

        /// <summary>
        /// Stored only; nothing in this class reads it.
        /// </summary>
        [Browsable(false)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        HMI_Connect_Sanal _Connect_Sanal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public HMI_Connect_Sanal Connect_Sanal
        {
            get
            {
                return _Connect_Sanal;
            }
            set
            {
                _Connect_Sanal = value;
            }
        }
        #endregion
        #region Connect_Nesne_ID
        /// <summary>
        /// Key used to find this control's connection. The master-page list search and both Tools
        /// event handlers compare trimmed values, so " C1 " matches "C1". In the designer the
        /// Connect getter copies it from the connection that was found. A null value makes those
        /// Trim calls throw, and their callers catch the exception.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _Connect_Nesne_ID;

        public string Connect_Nesne_ID
        {
            get { return _Connect_Nesne_ID; }
            set { _Connect_Nesne_ID = value; }
        }
        #endregion
        #region Connect_Nesnesi_MasterPage_de
        /// <summary>
        /// Chooses the search. False searches only the control's form. True searches the form
        /// first, then Tools.MasterPage_Connect_Listesi in the designer, or the Tools._MasterPage
        /// form at runtime.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool _Connect_Nesnesi_MasterPage_de;

        public bool Connect_Nesnesi_MasterPage_de
        {
            get { return _Connect_Nesnesi_MasterPage_de; }
            set { _Connect_Nesnesi_MasterPage_de = value; }
        }
        #endregion
        #region Connect_Form_Adi
        /// <summary>
        /// Written by the Connect getter in the designer, together with Connect_Name, from the
        /// connection that was found; Connect_Getir reads neither of them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _Connect_Form_Adi;

        public string Connect_Form_Adi
        {
            get { return _Connect_Form_Adi; }
            set { _Connect_Form_Adi = value; }
        }
        #endregion
        #region Connect_Name
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _Connect_Name;

        public string Connect_Name
        {
            get { return _Connect_Name; }
            set { _Connect_Name = value; }
        }
        #endregion

        /// <summary>
        /// Cached connection. Connect_Getir fills it on success and clears it on a Free licence,
        /// while Connect_Yukle and YeniConnect_YuklendiHandle replace it. Timer_Yukleme_Elapsed
        /// reads this field directly in the designer, which starts no search.
        /// </summary>
        public HMI_Connect connect;
        /// <summary>
        /// Latched to true the first time Connect_Getir runs in design mode and never reset. It
        /// enables the designer master-list fallback and blocks the runtime master-page branch.
        /// </summary>
        public bool _Nesne_DesignMode = false;
        /// <summary>
        /// Sets the cache directly, with no search and no licence check.
        /// </summary>
        public void Connect_Yukle(HMI_Connect _connect)
        {
            connect = _connect;
        }

        /// <summary>
        /// Lazy: while the cache is null, every read runs Connect_Getir again. In the designer it
        /// copies the form name, connection name and ID of the found connection into the Connect_
        /// properties. If any step throws, it runs Connect_Getir once more and returns whatever the
        /// cache holds, which may be null.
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

                    if (connect != null)
                    {
                        if (DesignMode)
                        {
                            Connect_Form_Adi = Tools.Nesnenin_Bulundugu_Form(connect).Name;
                            Connect_Name = connect.Name;
                            Connect_Nesne_ID = connect.Nesne_ID;
                        }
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
        
        /// <summary>
        /// Finds the connection for this control. It returns null when the control has no form or
        /// the form's Name is null, and otherwise searches by Connect_Nesne_ID as
        /// Connect_Nesnesi_MasterPage_de dictates. At runtime a found connection whose
        /// LicenseStatus is Free is refused. Only a non-null result replaces the cache, so a failed
        /// search keeps an earlier connection.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public HMI_Connect Connect_Getir()
        {

            // This local shadows the Connect property, so every "Connect" inside this method means
            // the local variable, not a recursive property read.
            HMI_Connect Connect = null;
            // Tools.Nesnenin_Bulundugu_Form is called anew for each check and for each search
            // below.
            if(Tools.Nesnenin_Bulundugu_Form(this)==null)
            {
                return null;
            }

            if(Tools.Nesnenin_Bulundugu_Form(this).Name==null)
            {
                return null;
            }
            if (DesignMode)
                _Nesne_DesignMode = true;

            if (Connect_Nesnesi_MasterPage_de==false)
            {
                Connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);


            }
            else
            {
                if (DesignMode)
                {
                    Connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this),Connect_Nesne_ID);

                    // Designer fallback, taken only when the form search found nothing and design
                    // mode has been latched.
                    if(Connect == null && _Nesne_DesignMode)
                    {
                        try
                        {
                            // Gives null while Tools.Yuklendi is false or the master list is
                            // absent.
                            if (Tools.Yuklendi == false)
                                return null;

                            if(Tools.MasterPage_Connect_Listesi==null)
                            {
                                return null;
                            }
                            for (int i = 0; i < Tools.MasterPage_Connect_Listesi.Length; i++)
                            {
                                // Pumps the message loop on every entry, so other UI events,
                                // including ones that reach this control again, can run in the
                                // middle of the search.
                                Application.DoEvents();
                                if (Tools.MasterPage_Connect_Listesi[i] != null)
                                {
                                    // Both IDs are trimmed, and the first non-null entry with an
                                    // equal ID wins. A null Connect_Nesne_ID or entry ID throws
                                    // here, and the catch returns null.
                                    if (Tools.MasterPage_Connect_Listesi[i].Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                                    {
                                        Connect = Tools.MasterPage_Connect_Listesi[i];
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
                else if(DesignMode == false && _Nesne_DesignMode == false)
                {
                    try
                    {
                        Connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                        if (Connect == null)
                            Connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools._MasterPage, Connect_Nesne_ID);
                    }
                    catch(Exception)
                    {
                        return null;
                    }
                }


            }

            // Runtime licence check. A Free connection sets lisans_Hatasi, clears the cache,
            // paints the control white on red with Dil.SeciliDil.LicenseHata and returns null.
            // Since the cache stays null, each later Connect read repeats the search and this
            // branch.
            if (!DesignMode)
            {
                if (Connect != null)
                {
                    if(Connect.LicenseStatus == License_Status.Free)
                    {
                        lisans_Hatasi= true;

                        this.connect = null;
                        this.BackColor = Color.Red;
                        this.ForeColor = Color.White;
                        Text = Dil.SeciliDil.LicenseHata;

                        return null;

                    }
                }
            }

            if(Connect!=null)
            {
                connect = Connect;
            }

            return Connect;
        }



        #endregion




        #region TagID

        /// <summary>
        /// Public field behind TagID; writing it directly skips the setter, so _Tag is not
        /// re-resolved.
        /// </summary>
        public int tagID = Tools.Bos_TagID;
        /// <summary>
        /// The resolved main tag, where null means not resolved yet. The TagID setter, TagSec and
        /// TagListi_Ilk_Yukleme fill it.
        /// </summary>
        PLCTag _Tag;
        /// <summary>
        /// Tags listesinden secilen bir tag ID si ile arama yapilarak
        /// secili Tag adresi casting ile PLCTag olarak dahil edilir. 
        /// Sonraki islemelerde bu tag kullanilir.
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint)]
        [ParenthesizePropertyName(true)]
        [Category("Sistem_Grubu")]
        [Browsable(false)]
        public int TagID
        {
            get { return tagID; }
            // Stores the ID first, so it is kept even when the connection is missing. For a
            // non-empty ID with a connection, it takes the first tag in PLCTagList with that
            // tagID, or null, and in the designer shows that tag's address as the text. It does
            // not subscribe to Tag_Changed, and TagListi_Ilk_Yukleme subscribes only while _Tag is
            // still null.
            set
            {
                tagID = value;

                if (tagID == Tools.Bos_TagID)
                {

                    return;
                }

                // Reading Connect may run the whole Connect_Getir search, including the licence
                // check.
                if (Connect == null)
                {
                    return;
                }

                _Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == TagID).FirstOrDefault(); ;

                if (DesignMode)
                {
                    if (_Tag != null)
                        if (DesignMode)
                            if (TagID != Tools.Bos_TagID)
                                Text = _Tag.tagAddress;
                }

                if (DesignMode)
                {
                    if (_Tag != null)
                        if (DesignMode)
                            if (TagID == Tools.Bos_TagID)
                            {
                                Text = Dil.SeciliDil.TagIDYok;

                                return;
                            }
                }
            }
        }
        #endregion

        #region TagSec

        Goruntulenme_Durumu _TagSec;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Sistem_Grubu")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public Goruntulenme_Durumu TagSec
        {
            get { return _TagSec; }

            // One-shot editor trigger. Picking Duzenleyiciyi_Ac opens the tag picker for the
            // connection. A confirmed pick is validated, stored in TagID and recorded as the
            // connection's last chosen tag, and the stored value is then reset to None. When there
            // is no connection, the early return leaves Duzenleyiciyi_Ac in place.
            set
            {
                _TagSec = value;

                if (_TagSec == Goruntulenme_Durumu.Duzenleyiciyi_Ac)
                {
                    if (Connect == null)
                        return;

                    if (DesignMode)
                    {
                        Connect.DesignModda_BaslangicVerileri();
                    }

                    _Tag_Secimi_Form frm = new _Tag_Secimi_Form();
                    // Starts the picker at the connection's Secilen_SonTag, so consecutive
                    // controls on the same connection open at the last tag chosen.
                    frm.Secili_Tag_ID = Connect.Secilen_SonTag;
                    frm.Sec_Tiklandi = false;
                    frm.hmi_Connect = Connect;
                    frm.ShowDialog();

                    // Sec_Tiklandi is cleared before the dialog, and only a true value afterwards
                    // counts as a pick; closing the dialog any other way changes nothing.
                    if (frm.Sec_Tiklandi)
                    {
                        PLCTag Tag = Tools.PLCTagList_tagID_To_PLCTag(Connect, frm.Secili_Tag_ID);


                        // Only Bool, Byte, int, Word, Dint and DWord addresses pass; any other
                        // type shows an error and keeps the old TagID.
                        if (
                          Tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool &&
                          Tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Byte &&
                          Tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_int &&
                          Tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Word &&
                          Tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Dint &&
                          Tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_DWord
                          )
                        {
                            System.Windows.Forms.MessageBox.Show(
                               Dil.SeciliDil.TagHatasi_Mesaj,
                               Dil.SeciliDil.TagHatasi,
                               System.Windows.Forms.MessageBoxButtons.OK,
                               System.Windows.Forms.MessageBoxIcon.Error);

                            _TagSec = Goruntulenme_Durumu.None;
                            return;
                        }

                        // A Bool value becomes 0 or 1 in Tag_Value_Changed, so at most two list
                        // entries can ever match. A Bool tag with three or more entries is refused
                        // with an error.
                        if (Tag.Adres_To_Veri_Tipi() == Veri_Tipi.VT_Bool)
                        {
                            if (dinamikTextList != null && dinamikTextList.Length > 2)
                            {
                                System.Windows.Forms.MessageBox.Show(
                                Dil.SeciliDil.MesajListeHatasi,
                                Dil.SeciliDil.TagHatasi,
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Error);

                                _TagSec = Goruntulenme_Durumu.None;
                                return;
                            }
                        }

                        // The TagID setter resolves _Tag and, in the designer, shows the address;
                        // the value stored in Connect.Secilen_SonTag becomes the next picker's
                        // start position.
                        TagID = frm.Secili_Tag_ID;
                        Connect.Secilen_SonTag = TagID;

                        _Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == TagID).FirstOrDefault(); ;


                    }

                }

                _TagSec = Goruntulenme_Durumu.None;

            }
        }
        #endregion

        #region TagAdresi
        /// <summary>
        /// Returns the main tag's address, with side effects. It gives null with no connection or
        /// no tag list, Dil.SeciliDil.TagIDYok for an empty TagID, and Dil.SeciliDil.nulll when no
        /// tag matches. In the designer it runs the connection's start-up data when its run count
        /// is 0, and sets Text to the address.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Sistem_Grubu")]
        [RefreshProperties(RefreshProperties.Repaint)]
        internal string TagAdresi
        {
            get
            {
                if (Connect == null)
                    return null;

                if (Connect.PLCTagList == null)
                    return null;

                string Adres = Dil.SeciliDil.nulll;

                if (DesignMode)
                {
                    if (Connect != null)
                        if (Connect.DesignModda_BaslangicVerileri_Calisma_Adedi == 0)
                        {
                            Connect.DesignModda_BaslangicVerileri();
                        }
                }

                if (TagID == Tools.Bos_TagID)
                {
                    return Dil.SeciliDil.TagIDYok;
                }



                // With _Tag unresolved, every read reloads the tag list from file and searches it.
                // The tag found is not stored in _Tag, so the reload repeats on the next read.
                if (_Tag == null)
                {
                    if (Connect != null)
                    {
                        Connect.TagListi_Dosyadan_Yukle();
                    }
                    PLCTag P1 = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == TagID).FirstOrDefault();

                    if (P1 != null)
                        Adres = P1.tagAddress;
                    
                }
                if (_Tag != null)
                {
                    Adres = _Tag.tagAddress;

                    

                }

                

                if (DesignMode)
                    if (TagID != Tools.Bos_TagID)
                        Text = Adres;

                if (DesignMode)
                    if (TagID == Tools.Bos_TagID)
                    {
                        Text = Dil.SeciliDil.TagIDUygun;
                    }

                return Adres;
            }
        }
        #endregion
        #endregion


        #region Olaylar

        /// <summary>
        /// Hidden from the property grid but forwarded to Label's Click, so handlers behave as on a
        /// plain Label; the constructor subscribes HMI_MessagePanel_Click through it.
        /// </summary>
        [Browsable(false)]
        new public event System.EventHandler Click
        {
            add { base.Click += value; }
            remove { base.Click -= value; }
        }

        #endregion
        #region Constructor
        /// <summary>
        /// Set only by the licence branch of Connect_Getir and never cleared; once it is set,
        /// clicks are ignored.
        /// </summary>
        bool lisans_Hatasi = false;
        /// <summary>
        /// Cross-thread checks are turned off; the System.Timers timers raise their events through
        /// this control and the tag change handlers pass their work to the UI thread, so Text,
        /// colours and bounds change there. TagID is set
        /// before the other properties, and with the empty ID its setter returns before any
        /// connection lookup. The load timer starts enabled, and the flash timer starts only when a
        /// colour entry asks for it.
        /// </summary>
        public HMI_MessagePanel()
        {
            CheckForIllegalCrossThreadCalls = false;
            timer_Yukleme.SynchronizingObject = this;
            timer_Flasor.SynchronizingObject = this;

            

            // The handlers are static events on Tools, so every instance stays subscribed and is
            // kept alive by them until it is disposed.
            Tools.Yeni_Connect_Yuklendi += YeniConnect_YuklendiHandle;
            Tools.Yeni_Bildirim_Yuklendi += YeniBildirim_YuklendiHandle;

            

            // Turning AutoSize off before Text and the size are set keeps the 240 x 50 size,
            // instead of letting Label resize itself to the text.
            AutoSize = false;
            TagID = Tools.Bos_TagID;
            TagSec = Goruntulenme_Durumu.None;
            dinamikRenk_TagID = Tools.Bos_TagID;
            dinamikKonum_X_TagID = Tools.Bos_TagID;
            dinamikKonum_Y_TagID = Tools.Bos_TagID;
            dinamikVisibility_TagID = Tools.Bos_TagID;
            dinamikEnable_TagID = Tools.Bos_TagID;
            Veri_iletisim = Veri_Okuma_Yazma.Read_Only;

            TextAlign = ContentAlignment.MiddleCenter;
            // Keeps the current font family and sets it to 10 point bold.
            Font = new Font(Font.FontFamily, 10, FontStyle.Bold);
            Text = Dil.SeciliDil.Message;
            Width = 240;
            Height = 50;
            BackColor = Color.White;
            Cursor = Cursors.Arrow;

            Click += HMI_MessagePanel_Click;
            Paint += Control_Paint;

            timer_Yukleme.Elapsed += Timer_Yukleme_Elapsed;
            // Polls every 250 ms until Timer_Yukleme_Elapsed finds a usable connection and turns
            // the timer off.
            timer_Yukleme.Interval = 250;
            timer_Yukleme.Enabled = true;

            timer_Flasor.Elapsed += Tmr_Tick;
            // Each 1000 ms tick swaps the colours, so one full on/off flash cycle takes two
            // seconds.
            timer_Flasor.Interval = 1000;
            timer_Flasor.Enabled = false;
        }

        /// <summary>
        /// Removes both static Tools handlers, so the static events no longer keep this control
        /// alive after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Tools.Yeni_Connect_Yuklendi -= YeniConnect_YuklendiHandle;
                Tools.Yeni_Bildirim_Yuklendi -= YeniBildirim_YuklendiHandle;
            }
            base.Dispose(disposing);
        }


        



        #region YeniConnect_YuklendiHandle

        /// <summary>
        /// Designer only. When the event's connection has this control's trimmed Connect_Nesne_ID,
        /// it calls Tools.Nesne_Ozellik_Degeri_Degistir with this control, Dil.SeciliDil.dizi and
        /// Tools.Rastgele_Tam_Sayi(-1). Any exception, such as one from a null ID, is swallowed.
        /// </summary>
        private void YeniBildirim_YuklendiHandle(object Nesne, Connecte_Bagli_Nesnelere_Bildirim_Gonder_EventArgs k)
        {
            if (DesignMode)
            {
                try
                {
                    if (k.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                    {
                        Tools.Nesne_Ozellik_Degeri_Degistir(this, Dil.SeciliDil.dizi, Tools.Rastgele_Tam_Sayi(-1));
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Designer only. It swaps in the reloaded connection when its trimmed Nesne_ID equals
        /// Connect_Nesne_ID, which lets the designer branch of Timer_Yukleme_Elapsed go on. At
        /// runtime the event is ignored.
        /// </summary>
        private void YeniConnect_YuklendiHandle(object Nesne, Yeni_Connect_Yuklendi_EventArgs k)
        {

            if (DesignMode)
            {
                try
                {
                    if (k.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                    {
                        connect = k.Yuklenen_Connect;
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        #endregion




        /// <summary>
        /// On a language change at runtime, re-runs Tag_Value_Changed with no event data, so it
        /// reads the current value from the connection and takes the text in the newly selected
        /// language.
        /// </summary>
        private void ValueChanged(object sender, Language_Changed_EventArgs e)
        {
            if (DesignMode == false)
                Tag_Value_Changed(null, null);
        }
        /// <summary>
        /// Flash step: an even sira shows the saved colours as set, and an odd one shows them
        /// swapped. The counter wraps from 1000 to 0, and since 1000 is even the pattern continues
        /// without a double step. For example, tick 999 is odd (swapped), the counter then becomes
        /// 0, and the next tick is even (normal).
        /// </summary>
        private void Tmr_Tick(object sender, ElapsedEventArgs e)
        {
            if (sira % 2 == 0)
            {
                BackColor = arka;
                ForeColor = yazi;
            }
            else
            {
                BackColor = yazi;
                ForeColor = arka;
            }

            sira++;
            if (sira == 1000)
                sira = 0;
        }
        /// <summary>
        /// Subscribed in the constructor but draws nothing; the border is drawn in the OnPaint
        /// override.
        /// </summary>
        private void Control_Paint(object sender, PaintEventArgs e)
        {
        }
        #endregion
        #region Laod

        /// <summary>
        /// One-time initialisation guarded by Laod_Baslat, where passing true clears the guard
        /// first. In the designer it runs Tools.Start_Fonksiyon while Tools.start_Fonksiyon_Calisti
        /// is false. At runtime it binds the main, colour, position and visibility/enable tags. It
        /// then applies the main value, reads TagAdresi, subscribes to language changes and, in the
        /// designer, shows the address.
        /// </summary>
        void Laod(bool yukleme_tetikleyici = false)
        {
            if (yukleme_tetikleyici)
                Laod_Baslat = false;

            if (Laod_Baslat)
                return;

            if(DesignMode)
                if(Tools.start_Fonksiyon_Calisti == false)
                {
                    Tools.Start_Fonksiyon(this, Dil.SeciliDil.nulll);
                }

            if (!DesignMode)
            {
                TagListi_Ilk_Yukleme();


                dinamikRenk_TagList_Ilk_Yukleme();

                dinamikKonum_TagList_Ilk_Yukleme();

                dinamik_Visibility_Enable_TagList_Ilk_Yukleme();
            }

            // Reads the value from the connection again through the null-argument path, even if
            // TagListi_Ilk_Yukleme has just applied it.
            if (_Tag != null)
                if (!DesignMode)
                    Tag_Value_Changed(null, null);

            // Read for its side effects: it may reload the tag list from file while _Tag is
            // unresolved, and in the designer it sets Text to the address.
            string adres = TagAdresi;

            // Each pass that reaches this line adds another handler, and Dispose does not remove
            // this one.
            if (Connect != null)
                Connect.On_Language_Changed += ValueChanged;

            try
            {
                // A null Connect in the designer throws here, and the catch leaves Text unchanged.
                // The start-up data runs only while its run count is still 0.
                if (DesignMode)
                {
                    if (Connect.DesignModda_BaslangicVerileri_Calisma_Adedi == 0)
                        Connect.DesignModda_BaslangicVerileri();
                    Text = TagAdresi;
                    if (Connect.DesignModda_BaslangicVerileri_Calisma_Adedi == 0)
                        Connect.DesignModda_BaslangicVerileri();
                    Text = TagAdresi;
                }
            }
            catch (Exception)
            {

            }




            // Set last, so an exception from one of the binding steps above leaves the guard false
            // and a later call can try again.
            Laod_Baslat = true;
        }

        #region Timer_Yukleme_Tick

        /// <summary>
        /// Public fields. timer_Yukleme is set to null after the designer load, so any code
        /// touching it must check for null.
        /// </summary>
        public System.Timers.Timer timer_Yukleme = new System.Timers.Timer();
        public System.Timers.Timer timer_Flasor = new System.Timers.Timer();
        bool Laod_Baslat = false;
        /// <summary>
        /// In the designer it waits for the cached connect field, stops the timer before Laod so an
        /// already queued tick returns at the guard, and then disposes the timer. At runtime it
        /// waits until the connection is found and its tag list is loaded and non-empty, runs
        /// Laod(true) and only disables the timer.
        /// </summary>
        private void Timer_Yukleme_Elapsed(object sender, ElapsedEventArgs e)
        {
            // A tick queued before the timer was stopped or released does nothing.
            if (timer_Yukleme == null || !timer_Yukleme.Enabled) return;
            if (DesignMode)
            {

                if (connect == null)
                    return;

                timer_Yukleme.Enabled = false;
                Laod();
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

                Laod(true);
                timer_Yukleme.Enabled = false;
            }

        }

        #endregion


        /// <summary>
        /// Draws Label's text first, then BorderSize rectangles, each one pixel further in.
        /// DrawRectangle covers width + 1 pixels, hence the - 1. For example, a 240 x 50 client
        /// with BorderSize 2 gives the rectangles (0, 0, 239, 49) and (1, 1, 237, 47), each ending
        /// on the last pixel of its ring.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int padding = 0;
            int width = this.ClientSize.Width;
            int height = this.ClientSize.Height;

            Pen p = new Pen(BorderColor);
            

            switch (BorderTipi)
            {
                case Border_Tipi.Solid:
                    
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    break;
                case Border_Tipi.Line:
                    
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    break;
                case Border_Tipi.Dot:
                    
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    break;
                case Border_Tipi.Dash_Dot:
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                    break;
                case Border_Tipi.Dash_Dot_Dot:
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                    break;
                default:
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    break;
            }

            for (int i = 0; i < BorderSize; i++)
                e.Graphics.DrawRectangle(p, padding + i, padding + i, width - (i * 2) - 1, height - (i * 2) - 1);
        }



        #region TagListi_Yukleme
        /// <summary>
        /// Binds the main tag once, and only for a non-empty TagID while _Tag is null and a
        /// connection exists. It subscribes Tag_Value_Changed to the tag's Tag_Changed event and,
        /// at runtime, applies the value read from the connection right away. Laod and the click
        /// handler call it.
        /// </summary>
        void TagListi_Ilk_Yukleme()
        {
            if (TagID != Tools.Bos_TagID)
            {
                if (_Tag == null)
                {
                    if (Connect != null)
                    {
                        _Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == TagID).FirstOrDefault();

                        if (_Tag != null)
                        {
                            _Tag.Tag_Changed += new Tag_Value_Changed_Handler(Tag_Value_Changed);
                            Tag_Value_Changed_EventArgs v = new Tag_Value_Changed_EventArgs();
                            // Only new_Tag_Value is filled in; the other fields of the event data
                            // keep their defaults.
                            v.new_Tag_Value = Connect.TagList_DegerAl(TagID);

                            if (DesignMode== false)
                            Tag_Value_Changed(null, v);
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Chooses the text for the current value. Bool tags give 1 or 0, other tags are parsed as
        /// Int32 from their string form, and null event data means the value is read from the
        /// connection by TagID. The first dinamikTextList entry with an equal TagDegeri supplies
        /// the text in the connection's selected language, with '|' as line break: value 3 and text
        /// "Pump|On" show two lines. No match gives _Bos.
        /// </summary>
        void Tag_Value_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            // Off the UI thread the call is queued with BeginInvoke and returns at once. If the
            // control has no handle yet, the InvalidOperationException is caught and this update
            // is dropped.
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => Tag_Value_Changed(sender, e))); } catch (InvalidOperationException) { } return; }
            try
            {
                int Deger = 0;
                if (e != null)
                {
                    if (Tools.PLCTagList_tagID_To_PLCTag(Connect, e.TagID).Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool)
                        Deger = Convert.ToInt32(e.new_Tag_Value.ToString());
                    else
                        Deger = Convert.ToInt32(Convert.ToBoolean(e.new_Tag_Value));
                }
                else
                {
                    if (Tools.PLCTagList_tagID_To_PLCTag(Connect, TagID).Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool)
                        Deger = Convert.ToInt32(Connect.TagList_DegerAl(TagID));
                    else
                        Deger = Convert.ToInt32(Convert.ToBoolean(Connect.TagList_DegerAl(TagID)));



                }

                DinamikText d1 = null;
                for (int i = 0; i < dinamikTextList.Length; i++)
                {
                    if (dinamikTextList[i].TagDegeri == Deger)
                    {
                        d1 = dinamikTextList[i];
                        break;
                    }
                }

                if (d1 != null)
                    Text = d1.Dil_To_TextDegeri(Connect.Secilen_Dil_ID).Replace("|", System.Environment.NewLine);
                else
                    Text = Dil.SeciliDil._Bos;

            }
            catch (Exception)
            {
                // Reached on any failure, such as a null dinamikTextList or a value like "12.5"
                // that Convert.ToInt32 cannot parse. Writing base.Text skips the overridden
                // setter.
                base.Text = Dil.SeciliDil._Bos;

            }
        }


        /// <summary>
        /// Writes a new value to the main tag through the connection; nothing happens unless both
        /// the connection and _Tag are resolved.
        /// </summary>
        public void TagDegeri_Degistir(object yeniDeger)
        {
            if(Connect != null)
            if(_Tag     != null)
            {

                Connect.TagList_Deger_Yaz(_Tag.tagID, yeniDeger, false);
            }
        }





        /// <summary>
        /// Flash state: sira counts ticks, while arka and yazi hold the matched rule's back and
        /// fore colours.
        /// </summary>
        int sira = 0;
        Color arka, yazi;


        #endregion

        #region dinamikRenk_TagList_Ilk_Yukleme
        PLCTag dinamikRenk_Tag;
        /// <summary>
        /// Binds the colour tag once: it finds the tag with dinamikRenk_TagID, subscribes
        /// Dinamik_Renk_Tag_Value_Changed and applies the current value. Unlike the other binders,
        /// it shows any exception in a message box and rethrows it, which stops Laod before the
        /// position and visibility tags are bound.
        /// </summary>
        void dinamikRenk_TagList_Ilk_Yukleme()
        {
            try
            {

                if (dinamikRenk_Tag == null)
                {
                    if (Connect != null)
                    {
                        dinamikRenk_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikRenk_TagID).FirstOrDefault();

                        if (dinamikRenk_Tag != null)
                        {
                            dinamikRenk_Tag.Tag_Changed += new Tag_Value_Changed_Handler(Dinamik_Renk_Tag_Value_Changed);
                            Tag_Value_Changed_EventArgs v = new Tag_Value_Changed_EventArgs();
                            v.new_Tag_Value = Connect.TagList_DegerAl(dinamikRenk_TagID);

                            Dinamik_Renk_Tag_Value_Changed(null, v);
                        }
                    }
                }
            }
            catch (Exception m)
            {
                MessageBox.Show(m.Message);
                throw;
            }

        }



        /// <summary>
        /// Picks the colours for the new value. Flashing is stopped first, then every rule in
        /// dinamikRenk_Sirali is tested in order with no early exit, so the last matching rule
        /// decides the colours and whether flashing restarts. With no match, the colours stay as
        /// they were and flashing stays off. A rule that throws while converting is skipped.
        /// </summary>
        void Dinamik_Renk_Tag_Value_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => Dinamik_Renk_Tag_Value_Changed(sender, e))); } catch (InvalidOperationException) { } return; }
            if (dinamikRenk_Sirali == null)
            {
                dinamikRenk_Sirali = DinamikRenk.DinamikRenk_Sirala(dinamikRenk);
            }

            if (dinamikRenk_Sirali != null)
            {

                timer_Flasor.Enabled = false;

                for (int i = 0; i < dinamikRenk_Sirali.Count; i++)
                {
                    try
                    {
                        switch (dinamikRenk_Sirali[i].ValueType)
                        {
                            case DinamikDegerTipi.Number:
                                // Compared as doubles, parsed with the current culture, so a rule
                                // value "5" matches a tag value of 5.0.
                                if (Convert.ToDouble(dinamikRenk_Sirali[i].Value) ==
                                    Convert.ToDouble(e.new_Tag_Value))
                                {
                                    BackColor = dinamikRenk_Sirali[i].BackColor;
                                    ForeColor = dinamikRenk_Sirali[i].ForeColor;


                                    // arka and yazi are replaced only by a flashing rule, so
                                    // Tmr_Tick swaps the colours of the latest flashing match.
                                    if (dinamikRenk_Sirali[i].Flasor == true)
                                    {
                                        arka = dinamikRenk_Sirali[i].BackColor;
                                        yazi = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                    
                                }

                                break;
                            case DinamikDegerTipi.Bool:
                                if (Convert.ToBoolean(dinamikRenk_Sirali[i].Value) ==
                                    Convert.ToBoolean(e.new_Tag_Value))
                                {
                                    BackColor = dinamikRenk_Sirali[i].BackColor;
                                    ForeColor = dinamikRenk_Sirali[i].ForeColor;


                                    if (dinamikRenk_Sirali[i].Flasor == true)
                                    {
                                        arka = dinamikRenk_Sirali[i].BackColor;
                                        yazi = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }

                                break;
                            case DinamikDegerTipi.Range:
                                // A range rule holds "low-high" and matches inclusively at both
                                // ends, so "10-20" matches 10, 15 and 20 but not 21. Only the
                                // first two parts of the split are used.
                                if (Convert.ToDouble(dinamikRenk_Sirali[i].Value.ToString().Split('-')[0]) <=
                                    Convert.ToDouble(e.new_Tag_Value) &&
                                    Convert.ToDouble(dinamikRenk_Sirali[i].Value.ToString().Split('-')[1]) >=
                                    Convert.ToDouble(e.new_Tag_Value))
                                {
                                    BackColor = dinamikRenk_Sirali[i].BackColor;
                                    ForeColor = dinamikRenk_Sirali[i].ForeColor;


                                    if (dinamikRenk_Sirali[i].Flasor == true)
                                    {
                                        arka = dinamikRenk_Sirali[i].BackColor;
                                        yazi = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                    
                                }

                                break;
                            case DinamikDegerTipi.String:
                                // Exact, case-sensitive comparison of the string forms of both
                                // values.
                                if (dinamikRenk_Sirali[i].Value.ToString() == e.new_Tag_Value.ToString())
                                {
                                    BackColor = dinamikRenk_Sirali[i].BackColor;
                                    ForeColor = dinamikRenk_Sirali[i].ForeColor;


                                    if (dinamikRenk_Sirali[i].Flasor == true)
                                    {
                                        arka = dinamikRenk_Sirali[i].BackColor;
                                        yazi = dinamikRenk_Sirali[i].ForeColor;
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


        #region dinamikKonum_TagList_Ilk_Yukleme
        PLCTag dinamikKonum_X_Tag;
        PLCTag dinamikKonum_Y_Tag;
        /// <summary>
        /// Binds the X and Y tags independently, each once, and only while dinamikKonum exists and
        /// is active; each one applies its current value right away.
        /// </summary>
        void dinamikKonum_TagList_Ilk_Yukleme()
        {
            if (dinamikKonum == null)
                return;

            if (dinamikKonum.OzellikAktif == false)
                return;
            if (dinamikKonum_X_Tag == null)
            {
                if (Connect != null)
                {
                    dinamikKonum_X_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikKonum_X_TagID).FirstOrDefault();

                    if (dinamikKonum_X_Tag != null)
                    {
                        dinamikKonum_X_Tag.Tag_Changed += new Tag_Value_Changed_Handler(Dinamik_Konum_X_Tag_Value_Changed);
                        Tag_Value_Changed_EventArgs v = new Tag_Value_Changed_EventArgs();
                        v.new_Tag_Value = Connect.TagList_DegerAl(dinamikKonum_X_TagID);

                        Dinamik_Konum_X_Tag_Value_Changed(null, v);
                    }
                }
            }
            if (dinamikKonum_Y_Tag == null)
            {
                if (Connect != null)
                {
                    dinamikKonum_Y_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikKonum_Y_TagID).FirstOrDefault();

                    if (dinamikKonum_Y_Tag != null)
                    {
                        dinamikKonum_Y_Tag.Tag_Changed += new Tag_Value_Changed_Handler(Dinamik_Konum_Y_Tag_Value_Changed);
                        Tag_Value_Changed_EventArgs v = new Tag_Value_Changed_EventArgs();
                        v.new_Tag_Value = Connect.TagList_DegerAl(dinamikKonum_Y_TagID);

                        Dinamik_Konum_Y_Tag_Value_Changed(null, v);
                    }
                }
            }

        }
        /// <summary>
        /// The Y tag sets Top and the X tag below sets Left, in the parent's coordinates. A value
        /// that is not an integer string is ignored, and the control stays where it is.
        /// </summary>
        private void Dinamik_Konum_Y_Tag_Value_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => Dinamik_Konum_Y_Tag_Value_Changed(sender, e))); } catch (InvalidOperationException) { } return; }
            try
            {
                Top = Convert.ToInt32(e.new_Tag_Value.ToString());
            }
            catch (Exception)
            {
            }
        }
        private void Dinamik_Konum_X_Tag_Value_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => Dinamik_Konum_X_Tag_Value_Changed(sender, e))); } catch (InvalidOperationException) { } return; }
            try
            {
                Left = Convert.ToInt32(e.new_Tag_Value.ToString());
            }
            catch (Exception)
            {
            }
        }

        #endregion


        #region dinamik_Visibility_ve_Enable_TagList_Ilk_Yukleme
        PLCTag dinamikVisibility_Tag;
        PLCTag dinamikEnable_Tag;
        /// <summary>
        /// Same pattern for visibility and enable: each tag is bound once, subscribed and applied
        /// right away, and only while dinamik_Visibility_Enable exists and is active.
        /// </summary>
        void dinamik_Visibility_Enable_TagList_Ilk_Yukleme()
        {
            if (dinamik_Visibility_Enable == null)
                return;

            if (dinamik_Visibility_Enable.OzellikAktif == false)
                return;
            if (dinamikVisibility_Tag == null)
            {
                if (Connect != null)
                {
                    dinamikVisibility_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikVisibility_TagID).FirstOrDefault();

                    if (dinamikVisibility_Tag != null)
                    {
                        dinamikVisibility_Tag.Tag_Changed += new Tag_Value_Changed_Handler(Dinamik_Visibility_Tag_Value_Changed);
                        Tag_Value_Changed_EventArgs v = new Tag_Value_Changed_EventArgs();
                        v.new_Tag_Value = Connect.TagList_DegerAl(dinamikVisibility_TagID);

                        Dinamik_Visibility_Tag_Value_Changed(null, v);
                    }
                }
            }
            if (dinamikEnable_Tag == null)
            {
                if (Connect != null)
                {
                    dinamikEnable_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikEnable_TagID).FirstOrDefault();

                    if (dinamikEnable_Tag != null)
                    {
                        dinamikEnable_Tag.Tag_Changed += new Tag_Value_Changed_Handler(Dinamik_Enable_Tag_Value_Changed);
                        Tag_Value_Changed_EventArgs v = new Tag_Value_Changed_EventArgs();
                        v.new_Tag_Value = Connect.TagList_DegerAl(dinamikEnable_TagID);

                        Dinamik_Enable_Tag_Value_Changed(null, v);
                    }
                }
            }

        }
        /// <summary>
        /// Convert.ToBoolean on a string accepts only "True" or "False" in any case, with
        /// surrounding white space allowed. A tag whose string form is "1" or "0" therefore throws
        /// and leaves Enabled as it was; the visibility handler below follows the same rule for
        /// Visible.
        /// </summary>
        private void Dinamik_Enable_Tag_Value_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => Dinamik_Enable_Tag_Value_Changed(sender, e))); } catch (InvalidOperationException) { } return; }
            try
            {
                Enabled = Convert.ToBoolean(e.new_Tag_Value.ToString());
            }
            catch (Exception)
            {
            }
        }
        private void Dinamik_Visibility_Tag_Value_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => Dinamik_Visibility_Tag_Value_Changed(sender, e))); } catch (InvalidOperationException) { } return; }
            try
            {
                Visible = Convert.ToBoolean(e.new_Tag_Value.ToString());
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Tiklandiginda
        /// <summary>
        /// Ignores clicks after a licence error, and tries once more to bind the main tag if it is
        /// still unbound, returning when there is still none.
        /// </summary>
        void HMI_MessagePanel_Click(object sender, EventArgs e)
        {
            if (lisans_Hatasi)
                return;

            if (_Tag == null)
            {
                TagListi_Ilk_Yukleme();
            }
            if (_Tag == null)
                return;


            if (Veri_iletisim == Veri_Okuma_Yazma.Read_Only)
            {
            }
        }
        #endregion
        #endregion
        #region ISolraRo_Control üyeleri

        /// <summary>
        /// Each explicit interface Name here and below reads and writes the control's own Name, so
        /// a rename through any of the interfaces renames the control.
        /// </summary>
        string ISolraRo_Control.Name
        {
            get { return this.Name; }
            set { this.Name = value; }
        }

        #endregion
        #region ISolraRo_DinamikOzellik_RenkDegistirebilir
        string ISolraRo_DinamikOzellik_RenkDegistirebilir.Name
        {
            get { return Name; }
            set { Name = value; }
        }

        #endregion
        #region ISolraRo_DinamikOzellik_KonumDegistirebilir
        string ISolraRo_DinamikOzellik_KonumDegistirebilir.Name
        {
            get { return Name; }
            set { Name = value; }
        }

        #endregion
        #region ISolraRo_DinamikOzellik_Visibility_ve_Enable
        string ISolraRo_DinamikOzellik_Visibility_ve_Enable.Name
        {
            get { return Name; }
            set { Name = value; }
        }

        #endregion
        #region ISolraRo_DinamikOzellik_TextList_Tanimlayabilir
        string ISolraRo_DinamikOzellik_TextList_Tanimlayabilir.Name
        {
            get { return Name; }
            set { Name = value; }
        }

        #endregion

    }
}
