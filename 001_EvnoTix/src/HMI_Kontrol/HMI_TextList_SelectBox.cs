using System.Collections.Generic;
using EvnoTix.Genel_Formlar.Secim_Araclari;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Timers;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using EvnoTix.Genel_Formlar;

namespace EvnoTix.HMI_Kontrol

{
    /// <summary>
    /// Works in one of two modes chosen by Kontrol_Tipi. In PLC mode the value comes from the tag
    /// whose tagID equals TagID in the connect's PLCTagList. In Recipe mode it comes from the
    /// column for Recete_VeriAlaniID in the active row of recipe group Recete_GrupID.
    /// </summary>
    [Designer(typeof(HMI_TextList_SelectBox_Designer))]
    [ToolboxItem(true)]
    [Browsable(false)]
    [RefreshProperties(RefreshProperties.None)]
    public class HMI_TextList_SelectBox : Label, ISolraRo_Control, ISolraRo_DinamikOzellik_RenkDegistirebilir, ISolraRo_DinamikOzellik_KonumDegistirebilir, ISolraRo_DinamikOzellik_Visibility_ve_Enable, I_Text_Ozelligi_Var, I_Border_Ozelligi_Var, ISolraRo_DinamikOzellik_TextList_Tanimlayabilir, I_Recete
    {
        #region Solraro_Recete_Aciklama_Bölgesi

