/*
 * Shows a grid of on/off states for byte-sized PLC tags: each row stands for one byte tag and each
 * of its eight cells for one bit, drawn green when the bit reads true and red when it reads false.
 * ioListesi supplies the entries; TagTransferi_Yukleme groups them by Byte_TagID, fills
 * byte_TagID_Listesi and builds one row per group, and timer_Tag_Kontrol then reads each byte
 * through Connect and recolors the matching row. Startup runs through timer_Yukleme, which polls
 * until the connect object and its tag list can be used and then calls Python. Python starts the
 * tag timer, the tag-driven position, visibility and enable handlers, and the language-change
 * hook. Connect is resolved lazily by Connect_Getir from the hosting form or the master page,
 * using the serialized Connect_Nesne_ID, and OnPaint draws a configurable border over the grid.
 */
using EvnoTix.Genel_Formlar;
using EvnoTix.Genel_Formlar.Goruntuleme_Araclari;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Timers;
using System.Windows.Forms;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Design-time behavior comes from HMI_IOList_Designer. The class is a DataGridView that also
    /// implements the project's control, IO, dynamic-position, visibility/enable, border and text
    /// interfaces; the three Name members those interfaces declare are mapped explicitly at the end
    /// of the class.
    /// </summary>
    [Designer(typeof(HMI_IOList_Designer))]
    [ToolboxItem(true)]
    [Browsable(false)]
    [RefreshProperties(RefreshProperties.None)]
    public class HMI_IOList : DataGridView, ISolraRo_Control, ISolraRo_IONesnesi, ISolraRo_DinamikOzellik_KonumDegistirebilir, ISolraRo_DinamikOzellik_Visibility_ve_Enable, I_Border_Ozelligi_Var, I_Text_Ozelligi_Var
    {
        //************************************************************************************************************************
        #region Özellikler 

        #region DAtagridview  Özellikleri
        /// <summary>
        ///  Designer modda datagridview in  kendi icinde databindingleri var şimdiek onları görmezden gelmesni saglmak icin parent formunu kullanıyorum
        /// </summary>
        private int _Kaydetme_Yardimci; 
        /// <summary>
        /// Backing field for the DataBindings property below, which hides the base DataBindings
        /// behind a plain BindingContext slot, so the grid's own bindings are not reached through
        /// that name.
        /// </summary>
        private BindingContext _DataBindings;
        #endregion
        #region D Sınıfı Özellikleri
        /// <summary>
        /// Dinamik visibilty  enable özelliğimiz varsa tanımladığımız tagin id numarasını saklamak icin tutulan field
        /// </summary>
        private int _dinamikKonum_X_TagID;
        /// <summary>
        /// Tag ID whose value drives Top, just as _dinamikKonum_X_TagID drives Left; the
        /// constructor sets both to Tools.Bos_TagID, the no-tag marker.
        /// </summary>
        private int _dinamikKonum_Y_TagID;
        /// <summary>
        /// Settings for tag-driven position; dinamikKonum_X_YenilemeSurecininiBaslatma does nothing
        /// while this is null or its OzellikAktif is false.
        /// </summary>
        private DinamikKonum _dinamikKonum;
        /// <summary>
        /// Tag IDs feeding Visible and Enabled through the dinamikvisibility and dinamikenable
        /// handlers; both start as Tools.Bos_TagID.
        /// </summary>
        private int _dinamikVisibility_TagID;
        private int _dinamikEnable_TagID;
        /// <summary>
        /// Settings for tag-driven visibility and enable;
        /// dinamikVisible_Enable_YenilemeSurecininiBaslatma returns at once while this is null or
        /// inactive.
        /// </summary>
        private Dinamik_Visibility_ve_Enable _dinamik_Visibility_Enable;
        #endregion
        #region C Sınıfı Özellikleri
        /// <summary>
        /// Interval in milliseconds that timer_Tag_Kontrol_Elapsed gives the timer on every tick;
        /// the constructor sets 300, so only the first tick waits the initial 500.
        /// </summary>
        private int _Kontrol_Zamani;
        #endregion
        #region B Sınıfı Özellikleri
        /// <summary>
        /// Entries laid out eight per byte tag: entry r*8+c supplies the address and caption for
        /// row r, column c, and entries sharing a Byte_TagID make up one row.
        /// </summary>
        private IO_Sinifi[] _ioListesi;
        private ContentAlignment _TextAlign;
        /// <summary>
        /// Backing store for the overridden Text, starting empty; design-time code writes the tag
        /// address or a resource string into it.
        /// </summary>
        private string _Text = string.Empty;
        private Veri_Okuma_Yazma _Veri_iletisim;
        private int _DesignModda_Secili_IO_Satiri;
        #endregion
        #region A Sınıfı Özellikleri
        /// <summary>
        /// Number of one-pixel rectangles OnPaint draws inward from the edge; a value of 0 draws no
        /// border.
        /// </summary>
        private int _BorderSize = 1;
        /// <summary>
        /// 0 - solid
        /// 1 - line
        /// 2 - dot
        /// 3 - dash_dot
        /// 4 - dash_dot_dot
        /// </summary>
        private Border_Tipi _BorderTipi;
        private Color _BorderColor = Color.Black;
        #region Connect 
        private HMI_Connect_Sanal _Connect_Sanal;
        /// <summary>
        /// connect control
        /// </summary>
        public HMI_Connect connect; //sanal connect tutuyor

        /// <summary>
        /// ID of the connect object this control binds to; Connect_Getir searches by it, the event
        /// handlers compare it after trimming, and the Connect getter refreshes it in design mode.
        /// </summary>
        private string _Connect_Nesne_ID;
        /// <summary>
        /// Chooses where Connect_Getir searches: false means the hosting form only, while true adds
        /// the master page as a fallback.
        /// </summary>
        private bool _Connect_Nesnesi_MasterPage_de;
        /// <summary>
        /// Form name and control name of the bound connect, copied by the Connect getter in design
        /// mode; this class only writes them.
        /// </summary>
        private string _Connect_Form_Adi;
        private string _Connect_Name;
        /// <summary>
        /// control set connect 
        /// </summary>
        /// <param name="_connect"></param>
        public void Connect_Yukle(HMI_Connect _connect)
        {
            // Stores the given connect as is, without the Connect_Nesne_ID match or the license
            // check that Connect_Getir applies.
            this.connect = _connect;
        }
        #endregion
        /// <summary>
        /// ID of the tag selected through TagSec; it stays at Tools.Bos_TagID until a tag is
        /// picked.
        /// </summary>
        private int _TagID;
        /// <summary>
        /// Backing value for TagSec, which works as a command: the setter sets it back to None on
        /// its main paths.
        /// </summary>
        private Goruntulenme_Durumu _TagSec;
        /// <summary>
        /// Resolved tag for TagID, used by TagAdresi_Getir and by both write methods; it is null
        /// until a tag is picked in TagSec.
        /// </summary>
        private PLCTag _plcTag;

        #endregion

        #endregion
        //************************************************************************************************************************
        #region Variables 

        #region DAtagridview  Variables
        /// <summary>
        ///  Designer modda datagridview in  kendi icinde databindingleri var şimdiek onları görmezden gelmesni saglmak icin parent formunu kullanıyorum
        /// </summary>
        [Browsable(false)]
        public int Kaydetme_Yardimci { get => _Kaydetme_Yardimci; set => _Kaydetme_Yardimci = value; }
        /// <summary>
        /// Override Databindings.
        /// </summary>
        [Browsable(false)]
        public new BindingContext DataBindings { get => _DataBindings; set => _DataBindings = value; }
        #endregion
        #region D Sınıfı Variables
        /// <summary>
        /// Dinamik visibilty  enable özelliğimiz varsa tanımladığımız tagin id numarasını saklamak icin tutulanfield dinamik konum x tag id
        /// </summary>
        [Browsable(false)]
        public int dinamikKonum_X_TagID { get => _dinamikKonum_X_TagID; set => _dinamikKonum_X_TagID = value; }
        /// <summary>
        /// Dinamik visibilty  enable özelliğimiz varsa tanımladığımız tagin id numarasını saklamak icin tutulanfield dinamik konum y tag id
        /// </summary>
        [Browsable(false)]
        public int dinamikKonum_Y_TagID { get => _dinamikKonum_Y_TagID; set => _dinamikKonum_Y_TagID = value; }
        /// <summary>
        /// nesne dinamik konum özelliği say
        /// </summary>
        [Browsable(false)]
        public DinamikKonum dinamikKonum { get => _dinamikKonum; set => _dinamikKonum = value; }
        /// <summary>
        /// Dinamik visibilty  özelliğimiz varsa tanımladığımız tagin id numarasını saklamak icin tutulanfield dinamik visibility 
        /// </summary>
        [Browsable(false)]
        public int dinamikVisibility_TagID { get => _dinamikVisibility_TagID; set => _dinamikVisibility_TagID = value; }
        /// <summary>
        /// Dinamik  enable özelliğimiz varsa tanımladığımız tagin id numarasını saklamak icin tutulanfield dinamik enable tag id
        /// </summary>
        [Browsable(false)]
        public int dinamikEnable_TagID { get => _dinamikEnable_TagID; set => _dinamikEnable_TagID = value; }
        /// <summary>
        /// nesne dinamik visibilty ve enable özelliği say
        /// </summary>
        [Browsable(false)]
        public Dinamik_Visibility_ve_Enable dinamik_Visibility_Enable { get => _dinamik_Visibility_Enable; set => _dinamik_Visibility_Enable = value; }
        /// <summary>
        /// veri okuma yazma gibi zamanlı işlemelrin  kontrol suresi
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(true)]
        public int Kontrol_Zamani { get => _Kontrol_Zamani; set => _Kontrol_Zamani = value; }
        #endregion
        #region C Sınıfı Variables
        /// <summary>
        /// okuma işlemi yapılmak istenen device adresi
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(false), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public IO_Sinifi[] ioListesi { get => _ioListesi; set => _ioListesi = value; }
        /// <summary>
        /// text hizalamasi
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(false), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ContentAlignment TextAlign { get => _TextAlign; set => _TextAlign = value; }
        /// <summary>
        /// text bilgisi
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(false), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override string Text { get => _Text; set => _Text = value; }
        /// <summary>
        /// Veri okuma yazma özellikleri (.., read _only, write _only, read _write, )
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(false), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [Category("Display_Grubu")]
        public Veri_Okuma_Yazma Veri_iletisim { get => _Veri_iletisim; set => _Veri_iletisim = value; }
        /// <summary>
        /// handler classta listelemek icin
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(false), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [Category("Display_Grubu")]
        public int DesignModda_Secili_IO_Satiri { get => _DesignModda_Secili_IO_Satiri; set => _DesignModda_Secili_IO_Satiri = value; }
        #endregion
        #region B Sınıfı Variables
        /// <summary>
        ///  değiştirilen dilde tekrar ekrana yazdırmak için ayarladım buyada.
        /// </summary>
        public System.Timers.Timer timer_Yukleme = new System.Timers.Timer();
        /// <summary>
        /// Giriş-çıkışları contnrol eden değişken
        /// </summary>
        public System.Timers.Timer timer_Tag_Kontrol = new System.Timers.Timer();
        /// <summary>
        ///  diger nesnelerde bir degişiklik olursa onlarinda degişmesini saglayan değiken
        /// </summary>
        public bool _Nesne_DesignMode = false;
        #endregion

        #region A Sınıfı Vairables
        /// <summary>
        /// Distinct Byte_TagID values in row order: element r is the tag read for grid row r. It is
        /// null until TagTransferi_Yukleme runs, and timer_Tag_Kontrol_Elapsed checks for that to
        /// build the rows on demand.
        /// </summary>
        private int[] byte_TagID_Listesi = null;

        #endregion

        #endregion
        //************************************************************************************************************************
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public HMI_IOList()
        {
            // The timers touch Rows directly, so they raise Elapsed through this control (see
            // SynchronizingObject below).
            CheckForIllegalCrossThreadCalls = false;
            // Tools events that announce newly loaded connect objects and notifications; Dispose
            // removes both handlers so they stop referring to this control.
            Tools.Yeni_Connect_Yuklendi += new Yeni_Connect_Yuklendi_Handler(Tools_Yeni_Connect_Yuklendi);
            Tools.Yeni_Bildirim_Yuklendi += new Connecte_Bagli_Nesnelere_Bildirim_Gonder_Handler(Tools_Yeni_Bildirim_Yuklendi);

            //datagridview propertiesleri.
            for (int i = 0; i < 8; i++)
            {
                // Eight fixed columns, one per bit of a byte, and Columns.Add returns the new
                // index. Sorting and resizing are off, so the column-to-bit mapping and the even
                // widths stay in place.
                int _columnIndex = this.Columns.Add("Column_" + i.ToString(), "Column_" + i.ToString());
                Columns[_columnIndex].Width = 100;
                Columns[_columnIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
                Columns[_columnIndex].Resizable = DataGridViewTriState.False;
            }
            // Dark background and gold text for the grid; the cells added later override this with
            // their own red or green style.
            BackColor = Color.FromArgb(64, 64, 64);
            ForeColor = Color.Gold;
            RowHeadersVisible = false;
            // The grid is display only: users cannot add, delete or resize rows, cannot edit, and
            // can select one cell at a time.
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeColumns = false;
            AllowUserToResizeRows = false;
            ReadOnly = true;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            ColumnHeadersHeight = 40;
            ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; // ONEMLI
            // 45-pixel rows, the same height TagTransferi_Yukleme sets on each added row.
            RowTemplate.Height = 45;
            MultiSelect = false;
            // With the default 830-pixel width, tagIO_SizeChanged would give (830 − 30) / 8 = 100
            // per column, the same as the initial column width set above.
            this.Size = new Size(830, 300);
            this.SizeChanged += new EventHandler(tagIO_SizeChanged);
            CellDoubleClick += new DataGridViewCellEventHandler(IO_CellDoubleClick);
            CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(IO_CellMouseDoubleClick);
            this.AutoSize = false;

            // Tools.Bos_TagID marks "no tag" for every dynamic feature and for TagID.
            dinamikKonum_X_TagID = Tools.Bos_TagID;
            dinamikKonum_Y_TagID = Tools.Bos_TagID;
            dinamikVisibility_TagID = Tools.Bos_TagID;
            dinamikEnable_TagID = Tools.Bos_TagID;
            TextAlign = ContentAlignment.MiddleCenter;
            this.Font = new Font(Font.FontFamily, 10, FontStyle.Bold);
            Kontrol_Zamani = 300;
            TagID = Tools.Bos_TagID;
            TagSec = Goruntulenme_Durumu.None;
            Veri_iletisim = Veri_Okuma_Yazma.Read_Only;
            Cursor = Cursors.Arrow;

            #region Python - wizard 
            // The Layout handler starts the design-time setup once the form has a connect; at run
            // time it returns immediately.
            this.Layout += new LayoutEventHandler(this_Layout);
            #endregion

            // Loading timer: it polls every 250 ms on the control's thread until the connect and
            // its tag list can be used, then starts everything through Python.
            timer_Yukleme.SynchronizingObject = this;
            timer_Yukleme.Elapsed += new ElapsedEventHandler(timerTag_Yukleme_Elapsed);
            timer_Yukleme.Interval = 250;
            timer_Yukleme.Enabled = true;

            // Bit-refresh timer: created disabled and enabled only by Python at run time. Its
            // handler switches it off on entry and back on in a finally block, so a new interval
            // starts only after a read pass ends.
            timer_Tag_Kontrol.SynchronizingObject = this;
            timer_Tag_Kontrol.Elapsed += new ElapsedEventHandler(timer_Tag_Kontrol_Elapsed);
            timer_Tag_Kontrol.Interval = 500;
            timer_Tag_Kontrol.Enabled = false;
        }

        /// <summary>
        /// Removes the two Tools handlers added in the constructor before the base grid releases
        /// its resources. A new delegate over the same instance method is equal to the subscribed
        /// one, so the removal finds it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call touches the Tools events; a finalizer pass skips that managed
            // cleanup.
            if (disposing)
            {
                Tools.Yeni_Connect_Yuklendi -= new Yeni_Connect_Yuklendi_Handler(Tools_Yeni_Connect_Yuklendi);
                Tools.Yeni_Bildirim_Yuklendi -= new Connecte_Bagli_Nesnelere_Bildirim_Gonder_Handler(Tools_Yeni_Bildirim_Yuklendi);
            }
            base.Dispose(disposing);
        }
        #endregion

        //************************************************************************************************************************
        #region Dishonored Events

        /// <summary>
        /// bunu override edemediğim için bu şekilde kullanıyorum
        /// </summary>
        [Browsable(false)]
        public new event EventHandler Click
        {
            // Click is redeclared only to hide it from the property grid; add and remove pass
            // straight through to the base event.
            add { base.Click += value; }
            remove { base.Click -= value; }
        }
        #endregion

        //************************************************************************************************************************
        #region Events 
        /// <summary>
        /// BasicIO 
        /// </summary>
        private void IO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewCellMouseEventArgs parametre = e;
            HMI_IOList parent = this;
            // Header cells report -1 for the row or column index, so those clicks are ignored
            // before Rows is indexed.
            if (parametre.RowIndex < 0 || parametre.ColumnIndex < 0) return;
            // Only cells that have both a value and a Tag open a message form. The Tag holds the
            // address plus caption built in TagTransferi_Yukleme, and cells whose caption was null
            // have no Tag.
            if (Rows[parametre.RowIndex].Cells[parametre.ColumnIndex].Value != null)
                if (Rows[parametre.RowIndex].Cells[parametre.ColumnIndex].Tag != null)
                {

                    // A new, modeless form opens for each double-click, with the cell's Tag text
                    // as its label.
                    Mesaj_Goruntule_Form uc = new Mesaj_Goruntule_Form();
                    CheckForIllegalCrossThreadCalls = false;
                    if (uc.InvokeRequired)
                    {
                        uc.Invoke(new MethodInvoker(delegate
                        {
                            uc.label.Text = parent.Rows[parametre.RowIndex].Cells[parametre.ColumnIndex].Tag.ToString();
                            uc.Show();
                        }));
                    }
                    else
                    {
                        uc.label.Text = parent.Rows[parametre.RowIndex].Cells[parametre.ColumnIndex].Tag.ToString();
                        uc.Show();
                    }
                }
        }
        private void IO_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Splits the width minus 30 pixels evenly over the columns, so a width of 830 gives 100
        /// each. Math.Abs keeps the result non-negative for widths under 30: a width of 14 gives
        /// (14 − 30) / 8 = −2 with truncating division, so each column gets 2.
        /// </summary>
        private void tagIO_SizeChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.Columns.Count; i++)
            {
                Columns[i].Width = Math.Abs((this.Width - 30) / 8);
            }
        }
        /// <summary>
        /// msgbox q yapsın diye bir şey bulamadım
        /// </summary>
        private void Tools_Yeni_Bildirim_Yuklendi(object sender, Connecte_Bagli_Nesnelere_Bildirim_Gonder_EventArgs e)
        {
            // Acts only in design mode and only for the connect whose trimmed Nesne_ID equals
            // Connect_Nesne_ID. It passes a value from Tools.Rastgele_Tam_Sayi(-1) for the
            // "connect" property through Tools.Nesne_Ozellik_Degeri_Degistir. A null ID on either
            // side makes Trim throw, and the empty catch absorbs that.
            if (DesignMode)
            {
                try
                {
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                    {
                        Tools.Nesne_Ozellik_Degeri_Degistir(this, "connect", Tools.Rastgele_Tam_Sayi(-1));
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// yeni connectin load edilmesi saglanıyor.
        /// </summary>
        private void Tools_Yeni_Connect_Yuklendi(object sender, Yeni_Connect_Yuklendi_EventArgs e)
        {
            // Design time only: when a connect with the same trimmed ID is loaded, the field is
            // pointed at it, so later reads of Connect skip the form search. Null IDs throw inside
            // the try and are ignored.
            if (this.DesignMode)
            {
                try
                {
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == this.Connect_Nesne_ID.Trim())
                    {
                        this.connect = e.Yuklenen_Connect;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #region Python wizard - port ekleme 
        #region TagTransferi Yükleme...
        /// <summary>
        /// Rebuilds the grid from ioListesi. The LINQ group yields one key per distinct Byte_TagID
        /// in first-seen order, and those keys become byte_TagID_Listesi. Row r then takes entries
        /// r*8 through r*8+7, so the list must hold eight consecutive entries per byte tag in that
        /// same order. For example, 24 entries over three IDs give three rows, and row 1 uses
        /// entries 8 to 15.
        /// </summary>
        internal void TagTransferi_Yukleme()
        {
            // Clearing first stops a rebuild, such as the one after a language change, from adding
            // a second set of rows.
            Rows.Clear();
            if (ioListesi == null) return;
            //sadece tag idleri almamizi sagladim - distinct
            var byteList = from c in ioListesi.Cast<IO_Sinifi>()
                           group c by c.Byte_TagID into g
                           select new { Byte_TagID = g.Key, count = g.Count() };
            if (byteList == null) return;

            // Count() runs the grouping once to size the array, and the foreach below runs it
            // again to copy the keys.
            byte_TagID_Listesi = new int[byteList.Count()];
            int sayac = 0;
            foreach (var byteRow in byteList)
            {
                Application.DoEvents();
                byte_TagID_Listesi[sayac] = byteRow.Byte_TagID;
                sayac++;
            }
            // The two arrays are reused for every row; all eight slots are overwritten on each
            // pass, so no value carries over from the previous row.
            object[] sadece_IOIDleri = new object[8];
            string[] sadece_IOTextleri = new string[8];
            for (int toplamByte = 0; toplamByte < byte_TagID_Listesi.Length; toplamByte++) //total satır
            {
                // Cell values are the raw addresses, placed in column order 0 to 7.
                sadece_IOIDleri[7] = ioListesi[toplamByte * 8 + 7].io_Adres;
                sadece_IOIDleri[6] = ioListesi[toplamByte * 8 + 6].io_Adres;
                sadece_IOIDleri[5] = ioListesi[toplamByte * 8 + 5].io_Adres;
                sadece_IOIDleri[4] = ioListesi[toplamByte * 8 + 4].io_Adres;
                sadece_IOIDleri[3] = ioListesi[toplamByte * 8 + 3].io_Adres;
                sadece_IOIDleri[2] = ioListesi[toplamByte * 8 + 2].io_Adres;
                sadece_IOIDleri[1] = ioListesi[toplamByte * 8 + 1].io_Adres;
                sadece_IOIDleri[0] = ioListesi[toplamByte * 8].io_Adres;
                // Captions come from each entry in the connect's currently selected language,
                // Secilen_Dil_ID, which is why Tools_Language_Changed rebuilds the rows.
                sadece_IOTextleri[7] = ioListesi[toplamByte * 8 + 7].Dil_To_TextDegeri(Connect.Secilen_Dil_ID);
                sadece_IOTextleri[6] = ioListesi[toplamByte * 8 + 6].Dil_To_TextDegeri(Connect.Secilen_Dil_ID);
                sadece_IOTextleri[5] = ioListesi[toplamByte * 8 + 5].Dil_To_TextDegeri(Connect.Secilen_Dil_ID);
                sadece_IOTextleri[4] = ioListesi[toplamByte * 8 + 4].Dil_To_TextDegeri(Connect.Secilen_Dil_ID);
                sadece_IOTextleri[3] = ioListesi[toplamByte * 8 + 3].Dil_To_TextDegeri(Connect.Secilen_Dil_ID);
                sadece_IOTextleri[2] = ioListesi[toplamByte * 8 + 2].Dil_To_TextDegeri(Connect.Secilen_Dil_ID);
                sadece_IOTextleri[1] = ioListesi[toplamByte * 8 + 1].Dil_To_TextDegeri(Connect.Secilen_Dil_ID);
                sadece_IOTextleri[0] = ioListesi[toplamByte * 8].Dil_To_TextDegeri(Connect.Secilen_Dil_ID);

                // Tools.DataGridView_Ekle adds the address row and returns its index, which the
                // styling below uses.
                int DataGridView_EklenenSatir = Tools.DataGridView_Ekle(this, sadece_IOIDleri);
                Rows[DataGridView_EklenenSatir].Height = 45;
                // Every new cell starts white on red, the same look the refresh timer gives a
                // false bit, until the first read recolors it. The selection colors copy the
                // normal ones, so selecting a cell does not hide its state.
                for (int columnValues = 7; columnValues >= 0; columnValues--)
                {

                    Rows[DataGridView_EklenenSatir].Cells[columnValues].Style.SelectionForeColor =
                    Rows[DataGridView_EklenenSatir].Cells[columnValues].Style.ForeColor = Color.White; ;
                    Rows[DataGridView_EklenenSatir].Cells[columnValues].Style.SelectionBackColor =
                    Rows[DataGridView_EklenenSatir].Cells[columnValues].Style.BackColor = Color.Red;
                    Rows[DataGridView_EklenenSatir].Cells[columnValues].Style.Alignment =
                    DataGridViewContentAlignment.MiddleCenter; //ONEMLI
                    // Cells with a caption get a one-line Tag for the double-click form, with
                    // newlines stripped from the address: address "A1" and caption "Pump" give "A1
                    // : Pump". Cells with a null caption get no Tag.
                    if (sadece_IOTextleri[columnValues] != null)
                    {
                        Rows[DataGridView_EklenenSatir].Cells[columnValues].Tag =
                        sadece_IOIDleri[columnValues].ToString().Replace(Environment.NewLine, "").Replace("\n", "") +
                        " : " + sadece_IOTextleri[columnValues];
                    }
                }
                Tools.Bekleme(15);
            }
        }
        #endregion
        /// <summary>
        /// Reads every byte tag once per pass. The timer is switched off on entry and given
        /// Kontrol_Zamani as its interval, and the finally block switches it back on even after an
        /// early return or an exception, so passes follow one another at that interval.
        /// </summary>
        void timer_Tag_Kontrol_Elapsed(object sender, ElapsedEventArgs e)
        {
            timer_Tag_Kontrol.Enabled = false;
            timer_Tag_Kontrol.Interval = Kontrol_Zamani;

            try
            {
                // Nothing is read in design mode, with no entries, or with no connect, but the
                // finally still keeps the timer ticking.
                if (DesignMode) return;
                if (ioListesi == null) return;
                if (ioListesi.Length == 0) return;
                if (Connect == null) return;
                // If the rows were never built, they are built now, so Rows[satir] lines up with
                // byte_TagID_Listesi[satir].
                if (byte_TagID_Listesi == null) TagTransferi_Yukleme();
                PLCTag tmp_plctag = null;
                bool gelen_tag_degeri = false;
                byte tmp_byte;
                // Rows are walked in byte_TagID_Listesi order, and Application.DoEvents lets the
                // form process pending messages between rows and bits.
                for (int satir = 0; satir < byte_TagID_Listesi.Length; satir++)
                {
                    Application.DoEvents();
                    // A row whose byte tag is not in the connect's tag list is skipped and keeps
                    // its last colors.
                    tmp_plctag = Tools.PLCTagList_tagID_To_PLCTag(Connect, byte_TagID_Listesi[satir]);
                    if (tmp_plctag == null) continue;
                    // The tag value is converted to a byte. A value above 255 throws
                    // OverflowException, and the empty catch absorbs it, which ends this pass for
                    // the remaining rows while the finally still restarts the timer.
                    tmp_byte = Convert.ToByte(Connect.TagList_DegerAl(byte_TagID_Listesi[satir]));
                    // The bit index is also the column index, so each bit returned by
                    // Tools.ByteToBit colors the cell in the same position of the row.
                    for (int byteBolunmusBitIndexi = 0; byteBolunmusBitIndexi < Tools.ByteToBit(tmp_byte).Length; byteBolunmusBitIndexi++)
                    {
                        Application.DoEvents();
                        gelen_tag_degeri = Tools.ByteToBit(tmp_byte)[byteBolunmusBitIndexi];

                        // A false bit paints white on red and a true bit white on green, and the
                        // selection colors match them.
                        if (!gelen_tag_degeri)
                        {
                            //Gelen Tag değeri : False
                            Rows[satir].Cells[byteBolunmusBitIndexi].Style.SelectionForeColor =
                                Rows[satir].Cells[byteBolunmusBitIndexi].Style.ForeColor = Color.White;
                            Rows[satir].Cells[byteBolunmusBitIndexi].Style.SelectionBackColor =
                                Rows[satir].Cells[byteBolunmusBitIndexi].Style.BackColor = Color.Red;
                        }
                        else
                        {
                            //Gelen Tag değeri : True
                            Rows[satir].Cells[byteBolunmusBitIndexi].Style.SelectionForeColor =
                               Rows[satir].Cells[byteBolunmusBitIndexi].Style.ForeColor = Color.White;
                            Rows[satir].Cells[byteBolunmusBitIndexi].Style.SelectionBackColor =
                                Rows[satir].Cells[byteBolunmusBitIndexi].Style.BackColor = Color.Green;
                        }
                    }
                } // for satir
            }
            catch (Exception)
            {
            }
            finally
            {
                timer_Tag_Kontrol.Enabled = true;
            }
        }
        /// <summary>
        /// Python hooks this onto Connect.On_Language_Changed, so a language switch rebuilds every
        /// row with captions in the new language.
        /// </summary>
        void Tools_Language_Changed(object sender, Language_Changed_EventArgs e)
        {
            TagTransferi_Yukleme();
        }
        #endregion
        #endregion
        //************************************************************************************************************
        //************************************************************************************************************
        #region python_wizard - layout,tagTransferi_yükleme, timer_elapse
        private bool layoutYapildi = false;
        /// <summary>
        ///  python editor bütün nesneleri bir cok kez resize etmiyordu, bunu saglama adına layout_yapildi değişkeni ekledim.
        /// </summary>
        private void this_Layout(object sender, LayoutEventArgs e)
        {
            // Only the first layout in design mode with a reachable connect runs the setup.
            // layoutYapildi is set before Python runs, so any layout that Python itself triggers
            // returns early.
            if (!this.DesignMode) return; //yapma butun nesne konumlarında tagtransferde bir sıkıntı cikabilir..
            if (layoutYapildi) return; //ilk kez çizildiginde layout burda cileiyor
            if (Connect == null) return;
            layoutYapildi = true;
            if (!DesignMode) Tools.Bekleme(1250);
            Python(false);
        }

        /// <summary>
        /// Guards against running Python twice: the loading timer passes true to clear it, and any
        /// other call returns while it is set.
        /// </summary>
        bool python_TekrarKoruma = false;
        /// <summary>
        /// Starts the control. In design mode it calls Tools.Start_Fonksiyon while
        /// Tools.start_Fonksiyon_Calisti is still false and seeds the connect's design-time values.
        /// At run time it enables timer_Tag_Kontrol, starts the position, visibility and enable
        /// handlers and reads the tag address. In both modes it hooks the language-change event and
        /// builds the rows.
        /// </summary>
        private void Python(bool timer = false)
        {
            if (timer) python_TekrarKoruma = false;
            if (python_TekrarKoruma) return;
            python_TekrarKoruma = true;
            if (DesignMode)
                if (!Tools.start_Fonksiyon_Calisti)
                {
                    Tools.Start_Fonksiyon(this, "");
                }

            if (!DesignMode)
            {
                timer_Tag_Kontrol.Enabled = true;
                dinamikKonum_X_YenilemeSurecininiBaslatma();
                dinamikVisible_Enable_YenilemeSurecininiBaslatma();
                TagAdresi_Getir();
            }

            if (Connect != null)
                Connect.On_Language_Changed += new Language_Changed_Handler(Tools_Language_Changed);
            // DesignModda_BaslangicVerileri runs only while the connect reports a run count of
            // zero. Errors here are ignored so that the rows below still get built.
            try
            {
                if (DesignMode)
                    if (Connect != null)
                        if (Connect.DesignModda_BaslangicVerileri_Calisma_Adedi == 0)
                        {
                            Connect.DesignModda_BaslangicVerileri(); this.Text = TagAdresi;
                            //bunu 1 kez daha calistirma sebebi disardan gelen tagin degerini almak ve text te degistirmek icin
                            Connect.DesignModda_BaslangicVerileri(); this.Text = TagAdresi;
                        }
            }
            catch (Exception)
            { }
            // The rows are built last, once the connect and its start values are in place.
            TagTransferi_Yukleme();
        }
        /// <summary>
        /// Ticks every 250 ms until its conditions are met. In design mode it waits only for the
        /// connect field, which Connect_Yukle, Tools_Yeni_Connect_Yuklendi or an earlier read of
        /// Connect can fill. It then runs Python and disposes the timer, and the null check above
        /// makes any tick still queued return.
        /// </summary>
        private void timerTag_Yukleme_Elapsed(object sender, ElapsedEventArgs e)
        {
            // A tick queued on the control's thread before the timer stopped does not load again.
            if (timer_Yukleme == null || !timer_Yukleme.Enabled) return;
            if (this.DesignMode) //designmode da
            {
                if (connect == null) return;
                //connect deki tagler yuklendi
                timer_Yukleme.Enabled = false;
                Python(false);
                timer_Yukleme.Dispose();
                timer_Yukleme = null;
            }
            else
            {
                // At run time it reads Connect, which may resolve the connect from the form. It
                // waits until the connect's tag list exists, is marked as loaded and holds at
                // least one tag.
                if (Connect == null) return;
                if (Connect.PLCTagList == null) return;
                if (!Connect.PLCTagList_Yuklendi) return;
                if (Connect.PLCTagList.Count == 0) return;
                // The timer is turned off only once the tag list is ready, so ticks before the
                // tag list loads keep retrying and later ticks cannot rerun Python.
                timer_Yukleme.Enabled = false;
                // Passing true clears the repeat guard, so an earlier call that set it cannot
                // block this start.
                Python(true);
            }
        }
        #endregion
        //************************************************************************************************************
        //************************************************************************************************************
        #region Connect control
        /// <summary>
        /// nesnenin bagli oldugu connect; yoksa formdan bulunur
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(false), Category("Sistem_Grubu")]
        public HMI_Connect Connect
        {
            // Lazy accessor that resolves the connect through Connect_Getir on first use. In
            // design mode each read copies the connect's form name, control name and Nesne_ID into
            // the serialized properties that Connect_Getir searches by. If any of this throws, for
            // example because the connect's form comes back null, it falls back to a fresh lookup.
            get
            {
                try
                {
                    if (connect == null)
                        Connect_Getir();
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
                    // The fallback returns whatever the field holds after the lookup, and that can
                    // still be null.
                    Connect_Getir();
                    return connect;
                }
            }
        }
        /// <summary>
        /// nesneler this.connecti kullanmak zorundadır. connecti okumak bu fonksiyonla yapılabilir
        /// designer modda sağlıklı bir şekilde formdan nesne istemek kullanilmakta 
        /// </summary>
        /// <returns></returns>
        [ParenthesizePropertyName(true), Browsable(false), Category("Sistem_Grubu")]
        public HMI_Connect Connect_Getir()
        {
            // Looks the connect up by Connect_Nesne_ID. With no hosting form, or a form that has
            // no name, it returns null and leaves the field unchanged.
            HMI_Connect temp = null;
            if (Tools.Nesnenin_Bulundugu_Form(this) == null)
            { return null; }
            else if (Tools.Nesnenin_Bulundugu_Form(this).Name == null)
            { return null; }
            else
            {
                // _Nesne_DesignMode records that this control has been in design mode. Only this
                // line assigns it, and once it is true it skips the run-time master page branch
                // below.
                if (DesignMode)
                    _Nesne_DesignMode = true;// kendi nesnesi designermodda
                // A connect that is not on the master page is looked up on the hosting form only.
                if (Connect_Nesnesi_MasterPage_de == false)
                { temp = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID); }
                else
                {
                    if (DesignMode)
                    {
                        // Design time: the hosting form is tried first. The code then scans
                        // Tools.MasterPage_Connect_Listesi for a matching ID, but only once
                        // Tools.Yuklendi is set and the list exists.
                        temp = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                        if (temp == null && _Nesne_DesignMode /*form de bu control yoksa ve system control tuysa*/)
                        {
                            try
                            {
                                if (!Tools.Yuklendi) return null;
                                if (Tools.MasterPage_Connect_Listesi == null) return null;
                                for (int i = 0; i < Tools.MasterPage_Connect_Listesi.Length; i++)
                                {
                                    Application.DoEvents();
                                    if (Tools.MasterPage_Connect_Listesi[i] != null)
                                    {
                                        // IDs are compared after trimming on both sides, so
                                        // padding in a stored ID does not prevent a match.
                                        if (Tools.MasterPage_Connect_Listesi[i].Nesne_ID.Trim() ==
                                            Connect_Nesne_ID.Trim())
                                        {
                                            temp = Tools.MasterPage_Connect_Listesi[i];
                                            break;
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            { return null; }
                        }
                    }
                    else if (!DesignMode && !_Nesne_DesignMode) //controller nesnenin nesnesi designer modda değil ise _Nesne_DesignMode false dur
                    {
                        try
                        {
                            // Run time: the hosting form is tried first, then the master page form
                            // Tools._MasterPage, and any exception gives null.
                            temp = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                            if (temp == null)
                                temp = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools._MasterPage, Connect_Nesne_ID);
                        }
                        catch (Exception)
                        {
                            return null;
                        }
                    }
                }
                // At run time a connect whose LicenseStatus is Free is refused: the field is
                // cleared, the grid turns red with white text and null is returned. The timer
                // handlers and Python then stop at their null checks.
                if (!DesignMode)
                {
                    if (temp != null)
                    {
                        if (temp.LicenseStatus == License_Status.Free)
                        {
                            connect = null; //bos veya trial degilse conenctsizsiniz
                            BackColor = Color.Red;
                            ForeColor = Color.White;
                            return null;
                        }
                    }
                }
                // A failed lookup does not clear a connect found earlier; the field changes only
                // when a new one is found.
                if (temp != null)
                    connect = temp;
                return temp;
            }
        }
        #endregion

        //************************************************************************************************************************
        #region Properties


        #region Goruntulenme_Durumu - Tag Secimi
        [RefreshProperties(RefreshProperties.Repaint), ParenthesizePropertyName(true), Browsable(false), Category("Sistem_Grubu")]
        public int TagID { get => _TagID; set => _TagID = value; }
        /// <summary>
        /// Hidden from serialization because TagSec works as a trigger, not as stored state:
        /// choosing Duzenleyiciyi_Ac in the property grid opens the tag picker.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RefreshProperties(RefreshProperties.Repaint), ParenthesizePropertyName(true), Browsable(true), Category("Sistem_Grubu")]
        public Goruntulenme_Durumu TagSec
        {
            get
            {
                return _TagSec;
            }
            set
            {
                _TagSec = value;
                if (_TagSec == Goruntulenme_Durumu.Duzenleyiciyi_Ac)
                {
                    // Without a connect the setter returns here and leaves the value at
                    // Duzenleyiciyi_Ac.
                    if (Connect == null) return;
                    if (this.DesignMode)// ilk acishgje connectini senkron ettirme
                    {
                        Connect.DesignModda_BaslangicVerileri();
                    }
                    _Tag_Secimi_Form tagSecimi = new _Tag_Secimi_Form();
                    // The picker opens on the connect's last chosen tag, and a confirmed choice is
                    // written back to Secilen_SonTag, so the next pick on any control using this
                    // connect starts from it.
                    tagSecimi.Secili_Tag_ID = Connect.Secilen_SonTag;
                    tagSecimi.Sec_Tiklandi = false;
                    tagSecimi.hmi_Connect = this.Connect;
                    tagSecimi.ShowDialog();
                    // If the dialog closes without Sec_Tiklandi set, TagID and _plcTag keep their
                    // old values.
                    if (tagSecimi.Sec_Tiklandi)
                    {
                        PLCTag tmp = Tools.PLCTagList_tagID_To_PLCTag(Connect, tagSecimi.Secili_Tag_ID);
                        // Only Bool, Byte, int, Word, Dint and DWord tags are accepted; any other
                        // type shows a stop message and leaves TagID unchanged.
                        if (!(tmp.Adres_To_Veri_Tipi() == Veri_Tipi.VT_Bool || tmp.Adres_To_Veri_Tipi() == Veri_Tipi.VT_Byte
                            || tmp.Adres_To_Veri_Tipi() == Veri_Tipi.VT_int || tmp.Adres_To_Veri_Tipi() == Veri_Tipi.VT_Word
                            || tmp.Adres_To_Veri_Tipi() == Veri_Tipi.VT_Dint || tmp.Adres_To_Veri_Tipi() == Veri_Tipi.VT_DWord
                            ))
                        {
                            MessageBox.Show(Resources.gkx(), Resources.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            _TagSec = Goruntulenme_Durumu.None;
                            return;
                        }
                        TagID = tagSecimi.Secili_Tag_ID;
                        Connect.Secilen_SonTag = TagID;
                        // The resolved tag is cached in _plcTag so that TagAdresi_Getir and the
                        // write methods can use it without searching.
                        this._plcTag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == TagID).FirstOrDefault();
                    }
                }
                _TagSec = Goruntulenme_Durumu.None; //timeri baska bri özelliğe boşuna atıyordu
            }
        }
        #endregion
        #region TagAdresi
        /// <summary>
        /// Returns the address text for TagID. With no tag it returns one resource string.
        /// Otherwise the cached _plcTag wins; when that is missing, the connect's tag list is
        /// reloaded and searched by ID, and the default resource string is kept if nothing matches.
        /// Any exception returns null.
        /// </summary>
        internal string TagAdresi_Getir()
        {
            try
            {
                if (Connect == null || Connect.PLCTagList == null) return null;
                string res = Resources.dlz();

                if (this.DesignMode)
                {
                    // The design-time start values are seeded only while the connect reports zero
                    // runs.
                    if (Connect != null) if (Connect.DesignModda_BaslangicVerileri_Calisma_Adedi == 0) Connect.DesignModda_BaslangicVerileri();
                }

                if (TagID == Tools.Bos_TagID)
                {
                    return Resources.dmw();
                }
                else
                {
                    //ctrl+C sonrasi ctrl+v yapilan form ilk acildiginda -_plcTag- atanamiyor
                    if (_plcTag == null)
                    {
                        if (Connect != null)
                        {
                            Connect.TagListi_Dosyadan_Yukle(); //connecti veritabanindan okuyor!!
                        }
                        var tmp = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == TagID).FirstOrDefault();
                        if (tmp != null) res = tmp.tagAddress;
                    }
                }
                if (_plcTag != null)
                {
                    res = _plcTag.tagAddress;
                }

                // In design mode the resolved address also becomes the control's Text.
                if (this.DesignMode && TagID != Tools.Bos_TagID) this.Text = res;
                if (this.DesignMode)
                    if (TagID == Tools.Bos_TagID)
                    {
                        Text = Resources.gky();
                    }
                return res;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Turkcede tagin ismini degistirdigimizde texti degistirdi.. bastaki ı büyük I tag secimi textboxunun basinda yaziyordu..  
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint), ParenthesizePropertyName(true), Browsable(true), Category("Sistem_Grubu")]
        internal string TagAdresi
        {
            // Each read recomputes the address, with the same design-time effect on Text.
            get
            {
                return TagAdresi_Getir();
            }
        }
        #endregion
        #region _9Border Groub
        /// <summary>
        /// Each border setter calls Invalidate so that OnPaint redraws with the new value.
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(true), Category("Border")]
        public int BorderSize { get { return _BorderSize; } set { _BorderSize = value; Invalidate(); } }
        [ParenthesizePropertyName(true), Browsable(true), Category("Border")]
        public Border_Tipi BorderTipi { get { return _BorderTipi; } set { _BorderTipi = value; Invalidate(); } }
        [ParenthesizePropertyName(true), Browsable(true), Category("Border")]
        public Color BorderColor { get { return _BorderColor; } set { _BorderColor = value; Invalidate(); } }
        /// <summary>
        /// Hidden from the property grid while still passing through to the base, since the visible
        /// border is drawn by OnPaint.
        /// </summary>
        [Browsable(false), Category("Border")]
        public new BorderStyle BorderStyle { get { return base.BorderStyle; } set { base.BorderStyle = value; } }
        #endregion
        #region D_connect Grubu
        [Browsable(false), DebuggerBrowsable(DebuggerBrowsableState.Never), Category("Sistem_Grubu")]
        public HMI_Connect_Sanal Connect_Sanal { get => _Connect_Sanal; set => _Connect_Sanal = value; }
        /// <summary>
        /// These public properties are stored by the form designer; Connect_Getir relies on
        /// Connect_Nesne_ID and Connect_Nesnesi_MasterPage_de to find the connect again.
        /// </summary>
        public string Connect_Nesne_ID { get => _Connect_Nesne_ID; set => _Connect_Nesne_ID = value; }
        public bool Connect_Nesnesi_MasterPage_de { get => _Connect_Nesnesi_MasterPage_de; set => _Connect_Nesnesi_MasterPage_de = value; }
        public string Connect_Form_Adi { get => _Connect_Form_Adi; set => _Connect_Form_Adi = value; }
        public string Connect_Name { get => _Connect_Name; set => _Connect_Name = value; }
        #endregion

        #endregion
        #region Siyah Layout de gozukmesi icin
        /// <summary>
        /// Draws the grid, then BorderSize rectangles, each one pixel further in. Rectangle i
        /// starts at (i, i) and is 2i + 1 pixels narrower and shorter than the client area, because
        /// DrawRectangle covers width + 1 pixels. With a 100 × 50 client area and size 3, the
        /// rectangles are 99 × 49 at (0,0), 97 × 47 at (1,1) and 95 × 45 at (2,2).
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            int XB = 0;
            int YB = 0;
            int WB = ClientSize.Width;
            int HB = ClientSize.Height;

            Pen p = new Pen(_BorderColor);
            DashStyle tmp = DashStyle.Solid;
            // Border_Tipi maps onto a GDI+ DashStyle: Line becomes Dash, and any value not listed
            // falls back to Solid.
            switch (BorderTipi)
            {
                case Border_Tipi.Solid:
                    tmp = DashStyle.Solid;
                    break;
                case Border_Tipi.Line:
                    tmp = DashStyle.Dash;
                    break;
                case Border_Tipi.Dot:
                    tmp = DashStyle.Dot;
                    break;
                case Border_Tipi.Dash_Dot:
                    tmp = DashStyle.DashDot;
                    break;
                case Border_Tipi.Dash_Dot_Dot:
                    tmp = DashStyle.DashDotDot;
                    break;
                default:
                    tmp = DashStyle.Solid;
                    break;
            }
            p.DashStyle = tmp;

            // i << 1 doubles i, which trims i pixels from both opposite sides of the rectangle.
            for (int i = 0; i < _BorderSize; i++)
                e.Graphics.DrawRectangle(p, XB + i, YB + i, WB - (i << 1) - 1, HB - (i << 1) - 1);
        }
        #endregion

        #region dinamik  özellikler
        #region Konum X - Y
        /// <summary>
        /// dinamik konum yenileme işlemlerini baslatir
        /// </summary>
        private void dinamikKonum_X_YenilemeSurecininiBaslatma()
        {
            // Runs at start: finds the X and Y tags by ID, subscribes to their Tag_Changed events
            // and applies the current values at once by calling the handlers with a new event
            // object. Each tag is looked up only while its cached field is null, so once a tag has
            // been found, a repeated call does not subscribe again.
            try
            {
                // Nothing happens unless the position feature exists and is active.
                if (dinamikKonum == null) return;
                if (!dinamikKonum.OzellikAktif) return;
                if (varsayilan_dinamikKonum_X_PLCTag == null)
                {
                    if (Connect != null)
                    {
                        varsayilan_dinamikKonum_X_PLCTag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikKonum_X_TagID).FirstOrDefault();
                        if (varsayilan_dinamikKonum_X_PLCTag != null)
                        {
                            varsayilan_dinamikKonum_X_PLCTag.Tag_Changed += new Tag_Value_Changed_Handler(dinamikKonum_X_GecerliTagDegeriDegisti);
                            Tag_Value_Changed_EventArgs args = new Tag_Value_Changed_EventArgs();
                            args.new_Tag_Value = Connect.TagList_DegerAl(dinamikKonum_X_TagID);
                            // This first call passes the value read from the connect, so the
                            // control takes its position before the first change event arrives.
                            dinamikKonum_X_GecerliTagDegeriDegisti(null, args);
                        }
                    }
                }
                if (varsayilan_dinamikKonum_Y_PLCTag == null)
                {
                    if (Connect != null)
                    {
                        varsayilan_dinamikKonum_Y_PLCTag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikKonum_Y_TagID).FirstOrDefault();
                        if (varsayilan_dinamikKonum_Y_PLCTag != null)
                        {
                            varsayilan_dinamikKonum_Y_PLCTag.Tag_Changed += new Tag_Value_Changed_Handler(dinamikKonum_Y_GecerliTagDegeriDegisti);
                            Tag_Value_Changed_EventArgs args = new Tag_Value_Changed_EventArgs();
                            args.new_Tag_Value = Connect.TagList_DegerAl(dinamikKonum_Y_TagID);
                            dinamikKonum_Y_GecerliTagDegeriDegisti(null, args);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// tetiklenen xnesnesinin degerini degistirir
        /// </summary>
        private void dinamikKonum_X_GecerliTagDegeriDegisti(object sender, Tag_Value_Changed_EventArgs e)
        {
            // Tag events may come from other threads, so the call is reposted to the control's
            // thread with BeginInvoke. The InvalidOperationException it throws when the control
            // has no window handle yet is ignored, which drops that value.
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => dinamikKonum_X_GecerliTagDegeriDegisti(sender, e))); } catch (InvalidOperationException) { } return; }
            try
            {
                // The value text is parsed as an integer for Left: "120" moves the control to x =
                // 120, while "12.5" or an empty text throws FormatException and the control stays
                // where it is.
                this.Left = Convert.ToInt32(e.new_Tag_Value.ToString());
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// tetiklenen ynesnesinin degerini degistirir
        /// </summary>
        private void dinamikKonum_Y_GecerliTagDegeriDegisti(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => dinamikKonum_Y_GecerliTagDegeriDegisti(sender, e))); } catch (InvalidOperationException) { } return; }
            try
            {
                // The same parsing applies to Top, and any failure leaves the vertical position
                // unchanged.
                this.Top = Convert.ToInt32(e.new_Tag_Value.ToString());
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// dinamik konum x icin 1 kere bulunup saklanan tag
        /// </summary>
        private PLCTag varsayilan_dinamikKonum_X_PLCTag;

        /// <summary>
        /// dinamik konum y icin 1 kere bulunup saklanan tag
        /// </summary>
        private PLCTag varsayilan_dinamikKonum_Y_PLCTag;
        #endregion
        #region visibility - enable
        /// <summary>
        /// dinamik visibility ve enable yenileme işlemlerini baslatir
        /// </summary>
        private void dinamikVisible_Enable_YenilemeSurecininiBaslatma()
        {
            // Uses the same pattern as the position starter: the visibility and enable tags are
            // found once by ID, subscribed to and applied straight away with the connect's current
            // values.
            try
            {
                if (dinamik_Visibility_Enable == null) return;
                if (!dinamik_Visibility_Enable.OzellikAktif) return;
                if (varsayilan_tanimlanan_plctagVisibility == null)
                {
                    if (Connect != null)
                    {
                        varsayilan_tanimlanan_plctagVisibility = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikVisibility_TagID).FirstOrDefault();
                        if (varsayilan_tanimlanan_plctagVisibility != null)
                        {
                            varsayilan_tanimlanan_plctagVisibility.Tag_Changed += new Tag_Value_Changed_Handler(dinamikvisibility_GecerliTagDegeriDegisti);
                            Tag_Value_Changed_EventArgs args = new Tag_Value_Changed_EventArgs();
                            args.new_Tag_Value = Connect.TagList_DegerAl(dinamikVisibility_TagID);
                            dinamikvisibility_GecerliTagDegeriDegisti(null, args);
                        }
                    }
                }
                if (varsayilan_tanimlanan_plctag == null)
                {
                    if (Connect != null)
                    {
                        varsayilan_tanimlanan_plctag = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikEnable_TagID).FirstOrDefault();
                        if (varsayilan_tanimlanan_plctag != null)
                        {
                            varsayilan_tanimlanan_plctag.Tag_Changed += new Tag_Value_Changed_Handler(dinamikenable_GecerliTagDegeriDegisti);
                            Tag_Value_Changed_EventArgs args = new Tag_Value_Changed_EventArgs();
                            args.new_Tag_Value = Connect.TagList_DegerAl(dinamikEnable_TagID);
                            dinamikenable_GecerliTagDegeriDegisti(null, args);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// ilk tiklanan visible tag si 
        /// </summary>
        private PLCTag varsayilan_tanimlanan_plctagVisibility;

        /// <summary>
        /// Bilinen olaylar gecerlitagdegerdegisti icin fazla hafıza yönetimi kullanilmasi yerine 1 kere arastirilip bulunmus tagi kullanmak daha saglikli oluyor master imde onu barindiriyorum.
        /// </summary>
        private PLCTag varsayilan_tanimlanan_plctag;
        /// <summary>
        /// tetiklenen enablesinin degerini degistirir
        /// </summary>
        private void dinamikenable_GecerliTagDegeriDegisti(object sender, Tag_Value_Changed_EventArgs e)
        {
            // Reposts to the control's thread in the same way as the position handlers.
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => dinamikenable_GecerliTagDegeriDegisti(sender, e))); } catch (InvalidOperationException) { } return; }
            try
            {
                // Convert.ToBoolean on the text accepts "True" or "false" in any letter case; "1"
                // or "0" throw FormatException, and Enabled keeps its value.
                this.Enabled = Convert.ToBoolean(e.new_Tag_Value.ToString());
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// tetiklenen visibilittyi ni degistirir
        /// </summary>
        private void dinamikvisibility_GecerliTagDegeriDegisti(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => dinamikvisibility_GecerliTagDegeriDegisti(sender, e))); } catch (InvalidOperationException) { } return; }
            try
            {
                // The same parsing applies to Visible, so only true/false text changes it.
                this.Visible = Convert.ToBoolean(e.new_Tag_Value.ToString());
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #endregion

        #region I_IONesnesi Uygulanmasi
        /// <summary>
        /// ISolraRo_IONesnesi de olmasi gerekiyo diye eklenmis
        /// </summary>
        public void TagDegeri_Degistir(object yeniDeger)
        {
            // Writes through the connect to the tag cached by TagSec; without a connect or a
            // picked tag the call does nothing. Both write methods pass false as the third
            // argument to TagList_Deger_Yaz.
            if (Connect != null)
                if (_plcTag != null)
                {
                    Connect.TagList_Deger_Yaz(_plcTag.tagID, yeniDeger, false);
                }
        }
        /// <summary>
        /// buda bunu kullanan ekranlarda (water_level da varsayilen) kullaniliyor
        /// </summary>
        public void Change_Tag_Value(object newValue)
        {
            // Has the same effect as TagDegeri_Degistir, with the same null checks and write call.
            if (Connect != null)
                if (_plcTag != null)
                {
                    Connect.TagList_Deger_Yaz(_plcTag.tagID, newValue, false);
                }
        }
        #endregion

        /// <summary>
        /// Explicit implementations map each interface's Name onto the control's own Name, so all
        /// three read and write the same value.
        /// </summary>
        string ISolraRo_Control.Name { get => this.Name; set => this.Name = value; }
        string ISolraRo_DinamikOzellik_KonumDegistirebilir.Name { get => this.Name; set => this.Name = value; }
        string ISolraRo_DinamikOzellik_Visibility_ve_Enable.Name { get => this.Name; set => this.Name = value; }
    }
}
