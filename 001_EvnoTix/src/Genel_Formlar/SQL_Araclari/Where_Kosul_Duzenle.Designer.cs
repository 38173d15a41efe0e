namespace EvnoTix.Genel_Formlar.SQL_Araclari
{
    partial class Where_Kosul_Duzenle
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_EkVeriGir = new System.Windows.Forms.Button();
            this.textBox_Deger = new System.Windows.Forms.TextBox();
            this.label_Kosul = new System.Windows.Forms.Label();
            this.comboBox_Kosul = new System.Windows.Forms.ComboBox();
            this.label_Deger = new System.Windows.Forms.Label();
            this.label_Sutun = new System.Windows.Forms.Label();
            this.comboBox_Deger = new System.Windows.Forms.ComboBox();
            this.comboBox_Sutun = new System.Windows.Forms.ComboBox();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();

            this.groupBox1.Controls.Add(this.button_EkVeriGir);
            this.groupBox1.Controls.Add(this.textBox_Deger);
            this.groupBox1.Controls.Add(this.label_Kosul);
            this.groupBox1.Controls.Add(this.comboBox_Kosul);
            this.groupBox1.Controls.Add(this.label_Deger);
            this.groupBox1.Controls.Add(this.label_Sutun);
            this.groupBox1.Controls.Add(this.comboBox_Deger);
            this.groupBox1.Controls.Add(this.comboBox_Sutun);
            this.groupBox1.Location = new System.Drawing.Point(9, 4);
            this.groupBox1.Name = a.bz.eoz();
            this.groupBox1.Size = new System.Drawing.Size(516, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = a.bz.eul();

            this.button_EkVeriGir.Image = global::EvnoTix.Properties.Resources._36102___help;
            this.button_EkVeriGir.Location = new System.Drawing.Point(475, 79);
            this.button_EkVeriGir.Name = a.bz.euc();
            this.button_EkVeriGir.Size = new System.Drawing.Size(35, 23);
            this.button_EkVeriGir.TabIndex = 47;
            this.button_EkVeriGir.UseVisualStyleBackColor = true;
            this.button_EkVeriGir.Visible = false;
            this.button_EkVeriGir.Click += new System.EventHandler(this.button_EkVeriGir_Click);

            this.textBox_Deger.Font = new System.Drawing.Font(a.bz.dmr(), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_Deger.Location = new System.Drawing.Point(308, 79);
            this.textBox_Deger.Name = a.bz.eum();
            this.textBox_Deger.Size = new System.Drawing.Size(162, 23);
            this.textBox_Deger.TabIndex = 46;
            this.textBox_Deger.Visible = false;

            this.label_Kosul.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label_Kosul.Font = new System.Drawing.Font(a.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_Kosul.Location = new System.Drawing.Point(183, 22);
            this.label_Kosul.Name = a.bz.eqj();
            this.label_Kosul.Size = new System.Drawing.Size(119, 22);
            this.label_Kosul.TabIndex = 45;
            this.label_Kosul.Text = a.bz.eun();
            this.label_Kosul.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.comboBox_Kosul.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Kosul.Font = new System.Drawing.Font(a.bz.dmr(), 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_Kosul.FormattingEnabled = true;
            this.comboBox_Kosul.Items.AddRange(new object[] {
                a.bz.dps(),
                a.bz.dob(),
                a.bz.euo(),
                a.bz.eup(),
                a.bz.euq(),
                a.bz.eur(),
                a.bz.eus()});
            this.comboBox_Kosul.Location = new System.Drawing.Point(183, 48);
            this.comboBox_Kosul.Name = a.bz.eut();
            this.comboBox_Kosul.Size = new System.Drawing.Size(119, 26);
            this.comboBox_Kosul.TabIndex = 44;

            this.label_Deger.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label_Deger.Font = new System.Drawing.Font(a.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_Deger.Location = new System.Drawing.Point(308, 22);
            this.label_Deger.Name = a.bz.eqs();
            this.label_Deger.Size = new System.Drawing.Size(202, 22);
            this.label_Deger.TabIndex = 45;
            this.label_Deger.Text = a.bz.euu();
            this.label_Deger.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.label_Sutun.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label_Sutun.Font = new System.Drawing.Font(a.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_Sutun.Location = new System.Drawing.Point(15, 22);
            this.label_Sutun.Name = a.bz.doy();
            this.label_Sutun.Size = new System.Drawing.Size(162, 22);
            this.label_Sutun.TabIndex = 45;
            this.label_Sutun.Text = a.bz.euv();
            this.label_Sutun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.comboBox_Deger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Deger.Font = new System.Drawing.Font(a.bz.dmr(), 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_Deger.FormattingEnabled = true;
            this.comboBox_Deger.Items.AddRange(new object[] {
                a.bz.est(),
                a.bz.esu(),
                a.bz.esv(),
                a.bz.esw(),
                a.bz.esx(),
                a.bz.esy(),
                a.bz.esz(),
                a.bz.eta(),
                a.bz.euw()});
            this.comboBox_Deger.Location = new System.Drawing.Point(308, 48);
            this.comboBox_Deger.Name = a.bz.eux();
            this.comboBox_Deger.Size = new System.Drawing.Size(202, 26);
            this.comboBox_Deger.TabIndex = 44;
            this.comboBox_Deger.SelectedIndexChanged += new System.EventHandler(this.comboBox_Deger_SelectedIndexChanged);

            this.comboBox_Sutun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Sutun.Font = new System.Drawing.Font(a.bz.dmr(), 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_Sutun.FormattingEnabled = true;
            this.comboBox_Sutun.Location = new System.Drawing.Point(15, 48);
            this.comboBox_Sutun.Name = a.bz.euy();
            this.comboBox_Sutun.Size = new System.Drawing.Size(162, 26);
            this.comboBox_Sutun.TabIndex = 44;

            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Font = new System.Drawing.Font(a.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Cancel.Image = global::EvnoTix.Properties.Resources.iptal;
            this.button_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Cancel.Location = new System.Drawing.Point(450, 121);
            this.button_Cancel.Name = a.bz.era();
            this.button_Cancel.Size = new System.Drawing.Size(75, 34);
            this.button_Cancel.TabIndex = 44;
            this.button_Cancel.Text = a.bz.eqm();
            this.button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);

            this.button_OK.Font = new System.Drawing.Font(a.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_OK.Image = global::EvnoTix.Properties.Resources._64880___tick_kucuk;
            this.button_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_OK.Location = new System.Drawing.Point(363, 121);
            this.button_OK.Name = a.bz.eso();
            this.button_OK.Size = new System.Drawing.Size(75, 34);
            this.button_OK.TabIndex = 43;
            this.button_OK.Text = a.bz.esp();
            this.button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 164);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = a.bz.euz();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = a.bz.eva();
            this.Load += new System.EventHandler(this.Where_Kosul_Duzenle_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.ComboBox comboBox_Sutun;
        private System.Windows.Forms.Label label_Sutun;
        private System.Windows.Forms.TextBox textBox_Deger;
        private System.Windows.Forms.Label label_Kosul;
        public System.Windows.Forms.ComboBox comboBox_Kosul;
        private System.Windows.Forms.Label label_Deger;
        public System.Windows.Forms.ComboBox comboBox_Deger;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_EkVeriGir;
    }
}
