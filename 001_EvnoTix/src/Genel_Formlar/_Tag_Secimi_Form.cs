/*
 * Lets the user pick a PLC tag: a list of data groups on the left, filtered by the connection's
 * license status, drives a grid of the chosen group's tags on the right. The caller sets
 * hmi_Connect, Secili_Tag_ID, coklu_TagSecimi and Bos_TagSec_Aktif before showing the form. After
 * it closes, the caller reads Sec_Tiklandi and the selected ID or IDs. On load, the group list is
 * built first; selecting a group raises SelectedIndexChanged, which refills the grid; only then is
 * the preset tag highlighted in the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix.Genel_Formlar
{
    public partial class _Tag_Secimi_Form : Form
    {
        #region Değişkenler
        /// <summary>
        /// Dereferenced in Load and in every helper, so it must be assigned before the form is
        /// shown.
        /// </summary>
        public HMI_Connect hmi_Connect;
        private XML_VeriTabani xvt = new XML_VeriTabani();
        /// <summary>
        /// Read in Load to set the grid's MultiSelect, and in the OK handler to choose between
        /// single and multiple results; changing it after Load leaves the two out of step.
        /// </summary>
        public bool coklu_TagSecimi = false;

        /// <summary>
        /// True only when OK or the empty-tag button actually stored a result. The OK and empty-tag
        /// buttons have DialogResult.OK, so the form's DialogResult alone does not prove a tag was
        /// chosen.
        /// </summary>
        public bool Sec_Tiklandi { get; set; }
        /// <summary>
        /// Both input and output: on load it names the tag to preselect (-1 for none), and on OK it
        /// receives the chosen ID.
        /// </summary>
        public int Secili_Tag_ID { get; set; }
        private int Secili_Vg_ID { get; set; }
        public int[] Secili_Coklu_Tag_ID { get; set; }
        /// <summary>
        /// Makes the empty-tag button visible; it must be set before Load runs.
        /// </summary>
        public bool Bos_TagSec_Aktif = false;
        #endregion

        #region Constructor
        public _Tag_Secimi_Form() => InitializeComponent();
        #endregion

        #region Form Events

        private void _Tag_Secimi_Form_Load(object sender, EventArgs e)
        {
            if (Bos_TagSec_Aktif) { btnBosTag.Visible = true; }

            if (hmi_Connect != null)
            {
                hmi_Connect.dosyaKonumAlmaizni = true;
                hmi_Connect.DesignModda_BaslangicVerileri();

            }

            dgTagListesi.MultiSelect = coklu_TagSecimi;
            #region Değişken Tanımlamaları
            int lvIndex = -1;
            Secili_Vg_ID = -1;
            #endregion

            #region Veritabanı Yolu

            // Joins the design-mode folder and the trimmed tag-list file name with a backslash.
            xvt.xml_VeriTabani_DosyaYolu = hmi_Connect.Design_Modda_Dosya_Yolu + "\\" + hmi_Connect.TagList_DosyaAdi.Trim();

            #endregion

            #region ListView
            ListView_Ciz();
            #endregion

            #region Tag Listesi

            try
            {
                #region Secili VeriGrubu'nu Bul

                // The preset tag's data group decides which group to select; if the tag is not
                // found, Secili_Vg_ID stays -1.
                PLCTag TempTag = Tools.PLCTagList_tagID_To_PLCTag(hmi_Connect, Secili_Tag_ID);
                if (TempTag != null)
                    Secili_Vg_ID = TempTag.veriGrubu_ID;

                #endregion

                #region Listview'de gerkeli VeriGrubu'nu Seçtir

                if (Secili_Vg_ID != -1)
                {
                    for (int i = 0; i < lvTagGruplari.Items.Count; i++)
                    {
                        if (Convert.ToInt32(lvTagGruplari.Items[i].Tag) == Secili_Vg_ID)
                        {
                            lvIndex = i;
                            // Selecting the item raises SelectedIndexChanged, which fills
                            // dgTagListesi, so the grid selection below has rows to work on.
                            Tools.ListView_SecimYap(lvIndex, lvTagGruplari);

                            break;
                        }
                    }
                }

                // With no known group, the first group is selected instead, so the grid is never
                // left empty while groups exist.
                if (Secili_Vg_ID == -1)
                    if (lvTagGruplari.Items.Count > 0)
                        Tools.ListView_SecimYap(0, lvTagGruplari);

                #endregion

                #region Secili Tag'ı Seçtür
                // This must run after the group selection above; otherwise the grid still holds no
                // rows, or the previous group's rows.
                if (Secili_Tag_ID != -1)
                    Tools.DataGrid_SecimYap(dgTagListesi, Secili_Tag_ID, "ID", "ID");
                else
                    Tools.DataGrid_SecimYap(dgTagListesi, 0, "ID", "ID");
                #endregion

                #region İmleci Datagride Taşı

                // Moves focus only when a matching group was found.
                if (lvIndex != -1)
                    lvTagGruplari.Select();

                #endregion

            }
            catch (Exception) { }
            #endregion

        }

        private void Tag_Secimi_Form_Paint(object sender, PaintEventArgs e)
        {
        }

        private void list_TagGrubu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also skips the moment between deselecting one item and selecting another, when
            // SelectedItems is briefly empty.
            if (lvTagGruplari.Items.Count > 0)
                if (lvTagGruplari.SelectedItems.Count > 0)
                {
                    TagListi_DataGride();
                }
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Sec_Tiklandi = false;
            Close();
        }

        private void tsbtTamam_Click(object sender, EventArgs e)
        {

            // If no row is selected, nothing is stored and Sec_Tiklandi keeps its old value, even
            // though the button's DialogResult still closes a modal form.
            if (dgTagListesi.Rows.Count > 0)
            {
                if (dgTagListesi.SelectedRows.Count > 0)
                {
                    try
                    {
                        #region Tekli Seçim
                        if (coklu_TagSecimi == false)
                        {
                            Secili_Tag_ID = Convert.ToInt32(dgTagListesi.SelectedRows[0].Cells["ID"].Value);
                            Sec_Tiklandi = true;
                            Close();
                        }
                        #endregion

                        #region Çoklu Seçim
                        else if (coklu_TagSecimi == true)
                        {
                            // In multi-select mode, Secili_Tag_ID still receives one value, taken
                            // from the first entry of SelectedRows, so single-ID callers keep
                            // working.
                            Secili_Tag_ID = Convert.ToInt32(dgTagListesi.SelectedRows[0].Cells["ID"].Value);
                            Sec_Tiklandi = true;
                            // The array is sized to the selection count and filled in SelectedRows
                            // order.
                            Secili_Coklu_Tag_ID = new int[dgTagListesi.SelectedRows.Count];

                            for (int i = 0; i < dgTagListesi.SelectedRows.Count; i++)
                            {
                                Secili_Coklu_Tag_ID[i] = Convert.ToInt32(dgTagListesi.SelectedRows[i].Cells["ID"].Value);
                            }

                            Close();
                        }
                        #endregion
                    }
                    catch (Exception) { }
                }
            }


        }

        private void btnBosTag_Click(object sender, EventArgs e)
        {
            // Returns the special empty-tag ID from Tools instead of a grid row.
            Secili_Tag_ID = Tools.Bos_TagID;
            Sec_Tiklandi = true;
            Close();
        }
        #endregion

        #region Methodlar

        private void ListView_Ciz()
        {
            //Oluşturalak image imageList2 'ye ekleniyor.
            //Her seferinde tüm imagelar Recreate edildiği için önce imageları imageList'ten silmek gerekiyor.
            imageList2.Images.Clear();

            // Image keys must match the item image keys used below: "0" and "1" go with full or
            // free licenses, and "2" goes with TCP-only.
            if (hmi_Connect.LicenseStatus == License_Status.Full_Licensed ||
                hmi_Connect.LicenseStatus == License_Status.Free)
                imageList2.Images.Add("0", Resources.Images.Genel);

            if (hmi_Connect.LicenseStatus == License_Status.Only_TCP)
                imageList2.Images.Add("2", Resources.Images.Marker);

            if (hmi_Connect.LicenseStatus == License_Status.Full_Licensed ||
                hmi_Connect.LicenseStatus == License_Status.Free)
                imageList2.Images.Add("1", Resources.Images.DataBlok);

            //List view'ü temizle
            lvTagGruplari.Items.Clear();

            // Groups with negative vgID are general groups shown by their description alone.
            // Groups with non-negative vgID are sorted by area number and shown with an address
            // prefix.
            List<VeriGrubu> VG_List_Marker_Flag_Genel = hmi_Connect.VeriGrubu_List.Cast<VeriGrubu>()
                .Where(c => c.vgID < 0 && c.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags).ToList();

            List<VeriGrubu> VG_List_DataBlock_Genel = hmi_Connect.VeriGrubu_List.Cast<VeriGrubu>()
                .Where(c => c.vgID < 0 && c.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock).ToList();

            List<VeriGrubu> VG_List_Marker_Flag = hmi_Connect.VeriGrubu_List.Cast<VeriGrubu>()
                .Where(c => c.vgID >= 0 && c.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags).OrderBy(c => c.Tag_VeriAlani_No).ToList();

            List<VeriGrubu> VG_List_DataBlock = hmi_Connect.VeriGrubu_List.Cast<VeriGrubu>()
                .Where(c => c.vgID >= 0 && c.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock).OrderBy(c => c.Tag_VeriAlani_No).ToList();

            string tempItemText = Constant.String.BosOlsun;

            #region Tcp Markers Flags VeriGrubu Nesneleri
            if (hmi_Connect.LicenseStatus == License_Status.Only_TCP)
            {
                for (int i = 0; i < VG_List_Marker_Flag_Genel.Count; i++)
                {
                    //ListView'e Icerigi ekle
                    ListViewItem item = new ListViewItem(VG_List_Marker_Flag_Genel[i].Aciklama, Convert.ToInt32(VG_List_Marker_Flag_Genel[i].Tag_VeriAlani_Tip).ToString());
                    item.Tag = VG_List_Marker_Flag_Genel[i].vgID;
                    lvTagGruplari.Items.Add(item);
                }
            }
            #endregion

            #region Tcp Markers Flags VeriGrubu Nesneleri
            if (hmi_Connect.LicenseStatus == License_Status.Only_TCP)
            {
                for (int i = 0; i < VG_List_Marker_Flag.Count; i++)
                {
                    // For example, area number 10 yields "M10..11   " followed by the description
                    // and Constant.String.Bosluk.
                    tempItemText = "M" + VG_List_Marker_Flag[i].Tag_VeriAlani_No.ToString() + ".." + (VG_List_Marker_Flag[i].Tag_VeriAlani_No + 1).ToString() +
                                    "   " + VG_List_Marker_Flag[i].Aciklama + Constant.String.Bosluk;

                    //ListView'e Icerigi ekle
                    ListViewItem item = new ListViewItem(tempItemText, Convert.ToInt32(VG_List_Marker_Flag[i].Tag_VeriAlani_Tip).ToString());
                    item.Tag = VG_List_Marker_Flag[i].vgID;
                    lvTagGruplari.Items.Add(item);
                }
            }
            #endregion

            #region DataBlock VeriGrubu Nesneleri
            // Under any other license status, neither block adds items and the list stays empty.
            if (hmi_Connect.LicenseStatus == License_Status.Full_Licensed ||
                hmi_Connect.LicenseStatus == License_Status.Free)
            {
                for (int i = 0; i < VG_List_DataBlock_Genel.Count; i++)
                {
                    //ListView'e Icerigi ekle
                    ListViewItem item = new ListViewItem(VG_List_DataBlock_Genel[i].Aciklama, "0");
                    item.Tag = VG_List_DataBlock_Genel[i].vgID;
                    lvTagGruplari.Items.Add(item);
                }
            }
            #endregion

            #region DB Markers Flags VeriGrubu Nesneleri
            if (hmi_Connect.LicenseStatus == License_Status.Full_Licensed ||
                hmi_Connect.LicenseStatus == License_Status.Free)
            {
                for (int i = 0; i < VG_List_DataBlock.Count; i++)
                {
                    // For example, area number 5 yields "DB5   " followed by the description.
                    tempItemText = "DB" + VG_List_DataBlock[i].Tag_VeriAlani_No.ToString() +
                                    "   " + VG_List_DataBlock[i].Aciklama + Constant.String.Bosluk;

                    //ListView'e Icerigi ekle
                    ListViewItem item = new ListViewItem(tempItemText, Convert.ToInt32(VG_List_DataBlock[i].Tag_VeriAlani_Tip).ToString());
                    item.Tag = VG_List_DataBlock[i].vgID;
                    lvTagGruplari.Items.Add(item);
                }
            }
            #endregion
        }

        /// <summary>
        /// Imlec_TagID, when not -1, selects that tag after the grid is refilled; the
        /// selection-changed handler calls this method without it.
        /// </summary>
        private void TagListi_DataGride(int Imlec_TagID = -1)
        {
            #region Secili VeriGrubu Bilgilerini Aktar

            int lvIndex = -1;

            if (lvTagGruplari.SelectedItems.Count > 0)
                lvIndex = lvTagGruplari.SelectedItems[0].Index;
            else
                return;
            #endregion
            #region Secili VeriGrubu Tag Listesi
            // The item's Tag holds the group's vgID, set when ListView_Ciz built the list.
            VeriGrubu TempVeriGrubu = Tools.VeriGrubuList_vgID_To_VeriGrubu(hmi_Connect, Convert.ToInt32(lvTagGruplari.Items[lvIndex].Tag));

            //Datagride Tagları Yolluyoruz.

            List<PLCTag> TempTagList = hmi_Connect.PLCTagList.Cast<PLCTag>()
                .Where(c => c.veriGrubu_ID == TempVeriGrubu.vgID && c.tagID >= 0)
                .OrderBy(c => Tools.AdresCozumle(c.tagAddress, c.Connect).BitNo)
                .OrderBy(c => Tools.AdresCozumle(c.tagAddress, c.Connect).Baslangic).ToList();

            Tools.TagListi_DataGridde_Goruntule(dgTagListesi, TempTagList);

            #endregion

            #region İmleci Taşı

            if (Imlec_TagID != -1)
            {
                Tools.DataGrid_SecimYap(dgTagListesi, Imlec_TagID, "ID", "ID");
            }

            #endregion
        }
        #endregion

    }
}
