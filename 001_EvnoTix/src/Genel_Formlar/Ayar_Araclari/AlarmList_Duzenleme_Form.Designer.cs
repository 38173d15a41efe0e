using App.Resources;
using PlcComm;

namespace EvnoTix.Genel_Formlar.Ayar_Araclari
{
    partial class AlarmList_Duzenleme_Form
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmList_Duzenleme_Form));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.button_iptal = new System.Windows.Forms.Button();
            this.button_Kaydet = new System.Windows.Forms.Button();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tabPage_AlarmListesi = new System.Windows.Forms.TabPage();
            this.dataGridView_AlarmListesi = new System.Windows.Forms.DataGridView();
            this.Column_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ByteTagID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_BoolTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Dil0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Dil1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Dil2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Dil3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Dil4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Dil5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Dil6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Dil7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip_AlarmListesi = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Yapistir = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage_PLCAdresleri = new System.Windows.Forms.TabPage();
            this.groupBox_AlarmTipi = new System.Windows.Forms.GroupBox();
            this.button_saatadresleri_hatirla = new System.Windows.Forms.Button();
            this.label_hatirlanan_saat_adresleri = new System.Windows.Forms.Label();
            this.radioButton_bytetag_saat = new System.Windows.Forms.RadioButton();
            this.radioButton_bytetag_normal = new System.Windows.Forms.RadioButton();
            this.gbPLCAdresi = new System.Windows.Forms.GroupBox();
            this.button_Yardim = new System.Windows.Forms.Button();
            this.dataGridView_SelectBox = new System.Windows.Forms.DataGridView();
            this.button_TagAdresi_Sil = new System.Windows.Forms.Button();
            this.button_TagAddress_Sec = new System.Windows.Forms.Button();
            this.tabControl_Alarm = new System.Windows.Forms.TabControl();
            this.Column_SelectTagID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_SelectTagAdres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1.SuspendLayout();
            this.tabPage_AlarmListesi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AlarmListesi)).BeginInit();
            this.contextMenuStrip_AlarmListesi.SuspendLayout();
            this.tabPage_PLCAdresleri.SuspendLayout();
            this.groupBox_AlarmTipi.SuspendLayout();
            this.gbPLCAdresi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SelectBox)).BeginInit();
            this.tabControl_Alarm.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_iptal
            // 
            this.button_iptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_iptal.Font = new System.Drawing.Font(StringTable.GetString136(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_iptal.Image = ImageResources.iptal;
            this.button_iptal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_iptal.Location = new System.Drawing.Point(595, 340);
            this.button_iptal.Name = StringTable.GetString904();
            this.button_iptal.Size = new System.Drawing.Size(75, 34);
            this.button_iptal.TabIndex = 8;
            this.button_iptal.Text = StringTable.GetString888();
            this.button_iptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_iptal.UseVisualStyleBackColor = true;
            this.button_iptal.Click += new System.EventHandler(this.button_iptal_Click);
            // 
            // button_Kaydet
            // 
            this.button_Kaydet.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Kaydet.Font = new System.Drawing.Font(StringTable.GetString136(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Kaydet.Image = ImageResources.TickSmall;
            this.button_Kaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Kaydet.Location = new System.Drawing.Point(514, 340);
            this.button_Kaydet.Name = StringTable.GetString965();
            this.button_Kaydet.Size = new System.Drawing.Size(75, 34);
            this.button_Kaydet.TabIndex = 7;
            this.button_Kaydet.Text = StringTable.GetString1();
            this.button_Kaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Kaydet.UseVisualStyleBackColor = true;
            this.button_Kaydet.Click += new System.EventHandler(this.button_Kaydet_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = StringTable.GetString1092();
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(150, 17);
            this.toolStripStatusLabel1.Text = StringTable.GetString1093();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 380);
            this.statusStrip1.Name = StringTable.GetString1091();
            this.statusStrip1.Size = new System.Drawing.Size(680, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = StringTable.GetString846();
            // 
            // tabPage_AlarmListesi
            // 
            this.tabPage_AlarmListesi.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_AlarmListesi.Controls.Add(this.dataGridView_AlarmListesi);
            this.tabPage_AlarmListesi.Location = new System.Drawing.Point(4, 29);
            this.tabPage_AlarmListesi.Name = StringTable.CachedString1525();
            this.tabPage_AlarmListesi.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_AlarmListesi.Size = new System.Drawing.Size(652, 291);
            this.tabPage_AlarmListesi.TabIndex = 4;
            this.tabPage_AlarmListesi.Text = StringTable.CachedString1526();
            this.tabPage_AlarmListesi.Paint += new System.Windows.Forms.PaintEventHandler(this.AlarmList_Duzenleme_Form_Paint);
            // 
            // dataGridView_AlarmListesi
            // 
            this.dataGridView_AlarmListesi.AllowUserToAddRows = false;
            this.dataGridView_AlarmListesi.AllowUserToDeleteRows = false;
            this.dataGridView_AlarmListesi.AllowUserToResizeColumns = false;
            this.dataGridView_AlarmListesi.AllowUserToResizeRows = false;
            this.dataGridView_AlarmListesi.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.GetString136(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_AlarmListesi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_AlarmListesi.ColumnHeadersHeight = 25;
            this.dataGridView_AlarmListesi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_AlarmListesi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Index,
            this.Column_ByteTagID,
            this.Column_BoolTag,
            this.Column_Dil0,
            this.Column_Dil1,
            this.Column_Dil2,
            this.Column_Dil3,
            this.Column_Dil4,
            this.Column_Dil5,
            this.Column_Dil6,
            this.Column_Dil7});
            this.dataGridView_AlarmListesi.ContextMenuStrip = this.contextMenuStrip_AlarmListesi;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.GetString136(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_AlarmListesi.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_AlarmListesi.Location = new System.Drawing.Point(6, 8);
            this.dataGridView_AlarmListesi.Name = StringTable.CachedString1527();
            this.dataGridView_AlarmListesi.RowHeadersVisible = false;
            this.dataGridView_AlarmListesi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_AlarmListesi.Size = new System.Drawing.Size(640, 275);
            this.dataGridView_AlarmListesi.TabIndex = 23;
            this.dataGridView_AlarmListesi.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_alarmList_CellEnter);
            this.dataGridView_AlarmListesi.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_alarmList_CellEnter);
            this.dataGridView_AlarmListesi.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_alarmList_CellValueChanged);
            this.dataGridView_AlarmListesi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView_AlarmListesi_KeyPress);
            this.dataGridView_AlarmListesi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView_AlarmListesi_KeyDown);
            // 
            // Column_Index
            // 
            this.Column_Index.HeaderText = StringTable.CachedString1528();
            this.Column_Index.Name = StringTable.CachedString1529();
            this.Column_Index.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Index.Visible = false;
            // 
            // Column_ByteTagID
            // 
            this.Column_ByteTagID.HeaderText = StringTable.CachedString1530();
            this.Column_ByteTagID.Name = StringTable.CachedString1520();
            this.Column_ByteTagID.ReadOnly = true;
            this.Column_ByteTagID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_ByteTagID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_ByteTagID.Visible = false;
            // 
            // Column_BoolTag
            // 
            this.Column_BoolTag.HeaderText = StringTable.CachedString1531();
            this.Column_BoolTag.Name = StringTable.CachedString1519();
            this.Column_BoolTag.ReadOnly = true;
            this.Column_BoolTag.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_BoolTag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_BoolTag.Width = 120;
            // 
            // Column_Dil0
            // 
            this.Column_Dil0.HeaderText = StringTable.CachedString1532();
            this.Column_Dil0.Name = StringTable.CachedString1533();
            this.Column_Dil0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Dil0.Width = 400;
            // 
            // Column_Dil1
            // 
            this.Column_Dil1.HeaderText = StringTable.CachedString1534();
            this.Column_Dil1.Name = StringTable.CachedString1535();
            this.Column_Dil1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Dil1.Visible = false;
            this.Column_Dil1.Width = 400;
            // 
            // Column_Dil2
            // 
            this.Column_Dil2.HeaderText = StringTable.CachedString1536();
            this.Column_Dil2.Name = StringTable.CachedString1537();
            this.Column_Dil2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Dil2.Visible = false;
            this.Column_Dil2.Width = 400;
            // 
            // Column_Dil3
            // 
            this.Column_Dil3.HeaderText = StringTable.CachedString1538();
            this.Column_Dil3.Name = StringTable.CachedString1539();
            this.Column_Dil3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Dil3.Visible = false;
            this.Column_Dil3.Width = 400;
            // 
            // Column_Dil4
            // 
            this.Column_Dil4.HeaderText = StringTable.CachedString1540();
            this.Column_Dil4.Name = StringTable.CachedString1541();
            this.Column_Dil4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Dil4.Visible = false;
            this.Column_Dil4.Width = 400;
            // 
            // Column_Dil5
            // 
            this.Column_Dil5.HeaderText = StringTable.CachedString1542();
            this.Column_Dil5.Name = StringTable.CachedString1543();
            this.Column_Dil5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Dil5.Visible = false;
            this.Column_Dil5.Width = 400;
            // 
            // Column_Dil6
            // 
            this.Column_Dil6.HeaderText = StringTable.CachedString1544();
            this.Column_Dil6.Name = StringTable.CachedString1545();
            this.Column_Dil6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Dil6.Visible = false;
            this.Column_Dil6.Width = 400;
            // 
            // Column_Dil7
            // 
            this.Column_Dil7.HeaderText = StringTable.CachedString1546();
            this.Column_Dil7.Name = StringTable.CachedString1547();
            this.Column_Dil7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Dil7.Visible = false;
            this.Column_Dil7.Width = 400;
            // 
            // contextMenuStrip_AlarmListesi
            // 
            this.contextMenuStrip_AlarmListesi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Yapistir});
            this.contextMenuStrip_AlarmListesi.Name = StringTable.CachedString1548();
            this.contextMenuStrip_AlarmListesi.Size = new System.Drawing.Size(103, 26);
            // 
            // toolStripMenuItem_Yapistir
            // 
            this.toolStripMenuItem_Yapistir.Name = StringTable.CachedString1549();
            this.toolStripMenuItem_Yapistir.Size = new System.Drawing.Size(102, 22);
            this.toolStripMenuItem_Yapistir.Text = StringTable.CachedString1550();
            this.toolStripMenuItem_Yapistir.Click += new System.EventHandler(this.pasteCutTb);
            // 
            // tabPage_PLCAdresleri
            // 
            this.tabPage_PLCAdresleri.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_PLCAdresleri.Controls.Add(this.groupBox_AlarmTipi);
            this.tabPage_PLCAdresleri.Controls.Add(this.gbPLCAdresi);
            this.tabPage_PLCAdresleri.Location = new System.Drawing.Point(4, 29);
            this.tabPage_PLCAdresleri.Name = StringTable.CachedString1551();
            this.tabPage_PLCAdresleri.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_PLCAdresleri.Size = new System.Drawing.Size(652, 291);
            this.tabPage_PLCAdresleri.TabIndex = 3;
            this.tabPage_PLCAdresleri.Text = StringTable.CachedString1552();
            // 
            // groupBox_AlarmTipi
            // 
            this.groupBox_AlarmTipi.Controls.Add(this.button_saatadresleri_hatirla);
            this.groupBox_AlarmTipi.Controls.Add(this.label_hatirlanan_saat_adresleri);
            this.groupBox_AlarmTipi.Controls.Add(this.radioButton_bytetag_saat);
            this.groupBox_AlarmTipi.Controls.Add(this.radioButton_bytetag_normal);
            this.groupBox_AlarmTipi.Font = new System.Drawing.Font(StringTable.GetString136(), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_AlarmTipi.Location = new System.Drawing.Point(6, 9);
            this.groupBox_AlarmTipi.Name = StringTable.CachedString1553();
            this.groupBox_AlarmTipi.Size = new System.Drawing.Size(289, 265);
            this.groupBox_AlarmTipi.TabIndex = 33;
            this.groupBox_AlarmTipi.TabStop = false;
            this.groupBox_AlarmTipi.Text = StringTable.CachedString1554();
            // 
            // button_saatadresleri_hatirla
            // 
            this.button_saatadresleri_hatirla.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.CachedString1555())));
            this.button_saatadresleri_hatirla.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_saatadresleri_hatirla.Location = new System.Drawing.Point(11, 79);
            this.button_saatadresleri_hatirla.Name = StringTable.CachedString1556();
            this.button_saatadresleri_hatirla.Size = new System.Drawing.Size(101, 58);
            this.button_saatadresleri_hatirla.TabIndex = 30;
            this.button_saatadresleri_hatirla.Text = StringTable.CachedString1557();
            this.button_saatadresleri_hatirla.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_saatadresleri_hatirla.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_saatadresleri_hatirla.UseVisualStyleBackColor = true;
            // 
            // label_hatirlanan_saat_adresleri
            // 
            this.label_hatirlanan_saat_adresleri.BackColor = System.Drawing.Color.White;
            this.label_hatirlanan_saat_adresleri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_hatirlanan_saat_adresleri.Font = new System.Drawing.Font(StringTable.GetString136(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_hatirlanan_saat_adresleri.Location = new System.Drawing.Point(118, 79);
            this.label_hatirlanan_saat_adresleri.Name = StringTable.CachedString1558();
            this.label_hatirlanan_saat_adresleri.Size = new System.Drawing.Size(165, 58);
            this.label_hatirlanan_saat_adresleri.TabIndex = 29;
            this.label_hatirlanan_saat_adresleri.Text = StringTable.CachedString1559();
            this.label_hatirlanan_saat_adresleri.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioButton_bytetag_saat
            // 
            this.radioButton_bytetag_saat.AutoSize = true;
            this.radioButton_bytetag_saat.Location = new System.Drawing.Point(11, 52);
            this.radioButton_bytetag_saat.Name = StringTable.CachedString1560();
            this.radioButton_bytetag_saat.Size = new System.Drawing.Size(190, 19);
            this.radioButton_bytetag_saat.TabIndex = 0;
            this.radioButton_bytetag_saat.Text = StringTable.CachedString1561();
            this.radioButton_bytetag_saat.UseVisualStyleBackColor = true;
            this.radioButton_bytetag_saat.CheckedChanged += new System.EventHandler(this.radioButton_bytetag_saat_CheckedChanged);
            // 
            // radioButton_bytetag_normal
            // 
            this.radioButton_bytetag_normal.AutoSize = true;
            this.radioButton_bytetag_normal.Checked = true;
            this.radioButton_bytetag_normal.Location = new System.Drawing.Point(11, 26);
            this.radioButton_bytetag_normal.Name = StringTable.CachedString1562();
            this.radioButton_bytetag_normal.Size = new System.Drawing.Size(155, 19);
            this.radioButton_bytetag_normal.TabIndex = 0;
            this.radioButton_bytetag_normal.TabStop = true;
            this.radioButton_bytetag_normal.Text = StringTable.CachedString1563();
            this.radioButton_bytetag_normal.UseVisualStyleBackColor = true;
            // 
            // gbPLCAdresi
            // 
            this.gbPLCAdresi.Controls.Add(this.button_Yardim);
            this.gbPLCAdresi.Controls.Add(this.dataGridView_SelectBox);
            this.gbPLCAdresi.Controls.Add(this.button_TagAdresi_Sil);
            this.gbPLCAdresi.Controls.Add(this.button_TagAddress_Sec);
            this.gbPLCAdresi.Font = new System.Drawing.Font(StringTable.GetString136(), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gbPLCAdresi.Location = new System.Drawing.Point(354, 9);
            this.gbPLCAdresi.Name = StringTable.CachedString1564();
            this.gbPLCAdresi.Size = new System.Drawing.Size(289, 265);
            this.gbPLCAdresi.TabIndex = 33;
            this.gbPLCAdresi.TabStop = false;
            this.gbPLCAdresi.Text = StringTable.CachedString1565();
            // 
            // button_Yardim
            // 
            this.button_Yardim.Image = ImageResources.Help;
            this.button_Yardim.Location = new System.Drawing.Point(256, 19);
            this.button_Yardim.Name = StringTable.CachedString1566();
            this.button_Yardim.Size = new System.Drawing.Size(25, 25);
            this.button_Yardim.TabIndex = 33;
            this.button_Yardim.UseVisualStyleBackColor = true;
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
            this.Column_SelectTagID,
            this.Column_SelectTagAdres});
            this.dataGridView_SelectBox.Location = new System.Drawing.Point(9, 50);
            this.dataGridView_SelectBox.MultiSelect = false;
            this.dataGridView_SelectBox.Name = StringTable.GetString986();
            this.dataGridView_SelectBox.ReadOnly = true;
            this.dataGridView_SelectBox.RowHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(StringTable.GetString136(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView_SelectBox.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.SkyBlue;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font(StringTable.GetString136(), 10F, System.Drawing.FontStyle.Bold);
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView_SelectBox.RowTemplate.Height = 30;
            this.dataGridView_SelectBox.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_SelectBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_SelectBox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_SelectBox.Size = new System.Drawing.Size(272, 205);
            this.dataGridView_SelectBox.TabIndex = 32;
            // 
            // button_TagAdresi_Sil
            // 
            this.button_TagAdresi_Sil.Image = ImageResources.BlueDeleteTag;
            this.button_TagAdresi_Sil.Location = new System.Drawing.Point(102, 20);
            this.button_TagAdresi_Sil.Name = StringTable.CachedString1567();
            this.button_TagAdresi_Sil.Size = new System.Drawing.Size(90, 25);
            this.button_TagAdresi_Sil.TabIndex = 29;
            this.button_TagAdresi_Sil.Text = StringTable.CachedString1568();
            this.button_TagAdresi_Sil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_TagAdresi_Sil.UseVisualStyleBackColor = true;
            this.button_TagAdresi_Sil.Click += new System.EventHandler(this.button_TagAdresi_Sil_Click);
            // 
            // button_TagAddress_Sec
            // 
            this.button_TagAddress_Sec.Image = ImageResources.GreenTag;
            this.button_TagAddress_Sec.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_TagAddress_Sec.Location = new System.Drawing.Point(9, 20);
            this.button_TagAddress_Sec.Name = StringTable.CachedString1569();
            this.button_TagAddress_Sec.Size = new System.Drawing.Size(90, 25);
            this.button_TagAddress_Sec.TabIndex = 31;
            this.button_TagAddress_Sec.Text = StringTable.GetString960();
            this.button_TagAddress_Sec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_TagAddress_Sec.UseVisualStyleBackColor = true;
            this.button_TagAddress_Sec.Click += new System.EventHandler(this.button_TagAddress_Sec_Click);
            // 
            // tabControl_Alarm
            // 
            this.tabControl_Alarm.Controls.Add(this.tabPage_PLCAdresleri);
            this.tabControl_Alarm.Controls.Add(this.tabPage_AlarmListesi);
            this.tabControl_Alarm.ItemSize = new System.Drawing.Size(90, 25);
            this.tabControl_Alarm.Location = new System.Drawing.Point(12, 12);
            this.tabControl_Alarm.Name = StringTable.CachedString1570();
            this.tabControl_Alarm.SelectedIndex = 0;
            this.tabControl_Alarm.Size = new System.Drawing.Size(660, 324);
            this.tabControl_Alarm.TabIndex = 6;
            this.tabControl_Alarm.SelectedIndexChanged += new System.EventHandler(this.tabControl_Alarm_SelectedIndexChanged);
            // 
            // Column_SelectTagID
            // 
            this.Column_SelectTagID.HeaderText = StringTable.CachedString1530();
            this.Column_SelectTagID.Name = StringTable.CachedString1518();
            this.Column_SelectTagID.ReadOnly = true;
            this.Column_SelectTagID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_SelectTagID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_SelectTagID.Visible = false;
            // 
            // Column_SelectTagAdres
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column_SelectTagAdres.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column_SelectTagAdres.HeaderText = StringTable.CachedString1571();
            this.Column_SelectTagAdres.Name = StringTable.CachedString1572();
            this.Column_SelectTagAdres.ReadOnly = true;
            this.Column_SelectTagAdres.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_SelectTagAdres.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_SelectTagAdres.Width = 245;
            // 
            // AlarmList_Duzenleme_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 402);
            this.Controls.Add(this.button_iptal);
            this.Controls.Add(this.button_Kaydet);
            this.Controls.Add(this.tabControl_Alarm);
            this.Controls.Add(this.statusStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.CachedString1573();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.CachedString1563();
            this.Load += new System.EventHandler(this.AlarmList_Duzenleme_Form_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabPage_AlarmListesi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AlarmListesi)).EndInit();
            this.contextMenuStrip_AlarmListesi.ResumeLayout(false);
            this.tabPage_PLCAdresleri.ResumeLayout(false);
            this.groupBox_AlarmTipi.ResumeLayout(false);
            this.groupBox_AlarmTipi.PerformLayout();
            this.gbPLCAdresi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SelectBox)).EndInit();
            this.tabControl_Alarm.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_iptal;
        private System.Windows.Forms.Button button_Kaydet;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TabPage tabPage_AlarmListesi;
        private System.Windows.Forms.TabPage tabPage_PLCAdresleri;
        private System.Windows.Forms.TabControl tabControl_Alarm;
        public System.Windows.Forms.DataGridView dataGridView_AlarmListesi;
        private System.Windows.Forms.Button button_TagAddress_Sec;
        private System.Windows.Forms.Button button_TagAdresi_Sil;
        public System.Windows.Forms.DataGridView dataGridView_SelectBox;
        private System.Windows.Forms.GroupBox gbPLCAdresi;
        private System.Windows.Forms.Button button_Yardim;
        private System.Windows.Forms.GroupBox groupBox_AlarmTipi;
        private System.Windows.Forms.RadioButton radioButton_bytetag_normal;
        private System.Windows.Forms.RadioButton radioButton_bytetag_saat;
        private System.Windows.Forms.Button button_saatadresleri_hatirla;
        private System.Windows.Forms.Label label_hatirlanan_saat_adresleri;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_AlarmListesi;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Yapistir;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ByteTagID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_BoolTag;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Dil0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Dil1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Dil2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Dil3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Dil4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Dil5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Dil6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Dil7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_SelectTagID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_SelectTagAdres;
    }
}
