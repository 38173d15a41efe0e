using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvnoTix.HMI_Kontrol;
using App.Resources;

namespace EvnoTix.Genel_Formlar.TagListesi_Araclari{
    	
	public	class 	Tag_Degistir:Form{
		
		bool 							degisim 			= 	false;
		
		bool 							gorsel_degisim 		=	false;
		
		public 	int 					seciliElemanTagID	=	-1;

        XML_VeriTabani xmlVT = new XML_VeriTabani();

        PLCTag seciliPLCTag = null;
        public VeriGrubu dataGroup;
        public HMI_Connect hmi_Connect;

		Hashtable tipler;
        GroupBox gb_VeriAlani_Tip;
        ComboBox uc_cb_veriTipleri;
        GroupBox gb_BolumSonu;
        Button uc_btn_tagGuncelle;
        Button uc_btn_tagIptal;
        GroupBox gb_Markers_Flags;
        Label lbl_MarkersFlags_tag_bit;
        GroupBox gb_DataBlock;
        TextBox uc_tb_VeriAlani_DBAciklama;
        Label lbl_VeriAlani_veriTipi;
        Label lbl_VeriAlani_tag_vBit;
        Label lbl_VeriAlani_tag_tip;
        NumericUpDown uc_nu_VeriAlani_DB_tag_Adres;
        NumericUpDown uc_nu_VeriAlani_DB_tag_bit;
        NumericUpDown uc_nu_VeriAlani_DB_no;
        TextBox uc_tb_VeriAlani_tag;
        Label lbl_VeriAlani_tag_bit_Uzunluk;
        Label lbl_VeriAlani_tag_Byte_String;
        NumericUpDown uc_nu_MarkersFlags_byte;
        NumericUpDown uc_nu_MarkersFlags_bit;
        TextBox uc_tb_MarkersFlags_tag;
        Label lbl_MarkersFlags_bit_tip;
        Label lbl_MarkersFlags_tip;
        Label lbl_MarkersFlags_byte;
        Label lbl_MarkersFlags_yazi;
        TextBox uc_tb_MarkersFlags_Aciklama;
        GroupBox gb_Modbus_TCP_Data;
        Label lbl_Modbus_TCP_tip_word;
        ComboBox uc_cb_MODBUS_TCP_tip;
        NumericUpDown uc_nu_MB_TCP_Data_Adres;
        NumericUpDown uc_nu_MB_TCP_Data_bit;
        Label lbl_MB_TCP_Yazi;
        TextBox uc_tb_MB_TCP_tag;
        Label lbl_MB_tag_bit_Uzunluk;
        Label lbl_MB_tag_Byte_String;
        Label lbl_Modbus_TCP_veriTipi;
        TextBox uc_tb_MODBUS_TCP_Aciklama;
        private IContainer components = null;

