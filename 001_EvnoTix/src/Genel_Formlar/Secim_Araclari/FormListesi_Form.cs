/*
 * Picks one project form name in a small modal dialog. On Load the single-column, read-only grid
 * is filled from the form list of the connection of Nesne_SolraRo, so that field must be set
 * before the dialog is shown; with no connection the dialog closes at once. Onay needs a selected
 * row, copies its text into sonucForm and closes with OK; İptal or Escape close with Cancel.
 */
using System;
using System.Windows.Forms;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix.Genel_Formlar.Secim_Araclari
{
    /// <summary>
    /// Lists the project's forms (Projedeki_Form_Listesi of the connection of Nesne_SolraRo). On
    /// Onay the chosen form name is left in sonucForm; it stays null when nothing is chosen.
    /// </summary>
    public class FormListesi_Form : Form
    {
        public ISolraRo_Control Nesne_SolraRo;
        public string sonucForm = null;

        private Button button_iptal;
        private Button button_onay;
        public DataGridView dataGridView_SelectBox;
        private DataGridViewTextBoxColumn column_Form;

        private System.ComponentModel.IContainer components = null;

        public FormListesi_Form()
        {
            InitializeComponent();
        }

        private void FormListesi_Form_Load(object sender, EventArgs e)
        {
            // Without a connection there is no project form list.
            if (Nesne_SolraRo == null || Nesne_SolraRo.Connect == null)
            {
                Close();
                return;
            }

            string[] formlar = Nesne_SolraRo.Connect.Projedeki_Form_Listesi;
            // A null list leaves the grid empty, so Onay can only show its warning.
            if (formlar == null) return;
            foreach (string f in formlar)
                if (f != null && f.Trim() != "") dataGridView_SelectBox.Rows.Add(f);
        }

        private void button_onay_Click(object sender, EventArgs e)
        {
            // MultiSelect is off and FullRowSelect is on, so at most one row is counted here.
            if (dataGridView_SelectBox.SelectedRows.Count == 0)
            {
                MessageBox.Show("Lütfen Formlardan Birini Seçiniz.", "Form Seçimi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Load adds only non-blank strings, so this cell holds text.
            sonucForm = dataGridView_SelectBox.SelectedRows[0].Cells[0].Value.ToString();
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
            this.column_Form = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dataGridView_SelectBox.ColumnHeadersVisible = false;
            this.dataGridView_SelectBox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column_Form});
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
            // column_Form
            // 
            this.column_Form.HeaderText = "Formlar";
            this.column_Form.Name = "column_Form";
            this.column_Form.Width = 260;
            // 
            // FormListesi_Form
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
            this.Name = "FormListesi_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form Listesi";
            this.Load += new System.EventHandler(this.FormListesi_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SelectBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
