/*
 * Shows the entries of a text list as a one-column pick list and returns the tag value of the
 * confirmed row. The caller sets Nesne and Nesne_TextDegistirme before showing the form. On load
 * each entry goes into selectBoxList and its text, in the connection's selected language, goes
 * into the grid in the same order. On confirm the row index picks the entry, its tag value goes
 * into sonuc_seciliTagDegeri, and the dialog ends with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix.Genel_Formlar.Secim_Araclari
{
    public partial class TextList_SelectBox_Form : Form
    {
        public ISolraRo_Control Nesne;
        public ISolraRo_DinamikOzellik_TextList_Tanimlayabilir Nesne_TextDegistirme;
        

        /// <summary>
        /// Row i of the grid shows entry i here; both are filled in one loop, and the grid allows
        /// no sorting, adding or deleting, so indices stay aligned.
        /// </summary>
        List<DinamikText> selectBoxList = new List<DinamikText>();

        public object sonuc_seciliTagDegeri = null;

        public TextList_SelectBox_Form()
        {
            InitializeComponent();

            FormBorderStyle = FormBorderStyle.None;
        }

        private void YaziListesi_Form_Load(object sender, EventArgs e)
        {
            // Without the object, its connection or its text-list definition there is nothing to
            // show, so the form closes at once and sonuc_seciliTagDegeri stays null.
            if (Nesne != null && Nesne.Connect!=null && Nesne_TextDegistirme!=null)
            {
                selectBoxList.Clear();

                if (Nesne_TextDegistirme.dinamikTextList != null)
                {
                    List< DinamikText> yeniDinamikTextList = DinamikText.DinamikTextList_Sirala_List(Nesne_TextDegistirme.dinamikTextList);

                    dataGridView_SelectBox.Rows.Clear();

                    if (yeniDinamikTextList != null)
                    {
                        for (int i = 0; i < yeniDinamikTextList.Count; i++)
                        {
                            selectBoxList.Add(yeniDinamikTextList[i]);

                            object[] o = { yeniDinamikTextList[i].Dil_To_TextDegeri(Nesne.Connect.Secilen_Dil_ID) };

                            dataGridView_SelectBox.Rows.Add(o);
                        }
                    }   
                }

                // Clearing every selection forces an explicit pick, so confirm cannot quietly
                // return the first entry.
                if (dataGridView_SelectBox.Rows.Count > 0)
                {
                    for (int i2 = 0; i2 < dataGridView_SelectBox.Rows.Count; i2++)
                    {
                        dataGridView_SelectBox.Rows[i2].Selected = false;
                    }    
                }
            }
            else
            {
                Close();
            } 
        }

        private void button_FormClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returning without a result leaves the dialog open on an empty selection.
        /// </summary>
        private void button_Tamam_Click(object sender, EventArgs e)
        {
            if (dataGridView_SelectBox.SelectedRows.Count==0)
            {
                MessageBox.Show(RM.tum + RM.secmelisinizUyari, RM.uyari_b, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // MultiSelect is off, so at most one row is selected; picking the third row gives
            // index 2 and reads selectBoxList[2].
            int satirID= dataGridView_SelectBox.SelectedRows[0].Index;
                
            sonuc_seciliTagDegeri = selectBoxList[satirID].TagDegeri;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void TextList_SelectBox_Form_Paint(object sender, PaintEventArgs e)
        {
            Tools.CerceveYerlestir(this, 1, ColorTranslator.FromHtml("silver"), DashStyle.Solid);
        }
    }
}
