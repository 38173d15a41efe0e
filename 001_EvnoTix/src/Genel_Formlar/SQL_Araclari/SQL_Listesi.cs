/*
 * Shows a borderless picker listing each HMI_SQL control found among the objects that
 * Tools.Formdaki_Tum_Nesneler returns for Tools._MasterPage. The caller reads sonuc and
 * secimYapildi after the form closes. The tick button returns the selected row's control, the
 * empty button returns null, and cancel leaves both fields unchanged.
 */
namespace EvnoTix.Genel_Formlar.SQL_Araclari {
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using b = EvnoTix.Resimler.TR;
    
    
    public class SQL_Listesi : Form {
        public ISolraRo_Control Nesne;
        private Button iptalButonu;
        private Button vazgecButonu;
        private GroupBox groupBox1;
        public DataGridView dataGridView_SelectBox;
        private DataGridViewTextBoxColumn _ENUM_Degeri;
        private Label _ENUM_Listesi_PropertyName;
        private Button bosButonu;
        /// <summary>
        /// Stays null until a button handler sets it, and is meaningful only when secimYapildi is
        /// true.
        /// </summary>
        public Control sonuc = null;
        /// <summary>
        /// Separates an explicit empty choice (sonuc null, flag true) from cancel (flag untouched).
        /// </summary>
        public bool secimYapildi = false;
        private System.ComponentModel.IContainer components = null;
        
        public SQL_Listesi() {
            InitializeComponent();
        }
        
        private void SQL_Listesi_Load(object sender, EventArgs e) {
            ArrayList tumNesneler = Tools.Formdaki_Tum_Nesneler(Tools._MasterPage);
            ArrayList sqlNesneleri = new ArrayList();
            foreach (object nesne in tumNesneler) {
                if ((nesne is HMI_Kontrol.HMI_SQL)) {
                    sqlNesneleri.Add(nesne);
                }
            }
            if ((sqlNesneleri != null)) {
                object[] satir;
                int satirIndeksi;
                // Each control's Name fills the single column, so two controls with the same name
                // produce rows that look identical.
                for (int i = 0; (i < sqlNesneleri.Count); i = (i + 1)) {
                    satir = new object[] { ((Control)(sqlNesneleri[i])).Name };
                    satirIndeksi = this.dataGridView_SelectBox.Rows.Add(satir);
                    // The Tag is the only link back to the control, and the confirm handler casts
                    // it back to Control.
                    this.dataGridView_SelectBox.Rows[satirIndeksi].Tag = sqlNesneleri[i];
                }
            }
        }
        
