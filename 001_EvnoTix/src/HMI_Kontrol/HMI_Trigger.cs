/*
 * Turns a boolean PLC tag into an event: when the tag goes from false to true, the control runs
 * its OnTrigger event steps, writes true to an optional second tag, and raises On_Trig. At design
 * time the property grid works through the ConnectSec, TagSec, Trig_Calisti_tagSec and OlayTanimla
 * properties, each of which opens a dialog when set to Duzenleyiciyi_Ac and then resets to None.
 * The HMI_Connect is looked up by Connect_Nesne_ID on the control's own form or on the master
 * page, and the result is cached in the connect field. At run time a 250 ms loading timer waits
 * until that connection's tag list is loaded and non-empty. It then finds the trigger tag,
 * subscribes to its Tag_Changed, and seeds the edge detector with the current value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing.Design;
using System.Threading;
using System.Diagnostics;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// A PictureBox that the constructor hides at run time; at design time it shows only an icon.
    /// The attributes hide it from the property grid as a whole.
    /// </summary>
    [Designer(typeof(HMI_Trigger_Designer))]
    [ToolboxItem(true)]
    [Browsable(false)]
    [RefreshProperties(System.ComponentModel.RefreshProperties.None)]
    public class HMI_Trigger : PictureBox, ISolraRo_Control, ISolraRo_OlayTanimlayabilir
    {

        /// <summary>
        /// Cached PLCTag for trig_TagID. When it is null, the address getters and
        /// Trigger_Kapama_Acma_Tag_Degerlerini_Al look the tag up again in Connect.PLCTagList.
        /// </summary>
        private PLCTag trigTag;
        /// <summary>
        /// Cached PLCTag for Trig_Calisti_TagID, the tag that gets true written to it on each
        /// rising edge.
        /// </summary>
        private PLCTag trigCalistiTag;




        /// <summary>
        /// Delegate list behind the On_Trig event; trigTag_Tag_Changed invokes it directly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private On_Trig_Handler onTrig;





        /// <summary>
        /// Holds a value that ConnectSecimi and matching connect-reload notifications replace with
        /// Tools.Rastgele_Tam_Sayi(-1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int kaydetmeYardimci;


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int sonEklenenOlayAdimID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Olay_Sinifi[] olaylar;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string text;


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int interval;


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindingContext dataBindings;




        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Veri_Okuma_Yazma veriIletisim;



        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nesneID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nesneBulunduguFormAdi;


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private HMI_Connect_Sanal connectSanal;


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string connectNesneID;


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool connectNesnesiMasterPageDe;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string connectFormAdi;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string connectName;

        /// <summary>
        /// Resolved connection. Connect_Yukle, Connect_Getir and the design-time reload
        /// notification write it, and the Connect getter reads it first.
        /// </summary>
        public HMI_Connect connect;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int trigTagID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int trigCalistiTagID;



        /// <summary>
        /// Adds and removes handlers without a lock. Each accessor builds a new combined delegate
        /// and stores it only if onTrig still holds the value it read.
        /// </summary>
        public event On_Trig_Handler On_Trig
        {
            add
            {
                On_Trig_Handler i = onTrig;
                On_Trig_Handler j;
                do
                {
                    j = i;
                    On_Trig_Handler k = (On_Trig_Handler)Delegate.Combine(j, value);
                    // If another thread changed onTrig between the read and this exchange,
                    // CompareExchange returns that newer delegate, the loop condition fails, and
                    // the combine is retried on the new value.
                    i = Interlocked.CompareExchange(ref onTrig, k, j);
                }
                while ((object)i != j);
            }
            remove
            {
                On_Trig_Handler i = onTrig;
                On_Trig_Handler j;
                do
                {
                    j = i;
                    // Delegate.Remove returns null once the last handler is removed, so onTrig may
                    // go back to null and callers must check for it.
                    On_Trig_Handler k = (On_Trig_Handler)Delegate.Remove(j, value);
                    i = Interlocked.CompareExchange(ref onTrig, k, j);
                }
                while ((object)i != j);
            }
        }



        /// <summary>
        /// Written by ConnectSecimi and by Tools_Yeni_Connect_Yuklendi; nothing in this class reads
        /// it.
        /// </summary>
        [Browsable(false)]
        public int Kaydetme_Yardimci
        {
            get { return kaydetmeYardimci; }
            set { kaydetmeYardimci = value; }
        }
        [Browsable(false)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Son_Eklenen_Olay_Adim_ID
        {
            get { return sonEklenenOlayAdimID; }
            set { sonEklenenOlayAdimID = value; }
        }

        [Browsable(false)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Olay_Sinifi[] olayListesi
        {
            get { return olaylar; }
            set { olaylar = value; }
        }
        /// <summary>
        /// Declared without override, so it hides Control.Text. Code that reaches this control
        /// through a Control or PictureBox reference still gets the base Text, not this field.
        /// </summary>
        [Category("Display_Grubu")]
        [Browsable(false)]
        public string Text
        {
            get { return text; }
            set { text = value; }
        }
        [Browsable(false)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Interval
        {
            get { return interval; }
            set { interval = value; }
        }
        /// <summary>
        /// Also hides the base DataBindings, and with a different type (BindingContext instead of
        /// ControlBindingsCollection).
        /// </summary>
        [Browsable(false)]
        public BindingContext DataBindings
        {
            get { return dataBindings; }
            set { dataBindings = value; }
        }

        [ParenthesizePropertyName(true)]
        [Category("Display_Grubu")]
        [Browsable(false)]
        public Veri_Okuma_Yazma Veri_iletisim
        {
            get { return veriIletisim; }
            set { veriIletisim = value; }
        }

        [Category("Sistem_Grubu")]
        [Browsable(false)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string Nesne_ID
        {
            get { return nesneID; }
            set { nesneID = value; }
        }
        [Category("Sistem_Grubu")]
        [Browsable(false)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string Nesne_Bulundugu_FormAdi
        {
            get { return nesneBulunduguFormAdi; }
            set { nesneBulunduguFormAdi = value; }
        }
        [Category("Sistem_Grubu")]
        [Browsable(false)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public HMI_Connect_Sanal Connect_Sanal
        {
            get { return connectSanal; }
            set { connectSanal = value; }
        }
        /// <summary>
        /// Key used by Connect_Getir to find the HMI_Connect. Both sides are trimmed before the
        /// master-page comparison, and a null value makes that Trim throw.
        /// </summary>
        public string Connect_Nesne_ID
        {
            get { return connectNesneID; }
            set { connectNesneID = value; }
        }
        /// <summary>
        /// When false, Connect_Getir looks only on the control's own form. When true, it also falls
        /// back to the master page.
        /// </summary>
        public bool Connect_Nesnesi_MasterPage_de
        {
            get { return connectNesnesiMasterPageDe; }
            set { connectNesnesiMasterPageDe = value; }
        }
        public string Connect_Form_Adi
        {
            get { return connectFormAdi; }
            set { connectFormAdi = value; }
        }
        public string Connect_Name
        {
            get { return connectName; }
            set { connectName = value; }
        }


        /// <summary>
        /// Sets the connection directly, skipping the lookup by Connect_Nesne_ID.
        /// </summary>
        public void Connect_Yukle(HMI_Connect _connect)
        {
            connect = _connect;
        }



        /// <summary>
        /// Lazily resolves the connection. In design mode it also copies the connection's form
        /// name, Name and Nesne_ID into the Connect_* properties so they are kept with the control.
        /// </summary>
        [Category("Sistem_Grubu")]
        [Browsable(false)]
        [ParenthesizePropertyName(true)]
        public HMI_Connect Connect
        {
            get
            {
                try
                {
                    // Connect_Getir fills connect only when it finds a match, so a failed lookup
                    // leaves the field null and the next read searches again.
                    if (connect == null) { Connect_Getir(); }
                    if (connect != null && this.DesignMode)
                    {
                        // Throws if Tools.Nesnenin_Bulundugu_Form returns null for the connection;
                        // the catch below then retries the lookup.
                        Connect_Form_Adi = Tools.Nesnenin_Bulundugu_Form(this.connect).Name;
                        Connect_Name = connect.Name;
                        Connect_Nesne_ID = connect.Nesne_ID;
                    }
                    return
                        this.connect;
                }
                catch (Exception)
                {
                    // Returns the field rather than Connect_Getir's result, so the return value
                    // may be null or the previously cached connection.
                    Connect_Getir(); return connect;
                }

            }
        }
        /// <summary>
        /// Finds the HMI_Connect whose ID is Connect_Nesne_ID. The search goes to the control's own
        /// form first, then to the master page, but only if Connect_Nesnesi_MasterPage_de is set.
        /// It returns the match, or null when there is no form, no form name, no match, or an
        /// exception is thrown.
        /// </summary>
        [Category("Sistem_Grubu")]
        [Browsable(false)]
        [ParenthesizePropertyName(true)]
        public HMI_Connect Connect_Getir()
        {
            HMI_Connect bulunanConnect = null;
            if (Tools.Nesnenin_Bulundugu_Form(this) == null)
                return null;
            if (Tools.Nesnenin_Bulundugu_Form(this).Name == null)
                return null;

            // The flag is never cleared here. Once a design-mode call sets it, the run-time
            // master-page branch below is skipped for this instance.
            if (DesignMode) _Nesne_DesignMode = true;
            if (Connect_Nesnesi_MasterPage_de == false)
            {
                // With the master-page flag off, only the own form is searched, in both design and
                // run mode.
                bulunanConnect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
            }
            else
            {
                if (DesignMode)
                {
                    bulunanConnect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                    // At design time the master page is not a loaded form, so the code scans
                    // Tools.MasterPage_Connect_Listesi instead.
                    if (bulunanConnect == null && _Nesne_DesignMode == true)
                    {

                        try
                        {
                            // Without the master-page list this branch cannot resolve, so it
                            // returns null and leaves any cached connect untouched.
                            if (Tools.Yuklendi == false) return null;
                            if (Tools.MasterPage_Connect_Listesi == null) return null;
                            for (int i = 0; i < Tools.MasterPage_Connect_Listesi.Length; i++)
                            {
                                // Pumps pending window messages on each iteration so the designer
                                // stays responsive during the scan.
                                Application.DoEvents();
                                if (Tools.MasterPage_Connect_Listesi[i] != null)
                                {
                                    // IDs are compared after trimming, so "12 " matches "12". The
                                    // first match wins.
                                    if (Tools.MasterPage_Connect_Listesi[i].Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                                    {
                                        bulunanConnect = Tools.MasterPage_Connect_Listesi[i];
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
                else if (!DesignMode && !_Nesne_DesignMode)
                {

                    try
                    {
                        // At run time the own form is searched first, then the loaded
                        // Tools._MasterPage form.
                        bulunanConnect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                        if (bulunanConnect == null)
                            bulunanConnect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools._MasterPage, Connect_Nesne_ID);
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
            }
            // Only a successful lookup overwrites the cache; a null result never clears an
            // existing connection.
            if (bulunanConnect != null)
            { this.connect = bulunanConnect; }
            return bulunanConnect;
        }

        /// <summary>
        /// ID of the boolean tag being watched. Tools.Bos_TagID means none is chosen, and the
        /// constructor sets it to that value.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public int trig_TagID
        {
            get { return trigTagID; }
            set { trigTagID = value; }
        }

        /// <summary>
        /// ID of the tag that receives true on each rising edge. Tools.Bos_TagID disables the
        /// write.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public int Trig_Calisti_TagID
        {
            get { return trigCalistiTagID; }
            set { trigCalistiTagID = value; }
        }

        /// <summary>
        /// Opens the connection picker, which receives this control, then replaces
        /// Kaydetme_Yardimci and re-runs the lookup. All exceptions are swallowed.
        /// </summary>
        public void ConnectSecimi()
        {
            try
            {

                EvnoTix.Genel_Formlar.Secim_Araclari.ConnectListesi_Form genelForm = new Genel_Formlar.Secim_Araclari.ConnectListesi_Form();
                genelForm.Nesne = this;
                genelForm.ShowDialog();
                Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                Connect_Getir();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the event editor for this control. It warns and returns if no connection resolves,
        /// and first calls the connection's DesignModda_BaslangicVerileri.
        /// </summary>
        public void OlayYonetimi()
        {
            if (Connect == null)
            {
                MessageBox.Show(Dil.Connect_belirtilmemis, Dil.Uyari_Baslik, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                this.Connect.DesignModda_BaslangicVerileri();
                EvnoTix.Genel_Formlar.Ayar_Araclari.Olay_Yonetimi_Form oyFRM = new Genel_Formlar.Ayar_Araclari.Olay_Yonetimi_Form();
                oyFRM.Nesne = this;
                oyFRM.ShowDialog();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Backing value for ConnectSec; it is set back to None on every set, so it reads None
        /// outside the setter.
        /// </summary>
        private Goruntulenme_Durumu connectSecDurumu = Goruntulenme_Durumu.None;

        /// <summary>
        /// Acts as a button in the property grid: setting Duzenleyiciyi_Ac runs ConnectSecimi, and
        /// any other value only resets the state.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public Goruntulenme_Durumu ConnectSec
        {
            get
            {
                return connectSecDurumu;
            }
            set
            {
                connectSecDurumu = value;
                if (connectSecDurumu == Goruntulenme_Durumu.Duzenleyiciyi_Ac)
                {
                    ConnectSecimi();
                }
                connectSecDurumu = Goruntulenme_Durumu.None;
            }
        }

        /// <summary>
        /// Button-style property for the event editor. It opens only when a connection exists and a
        /// trigger tag has been chosen; otherwise it warns and resets to None.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public Goruntulenme_Durumu OlayTanimla
        {
            get
            {
                return olayTanimlaDurumu;
            }
            set
            {
                olayTanimlaDurumu = value;
                if ((olayTanimlaDurumu == Goruntulenme_Durumu.Duzenleyiciyi_Ac))
                {
                    if (Connect == null)
                    {
                        MessageBox.Show(Dil.Connect_belirtilmemis, Dil.Uyari_Baslik, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        olayTanimlaDurumu = Goruntulenme_Durumu.None;
                        return;
                    }
                    if (trig_TagID == Tools.Bos_TagID)
                    {
                        MessageBox.Show(Dil.Tag_Secilmelidir, Dil.Uyari_Baslik, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        olayTanimlaDurumu = Goruntulenme_Durumu.None;
                        return;
                    }
                    if (this.DesignMode)
                    {
                        Connect.DesignModda_BaslangicVerileri();
                    }
                    OlayYonetimi();
                }
                olayTanimlaDurumu = Goruntulenme_Durumu.None;
            }
        }


        /// <summary>
        /// Backing fields for the button-style properties; each setter resets its own field to
        /// None.
        /// </summary>
        private Goruntulenme_Durumu tagSecDurumu;
        private Goruntulenme_Durumu trigCalistiTagSecDurumu;
        private Goruntulenme_Durumu olayTanimlaDurumu;

        /// <summary>
        /// Button-style property that opens the tag picker for the trigger tag. A blank choice
        /// clears trigTag and stores Tools.Bos_TagID. A non-bool tag is refused and leaves the
        /// previous ID in place.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public Goruntulenme_Durumu TagSec
        {
            get
            {
                return tagSecDurumu;
            }
            set
            {
                tagSecDurumu = value;
                if ((tagSecDurumu == Goruntulenme_Durumu.Duzenleyiciyi_Ac))
                {
                    if (Connect == null) return;
                    if (this.DesignMode)
                    {
                        Connect.dosyaKonumAlmaizni = true;
                        Connect.DesignModda_BaslangicVerileri();
                    }
                    Genel_Formlar._Tag_Secimi_Form tagFRM = new Genel_Formlar._Tag_Secimi_Form();
                    // The dialog starts on the current tag, or, when none is set, on the
                    // connection's Secilen_SonTag.
                    if (this.trig_TagID == Tools.Bos_TagID)
                        tagFRM.Secili_Tag_ID = Connect.Secilen_SonTag;
                    else
                        tagFRM.Secili_Tag_ID = this.trig_TagID;
                    tagFRM.Sec_Tiklandi = false;
                    tagFRM.hmi_Connect = Connect;
                    tagFRM.Bos_TagSec_Aktif = true;
                    tagFRM.ShowDialog();
                    // Nothing changes unless the dialog reports that the select button was
                    // clicked.
                    if (tagFRM.Sec_Tiklandi == true)
                    {
                        if (tagFRM.Secili_Tag_ID == Tools.Bos_TagID)
                        {
                            trigTag = null;
                            this.trig_TagID = tagFRM.Secili_Tag_ID;
                            return;
                        }
                        PLCTag seciliTag;
                        seciliTag = Tools.PLCTagList_tagID_To_PLCTag(Connect, tagFRM.Secili_Tag_ID);
                        // Only VT_Bool tags are accepted, because trigTag_Tag_Changed converts the
                        // value with Convert.ToBoolean.
                        if (!(seciliTag.Adres_To_Veri_Tipi() == Veri_Tipi.VT_Bool))
                        {
                            MessageBox.Show(Dil.Tag_bool_secilmelidir, Dil.Hata_Baslik, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tagSecDurumu = Goruntulenme_Durumu.None;
                            return;
                        }
                        this.trig_TagID = tagFRM.Secili_Tag_ID;
                        // Records the choice on the connection so the next picker opens on this
                        // tag.
                        Connect.Secilen_SonTag = trig_TagID;
                        // Caches the PLCTag by ID; FirstOrDefault leaves trigTag null if the list
                        // has no such ID.
                        trigTag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == trig_TagID).FirstOrDefault();
                    }
                }
                tagSecDurumu = Goruntulenme_Durumu.None;
            }
        }
        /// <summary>
        /// Same flow as TagSec, but for Trig_Calisti_TagID and trigCalistiTag. The last chosen tag
        /// is also shared through Connect.Secilen_SonTag.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public Goruntulenme_Durumu Trig_Calisti_tagSec
        {
            get
            {
                return trigCalistiTagSecDurumu;
            }
            set
            {
                trigCalistiTagSecDurumu = value;
                if ((trigCalistiTagSecDurumu == Goruntulenme_Durumu.Duzenleyiciyi_Ac))
                {
                    if (Connect == null) return;
                    if (this.DesignMode)
                    {
                        Connect.dosyaKonumAlmaizni = true;
                        Connect.DesignModda_BaslangicVerileri();
                    }
                    Genel_Formlar._Tag_Secimi_Form tagFRM = new Genel_Formlar._Tag_Secimi_Form();
                    if (this.Trig_Calisti_TagID == Tools.Bos_TagID)
                        tagFRM.Secili_Tag_ID = Connect.Secilen_SonTag;
                    else
                        tagFRM.Secili_Tag_ID = this.Trig_Calisti_TagID;
                    tagFRM.Sec_Tiklandi = false;
                    tagFRM.hmi_Connect = Connect;
                    tagFRM.Bos_TagSec_Aktif = true;
                    tagFRM.ShowDialog();
                    if (tagFRM.Sec_Tiklandi == true)
                    {
                        if (tagFRM.Secili_Tag_ID == Tools.Bos_TagID)
                        {
                            trigCalistiTag = null;
                            this.Trig_Calisti_TagID = tagFRM.Secili_Tag_ID;
                            return;
                        }
                        PLCTag seciliTag;
                        seciliTag = Tools.PLCTagList_tagID_To_PLCTag(Connect, tagFRM.Secili_Tag_ID);
                        if (!(seciliTag.Adres_To_Veri_Tipi() == Veri_Tipi.VT_Bool))
                        {
                            MessageBox.Show(Dil.Tag_bool_secilmelidir, Dil.Hata_Baslik, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            trigCalistiTagSecDurumu = Goruntulenme_Durumu.None;
                            return;
                        }
                        this.Trig_Calisti_TagID = tagFRM.Secili_Tag_ID;
                        Connect.Secilen_SonTag = Trig_Calisti_TagID;
                        trigCalistiTag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == Trig_Calisti_TagID).FirstOrDefault();
                    }
                }
                trigCalistiTagSecDurumu = Goruntulenme_Durumu.None;
            }
        }

        /// <summary>
        /// Returns the address of the trigger tag. It returns null when there is no connection or
        /// tag list, Dil.OnOff_TagBelirtilmemis when no tag is set, and
        /// Dil.ConnectTag_Belirtilmemis when the ID is not in the list. In design mode it also puts
        /// the address into Text.
        /// </summary>
        internal string Trig_TagAdresi_Getir()
        {
            if (this.Connect == null || this.Connect.PLCTagList == null)
            {
                return null;
            }
            // Stays as the result when the ID is set but no matching tag is found.
            string sonuc = Dil.ConnectTag_Belirtilmemis;
            if (this.DesignMode)
                this.Connect.DesignModda_BaslangicVerileri();
            if (trig_TagID == Tools.Bos_TagID)
            {
                return Dil.OnOff_TagBelirtilmemis;
            }
            else
            {
                // Without a cached tag, the tag list is reloaded from file before the search; the
                // lookup result is not stored in trigTag.
                if (trigTag == null)
                {

                    if (this.Connect != null)
                    {
                        this.Connect.TagListi_Dosyadan_Yukle();
                    }
                    PLCTag tg = this.Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == trig_TagID).FirstOrDefault();
                    if (tg != null) sonuc = tg.tagAddress;
                }
                // A cached tag takes precedence over the lookup above.
                if (trigTag != null)
                {
                    sonuc = trigTag.tagAddress;
                }
                if (this.DesignMode && !(trig_TagID == Tools.Bos_TagID)) this.Text = sonuc;
                if (this.DesignMode && trig_TagID == Tools.Bos_TagID)
                {
                    this.Text = Dil.Tag_Secimi;
                }
                return sonuc;
            }
        }



        /// <summary>
        /// Same as Trig_TagAdresi_Getir, but for Trig_Calisti_TagID and trigCalistiTag. It also
        /// writes the address into Text in design mode, so whichever getter runs last sets the
        /// displayed text.
        /// </summary>
        internal string Trig_Calisti_TagAdresi_Getir()
        {
            if (this.Connect == null || this.Connect.PLCTagList == null)
            {
                return null;
            }
            string sonuc = Dil.ConnectTag_Belirtilmemis;
            if (this.DesignMode)
                this.Connect.DesignModda_BaslangicVerileri();
            if (Trig_Calisti_TagID == Tools.Bos_TagID)
            {
                return Dil.OnOff_TagBelirtilmemis;
            }
            else
            {
                if (trigCalistiTag == null)
                {

                    if (this.Connect != null)
                    {
                        this.Connect.TagListi_Dosyadan_Yukle();
                    }
                    PLCTag tg = this.Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == Trig_Calisti_TagID).FirstOrDefault();
                    if (tg != null) sonuc = tg.tagAddress;
                }
                if (trigCalistiTag != null)
                {
                    sonuc = trigCalistiTag.tagAddress;
                }
                if (this.DesignMode && !(Trig_Calisti_TagID == Tools.Bos_TagID)) this.Text = sonuc;
                if (this.DesignMode && Trig_Calisti_TagID == Tools.Bos_TagID)
                {
                    this.Text = Dil.Tag_Secimi;
                }
                return sonuc;
            }
        }



        /// <summary>
        /// Read-only wrapper; every read runs the full lookup, including the possible reload from
        /// file.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Browsable(true)]
        [Category("Sistem_Grubu")]
        internal string Trig_TagAdresi
        {
            get
            {
                return Trig_TagAdresi_Getir();
            }
        }

        [ParenthesizePropertyName(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Browsable(true)]
        [Category("Sistem_Grubu")]
        internal string Trig_Calisti_TagAdresi
        {
            get
            {
                return Trig_Calisti_TagAdresi_Getir();
            }
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on thread-pool threads, so the loading handler and
        /// anything it calls run off the UI thread.
        /// </summary>
        public System.Timers.Timer timer_Yukleme = new System.Timers.Timer();
        public System.Timers.Timer timer_Trigger = new System.Timers.Timer();




        /// <summary>
        /// Sticky design-mode marker set by Connect_Getir. It changes which master-page branch
        /// Connect_Getir takes.
        /// </summary>
        public bool _Nesne_DesignMode = false;

        /// <summary>
        /// Subscribes to Tools' static connection notifications and hides the control at run time.
        /// It also starts the loading timer, which checks every 250 ms until the connection is
        /// ready.
        /// </summary>
        public HMI_Trigger()
        {

            // Both static events are wired to same-named overloads; Dispose removes them so the
            // static events stop referencing this instance.
            Tools.Yeni_Connect_Yuklendi += new Yeni_Connect_Yuklendi_Handler(Tools_Yeni_Connect_Yuklendi);
            Tools.Yeni_Bildirim_Yuklendi += new Connecte_Bagli_Nesnelere_Bildirim_Gonder_Handler(Tools_Yeni_Connect_Yuklendi);
            Veri_iletisim = Veri_Okuma_Yazma.Read_Only;
            this.Visible = false;
            this.Width = 50;
            this.Height = 32;
            BackgroundImageLayout = ImageLayout.Zoom;
            this.BackgroundImage = EvnoTix.Properties.Resources.iconfinder_Bolt_flashlight_lightning_power_thunder_4753035_sari_kucuk;
            // Starts with no trigger tag, so no edge can fire until a tag ID is assigned.
            trig_TagID = Tools.Bos_TagID;
            TagSec = Goruntulenme_Durumu.None;
            OlayTanimla = Goruntulenme_Durumu.None;
            // DesignMode is not yet known inside the constructor, so the first Elapsed call
            // decides whether the timer is torn down.
            timer_Yukleme.Elapsed += new ElapsedEventHandler(Timer_Yukleme_Elapsed);
            timer_Yukleme.Interval = 250;
            timer_Yukleme.Enabled = true;
            timer_Trigger.Interval = 500;
            timer_Trigger.Enabled = true;
        }

        /// <summary>
        /// Removing a newly created delegate works because delegates compare equal by target and
        /// method.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Tools.Yeni_Connect_Yuklendi -= new Yeni_Connect_Yuklendi_Handler(Tools_Yeni_Connect_Yuklendi);
                Tools.Yeni_Bildirim_Yuklendi -= new Connecte_Bagli_Nesnelere_Bildirim_Gonder_Handler(Tools_Yeni_Connect_Yuklendi);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Design-time only. When the notified connection has this control's Connect_Nesne_ID,
        /// Kaydetme_Yardimci gets a new value; errors such as a null ID are swallowed.
        /// </summary>
        private void Tools_Yeni_Connect_Yuklendi(object sender, Connecte_Bagli_Nesnelere_Bildirim_Gonder_EventArgs e)
        {
            if (this.DesignMode)
            {
                try
                {
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                    {
                        Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                    }
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Design-time only. It replaces the cached connection with the newly loaded one when the
        /// trimmed IDs match.
        /// </summary>
        private void Tools_Yeni_Connect_Yuklendi(object sender, Yeni_Connect_Yuklendi_EventArgs e)
        {
            if (this.DesignMode)
            {
                try
                {
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                    {
                        connect = e.Yuklenen_Connect;
                    }
                }
                catch (Exception)
                {

                }
            }
        }



        /// <summary>
        /// Pending-run flag, set on a rising edge and cleared by whichever handler runs the
        /// OnTrigger events.
        /// </summary>
        public bool timer_Trigger_Calistir = false;
        /// <summary>
        /// Disables the control while it runs OnTrigger once if the flag is set, and re-enables it
        /// in finally even on error.
        /// </summary>
        void Timer_Trigger_Tick(object sender, EventArgs e)
        {

            try
            {
                this.Enabled = false;
                if (timer_Trigger_Calistir == true)
                {
                    timer_Trigger_Calistir = false;
                    Olay_Event_Komut_Calistirma olayCalistir = new Olay_Event_Komut_Calistirma();
                    olayCalistir.Olay_Calistir(Olay_Tipi.OnTrigger, this);
                }


            }
            catch (Exception)
            {

            }
            finally
            {
                this.Enabled = true;
            }
        }


        /// <summary>
        /// Guard for Komut_ve_Adres_Yukle. When it is true, calls return at once unless
        /// yenile_Yukleme is passed.
        /// </summary>
        private bool yuklendi = false;
        /// <summary>
        /// One-time setup. At run time it hooks the trigger tag, resolves the trigger address in
        /// both modes, and at design time refreshes the connection data twice, 500 ms apart.
        /// </summary>
        private void Komut_ve_Adres_Yukle(bool yenile_Yukleme = false)
        {
            // Passing true forces the setup to run again even if it was already marked done.
            if (yenile_Yukleme)
                yuklendi = false;
            if (yuklendi == true) return;
            // In design mode Nesne_ID is replaced with a new value from
            // Tools.Rastgele_Tam_Sayi(-1) each time this runs.
            if (this.DesignMode) Nesne_ID = Tools.Rastgele_Tam_Sayi(-1).ToString();
            if (!this.DesignMode)
            {
                Trigger_Kapama_Acma_Tag_Degerlerini_Al();

            }
            Trig_TagAdresi_Getir();
            try
            {
                if (this.DesignMode)
                {
                    Connect.DesignModda_BaslangicVerileri();
                    Tools.Bekleme(500);
                    Connect.DesignModda_BaslangicVerileri();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// At design time the timer is stopped and disposed on the first tick. At run time ticks
        /// return early until the connection exists and its tag list is loaded and non-empty; then
        /// setup runs once and the timer stops.
        /// </summary>
        void Timer_Yukleme_Elapsed(object sender, ElapsedEventArgs e)
        {

            if (this.DesignMode)
            {
                timer_Yukleme.Enabled = false;
                timer_Yukleme.Dispose();
                timer_Yukleme = null;
                return;
            }
            // Each Connect read may run a full Connect_Getir search while the connection is still
            // unresolved.
            if (Connect == null) return;
            if (Connect.PLCTagList == null) return;
            if (Connect.PLCTagList_Yuklendi == false) return;
            if (Connect.PLCTagList.Count == 0) return;
            Komut_ve_Adres_Yukle(true);

            timer_Yukleme.Enabled = false;
        }
        /// <summary>
        /// Edge-detector state: true means the last seen value was true. Starting at true means a
        /// tag that is already true at start-up does not fire; it must go false first.
        /// </summary>
        public bool yukselen_Kenar = true;
        /// <summary>
        /// Resolves trigTag once and subscribes to its Tag_Changed. It then calls the handler with
        /// the current value so the edge detector starts from the live state.
        /// </summary>
        void Trigger_Kapama_Acma_Tag_Degerlerini_Al()
        {
            if (trig_TagID == Tools.Bos_TagID)
            {
                return;
            }
            if (trigTag == null)
            {
                if (Connect != null)
                {
                    // Runs only while trigTag is null, so the Tag_Changed subscription is added
                    // once per resolved tag.
                    trigTag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == trig_TagID).FirstOrDefault();
                    if (trigTag != null)
                    {
                        trigTag.Tag_Changed += new Tag_Value_Changed_Handler(trigTag_Tag_Changed);
                        // Synthetic change with a null sender; the handler ignores its arguments
                        // and reads the value again from the connection.
                        Tag_Value_Changed_EventArgs trigChanged = new Tag_Value_Changed_EventArgs();
                        trigChanged.new_Tag_Value = Connect.TagList_DegerAl(trig_TagID);
                        trigTag_Tag_Changed(null, trigChanged);
                    }
                }
            }
        }
        /// <summary>
        /// Rising-edge detector. A false value arms it, and the next true fires once. Example: true
        /// (ignored at start), false, true fires, true again is ignored, then false, true fires
        /// again.
        /// </summary>
        void trigTag_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            try
            {
                if (trig_TagID == Tools.Bos_TagID) return;
                // The value is read from the connection, not from e, so the synthetic seed call
                // and real changes take the same path.
                var veri = Connect.TagList_DegerAl(trig_TagID);
                if (veri == null) return;

                // Values that Convert.ToBoolean cannot handle, or a null, leave the edge state
                // unchanged.
                try
                {
                    Convert.ToBoolean(veri);
                }
                catch (Exception)
                {
                    return;
                }


                if (Convert.ToBoolean(veri) == false)
                {
                    yukselen_Kenar = false;
                    return;
                }

                // Setting yukselen_Kenar before running the events means repeated true
                // notifications during the run do not fire again.
                if (Convert.ToBoolean(veri) == true && yukselen_Kenar == false)
                {
                    yukselen_Kenar = true;
                    timer_Trigger_Calistir = true;
                    try
                    {
                        // Calls the timer routine directly, so the OnTrigger events run on the
                        // thread that raised Tag_Changed.
                        Timer_Trigger_Sifir(null, null);
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {
                        // Writes true to the second tag only when its ID resolves to a PLCTag and
                        // is not Tools.Bos_TagID.
                        if (!(Connect.TagID_To_PLCTag(Trig_Calisti_TagID) == null))
                            if (!(Trig_Calisti_TagID == Tools.Bos_TagID)) { Connect.TagList_Deger_Yaz(Trig_Calisti_TagID, true, false); }
                        // Raised after the OnTrigger events and the write above. If the write
                        // throws, the shared catch skips this event.
                        if (this.onTrig != null) this.onTrig(this, new On_Trig_EventArgs() { ID = this.trig_TagID, TagAdresi = Connect.TagID_To_PLCTag(trig_TagID).tagAddress, TagDegeri = veri });
                    }
                    catch (Exception)
                    {

                    }
                }

            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs OnTrigger once if the pending flag is set, with timer_Trigger disabled meanwhile
        /// and re-enabled in finally.
        /// </summary>
        private void Timer_Trigger_Sifir(object sender, ElapsedEventArgs e)
        {
            try
            {
                timer_Trigger.Enabled = false;
                if (timer_Trigger_Calistir == true)
                {
                    timer_Trigger_Calistir = false;
                    Olay_Event_Komut_Calistirma olayCalistir = new Olay_Event_Komut_Calistirma();
                    olayCalistir.Olay_Calistir(Olay_Tipi.OnTrigger, this);
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                timer_Trigger.Enabled = true;
            }
        }

        /// <summary>
        /// Writes a value to the trigger tag through the connection; it does nothing unless both
        /// the connection and the cached trigTag exist.
        /// </summary>
        public void TagDegeri_Degistir(object yeniDeger)
        {
            if (Connect != null)
                if (trigTag != null)
                {
                    Connect.TagList_Deger_Yaz(trigTag.tagID, yeniDeger, false);
                }
        }
        /// <summary>
        /// Same behaviour as TagDegeri_Degistir.
        /// </summary>
        public void Change_Tag_Value(object newValue)
        {
            if (Connect != null)
                if (trigTag != null)
                {
                    Connect.TagList_Deger_Yaz(trigTag.tagID, newValue, false);
                }
        }

        #region ISolraRo_Control Members

        /// <summary>
        /// Explicit interface member forwarding to Control.Name.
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

        #endregion

        #region ISolraRo_OlayTanimlayabilir Members

        /// <summary>
        /// Explicit interface member forwarding to Control.Name, so both interfaces share the
        /// control's name.
        /// </summary>
        string ISolraRo_OlayTanimlayabilir.Name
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
