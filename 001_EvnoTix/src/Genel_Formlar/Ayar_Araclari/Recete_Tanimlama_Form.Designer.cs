using b = EvnoTix.Resimler.TR;

namespace EvnoTix.Genel_Formlar.Ayar_Araclari
{
    partial class Recete_Tanimlama_Form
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.button_HMIDataAddress_Temizle = new System.Windows.Forms.Button();
            this.button_HMIDataAddress_SecBelirt = new System.Windows.Forms.Button();
            this.textBox_TagAdi = new System.Windows.Forms.Label();
            this.button_ReceteGrubu_Add = new System.Windows.Forms.Button();
            this.tabPage_Recete_VeriAlani = new System.Windows.Forms.TabPage();
            this.label_ReceteGrubu = new System.Windows.Forms.Label();
            this.dataGridView_Recete_VeriAlani = new System.Windows.Forms.DataGridView();
            this.button_HMIConnect_Kapat = new System.Windows.Forms.Button();
            this.button_HMIConnect_Kaydet = new System.Windows.Forms.Button();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_ReceteGrubu = new System.Windows.Forms.TabPage();
            this.dataGridView_ReceteGrubu = new System.Windows.Forms.DataGridView();
            this.button__ReceteGrubu_SilSatir = new System.Windows.Forms.Button();
            this.button_ReceteGrubu_SabitAdded = new System.Windows.Forms.Button();
            this.Column_ReceteGrubu_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ReceteGrubu_Adi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_VeriAlani_GosterimID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_VeriAlani_GostermeBirimi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_VeriAlani_Aciklama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_VeriAlani_TagAdresAciklama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_VeriAlani_TagID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_Recete_VeriAlani.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Recete_VeriAlani)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_ReceteGrubu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ReceteGrubu)).BeginInit();
            this.SuspendLayout();
            // 
            // button_HMIDataAddress_Temizle
            // 
            this.button_HMIDataAddress_Temizle.Image = b.ac._64754___add_table;
            this.button_HMIDataAddress_Temizle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_HMIDataAddress_Temizle.Location = new System.Drawing.Point(513, 47);
            this.button_HMIDataAddress_Temizle.Name = a.bz.gkg();
            this.button_HMIDataAddress_Temizle.Size = new System.Drawing.Size(65, 25);
            this.button_HMIDataAddress_Temizle.TabIndex = 35;
            this.button_HMIDataAddress_Temizle.Text = a.bz.ejn();
            this.button_HMIDataAddress_Temizle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_HMIDataAddress_Temizle.UseVisualStyleBackColor = true;
            this.button_HMIDataAddress_Temizle.Click += new System.EventHandler(this.button_HMIDataAddress_Temizle_Click);
            // 
            // button_HMIDataAddress_SecBelirt
            // 
            this.button_HMIDataAddress_SecBelirt.Image = b.ac._64796___green_tag;
            this.button_HMIDataAddress_SecBelirt.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_HMIDataAddress_SecBelirt.Location = new System.Drawing.Point(8, 48);
            this.button_HMIDataAddress_SecBelirt.Name = a.bz.eyc();
            this.button_HMIDataAddress_SecBelirt.Size = new System.Drawing.Size(89, 25);
            this.button_HMIDataAddress_SecBelirt.TabIndex = 23;
            this.button_HMIDataAddress_SecBelirt.Text = a.bz.eyd();
            this.button_HMIDataAddress_SecBelirt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_HMIDataAddress_SecBelirt.UseVisualStyleBackColor = true;
            this.button_HMIDataAddress_SecBelirt.Click += new System.EventHandler(this.button_HMIDataAddress_SecBelirt_Click);
            // 
            // textBox_TagAdi
            // 
            this.textBox_TagAdi.BackColor = System.Drawing.Color.White;
            this.textBox_TagAdi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_TagAdi.Font = new System.Drawing.Font(a.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_TagAdi.Location = new System.Drawing.Point(100, 48);
            this.textBox_TagAdi.Name = a.bz.eye();
            this.textBox_TagAdi.Size = new System.Drawing.Size(161, 25);
            this.textBox_TagAdi.TabIndex = 22;
            this.textBox_TagAdi.Tag = a.bz.eyf();
            this.textBox_TagAdi.Text = a.bz.exj();
            this.textBox_TagAdi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_ReceteGrubu_Add
            // 
            this.button_ReceteGrubu_Add.Image = b.ac._64756___delete_table;
            this.button_ReceteGrubu_Add.Location = new System.Drawing.Point(579, 47);
            this.button_ReceteGrubu_Add.Name = a.bz.gkh();
            this.button_ReceteGrubu_Add.Size = new System.Drawing.Size(65, 25);
            this.button_ReceteGrubu_Add.TabIndex = 34;
            this.button_ReceteGrubu_Add.Text = a.bz.ejl();
            this.button_ReceteGrubu_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_ReceteGrubu_Add.UseVisualStyleBackColor = true;
            this.button_ReceteGrubu_Add.Click += new System.EventHandler(this.button_ReceteGrubu_Add_Click);
            // 
            // tabPage_Recete_VeriAlani
            // 
            this.tabPage_Recete_VeriAlani.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Recete_VeriAlani.Controls.Add(this.label_ReceteGrubu);
            this.tabPage_Recete_VeriAlani.Controls.Add(this.button_ReceteGrubu_Add);
            this.tabPage_Recete_VeriAlani.Controls.Add(this.button_HMIDataAddress_Temizle);
            this.tabPage_Recete_VeriAlani.Controls.Add(this.button_HMIDataAddress_SecBelirt);
            this.tabPage_Recete_VeriAlani.Controls.Add(this.textBox_TagAdi);
            this.tabPage_Recete_VeriAlani.Controls.Add(this.dataGridView_Recete_VeriAlani);
            this.tabPage_Recete_VeriAlani.Location = new System.Drawing.Point(4, 29);
            this.tabPage_Recete_VeriAlani.Name = a.bz.gki();
            this.tabPage_Recete_VeriAlani.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Recete_VeriAlani.Size = new System.Drawing.Size(652, 291);
            this.tabPage_Recete_VeriAlani.TabIndex = 4;
            this.tabPage_Recete_VeriAlani.Text = a.bz.gkj();
            // 
            // label_ReceteGrubu
            // 
            this.label_ReceteGrubu.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label_ReceteGrubu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_ReceteGrubu.Font = new System.Drawing.Font(a.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_ReceteGrubu.Location = new System.Drawing.Point(6, 5);
            this.label_ReceteGrubu.Name = a.bz.gkk();
            this.label_ReceteGrubu.Size = new System.Drawing.Size(638, 31);
            this.label_ReceteGrubu.TabIndex = 38;
            this.label_ReceteGrubu.Text = a.bz.gkl();
            this.label_ReceteGrubu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView_Recete_VeriAlani
            // 
            this.dataGridView_Recete_VeriAlani.AllowUserToAddRows = false;
            this.dataGridView_Recete_VeriAlani.AllowUserToDeleteRows = false;
            this.dataGridView_Recete_VeriAlani.AllowUserToResizeColumns = false;
            this.dataGridView_Recete_VeriAlani.AllowUserToResizeRows = false;
            this.dataGridView_Recete_VeriAlani.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(a.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Recete_VeriAlani.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_Recete_VeriAlani.ColumnHeadersHeight = 25;
            this.dataGridView_Recete_VeriAlani.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_VeriAlani_GosterimID,
            this.Column_VeriAlani_GostermeBirimi,
            this.Column_VeriAlani_Aciklama,
            this.Column_VeriAlani_TagAdresAciklama,
            this.Column_VeriAlani_TagID});
            this.dataGridView_Recete_VeriAlani.Location = new System.Drawing.Point(6, 78);
            this.dataGridView_Recete_VeriAlani.MultiSelect = false;
            this.dataGridView_Recete_VeriAlani.Name = a.bz.fhl();
            this.dataGridView_Recete_VeriAlani.RowHeadersVisible = false;
            this.dataGridView_Recete_VeriAlani.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Recete_VeriAlani.Size = new System.Drawing.Size(638, 207);
            this.dataGridView_Recete_VeriAlani.TabIndex = 18;
            this.dataGridView_Recete_VeriAlani.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Recete_VeriAlani_CellValueChanged);
            this.dataGridView_Recete_VeriAlani.SelectionChanged += new System.EventHandler(this.dataGridView_Recete_VeriAlani_SelectionChanged);
            // 
            // button_HMIConnect_Kapat
            // 
            this.button_HMIConnect_Kapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_HMIConnect_Kapat.Font = new System.Drawing.Font(a.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_HMIConnect_Kapat.Image = b.ac.iptal;
            this.button_HMIConnect_Kapat.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_HMIConnect_Kapat.Location = new System.Drawing.Point(596, 336);
            this.button_HMIConnect_Kapat.Name = a.bz.era();
            this.button_HMIConnect_Kapat.Size = new System.Drawing.Size(75, 34);
            this.button_HMIConnect_Kapat.TabIndex = 13;
            this.button_HMIConnect_Kapat.Text = a.bz.eqm();
            this.button_HMIConnect_Kapat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_HMIConnect_Kapat.UseVisualStyleBackColor = true;
            this.button_HMIConnect_Kapat.Click += new System.EventHandler(this.button_HMIConnect_Kapat_Click);
            // 
            // button_HMIConnect_Kaydet
            // 
            this.button_HMIConnect_Kaydet.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_HMIConnect_Kaydet.Font = new System.Drawing.Font(a.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_HMIConnect_Kaydet.Image = b.ac._64880___tick_kucuk;
            this.button_HMIConnect_Kaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_HMIConnect_Kaydet.Location = new System.Drawing.Point(515, 336);
            this.button_HMIConnect_Kaydet.Name = a.bz.eso();
            this.button_HMIConnect_Kaydet.Size = new System.Drawing.Size(75, 34);
            this.button_HMIConnect_Kaydet.TabIndex = 12;
            this.button_HMIConnect_Kaydet.Text = a.bz.esp();
            this.button_HMIConnect_Kaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_HMIConnect_Kaydet.UseVisualStyleBackColor = true;
            this.button_HMIConnect_Kaydet.Click += new System.EventHandler(this.button_HMIConnect_Kaydet_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = a.bz.exo();
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(150, 17);
            this.toolStripStatusLabel1.Text = a.bz.exp();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 376);
            this.statusStrip1.Name = a.bz.exn();
            this.statusStrip1.Size = new System.Drawing.Size(684, 22);
            this.statusStrip1.TabIndex = 11;
            this.statusStrip1.Text = a.bz.eoy();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_ReceteGrubu);
            this.tabControl1.Controls.Add(this.tabPage_Recete_VeriAlani);
            this.tabControl1.ItemSize = new System.Drawing.Size(90, 25);
            this.tabControl1.Location = new System.Drawing.Point(11, 6);
            this.tabControl1.Name = a.bz.fwf();
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(660, 324);
            this.tabControl1.TabIndex = 14;
            // 
            // tabPage_ReceteGrubu
            // 
            this.tabPage_ReceteGrubu.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_ReceteGrubu.Controls.Add(this.dataGridView_ReceteGrubu);
            this.tabPage_ReceteGrubu.Controls.Add(this.button__ReceteGrubu_SilSatir);
            this.tabPage_ReceteGrubu.Controls.Add(this.button_ReceteGrubu_SabitAdded);
            this.tabPage_ReceteGrubu.Location = new System.Drawing.Point(4, 29);
            this.tabPage_ReceteGrubu.Name = a.bz.gkm();
            this.tabPage_ReceteGrubu.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ReceteGrubu.Size = new System.Drawing.Size(652, 291);
            this.tabPage_ReceteGrubu.TabIndex = 5;
            this.tabPage_ReceteGrubu.Text = a.bz.gkn();
            // 
            // dataGridView_ReceteGrubu
            // 
            this.dataGridView_ReceteGrubu.AllowUserToAddRows = false;
            this.dataGridView_ReceteGrubu.AllowUserToDeleteRows = false;
            this.dataGridView_ReceteGrubu.AllowUserToResizeColumns = false;
            this.dataGridView_ReceteGrubu.AllowUserToResizeRows = false;
            this.dataGridView_ReceteGrubu.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(a.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_ReceteGrubu.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_ReceteGrubu.ColumnHeadersHeight = 25;
            this.dataGridView_ReceteGrubu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_ReceteGrubu_ID,
            this.Column_ReceteGrubu_Adi});
            this.dataGridView_ReceteGrubu.Location = new System.Drawing.Point(10, 39);
            this.dataGridView_ReceteGrubu.MultiSelect = false;
            this.dataGridView_ReceteGrubu.Name = a.bz.gko();
            this.dataGridView_ReceteGrubu.RowHeadersVisible = false;
            this.dataGridView_ReceteGrubu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_ReceteGrubu.Size = new System.Drawing.Size(270, 243);
            this.dataGridView_ReceteGrubu.TabIndex = 39;
            this.dataGridView_ReceteGrubu.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_ReceteGrubu_CellValueChanged);
            this.dataGridView_ReceteGrubu.SelectionChanged += new System.EventHandler(this.dataGridView_ReceteGrubu_SelectionChanged);
            // 
            // button__ReceteGrubu_SilSatir
            // 
            this.button__ReceteGrubu_SilSatir.Image = b.ac._64756___delete_table;
            this.button__ReceteGrubu_SilSatir.Location = new System.Drawing.Point(76, 8);
            this.button__ReceteGrubu_SilSatir.Name = a.bz.gkp();
            this.button__ReceteGrubu_SilSatir.Size = new System.Drawing.Size(65, 25);
            this.button__ReceteGrubu_SilSatir.TabIndex = 37;
            this.button__ReceteGrubu_SilSatir.Text = a.bz.ejl();
            this.button__ReceteGrubu_SilSatir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button__ReceteGrubu_SilSatir.UseVisualStyleBackColor = true;
            this.button__ReceteGrubu_SilSatir.Click += new System.EventHandler(this.button__ReceteGrubu_SilSatir_Click);
            // 
            // button_ReceteGrubu_SabitAdded
            // 
            this.button_ReceteGrubu_SabitAdded.Image = b.ac._64754___add_table;
            this.button_ReceteGrubu_SabitAdded.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_ReceteGrubu_SabitAdded.Location = new System.Drawing.Point(10, 8);
            this.button_ReceteGrubu_SabitAdded.Name = a.bz.fhd();
            this.button_ReceteGrubu_SabitAdded.Size = new System.Drawing.Size(65, 25);
            this.button_ReceteGrubu_SabitAdded.TabIndex = 38;
            this.button_ReceteGrubu_SabitAdded.Text = a.bz.ejn();
            this.button_ReceteGrubu_SabitAdded.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_ReceteGrubu_SabitAdded.UseVisualStyleBackColor = true;
            this.button_ReceteGrubu_SabitAdded.Click += new System.EventHandler(this.button_ReceteGrubu_SabitAdded_Click);
            // 
            // Column_ReceteGrubu_ID
            // 
            this.Column_ReceteGrubu_ID.HeaderText = a.bz.ejr();
            this.Column_ReceteGrubu_ID.Name = a.bz.fsl();
            this.Column_ReceteGrubu_ID.ReadOnly = true;
            this.Column_ReceteGrubu_ID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_ReceteGrubu_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_ReceteGrubu_ID.Width = 50;
            // 
            // Column_ReceteGrubu_Adi
            // 
            this.Column_ReceteGrubu_Adi.HeaderText = a.bz.gkq();
            this.Column_ReceteGrubu_Adi.Name = a.bz.gkf();
            this.Column_ReceteGrubu_Adi.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_ReceteGrubu_Adi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_ReceteGrubu_Adi.Width = 150;
            // 
            // Column_VeriAlani_GosterimID
            // 
            this.Column_VeriAlani_GosterimID.HeaderText = a.bz.ejr();
            this.Column_VeriAlani_GosterimID.Name = a.bz.fhm();
            this.Column_VeriAlani_GosterimID.ReadOnly = true;
            this.Column_VeriAlani_GosterimID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_VeriAlani_GosterimID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_VeriAlani_GosterimID.Width = 30;
            // 
            // Column_VeriAlani_GostermeBirimi
            // 
            this.Column_VeriAlani_GostermeBirimi.HeaderText = a.bz.gkr();
            this.Column_VeriAlani_GostermeBirimi.Name = a.bz.fho();
            this.Column_VeriAlani_GostermeBirimi.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_VeriAlani_GostermeBirimi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_VeriAlani_GostermeBirimi.Width = 150;
            // 
            // Column_VeriAlani_Aciklama
            // 
            this.Column_VeriAlani_Aciklama.HeaderText = a.bz.eju();
            this.Column_VeriAlani_Aciklama.Name = a.bz.fhp();
            this.Column_VeriAlani_Aciklama.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_VeriAlani_Aciklama.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_VeriAlani_Aciklama.Width = 180;
            // 
            // Column_VeriAlani_TagAdresAciklama
            // 
            this.Column_VeriAlani_TagAdresAciklama.HeaderText = a.bz.fhq();
            this.Column_VeriAlani_TagAdresAciklama.Name = a.bz.fhr();
            this.Column_VeriAlani_TagAdresAciklama.ReadOnly = true;
            this.Column_VeriAlani_TagAdresAciklama.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_VeriAlani_TagAdresAciklama.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_VeriAlani_TagAdresAciklama.Width = 230;
            // 
            // Column_VeriAlani_TagID
            // 
            this.Column_VeriAlani_TagID.HeaderText = a.bz.epw();
            this.Column_VeriAlani_TagID.Name = a.bz.fhi();
            this.Column_VeriAlani_TagID.ReadOnly = true;
            this.Column_VeriAlani_TagID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_VeriAlani_TagID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_VeriAlani_TagID.Visible = false;
            // 
            // Recete_Tanimlama_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 398);
            this.Controls.Add(this.button_HMIConnect_Kapat);
            this.Controls.Add(this.button_HMIConnect_Kaydet);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = a.bz.gks();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = a.bz.gkj();
            this.Load += new System.EventHandler(this.Recete_Tanimlama_Form_Load);
            this.tabPage_Recete_VeriAlani.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Recete_VeriAlani)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage_ReceteGrubu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ReceteGrubu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button button_HMIDataAddress_Temizle;
        private System.Windows.Forms.Button button_HMIDataAddress_SecBelirt;
        private System.Windows.Forms.Label textBox_TagAdi;
        private System.Windows.Forms.Button button_ReceteGrubu_Add;
        private System.Windows.Forms.TabPage tabPage_Recete_VeriAlani;
        public System.Windows.Forms.DataGridView dataGridView_Recete_VeriAlani;
        private System.Windows.Forms.Button button_HMIConnect_Kapat;
        private System.Windows.Forms.Button button_HMIConnect_Kaydet;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_ReceteGrubu;
        private System.Windows.Forms.Button button__ReceteGrubu_SilSatir;
        private System.Windows.Forms.Button button_ReceteGrubu_SabitAdded;
        public System.Windows.Forms.DataGridView dataGridView_ReceteGrubu;
        private System.Windows.Forms.Label label_ReceteGrubu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ReceteGrubu_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ReceteGrubu_Adi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_VeriAlani_GosterimID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_VeriAlani_GostermeBirimi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_VeriAlani_Aciklama;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_VeriAlani_TagAdresAciklama;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_VeriAlani_TagID;
    }
}
