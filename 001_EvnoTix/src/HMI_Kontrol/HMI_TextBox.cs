/*
 * A Label-based input field that shows and edits either a PLC tag value or a recipe value reached
 * through an HMI_Connect object. After construction a 250 ms load timer polls until the connection
 * and, in PLC mode, its tag list are ready, then Yukle resolves the text tag plus the optional
 * colour, position, visibility and enable tags and subscribes to their Tag_Changed events. Those
 * handlers update Text, the colours, Left/Top, Visible and Enabled. A click on a writable control
 * opens the Genel_Klavye dialog and writes the entered string back to the tag or the active recipe
 * row. The Text getter chooses per mode what is shown, and OnPaint draws the border.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Timers;
using EvnoTix.Genel_Formlar;
using EvnoTix.Genel_Formlar.Klavye;
using System.Drawing.Design;
using System.Threading;
using System.Drawing.Drawing2D;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// The control derives from Label, so there is no native edit box: text is entered only through
    /// the keyboard dialog opened in this_Click, and the listed interfaces expose the dynamic
    /// colour, position, visibility/enable, text, border and recipe features to code that works
    /// with those interfaces.
    /// </summary>
    [Designer(typeof(HMI_TextBox_Designer))]
    [ToolboxItem(true)]
    [Browsable(false), RefreshProperties(RefreshProperties.None)]
    public class HMI_TextBox : Label, ISolraRo_Control, ISolraRo_DinamikOzellik_RenkDegistirebilir, ISolraRo_DinamikOzellik_KonumDegistirebilir, ISolraRo_DinamikOzellik_Visibility_ve_Enable, I_Text_Ozelligi_Var, I_Border_Ozelligi_Var, I_Recete
    {
        /// <summary>
        /// Gives a new control an unbound state: every dynamic tag ID and TagID start at
        /// Tools.Bos_TagID, both recipe IDs at -1, PLC mode, read-write access, a 20-character
        /// limit and no masking.
        /// </summary>
        public HMI_TextBox()
        {
            // Cross-thread checks are turned off; the System.Timers handlers below raise their
            // events through this control so they change control properties on the UI thread.
            CheckForIllegalCrossThreadCalls = false;
            timer_Yukleme.SynchronizingObject = this;
            timer_Flasor.SynchronizingObject = this;
            // These are static events on Tools, so they keep the control reachable until Dispose
            // removes the handlers again.
            Tools.Yeni_Connect_Yuklendi += Tools_Yeni_Connect_Yuklendi;
            Tools.Yeni_Bildirim_Yuklendi += Tools_Yeni_Bildirim_Yuklendi;

            // With AutoSize off the 175x25 size set below stays fixed instead of the Label
            // resizing itself to its text.
            AutoSize = false;
            Veri_iletisim = Veri_Okuma_Yazma.Read_Write;

            dinamikRenk_TagID = Tools.Bos_TagID;
            dinamikKonum_X_TagID = Tools.Bos_TagID;
            dinamikKonum_Y_TagID = Tools.Bos_TagID;
            dinamikVisibility_TagID = Tools.Bos_TagID;
            dinamikEnable_TagID = Tools.Bos_TagID;
            TextAlign = ContentAlignment.MiddleCenter;
            Font = new Font(Font.FontFamily, 10, FontStyle.Bold);
            if (DesignMode) Text = "Text";
            else Text = "";
            this.Width = 175;
            this.Height = 25;
            BackColor = Color.White;
            Karakter_Adedi = 20;
            Sifreli_Ekran = false;
            TagID = Tools.Bos_TagID;
            Recete_VeriAlaniID = -1;
            Recete_GrupID = -1;
            Kontrol_Tipi = Component_Type.PLC;
            // Assigning None through the TagSec setter only stores and resets the value; the tag
            // selector opens only for Duzenleyiciyi_Ac.
            TagSec = Goruntulenme_Durumu.None;
            Cursor = Cursors.Hand;
            Click += this_Click;
            Paint += this_Paint;
            // The load timer starts at once and keeps ticking every 250 ms until
            // timer_Yukleme_Elapsed_Handler finds the connection ready.
            timer_Yukleme.Elapsed += timer_Yukleme_Elapsed_Handler;
            timer_Yukleme.Interval = 250;
            timer_Yukleme.Enabled = true;
            // The flash timer stays off until Tag_BackColor_Tag_Changed applies a matching colour
            // rule whose Flasor flag is set; each tick then toggles the colours once per second.
            timer_Flasor.Elapsed += timer_Flasor_Elapsed_Handler;
            timer_Flasor.Interval = 1000;
            timer_Flasor.Enabled = false;
        }

        /// <summary>
        /// Unsubscribes from the static Tools events only on an explicit dispose, so a disposed
        /// control stops receiving connection notifications and can be collected.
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

        /// <summary>
        /// PLC tag bound to TagID, resolved lazily by Tag_Yukle or chosen in TagSec. While it is
        /// null, the PLC path of this_Click returns and TagDegeri_Degistir writes nothing.
        /// </summary>
        PLCTag tag;

        /// <summary>
        /// Both timers are System.Timers timers whose Elapsed events are marshalled through this
        /// control because of the SynchronizingObject set in the constructor.
        /// </summary>
        public System.Timers.Timer timer_Yukleme = new System.Timers.Timer();
        public System.Timers.Timer timer_Flasor = new System.Timers.Timer();
        /// <summary>
        /// Latched to true the first time Connect_Getir runs in the designer; once set, the
        /// run-time master-page lookup in Connect_Getir is skipped.
        /// </summary>
        public bool _Nesne_DesignMode = false;
        Recete_Grubu _receteGrubu = null;
        Recete_VeriAlani _reteVeriAlani = null;
        /// <summary>
        /// Set when the connection found reports License_Status.Free; Tag_Text_Tag_Changed then
        /// ignores every new tag value.
        /// </summary>
        bool calisti = false;
        /// <summary>
        /// Guards Yukle so its body runs once, unless it is called with yenidenYukle set to true.
        /// </summary>
        bool yuklendi = false;
        /// <summary>
        /// Buffer for the masked string built by the Text getter; it is rebuilt on every read.
        /// </summary>
        string yaziDegeri = "";

        [Browsable(false)]
        public int Kaydetme_Yardimci { get; set; }

        [Browsable(false)]
        public new BindingContext DataBindings { get; set; }

        /// <summary>
        /// In the designer, when a notification carries the connection whose trimmed Nesne_ID
        /// equals Connect_Nesne_ID, passes a value from Tools.Rastgele_Tam_Sayi(-1) to the Visible
        /// property through Tools.Nesne_Ozellik_Degeri_Degistir. A null Connect_Nesne_ID throws on
        /// Trim and is swallowed, so an unbound control ignores the event.
        /// </summary>
        private void Tools_Yeni_Bildirim_Yuklendi(object sender, Connecte_Bagli_Nesnelere_Bildirim_Gonder_EventArgs e)
        {
            if (DesignMode)
            {
                try
                {
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                    {
                        Tools.Nesne_Ozellik_Degeri_Degistir(this, "Visible", Tools.Rastgele_Tam_Sayi(-1));
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }
        /// <summary>
        /// In the designer, caches a newly loaded connection whose trimmed ID matches
        /// Connect_Nesne_ID, so later reads of Connect need no form search; a null ID is swallowed
        /// by the empty catch.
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
                catch (Exception ex)
                {
                }
            }
        }
        /// <summary>
        /// Reads Text through the getter, assigns another Enum_Class value, then writes the saved
        /// value back, so the setter and the Label's text handling run twice with two different
        /// values.
        /// </summary>
        public void Text_Update()
        {
            string md = Text;
            Text = Enum_Class.FXDNMKLAJAJDJSJDLDSDS();
            Text = md;
        }

        #region Display_Grubu 

        #region Text

        [Browsable(false)]
        [Category("Display_Grubu")]
        public override string Text
        {
            // Rules are checked in order, and the first one that applies decides the result: no
            // connection, designer recipe row, run-time recipe, run-time unbound tag, then masked
            // or plain base.Text.
            get
            {
                try
                {
                    // With no connection the getter returns the raw text, masked only for password
                    // display, before any tag rules apply.
                    if (connect == null)
                    {
                        if (!Sifreli_Ekran) return base.Text;
                        yaziDegeri = Enum_Class.fldkjfdsjflkdjlfkdjfldk();
                        // One mask piece is appended per character, so with base.Text "abc" the
                        // result is the fldkjfdsjflkdjlfkdjfldk value followed by three
                        // jdsklfkdfdsdfsdds values.
                        for (int i = 0; i < base.Text.Length; i++)
                        {
                            yaziDegeri += Enum_Class.jdsklfkdfdsdfsdds();
                        }
                        return yaziDegeri;
                    }

                    // A designer recipe control shows the Recete_Deger_Text column of the row for
                    // its group and data area; a null row falls through to the later rules.
                    if (DesignMode)
                        if (Kontrol_Tipi == Component_Type.Recipe)
                            if (connect != null)
                            {
                                DataRow read = connect.Recete_VeriAlani_Gonder(Recete_GrupID, Recete_VeriAlaniID);

                                if (read != null)
                                {
                                    return read["Recete_Deger_Text"].ToString();
                                }
                            }


                    // A run-time recipe control shows base.Text unmasked, as filled by Yukle and
                    // the recipe event handlers.
                    if (!DesignMode)
                        if (Kontrol_Tipi == Component_Type.Recipe)
                            if (connect != null)
                            {
                                return base.Text;
                            }


                    // Reached only by non-recipe controls, so a run-time PLC control without a tag
                    // shows a fixed Enum_Class string instead of its stored text.
                    if (!DesignMode)
                        if (TagID == Tools.Bos_TagID)
                        {
                            return Enum_Class.dsasadnklcsajldjsaldsjldjsljd();
                        }

                    // What remains is a designer control or a control bound to a tag: plain text
                    // unless Sifreli_Ekran is on, in which case the text is masked as above.
                    if (!Sifreli_Ekran) return base.Text;

                    yaziDegeri = Enum_Class.fldkjfdsjflkdjlfkdjfldk();
                    for (int i = 0; i < base.Text.Length; i++)
                    {
                        yaziDegeri += Enum_Class.jdsklfkdfdsdfsdds();
                    }
                    return yaziDegeri;
                }
                catch
                {
                    // Any exception in the rules above yields the same string as the unbound-tag
                    // case.
                    return Enum_Class.dsasadnklcsajldjsaldsjldjsljd();
                }
            }
            set
            {
                try
                {
                    // In the designer, null and any value that trims to the
                    // fldkjfdsjflkdjlfkdjfldk string are ignored, so base.Text keeps its previous
                    // content; at run time every value is stored.
                    if (DesignMode) if (value != null) if (value.Trim() != Enum_Class.fldkjfdsjflkdjlfkdjfldk()) base.Text = value;
                    if (!DesignMode) base.Text = value;
                }
                catch
                {

                }

            }
        }

        /// <summary>
        /// Selects the PLC or the recipe path in the Text getter, Yukle, this_Click and the load
        /// timer.
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(true)]
        [Category("Display_Grubu")]
        public Component_Type Kontrol_Tipi { get; set; }

        /// <summary>
        /// Keyboard length limit. In PLC mode this_Click lowers it to the decoded string length
        /// when that is smaller, and the lowered value stays: 20 against a length of 10 becomes 10.
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(true)]
        [Category("Display_Grubu")]
        public int Karakter_Adedi { get; set; }

        /// <summary>
        /// Masks the displayed text in the Text getter and is passed to the keyboard as
        /// Sifreli_Giris.
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(true)]
        [Category("Display_Grubu")]
        public bool Sifreli_Ekran { get; set; }

        /// <summary>
        /// Read_Only makes both click paths return before the keyboard opens.
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(true)]
        [Category("Display_Grubu")]
        public Veri_Okuma_Yazma Veri_iletisim { get; set; }

        /// <summary>
        /// Tag'in Değerini değiştirir
        /// </summary>
        public void TagDegeri_Degistir(object yeniDeger)
        {
            // Writes using the resolved tag's ID, not TagID, so nothing is written until Tag_Yukle
            // or TagSec has set tag. The display is not updated here; it changes when the tag
            // raises Tag_Changed.
            if (Connect != null)
                if (tag != null)
                {
                    Connect.TagList_Deger_Yaz(tag.tagID, yeniDeger, false);
                }
        }

        /// <summary>
        /// Tag'in Değerini değiştirir
        /// </summary>
        public void Change_Tag_Value(object newValue)
        {
            // Same write as TagDegeri_Degistir, with the same conditions.
            if (Connect != null)
                if (tag != null)
                {
                    Connect.TagList_Deger_Yaz(tag.tagID, newValue, false);
                }
        }
        #endregion


        /// <summary>
        /// OnPaint maps each Border_Tipi value to a DashStyle, and any unknown value is drawn as
        /// Solid.
        /// </summary>
        private Border_Tipi borderTipi;
        /// <summary>
        /// Number of 1-pixel rectangles OnPaint draws; 0 or a negative value draws no border.
        /// </summary>
        private int borderSize = 1;
        private Color borderRengi = Color.Black;

        #region Border

        [ParenthesizePropertyName(true), Browsable(true)]
        [Category("Border")]
        public int BorderSize
        {
            get { return borderSize; }
            // Each setter invalidates the control so the border is redrawn with the new setting.
            set { borderSize = value; this.Invalidate(); }
        }

        [ParenthesizePropertyName(true), Browsable(true)]
        [Category("Border")]
        public Border_Tipi BorderTipi
        {
            get { return borderTipi; }
            set { borderTipi = value; this.Invalidate(); }
        }

        [ParenthesizePropertyName(true), Browsable(true)]
        [Category("Border")]
        public Color BorderColor
        {
            get { return borderRengi; }
            set { borderRengi = value; this.Invalidate(); }
        }

        [Category("Border")]
        [Browsable(false)]
        public override BorderStyle BorderStyle
        {
            get { return base.BorderStyle; }
            set { base.BorderStyle = value; }
        }
        #endregion
        #region Sistem_Grubu

        #region Connect

        /// <summary>
        /// Cached connection, filled by Connect_Yukle, Tools_Yeni_Connect_Yuklendi or
        /// Connect_Getir. The Text getter and TagAdresi_Getir read this field rather than Connect,
        /// so they never start a lookup.
        /// </summary>
        public HMI_Connect connect;
        /// <summary>
        /// Sets the connection directly, bypassing the form search and the license check in
        /// Connect_Getir.
        /// </summary>
        public void Connect_Yukle(HMI_Connect _connect)
        {
            connect = _connect;
        }

        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public HMI_Connect_Sanal Connect_Sanal { get; set; }

        /// <summary>
        /// Matched after trimming against the connections' Nesne_ID; the Connect getter fills these
        /// four properties in the designer from the connection it found.
        /// </summary>
        public string Connect_Nesne_ID { get; set; }
        /// <summary>
        /// Chooses between searching only the containing form and also searching the master page.
        /// </summary>
        public bool Connect_Nesnesi_MasterPage_de { get; set; }
        public string Connect_Form_Adi { get; set; }
        public string Connect_Name { get; set; }

        /// <summary>
        /// Bağlanacağı HMI_Connect Nesenesi
        /// </summary>
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        [ParenthesizePropertyName(true)]
        public HMI_Connect Connect
        {
            // Lazy lookup: while no connection is cached, each read calls Connect_Getir again and
            // may return null, so callers check for null. On an exception the search is tried once
            // more.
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
        /// Bağlanacağı HMI_Connect Nesenesi
        /// </summary>
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        [ParenthesizePropertyName(true)]
        public HMI_Connect Connect_Getir()
        {
            // Finds the connection by Connect_Nesne_ID. When it is not on the master page only the
            // containing form is searched. In the designer the form is searched, then
            // Tools.MasterPage_Connect_Listesi; at run time the form is searched, then
            // Tools._MasterPage.
            HMI_Connect retVal = null;
            // A control not yet placed on a form gets null here; the load timer then keeps
            // retrying on later ticks.
            if (Tools.Nesnenin_Bulundugu_Form(this) == null) return null;
            if (Tools.Nesnenin_Bulundugu_Form(this).Name == null) return null;
            else
            {
                if (DesignMode) _Nesne_DesignMode = true;
                if (!Connect_Nesnesi_MasterPage_de)
                {
                    retVal = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                }
                else
                {
                    if (DesignMode)
                    {
                        retVal = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);

                        if (retVal == null && _Nesne_DesignMode)
                        {
                            try
                            {
                                // The designer master-page list is read only after Tools has
                                // finished loading and the list exists.
                                if (Tools.Yuklendi == false) return null;
                                if (Tools.MasterPage_Connect_Listesi == null) return null;
                                for (int i = 0; i < Tools.MasterPage_Connect_Listesi.Length; i++)
                                {
                                    // Pending window messages are processed on each step of the
                                    // search.
                                    Application.DoEvents();
                                    if (Tools.MasterPage_Connect_Listesi[i] != null)
                                    {
                                        // A null Connect_Nesne_ID or a list entry with a null ID
                                        // throws here and the catch returns null.
                                        if (Tools.MasterPage_Connect_Listesi[i].Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                                        {
                                            retVal = Tools.MasterPage_Connect_Listesi[i];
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
                        if (!DesignMode && !_Nesne_DesignMode)
                    {
                        try
                        {
                            retVal = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                            if (retVal == null)
                                retVal = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools._MasterPage, Connect_Nesne_ID);
                        }
                        catch (Exception)
                        {
                            return null;
                        }
                    }

                }

                if (!DesignMode)
                {
                    if (retVal != null)
                    {
                        // At run time a Free license sets calisti, so tag values stop updating the
                        // text, and colours the control red with white text.
                        if (retVal.LicenseStatus == License_Status.Free)
                        {
                            calisti = true;
                            BackColor = Color.Red;
                            ForeColor = Color.White;
                        }
                    }
                }

                // A failed lookup does not clear an earlier cached connection; only a non-null
                // result replaces it.
                if (retVal != null)
                {
                    connect = retVal;
                }
                return retVal;

            }
        }

        /// <summary>
        /// Reçete Grub ID
        /// </summary>
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        [ParenthesizePropertyName(true)]
        public int Recete_GrupID { get; set; }

        /// <summary>
        /// Reçete Değer ID
        /// </summary>
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        [ParenthesizePropertyName(true)]
        public int Recete_VeriAlaniID { get; set; }

        #endregion

        private int _TagID;
        /// <summary>
        /// Tag ID
        /// </summary>
        public int TagID
        {
            get
            {
                return _TagID;
            }
            // Storing TagID also reads Connect, which starts a connection lookup when none is
            // cached. The value is stored whatever that lookup returns, and tag is not cleared
            // here.
            set
            {
                _TagID = value;
                if (Connect != null)
                {
                }
            }
        }

        private Goruntulenme_Durumu _Tag_Sec;

        /// <summary>
        /// Tag Seç Formunu Açar
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ParenthesizePropertyName(true), Browsable(true)]
        [Category("Sistem_Grubu")]
        public Goruntulenme_Durumu TagSec
        {
            get
            {
                return _Tag_Sec;
            }
            // Works as a design-time action: choosing Duzenleyiciyi_Ac opens the modal tag
            // selector, and the final assignment resets the property to None. Hidden serialization
            // keeps the property out of generated designer code.
            set
            {
                _Tag_Sec = value;
                if (_Tag_Sec == Goruntulenme_Durumu.Duzenleyiciyi_Ac)
                {
                    if (Connect == null) return;

                    if (DesignMode)
                    {
                        // In the designer, file access is allowed and the initial designer data is
                        // loaded before the selector needs the connection's tag list.
                        Connect.dosyaKonumAlmaizni = true;
                        Connect.DesignModda_BaslangicVerileri();
                    }

                    _Tag_Secimi_Form Tag_Sec = new EvnoTix.Genel_Formlar._Tag_Secimi_Form();
                    // An unbound control opens the selector on the last tag chosen on this
                    // connection; a bound one opens it on its own tag.
                    if (TagID == Tools.Bos_TagID)
                        Tag_Sec.Secili_Tag_ID = Connect.Secilen_SonTag;
                    else
                        Tag_Sec.Secili_Tag_ID = TagID;

                    Tag_Sec.Sec_Tiklandi = false;
                    Tag_Sec.hmi_Connect = Connect;
                    // Allows the user to choose the empty tag, which unbinds the control.
                    Tag_Sec.Bos_TagSec_Aktif = true;
                    Tag_Sec.ShowDialog();

                    if (Tag_Sec.Sec_Tiklandi)
                    {
                        // Choosing the empty tag clears tag and TagID; TagAdresi then returns the
                        // GGGfdhgkkgjhjgfji string, which becomes Text.
                        if (Tag_Sec.Secili_Tag_ID == Tools.Bos_TagID)
                        {
                            tag = null;
                            TagID = Tag_Sec.Secili_Tag_ID;
                            Text = TagAdresi;
                            return;
                        }
                        else
                        {
                            PLCTag plcTag = Tools.PLCTagList_tagID_To_PLCTag(Connect, Tag_Sec.Secili_Tag_ID);


                            // Only string-typed tags are accepted; any other type shows an error
                            // and leaves TagID and tag unchanged.
                            if (plcTag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_String)
                            {
                                MessageBox.Show(Enum_Class.fgfsddgfdsdfgk(), Enum_Class.fghjklkjhgdes(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                // The accepted tag is stored as Secilen_SonTag, so the next
                                // selector opened on this connection starts on it.
                                TagID = Tag_Sec.Secili_Tag_ID;
                                Connect.Secilen_SonTag = TagID;
                                tag = Connect.PLCTagList.Cast<PLCTag>().Where(T => T.tagID == TagID).FirstOrDefault();
                            }
                        }


                    }
                }
                _Tag_Sec = Goruntulenme_Durumu.None;
            }
        }

        /// <summary>
        /// Tag'in Adresi
        /// </summary> 
        [ParenthesizePropertyName(true), Browsable(true)]
        [Category("Sistem_Grubu")]
        internal string TagAdresi
        {
            get
            {
                // Not a plain getter: TagAdresi_Getir may reload the tag list and, in the
                // designer, overwrite Text.
                return TagAdresi_Getir();
            }
        }
        internal string TagAdresi_Getir()
        {
            // Returns null without a cached connection or tag list, the GGGfdhgkkgjhjgfji string
            // when unbound, and otherwise the tag's address; in the designer the address is also
            // written into Text.
            if (connect == null) return null;
            if (connect.PLCTagList == null) return null;
            string adres = Enum_Class.fldkjfdsjflkdjlfkdjfldk();
            // The designer's initial data is loaded only while its run counter is still zero.
            if (DesignMode)
            {
                if (Connect != null)
                    if (Connect.DesignModda_BaslangicVerileri_Calisma_Adedi == 0)
                        Connect.DesignModda_BaslangicVerileri();
            }

            if (TagID == Tools.Bos_TagID)
            {
                return Enum_Class.GGGfdhgkkgjhjgfji();
            }
            else
            {
                if (tag == null)
                {
                    if (connect != null)
                    {
                        // The tag found here is used only for its address and not stored in tag,
                        // so while tag stays null each call reloads the tag list from file.
                        connect.TagListi_Dosyadan_Yukle();
                    }
                    // When no tag in the list matches, adres keeps its initial
                    // fldkjfdsjflkdjlfkdjfldk value.
                    PLCTag tempPlcTag = connect.PLCTagList.Cast<PLCTag>().Where(T => T.tagID == TagID).FirstOrDefault();
                    if (tempPlcTag != null)
                        adres = tempPlcTag.tagAddress;
                }

                if (tag != null)
                {
                    adres = tag.tagAddress;
                }
                if (DesignMode && TagID != Tools.Bos_TagID) Text = adres;
                if (DesignMode && TagID == Tools.Bos_TagID) { Text = Enum_Class.FF_D1_DG(); }
                return adres;

            }
        }
        #endregion

        #endregion

        #region Protected

        /// <summary>
        /// Click Eventini Ezdik
        /// </summary>
        /// <param name="e"></param>
        private void this_Click(object sender, EventArgs e)
        {
            // Without a connection the control works as standalone text entry: the keyboard opens
            // on the raw base.Text with the Karakter_Adedi limit, and Enter stores the result
            // through the Text setter.
            if (Connect == null)
            {
                if (Veri_iletisim == Veri_Okuma_Yazma.Read_Only) return;

                Genel_Klavye genel_Klavye = new Genel_Klavye();
                genel_Klavye.Maks_Karakter = Karakter_Adedi;
                genel_Klavye.Sifreli_Giris = Sifreli_Ekran;
                genel_Klavye.Yazi = base.Text;
                genel_Klavye.ShowDialog();
                if (genel_Klavye.Enter_Tiklandi)
                {
                    Text = genel_Klavye.Yazi;
                }

                // Update repaints at once and Show makes the control visible after the modal
                // keyboard closes.
                this.Update();
                this.Show();
            }
            else
            {
                // A PLC control first tries to resolve its tag and stops when TagID is empty or
                // not found in the list. This happens before the read-only check, so even a
                // read-only control resolves its tag on a click.
                if (Kontrol_Tipi == Component_Type.PLC)
                {
                    if (tag == null)
                    {
                        Tag_Yukle();
                    }
                    if (tag == null) return;
                }


                if (Veri_iletisim == Veri_Okuma_Yazma.Read_Only) return;

                // Only string-typed PLC tags can be edited from the keyboard.
                if (Kontrol_Tipi == Component_Type.PLC)
                    if (tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_String) return;


                // A recipe control needs the data area resolved by Yukle, and the tag behind that
                // data area must exist and be string-typed.
                if (Kontrol_Tipi == Component_Type.Recipe)
                {
                    if (_reteVeriAlani == null) return;
                    PLCTag tempPlcTag = Tools.PLCTagList_tagID_To_PLCTag(Connect, _reteVeriAlani.recete_TagID);

                    if (tempPlcTag == null)
                    {
                        MessageBox.Show(Enum_Class.dfdfgvfdgfdgdfg(), Enum_Class.fghjklkjhgdes(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (tempPlcTag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_String) return;
                }


                if (!DesignMode)
                {
                    if (Connect != null)
                    {
                        // At run time a Free license colours the control red with white text,
                        // shows an error and stops before the keyboard opens.
                        if (Connect.LicenseStatus == License_Status.Free)
                        {
                            BackColor = Color.Red;
                            ForeColor = Color.White;
                            MessageBox.Show(Enum_Class.fdhgkfsdgfklsjdlfksf(), Enum_Class.fghjklkjhgdes(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }

                if (Connect != null)
                {
                    Genel_Klavye genel_Klavye = new Genel_Klavye();
                    genel_Klavye.Sifreli_Giris = Sifreli_Ekran;
                    if (Kontrol_Tipi == Component_Type.PLC)
                    {

                        // The address is decoded only when it is non-empty; its StringUzunluk then
                        // caps Karakter_Adedi.
                        CozumlenmisAdres cozAdres = null;
                        if (tag.tagAddress != null)
                            if (tag.tagAddress != "")
                                cozAdres = Tools.AdresCozumle(tag.tagAddress, tag.Connect);

                        if (cozAdres != null)
                        {
                            if (Karakter_Adedi > cozAdres.StringUzunluk)
                                Karakter_Adedi = cozAdres.StringUzunluk;
                        }

                        genel_Klavye.Maks_Karakter = Karakter_Adedi;

                        // The keyboard starts from the tag's current PLC value, while a recipe
                        // control starts from Text, which at run time is base.Text.
                        genel_Klavye.Yazi = tag.PLC_deki_Tag_Degeri.ToString();
                    }
                    if (Kontrol_Tipi == Component_Type.Recipe)
                        genel_Klavye.Yazi = Text;
                    genel_Klavye.ShowDialog();
                    if (genel_Klavye.Enter_Tiklandi)
                    {
                        // PLC input goes to the tag; the shown text changes only when the tag
                        // raises Tag_Changed.
                        if (Kontrol_Tipi == Component_Type.PLC)
                            TagDegeri_Degistir(genel_Klavye.Yazi);
                        if (Kontrol_Tipi == Component_Type.Recipe)
                        {
                            if (_receteGrubu != null)
                                if (_receteGrubu.Aktif_Recete_DataRow != null)
                                {
                                    // The value goes into the active recipe row's column built
                                    // from the data area ID, e.g. Recete_VeriAlaniID 3 gives
                                    // "Deger3_Text". Text is set, then ReceteDegeriDegisti is
                                    // called. Nothing is stored without an active group row.
                                    _receteGrubu.Aktif_Recete_DataRow["Deger" + Recete_VeriAlaniID.ToString() + "_Text"] = genel_Klavye.Yazi;

                                    Text = genel_Klavye.Yazi;
                                    _receteGrubu.ReceteDegeriDegisti();
                                }
                        }
                    }

                    this.Update();
                    this.Show();
                }
            }
        }

        /// <summary>
        /// Redeclares Click and forwards add and remove to the Label's event, so subscribers,
        /// including this_Click, are raised by the base control.
        /// </summary>
        public event EventHandler Click
        {
            add { base.Click += value; }
            remove { base.Click -= value; }
        }
        #endregion

        #region Yukle
        /// <summary>
        /// Colour rules; the first colour change caches a sorted copy in dinamikRenk_Sirali, and
        /// later assignments here do not refresh that copy.
        /// </summary>
        DinamikRenk[] _DinamikRenk;
        /// <summary>
        /// Dinamik Renk Tag ID ve Nesnenin Rengini Alıp Oluşturuyor.
        /// </summary>
        [Browsable(false)]
        public int dinamikRenk_TagID { get; set; }

        [ParenthesizePropertyName(true), Browsable(false)]
        public DinamikRenk[] dinamikRenk
        {
            get
            {
                return _DinamikRenk;
            }
            set
            {
                _DinamikRenk = value;
            }
        }
        /// <summary>
        /// Sorted rule list from DinamikRenk.DinamikRenk_Sirala; when sorting yields null, colour
        /// changes do nothing.
        /// </summary>
        public List<DinamikRenk> dinamikRenk_Sirali;

        /// <summary>
        /// Dinamik X Konum Tag ID
        /// </summary>
        [Browsable(false)]
        public int dinamikKonum_X_TagID { get; set; }

        /// <summary>
        /// Dinamik Y Konum Tag ID
        /// </summary>
        [Browsable(false)]
        public int dinamikKonum_Y_TagID { get; set; }



        /// <summary>
        /// Dinamik Konum Tagleri
        /// </summary>

        DinamikKonum _DinamikKonum;
        /// <summary>
        /// Position settings; DinamikKonum_Yukle binds the X and Y tags only when this is set and
        /// OzellikAktif is true.
        /// </summary>
        [Browsable(false)]
        public DinamikKonum dinamikKonum
        {
            get
            {
                return _DinamikKonum;
            }
            set
            {
                _DinamikKonum = value;
            }
        }

        /// <summary>
        /// Dinamik Visible Tag ID
        /// </summary>
        [Browsable(false)]
        public int dinamikVisibility_TagID { get; set; }

        /// <summary>
        /// Dinamik Enable Tag ID
        /// </summary>
        [Browsable(false)]
        public int dinamikEnable_TagID { get; set; }



        Dinamik_Visibility_ve_Enable _Dinamik_Visibility_Enable;
        /// <summary>
        /// Visibility and enable settings; tags are bound only when this is set and OzellikAktif is
        /// true.
        /// </summary>
        [Browsable(false)]
        public Dinamik_Visibility_ve_Enable dinamik_Visibility_Enable
        {
            get
            {
                return _Dinamik_Visibility_Enable;
            }
            set
            {
                _Dinamik_Visibility_Enable = value;
            }
        }


        /// <summary>
        /// Renk Özelliği için Tag'i Dondurur
        /// </summary>
        PLCTag tagRenk;

        /// <summary>
        /// Konum_X Özelliği için Tag'i Dondurur
        /// </summary>
        PLCTag tagKonum_X;

        /// <summary>
        /// Konum_Y Özelliği için Tag'i Dondurur
        /// </summary>
        PLCTag tagKonum_Y;

        /// <summary>
        /// Visibility Özelliği için Tag'i Dondurur
        /// </summary>
        PLCTag tagVisibility;

        /// <summary>
        /// Enable Özelliği için Tag'i Dondurur
        /// </summary>
        PLCTag tagEnable;

        /// <summary>
        /// Binds the control to its data once. The designer starts Tools.Start_Fonksiyon if it has
        /// not run yet. At run time the text, colour, position and visibility/enable tags are
        /// bound. A recipe control subscribes to its group's events and loads its value, then the
        /// tag address is read for its side effects.
        /// </summary>
        private void Yukle(bool yenidenYukle = false)
        {
            if (yenidenYukle) yuklendi = false;
            if (yuklendi) return;

            if (DesignMode)
                if (!Tools.start_Fonksiyon_Calisti)
                {
                    Tools.Start_Fonksiyon(this, "");
                }

            if (!DesignMode)
            {
                // Text and colour tags are bound only in PLC mode, while position and
                // visibility/enable are bound in both modes.
                if (Kontrol_Tipi == Component_Type.PLC) Tag_Yukle();
                if (Kontrol_Tipi == Component_Type.PLC) DinamikRenk_Yukle();
                DinamikKonum_Yukle();
                DinamikVisibility_Enable_Yukle();
            }

            // Shows the PLC value right after binding; Tag_Yukle has already written it to
            // base.Text through its handler.
            if (tag != null) Text = tag.PLC_deki_Tag_Degeri.ToString();

            if (!DesignMode)
                if (Connect != null)
                    if (Kontrol_Tipi == Component_Type.Recipe)
                    {
                        _receteGrubu = Connect.Recete_Grubu_Getir(Recete_GrupID);
                        _reteVeriAlani = Connect.Recete_VeriAlani_Getir(Recete_GrupID, Recete_VeriAlaniID);
                        if (_receteGrubu != null)
                        {
                            _receteGrubu.AktifRecete_Degisti += ReceteGrubu_AktifRecete_Degisti;
                            _receteGrubu.AktifRecetede_Deger_Degisti += ReceteGrubu_AktifRecetede_Deger_Degisti;

                            // An active recipe of -1 means none is chosen yet, so the connection's
                            // selected VeriID becomes the active one before the value is read.
                            if (_receteGrubu.Aktif_Recete == -1)
                            {
                                _receteGrubu.Aktif_Recete = Connect.Recete_Veriler_Secili_VeriID_Getir(Recete_GrupID);
                            }
                            Text = Connect.Recete_Veriler_DataTable_VeriGetir(Recete_GrupID, Recete_VeriAlaniID, _receteGrubu.Aktif_Recete);
                        }
                    }

            // The returned address is discarded; the call is made for its tag-list reload and, in
            // the designer, for setting Text.
            TagAdresi_Getir();

            try
            {
                if (DesignMode)
                {
                    try
                    {
                        if (Connect.DesignModda_BaslangicVerileri_Calisma_Adedi == 0)
                            Connect.DesignModda_BaslangicVerileri();
                        Text = TagAdresi;
                    }
                    catch (Exception)
                    {
                    }

                    // The designer waits 250 ms through Tools.Bekleme and repeats the initial data
                    // load and address display; the outer catch absorbs a null Connect.
                    Tools.Bekleme(250);
                    if (Connect.DesignModda_BaslangicVerileri_Calisma_Adedi == 0)
                        Connect.DesignModda_BaslangicVerileri();
                    Text = TagAdresi;
                }
            }
            catch (Exception)
            {
            }

            // Marks the load as done even when some steps failed and were swallowed.
            yuklendi = true;
        }

        /// <summary>
        /// When a value in the active recipe changes, reads this data area's "Deger{ID}_Text"
        /// column from the new row and assigns Text only if it differs. A missing column or null
        /// value is swallowed.
        /// </summary>
        private void ReceteGrubu_AktifRecetede_Deger_Degisti(object sender, ReceteDegeri_Degisti_EventArgs e)
        {
            try
            {
                string yeniDeger = e.yeni_Recete_Degeri["Deger" + Recete_VeriAlaniID.ToString() + "_Text"].ToString();
                if (Text != yeniDeger)
                {
                    Text = yeniDeger;
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// When another recipe becomes active, reloads this data area's value for the new recipe
        /// ID.
        /// </summary>
        private void ReceteGrubu_AktifRecete_Degisti(object sender, AktifRecete_Degisti_EventArgs e)
        {
            try
            {
                Text = Connect.Recete_Veriler_DataTable_VeriGetir(Recete_GrupID, Recete_VeriAlaniID, e.aktifRecete_VeriID);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Does nothing when the control is unbound or the tag is already resolved. Otherwise it
        /// takes the first tag with TagID, subscribes to its changes and calls the handler once
        /// with the current value from TagList_DegerAl.
        /// </summary>
        private void Tag_Yukle()
        {
            if (TagID == Tools.Bos_TagID)
            {
            }
            else if (tag == null)
            {
                if (Connect != null)
                {
                    tag = Connect.PLCTagList.Cast<PLCTag>().Where(T => T.tagID == TagID).FirstOrDefault();

                    if (tag != null)
                    {
                        tag.Tag_Changed += Tag_Text_Tag_Changed;

                        Tag_Value_Changed_EventArgs eArg = new Tag_Value_Changed_EventArgs();
                        eArg.new_Tag_Value = Connect.TagList_DegerAl(TagID);

                        Tag_Text_Tag_Changed(null, eArg);
                    }
                }
            }
        }

        /// <summary>
        /// Writes base.Text directly, bypassing the setter's designer filter. A null value throws
        /// on ToString and is ignored, and once calisti is set every update is ignored.
        /// </summary>
        private void Tag_Text_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (calisti)
                return;
            try
            {
                base.Text = e.new_Tag_Value.ToString();
            }
            catch (Exception ex) { }
        }



        /// <summary>
        /// Binds the colour tag in the same way as Tag_Yukle, applying the current value at once
        /// through Tag_BackColor_Tag_Changed.
        /// </summary>
        private void DinamikRenk_Yukle()
        {
            if (tagRenk == null)
            {
                if (Connect != null)
                {
                    tagRenk = Connect.PLCTagList.Cast<PLCTag>().Where(T => T.tagID == dinamikRenk_TagID).FirstOrDefault();


                    if (tagRenk != null)
                    {
                        tagRenk.Tag_Changed += Tag_BackColor_Tag_Changed;

                        Tag_Value_Changed_EventArgs eArg = new Tag_Value_Changed_EventArgs();
                        eArg.new_Tag_Value = Connect.TagList_DegerAl(dinamikRenk_TagID);

                        Tag_BackColor_Tag_Changed(null, eArg);
                    }
                }
            }
        }

        /// <summary>
        /// Colours of the last matching flashing rule, swapped by timer_Flasor_Elapsed_Handler.
        /// </summary>
        Color renk_DinamikAril_Renk;
        Color renk_DinamikAril_YaziRengi;
        /// <summary>
        /// Stops flashing, then checks each sorted rule against the new value. Every matching rule
        /// is applied, so the last match wins. If nothing matches, the colours stay as they were
        /// and flashing stays off.
        /// </summary>
        private void Tag_BackColor_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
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


                        // A conversion error in one rule is swallowed, and the remaining rules are
                        // still checked.
                        switch (dinamikRenk_Sirali[i].ValueType)
                        {
                            case DinamikDegerTipi.Number:
                                // Number rules compare as doubles, so a rule value "5" matches a
                                // tag value of 5.0.
                                if (Convert.ToDouble(dinamikRenk_Sirali[i].Value) == Convert.ToDouble(e.new_Tag_Value))
                                {
                                    BackColor = dinamikRenk_Sirali[i].BackColor;
                                    ForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    if (dinamikRenk_Sirali[i].Flasor)
                                    {
                                        renk_DinamikAril_Renk = dinamikRenk_Sirali[i].BackColor;
                                        renk_DinamikAril_YaziRengi = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                            case DinamikDegerTipi.Bool:
                                if (Convert.ToBoolean(dinamikRenk_Sirali[i].Value) == Convert.ToBoolean(e.new_Tag_Value))
                                {
                                    BackColor = dinamikRenk_Sirali[i].BackColor;
                                    ForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    if (dinamikRenk_Sirali[i].Flasor)
                                    {
                                        renk_DinamikAril_Renk = dinamikRenk_Sirali[i].BackColor;
                                        renk_DinamikAril_YaziRengi = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                            case DinamikDegerTipi.Range:
                                // Range rules hold "low-high" split on '-', with both bounds
                                // inclusive: "10-20" matches 10, 15 and 20 but not 21.
                                if (
                                    (Convert.ToDouble(dinamikRenk_Sirali[i].Value.ToString().Split('-')[0]) <= Convert.ToDouble(e.new_Tag_Value)
                                    && Convert.ToDouble(dinamikRenk_Sirali[i].Value.ToString().Split('-')[1]) >= Convert.ToDouble(e.new_Tag_Value))
                                    )
                                {
                                    BackColor = dinamikRenk_Sirali[i].BackColor;
                                    ForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    if (dinamikRenk_Sirali[i].Flasor)
                                    {
                                        renk_DinamikAril_Renk = dinamikRenk_Sirali[i].BackColor;
                                        renk_DinamikAril_YaziRengi = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                            case DinamikDegerTipi.String:
                                // String rules compare the two ToString results exactly, case
                                // included.
                                if (dinamikRenk_Sirali[i].Value.ToString() == e.new_Tag_Value.ToString())
                                {
                                    BackColor = dinamikRenk_Sirali[i].BackColor;
                                    ForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    if (dinamikRenk_Sirali[i].Flasor)
                                    {
                                        renk_DinamikAril_Renk = dinamikRenk_Sirali[i].BackColor;
                                        renk_DinamikAril_YaziRengi = dinamikRenk_Sirali[i].ForeColor;
                                    }
                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Binds the X and Y tags independently, so a control can move along one axis only; each
        /// applies the current value at once.
        /// </summary>
        private void DinamikKonum_Yukle()
        {
            if (dinamikKonum == null) return;
            if (!dinamikKonum.OzellikAktif) return;

            if (tagKonum_X == null)
            {
                if (Connect != null)
                {
                    tagKonum_X = Connect.PLCTagList.Cast<PLCTag>().Where(T => T.tagID == dinamikKonum_X_TagID).FirstOrDefault();
                    if (tagKonum_X != null)
                    {
                        tagKonum_X.Tag_Changed += Tag_Konum_X_Tag_Changed;

                        Tag_Value_Changed_EventArgs eArg = new Tag_Value_Changed_EventArgs();
                        eArg.new_Tag_Value = Connect.TagList_DegerAl(dinamikKonum_X_TagID);

                        Tag_Konum_X_Tag_Changed(null, eArg);
                    }
                }
            }

            if (tagKonum_Y == null)
            {
                if (Connect != null)
                {
                    tagKonum_Y = Connect.PLCTagList.Cast<PLCTag>().Where(T => T.tagID == dinamikKonum_Y_TagID).FirstOrDefault();
                    if (tagKonum_Y != null)
                    {
                        tagKonum_Y.Tag_Changed += Tag_Konum_Y_Tag_Changed;

                        Tag_Value_Changed_EventArgs eArg = new Tag_Value_Changed_EventArgs();
                        eArg.new_Tag_Value = Connect.TagList_DegerAl(dinamikKonum_Y_TagID);

                        Tag_Konum_Y_Tag_Changed(null, eArg);
                    }
                }
            }
        }

        /// <summary>
        /// The tag value's text must parse as an Int32: "120" sets Left to 120, while "12.5" throws
        /// and is ignored.
        /// </summary>
        private void Tag_Konum_X_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            try
            {
                Left = Convert.ToInt32(e.new_Tag_Value.ToString());
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Same parsing as the X handler, applied to Top.
        /// </summary>
        private void Tag_Konum_Y_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            try
            {
                Top = Convert.ToInt32(e.new_Tag_Value.ToString());
            }
            catch (Exception ex) { }
        }


        /// <summary>
        /// Binds the visibility and enable tags independently, each applying its current value at
        /// once.
        /// </summary>
        private void DinamikVisibility_Enable_Yukle()
        {
            if (dinamik_Visibility_Enable == null) return;
            if (!dinamik_Visibility_Enable.OzellikAktif) return;

            if (tagVisibility == null)
            {
                if (Connect != null)
                {
                    tagVisibility = Connect.PLCTagList.Cast<PLCTag>().Where(T => T.tagID == dinamikVisibility_TagID).FirstOrDefault();
                    if (tagVisibility != null)
                    {
                        tagVisibility.Tag_Changed += Tag_Visibility_Tag_Changed;

                        Tag_Value_Changed_EventArgs eArg = new Tag_Value_Changed_EventArgs();
                        eArg.new_Tag_Value = Connect.TagList_DegerAl(dinamikVisibility_TagID);

                        Tag_Visibility_Tag_Changed(null, eArg);
                    }
                }
            }

            if (tagEnable == null)
            {
                if (Connect != null)
                {
                    tagEnable = Connect.PLCTagList.Cast<PLCTag>().Where(T => T.tagID == dinamikEnable_TagID).FirstOrDefault();
                    if (tagEnable != null)
                    {
                        tagEnable.Tag_Changed += Tag_Enable_Tag_Changed;

                        Tag_Value_Changed_EventArgs eArg = new Tag_Value_Changed_EventArgs();
                        eArg.new_Tag_Value = Connect.TagList_DegerAl(dinamikEnable_TagID);

                        Tag_Enable_Tag_Changed(null, eArg);
                    }
                }
            }
        }
        private void Tag_Visibility_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            try
            {
                // Convert.ToBoolean on the text accepts "True" or "False" in any case; "1" throws
                // and is ignored, so Visible is left unchanged.
                Visible = Convert.ToBoolean(e.new_Tag_Value.ToString());
            }
            catch (Exception ex) { }
        }
        private void Tag_Enable_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            try
            {
                Enabled = Convert.ToBoolean(e.new_Tag_Value.ToString());
            }
            catch (Exception ex) { }
        }
        #endregion







        /// <summary>
        /// Counts flash ticks: even counts show the saved colours and odd counts swap foreground
        /// and background. It wraps at 1000, which is even, so the alternation continues unbroken.
        /// </summary>
        int flasor_Timer = 0;
        private void timer_Flasor_Elapsed_Handler(object sender, ElapsedEventArgs e)
        {
            if (flasor_Timer % 2 == 0)
            {
                BackColor = renk_DinamikAril_Renk;
                ForeColor = renk_DinamikAril_YaziRengi;
            }
            else
            {
                BackColor = renk_DinamikAril_YaziRengi;
                ForeColor = renk_DinamikAril_Renk;
            }

            flasor_Timer++;
            if (flasor_Timer == 1000)
                flasor_Timer = 0;
        }

        private void timer_Yukleme_Elapsed_Handler(object sender, ElapsedEventArgs e)
        {
            // In the designer the load runs once a connection exists and the timer is then
            // disposed. At run time it waits until the connection is loaded and, in PLC mode,
            // until a non-empty tag list is ready, then stops the timer. A tick queued on the
            // control's thread before the timer stopped does not load again.
            if (timer_Yukleme == null || !timer_Yukleme.Enabled) return;
            if (DesignMode)
            {
                if (connect == null) return;
                timer_Yukleme.Enabled = false;
                Yukle(false);
                timer_Yukleme.Dispose();
                timer_Yukleme = null;
            }
            else
            {
                // Run time uses the Connect property, so each tick may search for the connection,
                // while the designer branch waits for the cached field.
                if (Connect == null) return;
                if (Connect.ZZ_Nesne_Yuklendi == false) return;
                if (Kontrol_Tipi == Component_Type.PLC)
                    if (Connect.PLCTagList == null) return;
                if (Kontrol_Tipi == Component_Type.PLC)
                    if (Connect.PLCTagList_Yuklendi == false) return;
                if (Kontrol_Tipi == Component_Type.PLC)
                    if (Connect.PLCTagList.Count == 0) return;

                // Passing true forces a full load even if an earlier Yukle already set yuklendi;
                // the run-time timer is only disabled, not disposed.
                Yukle(true);
                timer_Yukleme.Enabled = false;
            }
        }

        private void this_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// The Label draws its text first and the border is drawn on top, with a pen dashed
        /// according to BorderTipi.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            int borderBosluk = 0;

            int rectWidth = this.ClientSize.Width;
            int rectHeight = this.ClientSize.Height;

            Pen Kalem = new Pen(borderRengi);

            DashStyle stlKalem = DashStyle.Solid;

            switch (BorderTipi)
            {
                case Border_Tipi.Solid:
                    stlKalem = DashStyle.Solid;
                    break;
                case Border_Tipi.Line:
                    stlKalem = DashStyle.Dash;
                    break;
                case Border_Tipi.Dot:
                    stlKalem = DashStyle.Dot;
                    break;
                case Border_Tipi.Dash_Dot:
                    stlKalem = DashStyle.DashDot;
                    break;
                case Border_Tipi.Dash_Dot_Dot:
                    stlKalem = DashStyle.DashDotDot;
                    break;
                default:
                    stlKalem = DashStyle.Solid;
                    break;
            }
            Kalem.DashStyle = stlKalem;


            // The i-th rectangle is inset i pixels on every side. The size is reduced by 2i+1
            // because DrawRectangle covers width+1 pixels: at 175x25 with BorderSize 2 it draws
            // (0,0,174,24) and (1,1,172,22).
            for (int i = 0; i < borderSize; i++)
                e.Graphics.DrawRectangle(Kalem,
                borderBosluk + i,
                borderBosluk + i,
                rectWidth - (i << 1) - 1,
                rectHeight - (i << 1) - 1);
        }
        #region Interface

        /// <summary>
        /// All four interface Name members map to the control's Name, so each interface reads and
        /// renames the same control.
        /// </summary>
        string ISolraRo_Control.Name { get => this.Name; set => this.Name = value; }
        string ISolraRo_DinamikOzellik_RenkDegistirebilir.Name { get => this.Name; set => this.Name = value; }
        string ISolraRo_DinamikOzellik_KonumDegistirebilir.Name { get => this.Name; set => this.Name = value; }
        string ISolraRo_DinamikOzellik_Visibility_ve_Enable.Name { get => this.Name; set => this.Name = value; }

        #endregion

    }
}
