using Metin = Format_Manager.bz;

namespace EvnoTix.Genel_Formlar
{
    partial class Tag_Listesi_AnaForm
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
            this.components = new System.ComponentModel.Container();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.grpTagListesi = new System.Windows.Forms.GroupBox();
            this.lvVeriGruplari = new System.Windows.Forms.ListView();
            this.imlVeriGruplari = new System.Windows.Forms.ImageList(this.components);
            this.btnVeriGrubuSil = new System.Windows.Forms.Button();
            this.btnVeriGrubuDegistir = new System.Windows.Forms.Button();
            this.btnVeriGrubuEkle = new System.Windows.Forms.Button();
            this.grpTagTablosu = new System.Windows.Forms.GroupBox();
            this.pbIlerleme = new System.Windows.Forms.ProgressBar();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnPanoTemizle = new System.Windows.Forms.Button();
            this.btnYapistir = new System.Windows.Forms.Button();
            this.dgvTagTablosu = new System.Windows.Forms.DataGridView();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTagAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTagAdresi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmAktifVeriGrubunuEkle = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTagSil = new System.Windows.Forms.Button();
            this.btnTagDegistir = new System.Windows.Forms.Button();
            this.btnTagEkle = new System.Windows.Forms.Button();
            this.grpProjeTagTablosu = new System.Windows.Forms.GroupBox();
            this.dgvProjeTagTablosu = new System.Windows.Forms.DataGridView();
            this.colTablo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTagIsmi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProjeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tmrPanoKontrol = new System.Windows.Forms.Timer(this.components);
            this.tmrYapistirUyari = new System.Windows.Forms.Timer(this.components);
            this.grpTagListesi.SuspendLayout();
            this.grpTagTablosu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTagTablosu)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.grpProjeTagTablosu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjeTagTablosu)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 377);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(630, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // grpTagListesi
            // 
            this.grpTagListesi.Controls.Add(this.lvVeriGruplari);
            this.grpTagListesi.Controls.Add(this.btnVeriGrubuSil);
            this.grpTagListesi.Controls.Add(this.btnVeriGrubuDegistir);
            this.grpTagListesi.Controls.Add(this.btnVeriGrubuEkle);
            this.grpTagListesi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.grpTagListesi.Location = new System.Drawing.Point(6, 4);
            this.grpTagListesi.Name = "grpTagListesi";
            this.grpTagListesi.Size = new System.Drawing.Size(169, 370);
            this.grpTagListesi.TabIndex = 1;
            this.grpTagListesi.TabStop = false;
            this.grpTagListesi.Text = "Tag Listesi";
            // 
            // lvVeriGruplari
            // 
            this.lvVeriGruplari.FullRowSelect = true;
            this.lvVeriGruplari.HideSelection = false;
            this.lvVeriGruplari.Location = new System.Drawing.Point(6, 48);
            this.lvVeriGruplari.MultiSelect = false;
            this.lvVeriGruplari.Name = "lvVeriGruplari";
            this.lvVeriGruplari.Size = new System.Drawing.Size(157, 316);
            this.lvVeriGruplari.SmallImageList = this.imlVeriGruplari;
            this.lvVeriGruplari.TabIndex = 3;
            this.lvVeriGruplari.UseCompatibleStateImageBehavior = false;
            this.lvVeriGruplari.View = System.Windows.Forms.View.List;
            this.lvVeriGruplari.SelectedIndexChanged += new System.EventHandler(this.lvVeriGruplari_SelectedIndexChanged);
            this.lvVeriGruplari.DoubleClick += new System.EventHandler(this.btnVeriGrubuDegistir_Click);
            // 
            // imlVeriGruplari
            // 
            this.imlVeriGruplari.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imlVeriGruplari.ImageSize = new System.Drawing.Size(16, 16);
            this.imlVeriGruplari.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnVeriGrubuSil
            // 
            this.btnVeriGrubuSil.Image = global::EvnoTix.Properties.Resources._64756___delete_table;
            this.btnVeriGrubuSil.Location = new System.Drawing.Point(139, 15);
            this.btnVeriGrubuSil.Name = "btnVeriGrubuSil";
            this.btnVeriGrubuSil.Size = new System.Drawing.Size(25, 25);
            this.btnVeriGrubuSil.TabIndex = 2;
            this.btnVeriGrubuSil.UseVisualStyleBackColor = true;
            this.btnVeriGrubuSil.Click += new System.EventHandler(this.btnVeriGrubuSil_Click);
            // 
            // btnVeriGrubuDegistir
            // 
            this.btnVeriGrubuDegistir.Image = global::EvnoTix.Properties.Resources._64757___edit_table;
            this.btnVeriGrubuDegistir.Location = new System.Drawing.Point(114, 15);
            this.btnVeriGrubuDegistir.Name = "btnVeriGrubuDegistir";
            this.btnVeriGrubuDegistir.Size = new System.Drawing.Size(25, 25);
            this.btnVeriGrubuDegistir.TabIndex = 1;
            this.btnVeriGrubuDegistir.UseVisualStyleBackColor = true;
            this.btnVeriGrubuDegistir.Click += new System.EventHandler(this.btnVeriGrubuDegistir_Click);
            // 
            // btnVeriGrubuEkle
            // 
            this.btnVeriGrubuEkle.Image = global::EvnoTix.Properties.Resources._64754___add_table;
            this.btnVeriGrubuEkle.Location = new System.Drawing.Point(89, 15);
            this.btnVeriGrubuEkle.Name = "btnVeriGrubuEkle";
            this.btnVeriGrubuEkle.Size = new System.Drawing.Size(25, 25);
            this.btnVeriGrubuEkle.TabIndex = 0;
            this.btnVeriGrubuEkle.UseVisualStyleBackColor = true;
            this.btnVeriGrubuEkle.Click += new System.EventHandler(this.btnVeriGrubuEkle_Click);
            // 
            // grpTagTablosu
            // 
            this.grpTagTablosu.Controls.Add(this.pbIlerleme);
            this.grpTagTablosu.Controls.Add(this.button1);
            this.grpTagTablosu.Controls.Add(this.textBox1);
            this.grpTagTablosu.Controls.Add(this.btnPanoTemizle);
            this.grpTagTablosu.Controls.Add(this.btnYapistir);
            this.grpTagTablosu.Controls.Add(this.dgvTagTablosu);
            this.grpTagTablosu.Controls.Add(this.btnTagSil);
            this.grpTagTablosu.Controls.Add(this.btnTagDegistir);
            this.grpTagTablosu.Controls.Add(this.btnTagEkle);
            this.grpTagTablosu.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.grpTagTablosu.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpTagTablosu.Location = new System.Drawing.Point(181, 4);
            this.grpTagTablosu.Name = "grpTagTablosu";
            this.grpTagTablosu.Size = new System.Drawing.Size(443, 255);
            this.grpTagTablosu.TabIndex = 2;
            this.grpTagTablosu.TabStop = false;
            this.grpTagTablosu.Text = "Tag Tablosu";
            // 
            // pbIlerleme
            // 
            this.pbIlerleme.Location = new System.Drawing.Point(62, 18);
            this.pbIlerleme.Name = "pbIlerleme";
            this.pbIlerleme.Size = new System.Drawing.Size(295, 23);
            this.pbIlerleme.TabIndex = 11;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(322, 202);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(403, 204);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(24, 18);
            this.textBox1.TabIndex = 9;
            this.textBox1.Visible = false;
            // 
            // btnPanoTemizle
            // 
            this.btnPanoTemizle.Image = global::EvnoTix.Properties.Resources._64645___delete_shape_square;
            this.btnPanoTemizle.Location = new System.Drawing.Point(31, 17);
            this.btnPanoTemizle.Name = "btnPanoTemizle";
            this.btnPanoTemizle.Size = new System.Drawing.Size(25, 25);
            this.btnPanoTemizle.TabIndex = 8;
            this.btnPanoTemizle.UseVisualStyleBackColor = true;
            this.btnPanoTemizle.Click += new System.EventHandler(this.btnPanoTemizle_Click);
            // 
            // btnYapistir
            // 
            this.btnYapistir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnYapistir.Image = global::EvnoTix.Properties.Resources._64653___shape_square;
            this.btnYapistir.Location = new System.Drawing.Point(6, 17);
            this.btnYapistir.Name = "btnYapistir";
            this.btnYapistir.Size = new System.Drawing.Size(25, 25);
            this.btnYapistir.TabIndex = 7;
            this.btnYapistir.UseVisualStyleBackColor = false;
            this.btnYapistir.Click += new System.EventHandler(this.btnYapistir_Click);
            // 
            // dgvTagTablosu
            // 
            this.dgvTagTablosu.AllowUserToAddRows = false;
            this.dgvTagTablosu.AllowUserToDeleteRows = false;
            this.dgvTagTablosu.BackgroundColor = System.Drawing.Color.White;
            this.dgvTagTablosu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTagTablosu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colTagAdi,
            this.colTagAdresi});
            this.dgvTagTablosu.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvTagTablosu.Location = new System.Drawing.Point(6, 48);
            this.dgvTagTablosu.Name = "dgvTagTablosu";
            this.dgvTagTablosu.ReadOnly = true;
            this.dgvTagTablosu.RowHeadersVisible = false;
            this.dgvTagTablosu.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.dgvTagTablosu.RowTemplate.Height = 20;
            this.dgvTagTablosu.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTagTablosu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvTagTablosu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTagTablosu.Size = new System.Drawing.Size(431, 200);
            this.dgvTagTablosu.TabIndex = 6;
            this.dgvTagTablosu.SelectionChanged += new System.EventHandler(this.dgvTagTablosu_SelectionChanged);
            this.dgvTagTablosu.DoubleClick += new System.EventHandler(this.btnTagDegistir_Click);
            // 
            // colID
            // 
            this.colID.HeaderText = "ID";
            this.colID.Name = Metin.edr();
            this.colID.ReadOnly = true;
            this.colID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colID.Width = 45;
            // 
            // colTagAdi
            // 
            this.colTagAdi.HeaderText = "Tag Adı";
            this.colTagAdi.Name = Metin.ecy();
            this.colTagAdi.ReadOnly = true;
            this.colTagAdi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTagAdi.Width = 225;
            // 
            // colTagAdresi
            // 
            this.colTagAdresi.HeaderText = "Tag Adresi";
            this.colTagAdresi.Name = Metin.edv();
            this.colTagAdresi.ReadOnly = true;
            this.colTagAdresi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTagAdresi.Width = 130;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAktifVeriGrubunuEkle});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(159, 26);
            // 
            // tsmAktifVeriGrubunuEkle
            // 
            this.tsmAktifVeriGrubunuEkle.Name = "tsmAktifVeriGrubunuEkle";
            this.tsmAktifVeriGrubunuEkle.Size = new System.Drawing.Size(158, 22);
            this.tsmAktifVeriGrubunuEkle.Text = "Aktif Veri Grubunu Ekle";
            this.tsmAktifVeriGrubunuEkle.Click += new System.EventHandler(this.tsmAktifVeriGrubunuEkle_Click);
            // 
            // btnTagSil
            // 
            this.btnTagSil.Image = global::EvnoTix.Properties.Resources._64793___blue_delete_tag;
            this.btnTagSil.Location = new System.Drawing.Point(413, 17);
            this.btnTagSil.Name = "btnTagSil";
            this.btnTagSil.Size = new System.Drawing.Size(25, 25);
            this.btnTagSil.TabIndex = 5;
            this.btnTagSil.UseVisualStyleBackColor = true;
            this.btnTagSil.Click += new System.EventHandler(this.btnTagSil_Click);
            // 
            // btnTagDegistir
            // 
            this.btnTagDegistir.Image = global::EvnoTix.Properties.Resources._64794___blue_edit_tag;
            this.btnTagDegistir.Location = new System.Drawing.Point(388, 17);
            this.btnTagDegistir.Name = "btnTagDegistir";
            this.btnTagDegistir.Size = new System.Drawing.Size(25, 25);
            this.btnTagDegistir.TabIndex = 4;
            this.btnTagDegistir.UseVisualStyleBackColor = true;
            this.btnTagDegistir.Click += new System.EventHandler(this.btnTagDegistir_Click);
            // 
            // btnTagEkle
            // 
            this.btnTagEkle.Image = global::EvnoTix.Properties.Resources._64792___add_blue_tag;
            this.btnTagEkle.Location = new System.Drawing.Point(363, 17);
            this.btnTagEkle.Name = "btnTagEkle";
            this.btnTagEkle.Size = new System.Drawing.Size(25, 25);
            this.btnTagEkle.TabIndex = 3;
            this.btnTagEkle.UseVisualStyleBackColor = true;
            this.btnTagEkle.Click += new System.EventHandler(this.btnTagEkle_Click);
            // 
            // grpProjeTagTablosu
            // 
            this.grpProjeTagTablosu.Controls.Add(this.dgvProjeTagTablosu);
            this.grpProjeTagTablosu.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.grpProjeTagTablosu.ForeColor = System.Drawing.Color.Maroon;
            this.grpProjeTagTablosu.Location = new System.Drawing.Point(181, 262);
            this.grpProjeTagTablosu.Name = "grpProjeTagTablosu";
            this.grpProjeTagTablosu.Size = new System.Drawing.Size(443, 112);
            this.grpProjeTagTablosu.TabIndex = 3;
            this.grpProjeTagTablosu.TabStop = false;
            this.grpProjeTagTablosu.Text = "PLC Project Tag Tablosu - Sadece Okunabilir";
            // 
            // dgvProjeTagTablosu
            // 
            this.dgvProjeTagTablosu.AllowUserToAddRows = false;
            this.dgvProjeTagTablosu.AllowUserToDeleteRows = false;
            this.dgvProjeTagTablosu.BackgroundColor = System.Drawing.Color.White;
            this.dgvProjeTagTablosu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvProjeTagTablosu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTablo,
            this.colTagIsmi,
            this.colProjeID});
            this.dgvProjeTagTablosu.Location = new System.Drawing.Point(6, 17);
            this.dgvProjeTagTablosu.Name = "dgvProjeTagTablosu";
            this.dgvProjeTagTablosu.ReadOnly = true;
            this.dgvProjeTagTablosu.RowHeadersVisible = false;
            this.dgvProjeTagTablosu.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.dgvProjeTagTablosu.RowTemplate.Height = 20;
            this.dgvProjeTagTablosu.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProjeTagTablosu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvProjeTagTablosu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProjeTagTablosu.Size = new System.Drawing.Size(431, 89);
            this.dgvProjeTagTablosu.TabIndex = 6;
            this.dgvProjeTagTablosu.DoubleClick += new System.EventHandler(this.btnTagDegistir_Click);
            // 
            // colTablo
            // 
            this.colTablo.HeaderText = "Tablo";
            this.colTablo.Name = "colTablo";
            this.colTablo.ReadOnly = true;
            this.colTablo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTablo.Width = 135;
            // 
            // colTagIsmi
            // 
            this.colTagIsmi.HeaderText = "Tag İsmi";
            this.colTagIsmi.Name = "colTagIsmi";
            this.colTagIsmi.ReadOnly = true;
            this.colTagIsmi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTagIsmi.Width = 215;
            // 
            // colProjeID
            // 
            this.colProjeID.HeaderText = "ID";
            this.colProjeID.Name = "colProjeID";
            this.colProjeID.ReadOnly = true;
            this.colProjeID.Width = 45;
            // 
            // tmrPanoKontrol
            // 
            this.tmrPanoKontrol.Enabled = true;
            this.tmrPanoKontrol.Interval = 500;
            this.tmrPanoKontrol.Tick += new System.EventHandler(this.tmrPanoKontrol_Tick);
            // 
            // tmrYapistirUyari
            // 
            this.tmrYapistirUyari.Enabled = true;
            this.tmrYapistirUyari.Interval = 500;
            this.tmrYapistirUyari.Tick += new System.EventHandler(this.tmrYapistirUyari_Tick);
            // 
            // Tag_Listesi_
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 399);
            this.Controls.Add(this.grpProjeTagTablosu);
            this.Controls.Add(this.grpTagTablosu);
            this.Controls.Add(this.grpTagListesi);
            this.Controls.Add(this.statusStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Tag_Listesi_";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tag Tablosu";
            this.Load += new System.EventHandler(this.Tag_Listesi_Load);
            this.grpTagListesi.ResumeLayout(false);
            this.grpTagTablosu.ResumeLayout(false);
            this.grpTagTablosu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTagTablosu)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.grpProjeTagTablosu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjeTagTablosu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox grpTagListesi;
        private System.Windows.Forms.Button btnVeriGrubuSil;
        private System.Windows.Forms.Button btnVeriGrubuDegistir;
        private System.Windows.Forms.Button btnVeriGrubuEkle;
        private System.Windows.Forms.GroupBox grpTagTablosu;
        private System.Windows.Forms.DataGridView dgvTagTablosu;
        private System.Windows.Forms.Button btnTagSil;
        private System.Windows.Forms.Button btnTagDegistir;
        private System.Windows.Forms.Button btnTagEkle;
        private System.Windows.Forms.ListView lvVeriGruplari;
        private System.Windows.Forms.ImageList imlVeriGruplari;
        private System.Windows.Forms.GroupBox grpProjeTagTablosu;
        private System.Windows.Forms.Button btnPanoTemizle;
        private System.Windows.Forms.Button btnYapistir;
        private System.Windows.Forms.Timer tmrPanoKontrol;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Timer tmrYapistirUyari;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridView dgvProjeTagTablosu;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmAktifVeriGrubunuEkle;
        private System.Windows.Forms.ProgressBar pbIlerleme;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTagAdi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTagAdresi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTablo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTagIsmi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProjeID;


    }
}
