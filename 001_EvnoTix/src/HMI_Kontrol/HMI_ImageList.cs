/*
 * Drives the image-list control at run time. The constructor sets defaults and starts a 250 ms
 * load timer. Each tick waits until the connection's PLC tag list is loaded, then calls
 * InitMethods(true) and stops the timer. InitMethods looks up the PLC tags behind the colour,
 * position, visibility/enable and image tag IDs, subscribes to each tag's Tag_Changed event and
 * applies the current value at once. Each handler moves itself to the UI thread with BeginInvoke
 * if needed, then sets BackColor and ForeColor, Left and Top, Visible and Enabled, or Image. A
 * one-second flasher timer swaps the colours while the last matched colour rule has Flasor set,
 * and OnPaint draws the border.
 */
using EvnoTix.HMI_Kontrol;
using System.Linq;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Timers;

namespace EvnoTix.HMI_Kontrol
{
    public partial class HMI_ImageList
    {
        /// <summary>
        /// This guard makes InitMethods run its body once. Passing refresh true clears it first.
        /// </summary>
        bool InitMethods_CalistiMi = false;
        /// <summary>
        /// This timer polls until the tag list is loaded. In design mode it is disposed and set to
        /// null on its first tick.
        /// </summary>
        public System.Timers.Timer timer_Yukleme = new System.Timers.Timer();
        public System.Timers.Timer timer_Flasor = new System.Timers.Timer();
        public bool _Nesne_DesignMode = false;
        bool fieldNesne_DesignMode = false;

        /// <summary>
        /// Each PLCTag field caches a resolved tag. A non-null value means that tag has been looked
        /// up and subscribed, so the lookup and subscription happen only once for that tag.
        /// </summary>
        PLCTag tagi;
        PLCTag _dinamikRenk_TagID;
        PLCTag _dinamikImage_TagID;
        PLCTag _dinamikKonum_X_TagID;
        PLCTag _dinamikKonum_Y_TagID;
        PLCTag _dinamikVisibility_TagID;
        PLCTag _dinamikEnable_TagID;

        /// <summary>
        /// Counts flasher ticks. Its parity chooses between the normal and the swapped colours.
        /// </summary>
        int timer_Flasor_Timer_Tick = 0;
        Color timer_Flasor_Temp_BackColor;
        Color timer_Flasor_Temp_ForeColor;

        /// <summary>
        /// This re-declares Click and forwards adding and removing handlers to the base event
        /// unchanged.
        /// </summary>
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

        #region ###### Yeni_Metotlar_ve_Olaylar #########

        public HMI_ImageList()
        {
            // Cross-thread checks are turned off for the whole process. The System.Timers
            // callbacks and tag change handlers of this control are marshalled to the UI thread
            // before they set BackColor, Image, Left and other properties.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

            // Both static Tools events call the matching InitMethods overload. These handlers are
            // removed in Dispose, so Tools keeps a reference to every instance until then.
            Tools.Yeni_Connect_Yuklendi += InitMethods;
            Tools.Yeni_Bildirim_Yuklendi += InitMethods;

            this.AutoSize = false;

            // The four tag IDs for the dynamic colour, image, position, and visibility/enable
            // features, plus TagID, start at the Tools.Bos_TagID sentinel, so no dynamic feature
            // binds until a real tag ID is assigned.
            Veri_iletisim = Veri_Okuma_Yazma.Read_Only;
            dinamikImage_TagID = Tools.Bos_TagID;
            dinamikRenk_TagID = Tools.Bos_TagID;
            dinamikKonum_X_TagID = Tools.Bos_TagID;
            dinamikKonum_Y_TagID = Tools.Bos_TagID;
            dinamikVisibility_TagID = Tools.Bos_TagID;
            dinamikEnable_TagID = Tools.Bos_TagID;
            this.Font = new Font(Font.FontFamily, 10, FontStyle.Bold);
            this.Width = 64;
            this.Height = 64;
            this.TagID = Tools.Bos_TagID;
            // Assigning None only runs the reset branch of the TagSec setter. It does not open the
            // picker.
            this.TagSec = Goruntulenme_Durumu.None;
            Veri_iletisim = Veri_Okuma_Yazma.Read_Only;
            this.Cursor = Cursors.Arrow;


            // The click handler binds the main tag on the first click if it has not been bound
            // yet.
            this.Click += new EventHandler(HMI_ImageList_Click);
            this.Paint += new PaintEventHandler(HMI_ImageList_Paint);

            //#Timerlar
            timer_Yukleme.Elapsed += timer_Yukleme_Elapsed;
            // SynchronizingObject set to the control makes Elapsed run through the control's
            // Invoke, on the UI thread.
            timer_Yukleme.SynchronizingObject = this;
            timer_Yukleme.Interval = 250;
            timer_Yukleme.Enabled = true;

            timer_Flasor.Elapsed += timer_Flasor_Elapsed;
            timer_Flasor.SynchronizingObject = this;
            timer_Flasor.Interval = 1000;
            // The flasher starts off. Only dinamikRenk_Changed turns it on or off.
            timer_Flasor.Enabled = false;
        }

