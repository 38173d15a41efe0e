namespace EvnoTix.Genel_Formlar.Secim_Araclari
{
    partial class Yukleme_Form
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
            this.components = new System.ComponentModel.Container();
            this.button_Tamam = new System.Windows.Forms.Button();
            this.timer_Bekleme = new System.Windows.Forms.Timer(this.components);
            this.label_Bekleme = new System.Windows.Forms.Label();
            this.progressBar_Bekleme = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // button_Tamam
            // 
            this.button_Tamam.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this.button_Tamam.Image = global::EvnoTix.Properties.Resources._64880___tick_kucuk;
            this.button_Tamam.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Tamam.Location = new System.Drawing.Point(15, 110);
            this.button_Tamam.Name = "button_Tamam";
            this.button_Tamam.Size = new System.Drawing.Size(260, 37);
            this.button_Tamam.TabIndex = 35;
            this.button_Tamam.Text = "";
            this.button_Tamam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Tamam.UseVisualStyleBackColor = true;
            this.button_Tamam.Visible = false;
            this.button_Tamam.Click += new System.EventHandler(this.button_Tamam_Click);
            // 
            // timer_Bekleme
            // 
            this.timer_Bekleme.Enabled = true;
            this.timer_Bekleme.Interval = 1000;
            this.timer_Bekleme.Tick += new System.EventHandler(this.timer_Bekleme_Tick);
            // 
            // label_Bekleme
            // 
            this.label_Bekleme.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this.label_Bekleme.Location = new System.Drawing.Point(12, 31);
            this.label_Bekleme.Name = "label_Bekleme";
            this.label_Bekleme.Size = new System.Drawing.Size(268, 23);
            this.label_Bekleme.TabIndex = 36;
            this.label_Bekleme.Text = "";
            this.label_Bekleme.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar_Bekleme
            // 
            this.progressBar_Bekleme.Location = new System.Drawing.Point(15, 61);
            this.progressBar_Bekleme.Maximum = 4000;
            this.progressBar_Bekleme.Name = "progressBar_Bekleme";
            this.progressBar_Bekleme.Size = new System.Drawing.Size(257, 45);
            this.progressBar_Bekleme.TabIndex = 37;
            // 
            // Yukleme_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.ClientSize = new System.Drawing.Size(284, 150);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar_Bekleme);
            this.Controls.Add(this.label_Bekleme);
            this.Controls.Add(this.button_Tamam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Yukleme_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yukleme_Form";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Yukleme_Form_FormClosing);
            this.Load += new System.EventHandler(this.Yukleme_Form_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button button_Tamam;
        private System.Windows.Forms.Timer timer_Bekleme;
        private System.Windows.Forms.Label label_Bekleme;
        private System.Windows.Forms.ProgressBar progressBar_Bekleme;
    }
}
