/*
 * Collects a recipe group description in a small dialog. Loading puts focus in the text box.
 * Kaydet closes with DialogResult.OK and İptal with Cancel, and the caller reads the public
 * textBox_Aciklama afterwards; the form itself stores nothing.
 */
namespace EvnoTix.Genel_Formlar.Recete_Araclari
{
    using EvnoTix.Properties;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class ReceteGrubu_Ekle_Form : Form
    {
        private Label label1;
        private GroupBox groupBox1;
        private Button button_Iptal;
        private GroupBox groupBox2;
        private Button button_Kaydet;
        public TextBox textBox_Aciklama;
        private System.ComponentModel.IContainer components  = null;

        public ReceteGrubu_Ekle_Form()
        {
            this.InitializeComponent();
        }

        private void Clean_ActiveControl(object sender, EventArgs e)
        {
            ActiveControl = textBox_Aciklama;
        }

        private void Button_Iptal_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.textBox_Aciklama = new TextBox();
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.button_Iptal = new Button();
            this.groupBox2 = new GroupBox();
            this.button_Kaydet = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.textBox_Aciklama.Location = new System.Drawing.Point(88, 0x23);
            this.textBox_Aciklama.Name = "textBox_Aciklama";
            this.textBox_Aciklama.Size = new System.Drawing.Size(133, 0x12);
            this.textBox_Aciklama.TabIndex = 4;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x41, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Açıklama :";
            this.groupBox1.Controls.Add(this.textBox_Aciklama);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.groupBox1.Location = new System.Drawing.Point(8, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(0xe7, 0x5d);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.button_Iptal.DialogResult = DialogResult.Cancel;
            this.button_Iptal.Image = Resources.iptal;
            this.button_Iptal.ImageAlign = ContentAlignment.MiddleRight;
            this.button_Iptal.Location = new System.Drawing.Point(150, 11);
            this.button_Iptal.Name = "button_Iptal";
            this.button_Iptal.Size = new System.Drawing.Size(0x4b, 0x17);
            this.button_Iptal.TabIndex = 1;
            this.button_Iptal.Text = "    İptal";
            this.button_Iptal.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_Iptal.UseVisualStyleBackColor = true;
            this.button_Iptal.Click += new EventHandler(this.Button_Iptal_Click);
            this.groupBox2.Controls.Add(this.button_Kaydet);
            this.groupBox2.Controls.Add(this.button_Iptal);
            this.groupBox2.Location = new System.Drawing.Point(8, 0x60);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(0xe7, 40);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.button_Kaydet.DialogResult = DialogResult.OK;
            this.button_Kaydet.Image = Resources._64754___add_table;
            this.button_Kaydet.ImageAlign = ContentAlignment.MiddleRight;
            this.button_Kaydet.Location = new System.Drawing.Point(9, 11);
            this.button_Kaydet.Name = "button_Kaydet";
            this.button_Kaydet.Size = new System.Drawing.Size(0x4b, 0x17);
            this.button_Kaydet.TabIndex = 0x27;
            this.button_Kaydet.Text = "   Kaydet";
            this.button_Kaydet.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_Kaydet.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0xf7, 0x8e);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.groupBox2);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ReceteGrubu_Ekle_Form";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Reçete Grubu Ekleme Formu";
            base.Load += new EventHandler(this.Clean_ActiveControl);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
