/*
 * Builds a fixed 1366 by 860 window whose controls are created, configured and added in
 * InitializeComponent. Most controls name this form and the hidden hmI_Connect1 control as
 * strings, so those strings must match the Name values set here.
 */
using EvnoTix.HMI_Kontrol;
using System;
using System.Windows.Forms;
namespace EvnoTix
{
    public class MasterPage : Form
    {
        private HMI_Connect hmI_Connect1;
        private HMI_Button hmI_Button1;
        private HMI_ImageList hmI_ImageList1;
        private HMI_Button hmI_Button2;
        private HMI_Button hmI_Button3;
        private HMI_Button hmI_Button4;
        private HMI_Button hmI_Button5;
        private HMI_Serial hmI_Serial1;
        private HMI_NumericBox hmI_NumericBox1;
        private HMI_TextBox hmI_TextBox1;
        private HMI_TextBox hmI_TextBox2;
        private HMI_NumericBox hmI_NumericBox2;
        private HMI_SQL hmI_SQL1;
        private HMI_PanelForm hmI_PanelForm;
        private System.ComponentModel.IContainer components = null;

        public MasterPage()
        {
            // Every control field stays null until this call runs.
            InitializeComponent();
        }

        private void MasterPage_Load(object sender, EventArgs e)
        {

        }

