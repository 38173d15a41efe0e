/*
 * A small modal dialog that asks the user to choose OR or AND from a fixed two-item list. The
 * caller may set secim to choose which item starts selected, shows the form, and then checks
 * secimYapildi. Tamam does not write the choice back to secim, so the caller reads it from the
 * public comboBox_Secim.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace EvnoTix.Genel_Formlar.SQL_Araclari
{
    public class Where_GrupEkle : Form
    {
        /// <summary>
        /// Only Tamam sets this to true; Iptal and closing the window leave it false.
        /// </summary>
        public bool secimYapildi = false;
        /// <summary>
        /// An input only: -1 selects the first item on Load. Any other value must be 0 or 1,
        /// because SelectedIndex rejects an index outside the two items.
        /// </summary>
        public int secim = -1;

        private Button button_Iptal;
        private Button button_Tamam;
        private GroupBox groupBox_Main;
        /// <summary>
        /// Public so that the caller can read SelectedIndex or SelectedItem after the dialog
        /// closes.
        /// </summary>
        public ComboBox comboBox_Secim;

        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Where_GrupEkle()
        {
            InitializeComponent();
        }

        private void Where_GrupEkle_Load(object sender, EventArgs e)
        {
            if (secim != -1)
                comboBox_Secim.SelectedIndex = secim;
            else
                comboBox_Secim.SelectedIndex = 0;
        }

        private void button_Tamam_Click(object sender, EventArgs e)
        {
            // The choice is not copied to secim. It stays only in comboBox_Secim.
            secimYapildi = true;
            this.Close();
        }

        private void button_Iptal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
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
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_Iptal = new System.Windows.Forms.Button();
            this.button_Tamam = new System.Windows.Forms.Button();
            this.groupBox_Main = new System.Windows.Forms.GroupBox();
            this.comboBox_Secim = new System.Windows.Forms.ComboBox();
            this.groupBox_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Iptal
            // 
            this.button_Iptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Iptal.Image = global::EvnoTix.Properties.Resources.iptal;
            this.button_Iptal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Iptal.Location = new System.Drawing.Point(139, 65);
            this.button_Iptal.Name = "button_Iptal";
            this.button_Iptal.Size = new System.Drawing.Size(75, 34);
            this.button_Iptal.TabIndex = 42;
            this.button_Iptal.Text = "İptal";
            this.button_Iptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Iptal.UseVisualStyleBackColor = true;
            this.button_Iptal.Click += new System.EventHandler(this.button_Iptal_Click);
            // 
            // button_Tamam
            // 
            this.button_Tamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Tamam.Image = global::EvnoTix.Properties.Resources._64880___tick_kucuk;
            this.button_Tamam.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Tamam.Location = new System.Drawing.Point(58, 65);
            this.button_Tamam.Name = "button_Tamam";
            this.button_Tamam.Size = new System.Drawing.Size(75, 34);
            this.button_Tamam.TabIndex = 41;
            this.button_Tamam.Text = "Tamam";
            this.button_Tamam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Tamam.UseVisualStyleBackColor = true;
            this.button_Tamam.Click += new System.EventHandler(this.button_Tamam_Click);
            // 
            // groupBox_Main
            // 
            this.groupBox_Main.Controls.Add(this.comboBox_Secim);
            this.groupBox_Main.Controls.Add(this.button_Iptal);
            this.groupBox_Main.Controls.Add(this.button_Tamam);
            this.groupBox_Main.Location = new System.Drawing.Point(7, 4);
            this.groupBox_Main.Name = "groupBox_Main";
            this.groupBox_Main.Size = new System.Drawing.Size(255, 120);
            this.groupBox_Main.TabIndex = 43;
            this.groupBox_Main.TabStop = false;
            // 
            // comboBox_Secim
            // 
            this.comboBox_Secim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Secim.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_Secim.FormattingEnabled = true;
            this.comboBox_Secim.Items.AddRange(new object[] {
            "OR",
            "AND"});
            this.comboBox_Secim.Location = new System.Drawing.Point(14, 29);
            this.comboBox_Secim.Name = "comboBox_Secim";
            this.comboBox_Secim.Size = new System.Drawing.Size(231, 26);
            this.comboBox_Secim.TabIndex = 43;
            // 
            // Where_GrupEkle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(269, 133);
            this.Controls.Add(this.groupBox_Main);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Where_GrupEkle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grup Tipi Seçimi";
            this.Load += new System.EventHandler(this.Where_GrupEkle_Load);
            this.groupBox_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
