/*
 * Shows active PLC alarms in a read-only grid, newest row on top. The constructor builds five
 * fixed columns and starts a 250 ms timer that polls on a pool thread until the connection and its
 * tag list are loaded; it then stops and runs Yukle on the control's thread. Yukle sets language
 * and headers, binds the optional position, visibility and enable tags, numbers the alarms, finds
 * each alarm's tag and subscribes per tag. Each tag change re-checks the alarms on that tag and
 * adds or removes rows through aktif_Alarmlar; a language change rewrites headers and alarm texts.
 * In design mode only headers are set.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Lists the active alarms of alarmListesi, newest on top. An alarm is a bit: a bit of a byte
    /// tag (Byte_TagID, bit from Bool_TagAdresi) or a bool tag (Byte_TagID -1, address
    /// Bool_TagAdresi). When its tag changes, a set bit adds a row with the alarm number, address,
    /// date, time and the text in the selected language, and a cleared bit removes the row.
    /// </summary>
    [Designer(typeof(HMI_AlarmList_Designer))]
    [ToolboxItem(true)]
    [Browsable(false)]
    [RefreshProperties(RefreshProperties.None)]
    public class HMI_AlarmList : DataGridView, ISolraRo_Control, ISolraRo_AlarmNesnesi, ISolraRo_DinamikOzellik_KonumDegistirebilir, ISolraRo_DinamikOzellik_Visibility_ve_Enable, I_Border_Ozelligi_Var
    {
        #region Constructor

        /// <summary>
        /// Tools.Yeni_Connect_Yuklendi is static, so it holds this control until Dispose removes
        /// the handler.
        /// </summary>
        public HMI_AlarmList()
        {
            Tools.Yeni_Connect_Yuklendi += new Yeni_Connect_Yuklendi_Handler(Tools_Yeni_Connect_Yuklendi);

            // One column per shown field; the column name is also the title until titles are
            // given in Adres_Sutun_Adi and the others.
            string[] sutunlar = { "ID", "Adres", "Tarih", "Saat", "Mesaj" };
            // Widths pair with sutunlar by index, so both arrays need the same length.
            int[] genislikler = { 50, 150, 100, 100, 300 };
            for (int i = 0; i < sutunlar.Length; i++)
            {
                // Columns.Add(name, header) returns the new index; the order ID, Adres, Tarih,
                // Saat, Mesaj is what the Sutunlar properties, Sutun_Basliklarini_Yaz and Cells[4]
                // in Connect_Language_Changed index by.
                int _columnIndex = Columns.Add(sutunlar[i], sutunlar[i]);
                Columns[_columnIndex].Width = genislikler[i];
                // Not sortable, so a header click cannot undo the newest-first order that
                // Rows.Insert(0, ...) builds.
                Columns[_columnIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            BackColor = Color.White;
            ForeColor = Color.Red;
            RowHeadersVisible = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            ReadOnly = true;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            Size = new Size(700, 300);

            // Tools.Bos_TagID marks an unbound tag; TagAdresi returns null while TagID holds it.
            dinamikKonum_X_TagID = Tools.Bos_TagID;
            dinamikKonum_Y_TagID = Tools.Bos_TagID;
            dinamikVisibility_TagID = Tools.Bos_TagID;
            dinamikEnable_TagID = Tools.Bos_TagID;
            TagID = Tools.Bos_TagID;

            // System.Timers.Timer raises Elapsed on a thread-pool thread, which is why the handler
            // hands Yukle to the control's thread.
            timer_Yukleme.Elapsed += new ElapsedEventHandler(timer_Yukleme_Elapsed);
            timer_Yukleme.Interval = 250;
            // Started here, so it also runs inside the designer, where its handler takes the
            // design-mode branch.
            timer_Yukleme.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // A new delegate for the same method and target compares equal, so this removes
                // the handler added in the constructor.
                Tools.Yeni_Connect_Yuklendi -= new Yeni_Connect_Yuklendi_Handler(Tools_Yeni_Connect_Yuklendi);
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Ozellikler

        [Browsable(false)]
        public int Kaydetme_Yardimci { get; set; }

        [Browsable(false)]
        public new BindingContext DataBindings { get; set; }

        [Browsable(false)]
        public int TagID { get; set; }

        [ParenthesizePropertyName(true), Browsable(false), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Alarm_Sinifi[] alarmListesi { get; set; }

        [ParenthesizePropertyName(true), Browsable(false), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int DesignModda_Secili_Alarm_Satiri { get; set; }

        #region Sutunlar
        // Visibility and width live in the columns themselves.

        [Category("Sutunlar")]
        public bool ID_Sutunu { get { return Columns[0].Visible; } set { Columns[0].Visible = value; } }
        [Category("Sutunlar")]
        public int ID_Sutunu_Genislik { get { return Columns[0].Width; } set { Columns[0].Width = value; } }
        [Category("Sutunlar")]
        public bool Adres_Sutunu { get { return Columns[1].Visible; } set { Columns[1].Visible = value; } }
        [Category("Sutunlar")]
        public int Adres_Sutunu_Genislik { get { return Columns[1].Width; } set { Columns[1].Width = value; } }
        [Category("Sutunlar")]
        public bool Tarih_Sutunu { get { return Columns[2].Visible; } set { Columns[2].Visible = value; } }
        [Category("Sutunlar")]
        public int Tarih_Sutunu_Genislik { get { return Columns[2].Width; } set { Columns[2].Width = value; } }
        [Category("Sutunlar")]
        public bool Saat_Sutunu { get { return Columns[3].Visible; } set { Columns[3].Visible = value; } }
        [Category("Sutunlar")]
        public int Saat_Sutunu_Genislik { get { return Columns[3].Width; } set { Columns[3].Width = value; } }
        [Category("Sutunlar")]
        public bool Mesaj_Sutunu { get { return Columns[4].Visible; } set { Columns[4].Visible = value; } }
        [Category("Sutunlar")]
        public int Mesaj_Sutunu_Genislik { get { return Columns[4].Width; } set { Columns[4].Width = value; } }

        /// <summary>
        /// Column titles, one text per language.
        /// </summary>
        [Browsable(false)]
        public StatikText Adres_Sutun_Adi { get; set; }
        [Browsable(false)]
        public StatikText Tarih_Sutun_Adi { get; set; }
        [Browsable(false)]
        public StatikText Saat_Sutun_Adi { get; set; }
        [Browsable(false)]
        public StatikText Mesaj_Sutun_Adi { get; set; }

        /// <summary>
        /// Gives each titled column a title for every language of the connection, the column name
        /// to start with, and shows them.
        /// </summary>
        public void Sutun_Adi_Baslangic_DegerYukle()
        {
            // Reading Connect may run Connect_Getir; with no connection the titles stay as they
            // were.
            if (Connect == null) return;
            Language_Class[] diller = Connect.Dil_Listesi_Getir();
            Adres_Sutun_Adi = Sutun_Adi_Olustur(diller, Columns[1].Name);
            Tarih_Sutun_Adi = Sutun_Adi_Olustur(diller, Columns[2].Name);
            Saat_Sutun_Adi = Sutun_Adi_Olustur(diller, Columns[3].Name);
            Mesaj_Sutun_Adi = Sutun_Adi_Olustur(diller, Columns[4].Name);
            Sutun_Basliklarini_Yaz();
        }

        /// <summary>
        /// Makes one entry per language, all with the same text: with languages 1 and 2 and yazi
        /// Adres it gives two entries, both Adres. An empty language list gives an empty array.
        /// </summary>
        static StatikText Sutun_Adi_Olustur(Language_Class[] diller, string yazi)
        {
            StatikText sutunAdi = new StatikText();
            sutunAdi.textDegeri = new TextDegeri[diller.Length];
            for (int i = 0; i < diller.Length; i++)
            {
                sutunAdi.textDegeri[i] = new TextDegeri();
                sutunAdi.textDegeri[i].Dil_ID = diller[i].Language_ID;
                sutunAdi.textDegeri[i].Text = yazi;
            }
            return sutunAdi;
        }

        /// <summary>
        /// Shows each column's title in the selected language; a column with no title there shows
        /// its name.
        /// </summary>
        void Sutun_Basliklarini_Yaz()
        {
            // Positions match column indices; slot 0 is null, so the ID column always shows its
            // name.
            StatikText[] basliklar = { null, Adres_Sutun_Adi, Tarih_Sutun_Adi, Saat_Sutun_Adi, Mesaj_Sutun_Adi };
            for (int i = 0; i < basliklar.Length; i++)
            {
                string baslik = basliklar[i] == null ? "" : basliklar[i].Dil_To_TextDegeri(secili_Dil_ID);
                // An empty title falls back to the column name: before any titles exist the
                // headers read ID, Adres, Tarih, Saat and Mesaj.
                Columns[i].HeaderText = baslik != "" ? baslik : Columns[i].Name;
            }
        }
        #endregion

        #region Border
        private int _BorderSize = 1;
        private Border_Tipi _BorderTipi;
        private Color _BorderColor = Color.Black;

        [ParenthesizePropertyName(true), Browsable(true), Category("Border")]
        public int BorderSize { get { return _BorderSize; } set { _BorderSize = value; Invalidate(); } }
        [ParenthesizePropertyName(true), Browsable(true), Category("Border")]
        public Border_Tipi BorderTipi { get { return _BorderTipi; } set { _BorderTipi = value; Invalidate(); } }
        [ParenthesizePropertyName(true), Browsable(true), Category("Border")]
        public Color BorderColor { get { return _BorderColor; } set { _BorderColor = value; Invalidate(); } }
        [Browsable(false), Category("Border")]
        public new BorderStyle BorderStyle { get { return base.BorderStyle; } set { base.BorderStyle = value; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Drawn after the base paint, so the border lies over the cells.
            Tools.Border_Ciz(e.Graphics, ClientSize, _BorderSize, _BorderTipi, _BorderColor);
        }
        #endregion

        #region Dinamik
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

        private void Tag_Konum_X_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            // A value that does not convert leaves the position unchanged: 120 moves Left to 120,
            // while abc throws and is ignored.
            try { Left = Convert.ToInt32(e.new_Tag_Value.ToString()); }
            catch (Exception) { }
        }
        private void Tag_Konum_Y_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            try { Top = Convert.ToInt32(e.new_Tag_Value.ToString()); }
            catch (Exception) { }
        }
        private void Tag_Visibility_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            // Convert.ToBoolean on a string accepts only True or False in any case, so a tag text
            // of 1 throws and visibility stays as it was.
            try { Visible = Convert.ToBoolean(e.new_Tag_Value.ToString()); }
            catch (Exception) { }
        }
        private void Tag_Enable_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            try { Enabled = Convert.ToBoolean(e.new_Tag_Value.ToString()); }
            catch (Exception) { }
        }
        #endregion

        #endregion

        #region Connect
        /// <summary>
        /// Cache of the connection; the Connect getter fills it on first read.
        /// </summary>
        public HMI_Connect connect;

        public void Connect_Yukle(HMI_Connect _connect)
        {
            // Sets the connection directly, without the licence check in Connect_Getir.
            connect = _connect;
        }

        [Browsable(false), DebuggerBrowsable(DebuggerBrowsableState.Never), Category("Sistem_Grubu")]
        public HMI_Connect_Sanal Connect_Sanal { get; set; }
        public string Connect_Nesne_ID { get; set; }
        public bool Connect_Nesnesi_MasterPage_de { get; set; }
        public string Connect_Form_Adi { get; set; }
        public string Connect_Name { get; set; }

        [ParenthesizePropertyName(true), Browsable(false), Category("Sistem_Grubu")]
        public HMI_Connect Connect
        {
            get
            {
                try
                {
                    if (connect == null) Connect_Getir();
                    if (connect != null && DesignMode)
                    {
                        // In design mode each read copies the found connection's form name, name
                        // and ID into the three identifying properties.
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
        /// As in HMI_IOList: a connection with a free licence is dropped at run time and the list
        /// turns red on white.
        /// </summary>
        public HMI_Connect Connect_Getir()
        {
            HMI_Connect temp = Tools.Kontrol_Connect_Getir(this, Connect_Nesne_ID, Connect_Nesnesi_MasterPage_de, DesignMode);
            // A free licence matters only at run time; in the designer the connection is kept.
            if (!DesignMode && temp != null && temp.LicenseStatus == License_Status.Free)
            {
                // connect stays null, so every later read of Connect runs this lookup again, and
                // the timer keeps polling every 250 ms without loading.
                connect = null;
                BackColor = Color.Red;
                ForeColor = Color.White;
                return null;
            }
            // A failed lookup returns null but keeps a connection found earlier in connect.
            if (temp != null) connect = temp;
            return temp;
        }

        private void Tools_Yeni_Connect_Yuklendi(object sender, Yeni_Connect_Yuklendi_EventArgs e)
        {
            // Only the designer takes a newly loaded connection from this event; at run time the
            // connection comes from Connect_Getir.
            if (DesignMode)
            {
                try
                {
                    // IDs are compared after trimming; a null ID throws and is caught, so no
                    // connection is taken.
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                        connect = e.Yuklenen_Connect;
                }
                catch (Exception)
                {
                }
            }
        }

        [ParenthesizePropertyName(true), Browsable(true), Category("Sistem_Grubu")]
        internal string TagAdresi
        {
            get
            {
                // Null when there is no connection, TagID is unbound or the ID is not in the tag
                // list.
                if (Connect == null || TagID == Tools.Bos_TagID) return null;
                PLCTag plcTag = Tools.PLCTagList_tagID_To_PLCTag(Connect, TagID);
                return plcTag == null ? null : plcTag.tagAddress;
            }
        }
        #endregion

        #region Alarmlar
        /// <summary>
        /// Turned off once loading starts; nothing in this class turns it on again.
        /// </summary>
        public System.Timers.Timer timer_Yukleme = new System.Timers.Timer();

        /// <summary>
        /// The usable alarms in AlarmList_Sirala order; an alarm's number is its place here plus
        /// one.
        /// </summary>
        List<Alarm_Sinifi> alarmlar = new List<Alarm_Sinifi>();
        /// <summary>
        /// Holds only alarms whose tag was found; Alarm_Tag_Changed looks alarms up here.
        /// </summary>
        Dictionary<Alarm_Sinifi, PLCTag> alarm_Taglari = new Dictionary<Alarm_Sinifi, PLCTag>();
        /// <summary>
        /// Row of each alarm now shown; an alarm has a row exactly when it is a key here.
        /// </summary>
        Dictionary<Alarm_Sinifi, DataGridViewRow> aktif_Alarmlar = new Dictionary<Alarm_Sinifi, DataGridViewRow>();
        /// <summary>
        /// Language used for titles and alarm texts; 1 until the connection's choice is read.
        /// </summary>
        int secili_Dil_ID = 1;

        private void timer_Yukleme_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (DesignMode)
            {
                // Waits until connect is set; in the designer only the headers are refreshed,
                // once.
                if (connect == null) return;
                timer_Yukleme.Enabled = false;
                secili_Dil_ID = connect.Secilen_Dil_ID;
                Sutun_Basliklarini_Yaz();
                return;
            }
            if (Connect == null) return;
            // Keeps polling until the tag list is loaded and not empty, since alarms are matched
            // against it.
            if (Connect.PLCTagList == null || !Connect.PLCTagList_Yuklendi || Connect.PLCTagList.Count == 0) return;

            // Stops polling once the tag list is ready; loading then moves to the control's thread
            // when InvokeRequired.
            timer_Yukleme.Enabled = false;
            if (InvokeRequired && IsHandleCreated) BeginInvoke(new MethodInvoker(Yukle));
            else Yukle();
        }

        /// <summary>
        /// Binds every alarm to its tag and shows the alarms already active. An alarm whose tag is
        /// not in the connection's list is left out.
        /// </summary>
        void Yukle()
        {
            if (Connect == null) return;
            secili_Dil_ID = Connect.Secilen_Dil_ID;
            Sutun_Basliklarini_Yaz();
            Connect.On_Language_Changed += new Language_Changed_Handler(Connect_Language_Changed);

            // Position and visibility tags are bound only when their feature object exists and is
            // active.
            if (dinamikKonum != null && dinamikKonum.OzellikAktif)
            {
                Tools.Tag_Bagla(Connect, dinamikKonum_X_TagID, Tag_Konum_X_Tag_Changed);
                Tools.Tag_Bagla(Connect, dinamikKonum_Y_TagID, Tag_Konum_Y_Tag_Changed);
            }
            if (dinamik_Visibility_Enable != null && dinamik_Visibility_Enable.OzellikAktif)
            {
                Tools.Tag_Bagla(Connect, dinamikVisibility_TagID, Tag_Visibility_Tag_Changed);
                Tools.Tag_Bagla(Connect, dinamikEnable_TagID, Tag_Enable_Tag_Changed);
            }

            // Numbers come from positions here: the third alarm in this list shows ID 3.
            alarmlar = Alarm_Sinifi.AlarmList_Sirala(alarmListesi, Connect);
            foreach (Alarm_Sinifi alarm in alarmlar)
            {
                // Byte_TagID -1 means a bool tag, found by its address; any other ID finds the
                // byte tag by ID.
                PLCTag plcTag = alarm.Byte_TagID != -1
                    ? Tools.PLCTagList_tagID_To_PLCTag(Connect, alarm.Byte_TagID)
                    : Tools.PLCTagList_Adres_To_PLCTag(Connect, alarm.Bool_TagAdresi);
                // An alarm with no tag stays in alarmlar, so the numbers of the others do not
                // shift.
                if (plcTag != null) alarm_Taglari[alarm] = plcTag;
            }
            // One subscription per tag; the first call shows the alarms already active.
            foreach (PLCTag plcTag in alarm_Taglari.Values.Distinct().ToList())
                Tools.Tag_Bagla(Connect, plcTag.tagID, Alarm_Tag_Changed);
        }

        private void Alarm_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            // Tag events come from the driver's thread; the rows change on the control's thread.
            if (InvokeRequired && IsHandleCreated)
            {
                // Re-posts the same call with the same arguments on the control's thread and
                // returns.
                BeginInvoke(new Tag_Value_Changed_Handler(Alarm_Tag_Changed), sender, e);
                return;
            }
            // Every alarm on the changed tag is re-checked, so one byte change can add some rows
            // and remove others at once.
            foreach (KeyValuePair<Alarm_Sinifi, PLCTag> item in alarm_Taglari)
                if (item.Value.tagID == e.TagID)
                    Alarm_Satiri_Guncelle(item.Key, Alarm_Aktif_mi(item.Key, e.new_Tag_Value));
        }

        /// <summary>
        /// A bool tag's value is the alarm; a byte tag's alarm is the bit Bool_TagAdresi names. A
        /// value that does not convert counts as no alarm.
        /// </summary>
        bool Alarm_Aktif_mi(Alarm_Sinifi alarm, object deger)
        {
            try
            {
                // Convert.ToBoolean on a number is true when it is not zero; a string must read
                // True or False.
                if (alarm.Byte_TagID == -1) return Convert.ToBoolean(deger);
                // Values above 255 or below 0 make Convert.ToByte throw, and a bit number outside
                // the returned array throws too; both end as no alarm.
                return Tools.ByteToBit(Convert.ToByte(deger))[Tools.AdresCozumle(alarm.Bool_TagAdresi, Connect).BitNo];
            }
            catch (Exception)
            {
                return false;
            }
        }

        void Alarm_Satiri_Guncelle(Alarm_Sinifi alarm, bool aktif)
        {
            DataGridViewRow satir;
            bool listede = aktif_Alarmlar.TryGetValue(alarm, out satir);
            // Added only when absent and removed only when present, so a repeated value changes
            // nothing.
            if (aktif && !listede)
            {
                // Date and time are when this handler runs on the control's thread.
                DateTime an = DateTime.Now;
                // Inserted at index 0, so the newest alarm is on top and Rows[0] is the row just
                // added; values follow column order.
                Rows.Insert(0, alarmlar.IndexOf(alarm) + 1, alarm.Bool_TagAdresi, an.ToShortDateString(), an.ToLongTimeString(), alarm.Dil_To_TextDegeri(secili_Dil_ID));
                aktif_Alarmlar[alarm] = Rows[0];
            }
            if (!aktif && listede)
            {
                // Removed by reference to the stored row, since later inserts have moved its
                // index.
                Rows.Remove(satir);
                aktif_Alarmlar.Remove(alarm);
            }
        }

        private void Connect_Language_Changed(object sender, Language_Changed_EventArgs e)
        {
            if (InvokeRequired && IsHandleCreated)
            {
                BeginInvoke(new Language_Changed_Handler(Connect_Language_Changed), sender, e);
                return;
            }
            // Only headers and Mesaj cells change; date and time of shown rows stay.
            secili_Dil_ID = e.new_Language_ID;
            Sutun_Basliklarini_Yaz();
            foreach (KeyValuePair<Alarm_Sinifi, DataGridViewRow> item in aktif_Alarmlar)
                item.Value.Cells[4].Value = item.Key.Dil_To_TextDegeri(secili_Dil_ID);
        }
        #endregion

        /// <summary>
        /// Hides Control.Click with an event that forwards to the base event.
        /// </summary>
        [Browsable(false)]
        public new event EventHandler Click
        {
            // Forwards to Control.Click, so handlers added here still run on a click;
            // Browsable(false) keeps the event out of the property window.
            add { base.Click += value; }
            remove { base.Click -= value; }
        }

        /// <summary>
        /// Explicit interface members that map Name to Control.Name, so all three interfaces read
        /// and write the same name.
        /// </summary>
        string ISolraRo_Control.Name { get => this.Name; set => this.Name = value; }
        string ISolraRo_DinamikOzellik_KonumDegistirebilir.Name { get => this.Name; set => this.Name = value; }
        string ISolraRo_DinamikOzellik_Visibility_ve_Enable.Name { get => this.Name; set => this.Name = value; }
    }
}
