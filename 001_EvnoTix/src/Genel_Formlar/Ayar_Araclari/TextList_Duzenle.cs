/*
 * Provides a dialog for editing an HMI_Connect object's text-list groups (Nesne.TexListGrubu)
 * without touching them until the user confirms. On load the groups are deep-copied into the
 * working list TexListGrubu_Gecici and shown in the left grid, one row per group. The right grid
 * shows the entries of the selected group, one column per language. Add, delete and cell edits
 * change only the working copy. The OK button copies it back into Nesne, sorting each group's
 * entries, and the Cancel button closes without copying.
 */
using App.Resources;
using EvnoTix.HMI_Kontrol;
using PlcComm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvnoTix.Genel_Formlar.Ayar_Araclari
{
    /// <summary>
    /// Nesne must be set before the form loads, because loading, adding a group and OK all
    /// dereference it without a null check.
    /// </summary>
    public class TextList_Duzenle : Form
    {
        #region Getter_Setter
        //-----------------------GETTER--SETTER----//
        public HMI_Connect Nesne = null;
        //-----------------------GETTER--SETTER----//
        #endregion
        #region Kontroller
        private Button button14;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private StatusStrip statusStrip1;
        private TabControl tabControl1;
        private TabPage tabPage_TextList;
        private Button button9;
        private Button button8;
        /// <summary>
        /// Each group row holds the group ID in cell 0, and every handler finds the matching
        /// working-list group by that ID, not by row position.
        /// </summary>
        public DataGridView dataGridView_TextListGrubu;
        public DataGridView dataGridView_TextDegistirme;
        private DataGridViewTextBoxColumn Column_Sira;
        private DataGridViewTextBoxColumn Column_NumTextDegeri;
        private DataGridViewTextBoxColumn Column_DegerTipi;
        /// <summary>
        /// The eight language columns give at most eight language slots; the code finds them by
        /// SecilenDil plus the language index.
        /// </summary>
        private DataGridViewTextBoxColumn Column_Dil0;
        private DataGridViewTextBoxColumn Column_Dil1;
        private DataGridViewTextBoxColumn Column_Dil2;
        private DataGridViewTextBoxColumn Column_Dil3;
        private DataGridViewTextBoxColumn Column_Dil4;
        private DataGridViewTextBoxColumn Column_Dil5;
        private DataGridViewTextBoxColumn Column_Dil6;
        private DataGridViewTextBoxColumn Column_Dil7;
        private Button button11;
        private Button button10;
        private DataGridViewTextBoxColumn Column_GrupID;
        private DataGridViewTextBoxColumn Column_GrupAd;
        private Button button13;
        #endregion
        #region Sistem_Degiskenleri
        //-----------------------SİSTEM-DEĞİŞKENLERİ-----------------------------//
        string SecilenNesne = "";
        /// <summary>
        /// Both flags are cleared while the code refills a grid, so the CellValueChanged handlers
        /// ignore those writes; each refill sets its flag back to true in finally. userEdit starts
        /// false, so the entry grid accepts no edits until TabloyaGecici_Yaz has run once.
        /// </summary>
        bool userEdit = false;
        bool userEdit_Text = false;
        //----------------------------------------------------------------------//

        #endregion

        #region Sinif
        //--------------------------SINIF---------------------------------------//
        public List<TextList_Grubu> TexListGrubu_Gecici = new List<TextList_Grubu>();
        //----------------------------------------------------------------------//
        #endregion

        private IContainer components = null;

        //YAPICI--------------YAPICI-------------YAPICI//

        public TextList_Duzenle()
        {
            InitializeComponent();         
        }

        /// <summary>
        /// Returns the working-list object itself, not a copy, so callers that change it are
        /// editing the working list directly. Returns null when no row is selected or no group has
        /// the row's ID.
        /// </summary>
        private TextList_Grubu Secili_TextGrubu()
        {

            //datagrid seçiliyse
            if (dataGridView_TextListGrubu.SelectedRows.Count == 0) return null;
            //tagid
            int index = dataGridView_TextListGrubu.SelectedRows[0].Index;
            // The ID is read from the first cell, e.g. a cell holding 5 gives tagID 5, and the
            // first non-null group with ID 5 is returned.
            int tagID = Convert.ToInt32(dataGridView_TextListGrubu.SelectedRows[0].Cells[0].Value);
            TextList_Grubu Demo = null;
            //
            for (int i = 0; i < TexListGrubu_Gecici.Count; i++)
            {
                if (TexListGrubu_Gecici[i] != null)
                    if (TexListGrubu_Gecici[i].ID == tagID)
                    {
                        Demo = TexListGrubu_Gecici[i];
                        break;
                    }
            }
            return Demo;
        }
        /// <summary>
        /// Commits the working list. Every existing non-null group on Nesne is disposed, and a new
        /// array sized to the working list is built in list order. Each group gets cloned entries,
        /// and null entries stay null.
        /// </summary>
        private void GeciciDiziyiNesneye_Kopyala()
        {
            if (Nesne.TexListGrubu != null)
            {
                for (int i = 0; i < Nesne.TexListGrubu.Length; i++)
                {
                    if (Nesne.TexListGrubu[i] != null)
                        Nesne.TexListGrubu[i].Dispose();
                }
                Nesne.TexListGrubu = null;
            }
            Nesne.TexListGrubu = new TextList_Grubu[TexListGrubu_Gecici.Count];


            for (int i = 0; i < TexListGrubu_Gecici.Count; i++)
            {
                TextList_Grubu nTex = new TextList_Grubu();
                nTex.ID = TexListGrubu_Gecici[i].ID;
                nTex.Name = TexListGrubu_Gecici[i].Name;

                if (TexListGrubu_Gecici[i].dinamikTextList != null)
                {
                    nTex.dinamikTextList = new DinamikText[TexListGrubu_Gecici[i].dinamikTextList.Length];

                    for (int j = 0; j < TexListGrubu_Gecici[i].dinamikTextList.Length; j++)
                    {
                        if (TexListGrubu_Gecici[i].dinamikTextList[j] != null) nTex.dinamikTextList[j] = TexListGrubu_Gecici[i].dinamikTextList[j].Clone();
                    }
                    // The sorted array returned by DinamikTextList_Sirala_Dizi replaces the cloned
                    // one, so committed entries may be in a different order than the grid showed.
                    nTex.dinamikTextList = HMI_Kontrol.DinamikText.DinamikTextList_Sirala_Dizi(nTex.dinamikTextList, Nesne);
                }
                Nesne.TexListGrubu[i] = nTex;
            }
            // The working list is emptied after commit, so nothing can be committed a second time
            // from it.
            TexListGrubu_Gecici.Clear();
        }
        private void ClasstanGecici_Kopyala()
        {
            // With no groups on Nesne the working list is left as it is and nothing is copied.
            if (Nesne.TexListGrubu == null) return;

            TexListGrubu_Gecici.Clear();
            Language_Class[] diller = Nesne.Dil_Listesi_Getir();

            for (int i = 0; i < Nesne.TexListGrubu.Length; i++)
            {
                TextList_Grubu nTex = new TextList_Grubu();
                nTex.ID = Nesne.TexListGrubu[i].ID;
                nTex.Name = Nesne.TexListGrubu[i].Name;
                if (Nesne.TexListGrubu[i].dinamikTextList != null)
                {
                    nTex.dinamikTextList = new DinamikText[Nesne.TexListGrubu[i].dinamikTextList.Length];
                    for (int j = 0; j < Nesne.TexListGrubu[i].dinamikTextList.Length; j++)
                    {
                        // Entries are cloned so that edits in the dialog do not reach Nesne's
                        // objects before OK.
                        nTex.dinamikTextList[j] = Nesne.TexListGrubu[i].dinamikTextList[j].Clone();
                    }
                }
                TexListGrubu_Gecici.Add(nTex);
            }
        }
        /// <summary>
        /// Rebuilds the entry grid for the selected group. Each row is {position, TagDegeri,
        /// DegerTipi, one text per language}, with "" for slots past the language count. For
        /// example, with two languages, position 0, value 3 and type Number, the row is 0, "3",
        /// "Number", text for language 0, text for language 1, then six "".
        /// </summary>
        private void TabloyaGecici_Yaz()
        {
            try
            {
                //ISARETLEME_M---------------

                userEdit = false;
                //-------------------------
                TextList_Grubu seciliTextGrubu = Secili_TextGrubu();

                // Returning here still runs finally, so userEdit becomes true even though the grid
                // was not refilled.
                if (seciliTextGrubu == null)
                {
                    return;
                }
                //-SUTUNLAR--------------------------------------
                Language_Class[] diller = Nesne.Dil_Listesi_Getir();
                try
                {

                    if (diller != null)
                    {
                        for (int i = 0; i < diller.Length; i++)
                        {
                            Language_Class dLogin = diller[i];
                            // Only language columns up to the current language count are made
                            // visible and renamed; the others keep their current visibility.
                            dataGridView_TextDegistirme.Columns[Tools.DataGrid_HMI_Sutun_Adlari_Struct.SecilenDil + i.ToString()].Visible = true;
                            dataGridView_TextDegistirme.Columns[Tools.DataGrid_HMI_Sutun_Adlari_Struct.SecilenDil + i.ToString()].HeaderText = dLogin.Language_Name;
                        }
                    }
                }
                catch (Exception Hata)
                {
                    MessageBox.Show(Hata.Message);
                }

                //--------------------------------
                dataGridView_TextDegistirme.Rows.Clear();
                // Rows are cleared before this check, so a group with no entries shows an empty
                // grid.
                if (seciliTextGrubu.dinamikTextList == null) return;
                //--------------------------------

                for (int i = 0; i < seciliTextGrubu.dinamikTextList.Length; i++)
                {
                    try
                    {
                        DinamikText DinText = seciliTextGrubu.dinamikTextList[i];
                        object[] kumeSatir = new object[] { i, DinText.TagDegeri.ToString(), DinText.DegerTipi.ToString(), DinText.Dil_To_TextDegeri(diller[0].Language_ID), (diller.Length > 1 ? DinText.Dil_To_TextDegeri(diller[1].Language_ID) : ""), (diller.Length > 2 ? DinText.Dil_To_TextDegeri(diller[2].Language_ID) : "") , (diller.Length > 3 ? DinText.Dil_To_TextDegeri(diller[3].Language_ID) : "") , (diller.Length > 4 ? DinText.Dil_To_TextDegeri(diller[4].Language_ID) : "") , (diller.Length > 5 ? DinText.Dil_To_TextDegeri(diller[5].Language_ID) : "") , (diller.Length > 6 ? DinText.Dil_To_TextDegeri(diller[6].Language_ID) : "") , (diller.Length > 7 ? DinText.Dil_To_TextDegeri(diller[7].Language_ID) : "") };
                        int index = dataGridView_TextDegistirme.Rows.Add(kumeSatir);

                    }
                    catch (Exception)
                    {
                        // If building any row throws, the dialog closes and the working list is
                        // not copied back.
                        Close();
                    }

                }
            }
            catch (Exception Hata)
            {
                MessageBox.Show(Hata.Message);
            }
            finally
            {
                //ISARETLEME_T----------------
                userEdit = true;
                //----------------------------
            }

        }
        /// <summary>
        /// Refills the group grid from the working list in list order, with ID then Name.
        /// Exceptions are swallowed, and userEdit_Text is restored in finally.
        /// </summary>
        private void TableXaGecici_Yaz()
        {
            try
            {
                //ISARETLEME_M-------------------
                userEdit_Text = false;
                //-------------------------------
                dataGridView_TextListGrubu.Rows.Clear();
                foreach (TextList_Grubu nTex in TexListGrubu_Gecici)
                {
                    object[] kumeSatir = new object[] { nTex.ID, nTex.Name };
                    int index = dataGridView_TextListGrubu.Rows.Add(kumeSatir);
                }
            }
            catch (Exception) { }
            finally
            {
                //ISARETLEME_T-------------------
                userEdit_Text = true;
                //-------------------------------
            }

        }

        //OLAYLAR---------OLAYLAR-------OLAYLAR//

        void TextList_Duzenle_Load(object sender, EventArgs e)
        {
            // The copy must come first, because TableXaGecici_Yaz reads only the working list.
            ClasstanGecici_Kopyala();
            TableXaGecici_Yaz();

            // Selects the first group row when there is one.
            if (dataGridView_TextListGrubu.Rows.Count > 0) Tools.DataGrid_Basit_Eleman_Secimi(0, dataGridView_TextListGrubu);

        }
        /// <summary>
        /// The new ID comes from pre-incrementing Nesne.alarmIndex, which changes Nesne at once,
        /// even if the dialog is later cancelled. For example, if alarmIndex is 7 it becomes 8, and
        /// the group gets ID 8 and name "TList8" with one entry from DinamikText.Empty.
        /// </summary>
        void button8_Click(object sender, EventArgs e)
        {
            int gcAdet = ++Nesne.alarmIndex;

            TextList_Grubu nTex = new TextList_Grubu();

            nTex.ID = gcAdet;
            nTex.Name = "TList" + gcAdet.ToString();
            nTex.dinamikTextList = new DinamikText[1];
            nTex.dinamikTextList[0] = DinamikText.Empty(Nesne);
            TexListGrubu_Gecici.Add(nTex);

            TableXaGecici_Yaz();
            // The new group is appended, so it is the last row and is selected.
            Tools.DataGrid_Basit_Eleman_Secimi(dataGridView_TextListGrubu.Rows.Count - 1, dataGridView_TextListGrubu);
        }
        /// <summary>
        /// Deletes the selected group from the working list once DataGrid_SilmeKontrolu allows it.
        /// If it refuses, the return still runs finally: the grid is rebuilt, but index stays -1
        /// and no row is reselected.
        /// </summary>
        void button9_Click(object sender, EventArgs e)
        {

            int index = -1;
            int tag = -1;
            try
            {
                bool silentizin = Tools.DataGrid_SilmeKontrolu(dataGridView_TextListGrubu);
                if (silentizin == false) return;

                index = dataGridView_TextListGrubu.SelectedRows[0].Index;
                tag = Convert.ToInt32(dataGridView_TextListGrubu.SelectedRows[0].Cells[0].Value);


                for (int i = 0; i < TexListGrubu_Gecici.Count; i++)
                {
                    // Only the first group with the matching ID is removed.
                    if (TexListGrubu_Gecici[i].ID == tag)
                    {
                        TexListGrubu_Gecici.Remove(TexListGrubu_Gecici[i]);
                        break;
                    }
                }
            }
            catch (Exception)
            { }
            finally
            {
                TableXaGecici_Yaz();
                if (index != -1) Tools.DataGrid_Silme_Sonra_Eleman_Secimi(index, dataGridView_TextListGrubu);
            }
        }
        /// <summary>
        /// Appends a Number entry with empty text for each language. Its value is one more than the
        /// largest value in the NumTextDegeri column, or 0 when the grid is empty. For example,
        /// values 0, 1 and 4 give 5.
        /// </summary>
        void button10_Click(object sender, EventArgs e)
        {
            TextList_Grubu seciliText = Secili_TextGrubu();
            if (seciliText == null) return;

            DinamikText nTex = new DinamikText();
            nTex.DegerTipi = DinamikDegerTipi.Number;

            if (dataGridView_TextDegistirme.Rows.Count == 0)
            {
                nTex.TagDegeri = 0;
            }
            else
            {
                nTex.TagDegeri = Convert.ToInt32(Tools.DataGrid_Sutundaki_Maksimum_Deger(dataGridView_TextDegistirme, Tools.DataGrid_HMI_Sutun_Adlari_Struct.NumTextDegeri)) + 1;
            }

            TextDegeri[] mTex = new TextDegeri[Nesne.Dil_Listesi_Getir().Length];
            for (int i = 0; i < mTex.Length; i++)
            {
                mTex[i] = new TextDegeri();
                // Each text slot is tagged with its language's ID, in the same order as
                // Dil_Listesi_Getir returns them.
                mTex[i].Dil_ID = Nesne.Dil_Listesi_Getir()[i].Language_ID;
                mTex[i].Text = "";
            }

            nTex.textDegeri = mTex;
            seciliText.dinamikTextList = Tools.DiziyeEleman_Add(seciliText.dinamikTextList, nTex);
            TabloyaGecici_Yaz();
            // The new entry is appended, so it is the last grid row.
            dataGridView_TextDegistirme.Rows[dataGridView_TextDegistirme.Rows.Count - 1].Selected = true;
            dataGridView_TextDegistirme.Select();
        }
        /// <summary>
        /// Removes the entry at the selected row index. This works because TabloyaGecici_Yaz writes
        /// rows in the same order as dinamikTextList.
        /// </summary>
        void button11_Click(object sender, EventArgs e)
        {

            int index = -1;
            try
            {
                bool silentizin = Tools.DataGrid_SilmeKontrolu(dataGridView_TextDegistirme);
                if (silentizin == false) return;

                TextList_Grubu seciliText = Secili_TextGrubu();
                if (seciliText == null) return;
                //Tabloda seçili digerleri
                index = dataGridView_TextDegistirme.SelectedRows[0].Index;
                // Afterwards the grid is rebuilt and a row near the old index is reselected.
                seciliText.dinamikTextList = Tools.DizidenEleman_RemoveAt(seciliText.dinamikTextList, index);
                TabloyaGecici_Yaz();
            }
            catch (Exception)
            { }
            finally
            {
                if (index != -1) Tools.DataGrid_Silme_Sonra_Eleman_Secimi(index, dataGridView_TextDegistirme);
            }

        }
        /// <summary>
        /// Copies an edited group name from the Grup_Ad column into the working-list group with the
        /// selected row's ID. Exceptions, such as an empty cell whose value is null, are swallowed.
        /// </summary>
        void dataGridView_TextListGrubu_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_TextListGrubu.Rows.Count < 1) return;
            if (dataGridView_TextListGrubu.SelectedRows.Count == 0 && dataGridView_TextListGrubu.SelectedCells.Count == 0) return;
            if (userEdit_Text == false) return;

            int tagID = Convert.ToInt32(dataGridView_TextListGrubu.SelectedRows[0].Cells[0].Value);
            int tagindex = dataGridView_TextListGrubu.SelectedRows[0].Index;

            try
            {
                for (int i = 0; i < TexListGrubu_Gecici.Count; i++)
                {
                    if (TexListGrubu_Gecici[i].ID == tagID)
                    {
                        TexListGrubu_Gecici[i].Name = dataGridView_TextListGrubu.Rows[tagindex].Cells[Tools.DataGrid_HMI_Sutun_Adlari_Struct.Grup_Ad].Value.ToString();
                        break;
                    }
                }
            }
            catch (Exception)
            { }
            finally
            {
            }
        }

        /// <summary>
        /// button14 also has DialogResult OK, so the caller sees OK only after the working list has
        /// been committed.
        /// </summary>
        void button14_Click(object sender, EventArgs e)
        {
            GeciciDiziyiNesneye_Kopyala();
            Close();
        }
        /// <summary>
        /// Closes without committing, so working-list edits are dropped.
        /// </summary>
        void button13_Click(object sender, EventArgs e)
        {
            Close();
        }
        void dataGridView_TextListGrubu_SelectionChanged(object sender, EventArgs e)
        {
            // Re-renders the entry grid each time the group selection changes.
            TabloyaGecici_Yaz();
        }
        void dataGridView_TextDegistirme_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Rebuilds the selected group's whole dinamikTextList from the grid rows rather than
        /// changing one entry. Every rebuilt entry is typed Number.
        /// </summary>
        void dataGridView_TextDegistirme_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            TextList_Grubu seciliText = Secili_TextGrubu();
            if (seciliText == null) return;
            if (dataGridView_TextDegistirme.Rows.Count < 1) return;
            if (userEdit == false) return;

            try
            {
                //tag idleri al
                int[] tagdizi = new int[seciliText.dinamikTextList.Length];
                // The old values are saved by position, so a row whose value cell does not parse
                // falls back to its previous value.
                for (int i = 0; i < seciliText.dinamikTextList.Length; i++) tagdizi[i] = seciliText.dinamikTextList[i].TagDegeri;
                // Cleared so that the loop rebuilds the list only from grid rows.
                seciliText.dinamikTextList = null;
                //texleri al               
                Language_Class[] diller = Nesne.Dil_Listesi_Getir();

                for (int i = 0; i < dataGridView_TextDegistirme.Rows.Count; i++)
                {
                    DinamikText nTex = new HMI_Kontrol.DinamikText();
                    nTex.DegerTipi = DinamikDegerTipi.Number;
                    try
                    {
                        nTex.TagDegeri = Convert.ToInt32(dataGridView_TextDegistirme.Rows[i].Cells[Tools.DataGrid_HMI_Sutun_Adlari_Struct.NumTextDegeri].Value.ToString());
                    }
                    catch (Exception)
                    {
                        nTex.TagDegeri = tagdizi[i];
                        // userEdit is cleared before the old value is written back into the cell,
                        // so the handler ignores the change that write raises. For example, typing
                        // "abc" over 4 restores 4 both in the entry and in the cell.
                        userEdit = false;
                        dataGridView_TextDegistirme.Rows[i].Cells[Tools.DataGrid_HMI_Sutun_Adlari_Struct.NumTextDegeri].Value = tagdizi[i];
                    }

                    nTex.textDegeri = new TextDegeri[diller.Length];
                    for (int j = 0; j < nTex.textDegeri.Length; j++)
                    {
                        nTex.textDegeri[j] = new TextDegeri();
                        nTex.textDegeri[j].Dil_ID = diller[j].Language_ID;
                        // Each text is read from the language column SecilenDil plus the language
                        // index.
                        nTex.textDegeri[j].Text = dataGridView_TextDegistirme.Rows[i].Cells[Tools.DataGrid_HMI_Sutun_Adlari_Struct.SecilenDil + j.ToString()].Value.ToString();
                    }
                    seciliText.dinamikTextList = Tools.DiziyeEleman_Add(seciliText.dinamikTextList, nTex);
                }
            }
            catch (Exception)
            { }
            finally
            {
                // Restored here, which also undoes the clearing done in the parse fallback.
                userEdit = true;
            }
        }
        /// <summary>
        /// Colours the clicked row light gray and the clicked cell orange-red with white text,
        /// except in the DegerTipi column. Header clicks, with row or column -1, are ignored.
        /// </summary>
        void dataGridView_TextDegistirme_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            //renklendirme

            for (int i = 0; i < dataGridView_TextDegistirme.Columns.Count; i++)
            {
                dataGridView_TextDegistirme.Rows[e.RowIndex].Cells[i].Style.SelectionBackColor = Color.LightGray;
                dataGridView_TextDegistirme.Rows[e.RowIndex].Cells[i].Style.SelectionForeColor = Color.Black;
            }

            if (dataGridView_TextDegistirme.Columns[e.ColumnIndex].Name != Column_DegerTipi.Name)
            {
                dataGridView_TextDegistirme.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.OrangeRed;
                dataGridView_TextDegistirme.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionForeColor = Color.White;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both grids use FullRowSelect with MultiSelect off, so SelectedRows[0] is the single
        /// selected row the handlers read. AllowUserToAddRows is off, so Rows.Count is the number
        /// of real entries. Only the first language column starts visible, and Sira and DegerTipi
        /// are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle_TextDegistirme = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle_TextDegistirme = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle_TextListGrubu = new DataGridViewCellStyle();
            this.button14 = new Button();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.statusStrip1 = new StatusStrip();
            this.tabControl1 = new TabControl();
            this.tabPage_TextList = new TabPage();
            this.dataGridView_TextDegistirme = new DataGridView();
            this.Column_Sira = new DataGridViewTextBoxColumn();
            this.Column_NumTextDegeri = new DataGridViewTextBoxColumn();
            this.Column_DegerTipi = new DataGridViewTextBoxColumn();
            this.Column_Dil0 = new DataGridViewTextBoxColumn();
            this.Column_Dil1 = new DataGridViewTextBoxColumn();
            this.Column_Dil2 = new DataGridViewTextBoxColumn();
            this.Column_Dil3 = new DataGridViewTextBoxColumn();
            this.Column_Dil4 = new DataGridViewTextBoxColumn();
            this.Column_Dil5 = new DataGridViewTextBoxColumn();
            this.Column_Dil6 = new DataGridViewTextBoxColumn();
            this.Column_Dil7 = new DataGridViewTextBoxColumn();
            this.button11 = new Button();
            this.button10 = new Button();
            this.dataGridView_TextListGrubu = new DataGridView();
            this.Column_GrupID = new DataGridViewTextBoxColumn();
            this.Column_GrupAd = new DataGridViewTextBoxColumn();
            this.button9 = new Button();
            this.button8 = new Button();
            this.button13 = new Button();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_TextList.SuspendLayout();
            ((ISupportInitialize)this.dataGridView_TextDegistirme).BeginInit();
            ((ISupportInitialize)this.dataGridView_TextListGrubu).BeginInit();
            this.SuspendLayout();
            // 
            // button14
            // 
            this.button14.DialogResult = DialogResult.OK;
            this.button14.Font = new Font(StringTable.GetString136(), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.button14.Image = ImageResources.TickSmall;
            this.button14.ImageAlign = ContentAlignment.MiddleRight;
            this.button14.Location = new Point(627, 388);
            this.button14.Name = StringTable.GetString965();
            this.button14.Size = new Size(75, 34);
            this.button14.TabIndex = 12;
            this.button14.Text = StringTable.GetString1();
            this.button14.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new EventHandler(this.button14_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = StringTable.GetString1092();
            this.toolStripStatusLabel1.Size = new Size(150, 17);
            this.toolStripStatusLabel1.Text = StringTable.GetString1093();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1 });
            this.statusStrip1.Location = new Point(0, 428);
            this.statusStrip1.Name = StringTable.GetString1091();
            this.statusStrip1.Size = new Size(799, 22);
            this.statusStrip1.TabIndex = 11;
            this.statusStrip1.Text = StringTable.GetString846();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_TextList);
            this.tabControl1.ItemSize = new Size(90, 25);
            this.tabControl1.Location = new Point(11, 6);
            this.tabControl1.Name = StringTable.GetCachedString1867();
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(776, 376);
            this.tabControl1.TabIndex = 14;
            // 
            // tabPage_TextList
            // 
            this.tabPage_TextList.BackColor = SystemColors.Control;
            this.tabPage_TextList.Controls.Add(this.dataGridView_TextDegistirme);
            this.tabPage_TextList.Controls.Add(this.button11);
            this.tabPage_TextList.Controls.Add(this.button10);
            this.tabPage_TextList.Controls.Add(this.dataGridView_TextListGrubu);
            this.tabPage_TextList.Controls.Add(this.button9);
            this.tabPage_TextList.Controls.Add(this.button8);
            this.tabPage_TextList.Location = new Point(4, 29);
            this.tabPage_TextList.Name = StringTable.CachedString2221();
            this.tabPage_TextList.Padding = new Padding(3);
            this.tabPage_TextList.Size = new Size(768, 343);
            this.tabPage_TextList.TabIndex = 5;
            this.tabPage_TextList.Text = StringTable.CachedString2222();
            // 
            // dataGridView_TextDegistirme
            // 
            this.dataGridView_TextDegistirme.AllowUserToAddRows = false;
            this.dataGridView_TextDegistirme.AllowUserToDeleteRows = false;
            this.dataGridView_TextDegistirme.AllowUserToResizeColumns = false;
            this.dataGridView_TextDegistirme.AllowUserToResizeRows = false;
            this.dataGridView_TextDegistirme.BackgroundColor = Color.White;
            headerStyle_TextDegistirme.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle_TextDegistirme.BackColor = SystemColors.Control;
            headerStyle_TextDegistirme.Font = new Font(StringTable.GetString136(), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            headerStyle_TextDegistirme.ForeColor = SystemColors.WindowText;
            headerStyle_TextDegistirme.SelectionBackColor = SystemColors.Highlight;
            headerStyle_TextDegistirme.SelectionForeColor = SystemColors.HighlightText;
            headerStyle_TextDegistirme.WrapMode = DataGridViewTriState.True;
            this.dataGridView_TextDegistirme.ColumnHeadersDefaultCellStyle = headerStyle_TextDegistirme;
            this.dataGridView_TextDegistirme.ColumnHeadersHeight = 25;
            this.dataGridView_TextDegistirme.Columns.AddRange(new DataGridViewColumn[] {
            this.Column_Sira,
            this.Column_NumTextDegeri,
            this.Column_DegerTipi,
            this.Column_Dil0,
            this.Column_Dil1,
            this.Column_Dil2,
            this.Column_Dil3,
            this.Column_Dil4,
            this.Column_Dil5,
            this.Column_Dil6,
            this.Column_Dil7});
            cellStyle_TextDegistirme.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle_TextDegistirme.BackColor = SystemColors.Window;
            cellStyle_TextDegistirme.Font = new Font(StringTable.GetString136(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            cellStyle_TextDegistirme.ForeColor = SystemColors.ControlText;
            cellStyle_TextDegistirme.SelectionBackColor = Color.LightGray;
            cellStyle_TextDegistirme.SelectionForeColor = Color.Black;
            cellStyle_TextDegistirme.WrapMode = DataGridViewTriState.False;
            this.dataGridView_TextDegistirme.DefaultCellStyle = cellStyle_TextDegistirme;
            this.dataGridView_TextDegistirme.Location = new Point(228, 39);
            this.dataGridView_TextDegistirme.MultiSelect = false;
            this.dataGridView_TextDegistirme.Name = StringTable.GetCachedString1808();
            this.dataGridView_TextDegistirme.RowHeadersVisible = false;
            this.dataGridView_TextDegistirme.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_TextDegistirme.Size = new Size(534, 298);
            this.dataGridView_TextDegistirme.TabIndex = 42;
            this.dataGridView_TextDegistirme.CellClick += new DataGridViewCellEventHandler(this.dataGridView_TextDegistirme_CellClick);
            this.dataGridView_TextDegistirme.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridView_TextDegistirme_CellMouseDown);
            this.dataGridView_TextDegistirme.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridView_TextDegistirme_CellValueChanged);
            // 
            // Column_Sira
            // 
            this.Column_Sira.HeaderText = StringTable.CachedString1528();
            this.Column_Sira.Name = StringTable.CachedString1529();
            this.Column_Sira.Resizable = DataGridViewTriState.False;
            this.Column_Sira.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_Sira.Visible = false;
            // 
            // Column_NumTextDegeri
            // 
            this.Column_NumTextDegeri.HeaderText = StringTable.GetString1020();
            this.Column_NumTextDegeri.Name = Tools.DataGrid_HMI_Sutun_Adlari_Struct.NumTextDegeri;
            this.Column_NumTextDegeri.Resizable = DataGridViewTriState.False;
            this.Column_NumTextDegeri.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_NumTextDegeri.Width = 50;
            // 
            // Column_DegerTipi
            // 
            this.Column_DegerTipi.HeaderText = StringTable.GetCachedString1810();
            this.Column_DegerTipi.Name = StringTable.GetCachedString1792();
            this.Column_DegerTipi.ReadOnly = true;
            this.Column_DegerTipi.Resizable = DataGridViewTriState.False;
            this.Column_DegerTipi.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_DegerTipi.Visible = false;
            this.Column_DegerTipi.Width = 80;
            // 
            // Column_Dil0
            // 
            this.Column_Dil0.HeaderText = StringTable.CachedString1533();
            this.Column_Dil0.Name = StringTable.CachedString1533();
            this.Column_Dil0.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_Dil0.Width = 200;
            // 
            // Column_Dil1
            // 
            this.Column_Dil1.HeaderText = StringTable.CachedString1535();
            this.Column_Dil1.Name = StringTable.CachedString1535();
            this.Column_Dil1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_Dil1.Visible = false;
            this.Column_Dil1.Width = 200;
            // 
            // Column_Dil2
            // 
            this.Column_Dil2.HeaderText = StringTable.CachedString1537();
            this.Column_Dil2.Name = StringTable.CachedString1537();
            this.Column_Dil2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_Dil2.Visible = false;
            this.Column_Dil2.Width = 200;
            // 
            // Column_Dil3
            // 
            this.Column_Dil3.HeaderText = StringTable.CachedString1539();
            this.Column_Dil3.Name = StringTable.CachedString1539();
            this.Column_Dil3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_Dil3.Visible = false;
            this.Column_Dil3.Width = 200;
            // 
            // Column_Dil4
            // 
            this.Column_Dil4.HeaderText = StringTable.CachedString1541();
            this.Column_Dil4.Name = StringTable.CachedString1541();
            this.Column_Dil4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_Dil4.Visible = false;
            this.Column_Dil4.Width = 200;
            // 
            // Column_Dil5
            // 
            this.Column_Dil5.HeaderText = StringTable.CachedString1543();
            this.Column_Dil5.Name = StringTable.CachedString1543();
            this.Column_Dil5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_Dil5.Visible = false;
            this.Column_Dil5.Width = 200;
            // 
            // Column_Dil6
            // 
            this.Column_Dil6.HeaderText = StringTable.CachedString1545();
            this.Column_Dil6.Name = StringTable.CachedString1545();
            this.Column_Dil6.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_Dil6.Visible = false;
            this.Column_Dil6.Width = 200;
            // 
            // Column_Dil7
            // 
            this.Column_Dil7.HeaderText = StringTable.CachedString1547();
            this.Column_Dil7.Name = StringTable.CachedString1547();
            this.Column_Dil7.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_Dil7.Visible = false;
            this.Column_Dil7.Width = 200;
            // 
            // button11
            // 
            this.button11.Image = ImageResources.Remove;
            this.button11.Location = new Point(697, 8);
            this.button11.Name = StringTable.GetCachedString1806();
            this.button11.Size = new Size(65, 25);
            this.button11.TabIndex = 40;
            this.button11.Text = StringTable.GetString703();
            this.button11.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new EventHandler(this.button11_Click);
            // 
            // button10
            // 
            this.button10.Image = ImageResources.Add;
            this.button10.ImageAlign = ContentAlignment.MiddleRight;
            this.button10.Location = new Point(631, 8);
            this.button10.Name = StringTable.GetCachedString1807();
            this.button10.Size = new Size(65, 25);
            this.button10.TabIndex = 41;
            this.button10.Text = StringTable.GetString705();
            this.button10.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new EventHandler(this.button10_Click);
            // 
            // dataGridView_TextListGrubu
            // 
            this.dataGridView_TextListGrubu.AllowUserToAddRows = false;
            this.dataGridView_TextListGrubu.AllowUserToDeleteRows = false;
            this.dataGridView_TextListGrubu.AllowUserToResizeColumns = false;
            this.dataGridView_TextListGrubu.AllowUserToResizeRows = false;
            this.dataGridView_TextListGrubu.BackgroundColor = Color.White;
            headerStyle_TextListGrubu.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle_TextListGrubu.BackColor = SystemColors.Control;
            headerStyle_TextListGrubu.Font = new Font(StringTable.GetString136(), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            headerStyle_TextListGrubu.ForeColor = SystemColors.WindowText;
            headerStyle_TextListGrubu.SelectionBackColor = SystemColors.Highlight;
            headerStyle_TextListGrubu.SelectionForeColor = SystemColors.HighlightText;
            headerStyle_TextListGrubu.WrapMode = DataGridViewTriState.True;
            this.dataGridView_TextListGrubu.ColumnHeadersDefaultCellStyle = headerStyle_TextListGrubu;
            this.dataGridView_TextListGrubu.ColumnHeadersHeight = 25;
            this.dataGridView_TextListGrubu.Columns.AddRange(new DataGridViewColumn[] {
            this.Column_GrupID,
            this.Column_GrupAd});
            this.dataGridView_TextListGrubu.Location = new Point(10, 39);
            this.dataGridView_TextListGrubu.MultiSelect = false;
            this.dataGridView_TextListGrubu.Name = StringTable.CachedString2223();
            this.dataGridView_TextListGrubu.RowHeadersVisible = false;
            this.dataGridView_TextListGrubu.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_TextListGrubu.Size = new Size(212, 298);
            this.dataGridView_TextListGrubu.TabIndex = 39;
            this.dataGridView_TextListGrubu.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridView_TextListGrubu_CellValueChanged);
            this.dataGridView_TextListGrubu.SelectionChanged += new EventHandler(this.dataGridView_TextListGrubu_SelectionChanged);
            // 
            // Column_GrupID
            // 
            this.Column_GrupID.HeaderText = StringTable.GetString709();
            this.Column_GrupID.Name = StringTable.GetCachedString1767();
            this.Column_GrupID.ReadOnly = true;
            this.Column_GrupID.Resizable = DataGridViewTriState.False;
            this.Column_GrupID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_GrupID.Width = 40;
            // 
            // Column_GrupAd
            // 
            this.Column_GrupAd.HeaderText = StringTable.CachedString2224();
            this.Column_GrupAd.Name = Tools.DataGrid_HMI_Sutun_Adlari_Struct.Grup_Ad;
            this.Column_GrupAd.Resizable = DataGridViewTriState.False;
            this.Column_GrupAd.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_GrupAd.Width = 140;
            // 
            // button9
            // 
            this.button9.Image = ImageResources.DeleteTable;
            this.button9.Location = new Point(76, 8);
            this.button9.Name = StringTable.CachedString2225();
            this.button9.Size = new Size(65, 25);
            this.button9.TabIndex = 37;
            this.button9.Text = StringTable.GetString703();
            this.button9.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new EventHandler(this.button9_Click);
            // 
            // button8
            // 
            this.button8.Image = ImageResources.AddTable;
            this.button8.ImageAlign = ContentAlignment.MiddleRight;
            this.button8.Location = new Point(10, 8);
            this.button8.Name = StringTable.CachedString2226();
            this.button8.Size = new Size(65, 25);
            this.button8.TabIndex = 38;
            this.button8.Text = StringTable.GetString705();
            this.button8.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new EventHandler(this.button8_Click);
            // 
            // button13
            // 
            this.button13.DialogResult = DialogResult.Cancel;
            this.button13.Font = new Font(StringTable.GetString136(), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.button13.Image = ImageResources.iptal;
            this.button13.ImageAlign = ContentAlignment.MiddleRight;
            this.button13.Location = new Point(708, 388);
            this.button13.Name = StringTable.GetString904();
            this.button13.Size = new Size(75, 34);
            this.button13.TabIndex = 13;
            this.button13.Text = StringTable.GetString888();
            this.button13.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new EventHandler(this.button13_Click);
            // 
            // TextList_Duzenle
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(799, 450);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.CachedString2227();
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.CachedString2228();
            this.Load += new EventHandler(this.TextList_Duzenle_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage_TextList.ResumeLayout(false);
            ((ISupportInitialize)this.dataGridView_TextDegistirme).EndInit();
            ((ISupportInitialize)this.dataGridView_TextListGrubu).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }


}
