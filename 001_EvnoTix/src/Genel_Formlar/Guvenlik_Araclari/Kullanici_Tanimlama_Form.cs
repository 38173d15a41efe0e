/*
 * Fills a grid from Connect.Get_User_List on load and lets the user add, remove and edit rows. On
 * Tamam it rebuilds the user table from the grid and saves it to the file HMI_Connect reads, whose
 * path comes from Kullanici_Dosyasi. If the save fails, the dialog stays open and tamam_Tiklandi
 * stays false.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using App.Resources;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix.Genel_Formlar.Guvenlik_Araclari
{
    /// <summary>
    /// Lists, adds, changes and deletes the project's users (the user table that
    /// HMI_Connect.Get_User_List and Login read) and writes the edited list back on Tamam.
    /// HMI_Connect reads tamam_Tiklandi after the dialog closes.
    /// </summary>
    public class Kullanici_Tanimlama_Form : Form
    {
        /// <summary>
        /// Must be set before the form is shown; Load closes the form when it is null.
        /// </summary>
        public HMI_Connect Connect = null;
        /// <summary>
        /// Set true only after the table has been written successfully.
        /// </summary>
        public bool tamam_Tiklandi = false;

        // The user table HMI_Connect reads; "!!" cannot start an XML element name, so the table
        // element carries the name in XML's encoding.
        static readonly string Kullanici_Tablosu = System.Xml.XmlConvert.EncodeLocalName("!!__User_TAB");

        private DataGridView dataGridView_Kullanicilar;
        private DataGridViewTextBoxColumn column_ID;
        private DataGridViewTextBoxColumn column_KullaniciAdi;
        private DataGridViewTextBoxColumn column_Sifre;
        private DataGridViewTextBoxColumn column_Aciklama;
        private DataGridViewTextBoxColumn column_SicilNo;
        private Button button_Ekle;
        private Button button_Sil;
        private Button button_Tamam;
        private Button button_Iptal;

        private System.ComponentModel.IContainer components = null;

        public Kullanici_Tanimlama_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The same file HMI_Connect reads the users from: the project file beside the design
        /// files or the exe, or Login_DosyaYolu when that is set.
        /// </summary>
        private string Kullanici_Dosyasi()
        {
            // Design mode comes from the component site or from the connection's own flag; either
            // one switches to the design-time folder.
            bool tasarim = (Connect.Site != null && Connect.Site.DesignMode) || Connect._Connect_DesignMode;
            string klasor = tasarim ? Connect.Design_Modda_Dosya_Yolu : Path.GetDirectoryName(Application.ExecutablePath);
            string dosya = Path.Combine(klasor, Connect.TagList_DosyaAdi.Trim());
            // A non-null Login_DosyaYolu that, once trimmed, differs from the StringTable value
            // replaces the whole path, folder and file name alike.
            if (Connect.Login_DosyaYolu != null)
                if (Connect.Login_DosyaYolu.Trim() != StringTable.GetString55())
                    dosya = Connect.Login_DosyaYolu.Trim();
            return dosya;
        }

        private void Kullanici_Tanimlama_Form_Load(object sender, EventArgs e)
        {
            if (Connect == null)
            {
                Close();
                return;
            }

            User[] kullanicilar = Connect.Get_User_List();
            // A null list leaves the grid empty, so unless rows are added, Tamam writes an empty
            // table.
            if (kullanicilar == null) return;
            foreach (User k in kullanicilar)
                dataGridView_Kullanicilar.Rows.Add(k.veriID.ToString(), k.User_Name, k.Password, k.Description, k.SicilNo);
        }

        private void button_Ekle_Click(object sender, EventArgs e)
        {
            // A new user gets the next free ID; the grid keeps its rows in rising ID order,
            // which the table update needs.
            int yeniID = 0;
            // For example, rows with IDs 0, 1 and 4 give 5, and an empty grid gives 0.
            foreach (DataGridViewRow r in dataGridView_Kullanicilar.Rows)
                yeniID = Math.Max(yeniID, Convert.ToInt32(r.Cells[0].Value) + 1);
            int index = dataGridView_Kullanicilar.Rows.Add(yeniID.ToString(), "", "", "", "");
            // Moves the cursor to the new row's name cell, since the ID column is read-only.
            dataGridView_Kullanicilar.CurrentCell = dataGridView_Kullanicilar.Rows[index].Cells[1];
        }

        private void button_Sil_Click(object sender, EventArgs e)
        {
            if (dataGridView_Kullanicilar.CurrentRow == null) return;
            dataGridView_Kullanicilar.Rows.Remove(dataGridView_Kullanicilar.CurrentRow);
        }

        private void button_Tamam_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited so its text is in the row values read below.
            dataGridView_Kullanicilar.EndEdit();

            XML_VeriTabani xml_VT = new XML_VeriTabani();
            xml_VT.xml_VeriTabani_DosyaYolu = Kullanici_Dosyasi();
            // The existing table is read only for its column layout; its rows are cleared and
            // replaced by the grid's rows.
            DataTable tablo = xml_VT.xml_SatirGetir(Kullanici_Tablosu);
            tablo.Rows.Clear();

            foreach (DataGridViewRow r in dataGridView_Kullanicilar.Rows)
            {
                DataRow satir = tablo.NewRow();
                // Every column starts as an empty string, so columns the grid doesn't show are
                // written empty rather than left unset.
                foreach (DataColumn c in tablo.Columns) satir[c] = "";
                // The first column holds the ID as text.
                satir[0] = Convert.ToString(r.Cells[0].Value);
                Sutuna_Yaz(satir, "user_Name", r.Cells[1].Value);
                Sutuna_Yaz(satir, "password", r.Cells[2].Value);
                Sutuna_Yaz(satir, StringTable.GetString554(), r.Cells[3].Value);
                Sutuna_Yaz(satir, "user_SicilNo", r.Cells[4].Value);
                tablo.Rows.Add(satir);
            }

            // The table is written back keyed on vgID. On failure the path is shown and the form
            // stays open for another try.
            if (!xml_VT.xml_TabloGuncelle(Kullanici_Tablosu, "vgID", tablo))
            {
                MessageBox.Show("Kullanıcı listesi kaydedilemedi: " + xml_VT.xml_VeriTabani_DosyaYolu, "Kullanıcılar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            tamam_Tiklandi = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private static void Sutuna_Yaz(DataRow satir, string sutun, object deger)
        {
            // Columns the table lacks are skipped, and null cell values become empty strings
            // through Convert.ToString.
            if (satir.Table.Columns.Contains(sutun)) satir[sutun] = Convert.ToString(deger);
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
            this.dataGridView_Kullanicilar = new System.Windows.Forms.DataGridView();
            this.column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_KullaniciAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_Sifre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_Aciklama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_SicilNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_Ekle = new System.Windows.Forms.Button();
            this.button_Sil = new System.Windows.Forms.Button();
            this.button_Tamam = new System.Windows.Forms.Button();
            this.button_Iptal = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Kullanicilar)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_Kullanicilar
            // 
            this.dataGridView_Kullanicilar.AllowUserToAddRows = false;
            this.dataGridView_Kullanicilar.AllowUserToDeleteRows = false;
            this.dataGridView_Kullanicilar.AllowUserToResizeRows = false;
            this.dataGridView_Kullanicilar.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.dataGridView_Kullanicilar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column_ID,
            this.column_KullaniciAdi,
            this.column_Sifre,
            this.column_Aciklama,
            this.column_SicilNo});
            this.dataGridView_Kullanicilar.Location = new System.Drawing.Point(8, 8);
            this.dataGridView_Kullanicilar.MultiSelect = false;
            this.dataGridView_Kullanicilar.Name = "dataGridView_Kullanicilar";
            this.dataGridView_Kullanicilar.RowHeadersVisible = false;
            this.dataGridView_Kullanicilar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Kullanicilar.Size = new System.Drawing.Size(544, 260);
            this.dataGridView_Kullanicilar.TabIndex = 0;
            // 
            // columns
            // 
            this.column_ID.HeaderText = "ID";
            this.column_ID.Name = "column_ID";
            this.column_ID.ReadOnly = true;
            this.column_ID.Width = 40;
            this.column_KullaniciAdi.HeaderText = "Kullanıcı Adı";
            this.column_KullaniciAdi.Name = "column_KullaniciAdi";
            this.column_KullaniciAdi.Width = 120;
            this.column_Sifre.HeaderText = "Şifre";
            this.column_Sifre.Name = "column_Sifre";
            this.column_Sifre.Width = 100;
            this.column_Aciklama.HeaderText = "Açıklama";
            this.column_Aciklama.Name = "column_Aciklama";
            this.column_Aciklama.Width = 180;
            this.column_SicilNo.HeaderText = "Sicil No";
            this.column_SicilNo.Name = "column_SicilNo";
            this.column_SicilNo.Width = 80;
            // 
            // button_Ekle
            // 
            this.button_Ekle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Ekle.Location = new System.Drawing.Point(8, 276);
            this.button_Ekle.Name = "button_Ekle";
            this.button_Ekle.Size = new System.Drawing.Size(75, 34);
            this.button_Ekle.TabIndex = 1;
            this.button_Ekle.Text = "Ekle";
            this.button_Ekle.UseVisualStyleBackColor = true;
            this.button_Ekle.Click += new System.EventHandler(this.button_Ekle_Click);
            // 
            // button_Sil
            // 
            this.button_Sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Sil.Location = new System.Drawing.Point(89, 276);
            this.button_Sil.Name = "button_Sil";
            this.button_Sil.Size = new System.Drawing.Size(75, 34);
            this.button_Sil.TabIndex = 2;
            this.button_Sil.Text = "Sil";
            this.button_Sil.UseVisualStyleBackColor = true;
            this.button_Sil.Click += new System.EventHandler(this.button_Sil_Click);
            // 
            // button_Tamam
            // 
            this.button_Tamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Tamam.Location = new System.Drawing.Point(396, 276);
            this.button_Tamam.Name = "button_Tamam";
            this.button_Tamam.Size = new System.Drawing.Size(75, 34);
            this.button_Tamam.TabIndex = 3;
            this.button_Tamam.Text = "Tamam";
            this.button_Tamam.UseVisualStyleBackColor = true;
            this.button_Tamam.Click += new System.EventHandler(this.button_Tamam_Click);
            // 
            // button_Iptal
            // 
            this.button_Iptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Iptal.Location = new System.Drawing.Point(477, 276);
            this.button_Iptal.Name = "button_Iptal";
            this.button_Iptal.Size = new System.Drawing.Size(75, 34);
            this.button_Iptal.TabIndex = 4;
            this.button_Iptal.Text = "İptal";
            this.button_Iptal.UseVisualStyleBackColor = true;
            this.button_Iptal.Click += new System.EventHandler(this.button_Iptal_Click);
            // 
            // Kullanici_Tanimlama_Form
            // 
            this.CancelButton = this.button_Iptal;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 318);
            this.Controls.Add(this.dataGridView_Kullanicilar);
            this.Controls.Add(this.button_Ekle);
            this.Controls.Add(this.button_Sil);
            this.Controls.Add(this.button_Tamam);
            this.Controls.Add(this.button_Iptal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Kullanici_Tanimlama_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kullanıcı Tanımlama";
            this.Load += new System.EventHandler(this.Kullanici_Tanimlama_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Kullanicilar)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
