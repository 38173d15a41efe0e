/*
 * Shows a borderless modal list from which the user picks one entry and reads back its paired
 * integer. The caller fills Text_Liste and Deger_Liste as parallel lists before showing the form.
 * Formu_Yukle adds one grid row per text in list order, so a row index is also an index into both
 * lists. Button_Tamam_Click copies the chosen row's text, value and index into the Sonuc fields,
 * which stay at their defaults if the user cancels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EvnoTix.Genel_Formlar.Secim_Araclari
{
    public class Genel_SelectBox_Form : Form
    {
        /// <summary>
        /// Parallel to Deger_Liste: entry i is shown on row i, and Deger_Liste[i] is the value
        /// returned when that row is chosen.
        /// </summary>
        public List<string> Text_Liste;
        public List<int> Deger_Liste;

        private Button button_Iptal;
        private Button button_Tamam;
        private GroupBox groupBox1;
        public DataGridView dataGridView_SelectBox;
        private DataGridViewTextBoxColumn Column_Secim;

        /// <summary>
        /// Sonuc == -1 : Kullanıcı; Hiç seçim yapmayıp ekranı kapattı.
        /// Aksi halde  : Kullanıcı; Seçim yaptı, seçilen satırın değeri atandı ve ekranı kapattı.
        /// </summary>
        public int Sonuc = -1;
        /// <summary>
        /// Set together with Sonuc, and only on confirm. For example, picking row 2 from values
        /// {10, 20, 30} makes Sonuc and Sonuc_Deger 30 and Sonuc_indeks 2.
        /// </summary>
        public string Sonuc_Text = "";
        public int Sonuc_Deger = -1;
        public int Sonuc_indeks = -1;

        private System.ComponentModel.IContainer components = null;


        public Genel_SelectBox_Form()
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.None;
        }


        #region .........................................................Form_Load_ve_Events.........................................................

        /// <summary>
        /// İlk yüklemede sadece tablo değerleri listelenir; text ve deger aynı satır olarak string değerler şeklinde listlere aktarılır.
        /// Bu sayede tableview.selected_row_index göre seçimi active vs
        /// </summary>
        private void Formu_Yukle(object sender, EventArgs e)
        {
            // If either list is missing or the lengths differ, the form closes before anything is
            // shown and every result field keeps its default.
            if (Text_Liste == null || Deger_Liste == null) {
                this.Close();
            } else if (Text_Liste.Count != Deger_Liste.Count) {
                this.Close();
            } else
            {
                dataGridView_SelectBox.Rows.Clear();

                for (int i = 0; i < Text_Liste.Count; i++)
                {
                    object[] satirdeger = { Text_Liste[i] };
                    dataGridView_SelectBox.Rows.Add(satirdeger);
                }

                if (dataGridView_SelectBox.Rows.Count > 0)
                {
                    // Clears every row's selection so that nothing counts as chosen until the user
                    // clicks a row.
                    for (int i = 0; i < dataGridView_SelectBox.Rows.Count; i++)
                    {
                        dataGridView_SelectBox.Rows[i].Selected = false;
                    }
                }
            }
        }



        /// <summary>
        /// İptal butonu; seçim yapılmadan form kapanır.
        /// </summary>
        private void CancelButton_ReImageFix_Form_Shown(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Seçilen bilgiler sonuc degiskenlerine aktarılıp form kapanır.
        /// </summary>
        private void Button_Tamam_Click(object sender, EventArgs e)
        {
            if (dataGridView_SelectBox.SelectedRows.Count == 0)
            {
                MessageBox.Show("Hiçbir bilgi seçilmedi!", "Bilgi Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            } else {
                // The user cannot sort, add or delete rows, so the grid index still matches the
                // position in both lists.
                int selectedrow = dataGridView_SelectBox.SelectedRows[0].Index;

                this.Sonuc = Deger_Liste[selectedrow];
                this.Sonuc_Text = Text_Liste[selectedrow];
                this.Sonuc_Deger = Deger_Liste[selectedrow];
                this.Sonuc_indeks = selectedrow;

                this.Close();
            }
        }





        /// <summary>
        /// Ekran Border la cercevelendi.
        /// </summary>
        private void Form_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint, because the form has no system border of its own.
            Tools.CerceveYerlestir(this, 1, Color.Silver, DashStyle.Solid);
        }
        #endregion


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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.button_Iptal = new Button();
            this.button_Tamam = new Button();
            this.groupBox1 = new GroupBox();
            this.dataGridView_SelectBox = new DataGridView();
            this.Column_Secim = new DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SelectBox)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Iptal
            // 
            this.button_Iptal.DialogResult = DialogResult.Cancel;
            this.button_Iptal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.button_Iptal.Image = EvnoTix.Properties.Resources.iptal;
            this.button_Iptal.ImageAlign = ContentAlignment.MiddleRight;
            this.button_Iptal.Location = new Point(187, 230);
            this.button_Iptal.Name = "button_Iptal";
            this.button_Iptal.Size = new Size(75, 34);
            this.button_Iptal.TabIndex = 31;
            this.button_Iptal.Text = "İptal";
            this.button_Iptal.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_Iptal.UseVisualStyleBackColor = true;
            this.button_Iptal.Click += new EventHandler(this.CancelButton_ReImageFix_Form_Shown);
            // 
            // button_Tamam
            // 
            this.button_Tamam.DialogResult = DialogResult.OK;
            this.button_Tamam.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.button_Tamam.Image = EvnoTix.Properties.Resources._64880___tick_kucuk;
            this.button_Tamam.ImageAlign = ContentAlignment.MiddleRight;
            this.button_Tamam.Location = new Point(106, 230);
            this.button_Tamam.Name = "button_Tamam";
            this.button_Tamam.Size = new Size(75, 34);
            this.button_Tamam.TabIndex = 30;
            this.button_Tamam.Text = "Tamam";
            this.button_Tamam.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_Tamam.UseVisualStyleBackColor = true;
            this.button_Tamam.Click += new EventHandler(this.Button_Tamam_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView_SelectBox);
            this.groupBox1.Location = new Point(7, -1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(254, 227);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            // 
            // dataGridView_SelectBox
            // 
            this.dataGridView_SelectBox.AllowUserToAddRows = false;
            this.dataGridView_SelectBox.AllowUserToDeleteRows = false;
            this.dataGridView_SelectBox.AllowUserToResizeColumns = false;
            this.dataGridView_SelectBox.AllowUserToResizeRows = false;
            this.dataGridView_SelectBox.BackgroundColor = Color.LightSteelBlue;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridView_SelectBox.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_SelectBox.ColumnHeadersHeight = 25;
            this.dataGridView_SelectBox.ColumnHeadersVisible = false;
            this.dataGridView_SelectBox.Columns.AddRange(new DataGridViewColumn[] {
            this.Column_Secim});
            this.dataGridView_SelectBox.Location = new Point(8, 14);
            this.dataGridView_SelectBox.MultiSelect = false;
            this.dataGridView_SelectBox.Name = "dataGridView_SelectBox";
            this.dataGridView_SelectBox.ReadOnly = true;
            this.dataGridView_SelectBox.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.SkyBlue;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            dataGridViewCellStyle2.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            this.dataGridView_SelectBox.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.BackColor = Color.SkyBlue;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.DeepSkyBlue;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.dataGridView_SelectBox.RowTemplate.Height = 40;
            this.dataGridView_SelectBox.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dataGridView_SelectBox.ScrollBars = ScrollBars.Vertical;
            this.dataGridView_SelectBox.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_SelectBox.Size = new Size(238, 205);
            this.dataGridView_SelectBox.TabIndex = 21;
            // 
            // Column_Secim
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column_Secim.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column_Secim.HeaderText = "Seçim";
            this.Column_Secim.Name = "Column_Secim";
            this.Column_Secim.ReadOnly = true;
            this.Column_Secim.Resizable = DataGridViewTriState.False;
            this.Column_Secim.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_Secim.Width = 234;
            // 
            // Genel_SelectBox_Form
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(232, 232, 232);
            this.ClientSize = new Size(271, 275);
            this.ControlBox = false;
            this.Controls.Add(this.button_Iptal);
            this.Controls.Add(this.button_Tamam);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Genel_SelectBox_Form";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Genel_SelectBox_Form";
            this.Load += new EventHandler(this.Formu_Yukle);
            this.Paint += new PaintEventHandler(this.Form_Paint);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SelectBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