        private void vazgecButonu_Click(object sender, EventArgs e) {
            // The grid's MultiSelect is false, so at most one row is selected and index 0 is that
            // row.
            if ((this.dataGridView_SelectBox.SelectedRows.Count == 0)) {
                MessageBox.Show(a.bz.eot(), a.bz.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else {
                this.sonuc = ((Control)(this.dataGridView_SelectBox.SelectedRows[0].Tag));
                this.secimYapildi = true;
                this.Close();
            }
        }
        
        private void iptalButonu_Click(object sender, EventArgs e) {
            this.Close();
        }
        
        private void bosButonu_Click(object sender, EventArgs e) {
            this.sonuc = null;
            this.secimYapildi = true;
            this.Close();
        }
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.iptalButonu = new Button();
            this.vazgecButonu = new Button();
            this.groupBox1 = new GroupBox();
            this._ENUM_Listesi_PropertyName = new Label();
            this.dataGridView_SelectBox = new DataGridView();
            this._ENUM_Degeri = new DataGridViewTextBoxColumn();
            this.bosButonu = new Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SelectBox)).BeginInit();
            this.SuspendLayout();
            // 
            // iptalButonu
            // 
            this.iptalButonu.DialogResult = DialogResult.Cancel;
            this.iptalButonu.Font = new System.Drawing.Font(a.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this.iptalButonu.Image = b.ac.iptal;
            this.iptalButonu.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.iptalButonu.Location = new System.Drawing.Point(90, 378);
            this.iptalButonu.Name = a.bz.era();
            this.iptalButonu.Size = new System.Drawing.Size(75, 34);
            this.iptalButonu.TabIndex = 34;
            this.iptalButonu.Text = a.bz.eqm();
            this.iptalButonu.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.iptalButonu.UseVisualStyleBackColor = true;
            this.iptalButonu.Click += new EventHandler(this.iptalButonu_Click);
            // 
            // vazgecButonu
            // 
            this.vazgecButonu.Font = new System.Drawing.Font(a.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this.vazgecButonu.Image = b.ac._64880___tick_kucuk;
            this.vazgecButonu.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vazgecButonu.Location = new System.Drawing.Point(13, 378);
            this.vazgecButonu.Name = a.bz.eso();
            this.vazgecButonu.Size = new System.Drawing.Size(75, 34);
            this.vazgecButonu.TabIndex = 33;
            this.vazgecButonu.Text = a.bz.etj();
            this.vazgecButonu.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.vazgecButonu.UseVisualStyleBackColor = true;
            this.vazgecButonu.Click += new EventHandler(this.vazgecButonu_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._ENUM_Listesi_PropertyName);
            this.groupBox1.Controls.Add(this.dataGridView_SelectBox);
            this.groupBox1.Location = new System.Drawing.Point(6, 4);
            this.groupBox1.Name = a.bz.eoz();
            this.groupBox1.Size = new System.Drawing.Size(288, 368);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            // 
            // _ENUM_Listesi_PropertyName
            // 
            this._ENUM_Listesi_PropertyName.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this._ENUM_Listesi_PropertyName.BorderStyle = BorderStyle.FixedSingle;
            this._ENUM_Listesi_PropertyName.Font = new System.Drawing.Font(a.bz.dmr(), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this._ENUM_Listesi_PropertyName.Location = new System.Drawing.Point(8, 18);
            this._ENUM_Listesi_PropertyName.Name = a.bz.esr();
            this._ENUM_Listesi_PropertyName.Size = new System.Drawing.Size(272, 24);
            this._ENUM_Listesi_PropertyName.TabIndex = 37;
            this._ENUM_Listesi_PropertyName.Text = a.bz.evm();
            this._ENUM_Listesi_PropertyName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView_SelectBox
            // 
            this.dataGridView_SelectBox.AllowUserToAddRows = false;
            this.dataGridView_SelectBox.AllowUserToDeleteRows = false;
            this.dataGridView_SelectBox.AllowUserToResizeColumns = false;
            this.dataGridView_SelectBox.AllowUserToResizeRows = false;
            this.dataGridView_SelectBox.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(a.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridView_SelectBox.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_SelectBox.ColumnHeadersHeight = 25;
            this.dataGridView_SelectBox.ColumnHeadersVisible = false;
            this.dataGridView_SelectBox.Columns.AddRange(new DataGridViewColumn[] {
            this._ENUM_Degeri});
            this.dataGridView_SelectBox.Location = new System.Drawing.Point(8, 44);
            this.dataGridView_SelectBox.MultiSelect = false;
            this.dataGridView_SelectBox.Name = a.bz.etk();
            this.dataGridView_SelectBox.ReadOnly = true;
            this.dataGridView_SelectBox.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(a.bz.dmr(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView_SelectBox.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.SkyBlue;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font(a.bz.dmr(), 10F, System.Drawing.FontStyle.Bold);
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView_SelectBox.RowTemplate.Height = 40;
            this.dataGridView_SelectBox.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dataGridView_SelectBox.ScrollBars = ScrollBars.Vertical;
            this.dataGridView_SelectBox.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_SelectBox.Size = new System.Drawing.Size(272, 312);
            this.dataGridView_SelectBox.TabIndex = 21;
            // 
            // _ENUM_Degeri
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this._ENUM_Degeri.DefaultCellStyle = dataGridViewCellStyle3;
            this._ENUM_Degeri.HeaderText = a.bz.etl();
            this._ENUM_Degeri.Name = a.bz.etm();
            this._ENUM_Degeri.ReadOnly = true;
            this._ENUM_Degeri.Resizable = DataGridViewTriState.False;
            this._ENUM_Degeri.SortMode = DataGridViewColumnSortMode.NotSortable;
            this._ENUM_Degeri.Width = 250;
            // 
            // bosButonu
            // 
            this.bosButonu.Font = new System.Drawing.Font(a.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this.bosButonu.Image = b.ac.Bos_Tag_Sade_PNG_kucuk;
            this.bosButonu.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bosButonu.Location = new System.Drawing.Point(213, 378);
            this.bosButonu.Name = a.bz.etn();
            this.bosButonu.Size = new System.Drawing.Size(73, 34);
            this.bosButonu.TabIndex = 35;
            this.bosButonu.Text = a.bz.eto();
            this.bosButonu.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.bosButonu.UseVisualStyleBackColor = true;
            this.bosButonu.Click += new EventHandler(this.bosButonu_Click);
            // 
            // SQL_Listesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.ClientSize = new System.Drawing.Size(300, 420);
            this.ControlBox = false;
            this.Controls.Add(this.bosButonu);
            this.Controls.Add(this.iptalButonu);
            this.Controls.Add(this.vazgecButonu);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = a.bz.evn();
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = a.bz.etq();
            this.Load += new EventHandler(this.SQL_Listesi_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SelectBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
