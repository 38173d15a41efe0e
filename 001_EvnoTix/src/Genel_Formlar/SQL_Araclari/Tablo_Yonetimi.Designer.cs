namespace EvnoTix.Genel_Formlar.SQL_Araclari
{
    partial class Tablo_Yonetimi
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.button_Iptal = new System.Windows.Forms.Button();
            this.button_Tamam = new System.Windows.Forms.Button();
            this.label_Tablo_Adi = new System.Windows.Forms.Label();
            this.dataGridView_Tablo_Sutun = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sutun_Adi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sutun_Aciklama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Baglanti_Nesnesi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tag_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel_SQL = new System.Windows.Forms.Panel();
            this.label_Alt_Baglanti_String = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label_Baglanti_String = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.button_Sutun_Sil = new System.Windows.Forms.Button();
            this.button_Sutun_Ekle = new System.Windows.Forms.Button();
            this.button_Tag_Sec = new System.Windows.Forms.Button();
            this.label_Baglanti = new System.Windows.Forms.Label();
            this.tabControl_VT_Sutun = new System.Windows.Forms.TabControl();
            this.button_Kontrol_Et = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Tablo_Sutun)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.panel_SQL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabControl_VT_Sutun.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 455);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(684, 22);
            this.statusStrip1.TabIndex = 15;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(150, 17);
            this.toolStripStatusLabel1.Text = "SolraRo Save System V1.3";
            // 
            // button_Iptal
            // 
            this.button_Iptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Iptal.Image = global::EvnoTix.Properties.Resources.iptal;
            this.button_Iptal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Iptal.Location = new System.Drawing.Point(596, 414);
            this.button_Iptal.Name = "button_Iptal";
            this.button_Iptal.Size = new System.Drawing.Size(75, 34);
            this.button_Iptal.TabIndex = 17;
            this.button_Iptal.Text = "Cancel";
            this.button_Iptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Iptal.UseVisualStyleBackColor = true;
            this.button_Iptal.Click += new System.EventHandler(this.button_Iptal_Click);
            // 
            // button_Tamam
            // 
            this.button_Tamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Tamam.Image = global::EvnoTix.Properties.Resources._64880___tick_kucuk;
            this.button_Tamam.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Tamam.Location = new System.Drawing.Point(515, 414);
            this.button_Tamam.Name = "button_Tamam";
            this.button_Tamam.Size = new System.Drawing.Size(75, 34);
            this.button_Tamam.TabIndex = 16;
            this.button_Tamam.Text = "OK";
            this.button_Tamam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Tamam.UseVisualStyleBackColor = true;
            this.button_Tamam.Click += new System.EventHandler(this.button_Tamam_Click);
            // 
            // label_Tablo_Adi
            // 
            this.label_Tablo_Adi.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label_Tablo_Adi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Tablo_Adi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_Tablo_Adi.Location = new System.Drawing.Point(6, 5);
            this.label_Tablo_Adi.Name = "label_Tablo_Adi";
            this.label_Tablo_Adi.Size = new System.Drawing.Size(638, 25);
            this.label_Tablo_Adi.TabIndex = 38;
            this.label_Tablo_Adi.Text = "Table";
            this.label_Tablo_Adi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView_Tablo_Sutun
            // 
            this.dataGridView_Tablo_Sutun.AllowUserToAddRows = false;
            this.dataGridView_Tablo_Sutun.AllowUserToDeleteRows = false;
            this.dataGridView_Tablo_Sutun.AllowUserToResizeColumns = false;
            this.dataGridView_Tablo_Sutun.AllowUserToResizeRows = false;
            this.dataGridView_Tablo_Sutun.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Tablo_Sutun.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_Tablo_Sutun.ColumnHeadersHeight = 25;
            this.dataGridView_Tablo_Sutun.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Sutun_Adi,
            this.Sutun_Aciklama,
            this.Baglanti_Nesnesi,
            this.Tag_ID});
            this.dataGridView_Tablo_Sutun.Location = new System.Drawing.Point(6, 145);
            this.dataGridView_Tablo_Sutun.MultiSelect = false;
            this.dataGridView_Tablo_Sutun.Name = "dataGridView_Tablo_Sutun";
            this.dataGridView_Tablo_Sutun.RowHeadersVisible = false;
            this.dataGridView_Tablo_Sutun.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Tablo_Sutun.Size = new System.Drawing.Size(638, 221);
            this.dataGridView_Tablo_Sutun.TabIndex = 18;
            this.dataGridView_Tablo_Sutun.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_Tablo_Sutun_CellBeginEdit);
            this.dataGridView_Tablo_Sutun.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Tablo_Sutun_CellEndEdit);
            this.dataGridView_Tablo_Sutun.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Tablo_Sutun_CellValueChanged);
            this.dataGridView_Tablo_Sutun.SelectionChanged += new System.EventHandler(this.dataGridView_Tablo_Sutun_SelectionChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.panel_SQL);
            this.tabPage1.Controls.Add(this.pictureBox3);
            this.tabPage1.Controls.Add(this.label_Tablo_Adi);
            this.tabPage1.Controls.Add(this.button_Sutun_Sil);
            this.tabPage1.Controls.Add(this.button_Sutun_Ekle);
            this.tabPage1.Controls.Add(this.button_Tag_Sec);
            this.tabPage1.Controls.Add(this.label_Baglanti);
            this.tabPage1.Controls.Add(this.dataGridView_Tablo_Sutun);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(652, 372);
            this.tabPage1.TabIndex = 4;
            this.tabPage1.Text = " SQL ";
            // 
            // panel_SQL
            // 
            this.panel_SQL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel_SQL.Controls.Add(this.label_Alt_Baglanti_String);
            this.panel_SQL.Controls.Add(this.label10);
            this.panel_SQL.Controls.Add(this.label_Baglanti_String);
            this.panel_SQL.Controls.Add(this.label8);
            this.panel_SQL.Location = new System.Drawing.Point(7, 33);
            this.panel_SQL.Name = "panel_SQL";
            this.panel_SQL.Size = new System.Drawing.Size(637, 65);
            this.panel_SQL.TabIndex = 41;
            // 
            // label_Alt_Baglanti_String
            // 
            this.label_Alt_Baglanti_String.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_Alt_Baglanti_String.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label_Alt_Baglanti_String.Location = new System.Drawing.Point(146, 33);
            this.label_Alt_Baglanti_String.Name = "label_Alt_Baglanti_String";
            this.label_Alt_Baglanti_String.Size = new System.Drawing.Size(481, 23);
            this.label_Alt_Baglanti_String.TabIndex = 39;
            this.label_Alt_Baglanti_String.Text = "Alternate CS";
            this.label_Alt_Baglanti_String.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label10.Location = new System.Drawing.Point(1, 33);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(149, 23);
            this.label10.TabIndex = 39;
            this.label10.Text = "Alternate CS";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Baglanti_String
            // 
            this.label_Baglanti_String.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_Baglanti_String.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label_Baglanti_String.Location = new System.Drawing.Point(146, 7);
            this.label_Baglanti_String.Name = "label_Baglanti_String";
            this.label_Baglanti_String.Size = new System.Drawing.Size(481, 23);
            this.label_Baglanti_String.TabIndex = 39;
            this.label_Baglanti_String.Text = "Connection String";
            this.label_Baglanti_String.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label8.Location = new System.Drawing.Point(1, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(149, 23);
            this.label8.TabIndex = 39;
            this.label8.Text = "Connection String";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.LightGray;
            this.pictureBox3.Location = new System.Drawing.Point(7, 104);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(637, 3);
            this.pictureBox3.TabIndex = 40;
            this.pictureBox3.TabStop = false;
            // 
            // button_Sutun_Sil
            // 
            this.button_Sutun_Sil.Image = global::EvnoTix.Properties.Resources._64756___delete_table;
            this.button_Sutun_Sil.Location = new System.Drawing.Point(580, 114);
            this.button_Sutun_Sil.Name = "button_Sutun_Sil";
            this.button_Sutun_Sil.Size = new System.Drawing.Size(65, 25);
            this.button_Sutun_Sil.TabIndex = 34;
            this.button_Sutun_Sil.Text = "Delete";
            this.button_Sutun_Sil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Sutun_Sil.UseVisualStyleBackColor = true;
            this.button_Sutun_Sil.Click += new System.EventHandler(this.button_Sutun_Sil_Click);
            // 
            // button_Sutun_Ekle
            // 
            this.button_Sutun_Ekle.Image = global::EvnoTix.Properties.Resources._64754___add_table;
            this.button_Sutun_Ekle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Sutun_Ekle.Location = new System.Drawing.Point(514, 114);
            this.button_Sutun_Ekle.Name = "button_Sutun_Ekle";
            this.button_Sutun_Ekle.Size = new System.Drawing.Size(65, 25);
            this.button_Sutun_Ekle.TabIndex = 35;
            this.button_Sutun_Ekle.Text = "Add";
            this.button_Sutun_Ekle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Sutun_Ekle.UseVisualStyleBackColor = true;
            this.button_Sutun_Ekle.Click += new System.EventHandler(this.button_Sutun_Ekle_Click);
            // 
            // button_Tag_Sec
            // 
            this.button_Tag_Sec.Image = global::EvnoTix.Properties.Resources._64796___green_tag;
            this.button_Tag_Sec.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Tag_Sec.Location = new System.Drawing.Point(8, 115);
            this.button_Tag_Sec.Name = "button_Tag_Sec";
            this.button_Tag_Sec.Size = new System.Drawing.Size(86, 25);
            this.button_Tag_Sec.TabIndex = 23;
            this.button_Tag_Sec.Text = "Tag Sel.";
            this.button_Tag_Sec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Tag_Sec.UseVisualStyleBackColor = true;
            this.button_Tag_Sec.Click += new System.EventHandler(this.button_Tag_Sec_Click);
            // 
            // label_Baglanti
            // 
            this.label_Baglanti.BackColor = System.Drawing.Color.White;
            this.label_Baglanti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Baglanti.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_Baglanti.Location = new System.Drawing.Point(96, 115);
            this.label_Baglanti.Name = "label_Baglanti";
            this.label_Baglanti.Size = new System.Drawing.Size(161, 25);
            this.label_Baglanti.TabIndex = 22;
            this.label_Baglanti.Tag = "-1";
            this.label_Baglanti.Text = "Blank";
            this.label_Baglanti.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl_VT_Sutun
            // 
            this.tabControl_VT_Sutun.Controls.Add(this.tabPage1);
            this.tabControl_VT_Sutun.ItemSize = new System.Drawing.Size(90, 25);
            this.tabControl_VT_Sutun.Location = new System.Drawing.Point(11, 3);
            this.tabControl_VT_Sutun.Name = "tabControl_VT_Sutun";
            this.tabControl_VT_Sutun.SelectedIndex = 0;
            this.tabControl_VT_Sutun.Size = new System.Drawing.Size(660, 405);
            this.tabControl_VT_Sutun.TabIndex = 18;
            // 
            // button_Kontrol_Et
            // 
            this.button_Kontrol_Et.Location = new System.Drawing.Point(15, 414);
            this.button_Kontrol_Et.Name = "button_Kontrol_Et";
            this.button_Kontrol_Et.Size = new System.Drawing.Size(82, 27);
            this.button_Kontrol_Et.TabIndex = 19;
            this.button_Kontrol_Et.Text = "Check";
            this.button_Kontrol_Et.UseVisualStyleBackColor = true;
            this.button_Kontrol_Et.Click += new System.EventHandler(this.button_Kontrol_Et_Click);
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ID.Width = 30;
            // 
            // Sutun_Adi
            // 
            this.Sutun_Adi.HeaderText = "Column Name";
            this.Sutun_Adi.Name = "Sutun_Adi";
            this.Sutun_Adi.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Sutun_Adi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Sutun_Adi.Width = 150;
            // 
            // Sutun_Aciklama
            // 
            this.Sutun_Aciklama.HeaderText = "Description";
            this.Sutun_Aciklama.Name = "Sutun_Aciklama";
            this.Sutun_Aciklama.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Sutun_Aciklama.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Sutun_Aciklama.Width = 180;
            // 
            // Baglanti_Nesnesi
            // 
            this.Baglanti_Nesnesi.HeaderText = "PLC Communication";
            this.Baglanti_Nesnesi.Name = "Baglanti_Nesnesi";
            this.Baglanti_Nesnesi.ReadOnly = true;
            this.Baglanti_Nesnesi.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Baglanti_Nesnesi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Baglanti_Nesnesi.Width = 230;
            // 
            // Tag_ID
            // 
            this.Tag_ID.HeaderText = "Tag_ID";
            this.Tag_ID.Name = "Tag_ID";
            this.Tag_ID.ReadOnly = true;
            this.Tag_ID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Tag_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tag_ID.Visible = false;
            // 
            // Tablo_Yonetimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 477);
            this.Controls.Add(this.button_Kontrol_Et);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.button_Iptal);
            this.Controls.Add(this.button_Tamam);
            this.Controls.Add(this.tabControl_VT_Sutun);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Tablo_Yonetimi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Table Management";
            this.Load += new System.EventHandler(this.Tablo_Yonetimi_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Tablo_Sutun)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.panel_SQL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabControl_VT_Sutun.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public ISolraRo_Control Nesne;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Button button_Iptal;
        private System.Windows.Forms.Button button_Tamam;
        private System.Windows.Forms.Label label_Tablo_Adi;
        public System.Windows.Forms.DataGridView dataGridView_Tablo_Sutun;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button button_Sutun_Sil;
        private System.Windows.Forms.Button button_Sutun_Ekle;
        private System.Windows.Forms.Button button_Tag_Sec;
        private System.Windows.Forms.Label label_Baglanti;
        private System.Windows.Forms.TabControl tabControl_VT_Sutun;
        private System.Windows.Forms.Label label_Alt_Baglanti_String;
        private System.Windows.Forms.Label label_Baglanti_String;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel_SQL;
        private System.Windows.Forms.Button button_Kontrol_Et;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sutun_Adi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sutun_Aciklama;
        private System.Windows.Forms.DataGridViewTextBoxColumn Baglanti_Nesnesi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tag_ID;


        private System.Collections.Generic.List<HMI_Kontrol.VT_Tablo_Sutun> VT_Sutun_List = new System.Collections.Generic.List<HMI_Kontrol.VT_Tablo_Sutun>();
        bool Dongu_Aktif = false;
        string Eski_Metin = Cevirici_Araclari.dlz();


        System.Data.SqlClient.SqlConnection DB_Baglanti = null;
        VeriTabani CH_SolraRo_SQL_VT_Yazici = new VeriTabani();
    }
}