        private void hmI_Button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the component container only on an explicit dispose, then lets the base Form
        /// dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MasterPage));
            Language_Class language_Class1 = new Language_Class();
            Language_Class language_Class2 = new Language_Class();
            this.hmI_PanelForm = new HMI_PanelForm();
            this.hmI_SQL1 = new HMI_SQL();
            this.hmI_NumericBox2 = new HMI_NumericBox();
            this.hmI_TextBox2 = new HMI_TextBox();
            this.hmI_TextBox1 = new HMI_TextBox();
            this.hmI_NumericBox1 = new HMI_NumericBox();
            this.hmI_Serial1 = new HMI_Serial();
            this.hmI_ImageList1 = new HMI_ImageList();
            this.hmI_Button5 = new HMI_Button();
            this.hmI_Button4 = new HMI_Button();
            this.hmI_Button3 = new HMI_Button();
            this.hmI_Button2 = new HMI_Button();
            this.hmI_Button1 = new HMI_Button();
            this.hmI_Connect1 = new HMI_Connect();
            ((System.ComponentModel.ISupportInitialize)(this.hmI_SQL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmI_Serial1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmI_ImageList1)).BeginInit();
            this.SuspendLayout();
            // 
            // hmI_PanelForm
            // 
            this.hmI_PanelForm.AcilisFormAdi = "Settings_Form";
            this.hmI_PanelForm.Connect_Form_Adi = "MasterPage";
            this.hmI_PanelForm.Connect_Name = "hmI_Connect1";
            this.hmI_PanelForm.Connect_Nesne_ID = "1";
            this.hmI_PanelForm.Connect_Nesnesi_MasterPage_de = true;
            this.hmI_PanelForm.Location = new System.Drawing.Point(0, 260);
            this.hmI_PanelForm.Name = "hmI_PanelForm";
            this.hmI_PanelForm.Size = new System.Drawing.Size(1366, 600);
            this.hmI_PanelForm.TabIndex = 20;
            // 
            // hmI_SQL1
            // 
            this.hmI_SQL1.Alternate_Connection_String = null;
            this.hmI_SQL1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("hmI_SQL1.BackgroundImage")));
            this.hmI_SQL1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.hmI_SQL1.Connect_Form_Adi = null;
            this.hmI_SQL1.Connect_Name = null;
            this.hmI_SQL1.Connect_Nesne_ID = null;
            this.hmI_SQL1.Connect_Nesnesi_MasterPage_de = false;
            this.hmI_SQL1.Connect_Sanal = null;
            this.hmI_SQL1.Connection_String = null;
            this.hmI_SQL1.DataBindings = null;
            this.hmI_SQL1.Kaydetme_Yardimci = 0;
            this.hmI_SQL1.Location = new System.Drawing.Point(43, 160);
            this.hmI_SQL1.Name = "hmI_SQL1";
            this.hmI_SQL1.Size = new System.Drawing.Size(50, 32);
            this.hmI_SQL1.SQL_Yaz_TagID = -100;
            this.hmI_SQL1.SQL_Yazildi_TagID = 0;
            this.hmI_SQL1.TabIndex = 19;
            this.hmI_SQL1.Tablo_Adi = "Tablo1";
            this.hmI_SQL1.Tablo_Sutun_ID = 0;
            this.hmI_SQL1.tabloSutun_List = new VT_Tablo_Sutun[100];
            this.hmI_SQL1.TabStop = false;
            this.hmI_SQL1.Veri_iletisim = Veri_Okuma_Yazma.Read_Only;
            this.hmI_SQL1.Visible = false;
            // 
            // hmI_NumericBox2
            // 
            this.hmI_NumericBox2.BackColor = System.Drawing.Color.White;
            this.hmI_NumericBox2.BorderColor = System.Drawing.Color.Black;
            this.hmI_NumericBox2.BorderSize = 1;
            this.hmI_NumericBox2.BorderTipi = Border_Tipi.Solid;
            this.hmI_NumericBox2.Connect_Form_Adi = "MasterPage";
            this.hmI_NumericBox2.Connect_Name = "hmI_Connect1";
            this.hmI_NumericBox2.Connect_Nesne_ID = "1";
            this.hmI_NumericBox2.Connect_Nesnesi_MasterPage_de = true;
            this.hmI_NumericBox2.Connect_Sanal = null;
            this.hmI_NumericBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hmI_NumericBox2.DataBindings = null;
            this.hmI_NumericBox2.dinamik_Visibility_Enable = null;
            this.hmI_NumericBox2.dinamikEnable_TagID = -100;
            this.hmI_NumericBox2.dinamikKonum = null;
            this.hmI_NumericBox2.dinamikKonum_X_TagID = -100;
            this.hmI_NumericBox2.dinamikKonum_Y_TagID = -100;
            this.hmI_NumericBox2.dinamikRenk = null;
            this.hmI_NumericBox2.dinamikRenk_TagID = -100;
            this.hmI_NumericBox2.dinamikVisibility_TagID = -100;
            this.hmI_NumericBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.hmI_NumericBox2.Kaydetme_Yardimci = 2123395767;
            this.hmI_NumericBox2.Kontrol_Tipi = Component_Type.PLC;
            this.hmI_NumericBox2.Location = new System.Drawing.Point(434, 181);
            this.hmI_NumericBox2.Maximum_Value = 1000D;
            this.hmI_NumericBox2.Minimum_Value = -1000D;
            this.hmI_NumericBox2.Name = "hmI_NumericBox2";
            this.hmI_NumericBox2.Number_Multiplier = 1;
            this.hmI_NumericBox2.Recete_GrupID = -1;
            this.hmI_NumericBox2.Recete_VeriAlaniID = -1;
            this.hmI_NumericBox2.Sayi_Formati = "0";
            this.hmI_NumericBox2.Size = new System.Drawing.Size(175, 25);
            this.hmI_NumericBox2.TabIndex = 18;
            this.hmI_NumericBox2.TagID = 10;
            this.hmI_NumericBox2.Test_Degisken = false;
            this.hmI_NumericBox2.Text = "0";
            this.hmI_NumericBox2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hmI_NumericBox2.Value_Type = NumericBox_DegerTipi.Integer;
            this.hmI_NumericBox2.Veri_iletisim = Veri_Okuma_Yazma.Read_Write;
            // 
            // hmI_TextBox2
            // 
            this.hmI_TextBox2.BackColor = System.Drawing.Color.White;
            this.hmI_TextBox2.BorderColor = System.Drawing.Color.Black;
            this.hmI_TextBox2.BorderSize = 1;
            this.hmI_TextBox2.BorderTipi = Border_Tipi.Solid;
            this.hmI_TextBox2.Connect_Form_Adi = "MasterPage";
            this.hmI_TextBox2.Connect_Name = "hmI_Connect1";
            this.hmI_TextBox2.Connect_Nesne_ID = "1";
            this.hmI_TextBox2.Connect_Nesnesi_MasterPage_de = true;
            this.hmI_TextBox2.Connect_Sanal = null;
            this.hmI_TextBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hmI_TextBox2.DataBindings = null;
            this.hmI_TextBox2.dinamik_Visibility_Enable = null;
            this.hmI_TextBox2.dinamikEnable_TagID = -100;
            this.hmI_TextBox2.dinamikKonum = null;
            this.hmI_TextBox2.dinamikKonum_X_TagID = -100;
            this.hmI_TextBox2.dinamikKonum_Y_TagID = -100;
            this.hmI_TextBox2.dinamikRenk = null;
            this.hmI_TextBox2.dinamikRenk_TagID = -100;
            this.hmI_TextBox2.dinamikVisibility_TagID = -100;
            this.hmI_TextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.hmI_TextBox2.Karakter_Adedi = 20;
            this.hmI_TextBox2.Kaydetme_Yardimci = 883017018;
            this.hmI_TextBox2.Kontrol_Tipi = Component_Type.PLC;
            this.hmI_TextBox2.Location = new System.Drawing.Point(434, 134);
            this.hmI_TextBox2.Name = "hmI_TextBox2";
            this.hmI_TextBox2.Recete_GrupID = -1;
            this.hmI_TextBox2.Recete_VeriAlaniID = -1;
            this.hmI_TextBox2.Sifreli_Ekran = false;
            this.hmI_TextBox2.Size = new System.Drawing.Size(175, 25);
            this.hmI_TextBox2.TabIndex = 17;
            this.hmI_TextBox2.TagID = -100;
            this.hmI_TextBox2.Text = "";
            this.hmI_TextBox2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hmI_TextBox2.Veri_iletisim = Veri_Okuma_Yazma.Read_Write;
            // 
            // hmI_TextBox1
            // 
            this.hmI_TextBox1.BackColor = System.Drawing.Color.White;
            this.hmI_TextBox1.BorderColor = System.Drawing.Color.Black;
            this.hmI_TextBox1.BorderSize = 1;
            this.hmI_TextBox1.BorderTipi = Border_Tipi.Solid;
            this.hmI_TextBox1.Connect_Form_Adi = "MasterPage";
            this.hmI_TextBox1.Connect_Name = "hmI_Connect1";
            this.hmI_TextBox1.Connect_Nesne_ID = "1";
            this.hmI_TextBox1.Connect_Nesnesi_MasterPage_de = true;
            this.hmI_TextBox1.Connect_Sanal = null;
            this.hmI_TextBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hmI_TextBox1.DataBindings = null;
            this.hmI_TextBox1.dinamik_Visibility_Enable = null;
            this.hmI_TextBox1.dinamikEnable_TagID = -100;
            this.hmI_TextBox1.dinamikKonum = null;
            this.hmI_TextBox1.dinamikKonum_X_TagID = -100;
            this.hmI_TextBox1.dinamikKonum_Y_TagID = -100;
            this.hmI_TextBox1.dinamikRenk = null;
            this.hmI_TextBox1.dinamikRenk_TagID = -100;
            this.hmI_TextBox1.dinamikVisibility_TagID = -100;
            this.hmI_TextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.hmI_TextBox1.Karakter_Adedi = 20;
            this.hmI_TextBox1.Kaydetme_Yardimci = 883017018;
            this.hmI_TextBox1.Kontrol_Tipi = Component_Type.PLC;
            this.hmI_TextBox1.Location = new System.Drawing.Point(434, 86);
            this.hmI_TextBox1.Name = "hmI_TextBox1";
            this.hmI_TextBox1.Recete_GrupID = -1;
            this.hmI_TextBox1.Recete_VeriAlaniID = -1;
            this.hmI_TextBox1.Sifreli_Ekran = false;
            this.hmI_TextBox1.Size = new System.Drawing.Size(175, 25);
            this.hmI_TextBox1.TabIndex = 16;
            this.hmI_TextBox1.TagID = -100;
            this.hmI_TextBox1.Text = "";
            this.hmI_TextBox1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hmI_TextBox1.Veri_iletisim = Veri_Okuma_Yazma.Read_Write;
            // 
            // hmI_NumericBox1
            // 
            this.hmI_NumericBox1.BackColor = System.Drawing.Color.White;
            this.hmI_NumericBox1.BorderColor = System.Drawing.Color.Black;
            this.hmI_NumericBox1.BorderSize = 1;
            this.hmI_NumericBox1.BorderTipi = Border_Tipi.Solid;
            this.hmI_NumericBox1.Connect_Form_Adi = "MasterPage";
            this.hmI_NumericBox1.Connect_Name = "hmI_Connect1";
            this.hmI_NumericBox1.Connect_Nesne_ID = "1";
            this.hmI_NumericBox1.Connect_Nesnesi_MasterPage_de = true;
            this.hmI_NumericBox1.Connect_Sanal = null;
            this.hmI_NumericBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hmI_NumericBox1.DataBindings = null;
            this.hmI_NumericBox1.dinamik_Visibility_Enable = null;
            this.hmI_NumericBox1.dinamikEnable_TagID = -100;
            this.hmI_NumericBox1.dinamikKonum = null;
            this.hmI_NumericBox1.dinamikKonum_X_TagID = -100;
            this.hmI_NumericBox1.dinamikKonum_Y_TagID = -100;
            this.hmI_NumericBox1.dinamikRenk = null;
            this.hmI_NumericBox1.dinamikRenk_TagID = -100;
            this.hmI_NumericBox1.dinamikVisibility_TagID = -100;
            this.hmI_NumericBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.hmI_NumericBox1.Kaydetme_Yardimci = 883017018;
            this.hmI_NumericBox1.Kontrol_Tipi = Component_Type.PLC;
            this.hmI_NumericBox1.Location = new System.Drawing.Point(434, 44);
            this.hmI_NumericBox1.Maximum_Value = 999900D;
            this.hmI_NumericBox1.Minimum_Value = -999900D;
            this.hmI_NumericBox1.Name = "hmI_NumericBox1";
            this.hmI_NumericBox1.Number_Multiplier = 1;
            this.hmI_NumericBox1.Recete_GrupID = -1;
            this.hmI_NumericBox1.Recete_VeriAlaniID = -1;
            this.hmI_NumericBox1.Sayi_Formati = "0.00";
            this.hmI_NumericBox1.Size = new System.Drawing.Size(175, 25);
            this.hmI_NumericBox1.TabIndex = 15;
            this.hmI_NumericBox1.TagID = 8;
            this.hmI_NumericBox1.Test_Degisken = true;
            this.hmI_NumericBox1.Text = "0.00";
            this.hmI_NumericBox1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hmI_NumericBox1.Value_Type = NumericBox_DegerTipi.Float_Number;
            this.hmI_NumericBox1.Veri_iletisim = Veri_Okuma_Yazma.Read_Write;
            // 
            // hmI_Serial1
            // 
            this.hmI_Serial1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("hmI_Serial1.BackgroundImage")));
            this.hmI_Serial1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.hmI_Serial1.BaudRate = 9600;
            this.hmI_Serial1.Connect_Form_Adi = "MasterPage";
            this.hmI_Serial1.Connect_Name = "hmI_Connect1";
            this.hmI_Serial1.Connect_Nesne_ID = "1";
            this.hmI_Serial1.Connect_Nesnesi_MasterPage_de = true;
            this.hmI_Serial1.Connect_Sanal = null;
            this.hmI_Serial1.DataBindings = null;
            this.hmI_Serial1.DataBits = 8;
            this.hmI_Serial1.Kaydetme_Yardimci = 883017018;
            this.hmI_Serial1.Location = new System.Drawing.Point(43, 37);
            this.hmI_Serial1.Name = "hmI_Serial1";
            this.hmI_Serial1.Okuma_izin = Genel_Durum.Active;
            this.hmI_Serial1.Okunan_Veri_TagID = 0;
            this.hmI_Serial1.Parity = System.IO.Ports.Parity.None;
            this.hmI_Serial1.PortName = "COM1";
            this.hmI_Serial1.Seriden_Okundu_TagID = 0;
            this.hmI_Serial1.Seriye_Yaz_TagID = 5;
            this.hmI_Serial1.Seriye_Yazildi_TagID = 0;
            this.hmI_Serial1.Size = new System.Drawing.Size(50, 32);
            this.hmI_Serial1.StopBits = System.IO.Ports.StopBits.One;
            this.hmI_Serial1.TabIndex = 14;
            this.hmI_Serial1.TabStop = false;
            this.hmI_Serial1.Veri_iletisim = Veri_Okuma_Yazma.Read_Only;
            this.hmI_Serial1.Visible = false;
            this.hmI_Serial1.Yazilacak_Veri_TagID = 0;
            this.hmI_Serial1.Yazma_izin = Genel_Durum.Active;
            // 
            // hmI_ImageList1
            // 
            this.hmI_ImageList1.BorderColor = System.Drawing.Color.Black;
            this.hmI_ImageList1.BorderSize = 0;
            this.hmI_ImageList1.BorderTipi = Border_Tipi.Solid;
            this.hmI_ImageList1.Connect_Form_Adi = "MasterPage";
            this.hmI_ImageList1.Connect_Name = "hmI_Connect1";
            this.hmI_ImageList1.Connect_Nesne_ID = "1";
            this.hmI_ImageList1.Connect_Nesnesi_MasterPage_de = true;
            this.hmI_ImageList1.Connect_Sanal = null;
            this.hmI_ImageList1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.hmI_ImageList1.DataBindings = null;
            this.hmI_ImageList1.dinamik_Visibility_Enable = null;
            this.hmI_ImageList1.dinamikEnable_TagID = -100;
            this.hmI_ImageList1.dinamikImage = null;
            this.hmI_ImageList1.dinamikImage_TagID = -100;
            this.hmI_ImageList1.dinamikKonum = null;
            this.hmI_ImageList1.dinamikKonum_X_TagID = -100;
            this.hmI_ImageList1.dinamikKonum_Y_TagID = -100;
            this.hmI_ImageList1.dinamikRenk = null;
            this.hmI_ImageList1.dinamikRenk_TagID = -100;
            this.hmI_ImageList1.dinamikVisibility_TagID = -100;
            this.hmI_ImageList1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.hmI_ImageList1.Image = ((System.Drawing.Image)(resources.GetObject("hmI_ImageList1.Image")));
            this.hmI_ImageList1.Kaydetme_Yardimci = 883017018;
            this.hmI_ImageList1.Location = new System.Drawing.Point(120, 95);
            this.hmI_ImageList1.Name = "hmI_ImageList1";
            this.hmI_ImageList1.Size = new System.Drawing.Size(64, 64);
            this.hmI_ImageList1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hmI_ImageList1.TabIndex = 9;
            this.hmI_ImageList1.TabStop = false;
            this.hmI_ImageList1.TagID = -100;
            this.hmI_ImageList1.Veri_iletisim = Veri_Okuma_Yazma.Read_Only;
            // 
            // hmI_Button5
            // 
            this.hmI_Button5.BackColor = System.Drawing.Color.White;
            this.hmI_Button5.BorderColor = System.Drawing.Color.Black;
            this.hmI_Button5.BorderSize = 0;
            this.hmI_Button5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hmI_Button5.BorderTipi = Border_Tipi.Solid;
            this.hmI_Button5.button_Style = Button_Style.Standart;
            this.hmI_Button5.Connect_Form_Adi = "MasterPage";
            this.hmI_Button5.Connect_Name = "hmI_Connect1";
            this.hmI_Button5.Connect_Nesne_ID = "1";
            this.hmI_Button5.Connect_Nesnesi_MasterPage_de = true;
            this.hmI_Button5.Connect_Sanal = null;
            this.hmI_Button5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hmI_Button5.DataBindings = null;
            this.hmI_Button5.dinamik_Visibility_Enable = null;
            this.hmI_Button5.dinamikEnable_TagID = -100;
            this.hmI_Button5.dinamikImage = null;
            this.hmI_Button5.dinamikImage_TagID = -100;
            this.hmI_Button5.dinamikKonum = null;
            this.hmI_Button5.dinamikKonum_X_TagID = -100;
            this.hmI_Button5.dinamikKonum_Y_TagID = -100;
            this.hmI_Button5.dinamikRenk = null;
            this.hmI_Button5.dinamikRenk_TagID = -100;
            this.hmI_Button5.dinamikText_TagID = -100;
            this.hmI_Button5.dinamikTextList = null;
            this.hmI_Button5.dinamikVisibility_TagID = -100;
            this.hmI_Button5.FlatAppearance.BorderSize = 0;
            this.hmI_Button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.hmI_Button5.Kaydetme_Yardimci = 36051419;
            this.hmI_Button5.Location = new System.Drawing.Point(206, 263);
            this.hmI_Button5.Name = "hmI_Button5";
            this.hmI_Button5.olayListesi = null;
            this.hmI_Button5.resim_Konumlandirma = Resim_Konumlandirma.Overlay;
            this.hmI_Button5.Size = new System.Drawing.Size(150, 50);
            this.hmI_Button5.Son_Eklenen_Olay_Adim_ID = 3;
            this.hmI_Button5.statikText = null;
            this.hmI_Button5.TabIndex = 8;
            this.hmI_Button5.TagID = -100;
            this.hmI_Button5.Text = "hmI_Button5";
            this.hmI_Button5.UseVisualStyleBackColor = false;
            this.hmI_Button5.Veri_iletisim = Veri_Okuma_Yazma.Read_Write;
            this.hmI_Button5.yetkili_Kullanici_Listesi = null;
            this.hmI_Button5.yetkili_Kullanici_Secim_Tipi = Yetkili_Kullanici_Secim_Tipi.Tum_Kullanicilar;
            // 
            // hmI_Button4
            // 
            this.hmI_Button4.BackColor = System.Drawing.Color.White;
            this.hmI_Button4.BorderColor = System.Drawing.Color.Black;
            this.hmI_Button4.BorderSize = 0;
            this.hmI_Button4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hmI_Button4.BorderTipi = Border_Tipi.Solid;
            this.hmI_Button4.button_Style = Button_Style.Standart;
            this.hmI_Button4.Connect_Form_Adi = "MasterPage";
            this.hmI_Button4.Connect_Name = "hmI_Connect1";
            this.hmI_Button4.Connect_Nesne_ID = "1";
            this.hmI_Button4.Connect_Nesnesi_MasterPage_de = true;
            this.hmI_Button4.Connect_Sanal = null;
            this.hmI_Button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hmI_Button4.DataBindings = null;
            this.hmI_Button4.dinamik_Visibility_Enable = null;
            this.hmI_Button4.dinamikEnable_TagID = -100;
            this.hmI_Button4.dinamikImage = null;
            this.hmI_Button4.dinamikImage_TagID = -100;
            this.hmI_Button4.dinamikKonum = null;
            this.hmI_Button4.dinamikKonum_X_TagID = -100;
            this.hmI_Button4.dinamikKonum_Y_TagID = -100;
            this.hmI_Button4.dinamikRenk = null;
            this.hmI_Button4.dinamikRenk_TagID = -100;
            this.hmI_Button4.dinamikText_TagID = -100;
            this.hmI_Button4.dinamikTextList = null;
            this.hmI_Button4.dinamikVisibility_TagID = -100;
            this.hmI_Button4.FlatAppearance.BorderSize = 0;
            this.hmI_Button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.hmI_Button4.Kaydetme_Yardimci = 36051419;
            this.hmI_Button4.Location = new System.Drawing.Point(206, 198);
            this.hmI_Button4.Name = "hmI_Button4";
            this.hmI_Button4.olayListesi = null;
            this.hmI_Button4.resim_Konumlandirma = Resim_Konumlandirma.Overlay;
            this.hmI_Button4.Size = new System.Drawing.Size(150, 50);
            this.hmI_Button4.Son_Eklenen_Olay_Adim_ID = 2;
            this.hmI_Button4.statikText = null;
            this.hmI_Button4.TabIndex = 8;
            this.hmI_Button4.TagID = -100;
            this.hmI_Button4.Text = "hmI_Button4";
            this.hmI_Button4.UseVisualStyleBackColor = false;
            this.hmI_Button4.Veri_iletisim = Veri_Okuma_Yazma.Read_Write;
            this.hmI_Button4.yetkili_Kullanici_Listesi = null;
            this.hmI_Button4.yetkili_Kullanici_Secim_Tipi = Yetkili_Kullanici_Secim_Tipi.Tum_Kullanicilar;
            // 
            // hmI_Button3
            // 
            this.hmI_Button3.BackColor = System.Drawing.Color.White;
            this.hmI_Button3.BorderColor = System.Drawing.Color.Black;
            this.hmI_Button3.BorderSize = 0;
            this.hmI_Button3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hmI_Button3.BorderTipi = Border_Tipi.Solid;
            this.hmI_Button3.button_Style = Button_Style.Standart;
            this.hmI_Button3.Connect_Form_Adi = "MasterPage";
            this.hmI_Button3.Connect_Name = "hmI_Connect1";
            this.hmI_Button3.Connect_Nesne_ID = "1";
            this.hmI_Button3.Connect_Nesnesi_MasterPage_de = true;
            this.hmI_Button3.Connect_Sanal = null;
            this.hmI_Button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hmI_Button3.DataBindings = null;
            this.hmI_Button3.dinamik_Visibility_Enable = null;
            this.hmI_Button3.dinamikEnable_TagID = -100;
            this.hmI_Button3.dinamikImage = null;
            this.hmI_Button3.dinamikImage_TagID = -100;
            this.hmI_Button3.dinamikKonum = null;
            this.hmI_Button3.dinamikKonum_X_TagID = -100;
            this.hmI_Button3.dinamikKonum_Y_TagID = -100;
            this.hmI_Button3.dinamikRenk = null;
            this.hmI_Button3.dinamikRenk_TagID = -100;
            this.hmI_Button3.dinamikText_TagID = -100;
            this.hmI_Button3.dinamikTextList = null;
            this.hmI_Button3.dinamikVisibility_TagID = -100;
            this.hmI_Button3.FlatAppearance.BorderSize = 0;
            this.hmI_Button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.hmI_Button3.Kaydetme_Yardimci = 36051419;
            this.hmI_Button3.Location = new System.Drawing.Point(206, 142);
            this.hmI_Button3.Name = "hmI_Button3";
            this.hmI_Button3.olayListesi = null;
            this.hmI_Button3.resim_Konumlandirma = Resim_Konumlandirma.Overlay;
            this.hmI_Button3.Size = new System.Drawing.Size(150, 50);
            this.hmI_Button3.Son_Eklenen_Olay_Adim_ID = 0;
            this.hmI_Button3.statikText = null;
            this.hmI_Button3.TabIndex = 8;
            this.hmI_Button3.TagID = -100;
            this.hmI_Button3.Text = "hmI_Button3";
            this.hmI_Button3.UseVisualStyleBackColor = false;
            this.hmI_Button3.Veri_iletisim = Veri_Okuma_Yazma.Read_Write;
            this.hmI_Button3.yetkili_Kullanici_Listesi = null;
            this.hmI_Button3.yetkili_Kullanici_Secim_Tipi = Yetkili_Kullanici_Secim_Tipi.Tum_Kullanicilar;
            // 
            // hmI_Button2
            // 
            this.hmI_Button2.BackColor = System.Drawing.Color.White;
            this.hmI_Button2.BorderColor = System.Drawing.Color.Black;
            this.hmI_Button2.BorderSize = 0;
            this.hmI_Button2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hmI_Button2.BorderTipi = Border_Tipi.Solid;
            this.hmI_Button2.button_Style = Button_Style.Standart;
            this.hmI_Button2.Connect_Form_Adi = "MasterPage";
            this.hmI_Button2.Connect_Name = "hmI_Connect1";
            this.hmI_Button2.Connect_Nesne_ID = "1";
            this.hmI_Button2.Connect_Nesnesi_MasterPage_de = true;
            this.hmI_Button2.Connect_Sanal = null;
            this.hmI_Button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hmI_Button2.DataBindings = null;
            this.hmI_Button2.dinamik_Visibility_Enable = null;
            this.hmI_Button2.dinamikEnable_TagID = -100;
            this.hmI_Button2.dinamikImage = null;
            this.hmI_Button2.dinamikImage_TagID = -100;
            this.hmI_Button2.dinamikKonum = null;
            this.hmI_Button2.dinamikKonum_X_TagID = -100;
            this.hmI_Button2.dinamikKonum_Y_TagID = -100;
            this.hmI_Button2.dinamikRenk = null;
            this.hmI_Button2.dinamikRenk_TagID = -100;
            this.hmI_Button2.dinamikText_TagID = -100;
            this.hmI_Button2.dinamikTextList = null;
            this.hmI_Button2.dinamikVisibility_TagID = -100;
            this.hmI_Button2.FlatAppearance.BorderSize = 0;
            this.hmI_Button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.hmI_Button2.Kaydetme_Yardimci = 1336569467;
            this.hmI_Button2.Location = new System.Drawing.Point(206, 86);
            this.hmI_Button2.Name = "hmI_Button2";
            this.hmI_Button2.olayListesi = null;
            this.hmI_Button2.resim_Konumlandirma = Resim_Konumlandirma.Overlay;
            this.hmI_Button2.Size = new System.Drawing.Size(150, 50);
            this.hmI_Button2.Son_Eklenen_Olay_Adim_ID = 0;
            this.hmI_Button2.statikText = null;
            this.hmI_Button2.TabIndex = 8;
            this.hmI_Button2.TagID = -100;
            this.hmI_Button2.Text = "hmI_Button2";
            this.hmI_Button2.UseVisualStyleBackColor = false;
            this.hmI_Button2.Veri_iletisim = Veri_Okuma_Yazma.Read_Write;
            this.hmI_Button2.yetkili_Kullanici_Listesi = null;
            this.hmI_Button2.yetkili_Kullanici_Secim_Tipi = Yetkili_Kullanici_Secim_Tipi.Tum_Kullanicilar;
            // 
            // hmI_Button1
            // 
            this.hmI_Button1.BackColor = System.Drawing.Color.White;
            this.hmI_Button1.BorderColor = System.Drawing.Color.Black;
            this.hmI_Button1.BorderSize = 0;
            this.hmI_Button1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hmI_Button1.BorderTipi = Border_Tipi.Solid;
            this.hmI_Button1.button_Style = Button_Style.Standart;
            this.hmI_Button1.Connect_Form_Adi = "MasterPage";
            this.hmI_Button1.Connect_Name = "hmI_Connect1";
            this.hmI_Button1.Connect_Nesne_ID = "1";
            this.hmI_Button1.Connect_Nesnesi_MasterPage_de = true;
            this.hmI_Button1.Connect_Sanal = null;
            this.hmI_Button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hmI_Button1.DataBindings = null;
            this.hmI_Button1.dinamik_Visibility_Enable = null;
            this.hmI_Button1.dinamikEnable_TagID = -100;
            this.hmI_Button1.dinamikImage = null;
            this.hmI_Button1.dinamikImage_TagID = -100;
            this.hmI_Button1.dinamikKonum = null;
            this.hmI_Button1.dinamikKonum_X_TagID = -100;
            this.hmI_Button1.dinamikKonum_Y_TagID = -100;
            this.hmI_Button1.dinamikRenk = null;
            this.hmI_Button1.dinamikRenk_TagID = -100;
            this.hmI_Button1.dinamikText_TagID = -100;
            this.hmI_Button1.dinamikTextList = null;
            this.hmI_Button1.dinamikVisibility_TagID = -100;
            this.hmI_Button1.FlatAppearance.BorderSize = 0;
            this.hmI_Button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.hmI_Button1.Kaydetme_Yardimci = 1336569467;
            this.hmI_Button1.Location = new System.Drawing.Point(206, 30);
            this.hmI_Button1.Name = "hmI_Button1";
            this.hmI_Button1.olayListesi = null;
            this.hmI_Button1.resim_Konumlandirma = Resim_Konumlandirma.Overlay;
            this.hmI_Button1.Size = new System.Drawing.Size(150, 50);
            this.hmI_Button1.Son_Eklenen_Olay_Adim_ID = 3;
            this.hmI_Button1.statikText = null;
            this.hmI_Button1.TabIndex = 8;
            this.hmI_Button1.TagID = -100;
            this.hmI_Button1.Text = "hmI_Button1";
            this.hmI_Button1.UseVisualStyleBackColor = false;
            this.hmI_Button1.Veri_iletisim = Veri_Okuma_Yazma.Read_Write;
            this.hmI_Button1.yetkili_Kullanici_Listesi = null;
            this.hmI_Button1.yetkili_Kullanici_Secim_Tipi = Yetkili_Kullanici_Secim_Tipi.Tum_Kullanicilar;
            this.hmI_Button1.Click += new System.EventHandler(this.hmI_Button1_Click);
            // 
            // hmI_Connect1
            // 
            this.hmI_Connect1.BackColor = System.Drawing.Color.White;
            this.hmI_Connect1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("hmI_Connect1.BackgroundImage")));
            this.hmI_Connect1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.hmI_Connect1.Baglanti_Tipi = BaglantiTipi.Direct_Connection_with_HMI;
            this.hmI_Connect1.Calisma_Tipi = CalismaTipi.Online;
            this.hmI_Connect1.Cihaz_IP_Adresi = "";
            this.hmI_Connect1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hmI_Connect1.DataBindings = null;
            this.hmI_Connect1.Design_Modda_Dosya_Adi = "HMI_1240";
            this.hmI_Connect1.Design_Modda_Dosya_Yolu = "";
            language_Class1.Language_ID = 1;
            language_Class1.Language_Name = "Language 1";
            language_Class2.Language_ID = 2;
            language_Class2.Language_Name = "Language 2";
            this.hmI_Connect1.Dil_Listesi = new Language_Class[] {
        language_Class1,
        language_Class2};
            this.hmI_Connect1.Dil_Listesi_Duzenle = Goruntulenme_Durumu.None;
            this.hmI_Connect1.forma_ilk_Ekleme = true;
            this.hmI_Connect1.FormSec = null;
            this.hmI_Connect1.HerBaglandiginda_TagListi_Yolla = true;
            this.hmI_Connect1.HMI_IP_Adresi = "127.0.0.1";
            this.hmI_Connect1.iletisim_Portu = 5000;
            this.hmI_Connect1.ip_Kaynagi = IP_Kaynagi.Get_from_Local_Computer;
            this.hmI_Connect1.Kullanici_Tanimlama = Goruntulenme_Durumu.None;
            this.hmI_Connect1.LicenseStatus = License_Status.Full_Licensed;
            this.hmI_Connect1.Location = new System.Drawing.Point(120, 30);
            this.hmI_Connect1.Login_DosyaYolu = "";
            this.hmI_Connect1.Login_Zamani = 120;
            this.hmI_Connect1.Name = "hmI_Connect1";
            this.hmI_Connect1.Nesne_ID = "1";
            this.hmI_Connect1.PLC_BaglantiDurumu = false;
            this.hmI_Connect1.PLC_Connection_Status = false;
            this.hmI_Connect1.PLC_IP = "127.0.0.1";
            this.hmI_Connect1.PLC_Rack = 0;
            this.hmI_Connect1.PLC_Slot = 0;
            this.hmI_Connect1.siemens_PLC_Tipi = PLCTipi.S7_1200;
            this.hmI_Connect1.PLC_Veri_Alma_Hizi = 100;
            this.hmI_Connect1.Proje_Adi = "HMI_1240";
            this.hmI_Connect1.Projedeki_Form_Listesi = new string[] {
        "MasterPage",
        "Form1",
        "Form2"};
            this.hmI_Connect1.Recete_DosyaAdi = "Recete";
            this.hmI_Connect1.Secilen_Dil_ID = 1;
            this.hmI_Connect1.Secilen_SonTag = 10;
            this.hmI_Connect1.Show_SolraRo_Alarms = true;
            this.hmI_Connect1.Size = new System.Drawing.Size(50, 32);
            this.hmI_Connect1.Son_Eklenen_Dil_ID = 2;
            this.hmI_Connect1.TabIndex = 7;
            this.hmI_Connect1.Tag_Tanimlama = Goruntulenme_Durumu.None;
            this.hmI_Connect1.TagList_DosyaAdi = "TagList";
            this.hmI_Connect1.TCP_Port = 0;
            this.hmI_Connect1.Test_Form_Ac = Goruntulenme_Durumu.None;
            this.hmI_Connect1.Visible = false;
            this.hmI_Connect1.Yuklenen_Formlari_Acik_Tut = false;
            this.hmI_Connect1.ZZ_Nesne_Yuklendi = true;
            // 
            // MasterPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1366, 860);
            this.Controls.Add(this.hmI_PanelForm);
            this.Controls.Add(this.hmI_SQL1);
            this.Controls.Add(this.hmI_NumericBox2);
            this.Controls.Add(this.hmI_TextBox2);
            this.Controls.Add(this.hmI_TextBox1);
            this.Controls.Add(this.hmI_NumericBox1);
            this.Controls.Add(this.hmI_Serial1);
            this.Controls.Add(this.hmI_ImageList1);
            this.Controls.Add(this.hmI_Button5);
            this.Controls.Add(this.hmI_Button4);
            this.Controls.Add(this.hmI_Button3);
            this.Controls.Add(this.hmI_Button2);
            this.Controls.Add(this.hmI_Button1);
            this.Controls.Add(this.hmI_Connect1);
            this.Name = "MasterPage";
            this.Text = "MasterPage";
            this.Load += new System.EventHandler(this.MasterPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.hmI_SQL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmI_Serial1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmI_ImageList1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