        /// <summary>
        /// Removing the handlers from the static Tools events lets Tools drop its reference to a
        /// disposed control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Tools.Yeni_Connect_Yuklendi -= InitMethods;
                Tools.Yeni_Bildirim_Yuklendi -= InitMethods;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This handler runs only in the designer. When the notified connection matches this
        /// control's key, it writes the result of Tools.Rastgele_Tam_Sayi(-1) to the property whose
        /// name Dil.TagID_Ozellik_Adi gives. Any exception, such as one from a null key, is
        /// swallowed.
        /// </summary>
        private void InitMethods(object sender, Connecte_Bagli_Nesnelere_Bildirim_Gonder_EventArgs fields)
        {
            if (this.DesignMode == false) return;

            try
            {

                if (fields.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                {
                    Tools.Nesne_Ozellik_Degeri_Degistir(this, Dil.TagID_Ozellik_Adi(), Tools.Rastgele_Tam_Sayi(-1));
                }
            }

            catch (System.Exception)
            { 
            }
        }

        /// <summary>
        /// This runs only in the designer. When the newly loaded connection matches this control's
        /// key, it becomes the cached connection directly and skips Connect_Getir's checks.
        /// </summary>
        private void InitMethods(object sender, Yeni_Connect_Yuklendi_EventArgs fields)
        {
            if (this.DesignMode == false) return;

            try
            {

                if (fields.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                {
                    connect = fields.Yuklenen_Connect;
                }
            }

            catch (System.Exception)
            { 
            }
        }

        private void InitMethods(object sender, Language_Changed_EventArgs fields)
        {
        }

        /// <summary>
        /// Even ticks, tick 0 included, show the rule's own colours and odd ticks swap them. For a
        /// red-on-white rule, tick 0 gives a red back and white text, and tick 1 gives a white back
        /// and red text.
        /// </summary>
        private void timer_Flasor_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (timer_Flasor_Timer_Tick == 0 || timer_Flasor_Timer_Tick % 2 == 0)
            {
                this.BackColor = timer_Flasor_Temp_BackColor;
                this.ForeColor = timer_Flasor_Temp_ForeColor;
            }

            else
            {
                this.BackColor = timer_Flasor_Temp_ForeColor;
                this.ForeColor = timer_Flasor_Temp_BackColor;
            }

            timer_Flasor_Timer_Tick++;
            // The counter wraps from 999, which is odd, to 0, which is even, so the colours still
            // alternate across the wrap.
            if (timer_Flasor_Timer_Tick == 1000)
                timer_Flasor_Timer_Tick = 0;
        }

        #region ## Paint ##
        private void HMI_ImageList_Paint(object sender, PaintEventArgs fields)
        {
        }

        #endregion

        /// <summary>
        /// Binding of the dynamic tags happens only at run time. The design-time branch sets the
        /// placeholder image instead.
        /// </summary>
        private void InitMethods(bool refresh = false)
        {

            if (refresh) InitMethods_CalistiMi = false;

            if (InitMethods_CalistiMi == true) return;

            // Tools.Start_Fonksiyon runs once in the designer, judged by the Tools flag.
            if (this.DesignMode)
                if (Tools.start_Fonksiyon_Calisti == false)
                {
                    Tools.Start_Fonksiyon(this, Dil.Tanimsiz());
                }

            // The dynamic bindings are tried in this fixed order. Each one returns early when its
            // tag is already cached or no connection is found.
            if (this.DesignMode == false)
            {
                dinamikRenk_Degisti();
                dinamikKonum_Degisti();
                dinamikVisibility_ve_Enable_Degisti();
                dinamikImage_Degisti();
            }

            // When the main tag is already resolved, calling it with null arguments makes
            // TagID_Changed read the current value from Connect.
            if (tagi != null)
                TagID_Changed(null, null);

            try
            {
                if (this.DesignMode)
                {
                    if (this.Connect != null)
                        if (this.Connect.DesignModda_BaslangicVerileri_Calisma_Adedi == 0)
                            this.Connect.DesignModda_BaslangicVerileri();

                    // In the designer, a fixed resource image stretched over the control stands in
                    // for the image chosen at run time.
                    this.Image = Properties.Resources._36121___images;
                    SizeMode = PictureBoxSizeMode.StretchImage;
                }
            }
            catch (System.Exception)
            {
            }

            // The guard is set even after an exception in the design-time block, so only a refresh
            // call runs this method again.
            InitMethods_CalistiMi = true;
        }


        private void timer_Yukleme_Elapsed(object sender, ElapsedEventArgs e)
        {
            // A tick queued on the control's thread before the timer stopped does not load again.
            if (timer_Yukleme == null || !timer_Yukleme.Enabled) return;
            try
            {
                // In the designer the timer is stopped, disposed and set to null, and the
                // placeholder image is shown. The null check at the top of this handler covers
                // ticks that were already queued.
                if (this.DesignMode)
                {
                    timer_Yukleme.Enabled = false;
                    timer_Yukleme.Dispose();
                    timer_Yukleme = null;

                    try
                    {
                        this.Image = Properties.Resources._36121___images;
                        SizeMode = PictureBoxSizeMode.StretchImage;
                    }

                    catch (System.Exception)
                    {
                    }

                    return;
                }

                // Each of these returns leaves the timer running, so loading is retried every 250
                // ms until a connection with a loaded, non-empty tag list exists.
                if (this.Connect == null) return;
                if (this.Connect.PLCTagList == null) return;
                if (this.Connect.PLCTagList_Yuklendi == false) return;
                if (this.Connect.PLCTagList.Count == 0) return;

                // Passing refresh true forces a full pass even if an earlier call has already set
                // the guard.
                this.InitMethods(true);

                #region ######## Timer Seriyi Durdur ######### 
                timer_Yukleme.Enabled = false;
                #endregion
            }

            catch (System.Exception)
            {
                // After an exception the timer is turned back on, so the next tick retries the
                // load.
                timer_Yukleme.Enabled = true;
            }

        }
        #endregion ### Yeni_Metotlar_ve_Olaylar ###

        #region ### One_Cikan_Metotlar_ve_Olaylar ###

        /// <summary>
        /// The base paint draws the image first, so the border is drawn on top of it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            int mzWidth = 0;

            int gripWidth = this.ClientSize.Width;
            int gripHeight = this.ClientSize.Height;

            Pen pLinePen = new Pen(BorderColor);
            DashStyle dashStyle = DashStyle.Solid;
            switch (BorderTipi)
            {
                case Border_Tipi.Solid:
                    dashStyle = DashStyle.Solid;
                    break;
                case Border_Tipi.Line:
                    dashStyle = DashStyle.Dash;
                    break;
                case Border_Tipi.Dot:
                    dashStyle = DashStyle.Dot;
                    break;
                case Border_Tipi.Dash_Dot:
                    dashStyle = DashStyle.DashDot;
                    break;
                case Border_Tipi.Dash_Dot_Dot:
                    dashStyle = DashStyle.DashDotDot;
                    break;
                default:
                    dashStyle = DashStyle.Solid;
                    break;
            }
            pLinePen.DashStyle = dashStyle;

            // Each pass draws one rectangle i pixels further in; i << 1 is 2·i. DrawRectangle
            // covers width + 1 pixels, hence the −1. For a 64×64 control with BorderSize 2, the
            // rectangles are (0,0,63,63) and (1,1,61,61).
            for (int i = 0; i < BorderSize; i++)
                e.Graphics.DrawRectangle(pLinePen,
                mzWidth + i, mzWidth + i,
                gripWidth - (i << 1) - 1,
                gripHeight - (i << 1) - 1);
        }

