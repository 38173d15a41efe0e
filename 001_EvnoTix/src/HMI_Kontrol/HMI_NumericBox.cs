using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Timers;
using EvnoTix.Genel_Formlar;
using EvnoTix.Genel_Formlar.Klavye;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// The numeric form of HMI_TextBox: shows the value of a numeric tag (or recipe field) divided
    /// by Number_Multiplier in Sayi_Formati, opens the keyboard on click, and writes an entered
    /// number back multiplied by Number_Multiplier when it is of Value_Type and within
    /// Minimum_Value and Maximum_Value.
    /// </summary>
    [Designer(typeof(HMI_NumericBox_Designer))]
    [ToolboxItem(true)]
    [Browsable(false), RefreshProperties(RefreshProperties.None)]
    public class HMI_NumericBox : Label, ISolraRo_Control, ISolraRo_DinamikOzellik_RenkDegistirebilir, ISolraRo_DinamikOzellik_KonumDegistirebilir, ISolraRo_DinamikOzellik_Visibility_ve_Enable, I_Text_Ozelligi_Var, I_Border_Ozelligi_Var, I_Recete
    {
        public HMI_NumericBox()
        {
            // As in HMI_TextBox: the System.Timers handlers raise their events through this
            // control, and tag events change the control from other threads.
            CheckForIllegalCrossThreadCalls = false;
            timer_Yukleme.SynchronizingObject = this;
            timer_Flasor.SynchronizingObject = this;
            Tools.Yeni_Connect_Yuklendi += Tools_Yeni_Connect_Yuklendi;

            AutoSize = false;
            Veri_iletisim = Veri_Okuma_Yazma.Read_Write;
            Value_Type = NumericBox_DegerTipi.Integer;
            Sayi_Formati = "0";
            Number_Multiplier = 1;
            Minimum_Value = -1000;
            Maximum_Value = 1000;
            Min_Deger_Aktif = true;
            Max_Deger_Aktif = true;

            dinamikRenk_TagID = Tools.Bos_TagID;
            dinamikKonum_X_TagID = Tools.Bos_TagID;
            dinamikKonum_Y_TagID = Tools.Bos_TagID;
            dinamikVisibility_TagID = Tools.Bos_TagID;
            dinamikEnable_TagID = Tools.Bos_TagID;
            TextAlign = ContentAlignment.MiddleCenter;
            Font = new Font(Font.FontFamily, 10, FontStyle.Bold);
            Text = "0";
            this.Width = 175;
            this.Height = 25;
            BackColor = Color.White;
            TagID = Tools.Bos_TagID;
            Recete_VeriAlaniID = -1;
            Recete_GrupID = -1;
            Kontrol_Tipi = Component_Type.PLC;
            TagSec = Goruntulenme_Durumu.None;
            Cursor = Cursors.Hand;
            Click += this_Click;
            timer_Yukleme.Elapsed += timer_Yukleme_Elapsed_Handler;
            timer_Yukleme.Interval = 250;
            timer_Yukleme.Enabled = true;
            timer_Flasor.Elapsed += timer_Flasor_Elapsed_Handler;
            timer_Flasor.Interval = 1000;
            timer_Flasor.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Tools.Yeni_Connect_Yuklendi -= Tools_Yeni_Connect_Yuklendi;
            }
            base.Dispose(disposing);
        }

        PLCTag tag;

        public System.Timers.Timer timer_Yukleme = new System.Timers.Timer();
        public System.Timers.Timer timer_Flasor = new System.Timers.Timer();
        Recete_Grubu _receteGrubu = null;
        bool calisti = false;
        bool yuklendi = false;

        [Browsable(false)]
        public int Kaydetme_Yardimci { get; set; }

        [Browsable(false)]
        public new BindingContext DataBindings { get; set; }

        /// <summary>
        /// Set by the smart-tag panel after the other-properties dialog so the designer sees the
        /// control as changed.
        /// </summary>
        [Browsable(false)]
        public bool Test_Degisken { get; set; }

        private void Tools_Yeni_Connect_Yuklendi(object sender, Yeni_Connect_Yuklendi_EventArgs e)
        {
            if (DesignMode)
            {
                try
                {
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                        connect = e.Yuklenen_Connect;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Sets Text to another value and back so the control refreshes with the same text.
        /// </summary>
        public void Text_Update()
        {
            string md = Text;
            Text = md + " ";
            Text = md;
        }

        #region Display_Grubu

        [ParenthesizePropertyName(true), Browsable(true)]
        [Category("Display_Grubu")]
        public Component_Type Kontrol_Tipi { get; set; }

        [ParenthesizePropertyName(true), Browsable(true)]
        [Category("Display_Grubu")]
        public Veri_Okuma_Yazma Veri_iletisim { get; set; }

        /// <summary>
        /// Integer accepts whole numbers only; Float_Number accepts decimals.
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(true)]
        [Category("Display_Grubu")]
        public NumericBox_DegerTipi Value_Type { get; set; }

        /// <summary>
        /// .NET number format of the shown value, e.g. "0.00".
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(true)]
        [Category("Display_Grubu")]
        public string Sayi_Formati { get; set; }

        [ParenthesizePropertyName(true), Browsable(true)]
        [Category("Display_Grubu")]
        public double Minimum_Value { get; set; }

        [ParenthesizePropertyName(true), Browsable(true)]
        [Category("Display_Grubu")]
        public double Maximum_Value { get; set; }

        /// <summary>
        /// The tag holds the shown value times this number, e.g. 100 keeps 12.34 as 1234.
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(true)]
        [Category("Display_Grubu")]
        public int Number_Multiplier { get; set; }

        #region Diger Ozellikler
        // The other-properties dialog edits these on a copy of the control and writes them back.
        // The values and decimal display are the limits and Value_Type under other names, so they
        // are saved once, through those.

        [DigerOzelliklerde_Goruntule(true), Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Decimal_Deger_Gosterim
        {
            get { return Value_Type == NumericBox_DegerTipi.Float_Number; }
            set { Value_Type = value ? NumericBox_DegerTipi.Float_Number : NumericBox_DegerTipi.Integer; }
        }

        [DigerOzelliklerde_Goruntule(true), Browsable(false)]
        public bool Max_Deger_Aktif { get; set; }

        [DigerOzelliklerde_Goruntule(true), Browsable(false)]
        public bool Min_Deger_Aktif { get; set; }

        [DigerOzelliklerde_Goruntule(true), Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double Max_Deger
        {
            get { return Maximum_Value; }
            set { Maximum_Value = value; }
        }

        [DigerOzelliklerde_Goruntule(true), Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double Min_Deger
        {
            get { return Minimum_Value; }
            set { Minimum_Value = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Set_Butonlarını_Aktif_Et { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Locked_Olsun { get; set; }
        #endregion

        /// <summary>
        /// The tag value as shown: divided by Number_Multiplier and written in Sayi_Formati. A value
        /// that is not a number is shown as it is.
        /// </summary>
        string Deger_Yazisi(object deger)
        {
            try
            {
                double sayi = Convert.ToDouble(deger);
                if (Number_Multiplier != 0) sayi = sayi / Number_Multiplier;
                return sayi.ToString(Sayi_Formati);
            }
            catch (Exception)
            {
                return deger == null ? "" : deger.ToString();
            }
        }

        /// <summary>
        /// Takes a number typed in the current culture. It is refused (false, nothing written)
        /// when it is not a number, has decimals while Value_Type is Integer, or lies outside an
        /// active limit. Otherwise the value times Number_Multiplier goes to the tag (PLC), the
        /// active recipe row (Recipe) or, with no connection, to the text alone.
        /// </summary>
        public bool TagDegeri_Degistir(object yeniDeger)
        {
            double sayi;
            if (yeniDeger == null) return false;
            if (!double.TryParse(yeniDeger.ToString().Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out sayi)) return false;
            if (Value_Type == NumericBox_DegerTipi.Integer && sayi != Math.Truncate(sayi)) return false;
            if (Min_Deger_Aktif && sayi < Minimum_Value) return false;
            if (Max_Deger_Aktif && sayi > Maximum_Value) return false;

            object plcDegeri = Number_Multiplier != 0 ? sayi * Number_Multiplier : sayi;
            if (Value_Type == NumericBox_DegerTipi.Integer) plcDegeri = Convert.ToInt64(plcDegeri);

            if (Connect == null)
            {
                base.Text = Deger_Yazisi(plcDegeri);
                return true;
            }
            if (Kontrol_Tipi == Component_Type.PLC)
            {
                if (tag == null) Tag_Yukle();
                if (tag == null) return false;
                // The text follows when the tag reports the new value.
                return Connect.TagList_Deger_Yaz(tag.tagID, plcDegeri, false);
            }
            if (_receteGrubu == null || _receteGrubu.Aktif_Recete_DataRow == null) return false;
            _receteGrubu.Aktif_Recete_DataRow[Recete_Sutunu] = plcDegeri.ToString();
            base.Text = Deger_Yazisi(plcDegeri);
            _receteGrubu.ReceteDegeriDegisti();
            return true;
        }
        #endregion

        private Border_Tipi borderTipi;
        private int borderSize = 1;
        private Color borderRengi = Color.Black;

        #region Border

        [ParenthesizePropertyName(true), Browsable(true)]
        [Category("Border")]
        public int BorderSize
        {
            get { return borderSize; }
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

        public HMI_Connect connect;
        public void Connect_Yukle(HMI_Connect _connect)
        {
            connect = _connect;
        }

        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public HMI_Connect_Sanal Connect_Sanal { get; set; }

        public string Connect_Nesne_ID { get; set; }
        public bool Connect_Nesnesi_MasterPage_de { get; set; }
        public string Connect_Form_Adi { get; set; }
        public string Connect_Name { get; set; }

        [Browsable(false)]
        [Category("Sistem_Grubu")]
        [ParenthesizePropertyName(true)]
        public HMI_Connect Connect
        {
            get
            {
                try
                {
                    if (connect == null) Connect_Getir();

                    // In the designer the connection's form, name and ID are copied into the
                    // control so the link can be found again later.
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
        /// Looks the connection up by Connect_Nesne_ID; a failed lookup keeps the earlier one. A
        /// free licence at run time stops tag updates and colours the control red, as in
        /// HMI_TextBox.
        /// </summary>
        public HMI_Connect Connect_Getir()
        {
            HMI_Connect retVal = Tools.Kontrol_Connect_Getir(this, Connect_Nesne_ID, Connect_Nesnesi_MasterPage_de, DesignMode);

            if (!DesignMode && retVal != null && retVal.LicenseStatus == License_Status.Free)
            {
                calisti = true;
                BackColor = Color.Red;
                ForeColor = Color.White;
            }
            if (retVal != null) connect = retVal;
            return retVal;
        }

        [Browsable(false)]
        [Category("Sistem_Grubu")]
        [ParenthesizePropertyName(true)]
        public int Recete_GrupID { get; set; }

        [Browsable(false)]
        [Category("Sistem_Grubu")]
        [ParenthesizePropertyName(true)]
        public int Recete_VeriAlaniID { get; set; }

        /// <summary>
        /// The recipe data column of the field, as HMI_Connect names it.
        /// </summary>
        string Recete_Sutunu
        {
            get { return "ID_" + Recete_VeriAlaniID.ToString() + "_veri"; }
        }
        #endregion

        public int TagID { get; set; }

        private Goruntulenme_Durumu _Tag_Sec;

        /// <summary>
        /// Choosing Duzenleyiciyi_Ac opens the tag picker; only numeric tags are taken. The
        /// property then returns to None, so it acts as a one-shot command and is never saved.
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
            set
            {
                _Tag_Sec = value;
                if (_Tag_Sec == Goruntulenme_Durumu.Duzenleyiciyi_Ac && Connect != null)
                {
                    if (DesignMode)
                    {
                        Connect.dosyaKonumAlmaizni = true;
                        Connect.DesignModda_BaslangicVerileri();
                    }

                    _Tag_Secimi_Form Tag_Sec = new _Tag_Secimi_Form();
                    Tag_Sec.Secili_Tag_ID = TagID == Tools.Bos_TagID ? Connect.Secilen_SonTag : TagID;
                    Tag_Sec.Sec_Tiklandi = false;
                    Tag_Sec.hmi_Connect = Connect;
                    Tag_Sec.Bos_TagSec_Aktif = true;
                    Tag_Sec.ShowDialog();

                    if (Tag_Sec.Sec_Tiklandi)
                    {
                        PLCTag plcTag = Tools.PLCTagList_tagID_To_PLCTag(Connect, Tag_Sec.Secili_Tag_ID);
                        if (Tag_Sec.Secili_Tag_ID == Tools.Bos_TagID)
                        {
                            tag = null;
                            TagID = Tools.Bos_TagID;
                        }
                        else if (plcTag == null || !Sayisal_Tip(plcTag.Adres_To_Veri_Tipi()))
                        {
                            MessageBox.Show(a.bz.eij(), a.bz.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            TagID = Tag_Sec.Secili_Tag_ID;
                            Connect.Secilen_SonTag = TagID;
                            tag = plcTag;
                        }
                    }
                }
                _Tag_Sec = Goruntulenme_Durumu.None;
            }
        }

        /// <summary>
        /// The data types a number can be kept in: all but string, bool, char, date and DTL (the
        /// rule of the recipe field choice on the smart-tag panel).
        /// </summary>
        static bool Sayisal_Tip(Veri_Tipi veriTipi)
        {
            return veriTipi != Veri_Tipi.VT_None && veriTipi != Veri_Tipi.VT_String && veriTipi != Veri_Tipi.VT_Bool
                && veriTipi != Veri_Tipi.VT_Char && veriTipi != Veri_Tipi.VT_Date && veriTipi != Veri_Tipi.VT_DTL;
        }

        [ParenthesizePropertyName(true), Browsable(true)]
        [Category("Sistem_Grubu")]
        internal string TagAdresi
        {
            get { return TagAdresi_Get(); }
        }

        /// <summary>
        /// The address of the bound tag, null with no tag or tag list. In the designer the control
        /// shows the address as its text.
        /// </summary>
        public string TagAdresi_Get()
        {
            if (Connect == null || Connect.PLCTagList == null) return null;
            if (DesignMode && Connect.DesignModda_BaslangicVerileri_Calisma_Adedi == 0)
                Connect.DesignModda_BaslangicVerileri();
            if (TagID == Tools.Bos_TagID) return null;

            PLCTag plcTag = tag != null ? tag : Tools.PLCTagList_tagID_To_PLCTag(Connect, TagID);
            if (plcTag == null) return null;
            if (DesignMode) Text = plcTag.tagAddress;
            return plcTag.tagAddress;
        }
        #endregion

        #region Protected

        /// <summary>
        /// Opens the keyboard with the shown value and hands the entry to TagDegeri_Degistir; a
        /// refused entry shows the limits.
        /// </summary>
        private void this_Click(object sender, EventArgs e)
        {
            if (Veri_iletisim == Veri_Okuma_Yazma.Read_Only) return;

            if (Connect != null)
            {
                if (Kontrol_Tipi == Component_Type.PLC)
                {
                    if (tag == null) Tag_Yukle();
                    if (tag == null) return;
                }

                // With a free licence status editing is refused at run time, as in HMI_TextBox.
                if (!DesignMode && Connect.LicenseStatus == License_Status.Free)
                {
                    BackColor = Color.Red;
                    ForeColor = Color.White;
                    MessageBox.Show(Enum_Class.fdhgkfsdgfklsjdlfksf(), Enum_Class.fghjklkjhgdes(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            Genel_Klavye genel_Klavye = new Genel_Klavye();
            genel_Klavye.Yazi = Text;
            genel_Klavye.ShowDialog();
            if (genel_Klavye.Enter_Tiklandi)
            {
                if (!TagDegeri_Degistir(genel_Klavye.Yazi))
                    MessageBox.Show(Minimum_Value.ToString(Sayi_Formati) + " ... " + Maximum_Value.ToString(Sayi_Formati), Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Update();
        }

        /// <summary>
        /// Hides Control.Click with an event that forwards to the base event.
        /// </summary>
        public new event EventHandler Click
        {
            add { base.Click += value; }
            remove { base.Click -= value; }
        }
        #endregion

        #region Yukle

        [Browsable(false)]
        public int dinamikRenk_TagID { get; set; }

        [ParenthesizePropertyName(true), Browsable(false)]
        public DinamikRenk[] dinamikRenk { get; set; }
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

        PLCTag tagRenk, tagKonum_X, tagKonum_Y, tagVisibility, tagEnable;

        private void Yukle(bool yenidenYukle = false)
        {
            if (yenidenYukle) yuklendi = false;
            if (yuklendi) return;

            if (DesignMode)
            {
                if (!Tools.start_Fonksiyon_Calisti) Tools.Start_Fonksiyon(this, "");
                try
                {
                    TagAdresi_Get();
                }
                catch (Exception)
                {
                }
                yuklendi = true;
                return;
            }

            if (Kontrol_Tipi == Component_Type.PLC)
            {
                Tag_Yukle();
                if (tagRenk == null && dinamikRenk != null) tagRenk = Tools.Tag_Bagla(Connect, dinamikRenk_TagID, Tag_BackColor_Tag_Changed);
            }
            if (dinamikKonum != null && dinamikKonum.OzellikAktif)
            {
                if (tagKonum_X == null) tagKonum_X = Tools.Tag_Bagla(Connect, dinamikKonum_X_TagID, Tag_Konum_X_Tag_Changed);
                if (tagKonum_Y == null) tagKonum_Y = Tools.Tag_Bagla(Connect, dinamikKonum_Y_TagID, Tag_Konum_Y_Tag_Changed);
            }
            if (dinamik_Visibility_Enable != null && dinamik_Visibility_Enable.OzellikAktif)
            {
                if (tagVisibility == null) tagVisibility = Tools.Tag_Bagla(Connect, dinamikVisibility_TagID, Tag_Visibility_Tag_Changed);
                if (tagEnable == null) tagEnable = Tools.Tag_Bagla(Connect, dinamikEnable_TagID, Tag_Enable_Tag_Changed);
            }

            if (Kontrol_Tipi == Component_Type.Recipe && Connect != null && _receteGrubu == null)
            {
                _receteGrubu = Connect.Recete_Grubu_Getir(Recete_GrupID);
                if (_receteGrubu != null)
                {
                    _receteGrubu.AktifRecete_Degisti += ReceteGrubu_AktifRecete_Degisti;
                    _receteGrubu.AktifRecetede_Deger_Degisti += ReceteGrubu_AktifRecetede_Deger_Degisti;

                    // -1 means no recipe chosen yet; the selected one is taken from the connection.
                    if (_receteGrubu.Aktif_Recete == -1)
                        _receteGrubu.Aktif_Recete = Connect.Recete_Veriler_Secili_VeriID_Getir(Recete_GrupID);
                    base.Text = Deger_Yazisi(Connect.Recete_Veriler_DataTable_VeriGetir(Recete_GrupID, Recete_VeriAlaniID, _receteGrubu.Aktif_Recete));
                }
            }

            // Set last, so an exception in an earlier step lets the timer try again.
            yuklendi = true;
        }

        private void ReceteGrubu_AktifRecetede_Deger_Degisti(object sender, ReceteDegeri_Degisti_EventArgs e)
        {
            try
            {
                base.Text = Deger_Yazisi(e.yeni_Recete_Degeri[Recete_Sutunu]);
            }
            catch (Exception) { }
        }

        private void ReceteGrubu_AktifRecete_Degisti(object sender, AktifRecete_Degisti_EventArgs e)
        {
            try
            {
                base.Text = Deger_Yazisi(Connect.Recete_Veriler_DataTable_VeriGetir(Recete_GrupID, Recete_VeriAlaniID, e.aktifRecete_VeriID));
            }
            catch (Exception) { }
        }

        private void Tag_Yukle()
        {
            if (TagID == Tools.Bos_TagID || tag != null) return;
            tag = Tools.Tag_Bagla(Connect, TagID, Tag_Deger_Tag_Changed);
        }

        private void Tag_Deger_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            // Once the licence check has set calisti the red licence colours keep their text.
            if (calisti) return;
            base.Text = Deger_Yazisi(e.new_Tag_Value);
        }

        Color renk_DinamikAril_Renk;
        Color renk_DinamikAril_YaziRengi;

        /// <summary>
        /// Every entry that matches the value sets the colours and the flashing, so the last match
        /// in the sorted list wins; a value that matches none leaves the colours steady.
        /// </summary>
        private void Tag_BackColor_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            if (dinamikRenk_Sirali == null) dinamikRenk_Sirali = DinamikRenk.DinamikRenk_Sirala(dinamikRenk);
            if (dinamikRenk_Sirali == null) return;

            timer_Flasor.Enabled = false;
            foreach (DinamikRenk renk in dinamikRenk_Sirali)
            {
                if (!Renk_Degere_Uyar_mi(renk, e.new_Tag_Value)) continue;
                BackColor = renk.BackColor;
                ForeColor = renk.ForeColor;
                if (renk.Flasor)
                {
                    renk_DinamikAril_Renk = renk.BackColor;
                    renk_DinamikAril_YaziRengi = renk.ForeColor;
                }
                timer_Flasor.Enabled = renk.Flasor;
            }
        }

        /// <summary>
        /// A Range value is "low-high", both ends inclusive. A value that does not convert matches
        /// nothing.
        /// </summary>
        static bool Renk_Degere_Uyar_mi(DinamikRenk renk, object deger)
        {
            try
            {
                switch (renk.ValueType)
                {
                    case DinamikDegerTipi.Number:
                        return Convert.ToDouble(renk.Value) == Convert.ToDouble(deger);
                    case DinamikDegerTipi.Bool:
                        return Convert.ToBoolean(renk.Value) == Convert.ToBoolean(deger);
                    case DinamikDegerTipi.Range:
                        string[] sinirlar = renk.Value.ToString().Split('-');
                        return Convert.ToDouble(sinirlar[0]) <= Convert.ToDouble(deger) && Convert.ToDouble(sinirlar[1]) >= Convert.ToDouble(deger);
                    case DinamikDegerTipi.String:
                        return renk.Value.ToString() == deger.ToString();
                }
            }
            catch (Exception) { }
            return false;
        }

        private void Tag_Konum_X_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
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
            try { Visible = Convert.ToBoolean(e.new_Tag_Value.ToString()); }
            catch (Exception) { }
        }
        private void Tag_Enable_Tag_Changed(object sender, Tag_Value_Changed_EventArgs e)
        {
            try { Enabled = Convert.ToBoolean(e.new_Tag_Value.ToString()); }
            catch (Exception) { }
        }
        #endregion

        int flasor_Timer = 0;
        private void timer_Flasor_Elapsed_Handler(object sender, ElapsedEventArgs e)
        {
            // Even ticks show the configured colours, odd ticks swap them.
            BackColor = flasor_Timer % 2 == 0 ? renk_DinamikAril_Renk : renk_DinamikAril_YaziRengi;
            ForeColor = flasor_Timer % 2 == 0 ? renk_DinamikAril_YaziRengi : renk_DinamikAril_Renk;
            flasor_Timer = (flasor_Timer + 1) % 1000;
        }

        private void timer_Yukleme_Elapsed_Handler(object sender, ElapsedEventArgs e)
        {
            // As in HMI_TextBox: in the designer the load runs once a connection exists; at run
            // time it waits for the loaded connection and, in PLC mode, a non-empty tag list. A
            // tick queued on the control's thread before the timer stopped does not load again.
            if (!timer_Yukleme.Enabled) return;
            if (DesignMode)
            {
                if (connect == null) return;
                timer_Yukleme.Enabled = false;
                Yukle(false);
                return;
            }
            if (Connect == null) return;
            if (Connect.ZZ_Nesne_Yuklendi == false) return;
            if (Kontrol_Tipi == Component_Type.PLC)
                if (Connect.PLCTagList == null || Connect.PLCTagList_Yuklendi == false || Connect.PLCTagList.Count == 0) return;

            timer_Yukleme.Enabled = false;
            try
            {
                Yukle(true);
            }
            catch (Exception)
            {
                // Not loaded yet: the next tick tries again.
                timer_Yukleme.Enabled = true;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Tools.Border_Ciz(e.Graphics, ClientSize, borderSize, BorderTipi, borderRengi);
        }

        #region Interface

        string ISolraRo_Control.Name { get => this.Name; set => this.Name = value; }
        string ISolraRo_DinamikOzellik_RenkDegistirebilir.Name { get => this.Name; set => this.Name = value; }
        string ISolraRo_DinamikOzellik_KonumDegistirebilir.Name { get => this.Name; set => this.Name = value; }
        string ISolraRo_DinamikOzellik_Visibility_ve_Enable.Name { get => this.Name; set => this.Name = value; }

        #endregion
    }
}
