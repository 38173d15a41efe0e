/*
 * Runs a small dialog for adding one tag row to the tag list XML file in design mode. The caller
 * sets hmi_Connect and vG before showing it, because Load reads both: hmi_Connect supplies the
 * file path and vG decides whether the DataBlock or the Markers/Flags group is shown and which
 * numbers are locked. Load fills the type combo box from the Veri_Tipi enum and a name-to-enum
 * Hashtable. Selecting a type, or changing any numeric box once the form is shown, rebuilds the
 * read-only tag preview through Tools.Veri_To_TagGoruntusu. Ekle sends description, area type,
 * vgID and preview text to XML_VeriTabani.xml_SatirEkle and keeps the dialog open on failure.
 */
#region Kütüphaneler
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using EvnoTix.HMI_Kontrol;
#endregion

namespace EvnoTix.Genel_Formlar.TagListesi_Araclari
{
    /// <summary>
    /// Tag Ekle adındaki yardımcı form tasarım modu esnasında tagların Tag_List deki xml dosyasına proje ekibine faydalı olsun diye 
    /// veri girişi amacıyla kullanılan bir formdur.
    /// </summary>
    public class Tag_Ekle : Form
    {
        #region Değişkenler
        /// <summary>
        /// Stays false until the Shown event, so ValueChanged events raised while Load sets numeric
        /// values do not call Tag_Goruntusu before ht exists.
        /// </summary>
        private bool degisim = false;
        /// <summary>
        /// Writes the new row; its file path is set in Load from hmi_Connect.
        /// </summary>
        private XML_VeriTabani xmlvt = new XML_VeriTabani();
        public HMI_Connect hmi_Connect; // Tag_List dosyasının yolu ve adı buradan alınır.
        public VeriGrubu vG; // Gerekli değişkenler event dan yada denetimden gelen event ile belirlenecek
        /// <summary>
        /// Maps each combo box text, the enum name without its "VT_" prefix (VT_Bool becomes
        /// "Bool"), to the boxed Veri_Tipi value; built in Load.
        /// </summary>
        private Hashtable ht;                  // Veri Tipi için yazılacak
        #endregion

        #region Constructor
        public Tag_Ekle()
        {
            InitializeComponent();  // Hazır tasarımcı fonksiyonu.
        }
        #endregion