        /// <summary>
        /// Set to -1 in the constructor. These two IDs are only read when Kontrol_Tipi is Recipe,
        /// where they pick the recipe group and the data field column.
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(false), Category("Sistem_Grubu")]
        public int Recete_GrupID { get; set; }
        [ParenthesizePropertyName(true), Browsable(false), Category("Sistem_Grubu")]
        public int Recete_VeriAlaniID { get; set; }
        /// <summary>
        /// Defaults to PLC in the constructor. It decides which source drives Text and colors, and
        /// whether a click writes a tag or a recipe row.
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(true), Category("Display_Grubu")]
        public Component_Type Kontrol_Tipi { get; set; }
        /// <summary>
        /// Filled only by Formyuklendi_Nesne_Yukle, at run time, in Recipe mode, and only when
        /// Connect resolves. When it is null, the click handler skips the recipe write.
        /// </summary>
        Recete_Grubu Recete = null;

        #endregion
        #region SolraRo_Kaydetme_İşlemleri ve Tag Değer Uygulamaları
        [Browsable(false)]
        public int Kaydetme_Yardimci
        {
            get;
            set;
        }
        [Browsable(false)]
        public BindingContext DataBindings { get; set; }
        [Browsable(false)]
        public int dinamikRenk_TagID { get; set; }
        /// <summary>
        /// Color rules as edited; they are only evaluated through the sorted copy in
        /// dinamikRenk_Sirali.
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(false)]
        public DinamikRenk[] dinamikRenk { get; set; }
        /// <summary>
        /// Built once from dinamikRenk by DinamikRenk.DinamikRenk_Sirala on the first color update
        /// and kept afterwards. Later changes to dinamikRenk take effect only if this list is set
        /// back to null.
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

        /// <summary>
        /// Alias of TagID: reading and writing it goes through the TagID property, including the
        /// tag lookup in its setter.
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint), ParenthesizePropertyName(true), Category("Sistem_Grubu"), Browsable(false)]
        public int dinamikText_TagID
        {
            get
            {
                return TagID;
            }
            set
            {
                TagID = value;
            }
        }
        /// <summary>
        /// Entries are matched on TagDegeri by Text_Update(int). When several entries share a
        /// value, the first in array order wins.
        /// </summary>
        [Browsable(false)]
        public DinamikText[] dinamikTextList { get; set; }

        /// <summary>
        /// Reads Text through the overridden getter and then assigns a temporary text from entry 10
        /// followed by the saved one. This makes the setter run twice, so a text change is raised
        /// even when the final text is equal. The saved value is what the getter returned, so a
        /// substituted text (entry 37 or 38, or the recipe field text) ends up stored in base.Text.
        /// </summary>
        [Browsable(false)]
        public void Text_Update()
        {
            string x = Text;
            Text = Tools.EnvanteriDilindekiTextiGetir(10);
            Text = x;
        }

        /// <summary>
        /// The getter checks in this order. In design mode, in Recipe mode with a cached connect,
        /// it returns the column named by entry 32 of the matching recipe field row. At run time,
        /// in Recipe mode with a connect, it returns base.Text. Otherwise an empty TagID gives
        /// entry 38 at run time or entry 37 in design mode. In every other case it returns
        /// base.Text, and any exception also yields entry 38.
        /// </summary>
        [Browsable(false), Category("Display_Grubu")]
        public override string Text
        {
            get
            {
                try
                {
                    #region SolraRo_Recete_Kodlari
                    if (DesignMode)
                        if (Kontrol_Tipi == Component_Type.Recipe)
                            if (connect != null)
                            {
                                // Uses the connect field rather than the Connect property, so
                                // reading Text never starts a Connect_Getir lookup. If no row is
                                // found, evaluation falls through to the later checks.
                                DataRow dr = connect.Recete_VeriAlani_Gonder(Recete_GrupID, Recete_VeriAlaniID);
                                if (dr != null)
                                {
                                    return dr[Tools.EnvanteriDilindekiTextiGetir(32)].ToString();
                                }
                            }
                    // A recipe control at run time returns its stored text before the empty-tag
                    // checks, because it normally has no tag assigned.
                    if (!DesignMode)
                        if (Kontrol_Tipi == Component_Type.Recipe)
                            if (connect != null)
                            {
                                return base.Text;
                            }
                    #endregion
                    if (!DesignMode)
                        if (TagID == Tools.Bos_TagID)
                        {
                            return Tools.EnvanteriDilindekiTextiGetir(38);
                        }
                    if (DesignMode)
                        if (TagID == Tools.Bos_TagID)
                        {
                            return Tools.EnvanteriDilindekiTextiGetir(37);
                        }

                    return
                    base.Text;
                }
                catch
                {
                    return Tools.EnvanteriDilindekiTextiGetir(38);
                }
            }
            // In design mode a null value, or a value whose trimmed form equals entry 9, is
            // dropped and the previous text is kept. At run time every value is stored. Exceptions
            // are swallowed.
            set
            {
                try
                {
                    if (DesignMode)
                        if (value != null)
                            if (value.Trim() != Tools.EnvanteriDilindekiTextiGetir(9))
                                base.Text = value;

                    if (!DesignMode)
                        base.Text = value;

                }
                catch { }

            }
        }

        [ParenthesizePropertyName(true), Browsable(true), Category("Display_Grubu")]
        public Veri_Okuma_Yazma Veri_iletisim { get; set; }
        #endregion

        #region SolraRo_Sınır_Özellikleri
        /// <summary>
        /// Each border setter calls Invalidate so OnPaint redraws. OnPaint draws BorderSize nested
        /// rectangles, so 0 draws no frame.
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(true), Category("Border")]
        public int BorderSize { get { return borderSize; } set { borderSize = value; this.Invalidate(); } }
        [ParenthesizePropertyName(true), Browsable(true), Category("Border")]
        public Border_Tipi BorderTipi { get { return borderTipi; } set { borderTipi = value; this.Invalidate(); } }
        [ParenthesizePropertyName(true), Browsable(true), Category("Border")]
        public System.Drawing.Color BorderColor { get { return borderColor; } set { borderColor = value; this.Invalidate(); } }
        /// <summary>
        /// Hidden from the property grid but still forwarded to the base Label, so any frame from
        /// BorderStyle is drawn in addition to the custom border.
        /// </summary>
        [Browsable(false), Category("Border")]
        public override BorderStyle BorderStyle { get { return base.BorderStyle; } set { base.BorderStyle = value; } }
        #endregion

        #region HMI_Connect_Atama_Bolgesi

        [DebuggerBrowsable(DebuggerBrowsableState.Never), Browsable(false), Category("Sistem_Grubu")]
        public HMI_Connect_Sanal Connect_Sanal { get; set; }
        /// <summary>
        /// Key used to find the connect object, compared after Trim on both sides by Connect_Getir
        /// and by the static Tools event handlers.
        /// </summary>
        public string Connect_Nesne_ID { get; set; }
        /// <summary>
        /// When true, Connect_Getir also searches the master page after the control's own form, in
        /// both design mode and run time.
        /// </summary>
        public bool Connect_Nesnesi_MasterPage_de { get; set; } = false;
        public string Connect_Form_Adi { get; set; }
        public string Connect_Name { get; set; }

        /// <summary>
        /// Cached connect reference. It is filled by Connect_Yukle, by Connect_Getir on success and
        /// by the design-time Yeni_Connect_Yuklendi handler. The Text getter and the design-time
        /// load timer read it directly.
        /// </summary>
        public HMI_Connect connect;

        /// <summary>
        /// Stores the given object as the cached connect without the license check that
        /// Connect_Getir performs.
        /// </summary>
        public void Connect_Yukle(HMI_Connect _connect)
        {
            connect = _connect;
        }


        /// <summary>
        /// Returns the cached connect, running Connect_Getir first when it is null. In design mode
        /// it also copies the containing form's name, the connect's Name and its Nesne_ID into the
        /// Connect_* properties, so they follow the object actually found.
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(false), Category("Sistem_Grubu")]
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


                    if (connect != null && DesignMode)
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


        /// <summary>
        /// Resolves the connect by Connect_Nesne_ID and returns null when the control is not yet on
        /// a form. Without the master-page flag, only the own form is searched. With the flag,
        /// design mode searches the own form and then scans Tools.MasterPage_Connect_Listesi. At
        /// run time it searches the own form and then Tools._MasterPage. Only a non-null result
        /// replaces the cache, so a failed lookup keeps the previous connect.
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(false), Category("Sistem_Grubu")]
        public HMI_Connect Connect_Getir()
        {
            HMI_Connect sonuc = null;
            if (Tools.Nesnenin_Bulundugu_Form(this) == null) return null;
            if (Tools.Nesnenin_Bulundugu_Form(this).Name == null) return null;

            // Latches to true the first time the lookup runs in design mode. Nothing in this class
            // resets it, and while it is true the run-time master-page branch below is skipped.
            if (DesignMode)
                _Nesne_DesignMode = true;

            if (Connect_Nesnesi_MasterPage_de == false)
            {
                sonuc = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir((Tools.Nesnenin_Bulundugu_Form(this)), Connect_Nesne_ID);
            }
            else
            {
                if (DesignMode)
                {
                    sonuc = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir((Tools.Nesnenin_Bulundugu_Form(this)), Connect_Nesne_ID);

                    if (sonuc == null && _Nesne_DesignMode == true)
                    {
                        try
                        {
                            // In design mode the master-page list is only consulted after Tools
                            // reports it loaded. Otherwise the lookup gives up with null.
                            if (Tools.Yuklendi == false) return null;

                            if (Tools.MasterPage_Connect_Listesi == null) return null;
                            for (int i = 0; i < Tools.MasterPage_Connect_Listesi.Length; i++)
                            {
                                // Lets the message loop run on every iteration. Queued work such
                                // as timer ticks routed through SynchronizingObject can therefore
                                // execute in the middle of this scan.
                                Application.DoEvents();
                                if (Tools.MasterPage_Connect_Listesi[i] != null)
                                {
                                    // Both IDs are trimmed before comparing. A null
                                    // Connect_Nesne_ID throws here and the catch returns null.
                                    if (Tools.MasterPage_Connect_Listesi[i].Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                                    {
                                        sonuc = (HMI_Connect)Tools.MasterPage_Connect_Listesi[i];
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
                else
                if (!DesignMode && _Nesne_DesignMode == false)
                {
                    try
                    {
                        sonuc = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir((Tools.Nesnenin_Bulundugu_Form(this)), Connect_Nesne_ID);
                        if (sonuc == null)
                            sonuc = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir((Tools._MasterPage), Connect_Nesne_ID);
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
            }
            // At run time, a found connect whose LicenseStatus is Free turns the control red with
            // white text and sets base.Text to entry 400. It also sets GoRight, which stops later
            // tag updates from overwriting that text.
            if (!DesignMode)
            {
                if (sonuc != null)
                {
                    if (sonuc.LicenseStatus == License_Status.Free)
                    {
                        GoRight = true;
                        this.BackColor = Color.Red;
                        this.ForeColor = Color.White;
                        base.Text = Tools.EnvanteriDilindekiTextiGetir(400);
                    }
                }
            }
            if (sonuc != null)
            {
                connect = sonuc;
            }
            return sonuc;
        }

        /// <summary>
        /// Once set by the license check, this flag is never cleared in this class, so tag-driven
        /// text updates stay blocked for the life of the control.
        /// </summary>
        bool GoRight = false;
        #endregion

        #region SolraRo_TagList_Aciklama_Bölgesi


        #region SolraRo_Tag_Atama_Butonlari

        /// <summary>
        /// Polls every 250 ms from construction until the load succeeds. In design mode it is
        /// disposed and set to null after loading; at run time it is only disabled.
        /// </summary>
        public System.Timers.Timer timer_Yukleme = new System.Timers.Timer();
        /// <summary>
        /// Alternates the colors once per second while the last matching color rule has Flasor set.
        /// It starts disabled.
        /// </summary>
        public System.Timers.Timer timer_Flasor = new System.Timers.Timer();


        public bool _Nesne_DesignMode = false;
        /// <summary>
        /// The value TagSec is reset to after a refused tag choice. It equals None, the same value
        /// the setter stores at its end.
        /// </summary>
        const Goruntulenme_Durumu Goruntulenme_Durumu_init = Goruntulenme_Durumu.None;
        Goruntulenme_Durumu TagSec_Get_Sonuc;
        Recete_VeriAlani Recete_Veri_Alani_Aktif = null;



        /// <summary>
        /// Default frame width of one pixel, drawn in borderColor, which defaults to black.
        /// </summary>
        int borderSize = 1;
        Border_Tipi borderTipi;
        System.Drawing.Color borderColor = System.Drawing.Color.Black;

        /// <summary>
        /// Public backing field. Writing it directly skips the tag lookup that the TagID setter
        /// performs.
        /// </summary>
        public int tagID = Tools.Bos_TagID;

        /// <summary>
        /// The setter always stores the value. For a non-empty ID with a resolvable Connect, it
        /// looks up the first PLCTag with the same tagID into exPLCTag, and in design mode shows
        /// that tag's address as Text. Reading Connect here can itself start a Connect_Getir
        /// lookup.
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint), ParenthesizePropertyName(true), Category("Sistem_Grubu"), Browsable(false)]
        public int TagID
        {
            get
            {
                return tagID;
            }
            set
            {
                int _tagID = value;
                tagID = _tagID;
                if (_tagID == Tools.Bos_TagID) { }
                else
                if (Connect != null)
                {
                    exPLCTag = (from PLCTag x in Connect.PLCTagList.Cast<PLCTag>() where x.tagID == _tagID select x).FirstOrDefault();
                    if (exPLCTag != null)
                        if (DesignMode && TagID != Tools.Bos_TagID)
                            Text = exPLCTag.tagAddress;
                    if (exPLCTag != null)
                        if (DesignMode && TagID == Tools.Bos_TagID)
                        {
                            Text = Tools.EnvanteriDilindekiTextiGetir(37);
                        }
                }
            }
        }
        /// <summary>
        /// A designer trigger rather than stored data: it is hidden from serialization. Setting it
        /// to Duzenleyiciyi_Ac opens the tag picker, preselects Connect.Secilen_SonTag, and on
        /// acceptance assigns the chosen tag. The accepted path and both refusals end with the
        /// stored value at None. A null Connect returns earlier with the trigger value still
        /// stored.
        /// </summary>
        [ParenthesizePropertyName(true), Category("Sistem_Grubu"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Goruntulenme_Durumu TagSec
        {
            get
            {
                return TagSec_Get_Sonuc;
            }
            set
            {
                TagSec_Get_Sonuc = value;
                if (TagSec_Get_Sonuc == Goruntulenme_Durumu.Duzenleyiciyi_Ac)
                {
                    if (Connect == null) return;
                    if (DesignMode)
                    {
                        // Prepares the connect's design-time data before the picker reads its tag
                        // list.
                        Connect.DesignModda_BaslangicVerileri();
                    }
                    _Tag_Secimi_Form tagsec = new _Tag_Secimi_Form();
                    tagsec.Secili_Tag_ID = Connect.Secilen_SonTag;
                    tagsec.Sec_Tiklandi = false;
                    tagsec.hmi_Connect = Connect;

                    tagsec.ShowDialog();
                    if (tagsec.Sec_Tiklandi)
                    {
                        PLCTag tg = Tools.PLCTagList_tagID_To_PLCTag(Connect, tagsec.Secili_Tag_ID);
                        // Only Bool, Byte, int, Word, Dint and DWord tags are accepted, because
                        // the value is later turned into an integer with Convert.ToInt32 to select
                        // a text entry. Any other type shows entry 2050 and restores the initial
                        // state.
                        if (tg.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool && tg.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Byte && tg.Adres_To_Veri_Tipi() != Veri_Tipi.VT_int && tg.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Word && tg.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Dint && tg.Adres_To_Veri_Tipi() != Veri_Tipi.VT_DWord)
                        {
                            MessageBox.Show(Tools.EnvanteriDilindekiTextiGetir(2050), Tools.EnvanteriDilindekiTextiGetir(240), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            TagSec_Get_Sonuc = Goruntulenme_Durumu_init;
                            return;
                        }

                        // A bool tag can only be 0 or 1, so more than two text entries are
                        // refused. A list that is not set yet holds no entries.
                        if (tg.Adres_To_Veri_Tipi() == Veri_Tipi.VT_Bool)
                            if (dinamikTextList != null && dinamikTextList.Length > 2)
                            {
                                MessageBox.Show(Tools.EnvanteriDilindekiTextiGetir(2055), Tools.EnvanteriDilindekiTextiGetir(240), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                TagSec_Get_Sonuc = Goruntulenme_Durumu_init;
                                return;
                            }

                        // Setting TagID runs its lookup, and the chosen ID is remembered on the
                        // connect as the preselection for the next picker.
                        TagID = tagsec.Secili_Tag_ID;
                        Connect.Secilen_SonTag = TagID;
                        exPLCTag = (from PLCTag x in Connect.PLCTagList.Cast<PLCTag>() where x.tagID == TagID select x).FirstOrDefault();
                    }
                }

                TagSec_Get_Sonuc = Goruntulenme_Durumu.None;
            }
        }
        /// <summary>
        /// Returns null without a connect or tag list, and entry 44 for an empty TagID. Otherwise
        /// it returns the address of exPLCTag. If exPLCTag is null, it reloads the tag list from
        /// file and searches it, falling back to entry 9 when nothing matches. The tag found that
        /// way is not kept, so the reload repeats on the next read while exPLCTag stays null. In
        /// design mode, reading this property also writes the result into Text.
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(true), Category("Sistem_Grubu")]
        internal string TagAdresi
        {
            get
            {
                if (Connect == null || Connect.PLCTagList == null) return null;
                string sonuc = Tools.EnvanteriDilindekiTextiGetir(9);
                if (DesignMode)
                {
                    // Starts the connect's design-time data only when it has not run yet, judged
                    // by its run count of 0.
                    if (Connect != null)
                        if (Connect.DesignModda_BaslangicVerileri_Calisma_Adedi == 0)
                            Connect.DesignModda_BaslangicVerileri();
                }
                if (TagID == Tools.Bos_TagID)
                {
                    return Tools.EnvanteriDilindekiTextiGetir(44);
                }
                else
                {
                    if (exPLCTag == null)
                    {
                        if (Connect != null)
                        {
                            Connect.TagListi_Dosyadan_Yukle();
                        }
                        PLCTag tg = (from PLCTag x in Connect.PLCTagList.Cast<PLCTag>() where x.tagID == TagID select x).FirstOrDefault();
                        if (tg != null)
                            sonuc = tg.tagAddress;
                    }
                    if (exPLCTag != null)
                    {
                        sonuc = exPLCTag.tagAddress;
                    }
                    if (DesignMode && TagID != Tools.Bos_TagID)
                        Text = sonuc;
                    if (DesignMode && TagID == Tools.Bos_TagID)
                    {
                        Text = Tools.EnvanteriDilindekiTextiGetir(37);
                    }
                    return sonuc;
                }
            }
        }


        #endregion


        /// <summary>
        /// Re-declares Click so it is hidden from the property grid. Adding and removing still go
        /// to the base Label event, so the constructor's handler and any outside handler share one
        /// event.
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

        #endregion



		public HMI_TextList_SelectBox()
        {
            // Both timers raise Elapsed on the UI thread through SynchronizingObject once the handle
            // exists, and their handlers change control properties directly. Cross-thread checks
            // are turned off so other calls do not throw.
            Control.CheckForIllegalCrossThreadCalls = false;

            // Static events are subscribed here, so Tools keeps a reference to every instance
            // created until it is disposed.
            Tools.Yeni_Connect_Yuklendi += Tools_Yeni_Connect_Yuklendi;

            Tools.Yeni_Bildirim_Yuklendi += Tools_Yeni_Bildirim_Yuklendi;

            // AutoSize is turned off so the fixed 240 by 50 size set below is kept regardless of
            // the text length.
            AutoSize = false;

            this.Veri_iletisim = Veri_Okuma_Yazma.Read_Write;

            // This assignment already sets TagID through the alias. The later TagID assignment
            // with the same empty ID only stores it again.
            this.dinamikText_TagID = Tools.Bos_TagID;
            this.dinamikRenk_TagID = Tools.Bos_TagID;
            this.dinamikKonum_X_TagID = Tools.Bos_TagID;
            this.dinamikKonum_Y_TagID = Tools.Bos_TagID;
            this.dinamikVisibility_TagID = Tools.Bos_TagID;
            this.dinamikEnable_TagID = Tools.Bos_TagID;
            TextAlign = ContentAlignment.MiddleCenter;
            this.Font = new Font(this.Font.FontFamily, 10, FontStyle.Bold);
            this.Text = Tools.EnvanteriDilindekiTextiGetir(26);
            this.Width = 240;
            this.Height = 50;
            this.BackColor = Color.White;
            TagID = Tools.Bos_TagID;
            // Setting the initial state (None) does not open the picker, because only
            // Duzenleyiciyi_Ac triggers it.
            TagSec = Goruntulenme_Durumu_init;
            Recete_VeriAlaniID = -1;
            Recete_GrupID = -1;
            Kontrol_Tipi = Component_Type.PLC;
            this.Cursor = Cursors.Hand;
            Click += HMI_TextList_SelectBox_Click;
            this.Paint += HMI_TextList_SelectBox_Paint;

            #region SolraRo_Yükleme_Zamanlayıcı

            // Elapsed is marshalled to the control's thread through this control. The load timer
            // is enabled immediately, so its first tick comes about 250 ms after construction.
            timer_Yukleme.SynchronizingObject = this;
            timer_Flasor.SynchronizingObject = this;
            timer_Yukleme.Elapsed += Timer_Yukleme_Elapsed;
            timer_Yukleme.Interval = 250;
            timer_Yukleme.Enabled = true;
            timer_Flasor.Elapsed += Timer_Flasor_Elapsed;
            timer_Flasor.Interval = 1000;
            timer_Flasor.Enabled = false;

            #endregion

        }

        /// <summary>
        /// Removes the two static Tools subscriptions made in the constructor, so Tools stops
        /// holding this instance after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Tools.Yeni_Connect_Yuklendi -= Tools_Yeni_Connect_Yuklendi;
                Tools.Yeni_Bildirim_Yuklendi -= Tools_Yeni_Bildirim_Yuklendi;
            }
            base.Dispose(disposing);
        }



        #region SolraRo_TextDegistirme

        /// <summary>
        /// In design mode only. When the notified connect has the same trimmed ID, it uses
        /// Tools.Nesne_Ozellik_Degeri_Degistir to set the property named by entry 321 to the value
        /// of Tools.Rastgele_Tam_Sayi(-1). Any exception, such as from a null ID, is ignored.
        /// </summary>
        private void Tools_Yeni_Bildirim_Yuklendi(object sender, Connecte_Bagli_Nesnelere_Bildirim_Gonder_EventArgs e)
        {
            if (DesignMode)
            {
                try
                {
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                    {
                        Tools.Nesne_Ozellik_Degeri_Degistir(this, Tools.EnvanteriDilindekiTextiGetir(321), Tools.Rastgele_Tam_Sayi(-1));
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// In design mode only. It replaces the cached connect with a newly loaded one that has the
        /// same trimmed ID, so the control follows a reloaded connect object.
        /// </summary>
        private void Tools_Yeni_Connect_Yuklendi(object sender, Yeni_Connect_Yuklendi_EventArgs e)
        {
            if (DesignMode)
            {
                try
                {
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                    {
                        connect = e.Yuklenen_Connect;
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// In PLC mode the click first tries to resolve the tag, and stops if the tag is still
        /// missing. At run time a Free license colors the control, shows entry 14 and stops.
        /// Otherwise the dialog opens, and a null result means nothing was chosen. In PLC mode the
        /// choice is written to the tag, and the text is not set here. In Recipe mode the text, the
        /// colors and the row column are updated and the recipe is notified.
        /// </summary>
        private void HMI_TextList_SelectBox_Click(object sender, EventArgs e)
        {
            if (Kontrol_Tipi == Component_Type.PLC)
                if (exPLCTag == null)
                {
                    PLCTag_Aktiflestir();
                }
            if (Kontrol_Tipi == Component_Type.PLC)
                if (exPLCTag == null)
                    return;
            if (!DesignMode)
            {
                if (Connect != null)
                {
                    if (Connect.LicenseStatus == License_Status.Free)
                    {
                        this.BackColor = Color.Red;
                        this.ForeColor = Color.White;
                        MessageBox.Show(Tools.EnvanteriDilindekiTextiGetir(14), Tools.EnvanteriDilindekiTextiGetir(240), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
            }


            TextList_SelectBox_Form frm = new TextList_SelectBox_Form();
            frm.Nesne = this;
            frm.Nesne_TextDegistirme = this;
            frm.sonuc_seciliTagDegeri = null;
            frm.ShowDialog();
            if (frm.sonuc_seciliTagDegeri != null)
            {
                if (Kontrol_Tipi == Component_Type.PLC)
                    TagDegeri_Degistir(frm.sonuc_seciliTagDegeri);

                if (Kontrol_Tipi == Component_Type.Recipe)
                {
                    if (Recete != null)
                        if (Recete.Aktif_Recete_DataRow != null)
                        {
                            // A non-numeric choice leaves here, before the final Text_Update()
                            // call.
                            if (Tools.Sayisal_Deger_Kontrolu(frm.sonuc_seciliTagDegeri) == false) return;

                            try
                            {
                                Text_Update(Convert.ToInt32(frm.sonuc_seciliTagDegeri));
                                Component_Renk_Degistir(Convert.ToInt32(frm.sonuc_seciliTagDegeri));
                                // The column name is entry 9212, the field ID and entry 9213
                                // joined together; with Recete_VeriAlaniID 5, the middle part is
                                // "5". A failure anywhere in this block shows entry 38.
                                Recete.Aktif_Recete_DataRow[Tools.EnvanteriDilindekiTextiGetir(9212) + Recete_VeriAlaniID.ToString() + Tools.EnvanteriDilindekiTextiGetir(9213)] = frm.sonuc_seciliTagDegeri;
                                Recete.ReceteDegeriDegisti();
                            }
                            catch (Exception)
                            {
                                base.Text = Tools.EnvanteriDilindekiTextiGetir(38);
                            }
                        }
                }
            }
            // Refreshes the text so the label raises a change even when the chosen entry gives the
            // same string.
            Text_Update();


        }
        /// <summary>
        /// Calling the tag handler with null arguments makes it read the current tag value again
        /// and pick the entry text in Connect.Secilen_Dil_ID. Recipe-mode controls are not
        /// refreshed by this handler.
        /// </summary>
        private void Genel_Olaylar_Language_Changed(object sender, Language_Changed_EventArgs e)
        {
            if (!DesignMode && Kontrol_Tipi == Component_Type.PLC)
                Genel_Olaylar_OnTag_Value_Changed(null, null);
        }
        /// <summary>
        /// Even counts show the rule's colors and odd counts show them swapped. The counter goes
        /// from 999 (swapped) to 1000, which resets to 0 (normal), so the alternation never breaks.
        /// </summary>
        int flasorCounter = 0;
        Color flasor_bgcolor;
        Color flasor_fncolor;
        private void Timer_Flasor_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (flasorCounter % 2 == 0)
            {
                this.BackColor = flasor_bgcolor;
                this.ForeColor = flasor_fncolor;
            }
            else
            {
                this.BackColor = flasor_fncolor;
                this.ForeColor = flasor_bgcolor;

            }
            flasorCounter++;
            if (flasorCounter == 1000)
                flasorCounter = 0;


        }



        /// <summary>
        /// Left empty; the border is drawn in OnPaint.
        /// </summary>
        private void HMI_TextList_SelectBox_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// True once the load has completed. Formyuklendi_Nesne_Yukle returns at once while it is
        /// set, unless called with AlanlariYenidenYukle.
        /// </summary>
        bool Sb_gorsel = false;
        /// <summary>
        /// Performs the one-time load. At run time it activates the main tag and the color tag (PLC
        /// mode only), then position and visibility/enable for both modes. In Recipe mode it hooks
        /// the recipe group's events and shows the active recipe's value. It then refreshes the PLC
        /// text, reads TagAdresi for its side effects and subscribes to language changes. The
        /// design-time timer calls it without the flag; the run-time timer passes true to force a
        /// run.
        /// </summary>
        private void Formyuklendi_Nesne_Yukle(bool AlanlariYenidenYukle = false)
        {
            if (AlanlariYenidenYukle == true)
                Sb_gorsel = false;
            if (Sb_gorsel == true)
                return;


            // Runs Tools.Start_Fonksiyon from the first control that loads in design mode, until
            // Tools reports it has run.
            if (DesignMode)
                if (Tools.start_Fonksiyon_Calisti == false)
                {
                    Tools.Start_Fonksiyon(this, Tools.EnvanteriDilindekiTextiGetir(9));
                }

            if (!DesignMode)
            {
                if (Kontrol_Tipi == Component_Type.PLC)
                    PLCTag_Aktiflestir();
                if (Kontrol_Tipi == Component_Type.PLC)
                    Tag_Dinamik_Renk_Aktif();
                Tag_Dinamik_Konum_Aktif();
                Dinamik_Visibility_ve_Enable_Aktif();
            }
            if (!DesignMode)
                if (Connect != null)
                    if (Kontrol_Tipi == Component_Type.Recipe)
                    {
                        Recete = Connect.Recete_Grubu_Getir(Recete_GrupID);
                        Recete_Veri_Alani_Aktif = Connect.Recete_VeriAlani_Getir(Recete_GrupID, Recete_VeriAlaniID);
                        if (Recete != null)
                        {
                            Recete.AktifRecete_Degisti += Recete_AktifRecete_Degisti;
                            Recete.AktifRecetede_Deger_Degisti += Recete_AktifRecetede_Deger_Degisti;
                        }
                        // An Aktif_Recete of -1 is treated as no recipe selected, and the
                        // connect's selected data ID for the group is used instead.
                        if (Recete.Aktif_Recete == -1)
                        {
                            Recete.Aktif_Recete = Connect.Recete_Veriler_Secili_VeriID_Getir(Recete_GrupID);
                        }

                        // The raw value feeds the color rules, while its Convert.ToInt32 form
                        // selects the text. A value that is not an integer shows entry 38 and
                        // skips the color update.
                        object obj = Connect.Recete_Veriler_DataTable_VeriGetir(Recete_GrupID, Recete_VeriAlaniID, Recete.Aktif_Recete);

                        try
                        {
                            Text_Update(Convert.ToInt32(obj));
                            Component_Renk_Degistir(obj);
                        }
                        catch (Exception)
                        {
                            base.Text = Tools.EnvanteriDilindekiTextiGetir(38);
                        }


                    }
            if (exPLCTag != null)
                if (Kontrol_Tipi == Component_Type.PLC)
                    if (!DesignMode)
                        Genel_Olaylar_OnTag_Value_Changed(null, null);
            // The discarded read still prepares design data, may reload the tag list when exPLCTag
            // is null, and in design mode writes the tag address into Text.
            _ = TagAdresi;
            if (Connect != null)
                Connect.On_Language_Changed += Genel_Olaylar_Language_Changed;
            try
            {
                // Shows the tag address as the design-time text. Any exception, such as from a
                // null Connect, is ignored so the load still finishes.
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
            catch (Exception) { }
            Sb_gorsel = true;
        }

        #region SolraRo_Recete_Genel_Bolgesi
        /// <summary>
        /// Reads this control's column from the changed recipe row, then updates the text and the
        /// colors. A value that is not an integer shows entry 38. A missing column or null row is
        /// ignored, and the current text is kept.
        /// </summary>
        private void Recete_AktifRecetede_Deger_Degisti(object sender, ReceteDegeri_Degisti_EventArgs e)
        {
            try
            {
                string receteDeger = e.yeni_Recete_Degeri[Tools.EnvanteriDilindekiTextiGetir(9212) + Recete_VeriAlaniID.ToString() + Tools.EnvanteriDilindekiTextiGetir(9213)].ToString();
                try
                {
                    Text_Update(Convert.ToInt32(receteDeger));
                    Component_Renk_Degistir(receteDeger);
                }
                catch (Exception)
                {
                    base.Text = Tools.EnvanteriDilindekiTextiGetir(38);
                    return;
                }
            }
            catch (Exception)
            {
                return;
            }

        }

        /// <summary>
        /// Fetches this field's value for the newly active recipe ID from the connect, then updates
        /// the text and the colors in the same way as the value-changed handler.
        /// </summary>
        private void Recete_AktifRecete_Degisti(object sender, AktifRecete_Degisti_EventArgs e)
        {
            try
            {
                object receteDeger = Connect.Recete_Veriler_DataTable_VeriGetir(Recete_GrupID, Recete_VeriAlaniID, e.aktifRecete_VeriID);
                try
                {
                    Text_Update(Convert.ToInt32(receteDeger));
                    Component_Renk_Degistir(receteDeger);
                }
                catch (Exception)
                {
                    base.Text = Tools.EnvanteriDilindekiTextiGetir(38);
                    return;
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        #endregion

        /// <summary>
        /// In design mode, each tick waits for the cached connect field, without starting a lookup.
        /// At run time, each tick reads Connect, which may run Connect_Getir. In PLC mode the tick
        /// also waits for a loaded, non-empty tag list; Recipe mode skips those checks.
        /// </summary>
        private void Timer_Yukleme_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // A tick queued on the control's thread before the timer stopped does not load again.
            if (timer_Yukleme == null || !timer_Yukleme.Enabled) return;
            if (DesignMode)
            {
                if (connect == null) return;

                // The timer is stopped before loading, so a tick that runs during the load (for
                // example through DoEvents in Connect_Getir) meets the enabled check at the top
                // and returns.
                timer_Yukleme.Enabled = false;
                Formyuklendi_Nesne_Yukle();
                timer_Yukleme.Dispose();
                timer_Yukleme = null;
            }
            else
            {


                if (Connect == null) return;
                if (Kontrol_Tipi == Component_Type.PLC)
                    if (Connect.PLCTagList == null) return;
                if (Kontrol_Tipi == Component_Type.PLC)
                    if (!Connect.PLCTagList_Yuklendi) return;
                if (Kontrol_Tipi == Component_Type.PLC)
                    if (Connect.PLCTagList.Count == 0) return;

                // Passing true forces the load even if an earlier one set Sb_gorsel. The timer is
                // stopped only after the load returns.
                Formyuklendi_Nesne_Yukle(true);
                timer_Yukleme.Enabled = false;
            }


        }





        #endregion
        #region SolraRo_Sınır_Çiz

        /// <summary>
        /// The base Label paints the text first. Then borderSize one-pixel rectangles are drawn,
        /// each inset by one more pixel. With a 240 by 50 client area and borderSize 2, i=0 draws
        /// (0,0,239,49) and i=1 draws (1,1,237,47). The -1 keeps the right and bottom edges inside,
        /// because DrawRectangle covers width+1 pixels.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            int left = 0;
            int top = 0;
            int width = this.ClientSize.Width;
            int height = this.ClientSize.Height;

            using (var pen = new Pen(borderColor))
            {
                DashStyle bstyle = DashStyle.Solid;
                // Line maps to a dashed pen, and any value not listed falls back to Solid.
                switch (BorderTipi)
                {
                    case Border_Tipi.Solid:
                        bstyle = DashStyle.Solid;
                        break;
                    case Border_Tipi.Line:
                        bstyle = DashStyle.Dash;
                        break;
                    case Border_Tipi.Dot:
                        bstyle = DashStyle.Dot;
                        break;
                    case Border_Tipi.Dash_Dot:
                        bstyle = DashStyle.DashDot;
                        break;
                    case Border_Tipi.Dash_Dot_Dot:
                        bstyle = DashStyle.DashDotDot;
                        break;
                    default:
                        bstyle = DashStyle.Solid;
                        break;
                }
                pen.DashStyle = bstyle;
                for (int i = 0; i < borderSize; i++)
                    e.Graphics.DrawRectangle(pen, left + i, top + i, width - (i << 1) - 1, height - (i << 1) - 1);
            }

        }

        #endregion
        #region SolraRo_Tag_İşlemleri

        /// <summary>
        /// The main tag for PLC mode, set by the TagID setter, the tag picker and
        /// PLCTag_Aktiflestir. While it is null, a click in PLC mode does nothing and value writes
        /// are skipped.
        /// </summary>
        PLCTag exPLCTag = null;

        /// <summary>
        /// Does nothing for an empty TagID, or when exPLCTag is already set. Otherwise it finds the
        /// tag, subscribes to its Tag_Changed, and at run time pushes the current value through the
        /// handler once, so the text is right before the first change arrives.
        /// </summary>
        private void PLCTag_Aktiflestir()
        {
            if (TagID == Tools.Bos_TagID) return;
            if (exPLCTag == null)
            {
                if (Connect != null)
                {
                    exPLCTag = (from PLCTag x in Connect.PLCTagList.Cast<PLCTag>() where x.tagID == TagID select x).FirstOrDefault();
                    if (exPLCTag != null)
                    {
                        exPLCTag.Tag_Changed += Genel_Olaylar_OnTag_Value_Changed;
                        Tag_Value_Changed_EventArgs E = new Tag_Value_Changed_EventArgs();
                        E.TagID = TagID;
                        E.new_Tag_Value = Connect.TagList_DegerAl(TagID);
                        if (!DesignMode)
                            Genel_Olaylar_OnTag_Value_Changed(null, E);
                    }
                }
            }
        }

        /// <summary>
        /// Turns a tag value into the integer that selects a text entry. With event arguments it
        /// uses their value; with null arguments it reads the current value of TagID from the
        /// connect. A non-bool tag converts directly, so "3" gives 3. A bool tag gives 1 for true
        /// and 0 for false. A value that does not convert, such as "2.5", shows entry 38.
        /// </summary>
        private void Genel_Olaylar_OnTag_Value_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (GoRight) return;

            try
            {
                int textID = 0;
                if (e != null)
                {
                    if (Tools.PLCTagList_tagID_To_PLCTag(Connect, e.TagID).Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool)
                        textID = Convert.ToInt32(e.new_Tag_Value.ToString());
                    else
                        textID = Convert.ToInt32(Convert.ToBoolean(e.new_Tag_Value));
                }
                else
                {
                    if (Tools.PLCTagList_tagID_To_PLCTag(Connect, TagID).Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool)
                        textID = Convert.ToInt32(Connect.TagList_DegerAl(TagID));
                    else
                        textID = Convert.ToInt32(Convert.ToBoolean(Connect.TagList_DegerAl(TagID)));
                }

                Text_Update(textID);
            }
            catch (Exception)
            {
                base.Text = Tools.EnvanteriDilindekiTextiGetir(38);
            }
        }

        /// <summary>
        /// Searches dinamikTextList linearly for the first entry whose TagDegeri equals the value,
        /// and shows its text in the connect's selected language. With entries for 0, 1 and 2, the
        /// value 2 shows the third entry's text, while 7 finds no entry and shows entry 38.
        /// </summary>
        private void Text_Update(int Gelen_Deger)
        {
            DinamikText d = null;
            for (int i = 0; i < dinamikTextList.Length; i++)
            {
                if (dinamikTextList[i].TagDegeri == Gelen_Deger)
                {
                    d = dinamikTextList[i];
                    break;
                }
            }
            if (d != null)
                Text = d.Dil_To_TextDegeri(Connect.Secilen_Dil_ID);
            else
                Text = Tools.EnvanteriDilindekiTextiGetir(38);
        }

        PLCTag exPLCTag_DinamikRenk = null;

        /// <summary>
        /// The color tag is dinamikRenk_TagID, which is independent of TagID. It is looked up and
        /// subscribed only while not found yet, and its current value is applied once right away.
        /// </summary>
        private void Tag_Dinamik_Renk_Aktif()
        {
            if (exPLCTag_DinamikRenk == null)
            {
                if (Connect != null)
                {
                    exPLCTag_DinamikRenk = (from PLCTag x in Connect.PLCTagList.Cast<PLCTag>() where x.tagID == dinamikRenk_TagID select x).FirstOrDefault();
                    if (exPLCTag_DinamikRenk != null)
                    {
                        exPLCTag_DinamikRenk.Tag_Changed += Exprojetag_Tag_Changed;
                        Tag_Value_Changed_EventArgs E = new Tag_Value_Changed_EventArgs();
                        E.new_Tag_Value = Connect.TagList_DegerAl(dinamikRenk_TagID);
                        Exprojetag_Tag_Changed(null, E);
                    }
                }
            }
        }

        private void Exprojetag_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            Component_Renk_Degistir(e.new_Tag_Value);
        }

        /// <summary>
        /// Stops the flasher, then checks every sorted rule without leaving the loop at the first
        /// match. Each matching rule sets the colors and the flasher state, so the last match wins.
        /// When nothing matches, the colors stay as they were and the flasher stays off. A rule
        /// whose value fails to convert is skipped, and the following rules are still checked.
        /// </summary>
        private void Component_Renk_Degistir(object Tag_Value)
        {
            #region Renk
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
                                if (Convert.ToDouble(dinamikRenk_Sirali[i].Value) == Convert.ToDouble(Tag_Value))
                                {
                                    this.BackColor = dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = dinamikRenk_Sirali[i].ForeColor;

                                    if (dinamikRenk_Sirali[i].Flasor == true)
                                    {
                                        flasor_bgcolor = dinamikRenk_Sirali[i].BackColor;
                                        flasor_fncolor = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                            // The text "0" or "1" is turned into a bool before comparing.
                            // Tag_Value is replaced by that bool, so rules checked later in the
                            // same loop see the bool instead of the original value.
                            case DinamikDegerTipi.Bool:
                                if (Tag_Value.ToString().Trim() == "0")
                                    Tag_Value = false;
                                else
                                if (Tag_Value.ToString().Trim() == "1")
                                    Tag_Value = true;
                                if (Convert.ToBoolean(dinamikRenk_Sirali[i].Value) == Convert.ToBoolean(Tag_Value))
                                {
                                    this.BackColor = dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = dinamikRenk_Sirali[i].ForeColor;

                                    if (dinamikRenk_Sirali[i].Flasor == true)
                                    {
                                        flasor_bgcolor = dinamikRenk_Sirali[i].BackColor;
                                        flasor_fncolor = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                            // Value is split at '-' into an inclusive lower and upper bound. With
                            // "10-20", the values 10, 15 and 20 match and 21 does not. A leading
                            // minus sign leaves the first part empty, the conversion throws, and
                            // the rule is skipped.
                            case DinamikDegerTipi.Range:
                                if (Convert.ToDouble(dinamikRenk_Sirali[i].Value.ToString().Split('-')[0]) <= Convert.ToDouble(Tag_Value) &&
                                    Convert.ToDouble(dinamikRenk_Sirali[i].Value.ToString().Split('-')[1]) >= Convert.ToDouble(Tag_Value))
                                {
                                    this.BackColor = dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = dinamikRenk_Sirali[i].ForeColor;

                                    if (dinamikRenk_Sirali[i].Flasor == true)
                                    {
                                        flasor_bgcolor = dinamikRenk_Sirali[i].BackColor;
                                        flasor_fncolor = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                            // Compares the two ToString forms exactly, so case and surrounding
                            // spaces matter.
                            case DinamikDegerTipi.String:
                                if (dinamikRenk_Sirali[i].Value.ToString() == Tag_Value.ToString())
                                {
                                    this.BackColor = dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = dinamikRenk_Sirali[i].ForeColor;

                                    if (dinamikRenk_Sirali[i].Flasor == true)
                                    {
                                        flasor_bgcolor = dinamikRenk_Sirali[i].BackColor;
                                        flasor_fncolor = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;

                            default:
                                break;
                        }
                    }
                    catch (Exception) { }
                }
            }
            #endregion
        }

        PLCTag exPLCTag_DinamikKonum_X = null;
        PLCTag exPLCTag_DinamikKonum_Y = null;

        /// <summary>
        /// Runs only when dinamikKonum is set and OzellikAktif is true. X and Y are looked up
        /// separately, so either tag may be missing while the other one still moves the control.
        /// </summary>
        private void Tag_Dinamik_Konum_Aktif()
        {
            if (dinamikKonum == null) return;
            if (dinamikKonum.OzellikAktif == false) return;
            if (exPLCTag_DinamikKonum_X == null)
            {
                if (Connect != null)
                {
                    exPLCTag_DinamikKonum_X = (from PLCTag x in Connect.PLCTagList.Cast<PLCTag>() where x.tagID == dinamikKonum_X_TagID select x).FirstOrDefault();
                    if (exPLCTag_DinamikKonum_X != null)
                    {
                        exPLCTag_DinamikKonum_X.Tag_Changed += exPLCTag_DinamikKonum_X_Tag_Changed;
                        Tag_Value_Changed_EventArgs E = new Tag_Value_Changed_EventArgs();
                        E.new_Tag_Value = Connect.TagList_DegerAl(dinamikKonum_X_TagID);
                        exPLCTag_DinamikKonum_X_Tag_Changed(null, E);
                    }
                }
            }
            if (exPLCTag_DinamikKonum_Y == null)
            {
                if (Connect != null)
                {
                    exPLCTag_DinamikKonum_Y = (from PLCTag x in Connect.PLCTagList.Cast<PLCTag>() where x.tagID == dinamikKonum_Y_TagID select x).FirstOrDefault();
                    if (exPLCTag_DinamikKonum_Y != null)
                    {
                        exPLCTag_DinamikKonum_Y.Tag_Changed += exPLCTag_DinamikKonum_Y_Tag_Changed;
                        Tag_Value_Changed_EventArgs E = new Tag_Value_Changed_EventArgs();
                        E.new_Tag_Value = Connect.TagList_DegerAl(dinamikKonum_Y_TagID);
                        exPLCTag_DinamikKonum_Y_Tag_Changed(null, E);
                    }
                }
            }
        }

        /// <summary>
        /// Moves the control's left edge to the tag value. A value that is not an integer is
        /// ignored, and the position is kept.
        /// </summary>
        private void exPLCTag_DinamikKonum_X_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            try
            {
                this.Left = Convert.ToInt32(e.new_Tag_Value.ToString());
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Moves the control's top edge to the tag value. A value that is not an integer is
        /// ignored, and the position is kept.
        /// </summary>
        private void exPLCTag_DinamikKonum_Y_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            try
            {
                this.Top = Convert.ToInt32(e.new_Tag_Value.ToString());
            }
            catch (Exception)
            {

            }
        }

        PLCTag exPLCTag_DinamikVisibility = null;
        PLCTag exPLCTag_DinamikEnable = null;

        /// <summary>
        /// Runs only when dinamik_Visibility_Enable is set and active. Each tag is resolved once,
        /// subscribed, and applied right away with its current value.
        /// </summary>
        private void Dinamik_Visibility_ve_Enable_Aktif()
        {
            if (dinamik_Visibility_Enable == null) return;
            if (dinamik_Visibility_Enable.OzellikAktif == false) return;

            if (exPLCTag_DinamikVisibility == null)
            {
                if (Connect != null)
                {
                    exPLCTag_DinamikVisibility = (from PLCTag x in Connect.PLCTagList.Cast<PLCTag>() where x.tagID == dinamikVisibility_TagID select x).FirstOrDefault();
                    if (exPLCTag_DinamikVisibility != null)
                    {
                        exPLCTag_DinamikVisibility.Tag_Changed += exPLCTag_DinamikVisibility_Tag_Changed;
                        Tag_Value_Changed_EventArgs E = new Tag_Value_Changed_EventArgs();
                        E.new_Tag_Value = Connect.TagList_DegerAl(dinamikVisibility_TagID);
                        exPLCTag_DinamikVisibility_Tag_Changed(null, E);
                    }
                }
            }
            if (exPLCTag_DinamikEnable == null)
            {
                if (Connect != null)
                {
                    exPLCTag_DinamikEnable = (from PLCTag x in Connect.PLCTagList.Cast<PLCTag>() where x.tagID == dinamikEnable_TagID select x).FirstOrDefault();
                    if (exPLCTag_DinamikEnable != null)
                    {
                        exPLCTag_DinamikEnable.Tag_Changed += exPLCTag_DinamikEnable_Tag_Changed;
                        Tag_Value_Changed_EventArgs E = new Tag_Value_Changed_EventArgs();
                        E.new_Tag_Value = Connect.TagList_DegerAl(dinamikEnable_TagID);
                        exPLCTag_DinamikEnable_Tag_Changed(null, E);
                    }
                }
            }
        }

        /// <summary>
        /// Convert.ToBoolean on a string only accepts "True" or "False" in any case. Text such as
        /// "1" throws, and the visibility is left unchanged.
        /// </summary>
        private void exPLCTag_DinamikVisibility_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            try
            {
                this.Visible = Convert.ToBoolean(e.new_Tag_Value.ToString());
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same conversion rule as for visibility: only "True" or "False" text changes Enabled.
        /// </summary>
        private void exPLCTag_DinamikEnable_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            try
            {
                this.Enabled = Convert.ToBoolean(e.new_Tag_Value.ToString());
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Writes to exPLCTag's tag on the connect and does nothing while either the connect or the
        /// tag is missing. For a bool tag the value is converted with Convert.ToBoolean first; if
        /// that throws, for example for the string "1", nothing is written and the error is
        /// swallowed.
        /// </summary>
        public void TagDegeri_Degistir(object yeniDeger)
        {
            try
            {
                if (Connect != null)
                    if (exPLCTag != null)
                    {
                        if (Tools.PLCTagList_tagID_To_PLCTag(Connect, exPLCTag.tagID).Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool)
                            Connect.TagList_Deger_Yaz(exPLCTag.tagID, yeniDeger, false);
                        else
                            Connect.TagList_Deger_Yaz(exPLCTag.tagID, Convert.ToBoolean(yeniDeger), false);
                    }
            }
            catch (Exception)
            {
                return;
            }
        }



        /// <summary>
        /// Performs the same steps as TagDegeri_Degistir under a different name.
        /// </summary>
        public void Change_Tag_Value(object newValue)
        {
            try
            {
                if (Connect != null)
                    if (exPLCTag != null)
                    {
                        if (Tools.PLCTagList_tagID_To_PLCTag(Connect, exPLCTag.tagID).Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool)
                            Connect.TagList_Deger_Yaz(exPLCTag.tagID, newValue, false);
                        else
                            Connect.TagList_Deger_Yaz(exPLCTag.tagID, Convert.ToBoolean(newValue), false);
                    }
            }
            catch (Exception)
            {
                return;
            }

        }

        /// <summary>
        /// Every explicit interface Name maps to the base control's Name, so all interfaces read
        /// and write one shared name.
        /// </summary>
        string ISolraRo_Control.Name
        {
            get => base.Name;
            set => base.Name = value;
        }

        string ISolraRo_DinamikOzellik_RenkDegistirebilir.Name { get => base.Name; set => base.Name = value; }

        string ISolraRo_DinamikOzellik_KonumDegistirebilir.Name { get => base.Name; set => base.Name = value; }

        string ISolraRo_DinamikOzellik_Visibility_ve_Enable.Name { get => base.Name; set => base.Name = value; }

        string ISolraRo_DinamikOzellik_TextList_Tanimlayabilir.Name { get => base.Name; set => base.Name = value; }
        #endregion



    }
}
