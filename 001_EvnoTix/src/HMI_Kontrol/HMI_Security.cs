/*
 * A Windows Forms HMI control shows a grid with add, delete and save buttons, and takes its
 * captions and data from an HMI_Connect object; two further classes drive it in the designer. At
 * run time a 250 ms timer polls until the connection's PLC tag list is loaded, then runs
 * Start_Fonksiyon once. That start sets the XML tag database path, draws the table, binds
 * position, visibility and enable to PLC tags, and subscribes to language and login events. In the
 * designer, static Tools events keep connect_Nesnesi matched by Nesne_ID, and the verb and
 * smart-tag items open dialogs and write results back through PropertyDescriptors. Cleanup runs
 * either through the parent form's FormClosed (Nesne_Dispose) or through Dispose(true), which
 * unhooks the static events.
 */
namespace EvnoTix.HMI_Kontrol
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Security.Permissions;
    using System.Timers;
    using System.Windows;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using EvnoTix.Genel_Formlar.Ayar_Araclari;
    using System.Diagnostics;
    using x = a.bz;

    /// <summary>
    /// The Designer attribute ties the control to HMI_Security_Designer, which supplies the verb
    /// and the HMI_Security_ActionList smart-tag panel.
    /// </summary>
    [Designer(typeof(HMI_Security_Designer))]
    [ToolboxItem(true)]
    [Browsable(false), RefreshProperties(RefreshProperties.None)]
    public class HMI_Security : HMI_Security_Base, ISolraRo_Control, ISolraRo_DinamikOzellik_KonumDegistirebilir, ISolraRo_DinamikOzellik_Visibility_ve_Enable, IDisposable
    {

        #region Değişkenler
        /// <summary>
        /// Holds an integer that ConnectSec overwrites with random numbers through
        /// Kaydetme_Yardimci; nothing in this control reads it for its own logic.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] int _kaydetme_yardimci = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] BindingContext _databindings = null;

        /// <summary>
        /// These four tag IDs start at Tools.Bos_TagID from the constructor and are matched against
        /// PLCTag.tagID when the dynamic features start.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] int _dinamik_konum_x_TagID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] int _dinamik_konum_y_TagID = 0;
        /// <summary>
        /// While this is null, or its OzellikAktif is false, Dinamik_Konum_Guncelle does nothing
        /// and the control keeps its designed position.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] DinamikKonum _dinamik_konum = null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] int _dinamik_visibility_TagID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] int _dinamik_enable_TagID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] Dinamik_Visibility_ve_Enable _dinamik_visibility_enable = null;

        /// <summary>
        /// The initializer gives Read_Write, but the constructor's last assignment leaves every new
        /// instance at Read_Only.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] Veri_Okuma_Yazma _veri_iletisim = Veri_Okuma_Yazma.Read_Write;

        [Browsable(false)]
        public int Kaydetme_Yardimci
        {
            get { return _kaydetme_yardimci; }
            set { _kaydetme_yardimci = value; }
        }
        [Browsable(true)]
        public int Login_Zamani
        {
            // Forwards to the connection; with no connection the getter reports 0 and the setter
            // drops the value.
            get
            {
                if (Connect == null) return 0;
                return Connect.Login_Zamani;
            }
            set
            {
                if (Connect != null) Connect.Login_Zamani = value;
            }
        }
        [Browsable(false)]
        public BindingContext DataBindings
        {
            get { return _databindings; }
            set { _databindings = value; }
        }

        [Browsable(false)] public int dinamikKonum_X_TagID { get => _dinamik_konum_x_TagID; set => _dinamik_konum_x_TagID = value; }
        [Browsable(false)] public int dinamikKonum_Y_TagID { get => _dinamik_konum_y_TagID; set => _dinamik_konum_y_TagID = value; }
        [Browsable(false)] public DinamikKonum dinamikKonum { get => _dinamik_konum; set => _dinamik_konum = value; }
        [Browsable(false)] public int dinamikVisibility_TagID { get => _dinamik_visibility_TagID; set => _dinamik_visibility_TagID = value; }
        [Browsable(false)] public int dinamikEnable_TagID { get => _dinamik_enable_TagID; set => _dinamik_enable_TagID = value; }
        [Browsable(false)] public Dinamik_Visibility_ve_Enable dinamik_Visibility_Enable { get => _dinamik_visibility_enable; set => _dinamik_visibility_enable = value; }

        [ParenthesizePropertyName(true)]
        [Browsable(false), Category("Display_Grubu")]
        public Veri_Okuma_Yazma Veri_iletisim
        {
            get { return _veri_iletisim; }
            set { _veri_iletisim = value; }
        }
        /// <summary>
        /// Starts at 1 but the constructor sets it to 0; the setter calls Invalidate so the next
        /// Paint sees the new value.
        /// </summary>
        private int borderSize = 1;
        [ParenthesizePropertyName(true)]
        [Browsable(false), Category("Border")]
        public int BorderSize
        {
            get
            {
                return this.borderSize;
            }
            set
            {
                this.borderSize = value; this.Invalidate();
            }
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
        /// This hides the base Dispose, and as the class lists IDisposable again, calls through an
        /// IDisposable reference (a using block, a container) come here too; it clears
        /// connect_Nesnesi and then runs the base disposal, which also skips the finalizer.
        /// </summary>
        public new void Dispose()
        {
            connect_Nesnesi = null;
            base.Dispose();
        }
        /// <summary>
        /// The finalizer runs Dispose on the finalizer thread, only for a control never disposed;
        /// the static Tools handlers the constructor adds keep such a control reachable.
        /// </summary>
        ~HMI_Security()
        {
            Dispose();
        }
        /// <summary>
        /// Called when the parent form closes; it runs the base class's cleanup of its connection
        /// field, and leaves disposing the control to its form.
        /// </summary>
        public void Nesne_Dispose()
        {
            connect_Nesnesi = null;
            Nesne_Dispose_Base();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// A System.Timers.Timer with no SynchronizingObject, so Elapsed runs on a thread-pool
        /// thread rather than the UI thread.
        /// </summary>
        public System.Timers.Timer timer_Yukleme = new System.Timers.Timer();

        public HMI_Security()
        {
            // This is a static switch for the whole process; with it off, the timer thread can set
            // Left, Visible and grid texts without the cross-thread InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;

            // Tools events are static, so these subscriptions keep the instance reachable until
            // Dispose(true) removes them.
            Tools.Yeni_Connect_Yuklendi += Tools_Yeni_Connect_Yuklendi;
            Tools.Yeni_Bildirim_Yuklendi += Tools_Yeni_Nesne_Yuklendi;

            this.AutoSize = false;

            // Set here and again below; the later Read_Only assignment is the one that remains.
            this.Veri_iletisim = Veri_Okuma_Yazma.Read_Write;

            // Bos_TagID in all four slots means the dynamic features find a tag only after the
            // designer dialogs store real IDs.
            this.dinamikKonum_X_TagID = Tools.Bos_TagID;
            this.dinamikKonum_Y_TagID = Tools.Bos_TagID;

            this.dinamikVisibility_TagID = Tools.Bos_TagID;
            this.dinamikEnable_TagID = Tools.Bos_TagID;

            this.BackColor = Color.FromKnownColor(KnownColor.Control);
            this.BorderSize = 0;
            this.Veri_iletisim = Veri_Okuma_Yazma.Read_Only;
            this.Cursor = Cursors.Arrow;

            this.Paint += HMI_Security_Paint;

            //Timer olayları
            timer_Yukleme.Elapsed += Timer_Yukleme_Elapsed;
            // Polls every 250 ms; the Elapsed handler switches the timer off once the start has
            // run, or disposes it at once in design mode.
            timer_Yukleme.Interval = 250;
            timer_Yukleme.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Static handlers are removed only on the disposing path, so a Dispose() call is
            // needed for the instance to leave Tools' invocation lists.
            if (disposing)
            {
                Tools.Yeni_Connect_Yuklendi -= Tools_Yeni_Connect_Yuklendi;
                Tools.Yeni_Bildirim_Yuklendi -= Tools_Yeni_Nesne_Yuklendi;
            }
            base.Dispose(disposing);
        }

        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            Nesne_Dispose();
        }
        private void Tools_Yeni_Nesne_Yuklendi(object sender, Connecte_Bagli_Nesnelere_Bildirim_Gonder_EventArgs e)
        {
            // Only acts in the designer; the Trim calls throw on a null ID and the empty catch
            // absorbs it, so an unbound control ignores the notification.
            if (this.DesignMode)
            {
                try
                {
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                    {
                        // Writing a fresh random integer into the property named by x.dzu() goes
                        // through Tools rather than a plain assignment, so the property changes to
                        // a new value on each matching notification.
                        Tools.Nesne_Ozellik_Degeri_Degistir(this, x.dzu(), Tools.Rastgele_Tam_Sayi());
                    }
                }
                catch (Exception) { }
            }
        }
        private void Tools_Yeni_Connect_Yuklendi(object sender, Yeni_Connect_Yuklendi_EventArgs e)
        {
            // In the designer, a newly loaded connection whose trimmed Nesne_ID equals this
            // control's Connect_Nesne_ID becomes connect_Nesnesi; other IDs are ignored.
            if (this.DesignMode)
            {
                try
                {
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                    {
                        connect_Nesnesi = e.Yuklenen_Connect;
                    }
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Also called directly with null arguments at the end of Start_Fonksiyon, so the captions
        /// are set at start and not only on a later language switch.
        /// </summary>
        private void Language_Changed(object sender, Language_Changed_EventArgs e)
        {
            if (Connect == null) return;
            // The list must hold at least nine entries: indices 0 to 2 give the button captions
            // and 6 to 8 the first three column headers. Index 9 is read only when Length is above
            // 9, so a nine-entry list leaves the fourth header as it was.
            if (Connect.Security_Metin_Listesi == null) return;

            // Each header text is the entry for Secilen_Dil_ID, with every x.doh() occurrence
            // replaced by x.dlz() and the result trimmed; the button captions below skip that
            // replace and trim.
            this.dataGridView_Kullanici_Listesi.Columns[x.ecw()].HeaderText = Connect.Security_Metin_Listesi[6].Dil_To_TextDegeri(Connect.Secilen_Dil_ID).Replace(x.doh(), x.dlz()).Trim();
            this.dataGridView_Kullanici_Listesi.Columns[x.ecx()].HeaderText = Connect.Security_Metin_Listesi[7].Dil_To_TextDegeri(Connect.Secilen_Dil_ID).Replace(x.doh(), x.dlz()).Trim();
            this.dataGridView_Kullanici_Listesi.Columns[x.ecy()].HeaderText = Connect.Security_Metin_Listesi[8].Dil_To_TextDegeri(Connect.Secilen_Dil_ID).Replace(x.doh(), x.dlz()).Trim();
            if (Connect.Security_Metin_Listesi.Length > 9) this.dataGridView_Kullanici_Listesi.Columns[x.ecz()].HeaderText = Connect.Security_Metin_Listesi[9].Dil_To_TextDegeri(Connect.Secilen_Dil_ID).Replace(x.doh(), x.dlz()).Trim();

            this.button_Ekle.Text = Connect.Security_Metin_Listesi[0].Dil_To_TextDegeri(Connect.Secilen_Dil_ID);
            this.button_Sil.Text = Connect.Security_Metin_Listesi[1].Dil_To_TextDegeri(Connect.Secilen_Dil_ID);
            this.button_Kaydet.Text = Connect.Security_Metin_Listesi[2].Dil_To_TextDegeri(Connect.Secilen_Dil_ID);
        }
        private void HMI_Security_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Shared guard so a plain call after a completed start returns at once; only the timer
        /// path clears it first.
        /// </summary>
        private bool start_Fonksiyon_Calisti = false;
        private void Start_Fonksiyon(bool timerDan_mi_cagirildi = false)
        {
            // For example, the timer passes true, the flag is cleared and set again, and the start
            // runs; a later Start_Fonksiyon() with the default false finds the flag set and
            // leaves.
            if (timerDan_mi_cagirildi) start_Fonksiyon_Calisti = false;
            if (start_Fonksiyon_Calisti) return;
            start_Fonksiyon_Calisti = true;

            // In the designer the shared Tools start runs only once across all controls, since
            // Tools keeps its own start_Fonksiyon_Calisti flag.
            if (this.DesignMode) if (!Tools.start_Fonksiyon_Calisti)
                {
                    Tools.Start_Fonksiyon(this, x.dlz());
                }

            // The database path is a base directory, then x.eba() on Windows or x.ebb() on Linux,
            // then the trimmed TagList_DosyaAdi. The designer takes its base from
            // Design_Modda_Dosya_Yolu and run time from the executable's folder. On any other
            // isletimSistemi value the path is not set.
            if (this.DesignMode)
            {
                if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    xml_VT.xml_VeriTabani_DosyaYolu = Connect.Design_Modda_Dosya_Yolu + x.eba() + Connect.TagList_DosyaAdi.Trim();
                else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    xml_VT.xml_VeriTabani_DosyaYolu = Connect.Design_Modda_Dosya_Yolu + x.ebb() + Connect.TagList_DosyaAdi.Trim();
            }
            else
            {
                if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    xml_VT.xml_VeriTabani_DosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + x.eba() + Connect.TagList_DosyaAdi.Trim();
                else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    xml_VT.xml_VeriTabani_DosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + x.ebb() + Connect.TagList_DosyaAdi.Trim();
            }

            // The table is drawn only after the path is set, and before the dynamic bindings.
            this.Tablo_Guvenlik_Yetki_Goruntule();

            // Tag bindings and the FormClosed hook exist only at run time; the designer has no
            // live PLC values and its form is not closed by a user.
            if (!this.DesignMode)
            {
                Dinamik_Konum_Guncelle();
                Dinamik_Visibility_Enable_Guncelle();

                this.ParentForm.FormClosed += Form_FormClosed;
            }

            // Each handler is removed before it is added, so a rerun of this method leaves one
            // subscription.
            if (Connect != null) Connect.On_Language_Changed -= Language_Changed;
            if (Connect != null) Connect.On_Login_Status_Changed -= Connect_On_Login_Status_Changed;
            if (Connect != null) Connect.On_Language_Changed += Language_Changed;
            if (Connect != null) Connect.On_Login_Status_Changed += Connect_On_Login_Status_Changed;
            Language_Changed(null, null);
        }

        /// <summary>
        /// Runs on a thread-pool thread every 250 ms until it stops itself.
        /// </summary>
        private void Timer_Yukleme_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (this.DesignMode)
            {
                // In the designer the timer is disposed on the first tick and the field set to
                // null, so no start is driven from here there.
                timer_Yukleme.Enabled = false;
                timer_Yukleme.Dispose();
                timer_Yukleme = null;
            }
            else
            {
                // Each of these returns keeps the timer running, so the start waits until the
                // connection exists and its tag list is loaded and has at least one tag.
                if (Connect == null) return;
                if (Connect.PLCTagList == null) return;
                if (!Connect.PLCTagList_Yuklendi) return;
                if (Connect.PLCTagList.Count == 0) return;
                // The timer is switched off before the one start, so a start that throws (the
                // security texts it ends with may be missing) is not re-run every 250 ms, which
                // refilled the grid and lost the user's selection.
                timer_Yukleme.Enabled = false;
                Start_Fonksiyon(true);
            }
        }
        /// <summary>
        /// Redraws the table at once, then again after Tools.Bekleme(200), so a change that lands
        /// during those 200 ms is also shown.
        /// </summary>
        private void Connect_On_Login_Status_Changed(object sender, Login_Status_Changed_EventArgs e)
        {
            Tablo_Guvenlik_Yetki_Goruntule();
            Tools.Bekleme(200);
            Tablo_Guvenlik_Yetki_Goruntule();
        }

        #region Dinamik Özellikler
        /// <summary>
        /// Cached after the first successful lookup, so each Tag_Changed subscription is made once;
        /// a null field makes the next call search the tag list again.
        /// </summary>
        private PLCTag dinamikKonum_X_Tag;
        private PLCTag dinamikKonum_Y_Tag;
        private void Dinamik_Konum_Guncelle()
        {
            if (dinamikKonum == null) return;
            if (!dinamikKonum.OzellikAktif) return;
            if (dinamikKonum_X_Tag == null)
            {
                if (Connect != null)
                {
                    // Uses the first tag whose tagID matches; if none matches, the field stays
                    // null and no handler is attached.
                    dinamikKonum_X_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikKonum_X_TagID).FirstOrDefault();
                    if (dinamikKonum_X_Tag != null)
                    {
                        dinamikKonum_X_Tag.Tag_Changed += DinamikKonum_X_Tag_Tag_Changed;
                        // Seeds the position from the tag's current value via TagList_DegerAl, so
                        // the control moves at start instead of waiting for the tag's next change.
                        var x = new Tag_Value_Changed_EventArgs();
                        x.new_Tag_Value = Connect.TagList_DegerAl(dinamikKonum_X_TagID);
                        DinamikKonum_X_Tag_Tag_Changed(null, x);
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
                        dinamikKonum_Y_Tag.Tag_Changed += DinamikKonum_Y_Tag_Tag_Changed;
                        var y = new Tag_Value_Changed_EventArgs();
                        y.new_Tag_Value = Connect.TagList_DegerAl(dinamikKonum_Y_TagID);
                        DinamikKonum_Y_Tag_Tag_Changed(null, y);
                    }
                }
            }
        }
        private void DinamikKonum_X_Tag_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            // The value goes through ToString, then Convert.ToInt32. For example, "120" sets Left
            // to 120, while "12.5" throws FormatException and a null value throws
            // NullReferenceException. The empty catch swallows both and the position stays as it
            // was.
            try { this.Left = Convert.ToInt32(e.new_Tag_Value.ToString()); } catch (Exception) { }
        }
        private void DinamikKonum_Y_Tag_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            try { this.Top = Convert.ToInt32(e.new_Tag_Value.ToString()); } catch (Exception) { }
        }

        private PLCTag dinamikVisibility_Tag;
        private PLCTag dinamikEnable_Tag;
        /// <summary>
        /// Same pattern as Dinamik_Konum_Guncelle: gated on dinamik_Visibility_Enable and its
        /// OzellikAktif, with one cached lookup per tag, a subscription and an immediate seed from
        /// the current value.
        /// </summary>
        private void Dinamik_Visibility_Enable_Guncelle()
        {
            if (dinamik_Visibility_Enable == null) return;
            if (!dinamik_Visibility_Enable.OzellikAktif) return;
            if (dinamikVisibility_Tag == null)
            {
                if (Connect != null)
                {
                    dinamikVisibility_Tag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikVisibility_TagID).FirstOrDefault();
                    if (dinamikVisibility_Tag != null)
                    {
                        dinamikVisibility_Tag.Tag_Changed += dinamikVisibility_Tag_Tag_Changed;
                        var x = new Tag_Value_Changed_EventArgs();
                        x.new_Tag_Value = Connect.TagList_DegerAl(dinamikVisibility_TagID);
                        dinamikVisibility_Tag_Tag_Changed(null, x);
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
                        dinamikEnable_Tag.Tag_Changed += dinamikEnable_Tag_Tag_Changed;
                        var y = new Tag_Value_Changed_EventArgs();
                        y.new_Tag_Value = Connect.TagList_DegerAl(dinamikEnable_TagID);
                        dinamikEnable_Tag_Tag_Changed(null, y);
                    }
                }
            }
        }
        private void dinamikVisibility_Tag_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            // Convert.ToBoolean on a string accepts only "True" or "False" in any case, with
            // surrounding spaces; for example, "true" hides nothing, while a tag value of "1"
            // throws FormatException, is swallowed, and leaves Visible unchanged.
            try { this.Visible = Convert.ToBoolean(e.new_Tag_Value.ToString()); } catch (Exception) { }
        }
        private void dinamikEnable_Tag_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            // Same parsing as the visibility handler; setting Enabled to false also disables the
            // grid and buttons inside the control.
            try { this.Enabled = Convert.ToBoolean(e.new_Tag_Value.ToString()); } catch (Exception) { }
        }
        #endregion

        /// <summary>
        /// Sets a 670 by 340 size against a 6 by 13 AutoScaleDimensions base, with layout suspended
        /// while the values change.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = x.goo();
            this.Size = new System.Drawing.Size(670, 340);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Each of the three interfaces' Name maps to Control.Name, so renaming through any of them
        /// renames the control itself.
        /// </summary>
        string ISolraRo_Control.Name { get => this.Name; set => this.Name = value; }
        string ISolraRo_DinamikOzellik_KonumDegistirebilir.Name { get => this.Name; set => this.Name = value; }

        string ISolraRo_DinamikOzellik_Visibility_ve_Enable.Name { get => this.Name; set => this.Name = value; }
    }
    /// <summary>
    /// The FullTrust demand is on the designer class, which only Visual Studio's design surface
    /// instantiates.
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class HMI_Security_Designer : ControlDesigner
    {
        #region designer
        /// <summary>
        /// Built on first access and cached, so the designer always hands out the same single
        /// HMI_Security_ActionList.
        /// </summary>
        System.ComponentModel.Design.DesignerActionListCollection die;
        private HMI_Security hmi_Nesne;
        System.ComponentModel.Design.DesignerVerbCollection ownClickVerbs;

        public override System.ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            get
            {
                if (die == null)
                {
                    die = new System.ComponentModel.Design.DesignerActionListCollection();
                    die.Add(new HMI_Security_ActionList(base.Component));
                }
                return die;
            }
        }

        /// <summary>
        /// Looks the property up by name through TypeDescriptor and throws ArgumentException, with
        /// the name as ParamName, when it does not exist. Writing through the descriptor rather
        /// than the property lets the design surface raise component-change notifications and
        /// record the new value.
        /// </summary>
        private PropertyDescriptor GetProperty(string propertyName)
        {
            PropertyDescriptor prop = TypeDescriptor.GetProperties(hmi_Nesne)[propertyName];
            if (prop == null) throw new ArgumentException(x.dxk(), propertyName);
            return prop;
        }

        /// <summary>
        /// Unlike the smart-tag version, this verb handler does not check Tools.MasterPage_Acik_mi
        /// and shows any exception's message instead of swallowing it.
        /// </summary>
        public void DinamikOzellik(object sender, EventArgs e)
        {
            // Resolved lazily because the verb can run before anything else has set hmi_Nesne.
            if (hmi_Nesne == null) hmi_Nesne = this.Component as HMI_Security;
            if (hmi_Nesne.Connect == null)
            {
                MessageBox.Show(x.dxl(), x.eft(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                hmi_Nesne.Connect.DesignModda_BaslangicVerileri();
                Dinamik_Ozellik_Form f = new Dinamik_Ozellik_Form();
                f.Nesne = hmi_Nesne;
                f.Nesne_KonumDegistirme = hmi_Nesne;
                f.Nesne_Visibility_ve_Enable = hmi_Nesne;
                // The one control fills all three roles on the dialog, which edits its tag IDs and
                // dynamic settings directly while modal.
                f.ShowDialog();

                // Writes back the values the dialog already set, this time through descriptors, so
                // the designer records the change.
                PropertyDescriptor prop_Visibility = GetProperty(x.dxn());
                prop_Visibility.SetValue(hmi_Nesne, hmi_Nesne.dinamik_Visibility_Enable);

                PropertyDescriptor prop_Konum = GetProperty(x.dxo());
                prop_Konum.SetValue(hmi_Nesne, hmi_Nesne.dinamikKonum);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        public override System.ComponentModel.Design.DesignerVerbCollection Verbs
        {
            get
            {
                // Built once; its one verb, captioned x.eaf(), runs DinamikOzellik.
                if (ownClickVerbs == null)
                {
                    ownClickVerbs = new System.ComponentModel.Design.DesignerVerbCollection();
                    ownClickVerbs.Add(new System.ComponentModel.Design.DesignerVerb(x.eaf(), new EventHandler(DinamikOzellik)));
                }
                return ownClickVerbs;
            }
        }
        #endregion
    }
    public class HMI_Security_ActionList : DesignerActionList
    {
        private HMI_Security hmi_Nesne;
        private DesignerActionUIService designerActionUISvc = null;

        public HMI_Security_ActionList(System.ComponentModel.IComponent component) : base(component)
        {
            hmi_Nesne = component as HMI_Security;
            // The service is fetched once here and used by ConnectSec to refresh the open
            // smart-tag panel after the connection changes.
            designerActionUISvc = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
        }

        private PropertyDescriptor GetProperty(string propertyName)
        {
            PropertyDescriptor prop = TypeDescriptor.GetProperties(hmi_Nesne)[propertyName];
            if (prop == null) throw new ArgumentException(x.dxk(), propertyName);
            return prop;
        }

        #region designerActionItem Özellikler
        public int Login_Zamani
        {
            get
            {
                // Reads straight from the control, so the panel shows 0 while no connection is
                // resolved.
                return hmi_Nesne.Login_Zamani;
            }
            set
            {
                // Goes through the descriptor named x.eci() so the designer records the change;
                // the control's setter then forwards it to the connection, or drops it when there
                // is none.
                PropertyDescriptor prop_Login_Zamani = GetProperty(x.eci());
                prop_Login_Zamani.SetValue(hmi_Nesne, value);
            }
        }

        public HMI_Connect Connect { get { return hmi_Nesne.Connect; } }
        #endregion

        /// <summary>
        /// Rebuilt each time the panel refreshes. Method items bind to public methods of this list,
        /// and the property item to a public property, by the name strings passed in. There are
        /// three header groups with four method items, one property item and at most one text item.
        /// </summary>
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection items = new DesignerActionItemCollection();

            items.Add(new DesignerActionHeaderItem(x.eiw()));
            items.Add(new DesignerActionMethodItem(this, x.eix(), x.eiy(), x.efm(), x.eiy(), false));
            items.Add(new DesignerActionMethodItem(this, x.dyg(), x.dyh(), x.dyf(), x.dyh(), false));

            items.Add(new DesignerActionHeaderItem(x.dyi(), x.dyj()));
            // With both names stored but the connection unresolved, neither text item is added, so
            // the group shows only its method item.
            if (hmi_Nesne.Connect_Form_Adi != null && hmi_Nesne.Connect_Name != null)
            {
                if (hmi_Nesne.Connect != null)
                    items.Add(new DesignerActionTextItem(hmi_Nesne.Connect_Form_Adi + x.dyk() + hmi_Nesne.Connect_Name, x.dyj()));
            }
            else
                items.Add(new DesignerActionTextItem(x.dyl(), x.dyj()));
            items.Add(new DesignerActionMethodItem(this, x.dym(), x.dyn(), x.dyj(), x.dyn(), false));

            items.Add(new DesignerActionHeaderItem(x.dyo()));
            items.Add(new DesignerActionPropertyItem(x.eci(), x.eiz(), x.dyz(), x.eiz()));

            items.Add(new DesignerActionMethodItem(this, x.dzm(), x.dzn(), x.dzc(), x.dzn(), false));

            return items;
        }

        /// <summary>
        /// Both guards run before anything changes: an open master page, then a resolved
        /// connection. Each guard failure shows a warning box and returns.
        /// </summary>
        public void Kullanici_Tanimla()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(x.dzo(), x.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (Connect == null)
            {
                MessageBox.Show(x.dxl(), x.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                hmi_Nesne.Connect.DesignModda_BaslangicVerileri();
                // Switches the connection to editor mode, then redraws the table so the grid
                // reflects it in the designer. Any exception is swallowed with no message.
                hmi_Nesne.Connect.Kullanici_Tanimlama = Goruntulenme_Durumu.Duzenleyiciyi_Ac;
                hmi_Nesne.Tablo_Guvenlik_Yetki_Goruntule();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same steps as the designer verb's DinamikOzellik, plus the master-page check, and here
        /// errors are swallowed silently.
        /// </summary>
        public void DinamikOzellik()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(x.dzo(), x.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (Connect == null)
            {
                MessageBox.Show(x.dxl(), x.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                hmi_Nesne.Connect.DesignModda_BaslangicVerileri();
                Dinamik_Ozellik_Form f = new Dinamik_Ozellik_Form();
                f.Nesne = hmi_Nesne;
                f.Nesne_KonumDegistirme = hmi_Nesne;
                f.Nesne_Visibility_ve_Enable = hmi_Nesne;
                f.ShowDialog();

                PropertyDescriptor prop_Visibility = GetProperty(x.dxn());
                prop_Visibility.SetValue(hmi_Nesne, hmi_Nesne.dinamik_Visibility_Enable);

                PropertyDescriptor prop_Konum = GetProperty(x.dxo());
                prop_Konum.SetValue(hmi_Nesne, hmi_Nesne.dinamikKonum);
            }
            catch (Exception) { }
        }

        public void DigerOzellikler()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(x.dzo(), x.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (Connect == null)
            {
                MessageBox.Show(x.dxl(), x.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                hmi_Nesne.Connect.DesignModda_BaslangicVerileri();
                Diger_Ozellikler_Form f = new Diger_Ozellikler_Form();
                f.Nesne = hmi_Nesne;
                f.ShowDialog();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Only the master-page check runs first, because this method is where a connection gets
        /// chosen.
        /// </summary>
        public void ConnectSec()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(x.dzo(), x.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                Genel_Formlar.Secim_Araclari.ConnectListesi_Form f = new Genel_Formlar.Secim_Araclari.ConnectListesi_Form();
                f.Nesne = hmi_Nesne;
                f.ShowDialog();
                // Both the helper integer and the property named by x.dzu() get new random values,
                // which makes the designer see them as changed; the same pair is written again at
                // the end.
                hmi_Nesne.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi();
                PropertyDescriptor prop_Connect_Nesne_ID = GetProperty(x.dzu());
                prop_Connect_Nesne_ID.SetValue(hmi_Nesne, Tools.Rastgele_Tam_Sayi());
                PropertyDescriptor prop_Connect_Nesne_NesneID = GetProperty(x.dzv());
                // If Connect is still null after the dialog, reading Nesne_ID throws and the catch
                // ends the method, leaving only the two random writes above applied.
                prop_Connect_Nesne_NesneID.SetValue(hmi_Nesne, hmi_Nesne.Connect.Nesne_ID);

                // Compares the name of the form that holds connect_Nesnesi with x.dmo(); the only
                // difference between the branches is the true or false written to the x.dzw()
                // property. Both then store that form's name and the connection's Name.
                if (Tools.Nesnenin_Bulundugu_Form(hmi_Nesne.connect_Nesnesi).Name == x.dmo())
                {
                    PropertyDescriptor prop_Connect_MasterPage_mi = GetProperty(x.dzw());
                    prop_Connect_MasterPage_mi.SetValue(hmi_Nesne, true);
                    PropertyDescriptor prop_Connect_Form_Adi = GetProperty(x.dzx());
                    prop_Connect_Form_Adi.SetValue(hmi_Nesne, Tools.Nesnenin_Bulundugu_Form(hmi_Nesne.connect_Nesnesi).Name);
                    PropertyDescriptor prop_Connect_Name = GetProperty(x.dzy());
                    prop_Connect_Name.SetValue(hmi_Nesne, hmi_Nesne.connect_Nesnesi.Name);
                }
                else
                {
                    PropertyDescriptor prop_Connect_MasterPage_mi = GetProperty(x.dzw());
                    prop_Connect_MasterPage_mi.SetValue(hmi_Nesne, false);
                    PropertyDescriptor prop_Connect_Form_Adi = GetProperty(x.dzx());
                    prop_Connect_Form_Adi.SetValue(hmi_Nesne, Tools.Nesnenin_Bulundugu_Form(hmi_Nesne.connect_Nesnesi).Name);
                    PropertyDescriptor prop_Connect_Name = GetProperty(x.dzy());
                    prop_Connect_Name.SetValue(hmi_Nesne, hmi_Nesne.connect_Nesnesi.Name);
                }

                // The panel is refreshed before Connect_Getir resolves the connection again from
                // the stored names, so the text item reflects the new form and connection names.
                designerActionUISvc.Refresh(Component);
                hmi_Nesne.Connect_Getir();
                HMI_Connect con = hmi_Nesne.Connect;
                hmi_Nesne.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi();
                PropertyDescriptor prop_Connect_Nesne_ID_2 = GetProperty(x.dzu());
                prop_Connect_Nesne_ID_2.SetValue(hmi_Nesne, Tools.Rastgele_Tam_Sayi());
            }
            catch (Exception) { }
        }
    }
}
