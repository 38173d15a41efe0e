/*
 * Tamam trims the entered text and stores it in sonuc, or null when only spaces remain, then sets
 * secimYapildi and closes with OK. İptal or Escape closes with Cancel and leaves both fields as
 * they were.
 */
using System;
using System.Windows.Forms;

namespace EvnoTix.Genel_Formlar.PLC_Kontrol_Simulasyon
{
    /// <summary>
    /// Takes the licence key the user enters. On Tamam the text is left in sonuc (null when
    /// empty) and secimYapildi is set; PLC_Kontrol shows it in its key box. The key is neither
    /// made nor checked here.
    /// </summary>
    public class Anahtar_Sec_Form : Form
    {
        /// <summary>
        /// True after Tamam even when sonuc is null, so a caller must check both.
        /// </summary>
        public bool secimYapildi = false;
        public string sonuc = null;

        private Label label_Anahtar;
        public TextBox textBox_Anahtar;
        private Button button_Tamam;
        private Button button_Iptal;

        private System.ComponentModel.IContainer components = null;

        public Anahtar_Sec_Form()
        {
            InitializeComponent();
        }

        private void button_Tamam_Click(object sender, EventArgs e)
        {
            // For example, "  AB12 " gives "AB12", and "   " gives null.
            sonuc = textBox_Anahtar.Text.Trim() == "" ? null : textBox_Anahtar.Text.Trim();
            secimYapildi = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button_Iptal_Click(object sender, EventArgs e)
        {
            // sonuc and secimYapildi keep their earlier values: null and false on a fresh form.
            Close();
        }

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
            this.label_Anahtar = new System.Windows.Forms.Label();
            this.textBox_Anahtar = new System.Windows.Forms.TextBox();
            this.button_Tamam = new System.Windows.Forms.Button();
            this.button_Iptal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Anahtar
            // 
            this.label_Anahtar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_Anahtar.Location = new System.Drawing.Point(8, 12);
            this.label_Anahtar.Name = "label_Anahtar";
            this.label_Anahtar.Size = new System.Drawing.Size(70, 22);
            this.label_Anahtar.Text = "Anahtar";
            this.label_Anahtar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Anahtar
            // 
            this.textBox_Anahtar.Location = new System.Drawing.Point(84, 13);
            this.textBox_Anahtar.Name = "textBox_Anahtar";
            this.textBox_Anahtar.Size = new System.Drawing.Size(246, 20);
            this.textBox_Anahtar.TabIndex = 0;
            // 
            // button_Tamam
            // 
            this.button_Tamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Tamam.Location = new System.Drawing.Point(174, 44);
            this.button_Tamam.Name = "button_Tamam";
            this.button_Tamam.Size = new System.Drawing.Size(75, 34);
            this.button_Tamam.TabIndex = 1;
            this.button_Tamam.Text = "Tamam";
            this.button_Tamam.UseVisualStyleBackColor = true;
            this.button_Tamam.Click += new System.EventHandler(this.button_Tamam_Click);
            // 
            // button_Iptal
            // 
            this.button_Iptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Iptal.Location = new System.Drawing.Point(255, 44);
            this.button_Iptal.Name = "button_Iptal";
            this.button_Iptal.Size = new System.Drawing.Size(75, 34);
            this.button_Iptal.TabIndex = 2;
            this.button_Iptal.Text = "İptal";
            this.button_Iptal.UseVisualStyleBackColor = true;
            this.button_Iptal.Click += new System.EventHandler(this.button_Iptal_Click);
            // 
            // Anahtar_Sec_Form
            // 
            this.AcceptButton = this.button_Tamam;
            this.CancelButton = this.button_Iptal;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(338, 86);
            this.Controls.Add(this.label_Anahtar);
            this.Controls.Add(this.textBox_Anahtar);
            this.Controls.Add(this.button_Tamam);
            this.Controls.Add(this.button_Iptal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Anahtar_Sec_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anahtar";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
