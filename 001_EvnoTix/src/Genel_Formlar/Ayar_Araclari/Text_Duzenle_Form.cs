/*
 * Edits one static text per language for a control. On Load it clones statikText into
 * statikText_Gecici and shows one grid column per language from Nesne.Connect, up to eight. It
 * then fills a single row with each language's text. Once loading is done, each cell edit rebuilds
 * statikText_Gecici from that row. OK copies the working copy into statikText, and Cancel closes
 * without touching it.
 */
using System;
using System.Windows.Forms;
using EvnoTix.Genel_Formlar;
using System.Drawing;
using System.Xml.Serialization;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix.Genel_Formlar.Ayar_Araclari
{
    //Statik Text Editör Penceresi
    public partial class Text_Duzenle_Form : Form
    {
        public ISolraRo_Control Nesne;
        public StatikText statikText;
        /// <summary>
        /// Working copy that holds every edit, so statikText is replaced only on OK; if statikText
        /// is null it stays this empty instance.
        /// </summary>
        public StatikText statikText_Gecici = new StatikText(); //Yardımcı Parametrelerin Kaydedilmesi için Nesnemiz
        /// <summary>
        /// Kept false while Load fills the grid, so CellValueChanged ignores the changes made by
        /// loading itself.
        /// </summary>
        bool fl_Basildi_mi = false;

        public Text_Duzenle_Form()
        {
            InitializeComponent();
        }

        private void Text_Duzenle_Form_Load(object sender, EventArgs e)
        {
            // Without a connection there is no language list to build columns from, so the form
            // closes before filling anything.
            if (Nesne == null || Nesne.Connect == null)
            {
                this.Close();
                return;
            }

            // Cloning keeps edits off the caller's object until OK is pressed.
            if (statikText != null) statikText_Gecici = (StatikText)statikText.Clone();

            this.Text = @"Açıklama Texti : " + Nesne.Name;
            fl_Basildi_mi = false;

            var diller = Nesne.Connect.Dil_Listesi_Getir();

            try
            {
                if (diller != null)
                {
                    for (int i = 0; i < diller.Length; i++)
                    {
                        var d = diller[i];

                        // Language i is shown in column Text_Dil(i+1), looked up by name; the
                        // designer hides all eight except Text_Dil1.
                        dataGridView_TextDegistirme.Columns["Text_Dil" + (i + 1)].Visible = true;
                        dataGridView_TextDegistirme.Columns["Text_Dil" + (i + 1)].HeaderText = d.Language_Name;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


            dataGridView_TextDegistirme.Rows.Clear();

            try
            {
                var st = statikText_Gecici;
                // Eight cells are always built, and slots beyond the language count get "". With 3
                // languages, cells 4 to 8 are "" and their columns stay hidden. A null or empty
                // language list throws here; the catch shows the message and closes the form.
                object[] o = new String[] { st.Dil_To_TextDegeri(diller[0].Language_ID),(diller.Length>1)? st.Dil_To_TextDegeri(diller[1].Language_ID):"",
                                                 (diller.Length>2)? st.Dil_To_TextDegeri(diller[2].Language_ID):"" ,
                                                 (diller.Length>3)? st.Dil_To_TextDegeri(diller[3].Language_ID):"" ,
                                                 (diller.Length>4)? st.Dil_To_TextDegeri(diller[4].Language_ID):"" ,
                                                 (diller.Length>5)? st.Dil_To_TextDegeri(diller[5].Language_ID):"",
                                                 (diller.Length>6)? st.Dil_To_TextDegeri(diller[6].Language_ID):"" ,
                                                 (diller.Length>7)? st.Dil_To_TextDegeri(diller[7].Language_ID):"" };
                var index = dataGridView_TextDegistirme.Rows.Add(o);

                // Clears the initial selection so no cell starts highlighted.
                if (dataGridView_TextDegistirme.Rows.Count != 0)
                    dataGridView_TextDegistirme.Rows[0].Selected = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Close();
            }


            fl_Basildi_mi = true;
        }

        /// <summary>
        /// Also wired to CellEnter. It resets the whole row to the default selection colours, then
        /// marks only the current cell OrangeRed within the full-row selection.
        /// </summary>
        private void dataGridView_TextDegistirme_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            for (int i = 0; i < dataGridView_TextDegistirme.Columns.Count; i++)
            {
                dataGridView_TextDegistirme.Rows[e.RowIndex].Cells[i].Style.SelectionBackColor = Color.LightGray;
                dataGridView_TextDegistirme.Rows[e.RowIndex].Cells[i].Style.SelectionForeColor = Color.Black;
            }
            dataGridView_TextDegistirme.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.OrangeRed;
            dataGridView_TextDegistirme.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionForeColor = Color.White;
        }

        private void dataGridView_TextDegistirme_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_TextDegistirme.Rows.Count < 1) return;

            if (!fl_Basildi_mi) return;

            try
            {
                // Cell i is matched to language i, so this list must come back in the same order
                // as in Load.
                var diller = Nesne.Connect.Dil_Listesi_Getir();

                // Builds a fresh StatikText from the whole row instead of patching one cell. On
                // any exception the previous working copy is kept.
                StatikText st = new StatikText();
                st.textDegeri = new TextDegeri[diller.Length];
                for (int i = 0; i < st.textDegeri.Length; i++)
                {
                    st.textDegeri[i] = new TextDegeri();
                    st.textDegeri[i].Dil_ID = diller[i].Language_ID;
                    // A cell emptied to null is stored as an empty text.
                    st.textDegeri[i].Text = Convert.ToString(dataGridView_TextDegistirme.Rows[0].Cells["Text_Dil" + (i + 1)].Value);
                }

                statikText_Gecici = st;
            }
            catch (Exception)
            {


            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// If nothing was edited, this hands back the clone made in Load.
        /// </summary>
        private void btn_Tamam_Click(object sender, EventArgs e)
        {
            if (statikText_Gecici != null)
            {
                statikText = statikText_Gecici;
                this.Close();
            }
        }
    }
}
