/*
 * Lets the user edit the HMI's language list in a grid, working on the in-memory copy langlist
 * rather than on the HMI directly. hmi_Connect must be assigned before the form is shown, because
 * Load reads the list from it. Liste_Yeniden_Listele redraws the grid from langlist, so grid row i
 * is always langlist[i]; add and delete change langlist and then redraw. Cell edits go the other
 * way, rebuilding langlist from the grid. Only Save writes the list back to
 * hmi_Connect.Dil_Listesi, while Add advances hmi_Connect.Son_Eklenen_Dil_ID at once.
 */
using EvnoTix.HMI_Kontrol;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EvnoTix.Genel_Formlar.Ayar_Araclari
{
    public partial class Dil_Listesi_Form : Form
    {
        /// <summary>
        /// Working copy of the list; its order matches the grid rows, so a grid row index can be
        /// used as a list index.
        /// </summary>
        List<Language_Class> langlist = new List<Language_Class>();
        public HMI_Kontrol.HMI_Connect hmi_Connect; // Ana HMI Bağlantısı

        Language_Class[] language_list;
        /// <summary>
        /// False while the grid is being refilled, so CellValueChanged ignores changes raised by
        /// clearing and adding rows.
        /// </summary>
        bool Eleman_Hucre_Degeri_Ugrak=false;
        string Int_Eleman_Degeri = "Yeni Dil";


        public Dil_Listesi_Form()
        {
            InitializeComponent();
        }
        // 1- Form Load-----------------------------------------------------

        private void Dil_Form_Load(object sender, EventArgs e)
        { 
                    // Columns are looked up by their Name, which includes the trailing ": ".
                    // Making the ID column read-only means IDs come only from Load or Add.
                    dataGridView_Dil_Listesi.Columns["Language ID: "].ReadOnly = true;
            // Listedeki verileri al
            language_list = hmi_Connect.Dil_Listesi_Getir();

            // Alınan verileri forma aktar
            if(language_list == null)
            {
                // With no list from the HMI, it starts with one "Default" entry with ID 1 and sets
                // the counter to 1, so the first Add gives ID 2. When a list is returned, the
                // counter is left as the HMI has it.
                Language_Class language = new Language_Class();
                language.Language_Name = "Default";
                language.Language_ID =1;
                hmi_Connect.Son_Eklenen_Dil_ID = 1;
                langlist.Add(language);
            }
            // The null check in the condition skips the loop when nothing was returned. Each
            // element's ID and name are copied into a new object.
            for (int i = 0; language_list != null && i < language_list.Length; i++)
            {
                Language_Class lang = new Language_Class();
                lang.Language_ID  = language_list[i].Language_ID;
                lang.Language_Name = language_list[i].Language_Name;
                langlist.Add(lang);
            }


            Liste_Yeniden_Listele();   // Listeyi Güncelle

        }

        // 2- Form Kontrolleri-----------------------------------------------------

        private void Liste_Yeniden_Listele()
        {
            // Refilling with the flag off and turning it back on afterwards keeps CellValueChanged
            // from rebuilding langlist from a half-filled grid.
            Eleman_Hucre_Degeri_Ugrak = false;
            dataGridView_Dil_Listesi.Rows.Clear(); // Tabloyu Temizle


            for (int i = 0; i < langlist.Count; i++)
            {
                Language_Class Data = langlist[i];
                string[] Satir = { Data.Language_ID.ToString(), Data.Language_Name };
                int rowId = dataGridView_Dil_Listesi.Rows.Add(Satir);
            }
            Eleman_Hucre_Degeri_Ugrak = true;
        }


        // 2- Eleman Sil -----------------------------------------------------
        private void buttonEleman_Sil_Click(object sender, EventArgs e)
        {
            // Stays -1 on the early returns or on an exception before deletion, so the finally
            // block reselects nothing.
            int Secili_Index = -1;
            // Errors are swallowed. For example, with no selected row, SelectedRows[0] throws and
            // the click does nothing.
            try
            {
                // The name comparison is exact and case-sensitive, so only the names "Turkish" and
                // "English" are protected.
                if (dataGridView_Dil_Listesi.SelectedRows[0].Cells["Language Name: "].Value.ToString() == "Turkish")
                {
                    MessageBox.Show("Özel dillerin silinmesine izin verilmemektedir !", "Hata !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (dataGridView_Dil_Listesi.SelectedRows[0].Cells["Language Name: "].Value.ToString() == "English")
                {
                    MessageBox.Show("Özel dillerin silinmesine izin verilmemektedir !", "Hata !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }  // Silme Kontrolü
                // Deletion goes ahead only when this helper returns true.
                bool Silindi_Mi = Tools.DataGrid_SilmeKontrolu(dataGridView_Dil_Listesi);
                if (Silindi_Mi == false) return;

                Secili_Index = dataGridView_Dil_Listesi.SelectedRows[0].Index;

                // The counter is not lowered. With IDs 1, 2, 3 and the counter at 3, deleting ID 3
                // and then adding gives ID 4.
                langlist.RemoveAt(Secili_Index);
                Liste_Yeniden_Listele();   // Listeyi Güncelle

            }
            catch (Exception) { }
            finally
            {
                // Runs even after the early returns, but only acts once a row index was taken.
                if (Secili_Index != -1) Tools.DataGrid_Silme_Sonra_Eleman_Secimi(Secili_Index, dataGridView_Dil_Listesi); // Silme Sonrası Eleman Seçimi
            }
        }


        // 3- Liste Elekleri Kaydet-----------------------------------------------------
        private void buttonEleman_Liste_Kaydet_Click(object sender, EventArgs e)
        {
            // Copies langlist into fresh objects before handing the array to the HMI connection.
            Language_Class[] Dil_Listesi_Array = new Language_Class[langlist.Count];
            for (int i=0;i< langlist.Count; i++)
            {
                Language_Class Dil_Listesi_Array_Eleman = new Language_Class();
                Dil_Listesi_Array_Eleman.Language_ID = langlist[i].Language_ID;
                Dil_Listesi_Array_Eleman.Language_Name = langlist[i].Language_Name;
                Dil_Listesi_Array[i] = Dil_Listesi_Array_Eleman;

            }
            hmi_Connect.Dil_Listesi = Dil_Listesi_Array;
            this.Close();
        }

        // İptal-----------------------------------------------------
        private void buttonIptal_Click(object sender, EventArgs e)
        {
            // Leaves hmi_Connect.Dil_Listesi unchanged, but IDs handed out by Add during this
            // session stay counted in Son_Eklenen_Dil_ID.
            this.Close();
        }

        // 3- Elemanı Ekle-----------------------------------------------------
        private void buttonEleman_Ekle_Click(object sender, EventArgs e)
        {
            // Alınan verileri forma aktar
            Language_Class lang = new Language_Class();
            lang.Language_Name = "Yeni Dil";
            // The counter is advanced as the ID is handed out. With the counter at 3, the new
            // language gets ID 4 and the counter becomes 4.
            lang.Language_ID = hmi_Connect.Son_Eklenen_Dil_ID + 1;
            hmi_Connect.Son_Eklenen_Dil_ID = lang.Language_ID;
            langlist.Add(lang);
            Liste_Yeniden_Listele();   // Listeyi Güncelle
                                       // Eklenen Eleman Seçimi
            this.dataGridView_Dil_Listesi.Rows[this.dataGridView_Dil_Listesi.Rows.Count - 1].Selected = true;
            this.dataGridView_Dil_Listesi.Select();
        }

        private void dataGridView_Dil_Listesi_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            if (dataGridView_Dil_Listesi.Rows.Count < 1) return;
            if (Eleman_Hucre_Degeri_Ugrak == false) return;
            // langlist still holds the name from before this edit; putting it back raises
            // CellValueChanged once more, with the cell equal to it, which goes to the else branch.
            string Eski_Ad = langlist[e.RowIndex].Language_Name;
            // Only the name column is checked, since the ID column is read-only. The restore
            // happens before the message box is shown.
            if ((Eski_Ad == "Turkish" || Eski_Ad == "English") && Convert.ToString(dataGridView_Dil_Listesi.Rows[e.RowIndex].Cells["Language Name: "].Value) != Eski_Ad)
            {
                dataGridView_Dil_Listesi.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Eski_Ad;
                MessageBox.Show("Bu Dil üzerinde Düzenleme /Silme yapamassınız !", "Hata !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Alınan verileri forma aktar
                try
                {
                    // The whole list is rebuilt from the grid rows in their displayed order; a
                    // cleared name is kept as "".
                    langlist.Clear();
                    // If a conversion throws, the exception is swallowed and langlist keeps only
                    // the rows added before it.
                    for (int i = 0; i < dataGridView_Dil_Listesi.Rows.Count; i++)
                    {
                        Language_Class lang = new Language_Class();
                        lang.Language_ID = Convert.ToInt32(dataGridView_Dil_Listesi.Rows[i].Cells["Language ID: "].Value);
                        lang.Language_Name = Convert.ToString(dataGridView_Dil_Listesi.Rows[i].Cells["Language Name: "].Value);
                        langlist.Add(lang);
                    }
                }
                catch (Exception)
                {

                }
            }
            
        }



        // 4- Aktif Elemanın String Hatasını almak için kullanılır---------------------------
        private void dataGridView_Dil_Listesi_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Saves the value from before the edit; an empty cell falls back to "Yeni Dil".
            // CellValueChanged restores a protected name from langlist, which holds that value.
            if (dataGridView_Dil_Listesi.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                Int_Eleman_Degeri = dataGridView_Dil_Listesi.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            else Int_Eleman_Degeri = "Yeni Dil";

            }



           
    }
}
