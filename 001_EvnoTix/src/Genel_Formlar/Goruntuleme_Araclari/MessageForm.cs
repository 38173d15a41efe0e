/*
 * Shows a notification window with a title, a message, an icon for the message type and two
 * buttons whose captions and results depend on the type and language. The constructor only stores
 * its arguments. The Load handler copies them onto the designer-built controls, picks the icon and
 * captions, centres icon and text, and widens the form for long messages. A timer enabled in the
 * designer reactivates the form on every tick until a button is clicked or the form closes.
 */
namespace EvnoTix.Genel_Formlar.Goruntuleme_Araclari
{
    using EvnoTix.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class MessageForm : Form
    {
        /// <summary>
        /// These four values are applied only in Form_Sil_Load, where they replace the designer
        /// defaults.
        /// </summary>
        private string Baslik_Str = "";
        private string Mesaj = "";
        private Mesaj_Tipi MesajTipi;
        private SolraRo_Language SolraRoLanguage;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Button button_Hayir_Iptal;
        private Button button_Evet_Kapat;
        private GroupBox groupBox1;
        private Label label_Mesaj;
        private PictureBox pictureBox_MesajTipi;
        /// <summary>
        /// Runs from construction with its default interval, and each tick re-activates the form to
        /// keep it in front. Every closing path disables it.
        /// </summary>
        private Timer timer1;
        private IContainer components = null;

        public MessageForm(string Mesaj, string Baslik, Mesaj_Tipi MesajTipi, SolraRo_Language SolraRoLanguage = SolraRo_Language.Turkish)
        {
            this.Baslik_Str = Baslik;
            this.Mesaj = Mesaj;
            this.MesajTipi = MesajTipi;
            this.SolraRoLanguage = SolraRoLanguage;
            this.InitializeComponent();
        }

        /// <summary>
        /// The button also carries a DialogResult, so a ShowDialog caller gets OK, or Yes for a
        /// question. Stopping the timer first ends the reactivation loop.
        /// </summary>
        private void button_Evet_Kapat_Click(object sender, EventArgs e)
        {
            this.timer1.Enabled = false;
            this.Close();
        }

        private void button_Hayir_Iptal_Click(object sender, EventArgs e)
        {
            this.timer1.Enabled = false;
            this.Close();
        }

        /// <summary>
        /// Wired to FormClosing, so the timer also stops when the form is closed from the title bar
        /// or by its owner.
        /// </summary>
        private void Form_Unload(object sender, EventArgs e)
        {
            this.timer1.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.button_Hayir_Iptal = new Button();
            this.button_Evet_Kapat = new Button();
            this.groupBox1 = new GroupBox();
            this.pictureBox_MesajTipi = new PictureBox();
            this.label_Mesaj = new Label();
            this.timer1 = new Timer(this.components);
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox_MesajTipi).BeginInit();
            base.SuspendLayout();
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1 });
            this.statusStrip1.Location = new System.Drawing.Point(0, 0xae);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(0x1cb, 0x16);
            this.statusStrip1.TabIndex = 0x25;
            this.statusStrip1.Text = "statusStrip1";
            this.toolStripStatusLabel1.Name = "toolStrip_Status";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 0x11);
            this.button_Hayir_Iptal.DialogResult = DialogResult.Cancel;
            this.button_Hayir_Iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xa2);
            this.button_Hayir_Iptal.Image = Resources.iptal;
            this.button_Hayir_Iptal.ImageAlign = ContentAlignment.MiddleRight;
            this.button_Hayir_Iptal.Location = new System.Drawing.Point(380, 0x86);
            this.button_Hayir_Iptal.Name = "button_Hayir_Iptal";
            this.button_Hayir_Iptal.Size = new System.Drawing.Size(0x4b, 0x22);
            this.button_Hayir_Iptal.TabIndex = 40;
            this.button_Hayir_Iptal.Text = "Cancel";
            this.button_Hayir_Iptal.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_Hayir_Iptal.UseVisualStyleBackColor = true;
            this.button_Hayir_Iptal.Click += new EventHandler(this.button_Hayir_Iptal_Click);
            this.button_Evet_Kapat.DialogResult = DialogResult.OK;
            this.button_Evet_Kapat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xa2);
            this.button_Evet_Kapat.Image = Resources._64880___tick_kucuk;
            this.button_Evet_Kapat.ImageAlign = ContentAlignment.MiddleRight;
            this.button_Evet_Kapat.Location = new System.Drawing.Point(300, 0x86);
            this.button_Evet_Kapat.Name = "button_Etiket_Sec";
            this.button_Evet_Kapat.Size = new System.Drawing.Size(0x4b, 0x22);
            this.button_Evet_Kapat.TabIndex = 0x27;
            this.button_Evet_Kapat.Text = "Ok";
            this.button_Evet_Kapat.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_Evet_Kapat.UseVisualStyleBackColor = true;
            this.button_Evet_Kapat.Click += new EventHandler(this.button_Evet_Kapat_Click);
            this.groupBox1.Controls.Add(this.pictureBox_MesajTipi);
            this.groupBox1.Controls.Add(this.label_Mesaj);
            this.groupBox1.Location = new System.Drawing.Point(5, -1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(450, 130);
            this.groupBox1.TabIndex = 0x29;
            this.groupBox1.TabStop = false;
            this.pictureBox_MesajTipi.Image = Resources.uyari;
            this.pictureBox_MesajTipi.Location = new System.Drawing.Point(0x55, 0x20);
            this.pictureBox_MesajTipi.Name = "pictureBox_MesajTipi";
            this.pictureBox_MesajTipi.Size = new System.Drawing.Size(0x40, 0x40);
            this.pictureBox_MesajTipi.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox_MesajTipi.TabIndex = 1;
            this.pictureBox_MesajTipi.TabStop = false;
            this.label_Mesaj.AutoSize = true;
            this.label_Mesaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, FontStyle.Bold, GraphicsUnit.Point, 0xa2);
            this.label_Mesaj.Location = new System.Drawing.Point(0x9b, 0x37);
            this.label_Mesaj.Name = "label_Mesaj";
            this.label_Mesaj.Size = new System.Drawing.Size(0x35, 0x12);
            this.label_Mesaj.TabIndex = 0;
            this.label_Mesaj.Text = "Mesaj";
            this.label_Mesaj.TextAlign = ContentAlignment.MiddleCenter;
            this.timer1.Enabled = true;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x1cb, 0xc4);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.button_Hayir_Iptal);
            base.Controls.Add(this.button_Evet_Kapat);
            base.Controls.Add(this.statusStrip1);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "MessageForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Bildirim Formu";
            base.FormClosing += new FormClosingEventHandler(this.Form_Unload);
            base.Load += new EventHandler(this.Form_Sil_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox_MesajTipi).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void Form_Sil_Load(object sender, EventArgs e)
        {
            this.Text = this.Baslik_Str;
            this.label_Mesaj.Text = this.Mesaj;
            // A message type other than these three keeps the warning image set in the designer.
            switch (this.MesajTipi)
            {
                case Mesaj_Tipi.Hata:
                    this.pictureBox_MesajTipi.Image = Resources.hata_1;
                    break;

                case Mesaj_Tipi.Soru:
                    this.pictureBox_MesajTipi.Image = Resources.soru;
                    break;

                case Mesaj_Tipi.Uyari:
                    this.pictureBox_MesajTipi.Image = Resources.uyari;
                    break;
            }
            // Any other language keeps the designer captions Ok and Cancel. For a question, the
            // buttons return Yes and No instead of OK and Cancel, and Enter triggers the No
            // button.
            switch (this.SolraRoLanguage)
            {
                case SolraRo_Language.Turkish:
                    this.button_Evet_Kapat.Text = "Tamam";
                    this.button_Hayir_Iptal.Text = "İptal";
                    if (this.MesajTipi == Mesaj_Tipi.Soru)
                    {
                        this.button_Evet_Kapat.Text = "Evet";
                        this.button_Hayir_Iptal.Text = "Hayır";
                        this.button_Evet_Kapat.DialogResult = DialogResult.Yes;
                        this.button_Hayir_Iptal.DialogResult = DialogResult.No;
                        this.AcceptButton = this.button_Hayir_Iptal;
                    }
                    break;

                case SolraRo_Language.English:
                    this.button_Evet_Kapat.Text = "Ok";
                    this.button_Hayir_Iptal.Text = "Cancel";
                    if (this.MesajTipi == Mesaj_Tipi.Soru)
                    {
                        this.button_Evet_Kapat.Text = "Yes";
                        this.button_Hayir_Iptal.Text = "No";
                        this.button_Evet_Kapat.DialogResult = DialogResult.Yes;
                        this.button_Hayir_Iptal.DialogResult = DialogResult.No;
                        this.AcceptButton = this.button_Hayir_Iptal;
                    }
                    break;
            }
            // Example with a label 200 wide in the 450-wide group box: the icon goes to (450 -
            // 270) / 2 = 90 and the label to 160, so the text always starts 70 pixels after the
            // icon's left edge.
            this.label_Mesaj.Top = Convert.ToInt32((this.groupBox1.Height - this.label_Mesaj.Height) / 2);
            this.pictureBox_MesajTipi.Left = Convert.ToInt32((this.groupBox1.Width - (this.label_Mesaj.Width + 70)) / 2);
            this.label_Mesaj.Left = this.pictureBox_MesajTipi.Left + 70;
            // Example of wide content: a 64-wide icon plus a 300-wide label is 364, which is over
            // 350. The form then becomes 514 wide and the group box 489, the icon moves to 59, the
            // label to 129, OK to 339 and Cancel to 419.
            if ((this.pictureBox_MesajTipi.Width + this.label_Mesaj.Width) > 350)
            {
                base.Width = (this.pictureBox_MesajTipi.Width + this.label_Mesaj.Width) + 150;
                this.groupBox1.Width = base.Width - 25;
                this.pictureBox_MesajTipi.Left = Convert.ToInt32((this.groupBox1.Width - (this.label_Mesaj.Width + 70)) / 2);
                this.label_Mesaj.Left = this.pictureBox_MesajTipi.Left + 70;
                this.button_Evet_Kapat.Left = this.groupBox1.Width - 150;
                this.button_Hayir_Iptal.Left = this.button_Evet_Kapat.Left + 80;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            base.Activate();
        }
    }
}
