/*
 * Four click handlers let the user edit the SQL parts of the event selected in dataGridView2, and
 * Dispose releases the form. Each handler reads a grid cell as an index into OlaySiniflari and
 * validates that event's olay_Event_Komut.sQL. On a failed check it shows a warning or error
 * through Tools.Message_Form and stops; otherwise it opens a modal editor seeded with the stored
 * query text. The result is written back to the event and to label47 or label48 only when the
 * editor's secimYapildi is true, so OlaySiniflari and those labels are the state the handlers
 * share.
 */
using EvnoTix.Genel_Formlar.Goruntuleme_Araclari ;
using EvnoTix.HMI_Kontrol ;
using System ;
using System.Windows.Forms ;
using static a.bz ;

namespace EvnoTix.Genel_Formlar.Ayar_Araclari
{
    public partial class Olay_Yonetimi_Form : Form
    {
        /// <summary>
        /// Handles editing the where filter. dataGridView2 must have at least one selected row,
        /// because SelectedRows[0] throws otherwise. Convert.ToInt32 turns a null cell into 0, so
        /// an empty cell edits the first event.
        /// </summary>
        private void Where_Duzenle_Click(object sender, EventArgs e)
        {
            // The initial -1 is always overwritten on the next line; the value read from the grid
            // cell is used directly as an index into OlaySiniflari, so the cell must hold a valid position
            // in that collection.
            int fOlay_No = -1;
            fOlay_No = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[gbv()].Value);

            // The checks go from the outer object inward. A null sQL gives a warning. A null table
            // name and a table name equal to dlz() both show the same error. The editor opens only
            // when all three checks pass.
            if (OlaySiniflari[fOlay_No].olay_Event_Komut.sQL == null)
            {
                Tools.Message_Form(gcq(), dsl(),
                                     Mesaj_Tipi.Uyari, SolraRo_Language.English);
            }
            else if (OlaySiniflari[fOlay_No].olay_Event_Komut.sQL.Tablo_Adi == null)
            {
                Tools.Message_Form(gcr(), dxk(),
                                    Mesaj_Tipi.Hata, SolraRo_Language.English);
            }
            else if (OlaySiniflari[fOlay_No].olay_Event_Komut.sQL.Tablo_Adi == dlz())
            {
                Tools.Message_Form(gcr(), dxk() ,

                                    Mesaj_Tipi.Hata, SolraRo_Language.English);
            }
            else
            {
            // The editor receives both the stored filter text and its tree structure so it can
            // rebuild its earlier state, and both come back as a pair below.
            Genel_Formlar.SQL_Araclari.WhereEditor fZincir = new Genel_Formlar.SQL_Araclari.WhereEditor();
	        fZincir.hMI_SQL = OlaySiniflari[fOlay_No].olay_Event_Komut.sQL;
	        fZincir.where_Kosul = OlaySiniflari[fOlay_No].olay_Event_Komut.SQL_Where_Sorgu;
	        fZincir.agac_Yapisi = OlaySiniflari[fOlay_No].olay_Event_Komut.SQL_Where_gac_Yapisi ;
            fZincir.hMI_SQL = OlaySiniflari[fOlay_No].olay_Event_Komut.sQL;
            // ShowDialog blocks until the editor closes, so the write-back below reads the
            // editor's final fields.
            fZincir.ShowDialog();
                // When secimYapildi is false, neither the event nor label48 changes, so cancelling
                // the editor keeps the earlier filter.
                if (fZincir.secimYapildi)
                {
                    // The chained assignment keeps the stored filter and the text shown in label48
                    // identical.
                    OlaySiniflari[fOlay_No].olay_Event_Komut.SQL_Where_Sorgu = label48.Text = fZincir.where_Kosul;
                    // Storing the tree next to the text keeps the next edit's tree in step with
                    // the saved where condition.
                    OlaySiniflari[fOlay_No].olay_Event_Komut.SQL_Where_gac_Yapisi = fZincir.agac_Yapisi;
                }
                        
            }
        }

            // Selecttion ------------------------------------------

        private void Select_Duzenle_Click(object sender, EventArgs e)
        {
            // The row lookup matches the where handler, but an extra first check requires
            // sQL_Select_DataGridView. If both it and sQL are null, the user sees the gcs()
            // message and not the gcq() one.
            int fOlay_No = -1;
            fOlay_No = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[gbv()].Value);

