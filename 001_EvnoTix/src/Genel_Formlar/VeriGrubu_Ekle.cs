/*
 * Collects a new data group record and appends it as a row to the VeriGrubu table of the tag-list
 * XML file. The caller must set hmi_Connect before the form loads. Load builds the file path and
 * fills the type list with every VeriAlani_Tipi value. Choosing a type shows the matching
 * number-and-description group. Saving reads that group, checks that a number was entered, and
 * passes three column names with their values to the XML helper.
 */
using App.Resources;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix.Genel_Formlar
{
    public partial class VeriGrubu_Ekle : Form
    {
        public HMI_Connect hmi_Connect;
        private XML_VeriTabani xml = new XML_VeriTabani();
        
        //------------------------------------------------------------------------------------------------------------------
        //------------------------------------------------------------------------------------------------------------------
        public VeriGrubu_Ekle()
        {
            InitializeComponent();
        }
        //------------------------------------------------------------------------------------------------------------------
        //------------------------------------------------------------------------------------------------------------------
        private void VeriGrubu_Ekle_Load(object sender, EventArgs e)
        {
            // The save handler depends on this path, so it only works after Load has run.
            xml.xml_VeriTabani_DosyaYolu = Path.Combine(hmi_Connect.Design_Modda_Dosya_Yolu, hmi_Connect.TagList_DosyaAdi.Trim());

            ArrayList arrList_Tip = new ArrayList();

            // The items are boxed VeriAlani_Tipi values, so both handlers can cast Items[i]
            // straight back to the enum.
            arrList_Tip.AddRange(Enum.GetValues(typeof(VeriAlani_Tipi)));

            comboBox_Tip.Items.Clear();
            // The type list is bound through DataSource. Items is cleared first so no entries are
            // left over.
            comboBox_Tip.DataSource = arrList_Tip;

            // Width 215 keeps one column in view. The designer puts the M group at x 231, so the
            // selection handler moves both groups to Left 5.
            this.Size = new System.Drawing.Size(215, this.Height);
        }
        //------------------------------------------------------------------------------------------------------------------
        //------------------------------------------------------------------------------------------------------------------
        private void comboBox_Tip_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns while the list is empty or nothing is selected, because reading
            // Items[SelectedIndex] would fail in those cases.
            if (comboBox_Tip.Items.Count == 0 || comboBox_Tip.SelectedIndex == -1)
                return;

                    groupBox_DB.Visible = false;
            groupBox_M.Visible = false;
            groupBox_DB.Left = 5;
            groupBox_M.Left = 5;

            // Any enum value other than these two leaves both groups hidden.
            VeriAlani_Tipi secim = (VeriAlani_Tipi)comboBox_Tip.Items[comboBox_Tip.SelectedIndex];

            if (secim == VeriAlani_Tipi.DataBlock) groupBox_DB.Visible = true;
            if (secim == VeriAlani_Tipi.Markers_Flags) groupBox_M.Visible = true;
        }
        //------------------------------------------------------------------------------------------------------------------
        //------------------------------------------------------------------------------------------------------------------
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //------------------------------------------------------------------------------------------------------------------
        //------------------------------------------------------------------------------------------------------------------
        private void button_Kaydet_Click(object sender, EventArgs e)
        {
            ArrayList arrList_KolonAdi = new ArrayList();
            ArrayList arrList_KolonDeger = new ArrayList();

            // Names and values are matched by position: type, then number, then description.
            arrList_KolonAdi.Add("Tag_VeriAlani_Tip");
            arrList_KolonAdi.Add("Tag_VeriAlani_No");
            arrList_KolonAdi.Add(StringTable.GetString554());
            
            VeriAlani_Tipi secim = (VeriAlani_Tipi)comboBox_Tip.Items[comboBox_Tip.SelectedIndex];

            if (secim == VeriAlani_Tipi.DataBlock)
            {
                // The type is stored as its underlying integer written as text. The number below
                // is added as an Int32.
                arrList_KolonDeger.Add(((Int32)secim).ToString());
                // The "00000" mask allows at most five digits, so the number is 0 to 99999. Spaces
                // and commas are stripped before parsing. An empty box adds nothing.
                if (maskedTextBox_DB_No.Text.Replace(" ", "").Replace(",", "").Trim() == "") { MessageBox.Show("Numara girilmedi!", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                // Example: a cleaned text of "12" gives the Int32 12.
                arrList_KolonDeger.Add(Convert.ToInt32(maskedTextBox_DB_No.Text.Replace(" ", "").Replace(",", "").Trim()));
                arrList_KolonDeger.Add(textBox_DB_Aciklama.Text);
            }
            if (secim == VeriAlani_Tipi.Markers_Flags)
            {
                arrList_KolonDeger.Add(((Int32)secim).ToString());
                // This is the same check as in the DataBlock branch. Returning here skips the
                // write, so no row is added.
                if (maskedTextBox_M_No.Text.Replace(" ", "").Replace(",", "").Trim() == "") { MessageBox.Show("Numara girilmedi!", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                arrList_KolonDeger.Add(Convert.ToInt32(maskedTextBox_M_No.Text.Replace(" ", "").Replace(",", "").Trim()));
                arrList_KolonDeger.Add(textBox_M_Aciklama.Text);
            }

            // If the selection matched neither branch, three names are sent with an empty value
            // list. A false result is reported as a missing tag-list file.
            bool res = xml.xml_SatirEkle(arrList_KolonAdi, arrList_KolonDeger, "VeriGrubu", true);
            if (!res)
            {
                MessageBox.Show("Tag_List.xml dosyası bulunamadı!", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
