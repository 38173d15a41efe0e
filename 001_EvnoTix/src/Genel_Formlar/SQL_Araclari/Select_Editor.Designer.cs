namespace EvnoTix.Genel_Formlar.SQL_Araclari
{
    partial class Select_Editor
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
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.listBox_Tum_Sutunlar = new System.Windows.Forms.ListBox();
            this.label_Tum_Sutunlar = new System.Windows.Forms.Label();
            this.listBox_Secilenler = new System.Windows.Forms.ListBox();
            this.label_Secilenler = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.button_SutunuGeriAl_Sekmeden_GeriAl = new System.Windows.Forms.Button();
            this.button_TumunuGeriAl_Sekmeden_GeriAl = new System.Windows.Forms.Button();
            this.button_TumunuSecekmeye_Ekle = new System.Windows.Forms.Button();
            this.button_SutunSec_Sekme = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Font = new System.Drawing.Font(a.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Cancel.Image = global::EvnoTix.Properties.Resources.iptal;
            this.button_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Cancel.Location = new System.Drawing.Point(476, 354);
            this.button_Cancel.Name = a.bz.era();
            this.button_Cancel.Size = new System.Drawing.Size(75, 34);
            this.button_Cancel.TabIndex = 34;
            this.button_Cancel.Text = a.bz.eqm();
            this.button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);

            this.button_OK.Font = new System.Drawing.Font(a.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_OK.Image = global::EvnoTix.Properties.Resources._64880___tick_kucuk;
            this.button_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_OK.Location = new System.Drawing.Point(395, 354);
            this.button_OK.Name = a.bz.eso();
            this.button_OK.Size = new System.Drawing.Size(75, 34);
            this.button_OK.TabIndex = 33;
            this.button_OK.Text = a.bz.esp();
            this.button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);

            this.listBox_Tum_Sutunlar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.listBox_Tum_Sutunlar.Font = new System.Drawing.Font(a.bz.dmr(), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listBox_Tum_Sutunlar.FormattingEnabled = true;
            this.listBox_Tum_Sutunlar.ItemHeight = 16;
            this.listBox_Tum_Sutunlar.Location = new System.Drawing.Point(12, 32);
            this.listBox_Tum_Sutunlar.Name = a.bz.esq();
            this.listBox_Tum_Sutunlar.Size = new System.Drawing.Size(235, 308);
            this.listBox_Tum_Sutunlar.TabIndex = 35;

            this.label_Tum_Sutunlar.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label_Tum_Sutunlar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Tum_Sutunlar.Font = new System.Drawing.Font(a.bz.dmr(), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_Tum_Sutunlar.Location = new System.Drawing.Point(12, 9);
            this.label_Tum_Sutunlar.Name = a.bz.esr();
            this.label_Tum_Sutunlar.Size = new System.Drawing.Size(235, 20);
            this.label_Tum_Sutunlar.TabIndex = 37;
            this.label_Tum_Sutunlar.Text = a.bz.ess();
            this.label_Tum_Sutunlar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.listBox_Secilenler.BackColor = System.Drawing.Color.LightSteelBlue;
            this.listBox_Secilenler.Font = new System.Drawing.Font(a.bz.dmr(), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listBox_Secilenler.FormattingEnabled = true;
            this.listBox_Secilenler.ItemHeight = 16;
            this.listBox_Secilenler.Location = new System.Drawing.Point(316, 32);
            this.listBox_Secilenler.Name = a.bz.evc();
            this.listBox_Secilenler.Size = new System.Drawing.Size(235, 308);
            this.listBox_Secilenler.TabIndex = 35;

            this.label_Secilenler.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label_Secilenler.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Secilenler.Font = new System.Drawing.Font(a.bz.dmr(), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_Secilenler.Location = new System.Drawing.Point(316, 9);
            this.label_Secilenler.Name = a.bz.doy();
            this.label_Secilenler.Size = new System.Drawing.Size(235, 20);
            this.label_Secilenler.TabIndex = 37;
            this.label_Secilenler.Text = a.bz.evd();
            this.label_Secilenler.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.statusStrip1.Location = new System.Drawing.Point(0, 391);
            this.statusStrip1.Name = a.bz.eoy();
            this.statusStrip1.Size = new System.Drawing.Size(564, 22);
            this.statusStrip1.TabIndex = 38;
            this.statusStrip1.Text = a.bz.eoy();

            this.button_SutunuGeriAl_Sekmeden_GeriAl.Font = new System.Drawing.Font(a.bz.dmr(), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_SutunuGeriAl_Sekmeden_GeriAl.Location = new System.Drawing.Point(253, 198);
            this.button_SutunuGeriAl_Sekmeden_GeriAl.Name = a.bz.eve();
            this.button_SutunuGeriAl_Sekmeden_GeriAl.Size = new System.Drawing.Size(53, 26);
            this.button_SutunuGeriAl_Sekmeden_GeriAl.TabIndex = 42;
            this.button_SutunuGeriAl_Sekmeden_GeriAl.Text = a.bz.dob();
            this.button_SutunuGeriAl_Sekmeden_GeriAl.UseVisualStyleBackColor = true;
            this.button_SutunuGeriAl_Sekmeden_GeriAl.Click += new System.EventHandler(this.button_SutunuGeriAl_Sekmeden_GeriAl_Click);

            this.button_TumunuGeriAl_Sekmeden_GeriAl.Font = new System.Drawing.Font(a.bz.dmr(), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_TumunuGeriAl_Sekmeden_GeriAl.Location = new System.Drawing.Point(253, 230);
            this.button_TumunuGeriAl_Sekmeden_GeriAl.Name = a.bz.evf();
            this.button_TumunuGeriAl_Sekmeden_GeriAl.Size = new System.Drawing.Size(53, 26);
            this.button_TumunuGeriAl_Sekmeden_GeriAl.TabIndex = 41;
            this.button_TumunuGeriAl_Sekmeden_GeriAl.Text = a.bz.evg();
            this.button_TumunuGeriAl_Sekmeden_GeriAl.UseVisualStyleBackColor = true;
            this.button_TumunuGeriAl_Sekmeden_GeriAl.Click += new System.EventHandler(this.button_TumunuGeriAl_Sekmeden_GeriAl_Click);

            this.button_TumunuSecekmeye_Ekle.Font = new System.Drawing.Font(a.bz.dmr(), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_TumunuSecekmeye_Ekle.Location = new System.Drawing.Point(253, 128);
            this.button_TumunuSecekmeye_Ekle.Name = a.bz.evh();
            this.button_TumunuSecekmeye_Ekle.Size = new System.Drawing.Size(53, 26);
            this.button_TumunuSecekmeye_Ekle.TabIndex = 40;
            this.button_TumunuSecekmeye_Ekle.Text = a.bz.evi();
            this.button_TumunuSecekmeye_Ekle.UseVisualStyleBackColor = true;
            this.button_TumunuSecekmeye_Ekle.Click += new System.EventHandler(this.button_TumunuSecekmeye_Ekle_Click);

            this.button_SutunSec_Sekme.Font = new System.Drawing.Font(a.bz.dmr(), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_SutunSec_Sekme.Location = new System.Drawing.Point(253, 96);
            this.button_SutunSec_Sekme.Name = a.bz.evj();
            this.button_SutunSec_Sekme.Size = new System.Drawing.Size(53, 26);
            this.button_SutunSec_Sekme.TabIndex = 39;
            this.button_SutunSec_Sekme.Text = a.bz.euo();
            this.button_SutunSec_Sekme.UseVisualStyleBackColor = true;
            this.button_SutunSec_Sekme.Click += new System.EventHandler(this.button_SutunSec_Sekme_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.ClientSize = new System.Drawing.Size(564, 413);
            this.Controls.Add(this.button_SutunuGeriAl_Sekmeden_GeriAl);
            this.Controls.Add(this.button_TumunuGeriAl_Sekmeden_GeriAl);
            this.Controls.Add(this.button_TumunuSecekmeye_Ekle);
            this.Controls.Add(this.button_SutunSec_Sekme);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label_Secilenler);
            this.Controls.Add(this.label_Tum_Sutunlar);
            this.Controls.Add(this.listBox_Secilenler);
            this.Controls.Add(this.listBox_Tum_Sutunlar);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = a.bz.evk();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = a.bz.evl();
            this.Load += new System.EventHandler(this.Select_Editor_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.ListBox listBox_Tum_Sutunlar;
        private System.Windows.Forms.Label label_Tum_Sutunlar;
        private System.Windows.Forms.ListBox listBox_Secilenler;
        private System.Windows.Forms.Label label_Secilenler;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Button button_SutunuGeriAl_Sekmeden_GeriAl;
        private System.Windows.Forms.Button button_TumunuGeriAl_Sekmeden_GeriAl;
        private System.Windows.Forms.Button button_TumunuSecekmeye_Ekle;
        private System.Windows.Forms.Button button_SutunSec_Sekme;
    }
}