        /// <summary>
        /// This returns when TagID holds the sentinel. Otherwise it finds the main tag once,
        /// subscribes TagID_Changed to it and applies its current value.
        /// </summary>
        private void TagID_Degisti()
        {
            if (TagID == Tools.Bos_TagID)
            {
                return;
            }

            if (tagi == null)
            {
                if (Connect != null)
                {
                    tagi = (from p in Connect.PLCTagList.Cast<PLCTag>()
                            where p.tagID == TagID
                            select p).FirstOrDefault();

                    if (tagi != null)
                    {
                        tagi.Tag_Changed += TagID_Changed;
                        Tag_Value_Changed_EventArgs fields = new Tag_Value_Changed_EventArgs();
                        fields.new_Tag_Value = Connect.TagList_DegerAl(TagID);
                        TagID_Changed(null, fields);
                    }
                }
            }
        }
        /// <summary>
        /// Converts the tag value to an int, taking it from fields when given or otherwise reading
        /// TagID's current value from Connect. A value that cannot be converted ends the method.
        /// </summary>
        private void TagID_Changed(object sender, Tag_Value_Changed_EventArgs fields)
        {

            try
            {
                int valueCevirilen = 0;
                if (fields != null)
                    valueCevirilen = Convert.ToInt32(fields.new_Tag_Value.ToString());
                else
                    valueCevirilen = Convert.ToInt32(Connect.TagList_DegerAl(TagID));
            }

            catch (Exception)
            {
                return;
            }

            return;
        }

