/*
 * Runs one login dialog: each Giriş press passes the trimmed name and the untrimmed password to
 * Connect.Login. On success it sets login_Durumu to Active and closes with OK. On failure it sets
 * Passive, shows label_Hata and clears the password. İptal or Escape closes with Cancel.
 */
using System;
using System.Windows.Forms;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix.Genel_Formlar.Guvenlik_Araclari
{
    /// <summary>
    /// Asks for a user name and password and logs in through Connect.Login(UserName, Password),
    /// which checks them against the project's user table. HMI_Connect.Login() reads
    /// tamam_Tiklandi and login_Durumu after the dialog closes.
    /// </summary>
    public class Login_Form : Form
    {
        /// <summary>
        /// Must be set before the dialog is shown; while it is null, every Giriş press fails and
        /// shows the error.
        /// </summary>
        public HMI_Connect Connect = null;
        /// <summary>
        /// Set on every Giriş press, including failed ones, and never reset; it can be true even
        /// when the dialog was then cancelled.
        /// </summary>
        public bool tamam_Tiklandi = false;
        public Login_Status login_Durumu = Login_Status.Passive;

        private Label label_KullaniciAdi;
        private Label label_Sifre;
        public TextBox textBox_KullaniciAdi;
        public TextBox textBox_Sifre;
        public Label label_Hata;
        private Button button_Tamam;
        private Button button_Iptal;

        private System.ComponentModel.IContainer components = null;

        public Login_Form()
        {
            InitializeComponent();
        }

        private void button_Tamam_Click(object sender, EventArgs e)
        {
            tamam_Tiklandi = true;
            // Spaces around the name are ignored, but spaces in the password count; for example, "
            // ali " is sent as "ali".
            if (Connect != null && Connect.Login(textBox_KullaniciAdi.Text.Trim(), textBox_Sifre.Text))
            {
                login_Durumu = Login_Status.Active;
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            // A wrong name or password keeps the dialog open for another try.
            login_Durumu = Login_Status.Passive;
            label_Hata.Visible = true;
            textBox_Sifre.Clear();
            textBox_Sifre.Focus();
        }

        private void button_Iptal_Click(object sender, EventArgs e)
        {
            // İptal's designer DialogResult is Cancel, so the dialog returns Cancel; login_Durumu
            // keeps Passive, from the start or from the last failed try.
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
            this.label_KullaniciAdi = new System.Windows.Forms.Label();
            this.label_Sifre = new System.Windows.Forms.Label();
            this.textBox_KullaniciAdi = new System.Windows.Forms.TextBox();
            this.textBox_Sifre = new System.Windows.Forms.TextBox();
            this.label_Hata = new System.Windows.Forms.Label();
            this.button_Tamam = new System.Windows.Forms.Button();
            this.button_Iptal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_KullaniciAdi
            // 
            this.label_KullaniciAdi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_KullaniciAdi.Location = new System.Drawing.Point(12, 15);
            this.label_KullaniciAdi.Name = "label_KullaniciAdi";
            this.label_KullaniciAdi.Size = new System.Drawing.Size(100, 22);
            this.label_KullaniciAdi.Text = "Kullanıcı Adı";
            this.label_KullaniciAdi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Sifre
            // 
            this.label_Sifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_Sifre.Location = new System.Drawing.Point(12, 47);
            this.label_Sifre.Name = "label_Sifre";
            this.label_Sifre.Size = new System.Drawing.Size(100, 22);
            this.label_Sifre.Text = "Şifre";
            this.label_Sifre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_KullaniciAdi
            // 
            this.textBox_KullaniciAdi.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_KullaniciAdi.Location = new System.Drawing.Point(118, 12);
            this.textBox_KullaniciAdi.Name = "textBox_KullaniciAdi";
            this.textBox_KullaniciAdi.Size = new System.Drawing.Size(170, 24);
            this.textBox_KullaniciAdi.TabIndex = 0;
            // 
            // textBox_Sifre
            // 
            this.textBox_Sifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_Sifre.Location = new System.Drawing.Point(118, 44);
            this.textBox_Sifre.Name = "textBox_Sifre";
            this.textBox_Sifre.Size = new System.Drawing.Size(170, 24);
            this.textBox_Sifre.TabIndex = 1;
            this.textBox_Sifre.UseSystemPasswordChar = true;
            // 
            // label_Hata
            // 
            this.label_Hata.ForeColor = System.Drawing.Color.Red;
            this.label_Hata.Location = new System.Drawing.Point(12, 76);
            this.label_Hata.Name = "label_Hata";
            this.label_Hata.Size = new System.Drawing.Size(276, 18);
            this.label_Hata.Text = "Kullanıcı adı veya şifre hatalı.";
            this.label_Hata.Visible = false;
            // 
            // button_Tamam
            // 
            this.button_Tamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Tamam.Location = new System.Drawing.Point(132, 100);
            this.button_Tamam.Name = "button_Tamam";
            this.button_Tamam.Size = new System.Drawing.Size(75, 34);
            this.button_Tamam.TabIndex = 2;
            this.button_Tamam.Text = "Giriş";
            this.button_Tamam.UseVisualStyleBackColor = true;
            this.button_Tamam.Click += new System.EventHandler(this.button_Tamam_Click);
            // 
            // button_Iptal
            // 
            this.button_Iptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Iptal.Location = new System.Drawing.Point(213, 100);
            this.button_Iptal.Name = "button_Iptal";
            this.button_Iptal.Size = new System.Drawing.Size(75, 34);
            this.button_Iptal.TabIndex = 3;
            this.button_Iptal.Text = "İptal";
            this.button_Iptal.UseVisualStyleBackColor = true;
            this.button_Iptal.Click += new System.EventHandler(this.button_Iptal_Click);
            // 
            // Login_Form
            // 
            this.AcceptButton = this.button_Tamam;
            this.CancelButton = this.button_Iptal;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 145);
            this.Controls.Add(this.label_KullaniciAdi);
            this.Controls.Add(this.label_Sifre);
            this.Controls.Add(this.textBox_KullaniciAdi);
            this.Controls.Add(this.textBox_Sifre);
            this.Controls.Add(this.label_Hata);
            this.Controls.Add(this.button_Tamam);
            this.Controls.Add(this.button_Iptal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kullanıcı Girişi";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
