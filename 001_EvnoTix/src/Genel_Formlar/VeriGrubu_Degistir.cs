/*
 * Edits the description of one existing data group record. The caller must set hmi_Connect and vg
 * before the form loads, because Load reads both. Load builds the tag-list XML path, shows only
 * the group box that matches the record's area type, and fills that box from vg. Saving writes the
 * edited description back to the VeriGrubu row whose vgID equals vg.vgID. The number cannot be
 * changed because the designer disables its box.
 */
using App.Resources;
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix.Genel_Formlar
{
    public partial class VeriGrubu_Degistir : Form
    {
        public HMI_Connect hmi_Connect;
        public VeriGrubu vg;
        /// <summary>
        /// Load and the save handler share this helper. Load sets its file path, so a save only
        /// works after Load has run.
        /// </summary>
        private XML_VeriTabani xml = new XML_VeriTabani();
        
        //------------------------------------------------------------------------------------------------------------------
        //------------------------------------------------------------------------------------------------------------------
        public VeriGrubu_Degistir()
        {
            InitializeComponent();
        }
        //------------------------------------------------------------------------------------------------------------------
        //------------------------------------------------------------------------------------------------------------------
        private void VeriGrubu_Degistir_Load(object sender, EventArgs e)
        {
            xml.xml_VeriTabani_DosyaYolu = Path.Combine(hmi_Connect.Design_Modda_Dosya_Yolu, hmi_Connect.TagList_DosyaAdi.Trim());

            // Narrows the window to 215 pixels so only one 187-pixel-wide column fits. The
            // designer places the M group at x 231, outside that width, so both groups are moved
            // to Left 5 below.
            this.Size = new System.Drawing.Size(215, this.Height);

            groupBox_DB.Visible = false;
            groupBox_M.Visible = false;
            groupBox_DB.Left = 5;
            groupBox_M.Left = 5;

            // A type other than DataBlock or Markers_Flags leaves both groups hidden and every
            // text box empty.
            if (vg.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
            {
                textBox_DB_No.Text = vg.Tag_VeriAlani_No.ToString();
                textBox_DB_Aciklama.Text = vg.Aciklama;
                groupBox_DB.Visible = true;
            }
            else if (vg.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
            {
                textBox_M_No.Text = vg.Tag_VeriAlani_No.ToString();
                textBox_M_Aciklama.Text = vg.Aciklama;
                groupBox_M.Visible = true;
            }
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

            // Only one column is updated, the description. Its name is taken from the string
            // table, not written here.
            arrList_KolonAdi.Add(StringTable.GetString554());

            if (vg.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
            {
                arrList_KolonDeger.Add(textBox_DB_Aciklama.Text);
            }
            if (vg.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
            {
                arrList_KolonDeger.Add(textBox_M_Aciklama.Text);
            }

            // The row in VeriGrubu is matched on vgID. If the type is neither DataBlock nor
            // Markers_Flags, the value list stays empty while one column name is passed.
            bool res = xml.xml_SatirDuzenle(arrList_KolonAdi, arrList_KolonDeger, "vgID", vg.vgID, "VeriGrubu");
            // Any false result is reported as a missing tag-list file. The dialog shows no other
            // error.
            if (!res)
            {
                MessageBox.Show("Tag_List.xml dosyası bulunamadı!", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