        /// <summary>
        /// This lookup runs only while the cache is null. A tag ID that matches no tag leaves the
        /// cache null, so the next InitMethods call tries again.
        /// </summary>
        private void dinamikRenk_Degisti()
        {
            if (_dinamikRenk_TagID == null)
            {
                if (Connect != null)
                {
                    _dinamikRenk_TagID = (from p in Connect.PLCTagList.Cast<PLCTag>()
                                          where p.tagID == dinamikRenk_TagID
                                          select p).FirstOrDefault();

                    if (_dinamikRenk_TagID != null)
                    {
                        _dinamikRenk_TagID.Tag_Changed += dinamikRenk_Changed;

                        Tag_Value_Changed_EventArgs fields = new Tag_Value_Changed_EventArgs();
                        fields.new_Tag_Value = Connect.TagList_DegerAl(dinamikRenk_TagID);
                        dinamikRenk_Changed(null, fields);
                    }
                }
            }
        }
        /// <summary>
        /// When called off the UI thread, this queues itself on the UI thread and returns. An
        /// InvalidOperationException from BeginInvoke, for example before the handle exists, drops
        /// the update.
        /// </summary>
        private void dinamikRenk_Changed(object sender, Tag_Value_Changed_EventArgs fields)
        {
            if (this.InvokeRequired)
            {
                try { this.BeginInvoke(new Action(() => dinamikRenk_Changed(sender, fields))); } catch (InvalidOperationException) { }
                return;
            }

            if (dinamikRenk_Sirali == null)
            {
                dinamikRenk_Sirali = DinamikRenk.DinamikRenk_Sirala(dinamikRenk);
            }

            if (dinamikRenk_Sirali != null)
            {
                // The flasher stops before the scan, so a value that matches no rule stops the
                // flashing and keeps the last colours.
                timer_Flasor.Enabled = false;

                // Every rule is checked in sorted order and each match applies its colours, so the
                // last matching rule wins. For rules Number 5 and then Range 0-10, a value of 5
                // ends with the Range colours, and that rule's Flasor decides whether the flasher
                // runs.
                for (int i = 0; i < dinamikRenk_Sirali.Count; i++)
                {
                    try
                    {
                        switch (dinamikRenk_Sirali[i].ValueType)
                        {
                            case DinamikDegerTipi.Number:
                                // The comparison is done as doubles, so a rule text of "5" matches
                                // a tag value of 5 or 5.0.
                                if (Convert.ToDouble(dinamikRenk_Sirali[i].Value) == Convert.ToDouble(fields.new_Tag_Value))
                                {
                                    this.BackColor = dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = dinamikRenk_Sirali[i].ForeColor;

                                    if (dinamikRenk_Sirali[i].Flasor == true)
                                    {
                                        timer_Flasor_Temp_BackColor = dinamikRenk_Sirali[i].BackColor;
                                        timer_Flasor_Temp_ForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    }

                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                            case DinamikDegerTipi.Bool:
                                if (Convert.ToBoolean(dinamikRenk_Sirali[i].Value) == Convert.ToBoolean(fields.new_Tag_Value))
                                {
                                    this.BackColor = dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = dinamikRenk_Sirali[i].ForeColor;

                                    if (dinamikRenk_Sirali[i].Flasor == true)
                                    {
                                        timer_Flasor_Temp_BackColor = dinamikRenk_Sirali[i].BackColor;
                                        timer_Flasor_Temp_ForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    }

                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                            case DinamikDegerTipi.Range:
                                // The rule text is split on '-' into an inclusive lower and upper
                                // bound. With "10-20", the value 15 matches and 21 does not. A
                                // text that does not give two numbers throws and is skipped by the
                                // catch below.
                                if (Convert.ToDouble(dinamikRenk_Sirali[i].Value.ToString().Split('-')[0]) <= Convert.ToDouble(fields.new_Tag_Value)
                                    &&
                                    Convert.ToDouble(dinamikRenk_Sirali[i].Value.ToString().Split('-')[1]) >= Convert.ToDouble(fields.new_Tag_Value))
                                {
                                    this.BackColor = dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = dinamikRenk_Sirali[i].ForeColor;

                                    if (dinamikRenk_Sirali[i].Flasor == true)
                                    {
                                        timer_Flasor_Temp_BackColor = dinamikRenk_Sirali[i].BackColor;
                                        timer_Flasor_Temp_ForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    }

                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                            case DinamikDegerTipi.String:
                                // The comparison is an exact, case-sensitive match of both values'
                                // text forms.
                                if (dinamikRenk_Sirali[i].Value.ToString() == fields.new_Tag_Value.ToString())
                                {
                                    this.BackColor = dinamikRenk_Sirali[i].BackColor;
                                    this.ForeColor = dinamikRenk_Sirali[i].ForeColor;

                                    if (dinamikRenk_Sirali[i].Flasor == true)
                                    {
                                        timer_Flasor_Temp_BackColor = dinamikRenk_Sirali[i].BackColor;
                                        timer_Flasor_Temp_ForeColor = dinamikRenk_Sirali[i].ForeColor;
                                    }

                                    timer_Flasor.Enabled = dinamikRenk_Sirali[i].Flasor;
                                }
                                break;
                        }
                    }

                    catch (System.Exception)
                    {
                    }
                }
            }
        }

        private void dinamikImage_Degisti()
        {
            if (_dinamikImage_TagID == null)
            {
                if (Connect != null)
                {
                    _dinamikImage_TagID = (from p in Connect.PLCTagList.Cast<PLCTag>()
                                           where p.tagID == dinamikImage_TagID
                                           select p).FirstOrDefault();

                    if (_dinamikImage_TagID != null)
                    {
                        _dinamikImage_TagID.Tag_Changed += dinamikImage_Changed;

                        Tag_Value_Changed_EventArgs fields = new Tag_Value_Changed_EventArgs();
                        // TagID is filled in here because dinamikImage_Changed looks up the tag's
                        // data type from fields.TagID.
                        fields.TagID = dinamikImage_TagID;
                        fields.new_Tag_Value = Connect.TagList_DegerAl(dinamikImage_TagID);
                        dinamikImage_Changed(null, fields);
                    }
                }
            }
        }

        /// <summary>
        /// Like the colour handler, this moves itself to the UI thread first. It then applies the
        /// image and SizeMode of every matching rule, so the last match in sorted order wins.
        /// </summary>
        private void dinamikImage_Changed(object sender, Tag_Value_Changed_EventArgs fields)
        {
            if (this.InvokeRequired)
            {
                try { this.BeginInvoke(new Action(() => dinamikImage_Changed(sender, fields))); } catch (InvalidOperationException) { }
                return;
            }

            if (dinamikImage_Sirali == null)
            {
                dinamikImage_Sirali = DinamikImage.DinamikImage_Sirala(dinamikImage);
            }

            if (dinamikImage_Sirali != null)
            {
                for (int i = 0; i < dinamikImage_Sirali.Count; i++)
                {
                    try
                    {
                        // Only Number rules are handled. Rules of any other value type never
                        // change the image.
                        switch (dinamikImage_Sirali[i].ValueType)
                        {
                            case DinamikDegerTipi.Number:
                                try
                                {
                                    // The tag's data type chooses the comparison: booleans for
                                    // Bool tags, doubles for Real and LReal tags, and ints for
                                    // every other type.
                                    if (Tools.PLCTagList_tagID_To_PLCTag(Connect, fields.TagID).Adres_To_Veri_Tipi() == Veri_Tipi.VT_Bool)
                                    {
                                        if (Convert.ToBoolean(dinamikImage_Sirali[i].Value) == Convert.ToBoolean(fields.new_Tag_Value))
                                        {
                                            this.Image = dinamikImage_Sirali[i].image;
                                            SizeMode = dinamikImage_Sirali[i].SizeMode;
                                        }
                                    }

                                    else if (Tools.PLCTagList_tagID_To_PLCTag(Connect, fields.TagID).Adres_To_Veri_Tipi() == Veri_Tipi.VT_Real)
                                    {
                                        if (Convert.ToDouble(dinamikImage_Sirali[i].Value) == Convert.ToDouble(fields.new_Tag_Value))
                                        {
                                            this.Image = dinamikImage_Sirali[i].image;
                                            SizeMode = dinamikImage_Sirali[i].SizeMode;
                                        }
                                    }
                                    else if (Tools.PLCTagList_tagID_To_PLCTag(Connect, fields.TagID).Adres_To_Veri_Tipi() == Veri_Tipi.VT_LReal)
                                    {
                                        if (Convert.ToDouble(dinamikImage_Sirali[i].Value) == Convert.ToDouble(fields.new_Tag_Value))
                                        {
                                            this.Image = dinamikImage_Sirali[i].image;
                                            SizeMode = dinamikImage_Sirali[i].SizeMode;
                                        }
                                    }

                                    else
                                    {
                                        // If this integer conversion throws, for example on a rule
                                        // text of "2.5", or if the tag lookup fails, the catch
                                        // below tries a double comparison instead.
                                        if (Convert.ToInt32(dinamikImage_Sirali[i].Value) == Convert.ToInt32(fields.new_Tag_Value))
                                        {
                                            this.Image = dinamikImage_Sirali[i].image;
                                            SizeMode = dinamikImage_Sirali[i].SizeMode;
                                        }
                                    }
                                }
                                catch (System.Exception)
                                {
                                    try
                                    {
                                        if (System.Convert.ToDouble(dinamikImage_Sirali[i].Value) == System.Convert.ToDouble(fields.new_Tag_Value))
                                        {
                                            this.Image = dinamikImage_Sirali[i].image;
                                            SizeMode = dinamikImage_Sirali[i].SizeMode;
                                        }
                                    }
                                    catch (System.Exception)
                                    {
                                    }
                                }
                                break;
                        }
                    }

                    catch (System.Exception)
                    {
                    }
                }
            }
        }


        /// <summary>
        /// The X and Y tags bind independently, so a missing X tag still lets Y bind.
        /// </summary>
        private void dinamikKonum_Degisti()
        {
            if (dinamikKonum == null) return;
            if (dinamikKonum.OzellikAktif == false) return;

            if (_dinamikKonum_X_TagID == null)
            {
                if (Connect != null)
                {
                    _dinamikKonum_X_TagID = (from p in Connect.PLCTagList.Cast<PLCTag>()
                                             where p.tagID == dinamikKonum_X_TagID
                                             select p).FirstOrDefault();

                    if (_dinamikKonum_X_TagID != null)
                    {
                        _dinamikKonum_X_TagID.Tag_Changed += dinamikKonum_X_Changed;
                        Tag_Value_Changed_EventArgs fields = new Tag_Value_Changed_EventArgs();
                        fields.new_Tag_Value = Connect.TagList_DegerAl(dinamikKonum_X_TagID);
                        dinamikKonum_X_Changed(null, fields);
                    }
                }
            }

            if (_dinamikKonum_Y_TagID == null)
            {
                if (Connect != null)
                {
                    _dinamikKonum_Y_TagID = (from p in Connect.PLCTagList.Cast<PLCTag>()
                                             where p.tagID == dinamikKonum_Y_TagID
                                             select p).FirstOrDefault();

                    if (_dinamikKonum_Y_TagID != null)
                    {
                        _dinamikKonum_Y_TagID.Tag_Changed += dinamikKonum_Y_Changed;
                        Tag_Value_Changed_EventArgs fields = new Tag_Value_Changed_EventArgs();
                        fields.new_Tag_Value = Connect.TagList_DegerAl(dinamikKonum_Y_TagID);
                        dinamikKonum_Y_Changed(null, fields);
                    }
                }
            }
        }
        private void dinamikKonum_X_Changed(object sender, Tag_Value_Changed_EventArgs fields)
        {
            if (this.InvokeRequired)
            {
                try { this.BeginInvoke(new Action(() => dinamikKonum_X_Changed(sender, fields))); } catch (InvalidOperationException) { }
                return;
            }

            try
            {
                // Left is set in pixels relative to the parent. A value that does not convert from
                // text to an int, such as "12.5", is ignored and the control stays where it is.
                this.Left = Convert.ToInt32(fields.new_Tag_Value.ToString());
            }
            catch (Exception)
            {

            }
        }

        private void dinamikKonum_Y_Changed(object sender, Tag_Value_Changed_EventArgs fields)
        {
            if (this.InvokeRequired)
            {
                try { this.BeginInvoke(new Action(() => dinamikKonum_Y_Changed(sender, fields))); } catch (InvalidOperationException) { }
                return;
            }

            try
            {
                // Top follows the same rules as Left in the X handler.
                this.Top = Convert.ToInt32(fields.new_Tag_Value.ToString());
            }
            catch (Exception)
            {

            }
        }


        private void dinamikVisibility_ve_Enable_Degisti()
        {
            #region Visibility
            if (dinamik_Visibility_Enable == null) return;
            if (dinamik_Visibility_Enable.OzellikAktif == false) return;

            if (_dinamikVisibility_TagID == null)
            {
                if (Connect != null)
                {
                    _dinamikVisibility_TagID = (from p in Connect.PLCTagList.Cast<PLCTag>()
                                                where p.tagID == dinamikVisibility_TagID
                                                select p).FirstOrDefault();

                    if (_dinamikVisibility_TagID != null)
                    {
                        _dinamikVisibility_TagID.Tag_Changed += dinamikVisibility_Changed;
                        Tag_Value_Changed_EventArgs fields = new Tag_Value_Changed_EventArgs();
                        fields.new_Tag_Value = Connect.TagList_DegerAl(dinamikVisibility_TagID);
                        dinamikVisibility_Changed(null, fields);
                    }
                }
            }
            #endregion

            #region Enable
            // The enable tag is bound under the same gate as visibility, through
            // dinamik_Visibility_Enable.
            if (_dinamikEnable_TagID == null)
            {
                if (Connect != null)
                {
                    _dinamikEnable_TagID = (from p in Connect.PLCTagList.Cast<PLCTag>()
                                            where p.tagID == dinamikEnable_TagID
                                            select p).FirstOrDefault();

                    if (_dinamikEnable_TagID != null)
                    {
                        _dinamikEnable_TagID.Tag_Changed += dinamikEnable_Changed;
                        Tag_Value_Changed_EventArgs fields = new Tag_Value_Changed_EventArgs();
                        fields.new_Tag_Value = Connect.TagList_DegerAl(dinamikEnable_TagID);
                        dinamikEnable_Changed(null, fields);
                    }
                }
            }
            #endregion
        }
        private void dinamikVisibility_Changed(object sender, Tag_Value_Changed_EventArgs fields)
        {
            if (this.InvokeRequired)
            {
                try { this.BeginInvoke(new Action(() => dinamikVisibility_Changed(sender, fields))); } catch (InvalidOperationException) { }
                return;
            }

            try
            {
                // The value goes through ToString first, so only "True" or "False" in any letter
                // case converts. A numeric 1 becomes "1", throws, and leaves Visible unchanged.
                this.Visible = Convert.ToBoolean(fields.new_Tag_Value.ToString());
            }
            catch (Exception)
            {

            }
        }

        private void dinamikEnable_Changed(object sender, Tag_Value_Changed_EventArgs fields)
        {
            if (this.InvokeRequired)
            {
                try { this.BeginInvoke(new Action(() => dinamikEnable_Changed(sender, fields))); } catch (InvalidOperationException) { }
                return;
            }

            try
            {
                // Enabled converts the same way as Visible: "1" and "0" are ignored.
                this.Enabled = Convert.ToBoolean(fields.new_Tag_Value.ToString());
            }
            catch (Exception)
            {

            }
        }
        #endregion ### One_Cikan_Metotlar_ve_Olaylar ###

        #region ### Evente_Baglanan_Olaylar ###
        private void HMI_ImageList_Click(object sender, System.EventArgs e)
        {
            // The main tag is bound the first time the control is clicked.
            if (tagi == null)
            {
                TagID_Degisti();
            }

            if (tagi == null) return;
        }
        #endregion ### Evente_Baglanan_Olaylar ###

        #region ### Tag_Degeri_Yazma ###
        /// <summary>
        /// This writes through Connect to the main tag's ID. It does nothing until tagi is
        /// resolved, by a click or a tag pick.
        /// </summary>
        public void TagDegeri_Degistir(object yeniDeger)
        {
            if (Connect != null)
                if (tagi != null)
                {
                    Connect.TagList_Deger_Yaz(tagi.tagID, yeniDeger, false);
                }
        }

        /// <summary>
        /// This behaves the same as TagDegeri_Degistir.
        /// </summary>
        public void Change_Tag_Value(object newValue)
        {
            if (Connect != null)
                if (tagi != null)
                {
                    Connect.TagList_Deger_Yaz(tagi.tagID, newValue, false);
                }
        }
        #endregion ### Tag_Degeri_Yazma ###

        #region ### ISolraro_Control ###
        /// <summary>
        /// Each explicit interface Name forwards to Control.Name, so every interface sees the same
        /// name.
        /// </summary>
        string ISolraRo_Control.Name
        {
            get { return this.Name; }
            set { this.Name = value; }
        }

        string ISolraRo_DinamikOzellik_RenkDegistirebilir.Name
        {
            get { return this.Name; }
            set { this.Name = value; }
        }

        string ISolraRo_DinamikOzellik_KonumDegistirebilir.Name
        {
            get { return this.Name; }
            set { this.Name = value; }
        }

        string ISolraRo_DinamikOzellik_Visibility_ve_Enable.Name
        {
            get { return this.Name; }
            set { this.Name = value; }
        }

        string ISolraRo_DinamikOzellik_Image_Degistirebilir.Name
        {
            get { return this.Name; }
            set { this.Name = value; }
        }

        #endregion ### ISolraro_Control ###
    }
}
