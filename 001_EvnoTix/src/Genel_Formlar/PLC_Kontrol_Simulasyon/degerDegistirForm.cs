/*
 * Has no handlers of its own. Tamam or Enter closes with OK and İptal or Escape with Cancel
 * through the buttons' designer DialogResult values. The typed text stays in textBox_YeniDeger,
 * untrimmed and unchecked.
 */
using System;
using System.Windows.Forms;

namespace EvnoTix.Genel_Formlar.PLC_Kontrol_Simulasyon
{
    /// <summary>
    /// Asks for a new tag value. PLC_Kontrol writes textBox_YeniDeger.Text to the selected tag
    /// when the dialog closes with OK.
    /// </summary>
    public class degerDegistirForm : Form
    {
        private Label label_YeniDeger;
        /// <summary>
        /// Public so the caller can read the raw text after the dialog closes, and can preset it
        /// before showing.
        /// </summary>
        public TextBox textBox_YeniDeger;
        private Button button_Tamam;
        private Button button_Iptal;

        private System.ComponentModel.IContainer components = null;

        public degerDegistirForm()
        {
            InitializeComponent();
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
            this.label_YeniDeger = new System.Windows.Forms.Label();
            this.textBox_YeniDeger = new System.Windows.Forms.TextBox();
            this.button_Tamam = new System.Windows.Forms.Button();
            this.button_Iptal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_YeniDeger
            // 
            this.label_YeniDeger.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_YeniDeger.Location = new System.Drawing.Point(8, 12);
            this.label_YeniDeger.Name = "label_YeniDeger";
            this.label_YeniDeger.Size = new System.Drawing.Size(80, 22);
            this.label_YeniDeger.Text = "Yeni Değer";
            this.label_YeniDeger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_YeniDeger
            // 
            this.textBox_YeniDeger.Location = new System.Drawing.Point(94, 13);
            this.textBox_YeniDeger.Name = "textBox_YeniDeger";
            this.textBox_YeniDeger.Size = new System.Drawing.Size(156, 20);
            this.textBox_YeniDeger.TabIndex = 0;
            // 
            // button_Tamam
            // 
            this.button_Tamam.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Tamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Tamam.Location = new System.Drawing.Point(94, 44);
            this.button_Tamam.Name = "button_Tamam";
            this.button_Tamam.Size = new System.Drawing.Size(75, 34);
            this.button_Tamam.TabIndex = 1;
            this.button_Tamam.Text = "Tamam";
            this.button_Tamam.UseVisualStyleBackColor = true;
            // 
            // button_Iptal
            // 
            this.button_Iptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Iptal.Location = new System.Drawing.Point(175, 44);
            this.button_Iptal.Name = "button_Iptal";
            this.button_Iptal.Size = new System.Drawing.Size(75, 34);
            this.button_Iptal.TabIndex = 2;
            this.button_Iptal.Text = "İptal";
            this.button_Iptal.UseVisualStyleBackColor = true;
            // 
            // degerDegistirForm
            // 
            this.AcceptButton = this.button_Tamam;
            this.CancelButton = this.button_Iptal;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(258, 86);
            this.Controls.Add(this.label_YeniDeger);
            this.Controls.Add(this.textBox_YeniDeger);
            this.Controls.Add(this.button_Tamam);
            this.Controls.Add(this.button_Iptal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "degerDegistirForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Değer Değiştir";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
