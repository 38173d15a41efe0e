/*
 * A Windows Forms line chart for an HMI screen that plots values read from a PLC tag list over
 * time and can log them to a text file. Two timers drive it. The load timer polls until the
 * Connect object and its tag list are available, then Bilesen_Yukle builds one series per
 * CizgiVerileri entry and sets baslamis, which lets the data timer start working. On each data
 * tick the control watches a start tag, clears the chart and answers through a second tag on a
 * rising edge, adjusts the Y strip lines and the X window, and adds a point to each series
 * whenever the X source tag's value changes. The connection is found lazily through Connect_Getir,
 * from the hosting form or the master page, and cached in connect, while the styling properties
 * write straight through to the first chart area, title, legends and series.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// The class derives from the Windows Forms Chart and names HMI_Grafik_Line_Designer as its
    /// designer; the remaining attributes keep it out of the toolbox and the property browser.
    /// </summary>
    [Designer(typeof(HMI_Grafik_Line_Designer))]
    [ToolboxItem(false), Browsable(false), RefreshProperties(RefreshProperties.None)]
    public class HMI_Grafik_Line : Chart, ISolraRo_Control, ISolraRo_DinamikOzellik_KonumDegistirebilir, ISolraRo_DinamikOzellik_Visibility_ve_Enable, I_Border_Ozelligi_Var
    {
        #region Degiskenler
        /// <summary>
        /// Load timer. It fires every 250 ms on the control's thread until loading succeeds. In
        /// design mode it is disposed and set to null after its first run, so any code that touches
        /// it must allow for null.
        /// </summary>
        public System.Timers.Timer timer_Yukleme = new System.Timers.Timer();
        /// <summary>
        /// Data timer. Its interval starts at 100 ms and is replaced by
        /// VeriKaynagi_Veri_Alma_Hizi_ms once runtime loading finishes. Each tick samples the tags
        /// and may add one point to each series.
        /// </summary>
        public System.Timers.Timer timer_Grafik_Verisi = new System.Timers.Timer();

        [Browsable(false)]
        public int Kaydetme_Yardimci { get; set; }

        [Browsable(false)]
        public BindingContext DataBindings { get; set; }

        /// <summary>
        /// Position tag IDs start as Tools.Bos_TagID. When dinamikKonum is active,
        /// Tag_degerleriniOku looks them up in the tag list and their values drive Left and Top.
        /// </summary>
        [Browsable(false)]
        public int dinamikKonum_X_TagID { get; set; }
        [Browsable(false)]
        public int dinamikKonum_Y_TagID { get; set; }
        [Browsable(false)]
        public DinamikKonum dinamikKonum { get; set; }
        /// <summary>
        /// Visibility and enable tag IDs. They are resolved by Tag_degerleriniOku_vis_en only while
        /// dinamik_Visibility_Enable is active.
        /// </summary>
        [Browsable(false)]
        public int dinamikVisibility_TagID { get; set; }
        [Browsable(false)]
        public int dinamikEnable_TagID { get; set; }
        [Browsable(false)]
        public Dinamik_Visibility_ve_Enable dinamik_Visibility_Enable { get; set; }

        /// <summary>
        /// One entry per plotted line. At runtime series i is built from entry i, and on each new
        /// point it reads its Y value from entry i's tag. The series list and this array must
        /// therefore keep the same length and order.
        /// </summary>
        [Browsable(false), Category("CizgiVeri")]
        public Grafik_Line_Veri_Sinifi[] CizgiVerileri { get; set; }

        /// <summary>
        /// Horizontal limit lines. Each one becomes a Y-axis strip line, rebuilt on every tick
        /// until the first point of a run is drawn.
        /// </summary>
        [Browsable(false), Category("CizgiVeri")]
        public Grafik_Line_SabitSinirCizgi_Sinifi[] SabitSinirCizgiVerileri { get; set; }

        /// <summary>
        /// Start handshake. While the start tag reads true the chart records. On the first true
        /// tick the control writes true to the started tag, and once the start tag reads false it
        /// writes the started tag back to false.
        /// </summary>
        [Browsable(false)]
        public int grafik_Cizmeye_Basla_TagID { get; set; }
        [Browsable(false)]
        public int grafik_Cizmeye_Baslandi_TagID { get; set; }
        [Browsable(false)]
        public int grafik_Cizmeyi_Bitir_TagID { get; set; }

        /// <summary>
        /// Tag whose value is the X coordinate. A point round runs only when the text form of this
        /// value differs from the previous one.
        /// </summary>
        [Browsable(false), Category("CizgiVeri")]
        public int xEkseni_VeriKaynagi_TagID { get; set; }

        /// <summary>
        /// Chooses between a fixed X range (Sabit_Aralik_ile_Gosterim) and a sliding window
        /// (Hareketli_Gosterim). xEkseni_Gosterim_VeriKaynagi then decides whether the limits come
        /// from the properties below or from tags.
        /// </summary>
        [Browsable(false), Category("Gosterim")]
        public Gosterim_Tipi xEkseni_Gosterim_Tipi { get; set; }
        [Browsable(false), Category("Gosterim")]
        public Deger_VeriKaynagi xEkseni_Gosterim_VeriKaynagi { get; set; }
        /// <summary>
        /// Fixed X limits used when the fixed range comes from properties. They default to 0 and
        /// 100 and are reapplied on every tick.
        /// </summary>
        [Browsable(false), Category("Gosterim")]
        public double SabitGosterim_GosterimAraligi_Min { get; set; }
        [Browsable(false), Category("Gosterim")]
        public double SabitGosterim_GosterimAraligi_Max { get; set; }

        /// <summary>
        /// Sliding-window width in points when it comes from a property. The default of 10 gives an
        /// initial X range of 0 to 11.
        /// </summary>
        [Browsable(false), Category("Gosterim")]
        public int VeriAdedi_SabitDeger_HareketliGosterim { get; set; }

        /// <summary>
        /// Tag sources for the same limits and window width, used when xEkseni_Gosterim_VeriKaynagi
        /// is Degeri_TagListden_Al.
        /// </summary>
        [Browsable(false), Category("Gosterim")]
        public int TagListden_Al_SabitGosterim_Min_TagID { get; set; }
        [Browsable(false), Category("Gosterim")]
        public int TagListden_Al_SabitGosterim_Max_TagID { get; set; }
        [Browsable(false), Category("Gosterim")]
        public int TagListden_Al_HareketliGosterim_VeriAdedi_TagID { get; set; }

        /// <summary>
        /// Copied into the data timer's interval, in milliseconds, at runtime load; the default is
        /// 1. System.Timers.Timer rejects an interval of zero or less by throwing.
        /// </summary>
        [Browsable(false), Category("CizgiVeri")]
        public int VeriKaynagi_Veri_Alma_Hizi_ms { get; set; }

        /// <summary>
        /// When true, each start creates a new text file in a Grafikler folder beside the
        /// executable. Every new X value then appends a row of the X value and the Y values.
        /// </summary>
        [Browsable(false), Category("CizgiVeri")]
        public bool VerileriKaydet { get; set; }

        /// <summary>
        /// Set at the end of Bilesen_Yukle so that later calls return early unless a reload is
        /// forced with true.
        /// </summary>
        private bool yuklendi = false;

        /// <summary>
        /// Setting this retypes every existing series: Acisal_Cizgi gives spline curves and
        /// Duz_Cizgi gives straight segments. Series created later in Bilesen_Yukle read the same
        /// value.
        /// </summary>
        [Browsable(false), Category("Cizgi")]
        public Cizgi_Ozelligi CizgiOzelligi
        {
            get { return cizgiOzelligi; }
            set
            {
                cizgiOzelligi = value;
                if (this.Series.Count == 0) return;
                for (Int32 i = 0; i < this.Series.Count; i++)
                {
                    if (value == Cizgi_Ozelligi.Acisal_Cizgi) this.Series[i].ChartType = SeriesChartType.Spline;
                    if (value == Cizgi_Ozelligi.Duz_Cizgi) this.Series[i].ChartType = SeriesChartType.Line;
                }
            }
        }
        /// <summary>
        /// Backing field for CizgiOzelligi. Assigning it directly skips updating the series.
        /// </summary>
        public Cizgi_Ozelligi cizgiOzelligi;

        /// <summary>
        /// Enables or disables every legend. The value is kept even when no legend exists yet.
        /// </summary>
        [Browsable(false), Category("Cizgi")]
        public bool Cizgi_Aciklamasi_Goster
        {
            get { return cizgi_Aciklamasi_Goster; }
            set
            {
                cizgi_Aciklamasi_Goster = value;
                if (this.Legends.Count == 0) return;
                for (Int32 i = 0; i < this.Legends.Count; i++)
                {
                    this.Legends[i].Enabled = value;
                }
            }
        }
        private bool cizgi_Aciklamasi_Goster;

        public Color VeriGosterim_BackColor { get; set; }

        /// <summary>
        /// Toggles the major grid of both axes of the first chart area. ChartArea.Axes lists X
        /// first and Y second, so index 0 is X and index 1 is Y here and in the axis properties
        /// below.
        /// </summary>
        [Browsable(false), Category("Izgara")]
        public bool Izgara
        {
            get { return izgara; }
            set
            {
                izgara = value;
                if (this.ChartAreas.Count == 0) return;
                this.ChartAreas[0].Axes[0].MajorGrid.Enabled = value;
                this.ChartAreas[0].Axes[1].MajorGrid.Enabled = value;
            }
        }
        private bool izgara;

        /// <summary>
        /// Grid line colour for both axes of the first chart area. It is stored even if no chart
        /// area exists.
        /// </summary>
        [Browsable(false), Category("Izgara")]
        public Color Izgara_Rengi
        {
            get { return izgara_Rengi; }
            set
            {
                izgara_Rengi = value;
                if (this.ChartAreas.Count == 0) return;
                this.ChartAreas[0].Axes[0].MajorGrid.LineColor = value;
                this.ChartAreas[0].Axes[1].MajorGrid.LineColor = value;
            }
        }
        private Color izgara_Rengi;

        /// <summary>
        /// Shows or hides only the first title.
        /// </summary>
        [Browsable(false), Category("Baslik")]
        public bool Baslik_Goster
        {
            get { return baslik_Goster; }
            set
            {
                baslik_Goster = value;
                if (this.Titles.Count == 0) return;
                this.Titles[0].Visible = value;
            }
        }
        private bool baslik_Goster;

        /// <summary>
        /// Stores the text and copies it to the first title. A null value is stored but leaves the
        /// title's current text unchanged.
        /// </summary>
        [Browsable(false), Category("Baslik")]
        public string BaslikText
        {
            get { return baslikText; }
            set
            {
                baslikText = value;
                if (value == null) return;

                if (this.Titles.Count != 0) this.Titles[0].Text = value;
            }
        }
        private string baslikText;

        /// <summary>
        /// Foreground colour of the first title, applied only when a title exists.
        /// </summary>
        [Browsable(false), Category("Baslik")]
        public Color BaslikColor
        {
            get { return baslikColor; }
            set
            {
                baslikColor = value;

                if (this.Titles.Count > 0)
                {
                    this.Titles[0].ForeColor = value;
                }
            }
        }
        private Color baslikColor;

        /// <summary>
        /// Holds the title in several languages. Text_Guncelle picks the one for
        /// Connect.Secilen_Dil_ID.
        /// </summary>
        public StatikText statik_BaslikText { get; set; }
        /// <summary>
        /// Placed in the log file name between the control name and the timestamp.
        /// </summary>
        public string Kaydetme_Adi { get; set; }

        /// <summary>
        /// Runs on every language change. It reads Connect, so it relies on a connection being
        /// reachable; with no StatikText the title becomes an empty string.
        /// </summary>
        public void Text_Guncelle()
        {
            if (statik_BaslikText != null) this.BaslikText = statik_BaslikText.Dil_To_TextDegeri(Connect.Secilen_Dil_ID);
            else this.BaslikText = "";
        }

        /// <summary>
        /// Shows each point's Y value as a label on every existing series. Series built in
        /// Bilesen_Yukle copy the value.
        /// </summary>
        [Browsable(false), Category("Nokta")]
        public bool Noktada_Deger_Goster
        {
            get { return noktada_Deger_Goster; }
            set
            {
                noktada_Deger_Goster = value;
                if (this.Series.Count == 0) return;
                for (Int32 i = 0; i < this.Series.Count; i++)
                {
                    this.Series[i].IsValueShownAsLabel = value;
                }
            }
        }
        private bool noktada_Deger_Goster;

        /// <summary>
        /// Label text colour. It is written to the series present when it is set.
        /// </summary>
        [Browsable(false), Category("Nokta")]
        public Color Noktada_Deger_YaziRengi
        {
            get { return noktada_Deger_YaziRengi; }
            set
            {
                noktada_Deger_YaziRengi = value;
                if (this.Series.Count == 0) return;
                for (Int32 i = 0; i < this.Series.Count; i++)
                {
                    this.Series[i].LabelForeColor = value;
                }
            }
        }
        private Color noktada_Deger_YaziRengi;

        /// <summary>
        /// Colour of the X axis line in the first chart area.
        /// </summary>
        [Browsable(false), Category("Eksen")]
        public Color XEkseni_EksenRengi
        {
            get { return xEkseni_EksenRengi; }
            set
            {
                xEkseni_EksenRengi = value;

                if (this.ChartAreas.Count > 0)
                {
                    this.ChartAreas[0].Axes[0].LineColor = value;
                }
            }
        }
        private Color xEkseni_EksenRengi;

        /// <summary>
        /// Colour of the X axis labels in the first chart area.
        /// </summary>
        [Browsable(false), Category("Eksen")]
        public Color XEkseni_YaziRengi
        {
            get { return xEkseni_YaziRengi; }
            set
            {
                xEkseni_YaziRengi = value;

                if (this.ChartAreas.Count > 0)
                {
                    this.ChartAreas[0].Axes[0].LabelStyle.ForeColor = value;
                }
            }
        }
        private Color xEkseni_YaziRengi;

        /// <summary>
        /// The value is clamped to -90..90 before it is stored and applied. For example, 120 is
        /// kept as 90 and -135 as -90.
        /// </summary>
        [Browsable(false), Category("Eksen")]
        public Int32 XEkseni_YaziAcisi
        {
            get { return xEkseni_YaziAcisi; }
            set
            {
                xEkseni_YaziAcisi = value;
                if (xEkseni_YaziAcisi > 90) xEkseni_YaziAcisi = 90;
                if (xEkseni_YaziAcisi < -90) xEkseni_YaziAcisi = -90;

                if (this.ChartAreas.Count > 0)
                {
                    this.ChartAreas[0].Axes[0].LabelStyle.Angle = xEkseni_YaziAcisi;
                }
            }
        }
        private Int32 xEkseni_YaziAcisi;

        /// <summary>
        /// Colour of the Y axis line in the first chart area.
        /// </summary>
        [Browsable(false), Category("Eksen")]
        public Color YEkseni_EksenRengi
        {
            get { return yEkseni_EksenRengi; }
            set
            {
                yEkseni_EksenRengi = value;

                if (this.ChartAreas.Count > 0)
                {
                    this.ChartAreas[0].Axes[1].LineColor = value;
                }
            }
        }
        private Color yEkseni_EksenRengi;
        [Browsable(false), Category("Eksen")]
        public Color YEkseni_YaziRengi
        {
            get { return yEkseni_YaziRengi; }
            set
            {
                yEkseni_YaziRengi = value;

                if (this.ChartAreas.Count > 0)
                {
                    this.ChartAreas[0].Axes[1].LabelStyle.ForeColor = value;
                }
            }
        }
        private Color yEkseni_YaziRengi;

        /// <summary>
        /// Same clamp as the X angle, applied to the Y axis labels.
        /// </summary>
        [Browsable(false), Category("Eksen")]
        public Int32 YEkseni_YaziAcisi
        {
            get { return yEkseni_YaziAcisi; }
            set
            {
                yEkseni_YaziAcisi = value;
                if (yEkseni_YaziAcisi > 90) yEkseni_YaziAcisi = 90;
                if (yEkseni_YaziAcisi < -90) yEkseni_YaziAcisi = -90;

                if (this.ChartAreas.Count > 0)
                {
                    this.ChartAreas[0].Axes[1].LabelStyle.Angle = yEkseni_YaziAcisi;
                }
            }
        }
        private Int32 yEkseni_YaziAcisi;

        [Browsable(false), Category("Eksen")]
        public Int32 XEkseni_Aralik_Min
        {
            get { return xEkseni_Aralik_Min; }
            set { xEkseni_Aralik_Min = value; }
        }
        private Int32 xEkseni_Aralik_Min;

        [Browsable(false), Category("Eksen")]
        public Int32 XEkseni_Aralik_Max
        {
            get { return xEkseni_Aralik_Max; }
            set { xEkseni_Aralik_Max = value; }
        }
        private Int32 xEkseni_Aralik_Max;

        [Browsable(false), Category("Eksen")]
        public Int32 YEkseni_Aralik_Min
        {
            get { return yEkseni_Aralik_Min; }
            set { yEkseni_Aralik_Min = value; }
        }
        private Int32 yEkseni_Aralik_Min;

        [Browsable(false), Category("Eksen")]
        public Int32 YEkseni_Aralik_Max
        {
            get { return yEkseni_Aralik_Max; }
            set { yEkseni_Aralik_Max = value; }
        }
        private Int32 yEkseni_Aralik_Max;



        //Border
        [ParenthesizePropertyName(true), Browsable(true), Category("Border")]
        public Int32 BorderSize
        {
            get { return borderSize; }
            // Each border setter calls Invalidate, so OnPaint redraws the frame with the new
            // setting.
            set { borderSize = value; Invalidate(); }
        }
        /// <summary>
        /// Number of 1-pixel rectangles OnPaint draws inward from the edge. A value of 0 or less
        /// draws none.
        /// </summary>
        private Int32 borderSize = 1;

        [ParenthesizePropertyName(true), Browsable(true), Category("Border")]
        public Border_Tipi BorderTipi
        {
            get { return borderTipi; }
            set { borderTipi = value; Invalidate(); }
        }
        private Border_Tipi borderTipi;

        [ParenthesizePropertyName(true), Browsable(true), Category("Border")]
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }
        private Color borderColor = Color.Black;


        [Browsable(false), Category("Sistem_Grubu")]
        public HMI_Connect_Sanal Connect_Sanal { get; set; }

        /// <summary>
        /// Identity of the connection to bind to. Connect_Getir compares it with each candidate's
        /// Nesne_ID after trimming both, and the Connect getter refreshes these strings in design
        /// mode.
        /// </summary>
        public string Connect_Nesne_ID { get; set; }
        /// <summary>
        /// Selects the lookup path in Connect_Getir. False searches only the hosting form; true
        /// also searches the master page.
        /// </summary>
        public bool Connect_Nesnesi_MasterPage_de { get; set; }
        public string Connect_Form_Adi { get; set; }
        public string Connect_Name { get; set; }

        /// <summary>
        /// Assigns the connection directly, skipping the form and master-page lookup.
        /// </summary>
        public void Connect_Yukle(HMI_Connect _connect)
        {
            connect = _connect;
        }

        /// <summary>
        /// Cached connection. It is filled by Connect_Yukle, by a successful Connect_Getir, or in
        /// design mode by Tools_Yeni_Connect_Yuklendi.
        /// </summary>
        public HMI_Connect connect = null;

        [ParenthesizePropertyName(true), Browsable(false), Category("Sistem_Grubu")]
        public HMI_Connect Connect
        {
            // Resolves the connection lazily on each read while it is still null, so callers can
            // see null until the form and its connection are reachable. In design mode a found
            // connection's form name, name and ID are copied into the Connect_ properties. If
            // anything throws, the lookup runs once more and whatever it cached is returned.
            get
            {
                try
                {
                    if (connect == null)
                    {
                        Connect_Getir();
                    }

                    if (connect != null)
                        if (this.DesignMode == true)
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
        /// Finds the connection whose Nesne_ID matches Connect_Nesne_ID and caches it in connect
        /// only when one is found. It returns null while the control is not yet on a form, or on a
        /// form without a name.
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(false), Category("Sistem_Grubu")]
        public HMI_Connect Connect_Getir()
        {
            HMI_Connect rx_Connect = null;
            if (Tools.Nesnenin_Bulundugu_Form(this) == null) return null;
            if (Tools.Nesnenin_Bulundugu_Form(this).Name == null) return null;

            // _Nesne_DesignMode latches true once the control is seen in design mode, and nothing
            // here resets it. While it is true, the master-page list search is allowed and the
            // runtime branch below is not taken.
            if (this.DesignMode == true) _Nesne_DesignMode = true;

            // Without the master-page flag, only the hosting form is searched, in any mode.
            if (Connect_Nesnesi_MasterPage_de == false)
            {
                rx_Connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
            }
            else
            {
                // Design mode searches the hosting form first, then the
                // Tools.MasterPage_Connect_Listesi array. The array is scanned only after
                // Tools.Yuklendi is set, null entries are skipped, the first trimmed ID match
                // wins, and Application.DoEvents pumps pending messages on each entry.
                if (this.DesignMode == true)
                {
                    rx_Connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                    if (rx_Connect == null && _Nesne_DesignMode == true)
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
                                    if (Tools.MasterPage_Connect_Listesi[i].Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                                    {
                                        rx_Connect = Tools.MasterPage_Connect_Listesi[i];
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
            else if (this.DesignMode == false && _Nesne_DesignMode == false)
            {
                // Runtime branch: searches the hosting form first, then Tools._MasterPage. Any
                // exception makes the method return null without caching anything.
                try
                {
                    rx_Connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                    if (rx_Connect == null) rx_Connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools._MasterPage, Connect_Nesne_ID);

                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
            // A failed lookup leaves the previously cached connection in place.
            if (rx_Connect != null)
            {
                connect = rx_Connect;
            }
            return rx_Connect;

        }

        #endregion

        #region Clonlanmayanlar

        //Click Event Disable       
        [Browsable(false)]
        new public event EventHandler Click { add { base.Click += value; } remove { base.Click -= value; } }

        /// <summary>
        /// Public latch written by Connect_Getir; see the note there.
        /// </summary>
        public bool _Nesne_DesignMode = false;

        /// <summary>
        /// Last X value that produced a point round. Starting as an empty string makes the first
        /// non-empty X value count as new, and its numeric value also steers the sliding window.
        /// </summary>
        private object XEkseniDegeriSabitle = "";
        /// <summary>
        /// Set when a tick adds at least one point and cleared when the sliding window advances, so
        /// the window moves at most once per new X value.
        /// </summary>
        private bool devam = false;
        /// <summary>
        /// Number of X values drawn since the last start, plus one. A value of 1 means nothing has
        /// been drawn yet, which triggers the axis and strip-line set-up.
        /// </summary>
        private Int32 VeriSayaci = 1;
        /// <summary>
        /// Edge detector for the start tag. It stays false until the first tick that sees the tag
        /// true and resets whenever the tag reads false.
        /// </summary>
        private bool CizgiyiCizmeyeBasladi = false;
        /// <summary>
        /// Path of the current log file, set on each rising edge when logging is on.
        /// </summary>
        private string DosyaYolu = "";
        /// <summary>
        /// Full text of the current log: the header plus one row per new X value. It is passed
        /// whole to Tools.TxtDosyaYaz on every point and grows for the whole run.
        /// </summary>
        private string DosyayaYazilacaklar = "";

        /// <summary>
        /// Tags resolved once from Connect.PLCTagList and kept in fields, so their Tag_Changed
        /// subscriptions stay attached.
        /// </summary>
        private PLCTag Tag_X;
        private PLCTag Tag_Y;
        private PLCTag Tag_Visiblity;
        private PLCTag Tag_Enable;

        #endregion

        #region Built-In Functions
        /// <summary>
        /// Sets the defaults and starts both timers. Because baslamis is false, data ticks return
        /// at once until Bilesen_Yukle finishes at runtime. Setting SynchronizingObject to the
        /// control makes each Elapsed event run through the control's invoke, on its thread.
        /// </summary>
        public HMI_Grafik_Line()
            : base()
        {
            CheckForIllegalCrossThreadCalls = false;
            // These static Tools events hold a reference to the control until Dispose removes the
            // handlers.
            Tools.Yeni_Connect_Yuklendi += Tools_Yeni_Connect_Yuklendi;
            Tools.Yeni_Bildirim_Yuklendi += Tools_Yeni_Bildirim_Yuklendi;

            BorderColor = Color.Black;
            this.AutoSize = false;
            dinamikKonum_X_TagID = Tools.Bos_TagID;
            dinamikKonum_Y_TagID = Tools.Bos_TagID;
            dinamikVisibility_TagID = Tools.Bos_TagID;
            dinamikEnable_TagID = Tools.Bos_TagID;
            xEkseni_VeriKaynagi_TagID = Tools.Bos_TagID;
            xEkseni_Gosterim_Tipi = Gosterim_Tipi.Hareketli_Gosterim;
            xEkseni_Gosterim_VeriKaynagi = Deger_VeriKaynagi.Sabit_Veri;
            SabitGosterim_GosterimAraligi_Min = 0;
            SabitGosterim_GosterimAraligi_Max = 100;
            VeriAdedi_SabitDeger_HareketliGosterim = 10;
            TagListden_Al_SabitGosterim_Min_TagID = Tools.Bos_TagID;
            TagListden_Al_SabitGosterim_Max_TagID = Tools.Bos_TagID;
            TagListden_Al_HareketliGosterim_VeriAdedi_TagID = Tools.Bos_TagID;
            VeriKaynagi_Veri_Alma_Hizi_ms = 1;
            this.Font = new Font(this.Font.FontFamily, 10f, FontStyle.Bold);
            this.statik_BaslikText = new StatikText();

            this.Cursor = Cursors.Arrow;
            this.Paint += HMI_Grafik_Line_Paint;
            this.timer_Yukleme.Elapsed += Timer_Yukleme_Elapsed;
            this.timer_Yukleme.Interval = 250;
            this.timer_Yukleme.SynchronizingObject = this;
            this.timer_Yukleme.Enabled = true;
            this.timer_Grafik_Verisi.Elapsed += Timer_Grafik_Verisi_Elapsed;
            this.timer_Grafik_Verisi.Interval = 100;
            this.timer_Grafik_Verisi.SynchronizingObject = this;
            baslamis = false;
            this.timer_Grafik_Verisi.Enabled = true;

            this.Size = new System.Drawing.Size(300, 217);
        }

        /// <summary>
        /// Design mode only. When Tools announces a connection whose trimmed Nesne_ID equals
        /// Connect_Nesne_ID, the Name property is rewritten through
        /// Tools.Nesne_Ozellik_Degeri_Degistir with a number from Tools.Rastgele_Tam_Sayi. A null
        /// ID throws inside the try and is ignored.
        /// </summary>
        private void Tools_Yeni_Bildirim_Yuklendi(object sender, Connecte_Bagli_Nesnelere_Bildirim_Gonder_EventArgs e)
        {
            if (this.DesignMode == true)
            {
                try
                {
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                    {
                        Tools.Nesne_Ozellik_Degeri_Degistir(this, "Name", Tools.Rastgele_Tam_Sayi(-1));
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Design mode only. Adopts the announced connection when its trimmed ID matches, replacing
        /// any cached one; a null ID is ignored through the catch.
        /// </summary>
        private void Tools_Yeni_Connect_Yuklendi(object sender, Yeni_Connect_Yuklendi_EventArgs e)
        {
            if (this.DesignMode == true)
            {
                try
                {
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                    {
                        this.connect = e.Yuklenen_Connect;
                    }
                }
                catch (Exception) { }
            }
        }
        #endregion

        private void HMI_Grafik_Line_Paint(Object sender, PaintEventArgs e)
        { }

        /// <summary>
        /// Runs on the UI thread through the timer's SynchronizingObject once the control has a
        /// handle. The timer is switched off on entry and back
        /// on in finally, so a slow tick never overlaps the next one, even when a step returns
        /// early.
        /// </summary>
        private void Timer_Grafik_Verisi_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Until runtime loading sets baslamis, the tick ends here with the timer still
                // enabled.
                if (baslamis == false) return;
                timer_Grafik_Verisi.Enabled = false;

                // Returning here still re-enables the timer in finally, so the control keeps
                // polling for a connection.
                if (Connect == null) return;
                if (this.DesignMode == true) return;

                Object XEkseni_DegerVeriKaynagi;
                Double YEkseni_DegerVerisi = 0;
                try
                {
                    // A false start tag stops recording: the edge flag resets and a true started
                    // tag is written back to false. Points already drawn stay on the chart.
                    // Convert.ToBoolean of a null object gives false, so a missing value counts as
                    // not started.
                    if (Convert.ToBoolean(Connect.TagList_DegerAl(grafik_Cizmeye_Basla_TagID)) == false)
                    {
                        CizgiyiCizmeyeBasladi = false;
                        if (Convert.ToBoolean(Connect.TagList_DegerAl(grafik_Cizmeye_Baslandi_TagID)) == true) Connect.TagList_Deger_Yaz(grafik_Cizmeye_Baslandi_TagID, false, false);
                        return;
                    }
                    else
                    {
                        // Rising edge, handled once per start. It clears all series and resets the
                        // counter. It also sets the Y axis to 0..0, so the first strip line or
                        // point above 0 sets the scale.
                        if (CizgiyiCizmeyeBasladi == false)
                        {
                            CizgiyiCizmeyeBasladi = true;
                            Connect.TagList_Deger_Yaz(grafik_Cizmeye_Baslandi_TagID, true, false);
                            for (Int32 i = 0; i < Series.Count; i++)
                            {
                                this.Series[i].Points.Clear();
                            }
                            VeriSayaci = 1;
                            ChartAreas[0].AxisY.Minimum = 0;
                            ChartAreas[0].AxisY.Maximum = 0;
                            if (VerileriKaydet)
                            {
                                // The log folder is Grafikler beside the executable. On Linux,
                                // backslashes in the path are replaced with forward slashes.
                                String dosya = Path.GetDirectoryName(Application.ExecutablePath) + "//Grafikler";
                                if (Tools.isletimSistemi == isletim_Sistemi.Linux) dosya = dosya.Replace("\\", "/");
                                if (!Directory.Exists(dosya))
                                {//Eðer belirtilen alan doðru deðilse
                                    //Yeni bir klasör oluþturuluyor.
                                    Directory.CreateDirectory(dosya);
                                }
                                // The file name uses year, month, day, hour, minute and second, so
                                // runs started in different seconds of one day get different names.
                                if (Tools.isletimSistemi == isletim_Sistemi.Windows) dosya = dosya + "\\" + this.Name + "-" + this.Kaydetme_Adi + "-" + DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString() + "-" + DateTime.Now.Hour.ToString() + "-" + DateTime.Now.Minute.ToString() + "-" + DateTime.Now.Second.ToString() + ".txt";
                                if (Tools.isletimSistemi == isletim_Sistemi.Linux) dosya = dosya + "/" + this.Name + "-" + this.Kaydetme_Adi + "-" + DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString() + "-" + DateTime.Now.Hour.ToString() + "-" + DateTime.Now.Minute.ToString() + "-" + DateTime.Now.Second.ToString() + ".txt";
                                DosyaYolu = dosya;
                                // File.Create makes an empty file, or empties an existing one with
                                // the same name, before any row is written.
                                System.IO.File.Create(dosya).Close();

                                // Header row: Time, then each line's caption in the selected
                                // language, in CizgiVerileri order. This matches the column order
                                // of later rows.
                                DosyayaYazilacaklar = "Time";
                                for (Int32 i = 0; i < CizgiVerileri.Length; i++)
                                {
                                    if (Connect != null) DosyayaYazilacaklar += "			" + CizgiVerileri[i].CizgiAciklama.Dil_To_TextDegeri(Connect.Secilen_Dil_ID);
                                }
                            }

                        }
                    }

                }
                catch (Exception) { return; }

                //Y EKSENÝ SABIT CIZGILERI AYARLAMAK ICIN

                if (SabitSinirCizgiVerileri.Length != 0) if (VeriSayaci == 1)
                    {
                        // Runs on every tick until the first point of a run is drawn, so tag-based
                        // limits are re-read while waiting. The Y maximum is reset to 0 and all
                        // strip lines are rebuilt each time.
                        ChartAreas[0].AxisY.Maximum = 0;
                        ChartAreas[0].AxisY.StripLines.Clear();
                        for (Int32 i = 0; i < SabitSinirCizgiVerileri.Length; i++)
                        {
                            StripLine stripLine = new StripLine();
                            stripLine.BackColor = SabitSinirCizgiVerileri[i].SabitCizgiRengi;
                            // An Interval of 0 draws the strip once at IntervalOffset instead of
                            // repeating it. StripWidth, taken from the line thickness, is measured
                            // in Y-axis units.
                            stripLine.Interval = 0;
                            if (SabitSinirCizgiVerileri[i].sabitSinirDegeri_DegerTipi == SabitSinirDegeri_DegerTipi.Sabit_Deger)
                                stripLine.IntervalOffset = SabitSinirCizgiVerileri[i].sabitSinirCizgi_VeriKaynagi_SabitDeger;
                            else if (SabitSinirCizgiVerileri[i].sabitSinirDegeri_DegerTipi == SabitSinirDegeri_DegerTipi.Degeri_TagListden_Al)
                            {
                                // A tag value that cannot be converted places the limit line at 0.
                                try { stripLine.IntervalOffset = Convert.ToDouble(Connect.TagList_DegerAl(SabitSinirCizgiVerileri[i].sabitSinirCizgi_VeriKaynagi_TagID)); }
                                catch (Exception) { stripLine.IntervalOffset = 0; }
                            }
                            stripLine.StripWidth = SabitSinirCizgiVerileri[i].SabitCizgiKalinligi;
                            // The label is the caption in the selected language followed by the
                            // limit value.
                            stripLine.Text = SabitSinirCizgiVerileri[i].SabitCizgiAciklama.Dil_To_TextDegeri(Connect.Secilen_Dil_ID) + ": " + stripLine.IntervalOffset.ToString();
                            ChartAreas[0].AxisY.StripLines.Add(stripLine);

                            // Raises the Y maximum to 20% above the highest limit, rounded up. For
                            // example, limits 80 then 50 give Ceiling(96) = 96, and 50 no longer
                            // exceeds it.
                            if (stripLine.IntervalOffset > ChartAreas[0].AxisY.Maximum)
                            {
                                ChartAreas[0].AxisY.Maximum = Math.Ceiling(stripLine.IntervalOffset * 1.2);
                            }
                        }

                    }

                //X EKSENÝ MIN-MAX DEGER AYARLAMAK ICIN
                if (xEkseni_Gosterim_Tipi == Gosterim_Tipi.Sabit_Aralik_ile_Gosterim)
                {
                    // The fixed range is reapplied on every tick. Tag values go through
                    // Convert.ToInt32, and a failed read leaves the limits after it unchanged.
                    if (xEkseni_Gosterim_VeriKaynagi == Deger_VeriKaynagi.Sabit_Veri)
                    {
                        ChartAreas[0].AxisX.Minimum = SabitGosterim_GosterimAraligi_Min;
                        ChartAreas[0].AxisX.Maximum = SabitGosterim_GosterimAraligi_Max;
                    }
                    if (xEkseni_Gosterim_VeriKaynagi == Deger_VeriKaynagi.Degeri_TagListden_Al)
                    {
                        try
                        {
                            ChartAreas[0].AxisX.Minimum = Convert.ToInt32(Connect.TagList_DegerAl(TagListden_Al_SabitGosterim_Min_TagID));
                            ChartAreas[0].AxisX.Maximum = Convert.ToInt32(Connect.TagList_DegerAl(TagListden_Al_SabitGosterim_Max_TagID));
                        }
                        catch (Exception) { }
                    }
                }
                else if (xEkseni_Gosterim_Tipi == Gosterim_Tipi.Hareketli_Gosterim)
                {
                    if (xEkseni_Gosterim_VeriKaynagi == Deger_VeriKaynagi.Sabit_Veri)
                    {
                        // Sliding window from the property, traced with a width of 10. Before the
                        // first point X runs from 0 to 11. From VeriSayaci 11, that is after ten
                        // points, each tick that follows a new point moves both limits up by one.
                        if (VeriSayaci == 1)
                        {
                            ChartAreas[0].AxisX.Minimum = 0;
                            ChartAreas[0].AxisX.Maximum = VeriAdedi_SabitDeger_HareketliGosterim + 1;
                        }
                        else if (VeriSayaci > VeriAdedi_SabitDeger_HareketliGosterim)
                        {

                            if (devam)
                            {
                                ChartAreas[0].AxisX.Minimum = ChartAreas[0].AxisX.Minimum + 1;
                                // If the last X value has run past the window, the window jumps to
                                // end just after it: X 25 with maximum 11 gives 15..26. A
                                // non-numeric X makes the conversion throw, and the window simply
                                // moves up by one.
                                try { if (Convert.ToDouble(XEkseniDegeriSabitle) > ChartAreas[0].AxisX.Maximum) { ChartAreas[0].AxisX.Minimum = (Convert.ToDouble(XEkseniDegeriSabitle) - VeriAdedi_SabitDeger_HareketliGosterim); ChartAreas[0].AxisX.Maximum = Convert.ToDouble(XEkseniDegeriSabitle) + 1; } else ChartAreas[0].AxisX.Maximum = ChartAreas[0].AxisX.Maximum + 1; }
                                catch (Exception) { ChartAreas[0].AxisX.Maximum = ChartAreas[0].AxisX.Maximum + 1; }
                                devam = false;
                            }
                        }
                    }
                    if (xEkseni_Gosterim_VeriKaynagi == Deger_VeriKaynagi.Degeri_TagListden_Al)
                    {
                        try
                        {
                            // Same sliding logic, with the width read from a tag on every tick. A
                            // failed read skips the X adjustment for that tick.
                            Int32 xEkseni_HareketliGosterim_VeriAdedi_Anlik = Convert.ToInt32(Connect.TagList_DegerAl(TagListden_Al_HareketliGosterim_VeriAdedi_TagID));
                            if (VeriSayaci == 1)
                            {
                                ChartAreas[0].AxisX.Minimum = 0;
                                ChartAreas[0].AxisX.Maximum = xEkseni_HareketliGosterim_VeriAdedi_Anlik + 1;
                            }
                            else if (VeriSayaci > xEkseni_HareketliGosterim_VeriAdedi_Anlik)
                            {

                                if (devam)
                                {
                                    ChartAreas[0].AxisX.Minimum = ChartAreas[0].AxisX.Minimum + 1;
                                    try { if (Convert.ToDouble(XEkseniDegeriSabitle) > ChartAreas[0].AxisX.Maximum) { ChartAreas[0].AxisX.Minimum = (Convert.ToDouble(XEkseniDegeriSabitle) - xEkseni_HareketliGosterim_VeriAdedi_Anlik); ChartAreas[0].AxisX.Maximum = Convert.ToDouble(XEkseniDegeriSabitle) + 1; } else ChartAreas[0].AxisX.Maximum = ChartAreas[0].AxisX.Maximum + 1; }
                                    catch (Exception) { ChartAreas[0].AxisX.Maximum = ChartAreas[0].AxisX.Maximum + 1; }
                                    devam = false;
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                }


                // The X source is read after the axes are adjusted, so the window shift above is
                // based on the previous point.
                XEkseni_DegerVeriKaynagi = Connect.TagList_DegerAl(xEkseni_VeriKaynagi_TagID);

                //Daha once nokta cizili mi?
                //Yeni alinan veri onceki datayla ayni mi?, ayni degilse nokta cizmeye devam eder.
                if (XEkseni_DegerVeriKaynagi != null)
                    if (XEkseniDegeriSabitle.ToString() != XEkseni_DegerVeriKaynagi.ToString())
                    {
                        // A null X value, or one whose text equals the previous value, adds
                        // nothing. Only a change starts a point round.
                        XEkseniDegeriSabitle = XEkseni_DegerVeriKaynagi;
                        String dosyayaYaz = "";
                        dosyayaYaz = XEkseni_DegerVeriKaynagi.ToString();
                        for (Int32 i = 0; i < Series.Count; i++)
                        {
                            // Series i takes its Y value from CizgiVerileri[i]. A series whose tag
                            // returns null gets no point on this tick and no column in the file
                            // row.
                            if (Connect.TagList_DegerAl(CizgiVerileri[i].yEkseni_VeriKaynagi_TagID) != null)
                            {
                                devam = true;
                                YEkseni_DegerVerisi = Convert.ToDouble(Connect.TagList_DegerAl(CizgiVerileri[i].yEkseni_VeriKaynagi_TagID));
                                // The Y maximum only grows. A value above it raises the maximum to
                                // Ceiling(value × 1.2).
                                try { if (YEkseni_DegerVerisi > ChartAreas[0].AxisY.Maximum) { ChartAreas[0].AxisY.Maximum = Math.Ceiling(YEkseni_DegerVerisi * 1.2); } } catch (Exception) { }
                                try
                                {
                                    // A maximum that is not a multiple of 10 is then rounded up to
                                    // one. For 47: Ceiling(56.4) = 57, 57 / 10 = 5.7 converts to
                                    // 6, and the maximum becomes 70. Convert.ToInt32 rounds to the
                                    // nearest value, so a maximum of 52 gives 5 and then 60.
                                    if (ChartAreas[0].AxisY.Maximum % 10 != 0)
                                    {
                                        ChartAreas[0].AxisY.Maximum = Convert.ToInt32(ChartAreas[0].AxisY.Maximum / 10) * 10 + 10;
                                    }
                                }
                                catch (Exception) { }
                                // A numeric X value is plotted as a number; otherwise its text is
                                // passed as the X value.
                                try { Series[i].Points.AddXY(Convert.ToDouble(XEkseni_DegerVeriKaynagi), YEkseni_DegerVerisi); }
                                catch (Exception) { Series[i].Points.AddXY(XEkseni_DegerVeriKaynagi.ToString(), YEkseni_DegerVerisi); }

                                // Keeps at most 250 points per series by dropping the oldest one.
                                if (this.Series[i].Points.Count > 250) this.Series[i].Points.RemoveAt(0);

                                if (VerileriKaydet)
                                {
                                    dosyayaYaz += "			" + YEkseni_DegerVerisi.ToString();
                                }
                            }
                        }
                        // One row per new X value: the X text followed by the collected Y values.
                        // The whole accumulated log is handed to Tools.TxtDosyaYaz each time.
                        if (VerileriKaydet)
                        {
                            DosyayaYazilacaklar += Environment.NewLine + dosyayaYaz;
                            Tools.TxtDosyaYaz("", DosyaYolu, DosyayaYazilacaklar, false);
                        }
                        // The counter and Update, which repaints at once, run only after a point
                        // round.
                        VeriSayaci++;
                        this.Update();
                    }
            }
            catch (Exception) { }
            finally
            {
                // Re-enabled on every exit path unless the control has been disposed.
                if (!this.IsDisposed) timer_Grafik_Verisi.Enabled = true;
            }
        }
        /// <summary>
        /// Loads the control once, and passing true clears yuklendi to force a rerun. At runtime it
        /// wires the tags, builds the series and sets baslamis. In design mode it seeds a chart
        /// that has no series with default parts and styling.
        /// </summary>
        private void Bilesen_Yukle(Boolean yuklemeciValue = false)
        {
            if (yuklemeciValue == true) yuklendi = false;
            if (yuklendi == true) return;

            // In design mode, Tools.Start_Fonksiyon runs first when Tools reports it has not run
            // yet.
            if (this.DesignMode == true)
                if (Tools.start_Fonksiyon_Calisti == false) { Tools.Start_Fonksiyon(this, ""); }

            // Language changes refresh the title through Text_Guncelle.
            if (Connect != null) Connect.On_Language_Changed += Connect_On_Language_Changed;
            if (this.DesignMode == false)
            {
                // Resolves the position, visibility and enable tags and applies their current
                // values before charting starts.
                Tag_degerleriniOku();
                Tag_degerleriniOku_vis_en();
                // Series keep index-based names; the line caption in the selected language is
                // shown as the legend text when Connect exists.
                for (Int32 i = 0; i < CizgiVerileri.Length; i++)
                {
                    Series series = new Series();
                    series.ChartArea = this.ChartAreas[0].Name;
                    series.Legend = this.Legends[0].Name;
                    series.Name = "Series" + i.ToString();
                    series.Name = "Series_" + i.ToString();
                    // The chart type follows CizgiOzelligi, while colour and BorderWidth (line
                    // thickness) come from the line's own entry.
                    if (CizgiOzelligi == Cizgi_Ozelligi.Acisal_Cizgi) series.ChartType = SeriesChartType.Spline;
                    if (CizgiOzelligi == Cizgi_Ozelligi.Duz_Cizgi) series.ChartType = SeriesChartType.Line;
                    series.Color = CizgiVerileri[i].CizgiRengi;
                    series.BorderWidth = CizgiVerileri[i].CizgiKalinligi;
                    series.IsValueShownAsLabel = Noktada_Deger_Goster;
                    if (Connect != null) series.LegendText = CizgiVerileri[i].CizgiAciklama.Dil_To_TextDegeri(Connect.Secilen_Dil_ID);
                    Series.Add(series);
                }
                // Removes Series[0]. When the chart held one series before the loop, that series
                // is the one removed, leaving exactly one series per CizgiVerileri entry for the
                // data tick to index in step.
                Series.RemoveAt(0);
                // The data timer takes the configured interval, and baslamis lets its ticks
                // proceed.
                this.timer_Grafik_Verisi.Interval = VeriKaynagi_Veri_Alma_Hizi_ms;
                baslamis = true;
            }

            try
            {
                if (this.DesignMode == true)
                {
                    try
                    {
                        // Only a chart with no series is seeded. The line and limit arrays start
                        // empty, and the chart area, legend, series and hidden title share one
                        // random number in their names. The parts are added before the styling
                        // setters run, because each setter skips its target while the matching
                        // collection is empty.
                        if (this.Series.Count == 0)
                        {
                            this.CizgiVerileri = new Grafik_Line_Veri_Sinifi[0];
                            this.SabitSinirCizgiVerileri = new Grafik_Line_SabitSinirCizgi_Sinifi[0];
                            ChartArea a_1 = new ChartArea();
                            Legend l_1 = new Legend();
                            Series s_1 = new Series();
                            int rast = Tools.Rastgele_Tam_Sayi(-1);
                            a_1.Name = "chartArea" + rast.ToString();
                            this.ChartAreas.Add(a_1);
                            l_1.Name = "legend" + rast.ToString();
                            this.Legends.Add(l_1);
                            s_1.ChartArea = a_1.Name;
                            s_1.Legend = l_1.Name;
                            s_1.Name = "Series" + rast.ToString();
                            this.Series.Add(s_1);
                            s_1.Name = "Series_" + rast.ToString();
                            s_1.ChartType = SeriesChartType.Spline;
                            this.Titles.Add("Title" + rast.ToString());
                            this.Titles[0].Name = "Title" + rast.ToString();
                            this.Titles[0].Visible = false;
                            BaslikText = "Grafik";
                            BaslikColor = Color.Black;
                            Cizgi_Aciklamasi_Goster = true;
                            CizgiOzelligi = Cizgi_Ozelligi.Acisal_Cizgi;
                            Izgara = true;
                            Izgara_Rengi = Color.Black;
                            Noktada_Deger_Goster = false;
                            Noktada_Deger_YaziRengi = Color.Black;
                            XEkseni_EksenRengi = Color.Black;
                            XEkseni_YaziRengi = Color.Black;
                            XEkseni_YaziAcisi = 0;
                            YEkseni_EksenRengi = Color.Black;
                            YEkseni_YaziRengi = Color.Black;
                            YEkseni_YaziAcisi = 0;
                        }
                        // Both calls to DesignModda_BaslangicVerileri sit inside catch blocks, so
                        // a connection that cannot be reached is ignored; the second follows a 250
                        // ms Tools.Bekleme.
                        Connect.DesignModda_BaslangicVerileri();
                    }
                    catch (Exception) { }
                    Tools.Bekleme(250);
                    Connect.DesignModda_BaslangicVerileri();
                }
            }
            catch (Exception) { }
            // The control is marked loaded even if the design-time steps failed.
            this.yuklendi = true;
        }
        /// <summary>
        /// Re-reads the title for the newly selected language.
        /// </summary>
        private void Connect_On_Language_Changed(object sender, Language_Changed_EventArgs e)
        {
            Text_Guncelle();
        }

        /// <summary>
        /// Gate for the data timer. It stays false until runtime loading completes.
        /// </summary>
        bool baslamis = false;
        /// <summary>
        /// In design mode it loads once, then disposes the timer and sets the field to null. At
        /// runtime it returns every 250 ms until Connect exists and reports a loaded, non-empty tag
        /// list. It then forces a load and stops the timer.
        /// </summary>
        private void Timer_Yukleme_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // A tick queued on the control's thread before the timer stopped does not load again.
            if (this.timer_Yukleme == null || !this.timer_Yukleme.Enabled) return;
            if (this.DesignMode == true)
            {
                this.timer_Yukleme.Enabled = false;
                Bilesen_Yukle();
                this.timer_Yukleme.Dispose();
                this.timer_Yukleme = null;
            }
            else
            {
                if (Connect == null) return;
                if (Connect.PLCTagList == null) return;
                if (Connect.PLCTagList_Yuklendi == false) return;
                if (Connect.PLCTagList.Count == 0) return;

                Bilesen_Yukle(true);
                this.timer_Yukleme.Enabled = false;

            }
        }

        /// <summary>
        /// Draws the border over the chart after the base paint: BorderSize rectangles, each inset
        /// by one more pixel. With a 300×217 client area and BorderSize 2, the rectangles are
        /// (0,0,299,216) and (1,1,297,214); the -1 keeps the right and bottom edges inside the
        /// client area.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            int x = 0;
            var width = this.ClientSize.Width;
            var height = this.ClientSize.Height;

            Pen p = new Pen(borderColor);
            System.Drawing.Drawing2D.DashStyle dashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            // Border_Tipi maps to a GDI+ dash style. Line becomes Dash, and any other value falls
            // back to Solid.
            switch (this.BorderTipi)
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

            for (int i = 0; i < borderSize; i++)
                e.Graphics.DrawRectangle(p, x + i, x + i, width - (i * 2) - 1, height - (i * 2) - 1);
        }

        /// <summary>
        /// When disposing, it stops and disposes the data timer and removes the static Tools
        /// handlers registered in the constructor, before the base chart is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer_Grafik_Verisi.Enabled = false;
                timer_Grafik_Verisi.Dispose();
                Tools.Yeni_Connect_Yuklendi -= Tools_Yeni_Connect_Yuklendi;
                Tools.Yeni_Bildirim_Yuklendi -= Tools_Yeni_Bildirim_Yuklendi;
            }
            base.Dispose(disposing);
        }

        #region Eventler

        /// <summary>
        /// The Name members of all three interfaces map to the control's own Name.
        /// </summary>
        string ISolraRo_Control.Name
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

        /// <summary>
        /// Runs only when dinamikKonum is active. Each tag is looked up once by ID in
        /// Connect.PLCTagList; if found, the handler is subscribed and then called with the current
        /// value so the position applies at once. An ID that matches no tag leaves the field null,
        /// and a later call tries again.
        /// </summary>
        private void Tag_degerleriniOku()
        {
            if (dinamikKonum == null) return;
            if (dinamikKonum.OzellikAktif == false) return;

            if (Tag_X == null)
            {
                if (Connect != null)
                {
                    Tag_X = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikKonum_X_TagID).FirstOrDefault();
                    if (Tag_X != null)
                    {
                        Tag_X.Tag_Changed += Tag_X_Tag_Changed;
                        Tag_Value_Changed_EventArgs e_1 = new Tag_Value_Changed_EventArgs();
                        e_1.new_Tag_Value = Connect.TagList_DegerAl(dinamikKonum_X_TagID);
                        Tag_X_Tag_Changed(null, e_1);
                    }
                }
            }

            if (Tag_Y == null)
            {
                if (Connect != null)
                {
                    Tag_Y = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikKonum_Y_TagID).FirstOrDefault();
                    if (Tag_Y != null)
                    {
                        Tag_Y.Tag_Changed += Tag_Y_Tag_Changed;
                        Tag_Value_Changed_EventArgs e_1 = new Tag_Value_Changed_EventArgs();
                        e_1.new_Tag_Value = Connect.TagList_DegerAl(dinamikKonum_Y_TagID);
                        Tag_Y_Tag_Changed(null, e_1);
                    }
                }
            }
        }
        /// <summary>
        /// Marshals to the UI thread with BeginInvoke when called from another thread. An
        /// InvalidOperationException from BeginInvoke, as when no window handle exists, drops the
        /// update. The value's text must parse as an integer; otherwise Left stays unchanged.
        /// </summary>
        private void Tag_X_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => Tag_X_Tag_Changed(sender, e))); } catch (InvalidOperationException) { } return; }
            try { Left = Convert.ToInt32(e.new_Tag_Value.ToString()); }
            catch (Exception) { }
        }
        /// <summary>
        /// Same as the X handler, applied to Top.
        /// </summary>
        private void Tag_Y_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => Tag_Y_Tag_Changed(sender, e))); } catch (InvalidOperationException) { } return; }
            try { Top = Convert.ToInt32(e.new_Tag_Value.ToString()); }
            catch (Exception) { }
        }

        /// <summary>
        /// Mirrors Tag_degerleriniOku for the visibility and enable tags, and runs only while
        /// dinamik_Visibility_Enable is active.
        /// </summary>
        private void Tag_degerleriniOku_vis_en()
        {
            if (dinamik_Visibility_Enable == null) return;
            if (dinamik_Visibility_Enable.OzellikAktif == false) return;

            if (Tag_Visiblity == null)
            {
                if (Connect != null)
                {
                    Tag_Visiblity = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikVisibility_TagID).FirstOrDefault();
                    if (Tag_Visiblity != null)
                    {
                        Tag_Visiblity.Tag_Changed += Tag_Visibility_Tag_Changed;
                        Tag_Value_Changed_EventArgs e_1 = new Tag_Value_Changed_EventArgs();
                        e_1.new_Tag_Value = Connect.TagList_DegerAl(dinamikVisibility_TagID);
                        Tag_Visibility_Tag_Changed(null, e_1);
                    }
                }
            }

            if (Tag_Enable == null)
            {
                if (Connect != null)
                {
                    Tag_Enable = Connect.PLCTagList.Cast<PLCTag>().Where(c => c.tagID == dinamikEnable_TagID).FirstOrDefault();
                    if (Tag_Enable != null)
                    {
                        Tag_Enable.Tag_Changed += Tag_Enable_Tag_Changed;
                        Tag_Value_Changed_EventArgs e_1 = new Tag_Value_Changed_EventArgs();
                        e_1.new_Tag_Value = Connect.TagList_DegerAl(dinamikEnable_TagID);
                        Tag_Enable_Tag_Changed(null, e_1);
                    }
                }
            }


        }
        /// <summary>
        /// Convert.ToBoolean on the text accepts only true or false, in any case. Other text, such
        /// as 1, throws and leaves Visible unchanged.
        /// </summary>
        private void Tag_Visibility_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => Tag_Visibility_Tag_Changed(sender, e))); } catch (InvalidOperationException) { } return; }
            try { this.Visible = Convert.ToBoolean(e.new_Tag_Value.ToString()); }
            catch (Exception) { }
        }
        /// <summary>
        /// Same parsing as the visibility handler, applied to Enabled.
        /// </summary>
        private void Tag_Enable_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (this.InvokeRequired) { try { this.BeginInvoke(new Action(() => Tag_Enable_Tag_Changed(sender, e))); } catch (InvalidOperationException) { } return; }
            try { Enabled = Convert.ToBoolean(e.new_Tag_Value.ToString()); }
            catch (Exception) { }
        }

        #endregion

    }
}