        public Tag_Degistir()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		#region Designer generated code
        private void InitializeComponent()
        {
            this.gb_VeriAlani_Tip = new System.Windows.Forms.GroupBox();
            this.lbl_MarkersFlags_yazi = new System.Windows.Forms.Label();
            this.uc_cb_veriTipleri = new System.Windows.Forms.ComboBox();
            this.gb_BolumSonu = new System.Windows.Forms.GroupBox();
            this.uc_btn_tagIptal = new System.Windows.Forms.Button();
            this.uc_btn_tagGuncelle = new System.Windows.Forms.Button();
            this.gb_Markers_Flags = new System.Windows.Forms.GroupBox();
            this.uc_nu_MarkersFlags_byte = new System.Windows.Forms.NumericUpDown();
            this.uc_nu_MarkersFlags_bit = new System.Windows.Forms.NumericUpDown();
            this.lbl_MarkersFlags_byte = new System.Windows.Forms.Label();
            this.uc_tb_MarkersFlags_tag = new System.Windows.Forms.TextBox();
            this.lbl_MarkersFlags_bit_tip = new System.Windows.Forms.Label();
            this.lbl_MarkersFlags_tip = new System.Windows.Forms.Label();
            this.lbl_MarkersFlags_tag_bit = new System.Windows.Forms.Label();
            this.uc_tb_MarkersFlags_Aciklama = new System.Windows.Forms.TextBox();
            this.gb_DataBlock = new System.Windows.Forms.GroupBox();
            this.uc_nu_VeriAlani_DB_tag_bit = new System.Windows.Forms.NumericUpDown();
            this.uc_nu_VeriAlani_DB_tag_Adres = new System.Windows.Forms.NumericUpDown();
            this.uc_nu_VeriAlani_DB_no = new System.Windows.Forms.NumericUpDown();
            this.uc_tb_VeriAlani_tag = new System.Windows.Forms.TextBox();
            this.lbl_VeriAlani_tag_bit_Uzunluk = new System.Windows.Forms.Label();
            this.uc_tb_VeriAlani_DBAciklama = new System.Windows.Forms.TextBox();
            this.lbl_VeriAlani_tag_vBit = new System.Windows.Forms.Label();
            this.lbl_VeriAlani_veriTipi = new System.Windows.Forms.Label();
            this.lbl_VeriAlani_tag_Byte_String = new System.Windows.Forms.Label();
            this.lbl_VeriAlani_tag_tip = new System.Windows.Forms.Label();
            this.gb_Modbus_TCP_Data = new System.Windows.Forms.GroupBox();
            this.lbl_MB_TCP_Yazi = new System.Windows.Forms.Label();
            this.uc_cb_MODBUS_TCP_tip = new System.Windows.Forms.ComboBox();
            this.uc_nu_MB_TCP_Data_Adres = new System.Windows.Forms.NumericUpDown();
            this.uc_nu_MB_TCP_Data_bit = new System.Windows.Forms.NumericUpDown();
            this.lbl_Modbus_TCP_tip_word = new System.Windows.Forms.Label();
            this.uc_tb_MB_TCP_tag = new System.Windows.Forms.TextBox();
            this.lbl_MB_tag_bit_Uzunluk = new System.Windows.Forms.Label();
            this.lbl_MB_tag_Byte_String = new System.Windows.Forms.Label();
            this.lbl_Modbus_TCP_veriTipi = new System.Windows.Forms.Label();
            this.uc_tb_MODBUS_TCP_Aciklama = new System.Windows.Forms.TextBox();
            this.gb_VeriAlani_Tip.SuspendLayout();
            this.gb_BolumSonu.SuspendLayout();
            this.gb_Markers_Flags.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uc_nu_MarkersFlags_byte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uc_nu_MarkersFlags_bit)).BeginInit();
            this.gb_DataBlock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uc_nu_VeriAlani_DB_tag_bit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uc_nu_VeriAlani_DB_tag_Adres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uc_nu_VeriAlani_DB_no)).BeginInit();
            this.gb_Modbus_TCP_Data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uc_nu_MB_TCP_Data_Adres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uc_nu_MB_TCP_Data_bit)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_VeriAlani_Tip
            // 
            this.gb_VeriAlani_Tip.Controls.Add(this.lbl_MarkersFlags_yazi);
            this.gb_VeriAlani_Tip.Controls.Add(this.uc_cb_veriTipleri);
            this.gb_VeriAlani_Tip.Location = new System.Drawing.Point(5, 4);
            this.gb_VeriAlani_Tip.Name = StringTable.GetString853();
            this.gb_VeriAlani_Tip.Size = new System.Drawing.Size(231, 42);
            this.gb_VeriAlani_Tip.TabIndex = 2;
            this.gb_VeriAlani_Tip.TabStop = false;
            // 
            // lbl_MarkersFlags_yazi
            // 
            this.lbl_MarkersFlags_yazi.AutoSize = true;
            this.lbl_MarkersFlags_yazi.Location = new System.Drawing.Point(7, 20);
            this.lbl_MarkersFlags_yazi.Name = StringTable.GetString921();
            this.lbl_MarkersFlags_yazi.Size = new System.Drawing.Size(63, 13);
            this.lbl_MarkersFlags_yazi.TabIndex = 3;
            this.lbl_MarkersFlags_yazi.Text = StringTable.GetString922();
            // 
            // uc_cb_veriTipleri
            // 
            this.uc_cb_veriTipleri.BackColor = System.Drawing.Color.White;
            this.uc_cb_veriTipleri.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uc_cb_veriTipleri.FormattingEnabled = true;
            this.uc_cb_veriTipleri.Location = new System.Drawing.Point(92, 14);
            this.uc_cb_veriTipleri.Name = StringTable.GetString923();
            this.uc_cb_veriTipleri.Size = new System.Drawing.Size(133, 21);
            this.uc_cb_veriTipleri.TabIndex = 0;
            this.uc_cb_veriTipleri.SelectedIndexChanged += new System.EventHandler(this.uc_cb_VeriTipleri_SelectedIndexChanged);
            // 
            // gb_BolumSonu
            // 
            this.gb_BolumSonu.Controls.Add(this.uc_btn_tagIptal);
            this.gb_BolumSonu.Controls.Add(this.uc_btn_tagGuncelle);
            this.gb_BolumSonu.Location = new System.Drawing.Point(5, 191);
            this.gb_BolumSonu.Name = StringTable.GetString869();
            this.gb_BolumSonu.Size = new System.Drawing.Size(231, 40);
            this.gb_BolumSonu.TabIndex = 3;
            this.gb_BolumSonu.TabStop = false;
            // 
            // uc_btn_tagIptal
            // 
            this.uc_btn_tagIptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uc_btn_tagIptal.Image = global::PlcComm.ImageResources.iptal;
            this.uc_btn_tagIptal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uc_btn_tagIptal.Location = new System.Drawing.Point(150, 11);
            this.uc_btn_tagIptal.Name = StringTable.GetString904();
            this.uc_btn_tagIptal.Size = new System.Drawing.Size(75, 23);
            this.uc_btn_tagIptal.TabIndex = 1;
            this.uc_btn_tagIptal.Text = StringTable.GetString888();
            this.uc_btn_tagIptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.uc_btn_tagIptal.UseVisualStyleBackColor = true;
            this.uc_btn_tagIptal.Click += new System.EventHandler(this.uc_btn_tagIptal_Click);
            // 
            // uc_btn_tagGuncelle
            // 
            this.uc_btn_tagGuncelle.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uc_btn_tagGuncelle.Image = global::PlcComm.ImageResources.BlueEditTag;
            this.uc_btn_tagGuncelle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uc_btn_tagGuncelle.Location = new System.Drawing.Point(7, 11);
            this.uc_btn_tagGuncelle.Name = StringTable.GetString704();
            this.uc_btn_tagGuncelle.Size = new System.Drawing.Size(75, 23);
            this.uc_btn_tagGuncelle.TabIndex = 0;
            this.uc_btn_tagGuncelle.Text = StringTable.GetString890();
            this.uc_btn_tagGuncelle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.uc_btn_tagGuncelle.UseVisualStyleBackColor = true;
            this.uc_btn_tagGuncelle.Click += new System.EventHandler(this.uc_btn_tagGuncelle_Click);
            // 
            // gb_Markers_Flags
            // 
            this.gb_Markers_Flags.Controls.Add(this.uc_nu_MarkersFlags_byte);
            this.gb_Markers_Flags.Controls.Add(this.uc_nu_MarkersFlags_bit);
            this.gb_Markers_Flags.Controls.Add(this.lbl_MarkersFlags_byte);
            this.gb_Markers_Flags.Controls.Add(this.uc_tb_MarkersFlags_tag);
            this.gb_Markers_Flags.Controls.Add(this.lbl_MarkersFlags_bit_tip);
            this.gb_Markers_Flags.Controls.Add(this.lbl_MarkersFlags_tip);
            this.gb_Markers_Flags.Controls.Add(this.lbl_MarkersFlags_tag_bit);
            this.gb_Markers_Flags.Controls.Add(this.uc_tb_MarkersFlags_Aciklama);
            this.gb_Markers_Flags.Font = new System.Drawing.Font(StringTable.GetString136(), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gb_Markers_Flags.Location = new System.Drawing.Point(245, 45);
            this.gb_Markers_Flags.Name = StringTable.GetString891();
            this.gb_Markers_Flags.Size = new System.Drawing.Size(231, 147);
            this.gb_Markers_Flags.TabIndex = 4;
            this.gb_Markers_Flags.TabStop = false;
            this.gb_Markers_Flags.Text = StringTable.GetString393();
            this.gb_Markers_Flags.Visible = false;
            // 
            // uc_nu_MarkersFlags_byte
            // 
            this.uc_nu_MarkersFlags_byte.Location = new System.Drawing.Point(92, 13);
            this.uc_nu_MarkersFlags_byte.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.uc_nu_MarkersFlags_byte.Name = StringTable.GetString924();
            this.uc_nu_MarkersFlags_byte.Size = new System.Drawing.Size(133, 18);
            this.uc_nu_MarkersFlags_byte.TabIndex = 0;
            this.uc_nu_MarkersFlags_byte.ValueChanged += new System.EventHandler(this.uc_mouse_EnterTag);
            // 
            // uc_nu_MarkersFlags_bit
            // 
            this.uc_nu_MarkersFlags_bit.Location = new System.Drawing.Point(92, 36);
            this.uc_nu_MarkersFlags_bit.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.uc_nu_MarkersFlags_bit.Name = StringTable.GetString925();
            this.uc_nu_MarkersFlags_bit.Size = new System.Drawing.Size(133, 18);
            this.uc_nu_MarkersFlags_bit.TabIndex = 1;
            this.uc_nu_MarkersFlags_bit.ValueChanged += new System.EventHandler(this.uc_mouse_EnterTag);
            // 
            // lbl_MarkersFlags_byte
            // 
            this.lbl_MarkersFlags_byte.AutoSize = true;
            this.lbl_MarkersFlags_byte.Location = new System.Drawing.Point(6, 18);
            this.lbl_MarkersFlags_byte.Name = StringTable.GetString895();
            this.lbl_MarkersFlags_byte.Size = new System.Drawing.Size(61, 13);
            this.lbl_MarkersFlags_byte.TabIndex = 4;
            this.lbl_MarkersFlags_byte.Text = StringTable.GetString896();
            // 
            // uc_tb_MarkersFlags_tag
            // 
            this.uc_tb_MarkersFlags_tag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.uc_tb_MarkersFlags_tag.Enabled = false;
            this.uc_tb_MarkersFlags_tag.Location = new System.Drawing.Point(92, 60);
            this.uc_tb_MarkersFlags_tag.Name = StringTable.GetString926();
            this.uc_tb_MarkersFlags_tag.Size = new System.Drawing.Size(133, 18);
            this.uc_tb_MarkersFlags_tag.TabIndex = 2;
            // 
            // lbl_MarkersFlags_bit_tip
            // 
            this.lbl_MarkersFlags_bit_tip.AutoSize = true;
            this.lbl_MarkersFlags_bit_tip.Location = new System.Drawing.Point(8, 41);
            this.lbl_MarkersFlags_bit_tip.Name = StringTable.GetString927();
            this.lbl_MarkersFlags_bit_tip.Size = new System.Drawing.Size(41, 13);
            this.lbl_MarkersFlags_bit_tip.TabIndex = 0;
            this.lbl_MarkersFlags_bit_tip.Text = StringTable.GetString915();
            // 
            // lbl_MarkersFlags_tip
            // 
            this.lbl_MarkersFlags_tip.AutoSize = true;
            this.lbl_MarkersFlags_tip.Location = new System.Drawing.Point(8, 65);
            this.lbl_MarkersFlags_tip.Name = StringTable.GetString928();
            this.lbl_MarkersFlags_tip.Size = new System.Drawing.Size(36, 13);
            this.lbl_MarkersFlags_tip.TabIndex = 2;
            this.lbl_MarkersFlags_tip.Text = StringTable.GetString929();
            // 
            // lbl_MarkersFlags_tag_bit
            // 
            this.lbl_MarkersFlags_tag_bit.AutoSize = true;
            this.lbl_MarkersFlags_tag_bit.Location = new System.Drawing.Point(7, 124);
            this.lbl_MarkersFlags_tag_bit.Name = StringTable.GetString930();
            this.lbl_MarkersFlags_tag_bit.Size = new System.Drawing.Size(65, 13);
            this.lbl_MarkersFlags_tag_bit.TabIndex = 2;
            this.lbl_MarkersFlags_tag_bit.Text = StringTable.GetString886();
            // 
            // uc_tb_MarkersFlags_Aciklama
            // 
            this.uc_tb_MarkersFlags_Aciklama.Location = new System.Drawing.Point(92, 119);
            this.uc_tb_MarkersFlags_Aciklama.Name = StringTable.GetString893();
            this.uc_tb_MarkersFlags_Aciklama.Size = new System.Drawing.Size(133, 18);
            this.uc_tb_MarkersFlags_Aciklama.TabIndex = 3;
            // 
            // gb_DataBlock
            // 
            this.gb_DataBlock.Controls.Add(this.uc_nu_VeriAlani_DB_tag_bit);
            this.gb_DataBlock.Controls.Add(this.uc_nu_VeriAlani_DB_tag_Adres);
            this.gb_DataBlock.Controls.Add(this.uc_nu_VeriAlani_DB_no);
            this.gb_DataBlock.Controls.Add(this.uc_tb_VeriAlani_tag);
            this.gb_DataBlock.Controls.Add(this.lbl_VeriAlani_tag_bit_Uzunluk);
            this.gb_DataBlock.Controls.Add(this.uc_tb_VeriAlani_DBAciklama);
            this.gb_DataBlock.Controls.Add(this.lbl_VeriAlani_tag_vBit);
            this.gb_DataBlock.Controls.Add(this.lbl_VeriAlani_veriTipi);
            this.gb_DataBlock.Controls.Add(this.lbl_VeriAlani_tag_Byte_String);
            this.gb_DataBlock.Controls.Add(this.lbl_VeriAlani_tag_tip);
            this.gb_DataBlock.Font = new System.Drawing.Font(StringTable.GetString136(), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gb_DataBlock.Location = new System.Drawing.Point(5, 45);
            this.gb_DataBlock.Name = StringTable.GetString881();
            this.gb_DataBlock.Size = new System.Drawing.Size(231, 147);
            this.gb_DataBlock.TabIndex = 5;
            this.gb_DataBlock.TabStop = false;
            this.gb_DataBlock.Text = StringTable.GetString882();
            this.gb_DataBlock.Visible = false;
            // 
            // uc_nu_VeriAlani_DB_tag_bit
            // 
            this.uc_nu_VeriAlani_DB_tag_bit.Location = new System.Drawing.Point(92, 60);
            this.uc_nu_VeriAlani_DB_tag_bit.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.uc_nu_VeriAlani_DB_tag_bit.Name = StringTable.GetString931();
            this.uc_nu_VeriAlani_DB_tag_bit.Size = new System.Drawing.Size(133, 18);
            this.uc_nu_VeriAlani_DB_tag_bit.TabIndex = 2;
            this.uc_nu_VeriAlani_DB_tag_bit.ValueChanged += new System.EventHandler(this.uc_mouse_EnterTag);
            // 
            // uc_nu_VeriAlani_DB_tag_Adres
            // 
            this.uc_nu_VeriAlani_DB_tag_Adres.Location = new System.Drawing.Point(92, 36);
            this.uc_nu_VeriAlani_DB_tag_Adres.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.uc_nu_VeriAlani_DB_tag_Adres.Name = StringTable.GetString932();
            this.uc_nu_VeriAlani_DB_tag_Adres.Size = new System.Drawing.Size(133, 18);
            this.uc_nu_VeriAlani_DB_tag_Adres.TabIndex = 1;
            this.uc_nu_VeriAlani_DB_tag_Adres.ValueChanged += new System.EventHandler(this.uc_mouse_EnterTag);
            // 
            // uc_nu_VeriAlani_DB_no
            // 
            this.uc_nu_VeriAlani_DB_no.Location = new System.Drawing.Point(92, 13);
            this.uc_nu_VeriAlani_DB_no.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.uc_nu_VeriAlani_DB_no.Name = StringTable.GetString933();
            this.uc_nu_VeriAlani_DB_no.Size = new System.Drawing.Size(133, 18);
            this.uc_nu_VeriAlani_DB_no.TabIndex = 0;
            this.uc_nu_VeriAlani_DB_no.ValueChanged += new System.EventHandler(this.uc_mouse_EnterTag);
            // 
            // uc_tb_VeriAlani_tag
            // 
            this.uc_tb_VeriAlani_tag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.uc_tb_VeriAlani_tag.Enabled = false;
            this.uc_tb_VeriAlani_tag.Location = new System.Drawing.Point(92, 84);
            this.uc_tb_VeriAlani_tag.Name = StringTable.GetString934();
            this.uc_tb_VeriAlani_tag.Size = new System.Drawing.Size(133, 18);
            this.uc_tb_VeriAlani_tag.TabIndex = 3;
            // 
            // lbl_VeriAlani_tag_bit_Uzunluk
            // 
            this.lbl_VeriAlani_tag_bit_Uzunluk.AutoSize = true;
            this.lbl_VeriAlani_tag_bit_Uzunluk.Location = new System.Drawing.Point(7, 89);
            this.lbl_VeriAlani_tag_bit_Uzunluk.Name = StringTable.GetString935();
            this.lbl_VeriAlani_tag_bit_Uzunluk.Size = new System.Drawing.Size(36, 13);
            this.lbl_VeriAlani_tag_bit_Uzunluk.TabIndex = 2;
            this.lbl_VeriAlani_tag_bit_Uzunluk.Text = StringTable.GetString929();
            // 
            // uc_tb_VeriAlani_DBAciklama
            // 
            this.uc_tb_VeriAlani_DBAciklama.Location = new System.Drawing.Point(92, 119);
            this.uc_tb_VeriAlani_DBAciklama.Name = StringTable.GetString884();
            this.uc_tb_VeriAlani_DBAciklama.Size = new System.Drawing.Size(133, 18);
            this.uc_tb_VeriAlani_DBAciklama.TabIndex = 4;
            // 
            // lbl_VeriAlani_tag_vBit
            // 
            this.lbl_VeriAlani_tag_vBit.AutoSize = true;
            this.lbl_VeriAlani_tag_vBit.Location = new System.Drawing.Point(7, 124);
            this.lbl_VeriAlani_tag_vBit.Name = StringTable.GetString885();
            this.lbl_VeriAlani_tag_vBit.Size = new System.Drawing.Size(65, 13);
            this.lbl_VeriAlani_tag_vBit.TabIndex = 2;
            this.lbl_VeriAlani_tag_vBit.Text = StringTable.GetString886();
            // 
            // lbl_VeriAlani_veriTipi
            // 
            this.lbl_VeriAlani_veriTipi.AutoSize = true;
            this.lbl_VeriAlani_veriTipi.Location = new System.Drawing.Point(7, 65);
            this.lbl_VeriAlani_veriTipi.Name = StringTable.GetString936();
            this.lbl_VeriAlani_veriTipi.Size = new System.Drawing.Size(41, 13);
            this.lbl_VeriAlani_veriTipi.TabIndex = 0;
            this.lbl_VeriAlani_veriTipi.Text = StringTable.GetString915();
            // 
            // lbl_VeriAlani_tag_Byte_String
            // 
            this.lbl_VeriAlani_tag_Byte_String.AutoSize = true;
            this.lbl_VeriAlani_tag_Byte_String.Location = new System.Drawing.Point(7, 41);
            this.lbl_VeriAlani_tag_Byte_String.Name = StringTable.GetString937();
            this.lbl_VeriAlani_tag_Byte_String.Size = new System.Drawing.Size(56, 13);
            this.lbl_VeriAlani_tag_Byte_String.TabIndex = 0;
            this.lbl_VeriAlani_tag_Byte_String.Text = StringTable.GetString938();
            // 
            // lbl_VeriAlani_tag_tip
            // 
            this.lbl_VeriAlani_tag_tip.AutoSize = true;
            this.lbl_VeriAlani_tag_tip.Location = new System.Drawing.Point(7, 18);
            this.lbl_VeriAlani_tag_tip.Name = StringTable.GetString125();
            this.lbl_VeriAlani_tag_tip.Size = new System.Drawing.Size(44, 13);
            this.lbl_VeriAlani_tag_tip.TabIndex = 0;
            this.lbl_VeriAlani_tag_tip.Text = StringTable.GetString939();
            // 
            // gb_Modbus_TCP_Data
            // 
            this.gb_Modbus_TCP_Data.Controls.Add(this.lbl_MB_TCP_Yazi);
            this.gb_Modbus_TCP_Data.Controls.Add(this.uc_cb_MODBUS_TCP_tip);
            this.gb_Modbus_TCP_Data.Controls.Add(this.uc_nu_MB_TCP_Data_Adres);
            this.gb_Modbus_TCP_Data.Controls.Add(this.uc_nu_MB_TCP_Data_bit);
            this.gb_Modbus_TCP_Data.Controls.Add(this.lbl_Modbus_TCP_tip_word);
            this.gb_Modbus_TCP_Data.Controls.Add(this.uc_tb_MB_TCP_tag);
            this.gb_Modbus_TCP_Data.Controls.Add(this.lbl_MB_tag_bit_Uzunluk);
            this.gb_Modbus_TCP_Data.Controls.Add(this.lbl_MB_tag_Byte_String);
            this.gb_Modbus_TCP_Data.Controls.Add(this.lbl_Modbus_TCP_veriTipi);
            this.gb_Modbus_TCP_Data.Controls.Add(this.uc_tb_MODBUS_TCP_Aciklama);
            this.gb_Modbus_TCP_Data.Font = new System.Drawing.Font(StringTable.GetString136(), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gb_Modbus_TCP_Data.Location = new System.Drawing.Point(486, 45);
            this.gb_Modbus_TCP_Data.Name = StringTable.GetString940();
            this.gb_Modbus_TCP_Data.Size = new System.Drawing.Size(231, 147);
            this.gb_Modbus_TCP_Data.TabIndex = 8;
            this.gb_Modbus_TCP_Data.TabStop = false;
            this.gb_Modbus_TCP_Data.Text = StringTable.GetString941();
            this.gb_Modbus_TCP_Data.Visible = false;
            // 
            // lbl_MB_TCP_Yazi
            // 
            this.lbl_MB_TCP_Yazi.AutoSize = true;
            this.lbl_MB_TCP_Yazi.Location = new System.Drawing.Point(6, 21);
            this.lbl_MB_TCP_Yazi.Name = StringTable.GetString894();
            this.lbl_MB_TCP_Yazi.Size = new System.Drawing.Size(35, 13);
            this.lbl_MB_TCP_Yazi.TabIndex = 6;
            this.lbl_MB_TCP_Yazi.Text = StringTable.GetString942();
            // 
            // uc_cb_MODBUS_TCP_tip
            // 
            this.uc_cb_MODBUS_TCP_tip.BackColor = System.Drawing.Color.White;
            this.uc_cb_MODBUS_TCP_tip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uc_cb_MODBUS_TCP_tip.FormattingEnabled = true;
            this.uc_cb_MODBUS_TCP_tip.Location = new System.Drawing.Point(92, 14);
            this.uc_cb_MODBUS_TCP_tip.Name = StringTable.GetString943();
            this.uc_cb_MODBUS_TCP_tip.Size = new System.Drawing.Size(133, 20);
            this.uc_cb_MODBUS_TCP_tip.TabIndex = 5;
            this.uc_cb_MODBUS_TCP_tip.SelectedIndexChanged += new System.EventHandler(this.uc_cb_MODBUS_TCP_tip_SelectedIndexChanged);
            // 
            // uc_nu_MB_TCP_Data_Adres
            // 
            this.uc_nu_MB_TCP_Data_Adres.Location = new System.Drawing.Point(92, 39);
            this.uc_nu_MB_TCP_Data_Adres.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.uc_nu_MB_TCP_Data_Adres.Name = StringTable.GetString944();
            this.uc_nu_MB_TCP_Data_Adres.Size = new System.Drawing.Size(133, 18);
            this.uc_nu_MB_TCP_Data_Adres.TabIndex = 0;
            this.uc_nu_MB_TCP_Data_Adres.ValueChanged += new System.EventHandler(this.uc_mouse_EnterTag);
            // 
            // uc_nu_MB_TCP_Data_bit
            // 
            this.uc_nu_MB_TCP_Data_bit.Location = new System.Drawing.Point(92, 62);
            this.uc_nu_MB_TCP_Data_bit.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.uc_nu_MB_TCP_Data_bit.Name = StringTable.GetString945();
            this.uc_nu_MB_TCP_Data_bit.Size = new System.Drawing.Size(133, 18);
            this.uc_nu_MB_TCP_Data_bit.TabIndex = 1;
            this.uc_nu_MB_TCP_Data_bit.ValueChanged += new System.EventHandler(this.uc_mouse_EnterTag);
            // 
            // lbl_Modbus_TCP_tip_word
            // 
            this.lbl_Modbus_TCP_tip_word.AutoSize = true;
            this.lbl_Modbus_TCP_tip_word.Location = new System.Drawing.Point(6, 44);
            this.lbl_Modbus_TCP_tip_word.Name = StringTable.GetString946();
            this.lbl_Modbus_TCP_tip_word.Size = new System.Drawing.Size(26, 13);
            this.lbl_Modbus_TCP_tip_word.TabIndex = 4;
            this.lbl_Modbus_TCP_tip_word.Text = StringTable.GetString947();
            // 
            // uc_tb_MB_TCP_tag
            // 
            this.uc_tb_MB_TCP_tag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.uc_tb_MB_TCP_tag.Enabled = false;
            this.uc_tb_MB_TCP_tag.Location = new System.Drawing.Point(92, 86);
            this.uc_tb_MB_TCP_tag.Name = StringTable.GetString948();
            this.uc_tb_MB_TCP_tag.Size = new System.Drawing.Size(133, 18);
            this.uc_tb_MB_TCP_tag.TabIndex = 2;
            // 
            // lbl_MB_tag_bit_Uzunluk
            // 
            this.lbl_MB_tag_bit_Uzunluk.AutoSize = true;
            this.lbl_MB_tag_bit_Uzunluk.Location = new System.Drawing.Point(8, 67);
            this.lbl_MB_tag_bit_Uzunluk.Name = StringTable.GetString949();
            this.lbl_MB_tag_bit_Uzunluk.Size = new System.Drawing.Size(41, 13);
            this.lbl_MB_tag_bit_Uzunluk.TabIndex = 0;
            this.lbl_MB_tag_bit_Uzunluk.Text = StringTable.GetString915();
            // 
            // lbl_MB_tag_Byte_String
            // 
            this.lbl_MB_tag_Byte_String.AutoSize = true;
            this.lbl_MB_tag_Byte_String.Location = new System.Drawing.Point(8, 91);
            this.lbl_MB_tag_Byte_String.Name = StringTable.GetString950();
            this.lbl_MB_tag_Byte_String.Size = new System.Drawing.Size(36, 13);
            this.lbl_MB_tag_Byte_String.TabIndex = 2;
            this.lbl_MB_tag_Byte_String.Text = StringTable.GetString929();
            // 
            // lbl_Modbus_TCP_veriTipi
            // 
            this.lbl_Modbus_TCP_veriTipi.AutoSize = true;
            this.lbl_Modbus_TCP_veriTipi.Location = new System.Drawing.Point(7, 124);
            this.lbl_Modbus_TCP_veriTipi.Name = StringTable.GetString951();
            this.lbl_Modbus_TCP_veriTipi.Size = new System.Drawing.Size(65, 13);
            this.lbl_Modbus_TCP_veriTipi.TabIndex = 2;
            this.lbl_Modbus_TCP_veriTipi.Text = StringTable.GetString886();
            // 
            // uc_tb_MODBUS_TCP_Aciklama
            // 
            this.uc_tb_MODBUS_TCP_Aciklama.Location = new System.Drawing.Point(92, 119);
            this.uc_tb_MODBUS_TCP_Aciklama.Name = StringTable.GetString952();
            this.uc_tb_MODBUS_TCP_Aciklama.Size = new System.Drawing.Size(133, 18);
            this.uc_tb_MODBUS_TCP_Aciklama.TabIndex = 3;
            // 
            // Tag_Degistir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 241);
            this.ControlBox = false;
            this.Controls.Add(this.gb_Modbus_TCP_Data);
            this.Controls.Add(this.gb_VeriAlani_Tip);
            this.Controls.Add(this.gb_BolumSonu);
            this.Controls.Add(this.gb_Markers_Flags);
            this.Controls.Add(this.gb_DataBlock);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetString953();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.GetString954();
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Tag_Degistir_FormClosing);
            this.Load += new System.EventHandler(this.Tag_Degistir_Load);
            this.Shown += new System.EventHandler(this.Tag_Degistir_Shown);
            this.gb_VeriAlani_Tip.ResumeLayout(false);
            this.gb_VeriAlani_Tip.PerformLayout();
            this.gb_BolumSonu.ResumeLayout(false);
            this.gb_Markers_Flags.ResumeLayout(false);
            this.gb_Markers_Flags.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uc_nu_MarkersFlags_byte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uc_nu_MarkersFlags_bit)).EndInit();
            this.gb_DataBlock.ResumeLayout(false);
            this.gb_DataBlock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uc_nu_VeriAlani_DB_tag_bit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uc_nu_VeriAlani_DB_tag_Adres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uc_nu_VeriAlani_DB_no)).EndInit();
            this.gb_Modbus_TCP_Data.ResumeLayout(false);
            this.gb_Modbus_TCP_Data.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uc_nu_MB_TCP_Data_Adres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uc_nu_MB_TCP_Data_bit)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
		#region Modbus_TCP_Data_Gorunumu ve Aktivasyonu
        void uc_cb_MODBUS_TCP_tip_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (uc_cb_MODBUS_TCP_tip.SelectedIndex != -1)
            {
                Veri_Tipleri_Listelenir();
                if (gorsel_degisim)
                    Veri_To_Tag_Gorunumu();
            }
        }
        #endregion
        #region Modbus PLC tiplerine göre veri tip listesi
        void Veri_Tipleri_Listelenir()
        {
            tipler = new Hashtable();
            ArrayList arTipAciklama = new ArrayList();
            ArrayList arTip = new ArrayList();
            arTip.AddRange(Enum.GetValues(typeof(Veri_Tipi)));
            for (int i = 0; i < arTip.Count; i++)
            {
                arTipAciklama.Add(arTip[i].ToString().Replace(StringTable.GetString232(), StringTable.GetString55()));
            }
            for (int i = 0; i < arTip.Count; i++)
            {
                tipler.Add(arTipAciklama[i].ToString(), arTip[i]);
            }
            if (dataGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
            {
                for (int i = 0; i < arTip.Count; i++)
                {
                    if (((Veri_Tipi)arTip[i] == Veri_Tipi.VT_DTL) || ((Veri_Tipi)arTip[i] == Veri_Tipi.VT_String))
                    {
                        arTip.Remove(arTip[i]);
                        arTipAciklama.Remove(arTipAciklama[i]);
                        i = -1;
                        continue;
                    }
                }
            }
            if (dataGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Modbus_TCP_Data)
            {
                if (uc_cb_MODBUS_TCP_tip.SelectedItem.ToString() == StringTable.GetString75()
                 || uc_cb_MODBUS_TCP_tip.SelectedItem.ToString() == StringTable.GetString74())
                {
                    for (int i = 0; i < arTip.Count; i++)
                    {
                        if ((Veri_Tipi)arTip[i] == Veri_Tipi.VT_None
                        || (Veri_Tipi)arTip[i] == Veri_Tipi.VT_int
                        || (Veri_Tipi)arTip[i] == Veri_Tipi.VT_Word
                        || (Veri_Tipi)arTip[i] == Veri_Tipi.VT_Dint
                        || (Veri_Tipi)arTip[i] == Veri_Tipi.VT_DWord
                        || (Veri_Tipi)arTip[i] == Veri_Tipi.VT_Real
                        || (Veri_Tipi)arTip[i] == Veri_Tipi.VT_ByteBLK
                        || (Veri_Tipi)arTip[i] == Veri_Tipi.VT_WordBLK
                        || (Veri_Tipi)arTip[i] == Veri_Tipi.VT_String)
                        {
                            continue;
                        }
                        else
                        {
                            arTip.Remove(arTip[i]);
                            arTipAciklama.Remove(arTipAciklama[i]);
                            i = -1;
                            continue;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < arTip.Count; i++)
                    {
                        if ((Veri_Tipi)arTip[i] == Veri_Tipi.VT_None
                        || (Veri_Tipi)arTip[i] == Veri_Tipi.VT_Bool)
                        {
                            continue;
                        }
                        else
                        {
                            arTip.Remove(arTip[i]);
                            arTipAciklama.Remove(arTipAciklama[i]);
                            i = -1;
                            continue;
                        }
                    }
                }
            }
            uc_cb_veriTipleri.DataSource = arTipAciklama;
        }
        #endregion
        #region Adres gösterimi
        void Veri_To_Tag_Gorunumu()
        {
            Veri_Tipi vTipi = (Veri_Tipi)tipler[uc_cb_veriTipleri.Items[uc_cb_veriTipleri.SelectedIndex]];
            string VTipi_txt = uc_cb_veriTipleri.Items[uc_cb_veriTipleri.SelectedIndex].ToString();

            NumericUpDown neM = null;
            NumericUpDown neL = null;
            NumericUpDown neH = null;
            TextBox uc_tb_Tag = null;
            TextBox uc_tb_tagAciklama = null;
            Label lblH = null, lblL = null;
            string prefix = StringTable.GetString55();

            if (dataGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
            {
                neM = uc_nu_VeriAlani_DB_no;
                neL = uc_nu_VeriAlani_DB_tag_bit;
                neH = uc_nu_VeriAlani_DB_tag_Adres;
                uc_tb_Tag = uc_tb_VeriAlani_tag;
                uc_tb_tagAciklama = uc_tb_VeriAlani_DBAciklama;
                lblH = lbl_VeriAlani_veriTipi;
                lblL = lbl_VeriAlani_tag_bit_Uzunluk;
            }
            if (dataGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
            {
                neM = uc_nu_MarkersFlags_byte;
                neL = uc_nu_MarkersFlags_bit;
                neH = new NumericUpDown();
                uc_tb_Tag = uc_tb_MarkersFlags_tag;
                uc_tb_tagAciklama = uc_tb_MarkersFlags_Aciklama;
                lblH = lbl_MarkersFlags_bit_tip;
                lblL = lbl_MarkersFlags_tip;
            }
            if (dataGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Modbus_TCP_Data)
            {
                neM = uc_nu_MB_TCP_Data_Adres;
                neL = uc_nu_MB_TCP_Data_bit;
                neH = new NumericUpDown();
                uc_tb_Tag = uc_tb_MB_TCP_tag;
                uc_tb_tagAciklama = uc_tb_MODBUS_TCP_Aciklama;
                lblH = lbl_MB_tag_bit_Uzunluk;
                lblL = lbl_MB_tag_Byte_String;
                prefix = uc_cb_MODBUS_TCP_tip.SelectedItem.ToString();
            }

            uc_tb_Tag.Text = Tools.Veri_To_TagGoruntusu(dataGroup.Tag_VeriAlani_Tip, vTipi, VTipi_txt, (int)neM.Value, (int)neH.Value, (int)neL.Value, prefix);
        }
        #endregion
        #region Aktivasyonlar degisiyor
        void uc_cb_VeriTipleri_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (uc_cb_veriTipleri.SelectedIndex == -1) return; // Combo hazırlanırken otomatik index değişimi oluşuyor. O yüzden bu koda ihtiyacımız var.

            NumericUpDown neM = null;
            NumericUpDown neL = null;
            NumericUpDown neH = null;
            TextBox tbTag = null;
            TextBox tbAciklama = null;
            Label lblH = null;
            Label lblL = null;
            if (dataGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
            {
                neM = uc_nu_VeriAlani_DB_no;
                neL = uc_nu_VeriAlani_DB_tag_Adres;
                neH = uc_nu_VeriAlani_DB_tag_bit;
                tbTag = uc_tb_VeriAlani_tag;
                tbAciklama = uc_tb_VeriAlani_DBAciklama;
                lblH = lbl_VeriAlani_veriTipi;
                lblL = lbl_VeriAlani_tag_bit_Uzunluk;
            }
            if (dataGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
            {
                neM = uc_nu_MarkersFlags_byte;
                neH = uc_nu_MarkersFlags_bit;
                tbTag = uc_tb_MarkersFlags_tag;
                tbAciklama = uc_tb_MarkersFlags_Aciklama;
                lblH = lbl_MarkersFlags_bit_tip;
                lblL = lbl_MarkersFlags_tip;
            }
            if (dataGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Modbus_TCP_Data)
            {
                neM = uc_nu_MB_TCP_Data_Adres;
                neH = uc_nu_MB_TCP_Data_bit;
                tbTag = uc_tb_MB_TCP_tag;
                tbAciklama = uc_tb_MODBUS_TCP_Aciklama;
                lblH = lbl_MB_tag_bit_Uzunluk;
                lblL = lbl_MB_tag_Byte_String;
            }
            lblH.Visible = false;
            neH.Visible = false;

            Veri_Tipi vTipi = (Veri_Tipi)tipler[uc_cb_veriTipleri.Items[uc_cb_veriTipleri.SelectedIndex]];
            switch (vTipi)
            {
                case Veri_Tipi.VT_Bool:
                    lblH.Text = StringTable.GetString915();
                    lblH.Visible = true;
                    neH.Visible = true;

                    uc_nu_VeriAlani_DB_tag_bit.Maximum = new Decimal(7);

                    if (dataGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Modbus_TCP_Data)
                    {
                        lblH.Visible = false;
                        neH.Visible = false;
                    }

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

                    lblH.Text = StringTable.GetString916();
                    lblH.Visible = true;
                    neH.Visible = true;

                    neH.Maximum = new Decimal(65535);

                    uc_nu_VeriAlani_DB_tag_bit.Maximum = new Decimal(999999999);

                    break;
                case Veri_Tipi.VT_ByteBLK:

                    lblH.Text = StringTable.GetString916();
                    lblH.Visible = true;
                    neH.Visible = true;

                    neH.Maximum = new Decimal(65535);

                    uc_nu_VeriAlani_DB_tag_bit.Maximum = new Decimal(999999999);

                    break;
                case Veri_Tipi.VT_WordBLK:

                    lblH.Text = StringTable.GetString916();
                    lblH.Visible = true;
                    neH.Visible = true;

                    neH.Maximum = new Decimal(65535);

                    uc_nu_VeriAlani_DB_tag_bit.Maximum = new Decimal(999999999);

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
                    
                    uc_cb_veriTipleri.SelectedIndex = 0;
                    break;
            }
            if (neH.Visible == true)
            {
                lblL.Top = lblH.Top + 24;
                tbTag.Top = neH.Top + 24;
            }
            else
            {
                lblL.Top = lblH.Top;
                tbTag.Top = neH.Top;
            }
            Veri_To_Tag_Gorunumu();
        }
        void Tag_Degistir_Load(object sender, EventArgs e)
        {
            xmlVT.xml_VeriTabani_DosyaYolu = hmi_Connect.Design_Modda_Dosya_Yolu + StringTable.GetString498() + hmi_Connect.TagList_DosyaAdi.Trim();
            seciliPLCTag = Tools.PLCTagList_tagID_To_PLCTag(hmi_Connect, seciliElemanTagID);
            dataGroup = Tools.VeriGrubuList_vgID_To_VeriGrubu(hmi_Connect, seciliPLCTag.veriGrubu_ID);
            if (dataGroup == null)
            {
                degisim = true;
                Close();
                return;
            }
            CozumlenmisAdres cAdres;
            cAdres = Tools.AdresCozumle(seciliPLCTag.tagAddress, hmi_Connect);
            if (cAdres.VeriTipi != Veri_Tipi.VT_Bool)
                this.uc_nu_VeriAlani_DB_tag_bit.Maximum = 999999999;
            this.gb_DataBlock.Visible = false;
            this.gb_Markers_Flags.Visible = false;
            this.gb_Modbus_TCP_Data.Visible = false;
            gb_DataBlock.Left = 5;
            gb_Markers_Flags.Left = 5;
            gb_Modbus_TCP_Data.Left = 5;
            if (dataGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
            {
                if (dataGroup.Tag_VeriAlani_No >= 0)
                {
                    uc_nu_VeriAlani_DB_no.Enabled = false;
                    uc_nu_VeriAlani_DB_no.Value = dataGroup.Tag_VeriAlani_No;
                    uc_nu_VeriAlani_DB_tag_Adres.Value = cAdres.Baslangic;
                    uc_nu_VeriAlani_DB_tag_bit.Value = cAdres.BitNo;
                    uc_tb_VeriAlani_DBAciklama.Text = seciliPLCTag.Aciklama;

                    if (cAdres.VeriTipi == Veri_Tipi.VT_String || cAdres.VeriTipi == Veri_Tipi.VT_ByteBLK || cAdres.VeriTipi == Veri_Tipi.VT_WordBLK)
                    {
                        this.uc_nu_VeriAlani_DB_tag_bit.Maximum = 999999999;
                        this.uc_nu_VeriAlani_DB_tag_bit.Value = cAdres.StringUzunluk;
                    }
                }
                else
                {
                    uc_nu_VeriAlani_DB_no.Enabled = true;
                    uc_nu_VeriAlani_DB_no.Minimum = 1;
                    uc_nu_VeriAlani_DB_no.Value = cAdres.VeriAlani_No;
                    uc_nu_VeriAlani_DB_tag_Adres.Value = cAdres.Baslangic;
                    uc_nu_VeriAlani_DB_tag_bit.Value = cAdres.BitNo;
                    uc_tb_VeriAlani_DBAciklama.Text = seciliPLCTag.Aciklama;

                    if (cAdres.VeriTipi == Veri_Tipi.VT_String || cAdres.VeriTipi == Veri_Tipi.VT_ByteBLK || cAdres.VeriTipi == Veri_Tipi.VT_WordBLK)
                    {
                        this.uc_nu_VeriAlani_DB_tag_bit.Maximum = 999999999;
                        this.uc_nu_VeriAlani_DB_tag_bit.Value = cAdres.StringUzunluk;
                    }
                }
                this.gb_DataBlock.Visible = true;
            }
            if (dataGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
            {
                if (dataGroup.Tag_VeriAlani_No >= 0)
                {
                    this.uc_nu_MarkersFlags_byte.Minimum = dataGroup.Tag_VeriAlani_No;
                    this.uc_nu_MarkersFlags_byte.Maximum = dataGroup.Tag_VeriAlani_No + 1;
                    this.uc_nu_MarkersFlags_byte.Value = cAdres.VeriAlani_No;
                    this.uc_nu_MarkersFlags_bit.Value = cAdres.BitNo;
                    this.uc_tb_MarkersFlags_Aciklama.Text = seciliPLCTag.Aciklama;
                }
                else
                {
                    this.uc_nu_MarkersFlags_byte.Enabled = true;
                    this.uc_nu_MarkersFlags_byte.Value = cAdres.VeriAlani_No;
                    this.uc_nu_MarkersFlags_bit.Value = cAdres.BitNo;
                    this.uc_tb_MarkersFlags_Aciklama.Text = seciliPLCTag.Aciklama;
                }
                this.gb_Markers_Flags.Visible = true;
            }
            if (dataGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Modbus_TCP_Data)
            {
                
                if(cAdres.VeriTipi != Veri_Tipi.VT_Bool)
                    this.uc_nu_VeriAlani_DB_tag_bit.Maximum = 65536;

                this.uc_nu_MB_TCP_Data_Adres.Enabled = true;
                this.uc_nu_MB_TCP_Data_Adres.Value = cAdres.VeriAlani_No;
                this.uc_nu_MB_TCP_Data_bit.Value = cAdres.BitNo;
                this.uc_tb_MODBUS_TCP_Aciklama.Text = seciliPLCTag.Aciklama;

                if (hmi_Connect.Haberlesme_Tipi == HaberlesmeTipi.Modbus_TCP)
                {
                    if (hmi_Connect.modbus_PLC_Tipi == Modbus_PLCTipi.Universal)
                    {
                        uc_cb_MODBUS_TCP_tip.Items.Add(StringTable.GetString75());
                        uc_cb_MODBUS_TCP_tip.Items.Add(StringTable.GetString72());
                        uc_cb_MODBUS_TCP_tip.Items.Add(StringTable.GetString69());
                        uc_nu_MB_TCP_Data_Adres.Minimum = 1;
                    }
                    if (hmi_Connect.modbus_PLC_Tipi == Modbus_PLCTipi.Delta)
                    {
                        uc_cb_MODBUS_TCP_tip.Items.Add(StringTable.GetString68());
                        uc_cb_MODBUS_TCP_tip.Items.Add(StringTable.GetString71());
                        uc_cb_MODBUS_TCP_tip.Items.Add(StringTable.GetString73());
                        uc_cb_MODBUS_TCP_tip.Items.Add(StringTable.GetString74());
                    }
                    if (hmi_Connect.modbus_PLC_Tipi == Modbus_PLCTipi.Fatek)
                    {
                        uc_cb_MODBUS_TCP_tip.Items.Add(StringTable.GetString68());
                        uc_cb_MODBUS_TCP_tip.Items.Add(StringTable.GetString71());
                        uc_cb_MODBUS_TCP_tip.Items.Add(StringTable.GetString73());
                        uc_cb_MODBUS_TCP_tip.Items.Add(StringTable.GetString74());
                    }
                }
                this.gb_Modbus_TCP_Data.Visible = true;

                uc_cb_MODBUS_TCP_tip.SelectedIndex = uc_cb_MODBUS_TCP_tip.FindString(Modbus_Tools.AddressToPrefix(seciliPLCTag.tagAddress));
            }
            Veri_Tipleri_Listelenir();
            this.Size = new System.Drawing.Size(258, this.Height);
            uc_cb_veriTipleri.SelectedIndex = uc_cb_veriTipleri.FindString(cAdres.Sadece_VeriTipi_Yazi.Replace(StringTable.GetString227(), StringTable.GetString229()));
        }
        void Tag_Degistir_Shown(object sender, EventArgs e)
        {
            gorsel_degisim = true;
        }
        void uc_mouse_EnterTag(object sender, EventArgs e)
        {
            if (gorsel_degisim)
            {
                Veri_To_Tag_Gorunumu();
            }
        }
        void uc_btn_tagIptal_Click(object sender, EventArgs e)
        {
            degisim = true;
            Close();
        }
        void uc_btn_tagGuncelle_Click(object sender, EventArgs e)
        {
            if (uc_cb_veriTipleri.SelectedIndex == 0 || uc_cb_veriTipleri.SelectedIndex == -1)
            {
                MessageBox.Show(StringTable.GetString917(), StringTable.GetString255(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (hmi_Connect.Haberlesme_Tipi == HaberlesmeTipi.Modbus_TCP)
            {
                if (uc_cb_MODBUS_TCP_tip.SelectedIndex == -1)
                {
                    MessageBox.Show(StringTable.GetString918(), StringTable.GetString255(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (hmi_Connect.modbus_PLC_Tipi == Modbus_PLCTipi.Universal)
                {
                    if (Convert.ToInt32(uc_nu_MB_TCP_Data_Adres.Value) == 0)
                    {
                        MessageBox.Show(StringTable.GetString919(), StringTable.GetString255(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
            }
            foreach (PLCTag liste in hmi_Connect.PLCTagList)
            {
                if (seciliPLCTag.tagID == liste.tagID)
                {
                    continue;
                }
                if (dataGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
                    if (liste.tagAddress == uc_tb_VeriAlani_tag.Text)
                        if (seciliPLCTag.tagAddress.ToUpper() != uc_tb_VeriAlani_tag.Text.ToUpper() ||
                            seciliPLCTag.tagAddress.ToLower() != uc_tb_VeriAlani_tag.Text.ToLower())
                        {
                            MessageBox.Show(StringTable.GetString920(), StringTable.GetString397(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                if (dataGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
                    if (liste.tagAddress == uc_tb_MarkersFlags_tag.Text)
                        if (seciliPLCTag.tagAddress.ToUpper() != uc_tb_MarkersFlags_tag.Text.ToUpper() ||
                            seciliPLCTag.tagAddress.ToLower() != uc_tb_MarkersFlags_tag.Text.ToLower())
                        {
                            MessageBox.Show(StringTable.GetString920(), StringTable.GetString397(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                if (dataGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Modbus_TCP_Data)
                    if (liste.tagAddress.ToUpper() == uc_tb_MB_TCP_tag.Text.ToUpper() || liste.tagAddress.ToLower() == uc_tb_MB_TCP_tag.Text.ToLower())
                    {
                        MessageBox.Show(StringTable.GetString920(), StringTable.GetString397(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
            }
            ArrayList kanallar = new ArrayList();
            ArrayList kanaldegerler = new ArrayList();
            kanallar.Add(StringTable.GetString554());
            kanallar.Add(StringTable.GetString574());
            kanallar.Add(StringTable.GetString575());
            kanallar.Add(StringTable.GetString576());
            kanallar.Add(StringTable.GetString577());

            if (dataGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
            {
                kanaldegerler.Add(uc_tb_VeriAlani_DBAciklama.Text);
                kanaldegerler.Add(StringTable.GetString144());
                kanaldegerler.Add(((int)dataGroup.Tag_VeriAlani_Tip).ToString());
                kanaldegerler.Add(dataGroup.vgID.ToString());
                kanaldegerler.Add(uc_tb_VeriAlani_tag.Text);
            }
            if (dataGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
            {
                kanaldegerler.Add(uc_tb_MarkersFlags_Aciklama.Text);
                kanaldegerler.Add(StringTable.GetString144());
                kanaldegerler.Add(((int)dataGroup.Tag_VeriAlani_Tip).ToString());
                kanaldegerler.Add(dataGroup.vgID.ToString());
                kanaldegerler.Add(uc_tb_MarkersFlags_tag.Text);
            }
            if (dataGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Modbus_TCP_Data)
            {
                kanaldegerler.Add(uc_tb_MODBUS_TCP_Aciklama.Text);
                kanaldegerler.Add(StringTable.GetString144());
                kanaldegerler.Add(((int)dataGroup.Tag_VeriAlani_Tip).ToString());
                kanaldegerler.Add(dataGroup.vgID.ToString());
                kanaldegerler.Add(uc_tb_MB_TCP_tag.Text);
            }
            bool donut = xmlVT.xml_SatirDuzenle(kanallar, kanaldegerler, StringTable.GetString573(), seciliElemanTagID, StringTable.GetString569());
            if (!donut)
            {
                MessageBox.Show(StringTable.GetString880(), StringTable.GetString397(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            degisim = true;
        }
        void Tag_Degistir_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!degisim)
                e.Cancel = true;
        }
        #endregion
	}
}
