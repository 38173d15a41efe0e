/*
 * Shows a borderless, centered dialog that lists the non-null text list groups of
 * Nesne.TexListGrubu in a grid and lets the user pick one. On load the grid is filled with each
 * group's ID in a hidden column and its name in a visible column. When the user presses OK, the
 * selected row's ID is looked up again in the same array, the match is stored in
 * Secili_textListGrubu, and the dialog returns DialogResult.OK. Nesne must be assigned before the
 * form is shown.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing.Imaging;

using EvnoTix.HMI_Kontrol;
using PlcComm;

namespace EvnoTix.Genel_Formlar.Ayar_Araclari
{
    public class TextListGrubu_Sec : Form
    {

        /// <summary>
        /// Imports the GDI function that builds a rounded-rectangle region from corner coordinates
        /// and corner ellipse size.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn(
            //     left, top, right, bottom, width, height
            int nLeftRect, int nTopRect,
            int nRightRect, int nBottomRect,
            int nWidthEllipse, int nHeightEllipse
        );


        public HMI_Connect Nesne;
        public ISolraRo_Control Nesne_SolraRo;
        /// <summary>
        /// Stays null unless OK resolves a group.
        /// </summary>
        public TextList_Grubu Secili_textListGrubu = null;

        private IContainer components = null;
        private Button btn_Iptal;
        private Button btn_Tamam;
        private GroupBox groupBox1;
        public DataGridView dataGridView_SelectBox;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

        public TextListGrubu_Sec()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the ID from the hidden first cell and searches the array linearly. It returns null
        /// when no row is selected or no group has that ID. With duplicate IDs, the first match
        /// wins.
        /// </summary>
        private TextList_Grubu AktifListeyiGetir()
        {
            if (dataGridView_SelectBox.SelectedRows.Count == 0) return null;
            int gelen_Satir = dataGridView_SelectBox.SelectedRows[0].Index;
            int Grup_id = Convert.ToInt32(dataGridView_SelectBox.SelectedRows[0].Cells[0].Value);

            TextList_Grubu gelenListe = null;
            for (int t = 0; t < Nesne.TexListGrubu.Length; t++)
            {
                if (Nesne.TexListGrubu[t] == null) continue;
                if (Nesne.TexListGrubu[t].ID == Grup_id)
                {
                    gelenListe = Nesne.TexListGrubu[t];
                    break;
                }
            }
            return gelenListe;
        }

        private void Bilgileri_Getir()
        {
            try
            {
                // Clearing first keeps repeated loads from duplicating rows.
                dataGridView_SelectBox.Rows.Clear();
                // For example, the array [ID 3 "A", null, ID 7 "B"] yields two rows, 3/A and 7/B.
                // Any exception is swallowed and leaves the grid filled only up to that point.
                foreach (TextList_Grubu tl in Nesne.TexListGrubu)
                {
                    if (tl == null) continue;
                    object[] row = { tl.ID, tl.Name };
                    int kayit = this.dataGridView_SelectBox.Rows.Add(row);
                }


            }
            catch(Exception) { }
            finally    {    }

        }


        #region Form Eventları
        private void Genel_Ayarlar_Load(object sender, EventArgs e)
        {
            Bilgileri_Getir();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            TextList_Grubu gelenListe = AktifListeyiGetir();
            if (dataGridView_SelectBox.SelectedRows.Count == 0 || gelenListe == null)
            {
                MessageBox.Show("Status Word Grubu Boş","HATA",MessageBoxButtons.OK,MessageBoxIcon.Hand);
                return;
            }
            Secili_textListGrubu = gelenListe;
            DialogResult = DialogResult.OK;
            Close();

        }
        /// <summary>
        /// Because btn_Iptal's DialogResult is Cancel, the caller sees Cancel.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The grid is read-only, full-row and single-select, so SelectedRows holds at most one
        /// row.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            btn_Iptal = new Button();
            btn_Tamam = new Button();
            groupBox1 = new GroupBox();
            dataGridView_SelectBox = new DataGridView();
            colId = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)dataGridView_SelectBox).BeginInit();
            SuspendLayout();
            // 
            // btn_Iptal
            // 
            btn_Iptal.DialogResult = DialogResult.Cancel;
            btn_Iptal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            btn_Iptal.Image = ImageResources.iptal;
            btn_Iptal.ImageAlign = ContentAlignment.MiddleRight;
            btn_Iptal.Location = new Point(212, 235);
            btn_Iptal.Name = "btn_Iptal";
            btn_Iptal.Size = new Size(75, 34);
            btn_Iptal.TabIndex = 34;
            btn_Iptal.Text = "İptal";
            btn_Iptal.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_Iptal.UseVisualStyleBackColor = true;
            btn_Iptal.Click += new EventHandler(this.button2_Click);
            // 
            // btn_Tamam
            // 
            btn_Tamam.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            btn_Tamam.Image = ImageResources.TickSmall;
            btn_Tamam.ImageAlign = ContentAlignment.MiddleRight;
            btn_Tamam.Location = new Point(131, 235);
            btn_Tamam.Name = "btn_Tamam";
            btn_Tamam.Size = new Size(75, 34);
            btn_Tamam.TabIndex = 33;
            btn_Tamam.Text = "Tamam";
            btn_Tamam.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_Tamam.UseVisualStyleBackColor = true;
            btn_Tamam.Click += new EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(dataGridView_SelectBox);
            groupBox1.Location = new Point(6, 4);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(288, 227);
            groupBox1.TabIndex = 32;
            groupBox1.TabStop = false;
            // 
            // dataGridView_SelectBox
            // 
            dataGridView_SelectBox.AllowUserToAddRows = false;
            dataGridView_SelectBox.AllowUserToDeleteRows = false;
            dataGridView_SelectBox.AllowUserToResizeColumns = false;
            dataGridView_SelectBox.AllowUserToResizeRows = false;
            dataGridView_SelectBox.BackgroundColor = Color.LightSteelBlue;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dataGridView_SelectBox.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView_SelectBox.ColumnHeadersHeight = 25;
            dataGridView_SelectBox.ColumnHeadersVisible = false;
            dataGridView_SelectBox.Columns.AddRange(new DataGridViewColumn[] { colId, dataGridViewTextBoxColumn1 });
            dataGridView_SelectBox.Location = new Point(6, 8);
            dataGridView_SelectBox.MultiSelect = false;
            dataGridView_SelectBox.Name = "dataGridView_SelectBox";
            dataGridView_SelectBox.ReadOnly = true;
            dataGridView_SelectBox.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.SkyBlue;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            dataGridViewCellStyle2.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridView_SelectBox.RowsDefaultCellStyle = dataGridViewCellStyle2;
            dataGridView_SelectBox.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_SelectBox.RowTemplate.DefaultCellStyle.BackColor = Color.SkyBlue;
            dataGridView_SelectBox.RowTemplate.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            dataGridView_SelectBox.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.DeepSkyBlue;
            dataGridView_SelectBox.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            dataGridView_SelectBox.RowTemplate.Height = 40;
            dataGridView_SelectBox.RowTemplate.Resizable = DataGridViewTriState.False;
            dataGridView_SelectBox.ScrollBars = ScrollBars.Vertical;
            dataGridView_SelectBox.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView_SelectBox.Size = new Size(275, 205);
            dataGridView_SelectBox.TabIndex = 41;
            // 
            // colId
            // 
            colId.HeaderText = "İd";
            colId.Name = "colId";
            colId.ReadOnly = true;
            colId.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewTextBoxColumn1.HeaderText = "Bit Text Listeleri";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.False;
            dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn1.Width = 250;
            // 
            // TextListGrubu_Sec
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(225, 225, 225);
            ClientSize = new Size(300, 275);
            ControlBox = false;
            Controls.Add(btn_Iptal);
            Controls.Add(btn_Tamam);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TextListGrubu_Sec";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Genel_Ayarlar";
            Load += new EventHandler(Genel_Ayarlar_Load);
            groupBox1.ResumeLayout(false);
            ((ISupportInitialize)dataGridView_SelectBox).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
