namespace EvnoTix.Genel_Formlar.Secim_Araclari
{
    partial class TextList_SelectBox_Form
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.button_FormClose = new System.Windows.Forms.Button();
            this.button_Tamam = new System.Windows.Forms.Button();
            this.groupBox_SelectBox = new System.Windows.Forms.GroupBox();
            this.dataGridView_SelectBox = new System.Windows.Forms.DataGridView();
            this.Column_Text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox_SelectBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SelectBox)).BeginInit();
            this.SuspendLayout();
            // 
            // button_FormClose
            // 
            this.button_FormClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_FormClose.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this.button_FormClose.Image = global::EvnoTix.Properties.Resources.iptal;
            this.button_FormClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_FormClose.Location = new System.Drawing.Point(187, 230);
            this.button_FormClose.Name = "button_FormClose";
            this.button_FormClose.Size = new System.Drawing.Size(75, 34);
            this.button_FormClose.TabIndex = 31;
            this.button_FormClose.Text = "";
            this.button_FormClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_FormClose.UseVisualStyleBackColor = true;
            this.button_FormClose.Click += new System.EventHandler(this.button_FormClose_Click);
            // 
            // button_Tamam
            // 
            this.button_Tamam.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this.button_Tamam.Image = global::EvnoTix.Properties.Resources._64880___tick_kucuk;
            this.button_Tamam.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Tamam.Location = new System.Drawing.Point(106, 230);
            this.button_Tamam.Name = "button_Tamam";
            this.button_Tamam.Size = new System.Drawing.Size(75, 34);
            this.button_Tamam.TabIndex = 30;
            this.button_Tamam.Text = "";
            this.button_Tamam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Tamam.UseVisualStyleBackColor = true;
            this.button_Tamam.Click += new System.EventHandler(this.button_Tamam_Click);
            // 
            // groupBox_SelectBox
            // 
            this.groupBox_SelectBox.Controls.Add(this.dataGridView_SelectBox);
            this.groupBox_SelectBox.Location = new System.Drawing.Point(7, -1);
            this.groupBox_SelectBox.Name = "groupBox_SelectBox";
            this.groupBox_SelectBox.Size = new System.Drawing.Size(254, 227);
            this.groupBox_SelectBox.TabIndex = 28;
            this.groupBox_SelectBox.TabStop = false;
            // 
            // dataGridView_SelectBox
            // 
            this.dataGridView_SelectBox.AllowUserToAddRows = false;
            this.dataGridView_SelectBox.AllowUserToDeleteRows = false;
            this.dataGridView_SelectBox.AllowUserToResizeColumns = false;
            this.dataGridView_SelectBox.AllowUserToResizeRows = false;
            this.dataGridView_SelectBox.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_SelectBox.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_SelectBox.ColumnHeadersHeight = 25;
            this.dataGridView_SelectBox.ColumnHeadersVisible = false;
            this.dataGridView_SelectBox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Text});
            this.dataGridView_SelectBox.Location = new System.Drawing.Point(8, 14);
            this.dataGridView_SelectBox.MultiSelect = false;
            this.dataGridView_SelectBox.Name = "dataGridView_SelectBox";
            this.dataGridView_SelectBox.ReadOnly = true;
            this.dataGridView_SelectBox.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView_SelectBox.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.SkyBlue;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView_SelectBox.RowTemplate.Height = 40;
            this.dataGridView_SelectBox.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_SelectBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_SelectBox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_SelectBox.Size = new System.Drawing.Size(238, 205);
            this.dataGridView_SelectBox.TabIndex = 21;
            // 
            // Column_Text
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column_Text.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column_Text.HeaderText = "";
            this.Column_Text.Name = "Column_Text";
            this.Column_Text.ReadOnly = true;
            this.Column_Text.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Text.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Text.Width = 234;
            // 
            // TextList_SelectBox_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ClientSize = new System.Drawing.Size(271, 275);
            this.ControlBox = false;
            this.Controls.Add(this.button_FormClose);
            this.Controls.Add(this.button_Tamam);
            this.Controls.Add(this.groupBox_SelectBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TextList_SelectBox_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.YaziListesi_Form_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.TextList_SelectBox_Form_Paint);
            this.groupBox_SelectBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SelectBox)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button button_FormClose;
        private System.Windows.Forms.Button button_Tamam;
        private System.Windows.Forms.GroupBox groupBox_SelectBox;
        public System.Windows.Forms.DataGridView dataGridView_SelectBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Text;
    }
}