        #region Koyulan_Fonksiyonlar
        // Gösterge için eklendi
        private void Tag_Goruntusu()
        {
            // The combo box items are the prefix-free names, so the selected text is the Hashtable
            // key that gives back the enum value.
            Veri_Tipi veriTipi = (Veri_Tipi)ht[cBoxVeriTipi.Items[cBoxVeriTipi.SelectedIndex]];

            string veriTipstr = cBoxVeriTipi.Items[cBoxVeriTipi.SelectedIndex].ToString();

            NumericUpDown uDBsayisi = null;
            NumericUpDown uTAdresi  = null;
            NumericUpDown uBasAdres = null;
            TextBox textBoxTagView  = null;
            TextBox textBoxAciklama = null;
            Label label6 = null;
            Label label7 = null;

            // Picks the DataBlock or Markers/Flags controls so the same preview call serves both
            // groups; the label and description variables are not used further here.
            if (vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
            {
                uBasAdres = uDPBaslangic;
                uTAdresi  = uTAdres;
                uDBsayisi = uDPSayisi;
                textBoxTagView = textBoxTagGoruntu;
                textBoxAciklama = textBoxAciklamaGerez1;
                label6 = label6DB;
                label7 = label7DB;
            }
            else if (vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
            {
                uBasAdres = uMFBaslangic;
                // The Markers/Flags group has no address box, so a new NumericUpDown stands in
                // with its default value 0, and the address passed on is always 0.
                uTAdresi = new NumericUpDown();
                uDBsayisi = uMFBits;
                textBoxTagView = textBoxMfGoruntu;
                textBoxAciklama = textBoxAciklamaM1M2;
                label6 = label6MF;
                label7 = label7MF;
            }

            // The preview text depends on area type, data type, start number, address and the bit
            // or length value; which control fed which argument is set by the branches above.
            textBoxTagView.Text = Tools.Veri_To_TagGoruntusu(vG.Tag_VeriAlani_Tip, veriTipi, veriTipstr, (Int32)uBasAdres.Value, (Int32)uTAdresi.Value, (Int32)uDBsayisi.Value);
        }

        // Form yüklenirken kontroller hazırlanır ve combobox a veri tipleri yazdırılır.
        private void Tag_Ekle_Load(object sender, EventArgs e)
        {
            // The path parts are joined with plain string concatenation, so any separators must
            // already be part of the pieces.
            xmlvt.xml_VeriTabani_DosyaYolu = hmi_Connect.Design_Modda_Dosya_Yolu + Tools.Proje_Dosyasi_KlasorAdi() + hmi_Connect.TagList_DosyaAdi.Trim();
            // Both groups are hidden and moved to x = 5, so whichever one is shown takes the same
            // spot under the combo box.
            grupMarketFlagBilgi.Visible = false;
            grupBlocksBilgi.Visible = false;
            grupBlocksBilgi.Left = 5;
            grupMarketFlagBilgi.Left = 5;
            if (vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
            {
                // A negative number means no block number was given, so the user types one
                // starting at 1. Otherwise the box shows the given number and is locked.
                if (vG.Tag_VeriAlani_No < 0)
                {
                    uDPBaslangic.Enabled = true;
                    uDPBaslangic.Minimum = 1;
                    uDPBaslangic.Value = 1;
                }
                else
                {
                    uDPBaslangic.Enabled = false;
                    uDPBaslangic.Value = (Decimal)(vG.Tag_VeriAlani_No); // Tag bilgisini değiştirmek gerekirse diye bunlar lazım.
                }

                grupBlocksBilgi.Visible = true;    // Önce block bilgilerini oluşturacağız.
            }

            if (vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
            {
                // With a known number the start box allows only that number or the next. For
                // example, 10 allows 10 or 11. Without one, the box starts at 0 within the
                // designer range.
                if (vG.Tag_VeriAlani_No >= 0)
                {
                    uMFBaslangic.Minimum = (Decimal)(vG.Tag_VeriAlani_No);
                    uMFBaslangic.Maximum = (Decimal)(vG.Tag_VeriAlani_No) + 1;
                    uMFBaslangic.Value = (Decimal)(vG.Tag_VeriAlani_No);
                }
                else
                {
                    uMFBaslangic.Enabled = true;
                    uMFBaslangic.Value = 0;
                }
                grupMarketFlagBilgi.Visible = true;
            }

            // Both lists are filled in enum order, so index i in veritipleri_STR and veritipleri_I
            // names the same type when the Hashtable pairs them.
            ht = new Hashtable(); // Yazdığım fonksiyonun içindeki ŞuVerinin Karşılığı bu şudur şeklinde yazmaya gerek kalmasın diye.
            ArrayList veritipleri_STR = new ArrayList();
            ArrayList veritipleri_I = new ArrayList();
            veritipleri_I.AddRange(Enum.GetValues(typeof(Veri_Tipi)));  // Burdaki bilgi enum sınıfından aldıklarım

            for (Int32 i = 0; i < veritipleri_I.Count; i++)
            {
                veritipleri_STR.Add((veritipleri_I[i].ToString().Replace("VT_", "")));
            }

            for (Int32 i = 0; i < veritipleri_I.Count; i++)
            {
                ht.Add(veritipleri_STR[i].ToString(), veritipleri_I[i]);
            }

            // Markers/Flags areas do not offer DTL or String. Each match is removed from both
            // lists at once to keep them aligned. Scanning restarts at 0 after a removal, and the
            // loop ends only after a full pass finds neither type.
            if (vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
            {
                Int32 limit = 0;
                while (limit < veritipleri_I.Count)
                {
                    if (((Veri_Tipi)(veritipleri_I[limit]) == Veri_Tipi.VT_DTL) || ((Veri_Tipi)(veritipleri_I[limit]) == Veri_Tipi.VT_String))
                    {
                        veritipleri_I.Remove(veritipleri_I[limit]);
                        veritipleri_STR.Remove(veritipleri_STR[limit]);
                        limit = 0;
                    }
                    else
                        limit = limit + 1;
                }
            }

            cBoxVeriTipi.Items.Clear();
            // Binding the DataSource selects the first item and raises SelectedIndexChanged, which
            // builds the first preview after ht is ready.
            cBoxVeriTipi.DataSource = veritipleri_STR;

            // Keeps the current height and narrows the form from the designer's two-column width
            // to one group column, since only one group is visible and it sits at x = 5.
            this.Size = new Size(258, this.Height);
        }

        // Veri tipi değiştiğinde ilgili kontroller veri tipine göre düzenlenir.
        private void cBoxVeriTipi_OnSelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while the list is empty or being rebound; nothing is laid out
            // then.
            if (cBoxVeriTipi.SelectedIndex != -1)
            {
                // Gerekli kontrol ekranlarımız
                NumericUpDown uBaslangic      = null;
                NumericUpDown uAdres          = null;
                NumericUpDown uBit            = null;
                TextBox textBoxGoruntu        = null;
                TextBox textBoxAciklama       = null;
                Label labelBit                = null;
                Label labelTag                = null;

                if (vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
                {
                    uBaslangic = uDPBaslangic;
                    uAdres = uTAdres;
                    uBit = uDPSayisi;
                    textBoxGoruntu = textBoxTagGoruntu;
                    textBoxAciklama = textBoxAciklamaGerez1;
                    labelBit = label6DB;
                    labelTag = label7DB;
                }
                else if (vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
                {
                    uBaslangic = uMFBaslangic;
                    uBit = uMFBits;
                    textBoxGoruntu = textBoxMfGoruntu;
                    textBoxAciklama = textBoxAciklamaM1M2;
                    labelBit = label6MF;
                    labelTag = label7MF;
                }


                // The bit or length row is hidden by default and shown only for Bool, String and
                // ByteBLK below.
                labelBit.Visible = false;
                uBit.Visible = false;
                Veri_Tipi veriTipim = (Veri_Tipi)ht[cBoxVeriTipi.Items[cBoxVeriTipi.SelectedIndex]]; 
                switch (veriTipim)
                {
                    case Veri_Tipi.VT_Bool:
                        labelBit.Text = "Bit (*) :";
                        labelBit.Visible = true;
                        uBit.Visible = true;
                        uBit.Value = 0;
                        // Bool uses the extra box as a bit number, starting at 0 with a maximum of
                        // 7 on uDPSayisi.
                        uDPSayisi.Maximum = 7;
                        break;
                    case Veri_Tipi.VT_Byte:
                        break;
                    case Veri_Tipi.VT_Char:
                        break;
                    case Veri_Tipi.VT_Date:
                        break;
                    case Veri_Tipi.VT_Dint:
                        break;
                    case Veri_Tipi.VT_DTL:
                        break;
                    case Veri_Tipi.VT_DWord:
                        break;
                    case Veri_Tipi.VT_int:
                        break;
                    case Veri_Tipi.VT_LReal:
                        break;
                    case Veri_Tipi.VT_Real:
                        break;
                    case Veri_Tipi.VT_Sint:
                        break;
                    case Veri_Tipi.VT_String:
                        // String and ByteBLK reuse the same box as a character count, lifting
                        // uDPSayisi's maximum to 999999999.
                        labelBit.Text = "Karakter";
                        labelBit.Visible = true;
                        uBit.Visible = true;
                        uBit.Value = 0;
                        uDPSayisi.Maximum = 999999999;
                        break;
                    case Veri_Tipi.VT_ByteBLK:
                        labelBit.Text = "Karakter";
                        labelBit.Visible = true;
                        uBit.Visible = true;
                        uBit.Value = 0;
                        uDPSayisi.Maximum = 999999999;
                        break;
                    case Veri_Tipi.VT_Time:
                        break;
                    case Veri_Tipi.VT_UDint:
                        break;
                    case Veri_Tipi.VT_Uint:
                        break;
                    case Veri_Tipi.VT_USint:
                        break;
                    case Veri_Tipi.VT_Word:
                        break;
                    default:
                        // A value with no case resets the choice to the first item, which raises
                        // this handler again.
                        cBoxVeriTipi.SelectedIndex = 0;
                        break;
                }


                // The tag label and preview box move 24 pixels below the bit row when it is shown,
                // or take its place when it is hidden. For DataBlock, labelBit.Top 65 gives
                // labelTag.Top 89, and uBit.Top 60 gives a preview Top of 84, matching the
                // designer layout.
                if (uBit.Visible == true)
                {
                    labelTag.Top = labelBit.Top + 24;
                    textBoxGoruntu.Top = uBit.Top + 24;
                }
                else
                {
                    labelTag.Top = labelBit.Top;
                    textBoxGoruntu.Top = uBit.Top;
                }

                // This call does not check degisim, so the preview also updates during Load when
                // the DataSource is bound.
                Tag_Goruntusu();
            }
        }

        // İptal butonunda tagların eklenmesini istemiyorsak diye eklendi.
        private void btnIptal_Click(object sender, EventArgs e)
        {
            // btnIptal also has DialogResult.Cancel in the designer, so a modal caller receives
            // Cancel.
            this.Close();
        }

        // Form gösterildikten sonra değerlerdeki değişiklikler göstergeye yansıtılır.
        private void Tag_Ekle_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load has finished, so from here on, numeric changes can safely
            // rebuild the preview.
            degisim = true;
        }

        // Numeric up down değerleri değiştiğinde veri tipine göre göstergeyi düzenlemek gerekiyor.
        private void nUD_ValueChanged(object sender, EventArgs e)
        {
            if (degisim == true)
                Tag_Goruntusu();
        }

        // Tag bilgilerin xml dosyasına ekleme işlemi
        private void btnEkle_Click(object sender, EventArgs e)
        {
            // Index 0, the first entry in the list, counts as no type chosen, just like having no
            // selection.
            if ((cBoxVeriTipi.SelectedIndex == 0 ) || (cBoxVeriTipi.SelectedIndex == -1))
            {
                MessageBox.Show("Veri Tipi Girilmes Gerekli","Dikkat",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                // btnEkle carries DialogResult.OK from the designer; resetting it here keeps the
                // dialog open so the user can pick a type.
                this.DialogResult = DialogResult.None;
            }
            else
            {
                ArrayList yaz = new ArrayList();
                ArrayList arryGerekli = new ArrayList();

                // Five fixed values make up the first list passed to xml_SatirEkle.
                yaz.Add("Row");
                yaz.Add("false");
                yaz.Add("");
                yaz.Add("meM1m2");
                yaz.Add("");

                // Both area branches fill five values in the same order: description, "Yok", the
                // area type as its integer text, vgID and the preview text. Only the source
                // controls differ.
                if (vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
                {
                    arryGerekli.Add(textBoxAciklamaGerez1.Text);
                    arryGerekli.Add("Yok");
                    arryGerekli.Add(((Int32)vG.Tag_VeriAlani_Tip).ToString());
                    arryGerekli.Add(vG.vgID.ToString());        // Kurallar gereği 
                    arryGerekli.Add(textBoxTagGoruntu.Text);
                }
                else if (vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
                {
                    arryGerekli.Add(textBoxAciklamaM1M2.Text);
                    arryGerekli.Add("Yok");
                    arryGerekli.Add(((Int32)vG.Tag_VeriAlani_Tip).ToString());
                    arryGerekli.Add(vG.vgID.ToString());        // Kurallar gereği 
                    arryGerekli.Add(textBoxMfGoruntu.Text);
                }
                // A false result means the row was not added. The dialog result is then cleared so
                // a modal dialog stays open.
                bool birSey = xmlvt.xml_SatirEkle(yaz, arryGerekli, "m+" + ".", true);
                if (!(birSey))
                {
                    MessageBox.Show("Bilgisayar Tag adlandırma yapamıyor.Lütfen Whether Detection programına gönderiniz", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.DialogResult = DialogResult.None;

                }
            }
        }


        #endregion

        #region Tasarımcı
        /// <summary>
        /// Holds designer components for disposal; Dispose releases them only when disposing is
        /// true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, and the base Form always gets
            // the call afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupComboBoxName = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cBoxVeriTipi = new System.Windows.Forms.ComboBox();
            this.groupButon = new System.Windows.Forms.GroupBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.btnIptal = new System.Windows.Forms.Button();
            this.grupMarketFlagBilgi = new System.Windows.Forms.GroupBox();
            this.uMFBaslangic = new System.Windows.Forms.NumericUpDown();
            this.uMFBits = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxMfGoruntu = new System.Windows.Forms.TextBox();
            this.label6MF = new System.Windows.Forms.Label();
            this.label7MF = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxAciklamaM1M2 = new System.Windows.Forms.TextBox();
            this.grupBlocksBilgi = new System.Windows.Forms.GroupBox();
            this.uDPSayisi = new System.Windows.Forms.NumericUpDown();
            this.uTAdres = new System.Windows.Forms.NumericUpDown();
            this.uDPBaslangic = new System.Windows.Forms.NumericUpDown();
            this.textBoxTagGoruntu = new System.Windows.Forms.TextBox();
            this.label7DB = new System.Windows.Forms.Label();
            this.textBoxAciklamaGerez1 = new System.Windows.Forms.TextBox();
            this.label6DB = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupComboBoxName.SuspendLayout();
            this.groupButon.SuspendLayout();
            this.grupMarketFlagBilgi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uMFBaslangic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uMFBits)).BeginInit();
            this.grupBlocksBilgi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uDPSayisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTAdres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uDPBaslangic)).BeginInit();
            this.SuspendLayout();
            // 
            // groupComboBoxName
            // 
            this.groupComboBoxName.Controls.Add(this.label1);
            this.groupComboBoxName.Controls.Add(this.cBoxVeriTipi);
            this.groupComboBoxName.Location = new System.Drawing.Point(5, 4);
            this.groupComboBoxName.Name = "groupComboBoxName";
            this.groupComboBoxName.Size = new System.Drawing.Size(231, 42);
            this.groupComboBoxName.TabIndex = 2;
            this.groupComboBoxName.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Veri Tİpİ (*) :";
            // 
            // cBoxVeriTipi
            // 
            this.cBoxVeriTipi.BackColor = System.Drawing.Color.White;
            this.cBoxVeriTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxVeriTipi.FormattingEnabled = true;
            this.cBoxVeriTipi.Location = new System.Drawing.Point(92, 14);
            this.cBoxVeriTipi.Name = "cBoxVeriTipi";
            this.cBoxVeriTipi.Size = new System.Drawing.Size(133, 21);
            this.cBoxVeriTipi.TabIndex = 0;
            this.cBoxVeriTipi.SelectedIndexChanged += new System.EventHandler(this.cBoxVeriTipi_OnSelectedValueChanged);
            // 
            // groupButon
            // 
            this.groupButon.Controls.Add(this.btnIptal);
            this.groupButon.Controls.Add(this.btnEkle);
            this.groupButon.Location = new System.Drawing.Point(5, 191);
            this.groupButon.Name = "groupButon";
            this.groupButon.Size = new System.Drawing.Size(231, 40);
            this.groupButon.TabIndex = 3;
            this.groupButon.TabStop = false;
            // 
            // btnEkle
            // 
            this.btnEkle.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnEkle.Image = global::EvnoTix.Properties.Resources._64792___add_blue_tag;
            this.btnEkle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEkle.Location = new System.Drawing.Point(7, 11);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(75, 23);
            this.btnEkle.TabIndex = 0;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEkle.UseVisualStyleBackColor = true;
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // btnIptal
            // 
            this.btnIptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnIptal.Image = global::EvnoTix.Properties.Resources.iptal;
            this.btnIptal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIptal.Location = new System.Drawing.Point(150, 11);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(75, 23);
            this.btnIptal.TabIndex = 1;
            this.btnIptal.Text = "İptal";
            this.btnIptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnIptal.UseVisualStyleBackColor = true;
            this.btnIptal.Click += new System.EventHandler(this.btnIptal_Click);
            // 
            // grupMarketFlagBilgi
            // 
            this.grupMarketFlagBilgi.Controls.Add(this.uMFBaslangic);
            this.grupMarketFlagBilgi.Controls.Add(this.uMFBits);
            this.grupMarketFlagBilgi.Controls.Add(this.label3);
            this.grupMarketFlagBilgi.Controls.Add(this.textBoxMfGoruntu);
            this.grupMarketFlagBilgi.Controls.Add(this.label6MF);
            this.grupMarketFlagBilgi.Controls.Add(this.label7MF);
            this.grupMarketFlagBilgi.Controls.Add(this.label6);
            this.grupMarketFlagBilgi.Controls.Add(this.textBoxAciklamaM1M2);
            this.grupMarketFlagBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.grupMarketFlagBilgi.Location = new System.Drawing.Point(245, 45);
            this.grupMarketFlagBilgi.Name = "grupMarketFlagBilgi";
            this.grupMarketFlagBilgi.Size = new System.Drawing.Size(231, 147);
            this.grupMarketFlagBilgi.TabIndex = 4;
            this.grupMarketFlagBilgi.TabStop = false;
            this.grupMarketFlagBilgi.Text = "Market/Flag Bits";
            this.grupMarketFlagBilgi.Visible = false;
            // 
            // uMFBaslangic
            // 
            this.uMFBaslangic.Location = new System.Drawing.Point(92, 13);
            this.uMFBaslangic.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.uMFBaslangic.Name = "uMFBaslangic";
            this.uMFBaslangic.Size = new System.Drawing.Size(133, 18);
            this.uMFBaslangic.TabIndex = 0;
            this.uMFBaslangic.ValueChanged += new System.EventHandler(this.nUD_ValueChanged);
            // 
            // uMFBits
            // 
            this.uMFBits.Location = new System.Drawing.Point(92, 36);
            this.uMFBits.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.uMFBits.Name = "uMFBits";
            this.uMFBits.Size = new System.Drawing.Size(133, 18);
            this.uMFBits.TabIndex = 1;
            this.uMFBits.ValueChanged += new System.EventHandler(this.nUD_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Veri Talan (*)";
            // 
            // textBoxMfGoruntu
            // 
            this.textBoxMfGoruntu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.textBoxMfGoruntu.Enabled = false;
            this.textBoxMfGoruntu.Location = new System.Drawing.Point(92, 60);
            this.textBoxMfGoruntu.Name = "textBoxMfGoruntu";
            this.textBoxMfGoruntu.Size = new System.Drawing.Size(133, 18);
            this.textBoxMfGoruntu.TabIndex = 2;
            // 
            // label6MF
            // 
            this.label6MF.AutoSize = true;
            this.label6MF.Location = new System.Drawing.Point(8, 41);
            this.label6MF.Name = "label6MF";
            this.label6MF.Size = new System.Drawing.Size(41, 13);
            this.label6MF.TabIndex = 0;
            this.label6MF.Text = "Bit (*) :";
            // 
            // label7MF
            // 
            this.label7MF.AutoSize = true;
            this.label7MF.Location = new System.Drawing.Point(8, 65);
            this.label7MF.Name = "label7MF";
            this.label7MF.Size = new System.Drawing.Size(36, 13);
            this.label7MF.TabIndex = 2;
            this.label7MF.Text = "Tag : ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 124);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Açıklama : ";
            // 
            // textBoxAciklamaM1M2
            // 
            this.textBoxAciklamaM1M2.Location = new System.Drawing.Point(92, 119);
            this.textBoxAciklamaM1M2.Name = "textBoxAciklamaM1M2";
            this.textBoxAciklamaM1M2.Size = new System.Drawing.Size(133, 18);
            this.textBoxAciklamaM1M2.TabIndex = 3;
            // 
            // grupBlocksBilgi
            // 
            this.grupBlocksBilgi.Controls.Add(this.uDPSayisi);
            this.grupBlocksBilgi.Controls.Add(this.uTAdres);
            this.grupBlocksBilgi.Controls.Add(this.uDPBaslangic);
            this.grupBlocksBilgi.Controls.Add(this.textBoxTagGoruntu);
            this.grupBlocksBilgi.Controls.Add(this.label7DB);
            this.grupBlocksBilgi.Controls.Add(this.textBoxAciklamaGerez1);
            this.grupBlocksBilgi.Controls.Add(this.label7);
            this.grupBlocksBilgi.Controls.Add(this.label6DB);
            this.grupBlocksBilgi.Controls.Add(this.label5);
            this.grupBlocksBilgi.Controls.Add(this.label2);
            this.grupBlocksBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.grupBlocksBilgi.Location = new System.Drawing.Point(5, 45);
            this.grupBlocksBilgi.Name = "grupBlocksBilgi";
            this.grupBlocksBilgi.Size = new System.Drawing.Size(231, 147);
            this.grupBlocksBilgi.TabIndex = 5;
            this.grupBlocksBilgi.TabStop = false;
            this.grupBlocksBilgi.Text = "Blocks Table Data";
            this.grupBlocksBilgi.Visible = false;
            // 
            // uDPSayisi
            // 
            this.uDPSayisi.Location = new System.Drawing.Point(92, 60);
            this.uDPSayisi.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.uDPSayisi.Name = "uDPSayisi";
            this.uDPSayisi.Size = new System.Drawing.Size(133, 18);
            this.uDPSayisi.TabIndex = 2;
            this.uDPSayisi.ValueChanged += new System.EventHandler(this.nUD_ValueChanged);
            // 
            // uTAdres
            // 
            this.uTAdres.Location = new System.Drawing.Point(92, 36);
            this.uTAdres.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.uTAdres.Name = "uTAdres";
            this.uTAdres.Size = new System.Drawing.Size(133, 18);
            this.uTAdres.TabIndex = 1;
            this.uTAdres.ValueChanged += new System.EventHandler(this.nUD_ValueChanged);
            // 
            // uDPBaslangic
            // 
            this.uDPBaslangic.Location = new System.Drawing.Point(92, 13);
            this.uDPBaslangic.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.uDPBaslangic.Name = "uDPBaslangic";
            this.uDPBaslangic.Size = new System.Drawing.Size(133, 18);
            this.uDPBaslangic.TabIndex = 0;
            this.uDPBaslangic.ValueChanged += new System.EventHandler(this.nUD_ValueChanged);
            // 
            // textBoxTagGoruntu
            // 
            this.textBoxTagGoruntu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.textBoxTagGoruntu.Enabled = false;
            this.textBoxTagGoruntu.Location = new System.Drawing.Point(92, 84);
            this.textBoxTagGoruntu.Name = "textBoxTagGoruntu";
            this.textBoxTagGoruntu.Size = new System.Drawing.Size(133, 18);
            this.textBoxTagGoruntu.TabIndex = 3;
            // 
            // label7DB
            // 
            this.label7DB.AutoSize = true;
            this.label7DB.Location = new System.Drawing.Point(7, 89);
            this.label7DB.Name = "label7DB";
            this.label7DB.Size = new System.Drawing.Size(36, 13);
            this.label7DB.TabIndex = 2;
            this.label7DB.Text = "Tag : ";
            // 
            // textBoxAciklamaGerez1
            // 
            this.textBoxAciklamaGerez1.Location = new System.Drawing.Point(92, 119);
            this.textBoxAciklamaGerez1.Name = "textBoxAciklamaGerez1";
            this.textBoxAciklamaGerez1.Size = new System.Drawing.Size(133, 18);
            this.textBoxAciklamaGerez1.TabIndex = 4;
            // 
            // label6DB
            // 
            this.label6DB.AutoSize = true;
            this.label6DB.Location = new System.Drawing.Point(7, 65);
            this.label6DB.Name = "label6DB";
            this.label6DB.Size = new System.Drawing.Size(41, 13);
            this.label6DB.TabIndex = 0;
            this.label6DB.Text = "Bit (*) :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 124);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Açıklama : ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Tag Adresi :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Ad(*) : ";
            // 
            // Tag_Ekle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 241);
            this.Controls.Add(this.groupComboBoxName);
            this.Controls.Add(this.groupButon);
            this.Controls.Add(this.grupMarketFlagBilgi);
            this.Controls.Add(this.grupBlocksBilgi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Tag_Ekle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tag Adlandırma Ekranı";
            this.Load += new System.EventHandler(this.Tag_Ekle_Load);
            this.Shown += new System.EventHandler(this.Tag_Ekle_Shown);
            this.groupComboBoxName.ResumeLayout(false);
            this.groupComboBoxName.PerformLayout();
            this.groupButon.ResumeLayout(false);
            this.grupMarketFlagBilgi.ResumeLayout(false);
            this.grupMarketFlagBilgi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uMFBaslangic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uMFBits)).EndInit();
            this.grupBlocksBilgi.ResumeLayout(false);
            this.grupBlocksBilgi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uDPSayisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTAdres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uDPBaslangic)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Controls created by InitializeComponent. The code handles the DataBlock and
        /// Markers/Flags sets through shared local variables, so a control added to one group needs
        /// a matching branch in Tag_Goruntusu, the type-change handler and btnEkle_Click.
        /// </summary>
        private System.Windows.Forms.GroupBox groupComboBoxName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cBoxVeriTipi;
        private System.Windows.Forms.GroupBox groupButon;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.Button btnIptal;
        /// <summary>
        /// The designer places this group at x = 245 and hidden; Load moves it to x = 5 and shows
        /// it only for Markers/Flags areas.
        /// </summary>
        private System.Windows.Forms.GroupBox grupMarketFlagBilgi;
        private System.Windows.Forms.NumericUpDown uMFBaslangic;
        private System.Windows.Forms.NumericUpDown uMFBits;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxMfGoruntu;
        private System.Windows.Forms.Label label6MF;
        private System.Windows.Forms.Label label7MF;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxAciklamaM1M2;
        /// <summary>
        /// Shown only for DataBlock areas; uDPSayisi holds either the bit number or the character
        /// count, depending on the chosen type.
        /// </summary>
        private System.Windows.Forms.GroupBox grupBlocksBilgi;
        private System.Windows.Forms.NumericUpDown uDPSayisi;
        private System.Windows.Forms.NumericUpDown uTAdres;
        private System.Windows.Forms.NumericUpDown uDPBaslangic;
        private System.Windows.Forms.TextBox textBoxTagGoruntu;
        private System.Windows.Forms.Label label7DB;
        private System.Windows.Forms.TextBox textBoxAciklamaGerez1;
        private System.Windows.Forms.Label label6DB;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        #endregion


    }
}
