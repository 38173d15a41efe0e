namespace EvnoTix.Genel_Formlar.Secim_Araclari
{
    partial class MakroListesi_Form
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.button_iptal = new System.Windows.Forms.Button();
            this.button_onay = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.dataGridView_SelectBox = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SelectBox)).BeginInit();
            this.SuspendLayout();
            // 
            // button_iptal
            // 
            this.button_iptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_iptal.Image = global::EvnoTix.Resources.iptal;
            this.button_iptal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_iptal.Location = new System.Drawing.Point(212, 235);
            this.button_iptal.Name = "button_iptal";
            this.button_iptal.Size = new System.Drawing.Size(75, 34);
            this.button_iptal.TabIndex = 37;
            this.button_iptal.Text = "İptal";
            this.button_iptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_iptal.UseVisualStyleBackColor = true;
            this.button_iptal.Click += new System.EventHandler(this.button_iptal_Click);
            // 
            // button_onay
            // 
            this.button_onay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_onay.Image = global::EvnoTix.Resources._64880___tick_kucuk;
            this.button_onay.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_onay.Location = new System.Drawing.Point(131, 235);
            this.button_onay.Name = "button_onay";
            this.button_onay.Size = new System.Drawing.Size(75, 34);
            this.button_onay.TabIndex = 36;
            this.button_onay.Text = "Onay";
            this.button_onay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_onay.UseVisualStyleBackColor = true;
            this.button_onay.Click += new System.EventHandler(this.button_onay_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.dataGridView_SelectBox);
            this.groupBox14.Location = new System.Drawing.Point(6, 4);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(288, 227);
            this.groupBox14.TabIndex = 35;
            this.groupBox14.TabStop = false;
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_SelectBox.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_SelectBox.ColumnHeadersHeight = 25;
            this.dataGridView_SelectBox.ColumnHeadersVisible = false;
            this.dataGridView_SelectBox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dataGridView_SelectBox.Location = new System.Drawing.Point(8, 14);
            this.dataGridView_SelectBox.MultiSelect = false;
            this.dataGridView_SelectBox.Name = "dataGridView_SelectBox";
            this.dataGridView_SelectBox.ReadOnly = true;
            this.dataGridView_SelectBox.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView_SelectBox.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.SkyBlue;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView_SelectBox.RowTemplate.Height = 40;
            this.dataGridView_SelectBox.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_SelectBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_SelectBox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_SelectBox.Size = new System.Drawing.Size(272, 205);
            this.dataGridView_SelectBox.TabIndex = 21;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn1.HeaderText = "Makrolar";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 250;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(293, 18);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(484, 219);
            this.textBox1.TabIndex = 38;
            this.textBox1.Visible = false;
            // 
            // MakroListesi_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.ClientSize = new System.Drawing.Size(300, 275);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button_iptal);
            this.Controls.Add(this.button_onay);
            this.Controls.Add(this.groupBox14);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MakroListesi_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MakroListesi_Form";
            this.Load += new System.EventHandler(this.MakroListesi_Form_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MakroListesi_Form_Paint);
            this.groupBox14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SelectBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_iptal;
        private System.Windows.Forms.Button button_onay;
        private System.Windows.Forms.GroupBox groupBox14;
        public System.Windows.Forms.DataGridView dataGridView_SelectBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.TextBox textBox1;
    }
}
