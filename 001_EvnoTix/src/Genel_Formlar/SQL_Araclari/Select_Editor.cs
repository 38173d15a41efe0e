/*
 * Lets the user pick which active table columns to select by moving names between two list boxes.
 * It starts from a comma-separated selection passed in through seciliSutun and returns the result
 * through the same field. The caller sets hMI_SQL and seciliSutun before showing the form. On
 * load, the left list is filled from the active entries of hMI_SQL.tabloSutun_List, and each saved
 * name is moved to the right list by reusing the single-move button handler. OK sets secimYapildi
 * and rebuilds seciliSutun; Cancel closes without touching either.
 */
using EvnoTix.Genel_Formlar.Goruntuleme_Araclari;
using System;
using System.Windows.Forms;

namespace EvnoTix.Genel_Formlar.SQL_Araclari
{
    public partial class Select_Editor : Form
    {
        //EKRAN IÇIN GEREKLI DEGISKENLER
        public HMI_Kontrol.HMI_SQL hMI_SQL = null;
        /// <summary>
        /// Set to true only by OK, even when the right list is empty, so the caller can tell OK
        /// apart from Cancel or closing the window.
        /// </summary>
        public bool secimYapildi = false;
        /// <summary>
        /// Both input and output: a comma-separated list of column names that OK prefixes with
        /// NikServis.tumEntryKodlari, e.g. tumEntryKodlari + ",A,B".
        /// </summary>
        public string seciliSutun = "";

        public Select_Editor()
        {
            InitializeComponent();
        }

        #region BUTONLAR

        //AÇILIŞ ANINDA OLUŞACAK EYLEMLER
        private void Select_Editor_Load(object sender, EventArgs e)
        {
            // Without the table there is nothing to list, so the form reports the error and closes
            // itself before filling anything.
            if (hMI_SQL == null)
            {
                Tools.Message_Form(Language.nikDialog.Table_not_found_error, "",
                    Mesaj_Tipi.Hata);
                Close();
                return;
            }

            listBox_Tum_Sutunlar.Items.Clear();
            listBox_Secilenler.Items.Clear();
            // Null slots and inactive columns are skipped, so only active columns can be listed or
            // restored.
            for (int i = 0; i < hMI_SQL.tabloSutun_List.Length; i++)
            {
                if (hMI_SQL.tabloSutun_List[i] != null)
                {
                    if (hMI_SQL.tabloSutun_List[i].Aktif)
                        listBox_Tum_Sutunlar.Items.Add(hMI_SQL.tabloSutun_List[i].sutunAdi);
                }
            }

            // A null input is treated like an empty one, so no column starts out selected.
            if (seciliSutun == null) seciliSutun = "";
            if (seciliSutun.Trim() != "")
            {
                string[] seciliSutunlar = seciliSutun.Split(',');

                for (int i = 0; i < seciliSutunlar.Length; i++)
                {
                    // The prefix that OK writes in front of the names is not a column and is
                    // skipped when reading the list back.
                    if (seciliSutunlar[i] == NikServis.tumEntryKodlari)
                    {
                        continue;
                    }

                    // Matching is exact and case-sensitive, so a saved name with no active column
                    // of the same text is dropped silently. Each match is removed from the left
                    // list, so the right list ends up in the saved order.
                    for (int j = 0; j < listBox_Tum_Sutunlar.Items.Count; j++)
                    {
                        if (listBox_Tum_Sutunlar.Items[j].ToString() == seciliSutunlar[i])
                        {
                            listBox_Tum_Sutunlar.SelectedIndex = j;
                            listBox_Tum_Sutunlar.Select();
                            // Reuses the move handler with null arguments; it reads only
                            // SelectedIndex, so setting the index first picks the item to move.
                            button_SutunSec_Sekme_Click(null, null);
                            break;
                        }
                    }
                }
            }
        }

        //SÜTUN SECME KISMI BUTONLARI
        private void button_SutunSec_Sekme_Click(object sender, EventArgs e)
        {
            if (listBox_Tum_Sutunlar.SelectedIndex == -1)
            {
                MessageBox.Show(Language.nikDialog.selectInFormat);
            }
            else
            {
                // Adding before RemoveAt matters: removing first would shift or clear
                // SelectedIndex, and the wrong item, or none, would be read.
                listBox_Secilenler.Items.Add(listBox_Tum_Sutunlar.Items[listBox_Tum_Sutunlar.SelectedIndex]);
                listBox_Tum_Sutunlar.Items.RemoveAt(listBox_Tum_Sutunlar.SelectedIndex);
            }
        }

        private void button_TumunuSecekmeye_Ekle_Click(object sender, EventArgs e)
        {
            // Items are appended in list order after any already chosen, and the left list is
            // cleared only after the copy.
            for (int i = 0; i < listBox_Tum_Sutunlar.Items.Count; i++)
            {
                listBox_Secilenler.Items.Add(listBox_Tum_Sutunlar.Items[i]);
            }

            listBox_Tum_Sutunlar.Items.Clear();
        }

        private void button_SutunuGeriAl_Sekmeden_GeriAl_Click(object sender, EventArgs e)
        {
            if (listBox_Secilenler.SelectedIndex == -1)
            {
                MessageBox.Show(Language.nikDialog.selectInFormat);
            }
            else
            {
                // Returned columns go to the end of the left list, not back to their original
                // position.
                listBox_Tum_Sutunlar.Items.Add(listBox_Secilenler.Items[listBox_Secilenler.SelectedIndex]);
                listBox_Secilenler.Items.RemoveAt(listBox_Secilenler.SelectedIndex);
            }
        }

        private void button_TumunuGeriAl_Sekmeden_GeriAl_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listBox_Secilenler.Items.Count; i++)
            {
                listBox_Tum_Sutunlar.Items.Add(listBox_Secilenler.Items[i]);
            }

            listBox_Secilenler.Items.Clear();
        }

        //FORMU KAPATOR BUTON
        private void button_OK_Click(object sender, EventArgs e)
        {
            if (listBox_Secilenler.Items.Count == 0)
            {
                // An empty choice still counts as made and clears seciliSutun.
                secimYapildi = true;
                seciliSutun = "";
                Close();
            }
            else
            {
                secimYapildi = true;
                // The prefix comes first, then one comma and name per chosen column, e.g. A and B
                // give tumEntryKodlari + ",A,B"; Load depends on this shape to restore the
                // selection.
                seciliSutun = NikServis.tumEntryKodlari;
                for (int i = 0; i < listBox_Secilenler.Items.Count; i++)
                {
                    seciliSutun += "," + listBox_Secilenler.Items[i].ToString();
                }

                Close();
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
