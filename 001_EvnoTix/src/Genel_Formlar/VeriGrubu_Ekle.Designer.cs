namespace EvnoTix.Genel_Formlar
{
    partial class VeriGrubu_Ekle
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
            this.groupBox_DB = new System.Windows.Forms.GroupBox();
            this.textBox_DB_Aciklama = new System.Windows.Forms.TextBox();
            this.label_DB_Aciklama = new System.Windows.Forms.Label();
            this.maskedTextBox_DB_No = new System.Windows.Forms.MaskedTextBox();
            this.label_DB_No = new System.Windows.Forms.Label();
            this.groupBox_Tip = new System.Windows.Forms.GroupBox();
            this.comboBox_Tip = new System.Windows.Forms.ComboBox();
            this.groupBox_Butonlar = new System.Windows.Forms.GroupBox();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_Kaydet = new System.Windows.Forms.Button();
            this.groupBox_M = new System.Windows.Forms.GroupBox();
            this.textBox_M_Aciklama = new System.Windows.Forms.TextBox();
            this.label_M_Aciklama = new System.Windows.Forms.Label();
            this.maskedTextBox_M_No = new System.Windows.Forms.MaskedTextBox();
            this.label_M_No = new System.Windows.Forms.Label();
            this.groupBox_DB.SuspendLayout();
            this.groupBox_Tip.SuspendLayout();
            this.groupBox_Butonlar.SuspendLayout();
            this.groupBox_M.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_DB
            // 
            this.groupBox_DB.Controls.Add(this.textBox_DB_Aciklama);
            this.groupBox_DB.Controls.Add(this.label_DB_Aciklama);
            this.groupBox_DB.Controls.Add(this.maskedTextBox_DB_No);
            this.groupBox_DB.Controls.Add(this.label_DB_No);
            this.groupBox_DB.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_DB.Location = new System.Drawing.Point(5, 41);
            this.groupBox_DB.Name = "groupBox_DB";
            this.groupBox_DB.Size = new System.Drawing.Size(187, 100);
            this.groupBox_DB.TabIndex = 1;
            this.groupBox_DB.TabStop = false;
            this.groupBox_DB.Text = "Data Block (DB)";
            this.groupBox_DB.Visible = false;
            // 
            // textBox_DB_Aciklama
            // 
            this.textBox_DB_Aciklama.Location = new System.Drawing.Point(82, 45);
            this.textBox_DB_Aciklama.Name = "textBox_DB_Aciklama";
            this.textBox_DB_Aciklama.Size = new System.Drawing.Size(100, 18);
            this.textBox_DB_Aciklama.TabIndex = 3;
            // 
            // label_DB_Aciklama
            // 
            this.label_DB_Aciklama.AutoSize = true;
            this.label_DB_Aciklama.Location = new System.Drawing.Point(6, 50);
            this.label_DB_Aciklama.Name = "label_DB_Aciklama";
            this.label_DB_Aciklama.Size = new System.Drawing.Size(65, 13);
            this.label_DB_Aciklama.TabIndex = 2;
            this.label_DB_Aciklama.Text = "Açıklama :";
            // 
            // maskedTextBox_DB_No
            // 
            this.maskedTextBox_DB_No.Location = new System.Drawing.Point(82, 18);
            this.maskedTextBox_DB_No.Mask = "00000";
            this.maskedTextBox_DB_No.Name = "maskedTextBox_DB_No";
            this.maskedTextBox_DB_No.Size = new System.Drawing.Size(100, 18);
            this.maskedTextBox_DB_No.TabIndex = 1;
            // 
            // label_DB_No
            // 
            this.label_DB_No.AutoSize = true;
            this.label_DB_No.Location = new System.Drawing.Point(6, 24);
            this.label_DB_No.Name = "label_DB_No";
            this.label_DB_No.Size = new System.Drawing.Size(80, 13);
            this.label_DB_No.TabIndex = 0;
            this.label_DB_No.Text = "DB No :";
            // 
            // groupBox_Tip
            // 
            this.groupBox_Tip.Controls.Add(this.comboBox_Tip);
            this.groupBox_Tip.Location = new System.Drawing.Point(5, 0);
            this.groupBox_Tip.Name = "groupBox_Tip";
            this.groupBox_Tip.Size = new System.Drawing.Size(187, 42);
            this.groupBox_Tip.TabIndex = 1;
            this.groupBox_Tip.TabStop = false;
            // 
            // comboBox_Tip
            // 
            this.comboBox_Tip.BackColor = System.Drawing.Color.White;
            this.comboBox_Tip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Tip.FormattingEnabled = true;
            this.comboBox_Tip.Location = new System.Drawing.Point(6, 12);
            this.comboBox_Tip.Name = "comboBox_Tip";
            this.comboBox_Tip.Size = new System.Drawing.Size(175, 21);
            this.comboBox_Tip.TabIndex = 0;
            this.comboBox_Tip.SelectedIndexChanged += new System.EventHandler(this.comboBox_Tip_SelectedIndexChanged);
            // 
            // groupBox_Butonlar
            // 
            this.groupBox_Butonlar.Controls.Add(this.button_Cancel);
            this.groupBox_Butonlar.Controls.Add(this.button_Kaydet);
            this.groupBox_Butonlar.Location = new System.Drawing.Point(5, 140);
            this.groupBox_Butonlar.Name = "groupBox_Butonlar";
            this.groupBox_Butonlar.Size = new System.Drawing.Size(187, 40);
            this.groupBox_Butonlar.TabIndex = 1;
            this.groupBox_Butonlar.TabStop = false;
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Image = global::EvnoTix.Properties.Resources.iptal;
            this.button_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Cancel.Location = new System.Drawing.Point(106, 11);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 0;
            this.button_Cancel.Text = "İptal";
            this.button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_Kaydet
            // 
            this.button_Kaydet.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Kaydet.Image = global::EvnoTix.Properties.Resources._64754___add_table;
            this.button_Kaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Kaydet.Location = new System.Drawing.Point(7, 11);
            this.button_Kaydet.Name = "button_Kaydet";
            this.button_Kaydet.Size = new System.Drawing.Size(75, 23);
            this.button_Kaydet.TabIndex = 0;
            this.button_Kaydet.Text = "Ekle";
            this.button_Kaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Kaydet.UseVisualStyleBackColor = true;
            this.button_Kaydet.Click += new System.EventHandler(this.button_Kaydet_Click);
            // 
            // groupBox_M
            // 
            this.groupBox_M.Controls.Add(this.textBox_M_Aciklama);
            this.groupBox_M.Controls.Add(this.label_M_Aciklama);
            this.groupBox_M.Controls.Add(this.maskedTextBox_M_No);
            this.groupBox_M.Controls.Add(this.label_M_No);
            this.groupBox_M.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_M.Location = new System.Drawing.Point(231, 41);
            this.groupBox_M.Name = "groupBox_M";
            this.groupBox_M.Size = new System.Drawing.Size(187, 100);
            this.groupBox_M.TabIndex = 1;
            this.groupBox_M.TabStop = false;
            this.groupBox_M.Text = "Markers / Flags (M)";
            this.groupBox_M.Visible = false;
            // 
            // textBox_M_Aciklama
            // 
            this.textBox_M_Aciklama.Location = new System.Drawing.Point(81, 45);
            this.textBox_M_Aciklama.Name = "textBox_M_Aciklama";
            this.textBox_M_Aciklama.Size = new System.Drawing.Size(100, 18);
            this.textBox_M_Aciklama.TabIndex = 7;
            // 
            // label_M_Aciklama
            // 
            this.label_M_Aciklama.AutoSize = true;
            this.label_M_Aciklama.Location = new System.Drawing.Point(6, 50);
            this.label_M_Aciklama.Name = "label_M_Aciklama";
            this.label_M_Aciklama.Size = new System.Drawing.Size(65, 13);
            this.label_M_Aciklama.TabIndex = 6;
            this.label_M_Aciklama.Text = "Açıklama :";
            // 
            // maskedTextBox_M_No
            // 
            this.maskedTextBox_M_No.Location = new System.Drawing.Point(81, 18);
            this.maskedTextBox_M_No.Mask = "00000";
            this.maskedTextBox_M_No.Name = "maskedTextBox_M_No";
            this.maskedTextBox_M_No.Size = new System.Drawing.Size(100, 18);
            this.maskedTextBox_M_No.TabIndex = 5;
            // 
            // label_M_No
            // 
            this.label_M_No.AutoSize = true;
            this.label_M_No.Location = new System.Drawing.Point(6, 24);
            this.label_M_No.Name = "label_M_No";
            this.label_M_No.Size = new System.Drawing.Size(61, 13);
            this.label_M_No.TabIndex = 4;
            this.label_M_No.Text = "M No :";
            // 
            // VeriGrubu_Ekle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 184);
            this.Controls.Add(this.groupBox_Tip);
            this.Controls.Add(this.groupBox_Butonlar);
            this.Controls.Add(this.groupBox_M);
            this.Controls.Add(this.groupBox_DB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VeriGrubu_Ekle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Veri Grubu Ekle";
            this.Load += new System.EventHandler(this.VeriGrubu_Ekle_Load);
            this.groupBox_DB.ResumeLayout(false);
            this.groupBox_DB.PerformLayout();
            this.groupBox_Tip.ResumeLayout(false);
            this.groupBox_Butonlar.ResumeLayout(false);
            this.groupBox_M.ResumeLayout(false);
            this.groupBox_M.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox_DB;
        private System.Windows.Forms.GroupBox groupBox_Tip;
        private System.Windows.Forms.ComboBox comboBox_Tip;
        private System.Windows.Forms.GroupBox groupBox_Butonlar;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_Kaydet;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_DB_No;
        private System.Windows.Forms.Label label_DB_No;
        private System.Windows.Forms.Label label_DB_Aciklama;
        private System.Windows.Forms.TextBox textBox_DB_Aciklama;
        private System.Windows.Forms.GroupBox groupBox_M;
        private System.Windows.Forms.TextBox textBox_M_Aciklama;
        private System.Windows.Forms.Label label_M_Aciklama;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_M_No;
        private System.Windows.Forms.Label label_M_No;
    }
}
