namespace EvnoTix.Genel_Formlar
{
    partial class _Tag_Secimi_Form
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
            this.components = new System.ComponentModel.Container();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lvTagGruplari = new System.Windows.Forms.ListView();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgTagListesi = new System.Windows.Forms.DataGridView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnVazgec = new System.Windows.Forms.Button();
            this.btnBosTag = new System.Windows.Forms.Button();
            this.btnTamam = new System.Windows.Forms.Button();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Adi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Adres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTagListesi)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 339);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(630, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lvTagGruplari);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox1.Location = new System.Drawing.Point(6, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(169, 268);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tag Grupları";
            // 
            // lvTagGruplari
            // 
            this.lvTagGruplari.FullRowSelect = true;
            this.lvTagGruplari.HideSelection = false;
            this.lvTagGruplari.Location = new System.Drawing.Point(6, 17);
            this.lvTagGruplari.MultiSelect = false;
            this.lvTagGruplari.Name = "lvTagGruplari";
            this.lvTagGruplari.Size = new System.Drawing.Size(157, 241);
            this.lvTagGruplari.SmallImageList = this.imageList2;
            this.lvTagGruplari.TabIndex = 3;
            this.lvTagGruplari.UseCompatibleStateImageBehavior = false;
            this.lvTagGruplari.View = System.Windows.Forms.View.List;
            this.lvTagGruplari.SelectedIndexChanged += new System.EventHandler(this.list_TagGrubu_SelectedIndexChanged);
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList2.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgTagListesi);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.Location = new System.Drawing.Point(181, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(443, 268);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tag Seçimi";
            // 
            // dgTagListesi
            // 
            this.dgTagListesi.AllowUserToAddRows = false;
            this.dgTagListesi.AllowUserToDeleteRows = false;
            this.dgTagListesi.BackgroundColor = System.Drawing.Color.White;
            this.dgTagListesi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgTagListesi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Adi,
            this.Adres});
            this.dgTagListesi.Location = new System.Drawing.Point(6, 17);
            this.dgTagListesi.MultiSelect = false;
            this.dgTagListesi.Name = "dgTagListesi";
            this.dgTagListesi.ReadOnly = true;
            this.dgTagListesi.RowHeadersVisible = false;
            this.dgTagListesi.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.dgTagListesi.RowTemplate.Height = 20;
            this.dgTagListesi.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgTagListesi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgTagListesi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTagListesi.Size = new System.Drawing.Size(431, 241);
            this.dgTagListesi.TabIndex = 6;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnVazgec);
            this.groupBox3.Controls.Add(this.btnBosTag);
            this.groupBox3.Controls.Add(this.btnTamam);
            this.groupBox3.Location = new System.Drawing.Point(5, 271);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(618, 63);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            // 
            // btnVazgec
            // 
            this.btnVazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnVazgec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnVazgec.Image = Resources.Images._35931___cross;
            this.btnVazgec.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVazgec.Location = new System.Drawing.Point(513, 14);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(100, 40);
            this.btnVazgec.TabIndex = 3;
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnVazgec.UseVisualStyleBackColor = true;
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // btnBosTag
            // 
            this.btnBosTag.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnBosTag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnBosTag.Image = Resources.Images.Bos_Tag_Sade_PNG;
            this.btnBosTag.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBosTag.Location = new System.Drawing.Point(7, 14);
            this.btnBosTag.Name = "btnBosTag";
            this.btnBosTag.Size = new System.Drawing.Size(129, 40);
            this.btnBosTag.TabIndex = 2;
            this.btnBosTag.Text = "Boş Tag";
            this.btnBosTag.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBosTag.UseVisualStyleBackColor = true;
            this.btnBosTag.Visible = false;
            this.btnBosTag.Click += new System.EventHandler(this.btnBosTag_Click);
            // 
            // btnTamam
            // 
            this.btnTamam.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnTamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTamam.Image = Resources.Images._64880___tick;
            this.btnTamam.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTamam.Location = new System.Drawing.Point(409, 14);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(100, 40);
            this.btnTamam.TabIndex = 2;
            this.btnTamam.Text = "Tamam";
            this.btnTamam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTamam.UseVisualStyleBackColor = true;
            this.btnTamam.Click += new System.EventHandler(this.tsbtTamam_Click);
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ID.Width = 45;
            // 
            // Adi
            // 
            this.Adi.HeaderText = "Adı";
            this.Adi.Name = "Adı";
            this.Adi.ReadOnly = true;
            this.Adi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Adi.Width = 225;
            // 
            // Adres
            // 
            this.Adres.HeaderText = "Adres";
            this.Adres.Name = "Adres";
            this.Adres.ReadOnly = true;
            this.Adres.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Adres.Width = 130;
            // 
            // _Tag_Secimi_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 361);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "_Tag_Secimi_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tag Seçimi";
            this.Load += new System.EventHandler(this._Tag_Secimi_Form_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Tag_Secimi_Form_Paint);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgTagListesi)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgTagListesi;
        private System.Windows.Forms.ListView lvTagGruplari;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnVazgec;
        private System.Windows.Forms.Button btnTamam;
        private System.Windows.Forms.Button btnBosTag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Adi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Adres;
    }
}
