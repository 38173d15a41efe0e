namespace EvnoTix.Genel_Formlar.Ayar_Araclari
{
    partial class Dil_Listesi_Form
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonEleman_Sil = new System.Windows.Forms.Button();
            this.buttonEleman_Ekle = new System.Windows.Forms.Button();
            this.dataGridView_Dil_Listesi = new System.Windows.Forms.DataGridView();
            this.Language_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Language_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.buttonIptal = new System.Windows.Forms.Button();
            this.buttonKaydet = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Dil_Listesi)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonEleman_Sil
            // 
            this.buttonEleman_Sil.Image = global::EvnoTix.Properties.Resources._64756___delete_table;
            this.buttonEleman_Sil.Location = new System.Drawing.Point(31, 17);
            this.buttonEleman_Sil.Name = "buttonEleman_Sil";
            this.buttonEleman_Sil.Size = new System.Drawing.Size(25, 25);
            this.buttonEleman_Sil.TabIndex = 23;
            this.buttonEleman_Sil.UseVisualStyleBackColor = true;
            this.buttonEleman_Sil.Click += new System.EventHandler(this.buttonEleman_Sil_Click);
            // 
            // buttonEleman_Ekle
            // 
            this.buttonEleman_Ekle.Image = global::EvnoTix.Properties.Resources._64754___add_table;
            this.buttonEleman_Ekle.Location = new System.Drawing.Point(6, 17);
            this.buttonEleman_Ekle.Name = "buttonEleman_Ekle";
            this.buttonEleman_Ekle.Size = new System.Drawing.Size(25, 25);
            this.buttonEleman_Ekle.TabIndex = 22;
            this.buttonEleman_Ekle.UseVisualStyleBackColor = true;
            this.buttonEleman_Ekle.Click += new System.EventHandler(this.buttonEleman_Ekle_Click);
            // 
            // dataGridView_Dil_Listesi
            // 
            this.dataGridView_Dil_Listesi.AllowUserToAddRows = false;
            this.dataGridView_Dil_Listesi.AllowUserToDeleteRows = false;
            this.dataGridView_Dil_Listesi.AllowUserToResizeColumns = false;
            this.dataGridView_Dil_Listesi.AllowUserToResizeRows = false;
            this.dataGridView_Dil_Listesi.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Dil_Listesi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_Dil_Listesi.ColumnHeadersHeight = 25;
            this.dataGridView_Dil_Listesi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Language_ID,
            this.Language_Name});
            this.dataGridView_Dil_Listesi.Location = new System.Drawing.Point(6, 46);
            this.dataGridView_Dil_Listesi.MultiSelect = false;
            this.dataGridView_Dil_Listesi.Name = "dataGridView_Dil_Listesi";
            this.dataGridView_Dil_Listesi.RowHeadersVisible = false;
            this.dataGridView_Dil_Listesi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Dil_Listesi.Size = new System.Drawing.Size(270, 243);
            this.dataGridView_Dil_Listesi.TabIndex = 21;
            this.dataGridView_Dil_Listesi.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_Dil_Listesi_CellBeginEdit);
            this.dataGridView_Dil_Listesi.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Dil_Listesi_CellValueChanged);
            // 
            // Language_ID
            // 
            this.Language_ID.HeaderText = "ID";
            this.Language_ID.Name = "Language ID: ";
            this.Language_ID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Language_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Language_ID.Width = 50;
            // 
            // Language_Name
            // 
            this.Language_Name.HeaderText = "Dil Adı";
            this.Language_Name.Name = "Language Name: ";
            this.Language_Name.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Language_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Language_Name.Width = 150;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView_Dil_Listesi);
            this.groupBox1.Controls.Add(this.buttonEleman_Sil);
            this.groupBox1.Controls.Add(this.buttonEleman_Ekle);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(282, 301);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 356);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(294, 22);
            this.statusStrip1.TabIndex = 25;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(150, 17);
            this.toolStripStatusLabel1.Text = "Dil listesini düzenleyin";
            // 
            // buttonIptal
            // 
            this.buttonIptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonIptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this.buttonIptal.Image = global::EvnoTix.Properties.Resources.iptal;
            this.buttonIptal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonIptal.Location = new System.Drawing.Point(211, 317);
            this.buttonIptal.Name = "buttonIptal";
            this.buttonIptal.Size = new System.Drawing.Size(75, 34);
            this.buttonIptal.TabIndex = 27;
            this.buttonIptal.Text = "İptal";
            this.buttonIptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonIptal.UseVisualStyleBackColor = true;
            this.buttonIptal.Click += new System.EventHandler(this.buttonIptal_Click);
            // 
            // buttonKaydet
            // 
            this.buttonKaydet.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonKaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this.buttonKaydet.Image = global::EvnoTix.Properties.Resources._64880___tick_kucuk;
            this.buttonKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonKaydet.Location = new System.Drawing.Point(130, 317);
            this.buttonKaydet.Name = "buttonKaydet";
            this.buttonKaydet.Size = new System.Drawing.Size(75, 34);
            this.buttonKaydet.TabIndex = 26;
            this.buttonKaydet.Text = "Kaydet";
            this.buttonKaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonKaydet.UseVisualStyleBackColor = true;
            this.buttonKaydet.Click += new System.EventHandler(this.buttonEleman_Liste_Kaydet_Click);
            // 
            // Dil_Listesi_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 378);
            this.Controls.Add(this.buttonIptal);
            this.Controls.Add(this.buttonKaydet);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Dil_Listesi_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dil Listesi";
            this.Load += new System.EventHandler(this.Dil_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Dil_Listesi)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonEleman_Sil;
        private System.Windows.Forms.Button buttonEleman_Ekle;
        public System.Windows.Forms.DataGridView dataGridView_Dil_Listesi;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Button buttonIptal;
        private System.Windows.Forms.Button buttonKaydet;
        private System.Windows.Forms.DataGridViewTextBoxColumn Language_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Language_Name;
    }
}
