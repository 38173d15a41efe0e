/*
 * Shows one message in a fixed-size, always-on-top dialog centred on screen. The caller sets the
 * label's text. The only action is Tamam, or the Enter key through AcceptButton, and it closes the
 * dialog.
 */
using System;
using System.Windows.Forms;

namespace EvnoTix.Genel_Formlar.Goruntuleme_Araclari
{
    /// <summary>
    /// Shows one message, written by the caller into label, until Tamam closes it. Opened
    /// modeless (Show) by HMI_IOList's cell double-click and the Display_Message event command.
    /// </summary>
    public class Mesaj_Goruntule_Form : Form
    {
        /// <summary>
        /// Public so the opener can write the message text. The label is fixed at 384 by 120 pixels
        /// with centred text, so the message has to fit that box.
        /// </summary>
        public Label label;
        private Button button_Tamam;

        private System.ComponentModel.IContainer components = null;

        public Mesaj_Goruntule_Form()
        {
            InitializeComponent();
        }

        private void button_Tamam_Click(object sender, EventArgs e)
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
            this.label = new System.Windows.Forms.Label();
            this.button_Tamam = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.BackColor = System.Drawing.Color.White;
            this.label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label.Location = new System.Drawing.Point(8, 8);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(384, 120);
            this.label.TabIndex = 0;
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_Tamam
            // 
            this.button_Tamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Tamam.Location = new System.Drawing.Point(317, 136);
            this.button_Tamam.Name = "button_Tamam";
            this.button_Tamam.Size = new System.Drawing.Size(75, 34);
            this.button_Tamam.TabIndex = 1;
            this.button_Tamam.Text = "Tamam";
            this.button_Tamam.UseVisualStyleBackColor = true;
            this.button_Tamam.Click += new System.EventHandler(this.button_Tamam_Click);
            // 
            // Mesaj_Goruntule_Form
            // 
            this.AcceptButton = this.button_Tamam;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 178);
            this.Controls.Add(this.label);
            this.Controls.Add(this.button_Tamam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Mesaj_Goruntule_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mesaj";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
