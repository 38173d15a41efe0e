/*
 * Lets the user pick one recipe data area from a recipe XML file and returns the chosen group,
 * data area and tag IDs through public fields. On load it builds the file path from Nesne.Connect,
 * parses the XML, lists every group except programinfo in the combo box, and preselects the group
 * Nesne already uses. Choosing a group fills the grid with that group's Tag entries. The select
 * button copies the selected row's IDs into the Secilen_ fields and closes.
 */
namespace EvnoTix.Genel_Formlar.Recete_Araclari
{
    using EvnoTix.HMI_Kontrol;
    using EvnoTix.Properties;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;

    public class Recete_VeriAlani_Secimi_Form : Form
    {
        /// <summary>
        /// Must be assigned before the form loads, because loading and grid filling read it. Its
        /// Recete_GrupID and Recete_VeriAlaniID decide which group and row are preselected.
        /// </summary>
        public I_Recete Nesne;
        private string dosyaYolu = "";
        /// <summary>
        /// Combo and grid positions of Nesne's current group and data area, found while loading. A
        /// value of -1 means no match, which leads to the first group and no preselected row.
        /// </summary>
        private int secilenIndexGrup = -1;
        private int secilenIndexVeri = -1;
        /// <summary>
        /// Parallel to the combo box items: entry i holds the GrupID attribute text of the group
        /// shown at combo index i.
        /// </summary>
        private ArrayList Groups = new ArrayList();
        private XmlDocument xmlDosyasi;
        private GroupBox groupBox1;
        private ComboBox comboBox_ReceteGrup;
        public DataGridView dataGridView_Recete_VeriAlani;
        private Label label_ReceteGrup;
        private Button button_Iptal;
        private Button button_Etiket_Sec;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private DataGridViewTextBoxColumn GrupID;
        private DataGridViewTextBoxColumn receteVeriAlani;
        private DataGridViewTextBoxColumn Aciklama;
        private DataGridViewTextBoxColumn Tag_Bilgisi;
        private DataGridViewTextBoxColumn Tag_ID;
        /// <summary>
        /// Stay -1 unless the select button ran with both a group and a row selected. The button
        /// closes with DialogResult.OK either way, so a caller has to check for -1.
        /// </summary>
        public int Secilen_Recete_GrupID = -1;
        public int Secilen_Recete_VeriAlaniID = -1;
        public int Secilen_Recete_VeriAlani_TagID = -1;
        private IContainer components = null;

        public Recete_VeriAlani_Secimi_Form()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Scans the root's children in order, skipping programinfo (trimmed, case-insensitive),
        /// and takes the first whose GrupID text equals the number. Inside it, returns the first
        /// AltTaglari child, also case-insensitive, or null if either lookup finds nothing. A
        /// non-programinfo child without GrupID throws.
        /// </summary>
        private XmlNode Alt_Taglari_Bul(int GrupID)
        {
            XmlNode node = null;
            XmlNode documentElement = this.xmlDosyasi.DocumentElement;
            XmlNode node3 = null;
            int num = 0;
            while (num < documentElement.ChildNodes.Count)
            {
                XmlNode node4 = documentElement.ChildNodes[num];
                if (node4.Name.Trim().ToString().ToLower() == "programinfo")
                {
                }
                else if (node4.Attributes["GrupID"].Value.ToString() == GrupID.ToString())
                {
                    node3 = node4;
                    break;
                }
                num++;
            }
            if (node3 == null) return null;
            foreach (XmlNode node5 in node3.ChildNodes)
            {
                if (node5.Name.Trim().ToString().ToLower() == "alttaglari".ToLower())
                {
                    node = node5;
                    break;
                }
            }
            return node;
        }

        private void button_Etiket_Sec_Click(object sender, EventArgs e)
        {
            // The method does nothing unless a group is chosen and a grid row is selected.
            // Cells[0] is the hidden first column, which holds recete_veri_alani, and the tag ID
            // comes from the column named Recete_Tag_ID.
            if (this.comboBox_ReceteGrup.Items.Count != 0)
            {
                if (this.comboBox_ReceteGrup.SelectedIndex != -1)
                {
                    if (this.dataGridView_Recete_VeriAlani.Rows.Count != 0)
                    {
                        if (this.dataGridView_Recete_VeriAlani.SelectedRows.Count != 0)
                        {
                            this.Secilen_Recete_VeriAlaniID = Convert.ToInt32(this.dataGridView_Recete_VeriAlani.SelectedRows[0].Cells[0].Value);
                            this.Secilen_Recete_GrupID = Convert.ToInt32(this.Groups[this.comboBox_ReceteGrup.SelectedIndex]);
                            this.Secilen_Recete_VeriAlani_TagID = Convert.ToInt32(this.dataGridView_Recete_VeriAlani.SelectedRows[0].Cells["Recete_Tag_ID"].Value);
                            this.Nesne.Connect.Recete_DataTable_Yukle_Genel();
                            DataRow row = this.Nesne.Connect.Recete_VeriAlani_Gonder(this.Secilen_Recete_GrupID, this.Secilen_Recete_VeriAlaniID);
                            this.Close();
                        }
                    }
                }
            }
        }

