/*
 * Edits the values of an insert as "column:value" pairs. Load splits seciliSutun into a dictionary
 * and shows one editable row for each active column of hMI_SQL.tabloSutun_List, holding that
 * column's stored value. Tamam rebuilds the string from the rows that are not empty. Load reads
 * hMI_SQL and seciliSutun, so both must be set before the form is shown. Cancelling leaves both
 * fields as they were.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvnoTix.Genel_Formlar.Goruntuleme_Araclari;

namespace EvnoTix.Genel_Formlar.SQL_Araclari
{
    /// <summary>
    /// Gives a value to each active column of the table of hMI_SQL for an insert. seciliSutun
    /// holds the pairs as Olay_Event_Komut_Calistirma reads them, "column:value" joined by
    /// commas; columns left empty are not written. On Tamam secimYapildi is set.
    /// </summary>
    public class Ekleme_Editor : Form
    {
        /// <summary>
        /// Load reads this field's tabloSutun_List, and the form closes if either of them is null.
        /// </summary>
        public HMI_Kontrol.HMI_SQL hMI_SQL = null;
        public bool secimYapildi = false;
        /// <summary>
        /// This field is both the input and the result. For example, "ad:Ali,yas:30" fills the rows
        /// for ad and yas, and if the yas row is cleared, Tamam gives back "ad:Ali".
        /// </summary>
        public string seciliSutun = "";

        private DataGridView dataGridView_Sutunlar;
        private DataGridViewTextBoxColumn column_Sutun;
        private DataGridViewTextBoxColumn column_Deger;
        private Button button_Tamam;
        private Button button_Iptal;

        private System.ComponentModel.IContainer components = null;

        public Ekleme_Editor()
        {
            InitializeComponent();
        }

        private void Ekleme_Editor_Load(object sender, EventArgs e)
        {
            // Without the SQL object there are no columns to list, so the form closes at once.
            if (hMI_SQL == null || hMI_SQL.tabloSutun_List == null)
            {
                Tools.Message_Form(Language.nikDialog.Table_not_found_error, "", Mesaj_Tipi.Hata);
                Close();
                return;
            }

            Dictionary<string, string> degerler = new Dictionary<string, string>();
            // Splitting an empty string gives one empty piece, which the length test below skips,
            // so no values are preset.
            if (seciliSutun == null) seciliSutun = "";
            foreach (string cift in seciliSutun.Split(','))
            {
                string[] parca = cift.Split(':');
                // A piece without exactly one colon, such as "a:b:c", is dropped. If a column
                // appears twice, its last value wins.
                if (parca.Length == 2) degerler[parca[0]] = parca[1];
            }

            for (int i = 0; i < hMI_SQL.tabloSutun_List.Length; i++)
            {
                // Null and inactive columns get no row, and only rows are written back, so a
                // stored value for such a column is lost on Tamam.
                if (hMI_SQL.tabloSutun_List[i] == null || !hMI_SQL.tabloSutun_List[i].Aktif) continue;
                string sutun = hMI_SQL.tabloSutun_List[i].sutunAdi;
                string deger;
                // When the column has no stored value, TryGetValue leaves deger null, and the row
                // starts empty.
                degerler.TryGetValue(sutun, out deger);
                dataGridView_Sutunlar.Rows.Add(sutun, deger ?? "");
            }
        }

        private void button_Tamam_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell that is still being typed in. Without it, the loop below
            // would read the old value.
            dataGridView_Sutunlar.EndEdit();

            List<string> ciftler = new List<string>();
            foreach (DataGridViewRow r in dataGridView_Sutunlar.Rows)
            {
                // Convert.ToString turns a null cell into "", so Trim cannot throw. Values made
                // only of spaces count as empty and are left out.
                string deger = Convert.ToString(r.Cells[1].Value).Trim();
                if (deger != "") ciftler.Add(r.Cells[0].Value + ":" + deger);
            }

            // When every value is empty, the join gives "".
            seciliSutun = string.Join(",", ciftler);
            secimYapildi = true;
            DialogResult = DialogResult.OK;
            Close();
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
            this.dataGridView_Sutunlar = new System.Windows.Forms.DataGridView();
            this.column_Sutun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_Deger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_Tamam = new System.Windows.Forms.Button();
            this.button_Iptal = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Sutunlar)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_Sutunlar
            // 
            this.dataGridView_Sutunlar.AllowUserToAddRows = false;
            this.dataGridView_Sutunlar.AllowUserToDeleteRows = false;
            this.dataGridView_Sutunlar.AllowUserToResizeRows = false;
            this.dataGridView_Sutunlar.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.dataGridView_Sutunlar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column_Sutun,
            this.column_Deger});
            this.dataGridView_Sutunlar.Location = new System.Drawing.Point(8, 8);
            this.dataGridView_Sutunlar.MultiSelect = false;
            this.dataGridView_Sutunlar.Name = "dataGridView_Sutunlar";
            this.dataGridView_Sutunlar.RowHeadersVisible = false;
            this.dataGridView_Sutunlar.Size = new System.Drawing.Size(384, 300);
            this.dataGridView_Sutunlar.TabIndex = 0;
            // 
            // column_Sutun
            // 
            this.column_Sutun.HeaderText = "Sütun";
            this.column_Sutun.Name = "column_Sutun";
            this.column_Sutun.ReadOnly = true;
            this.column_Sutun.Width = 160;
            // 
            // column_Deger
            // 
            this.column_Deger.HeaderText = "Değer";
            this.column_Deger.Name = "column_Deger";
            this.column_Deger.Width = 200;
            // 
            // button_Tamam
            // 
            this.button_Tamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Tamam.Location = new System.Drawing.Point(236, 316);
            this.button_Tamam.Name = "button_Tamam";
            this.button_Tamam.Size = new System.Drawing.Size(75, 34);
            this.button_Tamam.TabIndex = 1;
            this.button_Tamam.Text = "Tamam";
            this.button_Tamam.UseVisualStyleBackColor = true;
            this.button_Tamam.Click += new System.EventHandler(this.button_Tamam_Click);
            // 
            // button_Iptal
            // 
            this.button_Iptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Iptal.Location = new System.Drawing.Point(317, 316);
            this.button_Iptal.Name = "button_Iptal";
            this.button_Iptal.Size = new System.Drawing.Size(75, 34);
            this.button_Iptal.TabIndex = 2;
            this.button_Iptal.Text = "İptal";
            this.button_Iptal.UseVisualStyleBackColor = true;
            this.button_Iptal.Click += new System.EventHandler(this.button_Iptal_Click);
            // 
            // Ekleme_Editor
            // 
            this.CancelButton = this.button_Iptal;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 358);
            this.Controls.Add(this.dataGridView_Sutunlar);
            this.Controls.Add(this.button_Tamam);
            this.Controls.Add(this.button_Iptal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Ekleme_Editor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ekleme Sorgusu";
            this.Load += new System.EventHandler(this.Ekleme_Editor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Sutunlar)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
