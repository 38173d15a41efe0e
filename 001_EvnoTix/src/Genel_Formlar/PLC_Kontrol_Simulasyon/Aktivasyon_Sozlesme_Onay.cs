/*
 * Closes with Onay true and OK only when the box is ticked and Tamam is pressed. Tamam with the
 * box unticked, İptal or Escape all close with Onay false and Cancel. The box starts unticked.
 */
using System;
using System.Windows.Forms;

namespace EvnoTix.Genel_Formlar.PLC_Kontrol_Simulasyon
{
    /// <summary>
    /// Asks the user to accept the activation agreement. Onay is true only when the box was ticked
    /// and Tamam pressed; PLC_Kontrol goes on with the activation only then.
    /// </summary>
    public class Aktivasyon_Sozlesme_Onay : Form
    {
        public bool Onay = false;

        private CheckBox checkBox_Kabul;
        private Button button_Tamam;
        private Button button_Iptal;

        private System.ComponentModel.IContainer components = null;

        public Aktivasyon_Sozlesme_Onay()
        {
            InitializeComponent();
        }

        private void button_Tamam_Click(object sender, EventArgs e)
        {
            Onay = checkBox_Kabul.Checked;
            // An unticked Tamam closes the form as Cancel instead of keeping it open.
            DialogResult = Onay ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        private void button_Iptal_Click(object sender, EventArgs e)
        {
            // Escape runs this too, because İptal is the CancelButton.
            Onay = false;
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
            this.checkBox_Kabul = new System.Windows.Forms.CheckBox();
            this.button_Tamam = new System.Windows.Forms.Button();
            this.button_Iptal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBox_Kabul
            // 
            this.checkBox_Kabul.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.checkBox_Kabul.Location = new System.Drawing.Point(12, 12);
            this.checkBox_Kabul.Name = "checkBox_Kabul";
            this.checkBox_Kabul.Size = new System.Drawing.Size(316, 24);
            this.checkBox_Kabul.TabIndex = 0;
            this.checkBox_Kabul.Text = "Aktivasyon sözleşmesini kabul ediyorum.";
            this.checkBox_Kabul.UseVisualStyleBackColor = true;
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
            // Aktivasyon_Sozlesme_Onay
            // 
            this.AcceptButton = this.button_Tamam;
            this.CancelButton = this.button_Iptal;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(338, 86);
            this.Controls.Add(this.checkBox_Kabul);
            this.Controls.Add(this.button_Tamam);
            this.Controls.Add(this.button_Iptal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Aktivasyon_Sozlesme_Onay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aktivasyon Sözleşmesi";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
