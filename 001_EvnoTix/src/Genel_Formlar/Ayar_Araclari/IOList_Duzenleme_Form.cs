/*
 * A dialog for editing the list of per-bit IO entries held by Nesne_IONesnesi. On load it copies
 * and sorts that object's array into the working list ioListesi, builds a tag grid with one row
 * per distinct byte tag, and opens the design tab if the array is empty, otherwise the list tab.
 * Picking byte tags adds eight bit entries per tag, and deleting a tag removes all of its entries.
 * Painting the list tab fills the editable IO grid, whose edits are written back into ioListesi by
 * row index, so grid row i must stay ioListesi[i]. Saving copies ioListesi back into the object
 * and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using EvnoTix.HMI_Kontrol;
using System.Drawing;

namespace EvnoTix.Genel_Formlar.Ayar_Araclari
{
    public class IOList_Duzenleme_Form : Form
    {
        //Genel Değişkenler
        private bool gen_dil_secili = false;
        /// <summary>
        /// Its Connect supplies the language list and the tag lookups; most methods here return
        /// early when Nesne or Connect is null.
        /// </summary>
        public ISolraRo_Control Nesne = null;
        /// <summary>
        /// Both the source and the destination of the list; the Load handler reads its ioListesi
        /// directly, so it must be set before the form loads.
        /// </summary>
        public ISolraRo_IONesnesi Nesne_IONesnesi;
        /// <summary>
        /// True once the list tab has been filled for the current visit; a tab change clears it so
        /// the next paint refills the grid from ioListesi.
        /// </summary>
        private bool acilisKontroluSecim = false;
        /// <summary>
        /// Anchor cell, recorded on click or enter only while exactly one cell is selected; paste
        /// and delete write into this row and column, and tab changes store the row in
        /// Nesne_IONesnesi.
        /// </summary>
        private int secili_Hucre_Satir = 0;
        private int secili_Hucre_Sutun = 0;
        /// <summary>
        /// Working copy kept in sorted order; nothing reaches Nesne_IONesnesi until the save
        /// handler runs.
        /// </summary>
        List<IO_Sinifi> ioListesi = new List<IO_Sinifi>();
        #region "WinForms Tasarımcı Bileşenleri" 

        /// <summary>
        /// Holds the single paste item and is attached to the IO grid.
        /// </summary>
        ContextMenuStrip contextMenuStrip_DataGrid;


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.button_Iptal = new System.Windows.Forms.Button();
            this.button_Kaydet = new System.Windows.Forms.Button();
            this.toolStripStatusLabel_Durum = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip_Alt = new System.Windows.Forms.StatusStrip();
            this.tabPage_IOlisteSecimi = new System.Windows.Forms.TabPage();
            this.dataGridView_IOListesi = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip_DataGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tlstrp_PasteData = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage_Tasarim = new System.Windows.Forms.TabPage();
            this.groupBox_Genel = new System.Windows.Forms.GroupBox();
            this.btn_IOEkle_ListSec = new System.Windows.Forms.Button();
            this.lbl_IOEkle_ListSec = new System.Windows.Forms.Label();
            this.radio_Otomatik = new System.Windows.Forms.RadioButton();
            this.radio_Manuel = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btn_TagYardim = new System.Windows.Forms.Button();
            this.dataGridView_SelectBox = new System.Windows.Forms.DataGridView();
            this.btn_TagCikar_Tasarim = new System.Windows.Forms.Button();
            this.btn_TagSec_Tasarim = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageColumn_TagID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageColumn_Adress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IO_Sira = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IO_Tag_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IO_Tag_Adres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IO_Adres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IO_Text_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IO_Text_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IO_Text_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IO_Text_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IO_Text_5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IO_Text_6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IO_Text_7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IO_Text_8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip_Alt.SuspendLayout();
            this.tabPage_IOlisteSecimi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_IOListesi)).BeginInit();
            this.contextMenuStrip_DataGrid.SuspendLayout();
            this.tabPage_Tasarim.SuspendLayout();
            this.groupBox_Genel.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SelectBox)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Iptal
            // 
            this.button_Iptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Iptal.Font = new System.Drawing.Font(Tools.getLanguageString("KXe6bbef"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Iptal.Image = global::EvnoTix.Properties.Resources.iptal;
            this.button_Iptal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Iptal.Location = new System.Drawing.Point(595, 340);
            this.button_Iptal.Name = Tools.getLanguageString("KXeda8d");
            this.button_Iptal.Size = new System.Drawing.Size(75, 34);
            this.button_Iptal.TabIndex = 8;
            this.button_Iptal.Text = Tools.getLanguageString("KXec5d3");
            this.button_Iptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Iptal.UseVisualStyleBackColor = true;
            this.button_Iptal.Click += new System.EventHandler(this.IOList_Duzenleme_Form_iptal);
            // 
            // button_Kaydet
            // 
            this.button_Kaydet.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Kaydet.Font = new System.Drawing.Font(Tools.getLanguageString("KXe6bbef"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Kaydet.Image = global::EvnoTix.Properties.Resources._64880___tick_kucuk;
            this.button_Kaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Kaydet.Location = new System.Drawing.Point(514, 340);
            this.button_Kaydet.Name = Tools.getLanguageString("KXeejed");
            this.button_Kaydet.Size = new System.Drawing.Size(75, 34);
            this.button_Kaydet.TabIndex = 7;
            this.button_Kaydet.Text = Tools.getLanguageString("KXf92c2");
            this.button_Kaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Kaydet.UseVisualStyleBackColor = true;
            this.button_Kaydet.Click += new System.EventHandler(this.IOList_Duzenleme_Form_kaydet);
            // 
            // toolStripStatusLabel_Durum
            // 
            this.toolStripStatusLabel_Durum.Name = Tools.getLanguageString("KXef090");
            this.toolStripStatusLabel_Durum.Size = new System.Drawing.Size(150, 17);
            this.toolStripStatusLabel_Durum.Text = Tools.getLanguageString("KXf356d");
            // 
            // statusStrip_Alt
            // 
            this.statusStrip_Alt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_Durum});
            this.statusStrip_Alt.Location = new System.Drawing.Point(0, 380);
            this.statusStrip_Alt.Name = Tools.getLanguageString("KXef089");
            this.statusStrip_Alt.Size = new System.Drawing.Size(680, 22);
            this.statusStrip_Alt.TabIndex = 5;
            this.statusStrip_Alt.Text = Tools.getLanguageString("KXed859");
            // 
            // tabPage_IOlisteSecimi
            // 
            this.tabPage_IOlisteSecimi.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_IOlisteSecimi.Controls.Add(this.dataGridView_IOListesi);
            this.tabPage_IOlisteSecimi.Location = new System.Drawing.Point(4, 29);
            this.tabPage_IOlisteSecimi.Name = Tools.getLanguageString("KXe2320");
            this.tabPage_IOlisteSecimi.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_IOlisteSecimi.Size = new System.Drawing.Size(652, 291);
            this.tabPage_IOlisteSecimi.TabIndex = 4;
            this.tabPage_IOlisteSecimi.Text = Tools.getLanguageString("KXe5307");
            this.tabPage_IOlisteSecimi.Paint += new System.Windows.Forms.PaintEventHandler(this.TabPage_PaintEvent);
            // 
            // dataGridView_IOListesi
            // 
            this.dataGridView_IOListesi.AllowUserToAddRows = false;
            this.dataGridView_IOListesi.AllowUserToDeleteRows = false;
            this.dataGridView_IOListesi.AllowUserToResizeColumns = false;
            this.dataGridView_IOListesi.AllowUserToResizeRows = false;
            this.dataGridView_IOListesi.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(Tools.getLanguageString("KXf4e7c"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_IOListesi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_IOListesi.ColumnHeadersHeight = 25;
            this.dataGridView_IOListesi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_IOListesi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IO_Sira,
            this.IO_Tag_ID,
            this.IO_Tag_Adres,
            this.IO_Adres,
            this.IO_Text_1,
            this.IO_Text_2,
            this.IO_Text_3,
            this.IO_Text_4,
            this.IO_Text_5,
            this.IO_Text_6,
            this.IO_Text_7,
            this.IO_Text_8});
            this.dataGridView_IOListesi.ContextMenuStrip = this.contextMenuStrip_DataGrid;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(Tools.getLanguageString("KXf4e7c"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_IOListesi.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_IOListesi.Location = new System.Drawing.Point(6, 8);
            this.dataGridView_IOListesi.Name = Tools.getLanguageString("KXe2322");
            this.dataGridView_IOListesi.RowHeadersVisible = false;
            this.dataGridView_IOListesi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_IOListesi.Size = new System.Drawing.Size(640, 275);
            this.dataGridView_IOListesi.TabIndex = 23;
            this.dataGridView_IOListesi.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_IOListesi_CellClick);
            this.dataGridView_IOListesi.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_IOListesi_CellClick);
            this.dataGridView_IOListesi.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_IOListesi_CellValueChanged);
            this.dataGridView_IOListesi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView_IOListesi_KeyPress);
            this.dataGridView_IOListesi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView_IOListesi_KeyDown);
            // 
            // contextMenuStrip_DataGrid
            // 
            this.contextMenuStrip_DataGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlstrp_PasteData});
            this.contextMenuStrip_DataGrid.Name = Tools.getLanguageString("KXe36ab");
            this.contextMenuStrip_DataGrid.Size = new System.Drawing.Size(181, 48);
            // 
            // tlstrp_PasteData
            // 
            this.tlstrp_PasteData.Name = Tools.getLanguageString("KXef673");
            this.tlstrp_PasteData.Size = new System.Drawing.Size(180, 22);
            this.tlstrp_PasteData.Text = Tools.getLanguageString("KXe2653");
            this.tlstrp_PasteData.Click += new System.EventHandler(this.tlstrp_PasteData_Click);
            // 
            // tabPage_Tasarim
            // 
            this.tabPage_Tasarim.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Tasarim.Controls.Add(this.groupBox_Genel);
            this.tabPage_Tasarim.Controls.Add(this.groupBox8);
            this.tabPage_Tasarim.Location = new System.Drawing.Point(4, 29);
            this.tabPage_Tasarim.Name = Tools.getLanguageString("KXe2730");
            this.tabPage_Tasarim.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Tasarim.Size = new System.Drawing.Size(652, 291);
            this.tabPage_Tasarim.TabIndex = 3;
            this.tabPage_Tasarim.Text = Tools.getLanguageString("KXe1806");
            // 
            // groupBox_Genel
            // 
            this.groupBox_Genel.Controls.Add(this.btn_IOEkle_ListSec);
            this.groupBox_Genel.Controls.Add(this.lbl_IOEkle_ListSec);
            this.groupBox_Genel.Controls.Add(this.radio_Otomatik);
            this.groupBox_Genel.Controls.Add(this.radio_Manuel);
            this.groupBox_Genel.Font = new System.Drawing.Font(Tools.getLanguageString("KXf89e6"), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_Genel.Location = new System.Drawing.Point(6, 9);
            this.groupBox_Genel.Name = Tools.getLanguageString("KXe37b1");
            this.groupBox_Genel.Size = new System.Drawing.Size(289, 265);
            this.groupBox_Genel.TabIndex = 33;
            this.groupBox_Genel.TabStop = false;
            this.groupBox_Genel.Text = Tools.getLanguageString("KXf743d");
            // 
            // btn_IOEkle_ListSec
            // 
            this.btn_IOEkle_ListSec.Image = global::EvnoTix.Properties.Resources._35673___listview;
            this.btn_IOEkle_ListSec.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_IOEkle_ListSec.Location = new System.Drawing.Point(11, 79);
            this.btn_IOEkle_ListSec.Name = Tools.getLanguageString("KXe5ead");
            this.btn_IOEkle_ListSec.Size = new System.Drawing.Size(101, 58);
            this.btn_IOEkle_ListSec.TabIndex = 30;
            this.btn_IOEkle_ListSec.Text = Tools.getLanguageString("KXe7cb9");
            this.btn_IOEkle_ListSec.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_IOEkle_ListSec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_IOEkle_ListSec.UseVisualStyleBackColor = true;
            // 
            // lbl_IOEkle_ListSec
            // 
            this.lbl_IOEkle_ListSec.BackColor = System.Drawing.Color.White;
            this.lbl_IOEkle_ListSec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_IOEkle_ListSec.Font = new System.Drawing.Font(Tools.getLanguageString("KXf4e7c"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_IOEkle_ListSec.Location = new System.Drawing.Point(118, 79);
            this.lbl_IOEkle_ListSec.Name = Tools.getLanguageString("KXe36c5");
            this.lbl_IOEkle_ListSec.Size = new System.Drawing.Size(165, 58);
            this.lbl_IOEkle_ListSec.TabIndex = 29;
            this.lbl_IOEkle_ListSec.Text = Tools.getLanguageString("KXeb33c");
            this.lbl_IOEkle_ListSec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radio_Otomatik
            // 
            this.radio_Otomatik.AutoSize = true;
            this.radio_Otomatik.Location = new System.Drawing.Point(11, 52);
            this.radio_Otomatik.Name = Tools.getLanguageString("KXec2b4");
            this.radio_Otomatik.Size = new System.Drawing.Size(167, 19);
            this.radio_Otomatik.TabIndex = 0;
            this.radio_Otomatik.Text = Tools.getLanguageString("KXf33f4");
            this.radio_Otomatik.UseVisualStyleBackColor = true;
            this.radio_Otomatik.CheckedChanged += new System.EventHandler(this.checkedChanged_Kontrol_Event);
            // 
            // radio_Manuel
            // 
            this.radio_Manuel.AutoSize = true;
            this.radio_Manuel.Checked = true;
            this.radio_Manuel.Location = new System.Drawing.Point(11, 26);
            this.radio_Manuel.Name = Tools.getLanguageString("KXeac29");
            this.radio_Manuel.Size = new System.Drawing.Size(132, 19);
            this.radio_Manuel.TabIndex = 0;
            this.radio_Manuel.TabStop = true;
            this.radio_Manuel.Text = Tools.getLanguageString("KXede0c");
            this.radio_Manuel.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btn_TagYardim);
            this.groupBox8.Controls.Add(this.dataGridView_SelectBox);
            this.groupBox8.Controls.Add(this.btn_TagCikar_Tasarim);
            this.groupBox8.Controls.Add(this.btn_TagSec_Tasarim);
            this.groupBox8.Font = new System.Drawing.Font(Tools.getLanguageString("KXf89e6"), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox8.Location = new System.Drawing.Point(354, 9);
            this.groupBox8.Name = Tools.getLanguageString("KXeee74");
            this.groupBox8.Size = new System.Drawing.Size(289, 265);
            this.groupBox8.TabIndex = 33;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = Tools.getLanguageString("KXf8525");
            // 
            // btn_TagYardim
            // 
            this.btn_TagYardim.Image = global::EvnoTix.Properties.Resources._36102___help;
            this.btn_TagYardim.Location = new System.Drawing.Point(256, 19);
            this.btn_TagYardim.Name = Tools.getLanguageString("KXe0e19");
            this.btn_TagYardim.Size = new System.Drawing.Size(25, 25);
            this.btn_TagYardim.TabIndex = 33;
            this.btn_TagYardim.UseVisualStyleBackColor = true;
            // 
            // dataGridView_SelectBox
            // 
            this.dataGridView_SelectBox.AllowUserToAddRows = false;
            this.dataGridView_SelectBox.AllowUserToDeleteRows = false;
            this.dataGridView_SelectBox.AllowUserToResizeColumns = false;
            this.dataGridView_SelectBox.AllowUserToResizeRows = false;
            this.dataGridView_SelectBox.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.dataGridView_SelectBox.ColumnHeadersHeight = 25;
            this.dataGridView_SelectBox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tabPageColumn_TagID,
            this.tabPageColumn_Adress});
            this.dataGridView_SelectBox.Location = new System.Drawing.Point(9, 50);
            this.dataGridView_SelectBox.MultiSelect = false;
            this.dataGridView_SelectBox.Name = Tools.getLanguageString("KXe36e9");
            this.dataGridView_SelectBox.ReadOnly = true;
            this.dataGridView_SelectBox.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(Tools.getLanguageString("KXf4e7c"), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView_SelectBox.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.SkyBlue;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font(Tools.getLanguageString("KXf4e7c"), 10F, System.Drawing.FontStyle.Bold);
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView_SelectBox.RowTemplate.Height = 30;
            this.dataGridView_SelectBox.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_SelectBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_SelectBox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_SelectBox.Size = new System.Drawing.Size(272, 205);
            this.dataGridView_SelectBox.TabIndex = 32;
            // 
            // btn_TagCikar_Tasarim
            // 
            this.btn_TagCikar_Tasarim.Image = global::EvnoTix.Properties.Resources._64793___blue_delete_tag;
            this.btn_TagCikar_Tasarim.Location = new System.Drawing.Point(102, 20);
            this.btn_TagCikar_Tasarim.Name = Tools.getLanguageString("KXee4a4");
            this.btn_TagCikar_Tasarim.Size = new System.Drawing.Size(90, 25);
            this.btn_TagCikar_Tasarim.TabIndex = 29;
            this.btn_TagCikar_Tasarim.Text = Tools.getLanguageString("KXefb79");
            this.btn_TagCikar_Tasarim.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_TagCikar_Tasarim.UseVisualStyleBackColor = true;
            this.btn_TagCikar_Tasarim.Click += new System.EventHandler(this.btn_DeleteTag_Click);
            // 
            // btn_TagSec_Tasarim
            // 
            this.btn_TagSec_Tasarim.Image = global::EvnoTix.Properties.Resources._64796___green_tag;
            this.btn_TagSec_Tasarim.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_TagSec_Tasarim.Location = new System.Drawing.Point(9, 20);
            this.btn_TagSec_Tasarim.Name = Tools.getLanguageString("KXeafd2");
            this.btn_TagSec_Tasarim.Size = new System.Drawing.Size(90, 25);
            this.btn_TagSec_Tasarim.TabIndex = 31;
            this.btn_TagSec_Tasarim.Text = Tools.getLanguageString("KXf743c");
            this.btn_TagSec_Tasarim.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_TagSec_Tasarim.UseVisualStyleBackColor = true;
            this.btn_TagSec_Tasarim.Click += new System.EventHandler(this.btn_SelectTag_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_Tasarim);
            this.tabControl1.Controls.Add(this.tabPage_IOlisteSecimi);
            this.tabControl1.ItemSize = new System.Drawing.Size(90, 25);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = Tools.getLanguageString("KXe3f74");
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(660, 324);
            this.tabControl1.TabIndex = 6;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageColumn_TagID
            // 
            this.tabPageColumn_TagID.HeaderText = Tools.getLanguageString("KXe7a4a");
            this.tabPageColumn_TagID.Name = Tools.getLanguageString("KXf87ce");
            this.tabPageColumn_TagID.ReadOnly = true;
            this.tabPageColumn_TagID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.tabPageColumn_TagID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tabPageColumn_TagID.Visible = false;
            // 
            // tabPageColumn_Adress
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tabPageColumn_Adress.DefaultCellStyle = dataGridViewCellStyle2;
            this.tabPageColumn_Adress.HeaderText = Tools.getLanguageString("KXe48c9");
            this.tabPageColumn_Adress.Name = Tools.getLanguageString("KXeaac7");
            this.tabPageColumn_Adress.ReadOnly = true;
            this.tabPageColumn_Adress.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.tabPageColumn_Adress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tabPageColumn_Adress.Width = 245;
            // 
            // IO_Sira
            // 
            this.IO_Sira.HeaderText = Tools.getLanguageString("KXf9b01");
            this.IO_Sira.Name = Tools.getLanguageString("KXf9b02");
            this.IO_Sira.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.IO_Sira.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IO_Sira.Visible = false;
            // 
            // IO_Tag_ID
            // 
            this.IO_Tag_ID.HeaderText = Tools.getLanguageString("KXe7a4a");
            this.IO_Tag_ID.Name = Tools.getLanguageString("KXf352d");
            this.IO_Tag_ID.ReadOnly = true;
            this.IO_Tag_ID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.IO_Tag_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IO_Tag_ID.Visible = false;
            // 
            // IO_Tag_Adres
            // 
            this.IO_Tag_Adres.HeaderText = Tools.getLanguageString("KXe536d");
            this.IO_Tag_Adres.Name = Tools.getLanguageString("KXf353d");
            this.IO_Tag_Adres.ReadOnly = true;
            this.IO_Tag_Adres.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.IO_Tag_Adres.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IO_Tag_Adres.Width = 130;
            // 
            // IO_Adres
            // 
            this.IO_Adres.HeaderText = Tools.getLanguageString("KXf9b03");
            this.IO_Adres.Name = Tools.getLanguageString("KXf353c");
            this.IO_Adres.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.IO_Adres.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // IO_Text_1
            // 
            this.IO_Text_1.HeaderText = Tools.getLanguageString("KXe48e0");
            this.IO_Text_1.Name = Tools.getLanguageString("KXe1d64");
            this.IO_Text_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IO_Text_1.Width = 370;
            // 
            // IO_Text_2
            // 
            this.IO_Text_2.HeaderText = Tools.getLanguageString("KXefe9f");
            this.IO_Text_2.Name = Tools.getLanguageString("KXecdb7");
            this.IO_Text_2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IO_Text_2.Visible = false;
            this.IO_Text_2.Width = 370;
            // 
            // IO_Text_3
            // 
            this.IO_Text_3.HeaderText = Tools.getLanguageString("KXf1ada");
            this.IO_Text_3.Name = Tools.getLanguageString("KXe2361");
            this.IO_Text_3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IO_Text_3.Visible = false;
            this.IO_Text_3.Width = 370;
            // 
            // IO_Text_4
            // 
            this.IO_Text_4.HeaderText = Tools.getLanguageString("KXe135d");
            this.IO_Text_4.Name = Tools.getLanguageString("KXe78b3");
            this.IO_Text_4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IO_Text_4.Visible = false;
            this.IO_Text_4.Width = 370;
            // 
            // IO_Text_5
            // 
            this.IO_Text_5.HeaderText = Tools.getLanguageString("KXeaedc");
            this.IO_Text_5.Name = Tools.getLanguageString("KXe1d41");
            this.IO_Text_5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IO_Text_5.Visible = false;
            this.IO_Text_5.Width = 370;
            // 
            // IO_Text_6
            // 
            this.IO_Text_6.HeaderText = Tools.getLanguageString("KXf858a");
            this.IO_Text_6.Name = Tools.getLanguageString("KXe615f");
            this.IO_Text_6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IO_Text_6.Visible = false;
            this.IO_Text_6.Width = 370;
            // 
            // IO_Text_7
            // 
            this.IO_Text_7.HeaderText = Tools.getLanguageString("KXe2c52");
            this.IO_Text_7.Name = Tools.getLanguageString("KXe53e0");
            this.IO_Text_7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IO_Text_7.Visible = false;
            this.IO_Text_7.Width = 370;
            // 
            // IO_Text_8
            // 
            this.IO_Text_8.HeaderText = Tools.getLanguageString("KXf17f4");
            this.IO_Text_8.Name = Tools.getLanguageString("KXe83f5");
            this.IO_Text_8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IO_Text_8.Visible = false;
            this.IO_Text_8.Width = 370;
            // 
            // IOList_Duzenleme_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 402);
            this.Controls.Add(this.button_Iptal);
            this.Controls.Add(this.button_Kaydet);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip_Alt);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Tools.getLanguageString("KXe5aaa");
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Tools.getLanguageString("KXe34ba");
            this.Load += new System.EventHandler(this.IOList_Duzenleme_Form_Loaded);
            this.statusStrip_Alt.ResumeLayout(false);
            this.statusStrip_Alt.PerformLayout();
            this.tabPage_IOlisteSecimi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_IOListesi)).EndInit();
            this.contextMenuStrip_DataGrid.ResumeLayout(false);
            this.tabPage_Tasarim.ResumeLayout(false);
            this.groupBox_Genel.ResumeLayout(false);
            this.groupBox_Genel.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SelectBox)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        #endregion
        #region "WinForms Tasarımcı Kullanıcı Bileşenleri"

        private Button button_Iptal;
        private Button button_Kaydet;
        private ToolStripStatusLabel toolStripStatusLabel_Durum;
        private StatusStrip statusStrip_Alt;
        private TabPage tabPage_IOlisteSecimi;
        public DataGridView dataGridView_IOListesi;
        private TabPage tabPage_Tasarim;
        private TabControl tabControl1;
        private GroupBox groupBox_Genel;
        private Button btn_IOEkle_ListSec;
        private Label lbl_IOEkle_ListSec;
        private RadioButton radio_Otomatik;
        private RadioButton radio_Manuel;
        private GroupBox groupBox8;
        private Button btn_TagYardim;
        public DataGridView dataGridView_SelectBox;
        private Button btn_TagCikar_Tasarim;
        private Button btn_TagSec_Tasarim;
        private DataGridViewTextBoxColumn tabPageColumn_TagID;
        private DataGridViewTextBoxColumn tabPageColumn_Adress;
        /// <summary>
        /// Hidden column holding the row's index in ioListesi.
        /// </summary>
        private DataGridViewTextBoxColumn IO_Sira;
        private DataGridViewTextBoxColumn IO_Tag_ID;
        private DataGridViewTextBoxColumn IO_Tag_Adres;
        private DataGridViewTextBoxColumn IO_Adres;
        /// <summary>
        /// One text column per language; IOListesi_Doldur looks them up by a prefix key plus the
        /// language index, shows one per language and renames its header.
        /// </summary>
        private DataGridViewTextBoxColumn IO_Text_1;
        private DataGridViewTextBoxColumn IO_Text_2;
        private DataGridViewTextBoxColumn IO_Text_3;
        private DataGridViewTextBoxColumn IO_Text_4;
        private DataGridViewTextBoxColumn IO_Text_5;
        private DataGridViewTextBoxColumn IO_Text_6;
        private DataGridViewTextBoxColumn IO_Text_7;
        private DataGridViewTextBoxColumn IO_Text_8;
        private ToolStripMenuItem tlstrp_PasteData;
        #endregion

        public IOList_Duzenleme_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the tag grid from ioListesi; an empty list only clears the grid.
        /// </summary>
        private void tabModDataGrifView()
        {
            if (Nesne == null) return;
            if (Nesne.Connect == null) return;
            if (Nesne_IONesnesi == null) return;
            if (ioListesi == null) return;
            if (ioListesi.Count == 0)
            {
                dataGridView_SelectBox.Rows.Clear();
                return;
            }

            // The sorted result replaces the working list, and a null result leaves it empty.
            List<IO_Sinifi> siraliListe = IO_Sinifi.IOList_Sirala(ioListesi.ToArray());
            ioListesi = new List<IO_Sinifi>();
            if (siraliListe != null)
            {
                for (int i = 0; i < siraliListe.Count; i++)
                {
                    ioListesi.Add(siraliListe[i]);
                }
            }

            // GroupBy keeps keys in first-appearance order, so entries with tag ids 5,5,…,3,3 give
            // tag rows 5 then 3; ids with no matching PLC tag get no row.
            IEnumerable<int> tagIDleri = ioListesi.GroupBy(x => x.Byte_TagID).Select(g => g.Key);
            dataGridView_SelectBox.Rows.Clear();
            foreach (int tagID in tagIDleri)
            {
                var plcTag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, tagID);
                if (plcTag != null) dataGridView_SelectBox.Rows.Add(tagID, plcTag.tagAddress);
            }
        }

        /// <summary>
        /// Fills the IO grid from ioListesi, one row per entry in list order, so row i edits
        /// ioListesi[i].
        /// </summary>
        private void IOListesi_Doldur()
        {
            if (Nesne == null) return;
            if (Nesne.Connect == null) return;
            if (Nesne_IONesnesi == null) return;
            // Cleared so that the CellValueChanged events raised by Rows.Add do not write the
            // half-filled rows back into ioListesi.
            gen_dil_secili = false;

            Language_Class[] lc = Nesne.Connect.Dil_Listesi_Getir();
            try
            {
                if (lc != null)
                {
                    for (int i = 0; i < lc.Length; i++)
                    {
                        // An exception here, for example from a looked-up column that does not
                        // exist, is shown in a message box and the rows are still filled.
                        dataGridView_IOListesi.Columns[Tools.getLanguageString("KXf353b") + i.ToString()].Visible = true;
                        dataGridView_IOListesi.Columns[Tools.getLanguageString("KXf353b") + i.ToString()].HeaderText = lc[i].Language_Name;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            dataGridView_IOListesi.Rows.Clear();
            for (int i = 0; i < ioListesi.Count; i++)
            {
                try
                {
                    IO_Sinifi io = ioListesi[i];
                    // Twelve cells: list index, tag id, bit address, IO address, then eight
                    // language texts.
                    object[] satir = new object[12];
                    satir[0] = i;
                    satir[1] = io.Byte_TagID;
                    satir[2] = io.Bool_TagAdresi;
                    satir[3] = io.io_Adres;
                    // The first language text comes from lc[0], so a null or empty language list
                    // throws here; the catch shows the message and closes the form.
                    satir[4] = io.Dil_To_TextDegeri(lc[0].Language_ID);
                    for (int j = 1; j < 8; j++)
                    {
                        // Languages past the list's end get a placeholder; with three languages,
                        // cells 4–6 hold the texts of lc[0..2] and cells 7–11 the placeholder.
                        satir[4 + j] = lc.Length > j ? (object)io.Dil_To_TextDegeri(lc[j].Language_ID) : Tools.getLanguageString("KXe5beb");
                    }
                    dataGridView_IOListesi.Rows.Add(satir);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            // From here on, edits made by the user are written back into ioListesi.
            gen_dil_secili = true;
        }

        /// <summary>
        /// Shows the list-pick button and its label only while the automatic option is checked;
        /// sender is not used, so Load calls it with nulls to sync the initial state.
        /// </summary>
        private void checkedChanged_Kontrol_Event(object sender, EventArgs e)
        {
            if (radio_Otomatik.Checked)
            {
                btn_IOEkle_ListSec.Visible = true;
                lbl_IOEkle_ListSec.Visible = true;
            }
            else
            {
                btn_IOEkle_ListSec.Visible = false;
                lbl_IOEkle_ListSec.Visible = false;
            }

        }



        private void IOList_Duzenleme_Form_Loaded(object sender, EventArgs e)
        {
            ioListesi.Clear();
            if(Nesne_IONesnesi.ioListesi!=null)
            {
                // The source array is sorted and copied entry by entry into the cleared working
                // list.
                List<IO_Sinifi> xioListesi = IO_Sinifi.IOList_Sirala(Nesne_IONesnesi.ioListesi);
                if (xioListesi != null)
                {
                    for (int i = 0; i < xioListesi.Count; i++)
                    {
                        ioListesi.Add(xioListesi[i]);
                    }
                }
            }
            


            tabModDataGrifView();
            // A null or empty source array opens the design tab (index 0), and any entries open
            // the list tab (index 1).
            if (Nesne_IONesnesi.ioListesi == null) { tabControl1.SelectedIndex = 0; }
            if (Nesne_IONesnesi.ioListesi != null) if (Nesne_IONesnesi.ioListesi.Length == 0)
                {
                    tabControl1.SelectedIndex = 0;
                }
            if (Nesne_IONesnesi.ioListesi != null) if (Nesne_IONesnesi.ioListesi.Length != 0)
                {
                    tabControl1.SelectedIndex = 1;
                }
            // The general group is hidden and the tag group is moved left into its place.
            groupBox_Genel.Visible = false;
            groupBox8.Left = 6;
            checkedChanged_Kontrol_Event(null, null);
        }

        /// <summary>
        /// Adds eight bit entries for one byte tag.
        /// </summary>
        private void TagOlustur(PLCTag plctag)
        {
            // Non-byte tags are ignored silently here; btn_SelectTag_Click reports them before
            // calling.
            if (plctag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Byte) return;

            if (ioListesi != null)
            {
                // A tag that already has entries is rejected with a message, so each tag id
                // appears in at most one group of eight.
                int ayniTagSayisi = ioListesi.Count(x => x.Byte_TagID == plctag.tagID);
                if (ayniTagSayisi != 0)
                {
                    MessageBox.Show(plctag.tagAddress + Tools.getLanguageString("KXf9b04"), Tools.getLanguageString("KXed403"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            string dataBlockFormati = Tools.getLanguageString("KXf9b05");
            string markerFormati = Tools.getLanguageString("KXf9b06");
            // The data block format gets the area number, start offset and bit; the marker format
            // gets the area number and bit. For other area types, Bool_TagAdresi stays unset.
            CozumlenmisAdres adres = Tools.AdresCozumle(plctag.tagAddress, plctag.Connect);
            for (int bit = 0; bit < 8; bit++)
            {
                IO_Sinifi yeniio = new IO_Sinifi();
                yeniio.Byte_TagID = plctag.tagID;
                if (plctag.veriAlani_Tipi == VeriAlani_Tipi.DataBlock) yeniio.Bool_TagAdresi = string.Format(dataBlockFormati, adres.VeriAlani_No, adres.Baslangic, bit);
                if (plctag.veriAlani_Tipi == VeriAlani_Tipi.Markers_Flags) yeniio.Bool_TagAdresi = string.Format(markerFormati, adres.VeriAlani_No, bit);

                // Each entry gets one text per current language, holding the placeholder and that
                // language's id.
                yeniio.io_TextDegeri = new TextDegeri[Nesne.Connect.Dil_Listesi_Getir().Length];
                for (int i = 0; i < Nesne.Connect.Dil_Listesi_Getir().Length; i++)
                {
                    yeniio.io_TextDegeri[i] = new TextDegeri();
                    yeniio.io_TextDegeri[i].Text = Tools.getLanguageString("KXe5beb");
                    yeniio.io_TextDegeri[i].Dil_ID = Nesne.Connect.Dil_Listesi_Getir()[i].Language_ID;
                }
                ioListesi.Add(yeniio);
            }
        }

        /// <summary>
        /// Opens the tag picker in multi-select mode, preset to the last chosen tag. On confirm it
        /// adds byte tags through TagOlustur, rebuilds the tag grid and selects the row of the last
        /// picked id; any exception in that selection step is ignored.
        /// </summary>
        private void btn_SelectTag_Click(object sender, EventArgs e)
        {
                if (Nesne.Connect is null) return;


                if (this.DesignMode)
                {
                    Nesne.Connect.DesignModda_BaslangicVerileri();
                }

                _Tag_Secimi_Form tagsec = new _Tag_Secimi_Form();

                // The picker's chosen tag is stored back on Connect only when Sec_Tiklandi is set.
                tagsec.Secili_Tag_ID = Nesne.Connect.Secilen_SonTag;
                tagsec.Sec_Tiklandi = false;
                tagsec.coklu_TagSecimi = true;
                tagsec.hmi_Connect = Nesne.Connect;
                tagsec.ShowDialog();
                if (tagsec.Sec_Tiklandi)
                {
                    Nesne.Connect.Secilen_SonTag = tagsec.Secili_Tag_ID;
                    PLCTag plctag = null;
                    for (int i = 0; i < tagsec.Secili_Coklu_Tag_ID.Length; i++)
                    {
                        plctag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, tagsec.Secili_Coklu_Tag_ID[i]);
                        if (plctag != null)
                        {
                            // Non-byte tags are reported by address and skipped, and the remaining
                            // ids are still processed.
                            if (plctag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Byte)
                            {
                                MessageBox.Show(Tools.getLanguageString("KXf9b07") + plctag.tagAddress + Tools.getLanguageString("KXeb443"), Tools.getLanguageString("KXed403"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        continue;
                            }

                            TagOlustur(plctag); 
                        }
                    }
                    tabModDataGrifView();




                    try
                    {
                    if (tagsec.Secili_Coklu_Tag_ID!=null) if (tagsec.Secili_Coklu_Tag_ID.Length!=0)
                        for (int i = 0; i < dataGridView_SelectBox.Rows.Count; i++)
                        {
                            if (dataGridView_SelectBox.Rows[i].Cells[Tools.getLanguageString("KXf87ce")].Value.ToString() == tagsec.Secili_Coklu_Tag_ID[tagsec.Secili_Coklu_Tag_ID.Length - 1].ToString())
                            {
                                dataGridView_SelectBox.Rows[i].Selected=true;
                                dataGridView_SelectBox.Select();
                                dataGridView_IOListesi.CurrentCell = dataGridView_IOListesi.Rows[i].Cells[Tools.getLanguageString("KXf353d")];
                                break;
                            }
                        }
                    }
                    catch (Exception) { }
                }
        }

        /// <summary>
        /// Removes every IO entry of the tag selected in the tag grid, for example all eight
        /// entries of tag id 7, then rebuilds that grid.
        /// </summary>
        private void btn_DeleteTag_Click(object sender, EventArgs e)
        {
            if (ioListesi is null) return;
            if (ioListesi.Count==0) return;
            int rowDel=-1;
            try{
            // Returns without deleting when Tools.DataGrid_SilmeKontrolu returns false.
            if (Tools.DataGrid_SilmeKontrolu(dataGridView_SelectBox) == false) return;
            rowDel = dataGridView_SelectBox.SelectedRows[0].Index;
            int iotagid = Convert.ToInt32(dataGridView_SelectBox.SelectedRows[0].Cells[Tools.getLanguageString("KXf87ce")].Value);
                    ioListesi.RemoveAll(item => item.Byte_TagID == iotagid);
            tabModDataGrifView();
                }catch (Exception){}
                finally
                {
                    // Runs even after a failure, but only once a row index has been read, and
                    // hands that index to the helper that picks the next selection.
                    if (rowDel != -1) Tools.DataGrid_Silme_Sonra_Eleman_Secimi(rowDel, dataGridView_SelectBox);
                }
        }

        /// <summary>
        /// The button's DialogResult is Cancel; changes in ioListesi are not copied to
        /// Nesne_IONesnesi.
        /// </summary>
        private void IOList_Duzenleme_Form_iptal(object sender, EventArgs e)
        {
                this.Close();
        }

        private void TabPage_PaintEvent(object sender, PaintEventArgs e)
        {

            // The first paint after the form opens or after a tab change refills the grid from
            // ioListesi and re-selects the remembered row; the flag is set first, so a paint
            // raised while this one shows a message does not refill it.
            if (acilisKontroluSecim) return;
            acilisKontroluSecim = true;
            IOListesi_Doldur();
            int scrolSelect = Nesne_IONesnesi.DesignModda_Secili_IO_Satiri;
            // A remembered row beyond the grid falls back to row 0; for example, 12 with 8 rows
            // selects row 0.
            if ((dataGridView_IOListesi.Rows.Count == 0) || (scrolSelect >= dataGridView_IOListesi.Rows.Count)) { scrolSelect = 0; }
            if (dataGridView_IOListesi.Rows.Count != 0)
            {
                dataGridView_IOListesi.Rows[scrolSelect].Selected = true;
                dataGridView_IOListesi.Select();
                dataGridView_IOListesi.CurrentCell = dataGridView_IOListesi.Rows[scrolSelect].Cells[Tools.getLanguageString("KXf353d")];
            }
        }

        /// <summary>
        /// Runs when the list tab was filled and the grid has a selection; it stores the anchor row
        /// for the next opening. It then clears the fill flag, so tags added or removed on the
        /// design tab appear after the next paint.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex != -1 && acilisKontroluSecim)
            {
                if (dataGridView_IOListesi.Rows.Count != 0)
                    if (dataGridView_IOListesi.SelectedCells.Count != 0)
                    {
                        Nesne_IONesnesi.DesignModda_Secili_IO_Satiri = secili_Hucre_Satir;
                    }
                acilisKontroluSecim = false;
            }

        }

        /// <summary>
        /// Replaces the object's array with a new one of ioListesi.Count entries in list order,
        /// stores the selected row through the tab handler, and closes. The button's DialogResult
        /// is OK.
        /// </summary>
        private void IOList_Duzenleme_Form_kaydet(object sender, EventArgs e)
        {
                if (Nesne_IONesnesi != null)
                {
                    Nesne_IONesnesi.ioListesi = new IO_Sinifi[ioListesi.Count];
                    for (int i = 0; i < ioListesi.Count; i++)
                    {
                        Nesne_IONesnesi.ioListesi[i] = ioListesi[i];
                    }

                    tabControl1_SelectedIndexChanged(null, null);
                }
        this.Close();
        }

        /// <summary>
        /// Also wired to CellEnter. Header clicks (row -1) are ignored, and the anchor is taken
        /// only for a single-cell selection, so extending a selection keeps the first anchor.
        /// </summary>
        private void dataGridView_IOListesi_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            if (dataGridView_IOListesi.SelectedCells.Count == 1)
            {
                secili_Hucre_Satir = e.RowIndex;
                secili_Hucre_Sutun = e.ColumnIndex;
            }
            // The whole row's selection colours are reset, then the clicked cell is marked
            // orange-red on white; rows visited earlier keep whatever style they were given.
            for (int i = 0; i < dataGridView_IOListesi.Columns.Count; i++)
            {
                dataGridView_IOListesi.Rows[e.RowIndex].Cells[i].Style.SelectionBackColor = Color.LightGray;
                dataGridView_IOListesi.Rows[e.RowIndex].Cells[i].Style.SelectionForeColor = Color.Black;
            }

            dataGridView_IOListesi.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.OrangeRed;
            dataGridView_IOListesi.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionForeColor = Color.White;

        }

        /// <summary>
        /// Builds a fresh entry from every cell of the edited row and replaces ioListesi[rindex];
        /// this runs only after IOListesi_Doldur finished, and any exception is ignored.
        /// </summary>
        private void dataGridView_IOListesi_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                if (dataGridView_IOListesi.Rows.Count != 0)
                    if (gen_dil_secili)
                    {
                        int rindex = e.RowIndex;

                        Language_Class[] lc = Nesne.Connect.Dil_Listesi_Getir();

                        IO_Sinifi yeniio = new IO_Sinifi();
                        try
                        {
                            yeniio.Bool_TagAdresi = dataGridView_IOListesi.Rows[rindex].Cells[Tools.getLanguageString("KXf353d")].Value.ToString();
                            yeniio.Byte_TagID = Convert.ToInt32(dataGridView_IOListesi.Rows[rindex].Cells[Tools.getLanguageString("KXf352d")].Value.ToString());
                            yeniio.io_Adres = dataGridView_IOListesi.Rows[rindex].Cells[Tools.getLanguageString("KXf353c")].Value.ToString();
                        }
                        catch (Exception)
                        {
                            // A missing or non-numeric tag id gives Tools.Bos_TagID; fields read
                            // before the failure keep their values.
                            yeniio.Byte_TagID = Tools.Bos_TagID;
                        }

                        yeniio.io_TextDegeri = new TextDegeri[lc.Length];


                        for (int i = 0; i < yeniio.io_TextDegeri.Length; i++)
                        {
                            yeniio.io_TextDegeri[i] = new TextDegeri();
                            yeniio.io_TextDegeri[i].Dil_ID = lc[i].Language_ID;
                            // An empty language cell is stored as the placeholder text.
                            if (dataGridView_IOListesi.Rows[rindex].Cells[Tools.getLanguageString("KXf353b") + i.ToString()].Value != null)
                                yeniio.io_TextDegeri[i].Text = dataGridView_IOListesi.Rows[rindex].Cells[Tools.getLanguageString("KXf353b") + i.ToString()].Value.ToString();
                            else yeniio.io_TextDegeri[i].Text = Tools.getLanguageString("KXe5beb");
                        }



                        ioListesi[rindex] = yeniio;
                    }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Pastes clipboard lines down the anchor column after confirmation, with OK as the default
        /// button. Column 2, the read-only bit address, is refused, and so is a selection spanning
        /// several columns.
        /// </summary>
        private void tlstrp_PasteData_Click(object sender, EventArgs e)
        {
            if (secili_Hucre_Sutun == 2) return;
            if (dataGridView_IOListesi.SelectedCells.Count == 0)
            {
                return;
            }

            int beforeIndex = dataGridView_IOListesi.SelectedCells[0].ColumnIndex;
            for (int i = 0; i < dataGridView_IOListesi.SelectedCells.Count; i++)
            {
                if (beforeIndex != dataGridView_IOListesi.SelectedCells[i].ColumnIndex) return;
            }

            DialogResult dialogResult = MessageBox.Show(Tools.getLanguageString("KXee241"), Tools.getLanguageString("KXe0c8b"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            if (dialogResult == DialogResult.Cancel) return;

            try
            {
                if (Clipboard.ContainsText(TextDataFormat.Text))
                {
                    string retrievedData = Clipboard.GetText(TextDataFormat.Text);
                    // CRs are removed and trailing newlines trimmed, so "a\r\nb\r\n" becomes two
                    // lines.
                    string[] rd = retrievedData.Replace("\r", "").TrimEnd('\n').Split('\n');
                    for (int i = 0; i < rd.Length; i++)
                    {
                        // Each write raises CellValueChanged, which updates ioListesi.
                        dataGridView_IOListesi.Rows[i + secili_Hucre_Satir].Cells[secili_Hucre_Sutun].Value = rd[i];

                        // Stops at the last grid row; when several cells are selected it also
                        // stops after that many lines. For example, anchor row 3 with five lines
                        // and two selected cells writes rows 3 and 4.
                        if ((i + 1 + secili_Hucre_Satir >= dataGridView_IOListesi.Rows.Count))
                        {
                            break;
                        }
                        if ((dataGridView_IOListesi.SelectedCells.Count > 1) && (i + 1 >= dataGridView_IOListesi.SelectedCells.Count))
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Delete produces no KeyPress, so it is forwarded as character 127 to the shared handler.
        /// </summary>
        private void dataGridView_IOListesi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) dataGridView_IOListesi_KeyPress(sender, new KeyPressEventArgs((char)127));
        }

        /// <summary>
        /// The selection must lie in a single column before either the delete or the paste branch
        /// runs.
        /// </summary>
        private void dataGridView_IOListesi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dataGridView_IOListesi.SelectedCells.Count == 0)
            {
                return;
            }


            int beforeIndex = dataGridView_IOListesi.SelectedCells[0].ColumnIndex;
            for (int i = 0; i < dataGridView_IOListesi.SelectedCells.Count; i++)
            {
                if (beforeIndex != dataGridView_IOListesi.SelectedCells[i].ColumnIndex) return;
            }


            // Clears the anchor column in every row that holds a selected cell, after
            // confirmation. The default button is Cancel.
            if (e.KeyChar == 127) // delete
            {
                // Column 2 is the read-only bit address.
                if (secili_Hucre_Sutun == 2) return;

                DialogResult dialogResult = MessageBox.Show(Tools.getLanguageString("KXf5a19"), Tools.getLanguageString("KXe8fc8"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.Cancel) return;


                for (int i = 0; i < dataGridView_IOListesi.SelectedCells.Count; i++)
                {
                    dataGridView_IOListesi.Rows[dataGridView_IOListesi.SelectedCells[i].RowIndex].Cells[secili_Hucre_Sutun].Value = Tools.getLanguageString("KXed51b");
                }
            }

            // Ctrl+V arrives as control character 22, so a keyboard paste reuses the menu handler
            // with its checks and confirmation.
            if (e.KeyChar == 22)
            {
                tlstrp_PasteData_Click(null, null);
            }
        }
    }
}
