/*
 * Loads the selection types and the connection's users into the controls when the form opens,
 * ticking users already in the button's list. On Tamam it writes both choices back to the button.
 * The list box and the kullanicilar array are filled in the same order, so a ticked index points
 * straight at its User.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix.Genel_Formlar.Guvenlik_Araclari
{
    /// <summary>
    /// Chooses who may use hmi_Button: every user, every logged-in user, or the users ticked in
    /// the list of the connection's users. On Tamam the choice is written to the button's
    /// yetkili_Kullanici_Secim_Tipi and yetkili_Kullanici_Listesi.
    /// </summary>
    public class Kullanici_Secim_Form : Form
    {
        /// <summary>
        /// Both fields must be set before the form is shown; Load closes the form at once if either
        /// is null.
        /// </summary>
        public HMI_Connect Connect = null;
        public HMI_Button hmi_Button = null;

        /// <summary>
        /// Holds the users in list-box order. It starts empty, so Tamam with no loaded users gives
        /// an empty selection.
        /// </summary>
        User[] kullanicilar = new User[0];

        private ComboBox comboBox_SecimTipi;
        private CheckedListBox checkedListBox_Kullanicilar;
        private Button button_Tamam;
        private Button button_Iptal;

        private System.ComponentModel.IContainer components = null;

        public Kullanici_Secim_Form()
        {
            InitializeComponent();
        }

        private void Kullanici_Secim_Form_Load(object sender, EventArgs e)
        {
            if (Connect == null || hmi_Button == null)
            {
                Close();
                return;
            }

            // The items are the boxed enum values themselves, so the cast in the Tamam handler
            // gets the value back and the selection below matches by value.
            foreach (object tip in Enum.GetValues(typeof(Yetkili_Kullanici_Secim_Tipi)))
                comboBox_SecimTipi.Items.Add(tip);
            comboBox_SecimTipi.SelectedItem = hmi_Button.yetkili_Kullanici_Secim_Tipi;

            // A null list is treated as no users.
            kullanicilar = Connect.Get_User_List() ?? new User[0];
            foreach (User k in kullanicilar)
            {
                // A user is ticked when the button's list has any non-null entry with the same
                // veriID, so matching is by ID, not by object.
                bool secili = hmi_Button.yetkili_Kullanici_Listesi != null
                    && hmi_Button.yetkili_Kullanici_Listesi.Any(y => y != null && y.veriID == k.veriID);
                checkedListBox_Kullanicilar.Items.Add(k.User_Name, secili);
            }
        }

        private void button_Tamam_Click(object sender, EventArgs e)
        {
            List<User> secilenler = new List<User>();
            foreach (int i in checkedListBox_Kullanicilar.CheckedIndices)
                secilenler.Add(kullanicilar[i]);

            // Written through the property descriptors so the designer sees the change.
            PropertyDescriptorCollection ozellikler = TypeDescriptor.GetProperties(hmi_Button);
            ozellikler["yetkili_Kullanici_Secim_Tipi"].SetValue(hmi_Button, (Yetkili_Kullanici_Secim_Tipi)comboBox_SecimTipi.SelectedItem);
            ozellikler["yetkili_Kullanici_Listesi"].SetValue(hmi_Button, secilenler.ToArray());

            DialogResult = DialogResult.OK;
            Close();
        }

        private void button_Iptal_Click(object sender, EventArgs e)
        {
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
            this.comboBox_SecimTipi = new System.Windows.Forms.ComboBox();
            this.checkedListBox_Kullanicilar = new System.Windows.Forms.CheckedListBox();
            this.button_Tamam = new System.Windows.Forms.Button();
            this.button_Iptal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // comboBox_SecimTipi
            // 
            this.comboBox_SecimTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SecimTipi.Location = new System.Drawing.Point(8, 8);
            this.comboBox_SecimTipi.Name = "comboBox_SecimTipi";
            this.comboBox_SecimTipi.Size = new System.Drawing.Size(284, 21);
            this.comboBox_SecimTipi.TabIndex = 0;
            // 
            // checkedListBox_Kullanicilar
            // 
            this.checkedListBox_Kullanicilar.CheckOnClick = true;
            this.checkedListBox_Kullanicilar.Location = new System.Drawing.Point(8, 36);
            this.checkedListBox_Kullanicilar.Name = "checkedListBox_Kullanicilar";
            this.checkedListBox_Kullanicilar.Size = new System.Drawing.Size(284, 199);
            this.checkedListBox_Kullanicilar.TabIndex = 1;
            // 
            // button_Tamam
            // 
            this.button_Tamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Tamam.Location = new System.Drawing.Point(136, 242);
            this.button_Tamam.Name = "button_Tamam";
            this.button_Tamam.Size = new System.Drawing.Size(75, 34);
            this.button_Tamam.TabIndex = 2;
            this.button_Tamam.Text = "Tamam";
            this.button_Tamam.UseVisualStyleBackColor = true;
            this.button_Tamam.Click += new System.EventHandler(this.button_Tamam_Click);
            // 
            // button_Iptal
            // 
            this.button_Iptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Iptal.Location = new System.Drawing.Point(217, 242);
            this.button_Iptal.Name = "button_Iptal";
            this.button_Iptal.Size = new System.Drawing.Size(75, 34);
            this.button_Iptal.TabIndex = 3;
            this.button_Iptal.Text = "İptal";
            this.button_Iptal.UseVisualStyleBackColor = true;
            this.button_Iptal.Click += new System.EventHandler(this.button_Iptal_Click);
            // 
            // Kullanici_Secim_Form
            // 
            this.CancelButton = this.button_Iptal;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 284);
            this.Controls.Add(this.comboBox_SecimTipi);
            this.Controls.Add(this.checkedListBox_Kullanicilar);
            this.Controls.Add(this.button_Tamam);
            this.Controls.Add(this.button_Iptal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Kullanici_Secim_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yetkili Kullanıcı Seçimi";
            this.Load += new System.EventHandler(this.Kullanici_Secim_Form_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
