using App.Resources;
using PlcComm;

namespace EvnoTix.Genel_Formlar.PLC_Kontrol_Simulasyon
{
    partial class PLC_Kontrol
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
            this.button_Cikis = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage_PLC_Baglanti = new System.Windows.Forms.TabPage();
            this.groupBox_Durum = new System.Windows.Forms.GroupBox();
            this.pictureBox_PLC_Durumu = new System.Windows.Forms.PictureBox();
            this.pictureBox_Ethernet = new System.Windows.Forms.PictureBox();
            this.label_Ethernet = new System.Windows.Forms.Label();
            this.label_PLC_Durumu = new System.Windows.Forms.Label();
            this.label_PLC_Durumu_Message = new System.Windows.Forms.Label();
            this.label_Reconnect = new System.Windows.Forms.Label();
            this.groupBox_Calisma = new System.Windows.Forms.GroupBox();
            this.textBox_Hiz = new System.Windows.Forms.TextBox();
            this.label_ms = new System.Windows.Forms.Label();
            this.label_AktifHiz = new System.Windows.Forms.Label();
            this.label_AktifHiz_Baslik = new System.Windows.Forms.Label();
            this.label_Hiz = new System.Windows.Forms.Label();
            this.radioButton_Offline = new System.Windows.Forms.RadioButton();
            this.radioButton_Online = new System.Windows.Forms.RadioButton();
            this.label_CalismaTipi = new System.Windows.Forms.Label();
            this.groupBox_TagList = new System.Windows.Forms.GroupBox();
            this.button_Durum = new System.Windows.Forms.Button();
            this.dataGridView_PLC = new System.Windows.Forms.DataGridView();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Adres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Aciklama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Deger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip_PLC_Tag_List = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.setTrue = new System.Windows.Forms.ToolStripMenuItem();
            this.setFalseeToggle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.setValue_ = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Iptal = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox_PLC = new System.Windows.Forms.GroupBox();
            this.textBox_COM_Port = new System.Windows.Forms.TextBox();
            this.textBox_PLC_Slot = new System.Windows.Forms.TextBox();
            this.textBox_COM_IP_4 = new System.Windows.Forms.TextBox();
            this.textBox_COM_3 = new System.Windows.Forms.TextBox();
            this.label_Nokta3 = new System.Windows.Forms.Label();
            this.textBox_COM_IP_2 = new System.Windows.Forms.TextBox();
            this.textBox_COM_IP_1 = new System.Windows.Forms.TextBox();
            this.label_Nokta2 = new System.Windows.Forms.Label();
            this.label_Nokta1 = new System.Windows.Forms.Label();
            this.label_IP_Adresi = new System.Windows.Forms.Label();
            this.label_PLC_Slot = new System.Windows.Forms.Label();
            this.label_PLC_IP = new System.Windows.Forms.Label();
            this.tabPage_Alarm = new System.Windows.Forms.TabPage();
            this.groupBox_Alarm = new System.Windows.Forms.GroupBox();
            this.button_TestMesaj = new EvnoTix.HMI_Kontrol.HMI_Button();
            this.listBox_Alarm = new System.Windows.Forms.ListBox();
            this.tabPage_DB_Marker = new System.Windows.Forms.TabPage();
            this.groupBox_VeriGrubu = new System.Windows.Forms.GroupBox();
            this.listView = new System.Windows.Forms.ListView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tabPage_Activation = new System.Windows.Forms.TabPage();
            this.pictureBox_Alt = new System.Windows.Forms.PictureBox();
            this.pictureBox_Ust = new System.Windows.Forms.PictureBox();
            this.label_Anahtar = new System.Windows.Forms.Label();
            this.button_Yapistir = new System.Windows.Forms.Button();
            this.textBox_AktivasyonCode = new System.Windows.Forms.TextBox();
            this.button_AnahtarSec = new System.Windows.Forms.Button();
            this.button_Kopyala = new System.Windows.Forms.Button();
            this.label_AktivasyonKodu = new System.Windows.Forms.Label();
            this.textBox_Lisans = new System.Windows.Forms.TextBox();
            this.textBox_Anahtar = new System.Windows.Forms.TextBox();
            this.button_Aktivasyon = new System.Windows.Forms.Button();
            this.label_Lisans = new System.Windows.Forms.Label();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.label_HataMesaji = new System.Windows.Forms.Label();
            this.label_FreeSurum = new System.Windows.Forms.Label();
            this.timer_Genel = new System.Windows.Forms.Timer(this.components);
            this.tabControl.SuspendLayout();
            this.tabPage_PLC_Baglanti.SuspendLayout();
            this.groupBox_Durum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PLC_Durumu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Ethernet)).BeginInit();
            this.groupBox_Calisma.SuspendLayout();
            this.groupBox_TagList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PLC)).BeginInit();
            this.contextMenuStrip_PLC_Tag_List.SuspendLayout();
            this.groupBox_PLC.SuspendLayout();
            this.tabPage_Alarm.SuspendLayout();
            this.groupBox_Alarm.SuspendLayout();
            this.tabPage_DB_Marker.SuspendLayout();
            this.groupBox_VeriGrubu.SuspendLayout();
            this.tabPage_Activation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Alt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Ust)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Cikis
            // 
            this.button_Cikis.Font = new System.Drawing.Font(StringTable.GetString136(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Cikis.Image = ImageResources.CrossSmall;
            this.button_Cikis.Location = new System.Drawing.Point(586, 399);
            this.button_Cikis.Name = StringTable.CachedString1398();
            this.button_Cikis.Size = new System.Drawing.Size(110, 33);
            this.button_Cikis.TabIndex = 2;
            this.button_Cikis.Text = StringTable.GetString1305();
            this.button_Cikis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Cikis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Cikis.UseVisualStyleBackColor = true;
            this.button_Cikis.Click += new System.EventHandler(this.button_Cikis_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage_PLC_Baglanti);
            this.tabControl.Controls.Add(this.tabPage_Alarm);
            this.tabControl.Controls.Add(this.tabPage_DB_Marker);
            this.tabControl.Controls.Add(this.tabPage_Activation);
            this.tabControl.Location = new System.Drawing.Point(8, 9);
            this.tabControl.Name = StringTable.CachedString1399();
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(688, 384);
            this.tabControl.TabIndex = 4;
            // 
            // tabPage_PLC_Baglanti
            // 
            this.tabPage_PLC_Baglanti.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_PLC_Baglanti.Controls.Add(this.groupBox_Durum);
            this.tabPage_PLC_Baglanti.Controls.Add(this.groupBox_Calisma);
            this.tabPage_PLC_Baglanti.Controls.Add(this.groupBox_TagList);
            this.tabPage_PLC_Baglanti.Controls.Add(this.groupBox_PLC);
            this.tabPage_PLC_Baglanti.Location = new System.Drawing.Point(4, 22);
            this.tabPage_PLC_Baglanti.Name = StringTable.CachedString1373();
            this.tabPage_PLC_Baglanti.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_PLC_Baglanti.Size = new System.Drawing.Size(680, 358);
            this.tabPage_PLC_Baglanti.TabIndex = 0;
            this.tabPage_PLC_Baglanti.Text = StringTable.CachedString1377();
            // 
            // groupBox_Durum
            // 
            this.groupBox_Durum.Controls.Add(this.pictureBox_PLC_Durumu);
            this.groupBox_Durum.Controls.Add(this.pictureBox_Ethernet);
            this.groupBox_Durum.Controls.Add(this.label_Ethernet);
            this.groupBox_Durum.Controls.Add(this.label_PLC_Durumu);
            this.groupBox_Durum.Controls.Add(this.label_PLC_Durumu_Message);
            this.groupBox_Durum.Controls.Add(this.label_Reconnect);
            this.groupBox_Durum.Location = new System.Drawing.Point(472, 6);
            this.groupBox_Durum.Name = StringTable.CachedString1400();
            this.groupBox_Durum.Size = new System.Drawing.Size(199, 97);
            this.groupBox_Durum.TabIndex = 11;
            this.groupBox_Durum.TabStop = false;
            this.groupBox_Durum.Text = StringTable.GetString425();
            // 
            // pictureBox_PLC_Durumu
            // 
            this.pictureBox_PLC_Durumu.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBox_PLC_Durumu.Image = ImageResources.Disconnect;
            this.pictureBox_PLC_Durumu.Location = new System.Drawing.Point(115, 51);
            this.pictureBox_PLC_Durumu.Name = StringTable.CachedString1401();
            this.pictureBox_PLC_Durumu.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_PLC_Durumu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_PLC_Durumu.TabIndex = 16;
            this.pictureBox_PLC_Durumu.TabStop = false;
            // 
            // pictureBox_Ethernet
            // 
            this.pictureBox_Ethernet.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBox_Ethernet.Image = ImageResources.Disconnect;
            this.pictureBox_Ethernet.Location = new System.Drawing.Point(115, 69);
            this.pictureBox_Ethernet.Name = StringTable.CachedString1402();
            this.pictureBox_Ethernet.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_Ethernet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_Ethernet.TabIndex = 15;
            this.pictureBox_Ethernet.TabStop = false;
            // 
            // label_Ethernet
            // 
            this.label_Ethernet.AutoSize = true;
            this.label_Ethernet.Location = new System.Drawing.Point(6, 72);
            this.label_Ethernet.Name = StringTable.CachedString1403();
            this.label_Ethernet.Size = new System.Drawing.Size(53, 13);
            this.label_Ethernet.TabIndex = 14;
            this.label_Ethernet.Text = StringTable.CachedString1404();
            // 
            // label_PLC_Durumu
            // 
            this.label_PLC_Durumu.AutoSize = true;
            this.label_PLC_Durumu.Location = new System.Drawing.Point(6, 54);
            this.label_PLC_Durumu.Name = StringTable.CachedString1405();
            this.label_PLC_Durumu.Size = new System.Drawing.Size(90, 13);
            this.label_PLC_Durumu.TabIndex = 14;
            this.label_PLC_Durumu.Text = StringTable.CachedString1406();
            // 
            // label_PLC_Durumu_Message
            // 
            this.label_PLC_Durumu_Message.AutoSize = true;
            this.label_PLC_Durumu_Message.Location = new System.Drawing.Point(6, 34);
            this.label_PLC_Durumu_Message.Name = StringTable.CachedString1407();
            this.label_PLC_Durumu_Message.Size = new System.Drawing.Size(76, 13);
            this.label_PLC_Durumu_Message.TabIndex = 14;
            this.label_PLC_Durumu_Message.Text = StringTable.CachedString1408();
            // 
            // label_Reconnect
            // 
            this.label_Reconnect.AutoSize = true;
            this.label_Reconnect.Location = new System.Drawing.Point(6, 14);
            this.label_Reconnect.Name = StringTable.CachedString1409();
            this.label_Reconnect.Size = new System.Drawing.Size(35, 13);
            this.label_Reconnect.TabIndex = 13;
            this.label_Reconnect.Text = StringTable.CachedString1410();
            // 
            // groupBox_Calisma
            // 
            this.groupBox_Calisma.Controls.Add(this.textBox_Hiz);
            this.groupBox_Calisma.Controls.Add(this.label_ms);
            this.groupBox_Calisma.Controls.Add(this.label_AktifHiz);
            this.groupBox_Calisma.Controls.Add(this.label_AktifHiz_Baslik);
            this.groupBox_Calisma.Controls.Add(this.label_Hiz);
            this.groupBox_Calisma.Controls.Add(this.radioButton_Offline);
            this.groupBox_Calisma.Controls.Add(this.radioButton_Online);
            this.groupBox_Calisma.Controls.Add(this.label_CalismaTipi);
            this.groupBox_Calisma.Location = new System.Drawing.Point(247, 6);
            this.groupBox_Calisma.Name = StringTable.GetString869();
            this.groupBox_Calisma.Size = new System.Drawing.Size(221, 97);
            this.groupBox_Calisma.TabIndex = 10;
            this.groupBox_Calisma.TabStop = false;
            this.groupBox_Calisma.Text = StringTable.CachedString1411();
            // 
            // textBox_Hiz
            // 
            this.textBox_Hiz.Enabled = false;
            this.textBox_Hiz.Location = new System.Drawing.Point(108, 38);
            this.textBox_Hiz.Name = StringTable.CachedString1412();
            this.textBox_Hiz.Size = new System.Drawing.Size(82, 20);
            this.textBox_Hiz.TabIndex = 18;
            // 
            // label_ms
            // 
            this.label_ms.AutoSize = true;
            this.label_ms.Location = new System.Drawing.Point(196, 41);
            this.label_ms.Name = StringTable.GetString951();
            this.label_ms.Size = new System.Drawing.Size(23, 13);
            this.label_ms.TabIndex = 17;
            this.label_ms.Text = StringTable.CachedString1413();
            // 
            // label_AktifHiz
            // 
            this.label_AktifHiz.AutoSize = true;
            this.label_AktifHiz.Font = new System.Drawing.Font(StringTable.GetString136(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_AktifHiz.Location = new System.Drawing.Point(105, 63);
            this.label_AktifHiz.Name = StringTable.CachedString1414();
            this.label_AktifHiz.Size = new System.Drawing.Size(41, 13);
            this.label_AktifHiz.TabIndex = 15;
            this.label_AktifHiz.Text = StringTable.CachedString1415();
            // 
            // label_AktifHiz_Baslik
            // 
            this.label_AktifHiz_Baslik.AutoSize = true;
            this.label_AktifHiz_Baslik.Location = new System.Drawing.Point(7, 63);
            this.label_AktifHiz_Baslik.Name = StringTable.CachedString1330();
            this.label_AktifHiz_Baslik.Size = new System.Drawing.Size(101, 13);
            this.label_AktifHiz_Baslik.TabIndex = 15;
            this.label_AktifHiz_Baslik.Text = StringTable.CachedString1416();
            // 
            // label_Hiz
            // 
            this.label_Hiz.AutoSize = true;
            this.label_Hiz.Location = new System.Drawing.Point(7, 42);
            this.label_Hiz.Name = StringTable.GetString930();
            this.label_Hiz.Size = new System.Drawing.Size(101, 13);
            this.label_Hiz.TabIndex = 15;
            this.label_Hiz.Text = StringTable.CachedString1417();
            // 
            // radioButton_Offline
            // 
            this.radioButton_Offline.AutoSize = true;
            this.radioButton_Offline.Enabled = false;
            this.radioButton_Offline.Location = new System.Drawing.Point(162, 15);
            this.radioButton_Offline.Name = StringTable.CachedString1418();
            this.radioButton_Offline.Size = new System.Drawing.Size(55, 17);
            this.radioButton_Offline.TabIndex = 3;
            this.radioButton_Offline.Text = StringTable.CachedString1419();
            this.radioButton_Offline.UseVisualStyleBackColor = true;
            // 
            // radioButton_Online
            // 
            this.radioButton_Online.AutoSize = true;
            this.radioButton_Online.Checked = true;
            this.radioButton_Online.Enabled = false;
            this.radioButton_Online.Location = new System.Drawing.Point(108, 15);
            this.radioButton_Online.Name = StringTable.CachedString1420();
            this.radioButton_Online.Size = new System.Drawing.Size(55, 17);
            this.radioButton_Online.TabIndex = 2;
            this.radioButton_Online.TabStop = true;
            this.radioButton_Online.Text = StringTable.CachedString1421();
            this.radioButton_Online.UseVisualStyleBackColor = true;
            // 
            // label_CalismaTipi
            // 
            this.label_CalismaTipi.AutoSize = true;
            this.label_CalismaTipi.Location = new System.Drawing.Point(6, 19);
            this.label_CalismaTipi.Name = StringTable.GetString957();
            this.label_CalismaTipi.Size = new System.Drawing.Size(101, 13);
            this.label_CalismaTipi.TabIndex = 1;
            this.label_CalismaTipi.Text = StringTable.CachedString1422();
            // 
            // groupBox_TagList
            // 
            this.groupBox_TagList.Controls.Add(this.button_Durum);
            this.groupBox_TagList.Controls.Add(this.dataGridView_PLC);
            this.groupBox_TagList.Location = new System.Drawing.Point(6, 105);
            this.groupBox_TagList.Name = StringTable.GetString853();
            this.groupBox_TagList.Size = new System.Drawing.Size(665, 247);
            this.groupBox_TagList.TabIndex = 9;
            this.groupBox_TagList.TabStop = false;
            // 
            // button_Durum
            // 
            this.button_Durum.Location = new System.Drawing.Point(550, 195);
            this.button_Durum.Name = StringTable.GetString856();
            this.button_Durum.Size = new System.Drawing.Size(75, 23);
            this.button_Durum.TabIndex = 1;
            this.button_Durum.Text = StringTable.CachedString1423();
            this.button_Durum.UseVisualStyleBackColor = true;
            this.button_Durum.Visible = false;
            this.button_Durum.Click += new System.EventHandler(this.button3_Click);
            // 
            // dataGridView_PLC
            // 
            this.dataGridView_PLC.AllowUserToAddRows = false;
            this.dataGridView_PLC.AllowUserToDeleteRows = false;
            this.dataGridView_PLC.AllowUserToResizeColumns = false;
            this.dataGridView_PLC.AllowUserToResizeRows = false;
            this.dataGridView_PLC.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.GetString136(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_PLC.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_PLC.ColumnHeadersHeight = 25;
            this.dataGridView_PLC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_ID,
            this.Column_Adres,
            this.Column_Aciklama,
            this.Column_Deger});
            this.dataGridView_PLC.ContextMenuStrip = this.contextMenuStrip_PLC_Tag_List;
            this.dataGridView_PLC.Location = new System.Drawing.Point(15, 14);
            this.dataGridView_PLC.MultiSelect = false;
            this.dataGridView_PLC.Name = StringTable.CachedString1424();
            this.dataGridView_PLC.ReadOnly = true;
            this.dataGridView_PLC.RowHeadersVisible = false;
            this.dataGridView_PLC.RowHeadersWidth = 51;
            this.dataGridView_PLC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_PLC.Size = new System.Drawing.Size(636, 227);
            this.dataGridView_PLC.TabIndex = 0;
            // 
            // Column_ID
            // 
            this.Column_ID.HeaderText = StringTable.GetString861();
            this.Column_ID.MinimumWidth = 6;
            this.Column_ID.Name = StringTable.GetString399();
            this.Column_ID.ReadOnly = true;
            this.Column_ID.Width = 60;
            // 
            // Column_Adres
            // 
            this.Column_Adres.HeaderText = StringTable.CachedString1425();
            this.Column_Adres.MinimumWidth = 6;
            this.Column_Adres.Name = StringTable.CachedString1395();
            this.Column_Adres.ReadOnly = true;
            this.Column_Adres.Width = 150;
            // 
            // Column_Aciklama
            // 
            this.Column_Aciklama.HeaderText = StringTable.GetString712();
            this.Column_Aciklama.MinimumWidth = 6;
            this.Column_Aciklama.Name = StringTable.GetString554();
            this.Column_Aciklama.ReadOnly = true;
            this.Column_Aciklama.Width = 190;
            // 
            // Column_Deger
            // 
            this.Column_Deger.HeaderText = StringTable.CachedString1426();
            this.Column_Deger.MinimumWidth = 6;
            this.Column_Deger.Name = StringTable.GetString987();
            this.Column_Deger.ReadOnly = true;
            this.Column_Deger.Width = 200;
            // 
            // contextMenuStrip_PLC_Tag_List
            // 
            this.contextMenuStrip_PLC_Tag_List.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip_PLC_Tag_List.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setTrue,
            this.setFalseeToggle,
            this.toolStripSeparator1,
            this.setValue_,
            this.toolStripSeparator2,
            this.toolStripMenuItem_Iptal});
            this.contextMenuStrip_PLC_Tag_List.Name = StringTable.CachedString1427();
            this.contextMenuStrip_PLC_Tag_List.Size = new System.Drawing.Size(166, 104);
            this.contextMenuStrip_PLC_Tag_List.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_PLC_Tag_List_Opening);
            // 
            // setTrue
            // 
            this.setTrue.Name = StringTable.CachedString1428();
            this.setTrue.Size = new System.Drawing.Size(165, 22);
            this.setTrue.Text = StringTable.CachedString1429();
            this.setTrue.Click += new System.EventHandler(this.KillValue_Click);
            // 
            // setFalseeToggle
            // 
            this.setFalseeToggle.Name = StringTable.CachedString1430();
            this.setFalseeToggle.Size = new System.Drawing.Size(165, 22);
            this.setFalseeToggle.Text = StringTable.CachedString1431();
            this.setFalseeToggle.Click += new System.EventHandler(this.setValue_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = StringTable.CachedString1432();
            this.toolStripSeparator1.Size = new System.Drawing.Size(162, 6);
            // 
            // setValue_
            // 
            this.setValue_.Name = StringTable.CachedString1433();
            this.setValue_.Size = new System.Drawing.Size(165, 22);
            this.setValue_.Text = StringTable.CachedString1367();
            this.setValue_.Click += new System.EventHandler(this.setValue2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = StringTable.CachedString1434();
            this.toolStripSeparator2.Size = new System.Drawing.Size(162, 6);
            // 
            // toolStripMenuItem_Iptal
            // 
            this.toolStripMenuItem_Iptal.Name = StringTable.CachedString1435();
            this.toolStripMenuItem_Iptal.Size = new System.Drawing.Size(165, 22);
            this.toolStripMenuItem_Iptal.Text = StringTable.CachedString1436();
            // 
            // groupBox_PLC
            // 
            this.groupBox_PLC.Controls.Add(this.textBox_COM_Port);
            this.groupBox_PLC.Controls.Add(this.textBox_PLC_Slot);
            this.groupBox_PLC.Controls.Add(this.textBox_COM_IP_4);
            this.groupBox_PLC.Controls.Add(this.textBox_COM_3);
            this.groupBox_PLC.Controls.Add(this.label_Nokta3);
            this.groupBox_PLC.Controls.Add(this.textBox_COM_IP_2);
            this.groupBox_PLC.Controls.Add(this.textBox_COM_IP_1);
            this.groupBox_PLC.Controls.Add(this.label_Nokta2);
            this.groupBox_PLC.Controls.Add(this.label_Nokta1);
            this.groupBox_PLC.Controls.Add(this.label_IP_Adresi);
            this.groupBox_PLC.Controls.Add(this.label_PLC_Slot);
            this.groupBox_PLC.Controls.Add(this.label_PLC_IP);
            this.groupBox_PLC.Location = new System.Drawing.Point(6, 6);
            this.groupBox_PLC.Name = StringTable.GetString847();
            this.groupBox_PLC.Size = new System.Drawing.Size(237, 97);
            this.groupBox_PLC.TabIndex = 8;
            this.groupBox_PLC.TabStop = false;
            this.groupBox_PLC.Text = StringTable.CachedString1437();
            // 
            // textBox_COM_Port
            // 
            this.textBox_COM_Port.Enabled = false;
            this.textBox_COM_Port.Location = new System.Drawing.Point(77, 41);
            this.textBox_COM_Port.Name = StringTable.CachedString1438();
            this.textBox_COM_Port.Size = new System.Drawing.Size(150, 20);
            this.textBox_COM_Port.TabIndex = 14;
            // 
            // textBox_PLC_Slot
            // 
            this.textBox_PLC_Slot.Enabled = false;
            this.textBox_PLC_Slot.Location = new System.Drawing.Point(77, 18);
            this.textBox_PLC_Slot.Name = StringTable.CachedString1439();
            this.textBox_PLC_Slot.Size = new System.Drawing.Size(150, 20);
            this.textBox_PLC_Slot.TabIndex = 13;
            // 
            // textBox_COM_IP_4
            // 
            this.textBox_COM_IP_4.Enabled = false;
            this.textBox_COM_IP_4.Location = new System.Drawing.Point(197, 65);
            this.textBox_COM_IP_4.Name = StringTable.CachedString1440();
            this.textBox_COM_IP_4.Size = new System.Drawing.Size(30, 20);
            this.textBox_COM_IP_4.TabIndex = 11;
            // 
            // textBox_COM_3
            // 
            this.textBox_COM_3.Enabled = false;
            this.textBox_COM_3.Location = new System.Drawing.Point(157, 65);
            this.textBox_COM_3.Name = StringTable.CachedString1441();
            this.textBox_COM_3.Size = new System.Drawing.Size(30, 20);
            this.textBox_COM_3.TabIndex = 12;
            // 
            // label_Nokta3
            // 
            this.label_Nokta3.AutoSize = true;
            this.label_Nokta3.Location = new System.Drawing.Point(188, 72);
            this.label_Nokta3.Name = StringTable.GetString937();
            this.label_Nokta3.Size = new System.Drawing.Size(10, 13);
            this.label_Nokta3.TabIndex = 10;
            this.label_Nokta3.Text = StringTable.GetString76();
            // 
            // textBox_COM_IP_2
            // 
            this.textBox_COM_IP_2.Enabled = false;
            this.textBox_COM_IP_2.Location = new System.Drawing.Point(117, 65);
            this.textBox_COM_IP_2.Name = StringTable.CachedString1442();
            this.textBox_COM_IP_2.Size = new System.Drawing.Size(30, 20);
            this.textBox_COM_IP_2.TabIndex = 5;
            // 
            // textBox_COM_IP_1
            // 
            this.textBox_COM_IP_1.Enabled = false;
            this.textBox_COM_IP_1.Location = new System.Drawing.Point(77, 65);
            this.textBox_COM_IP_1.Name = StringTable.CachedString1443();
            this.textBox_COM_IP_1.Size = new System.Drawing.Size(30, 20);
            this.textBox_COM_IP_1.TabIndex = 6;
            // 
            // label_Nokta2
            // 
            this.label_Nokta2.AutoSize = true;
            this.label_Nokta2.Location = new System.Drawing.Point(147, 72);
            this.label_Nokta2.Name = StringTable.GetString921();
            this.label_Nokta2.Size = new System.Drawing.Size(10, 13);
            this.label_Nokta2.TabIndex = 3;
            this.label_Nokta2.Text = StringTable.GetString76();
            // 
            // label_Nokta1
            // 
            this.label_Nokta1.AutoSize = true;
            this.label_Nokta1.Location = new System.Drawing.Point(107, 72);
            this.label_Nokta1.Name = StringTable.GetString895();
            this.label_Nokta1.Size = new System.Drawing.Size(10, 13);
            this.label_Nokta1.TabIndex = 3;
            this.label_Nokta1.Text = StringTable.GetString76();
            // 
            // label_IP_Adresi
            // 
            this.label_IP_Adresi.AutoSize = true;
            this.label_IP_Adresi.Location = new System.Drawing.Point(9, 72);
            this.label_IP_Adresi.Name = StringTable.CachedString1444();
            this.label_IP_Adresi.Size = new System.Drawing.Size(71, 13);
            this.label_IP_Adresi.TabIndex = 2;
            this.label_IP_Adresi.Text = StringTable.CachedString1445();
            // 
            // label_PLC_Slot
            // 
            this.label_PLC_Slot.AutoSize = true;
            this.label_PLC_Slot.Location = new System.Drawing.Point(9, 49);
            this.label_PLC_Slot.Name = StringTable.CachedString1446();
            this.label_PLC_Slot.Size = new System.Drawing.Size(31, 13);
            this.label_PLC_Slot.TabIndex = 1;
            this.label_PLC_Slot.Text = StringTable.CachedString1447();
            // 
            // label_PLC_IP
            // 
            this.label_PLC_IP.AutoSize = true;
            this.label_PLC_IP.Location = new System.Drawing.Point(9, 26);
            this.label_PLC_IP.Name = StringTable.CachedString1448();
            this.label_PLC_IP.Size = new System.Drawing.Size(39, 13);
            this.label_PLC_IP.TabIndex = 0;
            this.label_PLC_IP.Text = StringTable.CachedString1449();
            // 
            // tabPage_Alarm
            // 
            this.tabPage_Alarm.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Alarm.Controls.Add(this.groupBox_Alarm);
            this.tabPage_Alarm.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Alarm.Name = StringTable.CachedString1374();
            this.tabPage_Alarm.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Alarm.Size = new System.Drawing.Size(680, 358);
            this.tabPage_Alarm.TabIndex = 1;
            this.tabPage_Alarm.Text = StringTable.CachedString1450();
            // 
            // groupBox_Alarm
            // 
            this.groupBox_Alarm.Controls.Add(this.button_TestMesaj);
            this.groupBox_Alarm.Controls.Add(this.listBox_Alarm);
            this.groupBox_Alarm.Location = new System.Drawing.Point(6, 6);
            this.groupBox_Alarm.Name = StringTable.CachedString1451();
            this.groupBox_Alarm.Size = new System.Drawing.Size(668, 346);
            this.groupBox_Alarm.TabIndex = 15;
            this.groupBox_Alarm.TabStop = false;
            this.groupBox_Alarm.Text = StringTable.CachedString1452();
            // 
            // button_TestMesaj
            // 
            this.button_TestMesaj.BackColor = System.Drawing.Color.White;
            this.button_TestMesaj.BorderColor = System.Drawing.Color.Black;
            this.button_TestMesaj.BorderSize = 0;
            this.button_TestMesaj.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.button_TestMesaj.BorderTipi = Border_Tipi.Solid;
            this.button_TestMesaj.button_Style = Button_Style.Standart;
            this.button_TestMesaj.Connect_Form_Adi = null;
            this.button_TestMesaj.Connect_Name = null;
            this.button_TestMesaj.Connect_Nesne_ID = null;
            this.button_TestMesaj.Connect_Nesnesi_MasterPage_de = false;
            this.button_TestMesaj.Connect_Sanal = null;
            this.button_TestMesaj.Connect_TextListGrubu_ID = -1;
            this.button_TestMesaj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_TestMesaj.DataBindings = null;
            this.button_TestMesaj.dinamik_Visibility_Enable = null;
            this.button_TestMesaj.dinamikEnable_TagID = -100;
            this.button_TestMesaj.dinamikImage = null;
            this.button_TestMesaj.dinamikImage_TagID = -100;
            this.button_TestMesaj.dinamikKonum = null;
            this.button_TestMesaj.dinamikKonum_X_TagID = -100;
            this.button_TestMesaj.dinamikKonum_Y_TagID = -100;
            this.button_TestMesaj.dinamikRenk = null;
            this.button_TestMesaj.dinamikRenk_TagID = -100;
            this.button_TestMesaj.dinamikText_TagID = -100;
            this.button_TestMesaj.dinamikTextList = null;
            this.button_TestMesaj.dinamikVisibility_TagID = -100;
            this.button_TestMesaj.FlatAppearance.BorderSize = 0;
            this.button_TestMesaj.Font = new System.Drawing.Font(StringTable.GetString136(), 10F, System.Drawing.FontStyle.Bold);
            this.button_TestMesaj.Kaydetme_Yardimci = 0;
            this.button_TestMesaj.Location = new System.Drawing.Point(476, 237);
            this.button_TestMesaj.Name = StringTable.CachedString1453();
            this.button_TestMesaj.olayListesi = null;
            this.button_TestMesaj.resim_Konumlandirma = Resim_Konumlandirma.Overlay;
            this.button_TestMesaj.Size = new System.Drawing.Size(150, 50);
            this.button_TestMesaj.Son_Eklenen_Olay_Adim_ID = 0;
            this.button_TestMesaj.statikText = null;
            this.button_TestMesaj.TabIndex = 1;
            this.button_TestMesaj.TagID = -100;
            this.button_TestMesaj.TextListi_Connectden_Al = false;
            this.button_TestMesaj.UseVisualStyleBackColor = false;
            this.button_TestMesaj.Veri_iletisim = Veri_Okuma_Yazma.Read_Write;
            this.button_TestMesaj.Visible = false;
            this.button_TestMesaj.yetkili_Kullanici_Listesi = null;
            this.button_TestMesaj.yetkili_Kullanici_Secim_Tipi = EvnoTix.HMI_Kontrol.Yetkili_Kullanici_Secim_Tipi.Tum_Kullanicilar;
            this.button_TestMesaj.Click += new System.EventHandler(this.button2_Click);
            // 
            // listBox_Alarm
            // 
            this.listBox_Alarm.Font = new System.Drawing.Font(StringTable.GetString136(), 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listBox_Alarm.FormattingEnabled = true;
            this.listBox_Alarm.HorizontalScrollbar = true;
            this.listBox_Alarm.Location = new System.Drawing.Point(6, 19);
            this.listBox_Alarm.Name = StringTable.CachedString1454();
            this.listBox_Alarm.Size = new System.Drawing.Size(656, 316);
            this.listBox_Alarm.TabIndex = 0;
            // 
            // tabPage_DB_Marker
            // 
            this.tabPage_DB_Marker.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_DB_Marker.Controls.Add(this.groupBox_VeriGrubu);
            this.tabPage_DB_Marker.Location = new System.Drawing.Point(4, 22);
            this.tabPage_DB_Marker.Name = StringTable.CachedString1375();
            this.tabPage_DB_Marker.Size = new System.Drawing.Size(680, 358);
            this.tabPage_DB_Marker.TabIndex = 3;
            this.tabPage_DB_Marker.Text = StringTable.CachedString1455();
            // 
            // groupBox_VeriGrubu
            // 
            this.groupBox_VeriGrubu.Controls.Add(this.listView);
            this.groupBox_VeriGrubu.Location = new System.Drawing.Point(3, 3);
            this.groupBox_VeriGrubu.Name = StringTable.CachedString1456();
            this.groupBox_VeriGrubu.Size = new System.Drawing.Size(674, 197);
            this.groupBox_VeriGrubu.TabIndex = 17;
            this.groupBox_VeriGrubu.TabStop = false;
            // 
            // listView
            // 
            this.listView.FullRowSelect = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(6, 13);
            this.listView.MultiSelect = false;
            this.listView.Name = StringTable.GetString849();
            this.listView.Size = new System.Drawing.Size(662, 166);
            this.listView.SmallImageList = this.imageList;
            this.listView.TabIndex = 4;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.List;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabPage_Activation
            // 
            this.tabPage_Activation.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Activation.Controls.Add(this.pictureBox_Alt);
            this.tabPage_Activation.Controls.Add(this.pictureBox_Ust);
            this.tabPage_Activation.Controls.Add(this.label_Anahtar);
            this.tabPage_Activation.Controls.Add(this.button_Yapistir);
            this.tabPage_Activation.Controls.Add(this.textBox_AktivasyonCode);
            this.tabPage_Activation.Controls.Add(this.button_AnahtarSec);
            this.tabPage_Activation.Controls.Add(this.button_Kopyala);
            this.tabPage_Activation.Controls.Add(this.label_AktivasyonKodu);
            this.tabPage_Activation.Controls.Add(this.textBox_Lisans);
            this.tabPage_Activation.Controls.Add(this.textBox_Anahtar);
            this.tabPage_Activation.Controls.Add(this.button_Aktivasyon);
            this.tabPage_Activation.Controls.Add(this.label_Lisans);
            this.tabPage_Activation.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Activation.Name = StringTable.CachedString1376();
            this.tabPage_Activation.Size = new System.Drawing.Size(680, 358);
            this.tabPage_Activation.TabIndex = 2;
            this.tabPage_Activation.Text = StringTable.GetString169();
            // 
            // pictureBox_Alt
            // 
            this.pictureBox_Alt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pictureBox_Alt.Location = new System.Drawing.Point(599, 308);
            this.pictureBox_Alt.Name = StringTable.GetString1053();
            this.pictureBox_Alt.Size = new System.Drawing.Size(75, 41);
            this.pictureBox_Alt.TabIndex = 18;
            this.pictureBox_Alt.TabStop = false;
            // 
            // pictureBox_Ust
            // 
            this.pictureBox_Ust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pictureBox_Ust.Location = new System.Drawing.Point(599, 51);
            this.pictureBox_Ust.Name = StringTable.GetString1054();
            this.pictureBox_Ust.Size = new System.Drawing.Size(75, 28);
            this.pictureBox_Ust.TabIndex = 19;
            this.pictureBox_Ust.TabStop = false;
            // 
            // label_Anahtar
            // 
            this.label_Anahtar.Font = new System.Drawing.Font(StringTable.GetString136(), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_Anahtar.Location = new System.Drawing.Point(9, 49);
            this.label_Anahtar.Name = StringTable.CachedString1457();
            this.label_Anahtar.Size = new System.Drawing.Size(79, 23);
            this.label_Anahtar.TabIndex = 8;
            this.label_Anahtar.Text = StringTable.CachedString1458();
            this.label_Anahtar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_Yapistir
            // 
            this.button_Yapistir.Font = new System.Drawing.Font(StringTable.GetString136(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Yapistir.Image = ImageResources.PagePasteWhite;
            this.button_Yapistir.Location = new System.Drawing.Point(599, 81);
            this.button_Yapistir.Name = StringTable.CachedString1459();
            this.button_Yapistir.Size = new System.Drawing.Size(75, 221);
            this.button_Yapistir.TabIndex = 16;
            this.button_Yapistir.Text = StringTable.CachedString1460();
            this.button_Yapistir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_Yapistir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_Yapistir.UseVisualStyleBackColor = true;
            this.button_Yapistir.Click += new System.EventHandler(this.pasteClatBoard_AktivasyonCode_Click);
            // 
            // textBox_AktivasyonCode
            // 
            this.textBox_AktivasyonCode.Font = new System.Drawing.Font(StringTable.GetString136(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_AktivasyonCode.Location = new System.Drawing.Point(94, 81);
            this.textBox_AktivasyonCode.Multiline = true;
            this.textBox_AktivasyonCode.Name = StringTable.CachedString1461();
            this.textBox_AktivasyonCode.Size = new System.Drawing.Size(499, 221);
            this.textBox_AktivasyonCode.TabIndex = 15;
            // 
            // button_AnahtarSec
            // 
            this.button_AnahtarSec.Font = new System.Drawing.Font(StringTable.GetString136(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_AnahtarSec.Image = ImageResources.RowSelectTable;
            this.button_AnahtarSec.Location = new System.Drawing.Point(397, 50);
            this.button_AnahtarSec.Name = StringTable.CachedString1462();
            this.button_AnahtarSec.Size = new System.Drawing.Size(98, 27);
            this.button_AnahtarSec.TabIndex = 13;
            this.button_AnahtarSec.Text = StringTable.CachedString1361();
            this.button_AnahtarSec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_AnahtarSec.UseVisualStyleBackColor = true;
            this.button_AnahtarSec.Click += new System.EventHandler(this.pasteClatBoard_License_Click);
            // 
            // button_Kopyala
            // 
            this.button_Kopyala.Font = new System.Drawing.Font(StringTable.GetString136(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Kopyala.Image = ImageResources.ClipboardCopyCut;
            this.button_Kopyala.Location = new System.Drawing.Point(501, 50);
            this.button_Kopyala.Name = StringTable.CachedString1463();
            this.button_Kopyala.Size = new System.Drawing.Size(92, 27);
            this.button_Kopyala.TabIndex = 14;
            this.button_Kopyala.Text = StringTable.CachedString1464();
            this.button_Kopyala.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Kopyala.UseVisualStyleBackColor = true;
            this.button_Kopyala.Click += new System.EventHandler(this.copytClatBoard_License_Click);
            // 
            // label_AktivasyonKodu
            // 
            this.label_AktivasyonKodu.Font = new System.Drawing.Font(StringTable.GetString136(), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_AktivasyonKodu.Location = new System.Drawing.Point(7, 72);
            this.label_AktivasyonKodu.Name = StringTable.CachedString1465();
            this.label_AktivasyonKodu.Size = new System.Drawing.Size(82, 46);
            this.label_AktivasyonKodu.TabIndex = 10;
            this.label_AktivasyonKodu.Text = StringTable.CachedString1466();
            this.label_AktivasyonKodu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Lisans
            // 
            this.textBox_Lisans.Enabled = false;
            this.textBox_Lisans.Font = new System.Drawing.Font(StringTable.GetString136(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_Lisans.Location = new System.Drawing.Point(94, 14);
            this.textBox_Lisans.Name = StringTable.CachedString1467();
            this.textBox_Lisans.ReadOnly = true;
            this.textBox_Lisans.Size = new System.Drawing.Size(297, 26);
            this.textBox_Lisans.TabIndex = 12;
            this.textBox_Lisans.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_Anahtar
            // 
            this.textBox_Anahtar.Font = new System.Drawing.Font(StringTable.GetString136(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_Anahtar.Location = new System.Drawing.Point(94, 51);
            this.textBox_Anahtar.Name = StringTable.CachedString1468();
            this.textBox_Anahtar.ReadOnly = true;
            this.textBox_Anahtar.Size = new System.Drawing.Size(297, 26);
            this.textBox_Anahtar.TabIndex = 12;
            // 
            // button_Aktivasyon
            // 
            this.button_Aktivasyon.Font = new System.Drawing.Font(StringTable.GetString136(), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Aktivasyon.Image = ImageResources.KeySolid;
            this.button_Aktivasyon.Location = new System.Drawing.Point(94, 308);
            this.button_Aktivasyon.Name = StringTable.CachedString1469();
            this.button_Aktivasyon.Size = new System.Drawing.Size(499, 41);
            this.button_Aktivasyon.TabIndex = 17;
            this.button_Aktivasyon.Text = StringTable.CachedString1470();
            this.button_Aktivasyon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Aktivasyon.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Aktivasyon.UseVisualStyleBackColor = true;
            this.button_Aktivasyon.Click += new System.EventHandler(this.btn_DoLicenceProcess_Click);
            // 
            // label_Lisans
            // 
            this.label_Lisans.Font = new System.Drawing.Font(StringTable.GetString136(), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_Lisans.Location = new System.Drawing.Point(9, 9);
            this.label_Lisans.Name = StringTable.GetString125();
            this.label_Lisans.Size = new System.Drawing.Size(79, 36);
            this.label_Lisans.TabIndex = 11;
            this.label_Lisans.Text = StringTable.CachedString1471();
            this.label_Lisans.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusStrip
            // 
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 443);
            this.statusStrip.Name = StringTable.GetString1091();
            this.statusStrip.Size = new System.Drawing.Size(710, 22);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = StringTable.GetString846();
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = StringTable.GetString1092();
            this.toolStripStatusLabel.Size = new System.Drawing.Size(150, 17);
            this.toolStripStatusLabel.Text = StringTable.GetString1093();
            // 
            // label_HataMesaji
            // 
            this.label_HataMesaji.BackColor = System.Drawing.Color.Red;
            this.label_HataMesaji.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_HataMesaji.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_HataMesaji.Font = new System.Drawing.Font(StringTable.GetString136(), 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_HataMesaji.Location = new System.Drawing.Point(283, 399);
            this.label_HataMesaji.Name = StringTable.CachedString1472();
            this.label_HataMesaji.Size = new System.Drawing.Size(274, 33);
            this.label_HataMesaji.TabIndex = 5;
            this.label_HataMesaji.Text = StringTable.CachedString1473();
            this.label_HataMesaji.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_HataMesaji.Visible = false;
            // 
            // label_FreeSurum
            // 
            this.label_FreeSurum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label_FreeSurum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_FreeSurum.Font = new System.Drawing.Font(StringTable.GetString136(), 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_FreeSurum.Location = new System.Drawing.Point(8, 399);
            this.label_FreeSurum.Name = StringTable.CachedString1474();
            this.label_FreeSurum.Size = new System.Drawing.Size(274, 33);
            this.label_FreeSurum.TabIndex = 6;
            this.label_FreeSurum.Text = StringTable.CachedString1475();
            this.label_FreeSurum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_FreeSurum.Visible = false;
            // 
            // timer_Genel
            // 
            this.timer_Genel.Interval = 350;
            this.timer_Genel.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // PLC_Kontrol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 465);
            this.Controls.Add(this.label_HataMesaji);
            this.Controls.Add(this.label_FreeSurum);
            this.Controls.Add(this.button_Cikis);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.statusStrip);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.CachedString1476();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.CachedString1477();
            this.TopMost = true;
            this.Load += new System.EventHandler(this.PLC_Kontrol_Load);
            this.Shown += new System.EventHandler(this.PLC_Kontrol_Shown);
            this.tabControl.ResumeLayout(false);
            this.tabPage_PLC_Baglanti.ResumeLayout(false);
            this.groupBox_Durum.ResumeLayout(false);
            this.groupBox_Durum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PLC_Durumu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Ethernet)).EndInit();
            this.groupBox_Calisma.ResumeLayout(false);
            this.groupBox_Calisma.PerformLayout();
            this.groupBox_TagList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PLC)).EndInit();
            this.contextMenuStrip_PLC_Tag_List.ResumeLayout(false);
            this.groupBox_PLC.ResumeLayout(false);
            this.groupBox_PLC.PerformLayout();
            this.tabPage_Alarm.ResumeLayout(false);
            this.groupBox_Alarm.ResumeLayout(false);
            this.tabPage_DB_Marker.ResumeLayout(false);
            this.groupBox_VeriGrubu.ResumeLayout(false);
            this.tabPage_Activation.ResumeLayout(false);
            this.tabPage_Activation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Alt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Ust)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button_Cikis;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage_PLC_Baglanti;
        private System.Windows.Forms.GroupBox groupBox_Durum;
        private System.Windows.Forms.PictureBox pictureBox_PLC_Durumu;
        private System.Windows.Forms.PictureBox pictureBox_Ethernet;
        private System.Windows.Forms.Label label_Ethernet;
        private System.Windows.Forms.Label label_PLC_Durumu;
        private System.Windows.Forms.Label label_PLC_Durumu_Message;
        private System.Windows.Forms.Label label_Reconnect;
        private System.Windows.Forms.GroupBox groupBox_Calisma;
        private System.Windows.Forms.Label label_ms;
        private System.Windows.Forms.Label label_AktifHiz;
        private System.Windows.Forms.Label label_AktifHiz_Baslik;
        private System.Windows.Forms.Label label_Hiz;
        public System.Windows.Forms.RadioButton radioButton_Offline;
        public System.Windows.Forms.RadioButton radioButton_Online;
        private System.Windows.Forms.Label label_CalismaTipi;
        private System.Windows.Forms.GroupBox groupBox_TagList;
        public System.Windows.Forms.DataGridView dataGridView_PLC;
        private System.Windows.Forms.GroupBox groupBox_PLC;
        public System.Windows.Forms.TextBox textBox_COM_IP_4;
        public System.Windows.Forms.TextBox textBox_COM_3;
        private System.Windows.Forms.Label label_Nokta3;
        public System.Windows.Forms.TextBox textBox_COM_IP_2;
        public System.Windows.Forms.TextBox textBox_COM_IP_1;
        private System.Windows.Forms.Label label_Nokta2;
        private System.Windows.Forms.Label label_Nokta1;
        private System.Windows.Forms.Label label_IP_Adresi;
        private System.Windows.Forms.Label label_PLC_Slot;
        private System.Windows.Forms.Label label_PLC_IP;
        private System.Windows.Forms.TabPage tabPage_Alarm;
        private System.Windows.Forms.GroupBox groupBox_Alarm;
        public System.Windows.Forms.ListBox listBox_Alarm;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_PLC_Tag_List;
        private System.Windows.Forms.ToolStripMenuItem setTrue;
        private System.Windows.Forms.ToolStripMenuItem setFalseeToggle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem setValue_;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Iptal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Adres;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Aciklama;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Deger;
        private System.Windows.Forms.TextBox textBox_COM_Port;
        private System.Windows.Forms.TextBox textBox_PLC_Slot;
        private System.Windows.Forms.TextBox textBox_Hiz;
        private System.Windows.Forms.Label label_HataMesaji;
        private System.Windows.Forms.Label label_FreeSurum;
        public System.Windows.Forms.Timer timer_Genel;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.TabPage tabPage_Activation;
        private System.Windows.Forms.PictureBox pictureBox_Alt;
        private System.Windows.Forms.PictureBox pictureBox_Ust;
        private System.Windows.Forms.Label label_Anahtar;
        private System.Windows.Forms.Button button_Yapistir;
        public System.Windows.Forms.TextBox textBox_AktivasyonCode;
        private System.Windows.Forms.Button button_AnahtarSec;
        private System.Windows.Forms.Button button_Kopyala;
        private System.Windows.Forms.Label label_AktivasyonKodu;
        public System.Windows.Forms.TextBox textBox_Anahtar;
        private System.Windows.Forms.Button button_Aktivasyon;
        private System.Windows.Forms.Label label_Lisans;
        public System.Windows.Forms.TextBox textBox_Lisans;
        private System.Windows.Forms.TabPage tabPage_DB_Marker;
        private System.Windows.Forms.GroupBox groupBox_VeriGrubu;
        private System.Windows.Forms.ListView listView;
        private EvnoTix.HMI_Kontrol.HMI_Button button_TestMesaj;
        private System.Windows.Forms.Button button_Durum;
    }
}