            if (OlaySiniflari[fOlay_No].olay_Event_Komut.sQL_Select_DataGridView == null)
            {
                Tools.Message_Form(gcs(), dsl(),
                                       Mesaj_Tipi.Uyari, SolraRo_Language.English);
            }
            else if (OlaySiniflari[fOlay_No].olay_Event_Komut.sQL == null)
            {
                Tools.Message_Form(gcq(), dsl(),
                                    Mesaj_Tipi.Uyari, SolraRo_Language.English);
            }
            else if (OlaySiniflari[fOlay_No].olay_Event_Komut.sQL.Tablo_Adi == null)
            {
                Tools.Message_Form(gcr(), dxk() ,
                                    Mesaj_Tipi.Hata, SolraRo_Language.English);
            }
            else if (OlaySiniflari[fOlay_No].olay_Event_Komut.sQL.Tablo_Adi == dlz())
            {
                Tools.Message_Form(gcr(), dxk(),
                                           Mesaj_Tipi.Hata, SolraRo_Language.English);
            }
            else
            {
                // Besides sQL, only the stored column selection text is passed in; no tree is kept
                // for select.
                Genel_Formlar.SQL_Araclari.Select_Editor fZincir = new Genel_Formlar.SQL_Araclari.Select_Editor();
                fZincir.hMI_SQL = OlaySiniflari[fOlay_No].olay_Event_Komut.sQL;
                fZincir.seciliSutun = OlaySiniflari[fOlay_No].olay_Event_Komut.SQL_Select_Sorgu;
                fZincir.ShowDialog();
                if (fZincir.secimYapildi)
                {
                    // Select and insert results are both shown in label47, so whichever editor ran
                    // last decides its text.
                    OlaySiniflari[fOlay_No].olay_Event_Komut.SQL_Select_Sorgu = label47.Text = fZincir.seciliSutun;
                }

            }
        }

        // Insert ------------------------------------------

        private void Insert_Duzenle_Click(object sender, EventArgs e)
        {
            // Insert repeats the where handler's three checks and skips the select handler's grid
            // check.
            int fOlay_No = -1;
            fOlay_No = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[gbv()].Value);

            if (OlaySiniflari[fOlay_No].olay_Event_Komut.sQL  == null)
            {
                Tools.Message_Form(gcq(), dsl(),
                                        Mesaj_Tipi.Uyari, SolraRo_Language.English);
            }
            else if (OlaySiniflari[fOlay_No].olay_Event_Komut.sQL.Tablo_Adi == null)
            {
                Tools.Message_Form(gcr(), dxk(),
                                    Mesaj_Tipi.Hata, SolraRo_Language.English);
            }
            else if (OlaySiniflari[fOlay_No].olay_Event_Komut.sQL.Tablo_Adi == dlz())
            {
                Tools.Message_Form(gcr(), dxk(),
                                            Mesaj_Tipi.Hata, SolraRo_Language.English);
            }
            else
            {
                Genel_Formlar.SQL_Araclari.Ekleme_Editor fZincir = new Genel_Formlar.SQL_Araclari.Ekleme_Editor();
                fZincir.hMI_SQL = OlaySiniflari[fOlay_No].olay_Event_Komut.sQL;
                fZincir.seciliSutun = OlaySiniflari[fOlay_No].olay_Event_Komut.SQL_insert_Sorgu;
                fZincir.ShowDialog();
                if (fZincir.secimYapildi)
                {
                    // The result goes to SQL_insert_Sorgu, a field separate from SQL_Select_Sorgu,
                    // even though both share label47.
                    OlaySiniflari[fOlay_No].olay_Event_Komut.SQL_insert_Sorgu = label47.Text = fZincir.seciliSutun;
                }

            }

        }

            // other Sorgu ------------------------------------------

        private void Genel_Sorgu_Duzenle_Click(object sender, EventArgs e)
        {
            // Only a null sQL blocks the general query editor. The table name is not checked, so a
            // null or dlz() table name still lets it open.
            int fOlay_No = -1;
            fOlay_No = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[gbv()].Value);

            if (OlaySiniflari[fOlay_No].olay_Event_Komut.sQL == null)
            {
                Tools.Message_Form(gcq(), dsl(),
                                     Mesaj_Tipi.Uyari, SolraRo_Language.English);
            }
            else
            {
                Genel_Formlar.SQL_Araclari.Genel_Sorgu_Editor fZincir = new Genel_Formlar.SQL_Araclari.Genel_Sorgu_Editor();
                fZincir.hMI_SQL = OlaySiniflari[fOlay_No].olay_Event_Komut.sQL;
                fZincir.seciliSutun = OlaySiniflari[fOlay_No].olay_Event_Komut.SQL_Genel_Sorgu;
                // This editor also receives the whole olay_Event_Komut object, so it can reach
                // other parts of the command besides the query text.
                fZincir.olay_Event_Komut = OlaySiniflari[fOlay_No].olay_Event_Komut;
                fZincir.ShowDialog();
                if (fZincir.secimYapildi)
                {
                    OlaySiniflari[fOlay_No].olay_Event_Komut.SQL_Genel_Sorgu = label47.Text = fZincir.seciliSutun;
                }
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// disposing is false when the call comes from the finalizer, and managed objects such as
        /// components must not be touched on that path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only components is disposed explicitly here; base.Dispose must still run on every path so
            // the form itself is released.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion
    }
}
