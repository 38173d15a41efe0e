/*
 * Lets the user pick one control, from the form that holds Nesne, for an SQL parameter. Load gets
 * every control of that form through Tools, keeps those that pass Listelenir, and shows each one's
 * name and type in a row whose Tag holds the control itself. Onay returns the Tag of the selected
 * row, Boş returns null, and cancel sets nothing. Nesne and Sadece_DataGrid must be set before the
 * form is shown, since Load reads them.
 */
using System;
using System.Windows.Forms;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix.Genel_Formlar.SQL_Araclari
{
    /// <summary>
    /// Modal picker over the controls on the form of Nesne that an SQL parameter can read (the
    /// types Olay_Event_Komut_Calistirma reads a value from), or over its DataGridViews alone
    /// when Sadece_DataGrid is set. Like SQL_Listesi: secimYapildi with a control is a pick,
    /// secimYapildi with null clears the choice, and cancel leaves both untouched.
    /// </summary>
    public class Form_daki_Komponent_Listesi_Sql : Form
    {
        /// <summary>
        /// The form that holds this object is the one that gets searched.
        /// </summary>
        public ISolraRo_Control Nesne;
        public bool Sadece_DataGrid = false;
        public Control sonuc = null;
        public bool secimYapildi = false;

        private Button button_iptal;
        private Button button_onay;
        private Button button_bos;
        public DataGridView dataGridView_SelectBox;
        private DataGridViewTextBoxColumn column_Ad;
        private DataGridViewTextBoxColumn column_Tip;

        private System.ComponentModel.IContainer components = null;

        public Form_daki_Komponent_Listesi_Sql()
        {
            InitializeComponent();
        }

        private bool Listelenir(object c)
        {
            // Sadece_DataGrid is checked first, so it limits the list to grids alone.
            if (Sadece_DataGrid) return c is DataGridView;
            return c is TextBox || c is ComboBox || c is DateTimePicker || c is DataGridView
                || c is HMI_NumericBox || c is HMI_TextBox || c is HMI_TextList_SelectBox;
        }

        private void Form_daki_Komponent_Listesi_Sql_Load(object sender, EventArgs e)
        {
            object[] kontroller = Tools.KontroldakiTumKontroller(Tools.Nesnenin_Bulundugu_Form(Nesne));
            // If there are no controls, the grid stays empty, and Onay can only show its warning.
            if (kontroller == null) return;
            foreach (object c in kontroller)
            {
                if (!Listelenir(c)) continue;
                int index = dataGridView_SelectBox.Rows.Add(((Control)c).Name, c.GetType().Name);
                // The row keeps the control itself, so two controls with the same name stay apart.
                dataGridView_SelectBox.Rows[index].Tag = c;
            }
        }

        private void button_onay_Click(object sender, EventArgs e)
        {
            // With full-row selection and MultiSelect off, at most one row can be selected.
            if (dataGridView_SelectBox.SelectedRows.Count == 0)
            {
                MessageBox.Show("Lütfen bir komponent seçiniz.", "Komponent Seçimi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            sonuc = (Control)dataGridView_SelectBox.SelectedRows[0].Tag;
            secimYapildi = true;
            Close();
        }

        private void button_bos_Click(object sender, EventArgs e)
        {
            // sonuc set to null together with secimYapildi is how the caller learns that the
            // choice was cleared.
            sonuc = null;
            secimYapildi = true;
            Close();
        }

        private void button_iptal_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult Cancel and makes it the form's
            // CancelButton. Neither sonuc nor secimYapildi changes.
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
            this.button_bos = new System.Windows.Forms.Button();
            this.dataGridView_SelectBox = new System.Windows.Forms.DataGridView();
            this.column_Ad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_Tip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SelectBox)).BeginInit();
            this.SuspendLayout();
            // 
            // button_iptal
            // 
            this.button_iptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_iptal.Location = new System.Drawing.Point(217, 335);
            this.button_iptal.Name = "button_iptal";
            this.button_iptal.Size = new System.Drawing.Size(75, 34);
            this.button_iptal.TabIndex = 3;
            this.button_iptal.Text = "İptal";
            this.button_iptal.UseVisualStyleBackColor = true;
            this.button_iptal.Click += new System.EventHandler(this.button_iptal_Click);
            // 
            // button_onay
            // 
            this.button_onay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_onay.Location = new System.Drawing.Point(136, 335);
            this.button_onay.Name = "button_onay";
            this.button_onay.Size = new System.Drawing.Size(75, 34);
            this.button_onay.TabIndex = 2;
            this.button_onay.Text = "Onay";
            this.button_onay.UseVisualStyleBackColor = true;
            this.button_onay.Click += new System.EventHandler(this.button_onay_Click);
            // 
            // button_bos
            // 
            this.button_bos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_bos.Location = new System.Drawing.Point(8, 335);
            this.button_bos.Name = "button_bos";
            this.button_bos.Size = new System.Drawing.Size(75, 34);
            this.button_bos.TabIndex = 1;
            this.button_bos.Text = "Boş";
            this.button_bos.UseVisualStyleBackColor = true;
            this.button_bos.Click += new System.EventHandler(this.button_bos_Click);
            // 
            // dataGridView_SelectBox
            // 
            this.dataGridView_SelectBox.AllowUserToAddRows = false;
            this.dataGridView_SelectBox.AllowUserToDeleteRows = false;
            this.dataGridView_SelectBox.AllowUserToResizeRows = false;
            this.dataGridView_SelectBox.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.dataGridView_SelectBox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column_Ad,
            this.column_Tip});
            this.dataGridView_SelectBox.Location = new System.Drawing.Point(8, 8);
            this.dataGridView_SelectBox.MultiSelect = false;
            this.dataGridView_SelectBox.Name = "dataGridView_SelectBox";
            this.dataGridView_SelectBox.ReadOnly = true;
            this.dataGridView_SelectBox.RowHeadersVisible = false;
            this.dataGridView_SelectBox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_SelectBox.Size = new System.Drawing.Size(284, 320);
            this.dataGridView_SelectBox.TabIndex = 0;
            // 
            // column_Ad
            // 
            this.column_Ad.HeaderText = "Komponent";
            this.column_Ad.Name = "column_Ad";
            this.column_Ad.Width = 150;
            // 
            // column_Tip
            // 
            this.column_Tip.HeaderText = "Tip";
            this.column_Tip.Name = "column_Tip";
            this.column_Tip.Width = 130;
            // 
            // Form_daki_Komponent_Listesi_Sql
            // 
            this.CancelButton = this.button_iptal;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 377);
            this.Controls.Add(this.dataGridView_SelectBox);
            this.Controls.Add(this.button_bos);
            this.Controls.Add(this.button_onay);
            this.Controls.Add(this.button_iptal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_daki_Komponent_Listesi_Sql";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Formdaki Komponentler";
            this.Load += new System.EventHandler(this.Form_daki_Komponent_Listesi_Sql_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SelectBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
