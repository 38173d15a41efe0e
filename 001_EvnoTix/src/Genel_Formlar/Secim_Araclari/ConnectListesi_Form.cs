/*
 * Lists the HMI_Connect objects that Nesne can use, from three sources in turn. These are the
 * controls on Nesne's own form, the controls on Tools._MasterPage, and the entries of
 * Tools.MasterPage_Connect_Listesi that are not on Nesne's form. Ekle skips any connection already
 * in the grid by reference or by Nesne_ID, so the first source that lists a connection decides its
 * label. Each row's Tag holds the connection, and Onay copies it and its identifying fields onto
 * Nesne. Nesne must be set before the form is shown.
 */
using System;
using System.Windows.Forms;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix.Genel_Formlar.Secim_Araclari
{
    /// <summary>
    /// Lists the connections (HMI_Connect) on the form of Nesne, then those of the master page.
    /// On Onay the chosen connection is loaded into Nesne with its ID, name and form, and
    /// Connect_Secildi is set; the callers then read Nesne.Connect.
    /// </summary>
    public class ConnectListesi_Form : Form
    {
        public ISolraRo_Control Nesne;
        public bool Connect_Secildi = false;

        private Button button_iptal;
        private Button button_onay;
        public DataGridView dataGridView_SelectBox;
        private DataGridViewTextBoxColumn column_Connect;
        private DataGridViewTextBoxColumn column_NesneID;

        private System.ComponentModel.IContainer components = null;

        public ConnectListesi_Form()
        {
            InitializeComponent();
        }

        private void Ekle(HMI_Connect connect, string onEk)
        {
            if (connect == null) return;
            foreach (DataGridViewRow r in dataGridView_SelectBox.Rows)
                if (r.Tag == connect || ((HMI_Connect)r.Tag).Nesne_ID == connect.Nesne_ID) return;
            int index = dataGridView_SelectBox.Rows.Add(onEk + connect.Name, connect.Nesne_ID);
            dataGridView_SelectBox.Rows[index].Tag = connect;
        }

        private void Formdakileri_Ekle(Form form, string onEk)
        {
            if (form == null) return;
            // Only the form's own controls are searched, as Tools.Formdan_Connect_Nesnesi_Getir
            // does when the control looks its connection up again.
            foreach (Control c in form.Controls)
                if (c is HMI_Connect) Ekle((HMI_Connect)c, onEk);
        }

        private void ConnectListesi_Form_Load(object sender, EventArgs e)
        {
            // Without an object there is nothing to fill in, so the form closes at once and
            // Connect_Secildi stays false.
            if (Nesne == null)
            {
                Close();
                return;
            }

            Form nesneninFormu = Tools.Nesnenin_Bulundugu_Form(Nesne);
            Formdakileri_Ekle(nesneninFormu, "");
            // When Nesne already sits on the master page, this pass is skipped, so its own
            // connections are not listed a second time as Master.
            if (Tools._MasterPage != nesneninFormu) Formdakileri_Ekle(Tools._MasterPage, "Master : ");
            if (Tools.MasterPage_Connect_Listesi != null)
                foreach (HMI_Connect c in Tools.MasterPage_Connect_Listesi)
                    if (c != null && Tools.Nesnenin_Bulundugu_Form(c) != nesneninFormu) Ekle(c, "Master : ");
        }

        private void button_onay_Click(object sender, EventArgs e)
        {
            if (dataGridView_SelectBox.SelectedRows.Count == 0)
            {
                MessageBox.Show("Lütfen bir Connect seçiniz.", "Connect Seçimi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            HMI_Connect secilen = (HMI_Connect)dataGridView_SelectBox.SelectedRows[0].Tag;
            Form connectFormu = Tools.Nesnenin_Bulundugu_Form(secilen);
            Nesne.Connect_Yukle(secilen);
            Nesne.Connect_Nesne_ID = secilen.Nesne_ID;
            Nesne.Connect_Name = secilen.Name;
            // When the connection has no form, the stored form name keeps its old value.
            if (connectFormu != null) Nesne.Connect_Form_Adi = connectFormu.Name;
            // This is true whenever the two forms differ, including when the connection has no
            // form at all.
            Nesne.Connect_Nesnesi_MasterPage_de = connectFormu != Tools.Nesnenin_Bulundugu_Form(Nesne);
            // Only this path sets the flag. Cancel or closing the window leaves it false.
            Connect_Secildi = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button_iptal_Click(object sender, EventArgs e)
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
            this.button_iptal = new System.Windows.Forms.Button();
            this.button_onay = new System.Windows.Forms.Button();
            this.dataGridView_SelectBox = new System.Windows.Forms.DataGridView();
            this.column_Connect = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_NesneID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SelectBox)).BeginInit();
            this.SuspendLayout();
            // 
            // button_iptal
            // 
            this.button_iptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_iptal.Location = new System.Drawing.Point(217, 235);
            this.button_iptal.Name = "button_iptal";
            this.button_iptal.Size = new System.Drawing.Size(75, 34);
            this.button_iptal.TabIndex = 2;
            this.button_iptal.Text = "İptal";
            this.button_iptal.UseVisualStyleBackColor = true;
            this.button_iptal.Click += new System.EventHandler(this.button_iptal_Click);
            // 
            // button_onay
            // 
            this.button_onay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_onay.Location = new System.Drawing.Point(136, 235);
            this.button_onay.Name = "button_onay";
            this.button_onay.Size = new System.Drawing.Size(75, 34);
            this.button_onay.TabIndex = 1;
            this.button_onay.Text = "Onay";
            this.button_onay.UseVisualStyleBackColor = true;
            this.button_onay.Click += new System.EventHandler(this.button_onay_Click);
            // 
            // dataGridView_SelectBox
            // 
            this.dataGridView_SelectBox.AllowUserToAddRows = false;
            this.dataGridView_SelectBox.AllowUserToDeleteRows = false;
            this.dataGridView_SelectBox.AllowUserToResizeRows = false;
            this.dataGridView_SelectBox.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.dataGridView_SelectBox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column_Connect,
            this.column_NesneID});
            this.dataGridView_SelectBox.Location = new System.Drawing.Point(8, 8);
            this.dataGridView_SelectBox.MultiSelect = false;
            this.dataGridView_SelectBox.Name = "dataGridView_SelectBox";
            this.dataGridView_SelectBox.ReadOnly = true;
            this.dataGridView_SelectBox.RowHeadersVisible = false;
            this.dataGridView_SelectBox.RowTemplate.Height = 30;
            this.dataGridView_SelectBox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_SelectBox.Size = new System.Drawing.Size(284, 220);
            this.dataGridView_SelectBox.TabIndex = 0;
            // 
            // column_Connect
            // 
            this.column_Connect.HeaderText = "Connect";
            this.column_Connect.Name = "column_Connect";
            this.column_Connect.Width = 160;
            // 
            // column_NesneID
            // 
            this.column_NesneID.HeaderText = "Nesne ID";
            this.column_NesneID.Name = "column_NesneID";
            this.column_NesneID.Width = 120;
            // 
            // ConnectListesi_Form
            // 
            this.CancelButton = this.button_iptal;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 277);
            this.Controls.Add(this.dataGridView_SelectBox);
            this.Controls.Add(this.button_onay);
            this.Controls.Add(this.button_iptal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectListesi_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connect Listesi";
            this.Load += new System.EventHandler(this.ConnectListesi_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SelectBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
