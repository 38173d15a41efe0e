/*
 * Lets the user pick a Component_Type for the object in Nesne and writes the choice straight back
 * to it. Form_Load lists every enum value by name, keeps the value itself in each row's Tag, and
 * selects the row that equals the current Kontrol_Tipi. Confirming copies the selected row's Tag
 * into Nesne.Kontrol_Tipi. Cancelling closes the form without touching Nesne.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EvnoTix.Genel_Formlar.Secim_Araclari
{
    public class KontrolTipListesi_Form : Form
    {
        /// <summary>
        /// Must be assigned before the form loads, because Form_Load compares each row against its
        /// Kontrol_Tipi.
        /// </summary>
        public I_Recete Nesne;

        private Button button_Iptal;
        private Button button_Confirm;
        private GroupBox groupBox1;
        public DataGridView dataGridView_SelectBox;
        private DataGridViewTextBoxColumn Column_Secim;

        private System.ComponentModel.IContainer components = null;


        public KontrolTipListesi_Form()
        {
            InitializeComponent();
        }

        #region .........................................................Form_Load_ve_Events.........................................................
        private void Form_Load(object sender, EventArgs e)
        {
            // Rows follow the order Enum.GetValues returns, which is sorted by the enum's
            // underlying numeric values.
            Array allComponentTypeValues = Enum.GetValues(typeof(Component_Type));

            foreach (var enumItem in allComponentTypeValues)
            {
                object[] satirdeger = { enumItem.ToString() };
                int satirIndeksi = dataGridView_SelectBox.Rows.Add(satirdeger);

                // Keeping the enum value itself in the Tag means confirming does not have to parse
                // the displayed name back into an enum.
                dataGridView_SelectBox.Rows[satirIndeksi].Tag = enumItem; ////Seçilen değeri Row item a atandi: ITEM: .Selected_Tag

                /// Grid daki datalari sıraylayıp, eger Text deki deger ile kullanici ekranina aktarılan istenen deger aynı ise bu satir işaretlenecek.
                if ((Component_Type)enumItem == Nesne.Kontrol_Tipi)
                {
                    dataGridView_SelectBox.Rows[satirIndeksi].Selected = true;
                    dataGridView_SelectBox.Select(); /// Datagridi active yapar; Focus'u datagrid view a verir. Bu sayede efekti hex leri degisip uygun renge gelir.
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
        private void button_Confirm_Click(object sender, EventArgs e)
        {
            if (dataGridView_SelectBox.SelectedRows.Count == 0)
            {
                MessageBox.Show("Hiçbir bilgi seçilmedi!", "Bilgi Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            } else {

                // MultiSelect is off, so SelectedRows[0] is the single chosen row. Its Tag is the
                // boxed enum stored at load, so it casts straight back to Component_Type.
                Nesne.Kontrol_Tipi = (Component_Type)dataGridView_SelectBox.SelectedRows[0].Tag;

                this.Close();
            }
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
            this.button_Confirm = new Button();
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
            this.button_Iptal.Location = new Point(212, 235);
            this.button_Iptal.Name = "button_Iptal";
            this.button_Iptal.Size = new Size(75, 34);
            this.button_Iptal.TabIndex = 37;
            this.button_Iptal.Text = "İptal";
            this.button_Iptal.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_Iptal.UseVisualStyleBackColor = true;
            this.button_Iptal.Click += new EventHandler(this.CancelButton_ReImageFix_Form_Shown);
            // 
            // button_Confirm
            // 
            this.button_Confirm.DialogResult = DialogResult.OK;
            this.button_Confirm.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.button_Confirm.Image = EvnoTix.Properties.Resources._64880___tick_kucuk;
            this.button_Confirm.ImageAlign = ContentAlignment.MiddleRight;
            this.button_Confirm.Location = new Point(131, 235);
            this.button_Confirm.Name = "button_Tamam";
            this.button_Confirm.Size = new Size(75, 34);
            this.button_Confirm.TabIndex = 36;
            this.button_Confirm.Text = "Tamam";
            this.button_Confirm.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_Confirm.UseVisualStyleBackColor = true;
            this.button_Confirm.Click += new EventHandler(this.button_Confirm_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView_SelectBox);
            this.groupBox1.Location = new Point(6, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(288, 227);
            this.groupBox1.TabIndex = 35;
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
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.DeepSkyBlue;
            this.dataGridView_SelectBox.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.dataGridView_SelectBox.RowTemplate.Height = 40;
            this.dataGridView_SelectBox.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dataGridView_SelectBox.ScrollBars = ScrollBars.Vertical;
            this.dataGridView_SelectBox.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_SelectBox.Size = new Size(272, 205);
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
            this.Column_Secim.Width = 250;
            // 
            // KontrolTipListesi_Form
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(225, 225, 225);
            this.ClientSize = new Size(300, 275);
            this.ControlBox = false;
            this.Controls.Add(this.button_Iptal);
            this.Controls.Add(this.button_Confirm);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KontrolTipListesi_Form";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "KontrolTipListesi_Form";
            this.Load += new EventHandler(this.Form_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SelectBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