        private void Button_Iptal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Also fires when the Load handler sets SelectedIndex in code, so the grid is filled
        /// without user input.
        /// </summary>
        private void comboBox_ReceteGrup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_ReceteGrup.Items.Count != 0)
            {
                if (this.comboBox_ReceteGrup.SelectedIndex != -1)
                {
                    int grupID = Convert.ToInt32(this.Groups[this.comboBox_ReceteGrup.SelectedIndex]);
                    this.ReceteVerileriHazirla(grupID);
                }
            }
        }

        private void Form_VerileriUpdate(object sender, EventArgs e)
        {
            // On Windows, Recete_DosyaAdi is joined to Design_Modda_Dosya_Yolu with a backslash.
            // On Linux, /bin/Debug is first removed from that path and a slash is used. On any
            // other system dosyaYolu stays empty and the file is reported missing.
            if (Tools.isletimSistemi == isletim_Sistemi.Windows)
            {
                this.dosyaYolu = this.Nesne.Connect.Design_Modda_Dosya_Yolu + @"\" + this.Nesne.Connect.Recete_DosyaAdi.Trim();
            }
            else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
            {
                this.dosyaYolu = this.Nesne.Connect.Design_Modda_Dosya_Yolu.Replace(@"/bin/Debug", "") + "/" + this.Nesne.Connect.Recete_DosyaAdi.Trim();
            }
            if (!File.Exists(this.dosyaYolu))
            {
                MessageBox.Show("Reçete Dosyası Bulunamadı", Ogretici_Diyalog_Kutu.sistemHatasi, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
            }
            else
            {
                this.xmlDosyasi = new XmlDocument();
                this.xmlDosyasi.RemoveAll();
                string text = Tools.TxtDosyasiOku(this.dosyaYolu, true);
                this.xmlDosyasi.LoadXml(text);
                // Setting SelectedIndex below fills the grid and sets secilenIndexVeri through the
                // change handler, and the row preselection after it depends on that order.
                this.ReceteGruplariniYukle();
                if (this.comboBox_ReceteGrup.Items.Count != 0)
                {
                    if (this.secilenIndexGrup != -1)
                    {
                        this.comboBox_ReceteGrup.SelectedIndex = this.secilenIndexGrup;
                    }
                    else
                    {
                        this.comboBox_ReceteGrup.SelectedIndex = 0;
                    }
                }
                // A row is preselected only when both of Nesne's positions were found and the row
                // index is still inside the grid.
                if (this.secilenIndexVeri != -1)
                {
                    if (this.secilenIndexGrup != -1)
                    {
                        if (this.dataGridView_Recete_VeriAlani.Rows.Count != 0)
                        {
                            if (this.dataGridView_Recete_VeriAlani.Rows.Count > this.secilenIndexVeri)
                            {
                                Tools.DataGrid_Basit_Eleman_Secimi(this.secilenIndexVeri, this.dataGridView_Recete_VeriAlani);
                            }
                        }
                    }
                }
            }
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
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.label_ReceteGrup = new Label();
            this.comboBox_ReceteGrup = new ComboBox();
            this.dataGridView_Recete_VeriAlani = new DataGridView();
            this.button_Etiket_Sec = new Button();
            this.button_Iptal = new Button();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.GrupID = new DataGridViewTextBoxColumn();
            this.receteVeriAlani = new DataGridViewTextBoxColumn();
            this.Aciklama = new DataGridViewTextBoxColumn();
            this.Tag_Bilgisi = new DataGridViewTextBoxColumn();
            this.Tag_ID = new DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.dataGridView_Recete_VeriAlani).BeginInit();
            this.statusStrip1.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.label_ReceteGrup);
            this.groupBox1.Controls.Add(this.comboBox_ReceteGrup);
            this.groupBox1.Location = new System.Drawing.Point(8, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(0x1ac, 0x10b);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.label_ReceteGrup.AutoSize = true;
            this.label_ReceteGrup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xa2);
            this.label_ReceteGrup.Location = new System.Drawing.Point(6, 0x1a);
            this.label_ReceteGrup.Name = "label_ReceteGrup";
            this.label_ReceteGrup.Size = new System.Drawing.Size(0x89, 13);
            this.label_ReceteGrup.TabIndex = 1;
            this.label_ReceteGrup.Text = "Reçete Veri Alanı Grubu :";
            this.comboBox_ReceteGrup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_ReceteGrup.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.comboBox_ReceteGrup.FormattingEnabled = true;
            this.comboBox_ReceteGrup.Location = new System.Drawing.Point(146, 0x10);
            this.comboBox_ReceteGrup.Name = "comboBox_ReceteGrup";
            this.comboBox_ReceteGrup.Size = new System.Drawing.Size(0x10e, 0x18);
            this.comboBox_ReceteGrup.TabIndex = 0;
            this.comboBox_ReceteGrup.SelectedIndexChanged += new EventHandler(this.comboBox_ReceteGrup_SelectedIndexChanged);
            this.dataGridView_Recete_VeriAlani.AllowUserToAddRows = false;
            this.dataGridView_Recete_VeriAlani.AllowUserToDeleteRows = false;
            this.dataGridView_Recete_VeriAlani.AllowUserToResizeColumns = false;
            this.dataGridView_Recete_VeriAlani.AllowUserToResizeRows = false;
            this.dataGridView_Recete_VeriAlani.BackgroundColor = Color.White;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xa2);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dataGridView_Recete_VeriAlani.ColumnHeadersDefaultCellStyle = style;
            this.dataGridView_Recete_VeriAlani.ColumnHeadersHeight = 0x19;
            this.dataGridView_Recete_VeriAlani.Columns.AddRange(new DataGridViewColumn[] { this.GrupID, this.receteVeriAlani, this.Aciklama, this.Tag_Bilgisi, this.Tag_ID });
            this.dataGridView_Recete_VeriAlani.Location = new System.Drawing.Point(14, 0x31);
            this.dataGridView_Recete_VeriAlani.MultiSelect = false;
            this.dataGridView_Recete_VeriAlani.Name = "dataGridView_Recete_VeriAlani";
            this.dataGridView_Recete_VeriAlani.ReadOnly = true;
            this.dataGridView_Recete_VeriAlani.RowHeadersVisible = false;
            this.dataGridView_Recete_VeriAlani.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Recete_VeriAlani.Size = new System.Drawing.Size(410, 0xcf);
            this.dataGridView_Recete_VeriAlani.TabIndex = 0x13;
            this.button_Etiket_Sec.DialogResult = DialogResult.OK;
            this.button_Etiket_Sec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xa2);
            this.button_Etiket_Sec.Image = Resources._64880___tick_kucuk;
            this.button_Etiket_Sec.ImageAlign = ContentAlignment.MiddleRight;
            this.button_Etiket_Sec.Location = new System.Drawing.Point(280, 0x114);
            this.button_Etiket_Sec.Name = "button_Etiket_Sec";
            this.button_Etiket_Sec.Size = new System.Drawing.Size(0x4b, 0x22);
            this.button_Etiket_Sec.TabIndex = 0x15;
            this.button_Etiket_Sec.Text = "Seç";
            this.button_Etiket_Sec.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_Etiket_Sec.UseVisualStyleBackColor = true;
            this.button_Etiket_Sec.Click += new EventHandler(this.button_Etiket_Sec_Click);
            this.button_Iptal.DialogResult = DialogResult.Cancel;
            this.button_Iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xa2);
            this.button_Iptal.Image = Resources.iptal;
            this.button_Iptal.ImageAlign = ContentAlignment.MiddleRight;
            this.button_Iptal.Location = new System.Drawing.Point(0x169, 0x114);
            this.button_Iptal.Name = "button_Iptal";
            this.button_Iptal.Size = new System.Drawing.Size(0x4b, 0x22);
            this.button_Iptal.TabIndex = 0x16;
            this.button_Iptal.Text = "    İptal";
            this.button_Iptal.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_Iptal.UseVisualStyleBackColor = true;
            this.button_Iptal.Click += new EventHandler(this.Button_Iptal_Click);
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1 });
            this.statusStrip1.Location = new System.Drawing.Point(0, 0x13b);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(0x1bd, 0x16);
            this.statusStrip1.TabIndex = 20;
            this.statusStrip1.Text = "statusStrip1";
            this.toolStripStatusLabel1.Name = "toolStrip_Status";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(150, 0x11);
            this.toolStripStatusLabel1.Text = " Reçete Veri Alanı Seçimi ...";
            this.GrupID.HeaderText = "Grup ID";
            this.GrupID.Name = "GrupID";
            this.GrupID.ReadOnly = true;
            this.GrupID.Resizable = DataGridViewTriState.False;
            this.GrupID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.GrupID.Visible = false;
            this.GrupID.Width = 30;
            this.receteVeriAlani.HeaderText = "Reçete Veri Alanı";
            this.receteVeriAlani.Name = "receteVeriAlani";
            this.receteVeriAlani.ReadOnly = true;
            this.receteVeriAlani.Resizable = DataGridViewTriState.False;
            this.receteVeriAlani.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.receteVeriAlani.Width = 150;
            this.Aciklama.HeaderText = "Açıklama";
            this.Aciklama.Name = "Aciklama";
            this.Aciklama.ReadOnly = true;
            this.Aciklama.Resizable = DataGridViewTriState.False;
            this.Aciklama.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Aciklama.Visible = false;
            this.Aciklama.Width = 180;
            this.Tag_Bilgisi.HeaderText = "Tag Bilgisi";
            this.Tag_Bilgisi.Name = "Tag_Bilgisi";
            this.Tag_Bilgisi.ReadOnly = true;
            this.Tag_Bilgisi.Resizable = DataGridViewTriState.False;
            this.Tag_Bilgisi.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Tag_Bilgisi.Width = 230;
            this.Tag_ID.HeaderText = "Recete_Tag_ID";
            this.Tag_ID.Name = "Recete_Tag_ID";
            this.Tag_ID.ReadOnly = true;
            this.Tag_ID.Resizable = DataGridViewTriState.False;
            this.Tag_ID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Tag_ID.Visible = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x1bd, 0x151);
            base.Controls.Add(this.button_Iptal);
            base.Controls.Add(this.button_Etiket_Sec);
            base.Controls.Add(this.statusStrip1);
            base.Controls.Add(this.dataGridView_Recete_VeriAlani);
            base.Controls.Add(this.groupBox1);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Recete_VeriAlani_Secimi_Form";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Reçete Veri Alanı Seçimi";
            base.Load += new EventHandler(this.Form_VerileriUpdate);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)this.dataGridView_Recete_VeriAlani).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void ReceteGruplariniYukle()
        {
            XmlNode documentElement = this.xmlDosyasi.DocumentElement;
            this.comboBox_ReceteGrup.Items.Clear();
            // Shows each group's Adi attribute and stores its GrupID in Groups at the same index.
            // A group missing either attribute throws.
            foreach (XmlNode node2 in documentElement.ChildNodes)
            {
                if (node2.Name.Trim().ToString().ToLower() == "programinfo")
                {
                }
                else
                {
                    this.comboBox_ReceteGrup.Items.Add(node2.Attributes["Adi"].Value);
                    int num = this.Groups.Add(node2.Attributes["GrupID"].Value);
                    // Compared as text, so a Recete_GrupID of 5 matches GrupID "5" but not "05".
                    if (this.Nesne.Recete_GrupID.ToString() == node2.Attributes["GrupID"].Value)
                    {
                        this.secilenIndexGrup = num;
                    }
                }
            }
        }

        private void ReceteVerileriHazirla(int grupID)
        {
            XmlNode node = this.Alt_Taglari_Bul(grupID);
            // Cleared before the null check, so an unknown group, or one without AltTaglari,
            // leaves the grid empty.
            this.dataGridView_Recete_VeriAlani.Rows.Clear();
            if (node == null)
            {
                return;
            }
            foreach (XmlNode node2 in node.ChildNodes)
            {
                if (node2.Name.Trim() == "Tag")
                {
                    PLCTag tag;
                    string text1 = "";
                    // tagID is converted outside the try, so a missing or non-numeric tagID throws
                    // out of the method. A tag missing from the PLC list is shown with placeholder
                    // text instead of its address and description.
                    tag = Tools.PLCTagList_tagID_To_PLCTag(this.Nesne.Connect, Convert.ToInt32(node2.Attributes["tagID"].Value));
                    if (tag == null)
                    {
                        text1 = "TAG SİLİNMİŞTİR";
                    }
                    else
                    {
                        text1 = tag.tagAddress + "   " + tag.Aciklama;
                    }
                    try
                    {
                        // The values fill the columns in order: the hidden GrupID column gets
                        // recete_veri_alani, the second column shows Aciklama, the hidden Aciklama
                        // column gets tipi, then come the tag text and tagID. A missing attribute
                        // throws here, and the catch skips that row.
                        object[] objArray1 = new object[] { node2.Attributes["recete_veri_alani"].Value, node2.Attributes["Aciklama"].Value, node2.Attributes["tipi"].Value, text1, node2.Attributes["tagID"].Value };
                        int index = this.dataGridView_Recete_VeriAlani.Rows.Add(objArray1);
                        // Only inside Nesne's own group is the row remembered, when its
                        // recete_veri_alani text equals Recete_VeriAlaniID.
                        if (this.Nesne.Recete_GrupID.ToString() == grupID.ToString())
                        {
                            if (node2.Attributes["recete_veri_alani"].Value == this.Nesne.Recete_VeriAlaniID.ToString())
                            {
                                this.secilenIndexVeri = index;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }
}
