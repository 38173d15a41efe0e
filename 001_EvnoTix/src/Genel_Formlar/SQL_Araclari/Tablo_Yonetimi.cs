/*
 * Edits the column list of the HMI_SQL object held in Nesne, and can check that list against a SQL
 * Server table. On load, each non-null entry of the host's tabloSutun_List goes through Clone()
 * into VT_Sutun_List. That is the working list every handler edits and Tablo_Listeleme redraws
 * into the grid. Rows are matched to list entries by the Sutun_ID in their first cell; deleting
 * only clears Aktif, and OK writes the active entries back into the host array. Dongu_Aktif stays
 * false while the grid is rebuilt so value handlers ignore it, and Eski_Metin holds a cell's text
 * from before an edit so a rejected name can be put back.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix.Genel_Formlar.SQL_Araclari
{
    public partial class Tablo_Yonetimi : Form
    {
        public Tablo_Yonetimi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds every grid row from VT_Sutun_List. It walks the list backwards, so the newest
        /// entry is on top, and skips inactive entries; with active IDs 1, 2, 3 the grid shows 3,
        /// 2, 1. The grid is not bound to the list, so handlers call this after changing it.
        /// </summary>
        void Tablo_Listeleme()
        {
            // Held false during the rebuild so CellValueChanged and the tag-writing code return
            // early instead of pushing half-built rows into the list. It is set back to true at
            // the end, but the early return for a non-HMI_SQL host leaves it false.
            Dongu_Aktif = false;

            object[] Tekrar;

            string Tag_Adres = Cevirici_Araclari.dlz();

            HMI_Kontrol.HMI_SQL Tablo_Yonetimi_Host = null;

            if (Nesne is HMI_Kontrol.HMI_SQL == false) return;

            if (Nesne != null) Tablo_Yonetimi_Host = (HMI_Kontrol.HMI_SQL)Nesne;

            dataGridView_Tablo_Sutun.Rows.Clear();

            for (int i = VT_Sutun_List.Count - 1; i >= 0; i--)
            {

                VT_Tablo_Sutun VT_Tablo_Sutun = VT_Sutun_List[i];

                if (VT_Tablo_Sutun.Aktif == false) continue;

                // The PLC communication cell shows the tag address joined by the ewp() string to
                // the tag description, or the ewo() string when Tag_ID resolves to no tag on
                // Nesne.Connect.
                PLCTag PLC_Tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, VT_Tablo_Sutun.Tag_ID);

                if (PLC_Tag == null) Tag_Adres = Cevirici_Araclari.ewo();
                else Tag_Adres = PLC_Tag.tagAddress + Cevirici_Araclari.ewp() + PLC_Tag.Aciklama;


                try
                {
                    // Cell order must match the designer's columns: ID, Sutun_Adi, Sutun_Aciklama,
                    // Baglanti_Nesnesi, Tag_ID. The hidden last column keeps the tag id that the
                    // other handlers read back.
                    Tekrar = new object[] { VT_Tablo_Sutun.Sutun_ID, VT_Tablo_Sutun.sutunAdi, VT_Tablo_Sutun.sutunAciklama, Tag_Adres, VT_Tablo_Sutun.Tag_ID };
                    int index = dataGridView_Tablo_Sutun.Rows.Add(Tekrar);
                }
                catch (Exception) { }
            }

            Dongu_Aktif = true;

        }

        /// <summary>
        /// Fills the header labels from the host and builds the working list. Any other type of
        /// Nesne shows an error and closes the form before anything is loaded.
        /// </summary>
        private void Tablo_Yonetimi_Load(object sender, EventArgs e)
        {
            if (Nesne is HMI_Kontrol.HMI_SQL == false)
            {
                Tools.Message_Form(Cevirici_Araclari.ewq(), Cevirici_Araclari.dxk(), Genel_Formlar.Goruntuleme_Araclari.Mesaj_Tipi.Hata, SolraRo_Language.English);
                this.Close();
            }
            else if (Nesne == null)
            {
                Tools.Message_Form(Cevirici_Araclari.ewr(), Cevirici_Araclari.dxk(), Genel_Formlar.Goruntuleme_Araclari.Mesaj_Tipi.Hata, SolraRo_Language.English);
                this.Close();
            }
            else
            {
                HMI_Kontrol.HMI_SQL Tablo_Yonetimi_Host = (HMI_Kontrol.HMI_SQL)Nesne;

                label_Tablo_Adi.Text = Tablo_Yonetimi_Host.Tablo_Adi;
                label_Baglanti_String.Text = Tablo_Yonetimi_Host.Connection_String;
                label_Alt_Baglanti_String.Text = Tablo_Yonetimi_Host.Alternate_Connection_String;


                // Null slots of the host's fixed-size array are skipped, so the working list holds
                // only the filled ones, in array order.
                for (int i = 0; i < Tablo_Yonetimi_Host.tabloSutun_List.Length; i++)
                {
                    if (Tablo_Yonetimi_Host.tabloSutun_List[i] != null)
                    {
                        VT_Sutun_List.Add(Tablo_Yonetimi_Host.tabloSutun_List[i].Clone());
                    }
                }

                Tablo_Listeleme();
            }




        }

        /// <summary>
        /// Refuses to save while any active column still has the default name given on add. Otherwise it
        /// clears every slot of the Host's fixed array and then writes the list from slot 0.
        /// Inactive (deleted) columns are not copied.
        /// </summary>
        private void button_Tamam_Click(object sender, EventArgs e)
        {
            HMI_Kontrol.HMI_SQL Host = (HMI_Kontrol.HMI_SQL)Nesne;

            // The name is trimmed before comparing, so the default ews() name with surrounding
            // spaces still counts as unchanged.
            for (int i = 0; i < VT_Sutun_List.Count; i++)
            {
                if (VT_Sutun_List[i].Aktif && VT_Sutun_List[i].sutunAdi.Trim() == Cevirici_Araclari.ews())
                {
                    Tools.Message_Form(Cevirici_Araclari.ewt(), Cevirici_Araclari.ewu(), Genel_Formlar.Goruntuleme_Araclari.Mesaj_Tipi.Hata, SolraRo_Language.English);
                    return;
                }
            }
            // Nulling every slot first keeps entries from a longer earlier list from surviving
            // behind the new ones.
            for (int i = 0; i < Host.tabloSutun_List.Length; i++)
            {
                Host.tabloSutun_List[i] = null;
            }

            int Yuva = 0;
            for (int i = 0; i < VT_Sutun_List.Count; i++)
            {
                // Only active entries take slots; the add button limits visible rows to 100.
                if (VT_Sutun_List[i].Aktif == false) continue;
                // Example: a list of A (active), B (deleted), C (active) fills slot 0 with A and
                // slot 1 with C, and leaves the rest null.
                Host.tabloSutun_List[Yuva++] = VT_Sutun_List[i];
            }


            this.Close();
        }

        /// <summary>
        /// Appends a new active column with the default ews() name, the ewx() description and the
        /// empty tag Tools.Bos_TagID, then redraws. The limit of 100 counts grid rows, which hold
        /// active entries only, so deleted entries do not use it up.
        /// </summary>
        private void button_Sutun_Ekle_Click(object sender, EventArgs e)
        {

            if (dataGridView_Tablo_Sutun.Rows.Count >= 100)
            {
                Tools.Message_Form(Cevirici_Araclari.ewv(), Cevirici_Araclari.eww(), Genel_Formlar.Goruntuleme_Araclari.Mesaj_Tipi.Hata, SolraRo_Language.English);
                return;
            }

            HMI_Kontrol.HMI_SQL Host = (HMI_Kontrol.HMI_SQL)Nesne;

            HMI_Kontrol.VT_Tablo_Sutun VT_Tablo_Sutun = new HMI_Kontrol.VT_Tablo_Sutun();
            // The ID counter lives on the host and is incremented before the dialog result is
            // known, so Cancel does not roll it back. Sutun_ID is the key that rows and list
            // entries are matched by.
            Host.Tablo_Sutun_ID++;

            VT_Tablo_Sutun.Aktif = true;
            VT_Tablo_Sutun.Sutun_ID = Host.Tablo_Sutun_ID;
            VT_Tablo_Sutun.sutunAdi = Cevirici_Araclari.ews();
            VT_Tablo_Sutun.sutunAciklama = Cevirici_Araclari.ewx();
            VT_Tablo_Sutun.Tag_ID = Tools.Bos_TagID;
            VT_Sutun_List.Add(VT_Tablo_Sutun);

            Tablo_Listeleme();
        }

        /// <summary>
        /// Deletes by clearing Aktif on the list entry whose Sutun_ID equals the selected row's ID
        /// cell, then redraws and lets Tools pick a row near the old index. Matching by ID rather
        /// than by row index is needed because the grid is reversed and omits inactive entries. If
        /// Tools.DataGrid_SilmeKontrolu returns false nothing changes, and any exception is
        /// swallowed.
        /// </summary>
        private void button_Sutun_Sil_Click(object sender, EventArgs e)
        {

            int Satir_Index = -1;
            int Satir_ID = -1;

            try
            {
                bool Bol = Tools.DataGrid_SilmeKontrolu(dataGridView_Tablo_Sutun);

                if (Bol == false) return;

                Satir_Index = dataGridView_Tablo_Sutun.SelectedRows[0].Index;
                Satir_ID = Convert.ToInt32(dataGridView_Tablo_Sutun.SelectedRows[0].Cells[0].Value);

                for (int i = 0; i < VT_Sutun_List.Count; i++)
                {
                    if (VT_Sutun_List[i].Sutun_ID == Satir_ID)
                    {
                        // The entry stays in the list, and OK and Tablo_Listeleme skip it. Its ID
                        // is not handed out again, because new IDs come from the host counter.
                        VT_Sutun_List[i].Aktif = false;
                        break;
                    }
                }

                Tablo_Listeleme();

                Tools.DataGrid_Silme_Sonra_Eleman_Secimi(Satir_Index, dataGridView_Tablo_Sutun);
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Opens the tag picker and stores the chosen tag id in both the selected row's list entry
        /// and the grid's hidden column. If the row already has a non-empty tag, a warning is shown
        /// first, but the picker still opens.
        /// </summary>
        private void button_Tag_Sec_Click(object sender, EventArgs e)
        {
            if (Nesne == null) return;

            if (dataGridView_Tablo_Sutun.SelectedRows.Count != 0 && dataGridView_Tablo_Sutun.SelectedCells.Count != 0)
            {
                if (dataGridView_Tablo_Sutun.SelectedRows[0].Cells[Cevirici_Araclari.ewy()].Value != null)
                    if (Tools.Sayisal_Deger_Kontrolu(dataGridView_Tablo_Sutun.SelectedRows[0].Cells[Cevirici_Araclari.ewy()].Value))
                        if (Convert.ToInt32(dataGridView_Tablo_Sutun.SelectedRows[0].Cells[Cevirici_Araclari.ewy()].Value) != Tools.Bos_TagID)
                        {
                            Tools.Message_Form(Cevirici_Araclari.ewz(), Cevirici_Araclari.exa(), Genel_Formlar.Goruntuleme_Araclari.Mesaj_Tipi.Uyari, SolraRo_Language.English);
                        }
            }

            if (this.DesignMode)
            {
                Nesne.Connect.DesignModda_BaslangicVerileri();
            }


            // The picker starts at the tag last chosen on this connection and allows the empty tag
            // to be picked. A choice counts as made only when Sec_Tiklandi is true after the modal
            // dialog closes.
            _Tag_Secimi_Form _Tag_Secimi = new _Tag_Secimi_Form();
            _Tag_Secimi.Secili_Tag_ID = Nesne.Connect.Secilen_SonTag;
            _Tag_Secimi.Sec_Tiklandi = false;
            _Tag_Secimi.Bos_TagSec_Aktif = true;
            _Tag_Secimi.hmi_Connect = Nesne.Connect;
            _Tag_Secimi.ShowDialog();


            if (_Tag_Secimi.Sec_Tiklandi)
            {
                Nesne.Connect.Secilen_SonTag = _Tag_Secimi.Secili_Tag_ID;
                PLCTag Data_GridTag = null;

                // A real tag may be bound to only one grid row, while the empty tag Bos_TagID may
                // repeat. The scan covers all visible rows, including the selected one, so picking
                // the row's own tag again is refused too. Deleted entries are not in the grid and
                // are not checked.
                for (int i = 0; i < dataGridView_Tablo_Sutun.Rows.Count; i++)
                {

                    if (Convert.ToInt32(dataGridView_Tablo_Sutun.Rows[i].Cells[Cevirici_Araclari.ewy()].Value) == _Tag_Secimi.Secili_Tag_ID && _Tag_Secimi.Secili_Tag_ID != Tools.Bos_TagID)
                    {
                        MessageBox.Show(Cevirici_Araclari.exb(), Cevirici_Araclari.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }

                Data_GridTag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, _Tag_Secimi.Secili_Tag_ID);

                // There are three outcomes. A non-empty id with no matching tag only sets the
                // label to the dlz() string and leaves the row unchanged. A resolvable id is
                // written to the row here. The empty id is handled in the block below.
                if (Data_GridTag == null && _Tag_Secimi.Secili_Tag_ID != Tools.Bos_TagID)
                {
                    label_Baglanti.Text = Cevirici_Araclari.dlz();
                }
                else if (_Tag_Secimi.Secili_Tag_ID != Tools.Bos_TagID)
                {

                    label_Baglanti.Text = Data_GridTag.tagAddress;
                    label_Baglanti.Tag = _Tag_Secimi.Secili_Tag_ID;

                    #region DataGride Değeri Gönderme

                    if (dataGridView_Tablo_Sutun.Rows.Count < 1) return;

                    if (dataGridView_Tablo_Sutun.SelectedRows.Count == 0 && dataGridView_Tablo_Sutun.SelectedCells.Count == 0) return;

                    else
                    {
                        if (Dongu_Aktif == false) return;

                        int Satir_Index = dataGridView_Tablo_Sutun.SelectedRows[0].Index;
                        int Satir_ID = Convert.ToInt32(dataGridView_Tablo_Sutun.SelectedRows[0].Cells[0].Value);

                        for (int i = 0; i < VT_Sutun_List.Count; i++)
                        {
                            if (VT_Sutun_List[i].Sutun_ID == Satir_ID)
                            {
                                VT_Sutun_List[i].Tag_ID = _Tag_Secimi.Secili_Tag_ID;

                                // Writing these cells raises CellValueChanged, which, with
                                // Dongu_Aktif true, re-reads the selected row's name and
                                // description into the same list entry.
                                dataGridView_Tablo_Sutun.SelectedRows[0].Cells[Cevirici_Araclari.exc()].Value = Data_GridTag.tagAddress + Cevirici_Araclari.ewp() + Data_GridTag.Aciklama;
                                dataGridView_Tablo_Sutun.SelectedRows[0].Cells[Cevirici_Araclari.ewy()].Value = _Tag_Secimi.Secili_Tag_ID.ToString();

                                break;
                            }

                        }

                    }

                    #endregion

                }



                // Choosing the empty tag unbinds the row: the label and the PLC column get the
                // exd() string, and the hidden column gets Bos_TagID.
                if (_Tag_Secimi.Secili_Tag_ID == Tools.Bos_TagID)
                {
                    label_Baglanti.Text = Cevirici_Araclari.exd();
                    label_Baglanti.Tag = _Tag_Secimi.Secili_Tag_ID;

                    #region DataGride Boş_Tag Gönderme

                    if (dataGridView_Tablo_Sutun.Rows.Count < 1) return;

                    if (dataGridView_Tablo_Sutun.SelectedRows.Count == 0 && dataGridView_Tablo_Sutun.SelectedCells.Count == 0) return;

                    else
                    {
                        if (Dongu_Aktif == false) return;

                        int Satir_Index = dataGridView_Tablo_Sutun.SelectedRows[0].Index;
                        int Satir_ID = Convert.ToInt32(dataGridView_Tablo_Sutun.SelectedRows[0].Cells[0].Value);

                        for (int i = 0; i < VT_Sutun_List.Count; i++)
                        {
                            if (VT_Sutun_List[i].Sutun_ID == Satir_ID)
                            {
                                VT_Sutun_List[i].Tag_ID = _Tag_Secimi.Secili_Tag_ID;
                                dataGridView_Tablo_Sutun.SelectedRows[0].Cells[Cevirici_Araclari.exc()].Value = Cevirici_Araclari.exd();
                                dataGridView_Tablo_Sutun.SelectedRows[0].Cells[Cevirici_Araclari.ewy()].Value = _Tag_Secimi.Secili_Tag_ID.ToString();
                                break;
                            }
                        }

                    }

                    #endregion

                }
            }


        }

        private void button_Iptal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validates an edited column name, then copies the name and description into the list
        /// entry matched by the selected row's ID. It reads the selected row rather than
        /// e.RowIndex, relying on the grid's full-row selection with MultiSelect off.
        /// </summary>
        private void dataGridView_Tablo_Sutun_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_Tablo_Sutun.Rows.Count < 1) return;

            if (dataGridView_Tablo_Sutun.SelectedRows.Count == 0 && dataGridView_Tablo_Sutun.SelectedCells.Count == 0) return;

            else
            {
                if (Dongu_Aktif == false) return;

                int Satir_Index = dataGridView_Tablo_Sutun.SelectedRows[0].Index;
                int Satir_ID = Convert.ToInt32(dataGridView_Tablo_Sutun.SelectedRows[0].Cells[0].Value);

                for (int i = 0; i < VT_Sutun_List.Count; i++)
                {
                    if (VT_Sutun_List[i].Sutun_ID == Satir_ID)
                    {

                        // Null cells become the dlz() string so the ToString calls below cannot
                        // fail; setting them raises this event again.
                        if (dataGridView_Tablo_Sutun.SelectedRows[0].Cells[Cevirici_Araclari.exe()].Value == null) dataGridView_Tablo_Sutun.SelectedRows[0].Cells[Cevirici_Araclari.exe()].Value = Cevirici_Araclari.dlz();
                        if (dataGridView_Tablo_Sutun.SelectedRows[0].Cells[Cevirici_Araclari.exf()].Value == null) dataGridView_Tablo_Sutun.SelectedRows[0].Cells[Cevirici_Araclari.exf()].Value = Cevirici_Araclari.dlz();

                        // Each of the three rejections shows an error and writes Eski_Metin back
                        // into the name cell, leaving the list entry unchanged. That write raises
                        // this event again with the old text.
                        if (dataGridView_Tablo_Sutun.SelectedRows[0].Cells[Cevirici_Araclari.exe()].Value.ToString().IndexOf(Cevirici_Araclari.dtt()) != -1)
                        {
                            Tools.Message_Form(Cevirici_Araclari.exg(), Cevirici_Araclari.dxk(), Genel_Formlar.Goruntuleme_Araclari.Mesaj_Tipi.Hata, SolraRo_Language.English);
                            dataGridView_Tablo_Sutun.SelectedRows[0].Cells[Cevirici_Araclari.exe()].Value = Eski_Metin;
                            return;
                        }

                        if (dataGridView_Tablo_Sutun.SelectedRows[0].Cells[Cevirici_Araclari.exe()].Value.ToString().Trim().ToUpper() == Cevirici_Araclari.ejr())
                        {
                            Tools.Message_Form(Cevirici_Araclari.exh(), Cevirici_Araclari.dxk(), Genel_Formlar.Goruntuleme_Araclari.Mesaj_Tipi.Hata, SolraRo_Language.English);
                            dataGridView_Tablo_Sutun.SelectedRows[0].Cells[Cevirici_Araclari.exe()].Value = Eski_Metin;
                            return;
                        }

                        // The length test keeps the first-character lookup from throwing on an
                        // empty name; only the first character is passed to
                        // Tools.Sayisal_Deger_Kontrolu.
                        if (dataGridView_Tablo_Sutun.SelectedRows[0].Cells[Cevirici_Araclari.exe()].Value.ToString().Length > 0)
                            if (Tools.Sayisal_Deger_Kontrolu(dataGridView_Tablo_Sutun.SelectedRows[0].Cells[Cevirici_Araclari.exe()].Value.ToString()[0].ToString()))
                            {
                                Tools.Message_Form(Cevirici_Araclari.exi(), Cevirici_Araclari.dxk(), Genel_Formlar.Goruntuleme_Araclari.Mesaj_Tipi.Hata, SolraRo_Language.English);
                                dataGridView_Tablo_Sutun.SelectedRows[0].Cells[Cevirici_Araclari.exe()].Value = Eski_Metin;
                                return;
                            }
                        // The name is stored trimmed, but the description is stored as typed.
                        VT_Sutun_List[i].sutunAdi = dataGridView_Tablo_Sutun.SelectedRows[0].Cells[Cevirici_Araclari.exe()].Value.ToString().Trim();
                        VT_Sutun_List[i].sutunAciklama = dataGridView_Tablo_Sutun.SelectedRows[0].Cells[Cevirici_Araclari.exf()].Value.ToString();

                        break;
                    }
                }
            }

        }

        /// <summary>
        /// Saves the cell's text before editing begins so a rejected name can be restored. A null
        /// cell leaves Eski_Metin as it was, which at first is the dlz() string set on the field.
        /// </summary>
        private void dataGridView_Tablo_Sutun_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dataGridView_Tablo_Sutun.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null) Eski_Metin = dataGridView_Tablo_Sutun.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
        }

        private void dataGridView_Tablo_Sutun_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ;
        }

        /// <summary>
        /// Shows the selected row's tag address in label_Baglanti, or the exj() string when the id
        /// matches no tag. Convert.ToInt32 turns a null cell into 0, and any exception leaves the
        /// label as it was.
        /// </summary>
        private void dataGridView_Tablo_Sutun_SelectionChanged(object sender, EventArgs e)
        {

            if (dataGridView_Tablo_Sutun.Rows.Count == 0) return;

            if (dataGridView_Tablo_Sutun.SelectedRows.Count == 0) return;

            try
            {
                int PLC_ID = Convert.ToInt32(dataGridView_Tablo_Sutun.SelectedRows[0].Cells[Cevirici_Araclari.ewy()].Value);

                PLCTag data_tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, PLC_ID);

                if (data_tag != null) label_Baglanti.Text = data_tag.tagAddress;
                else label_Baglanti.Text = Cevirici_Araclari.exj();
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Opens a connection and makes sure the table exists. It then adds columns missing from
        /// the database and changes the type of columns whose database type does not match their
        /// tag's. It reads Host.tabloSutun_List, so columns edited on the form take part only after
        /// OK has saved them.
        /// </summary>
        private void button_Kontrol_Et_Click(object sender, EventArgs e)
        {
            HMI_Kontrol.HMI_SQL Host = (HMI_Kontrol.HMI_SQL)Nesne;

            // If Open throws, the connection is replaced by one on the alternate string, and the
            // second block opens whichever connection is not yet open. CH_SolraRo_SQL_VT_Yazici
            // gets the string that actually opened. If the second attempt throws as well, a
            // message is shown and nothing is checked.
            DB_Baglanti = new System.Data.SqlClient.SqlConnection(Host.Connection_String);

            try
            {
                if (DB_Baglanti.State != System.Data.ConnectionState.Open)
                {
                    DB_Baglanti.Open();
                    CH_SolraRo_SQL_VT_Yazici.ConnectionString = Host.Connection_String;
                }
            }
            catch (Exception)
            {
                DB_Baglanti = new System.Data.SqlClient.SqlConnection(Host.Alternate_Connection_String);
            }

            try
            {
                if (DB_Baglanti.State != System.Data.ConnectionState.Open)
                {
                    DB_Baglanti.Open();
                    CH_SolraRo_SQL_VT_Yazici.ConnectionString = Host.Alternate_Connection_String;

                }
            }
            catch (Exception)
            {
                MessageBox.Show(Cevirici_Araclari.exk());
                return;
            }


            //Tabloyu Denetle Yoksa Oluştur
            bool Bol = Host.Tablo_Kontrol(Host.Tablo_Adi, CH_SolraRo_SQL_VT_Yazici, DB_Baglanti);

            // When Tablo_Kontrol returns false, Tablo_Ekle is tried; if that also fails, the check
            // stops with an error naming the table.
            if (Bol == false)
            {

                bool Bol1 = Host.Tablo_Ekle(Host.Tablo_Adi, CH_SolraRo_SQL_VT_Yazici, DB_Baglanti);

                if (Bol1 == false)
                {
                    Tools.Message_Form(Host.Tablo_Adi + Cevirici_Araclari.exl(), Cevirici_Araclari.exm(), Genel_Formlar.Goruntuleme_Araclari.Mesaj_Tipi.Hata, SolraRo_Language.English);
                    return;
                }
            }

            // The two arguments fill placeholders 0 and 1 of HMI_SQL.Sutun_Kontrol_Sorgusu: the
            // open connection's database name and the table name. In the result, column 0 is
            // compared with sutunAdi and column 1 is the type passed to
            // Tools.VT_PLC_Tip_Karsilastirma.
            string Query = string.Format(HMI_Kontrol.HMI_SQL.Sutun_Kontrol_Sorgusu, DB_Baglanti.Database, Host.Tablo_Adi);

            System.Data.DataTable Sutunlar = CH_SolraRo_SQL_VT_Yazici.TabloAl(Query, DB_Baglanti);

            bool Sutun_VT_yok = false;
            bool Sutun_VT_fazla = false;

            // A null or empty result skips both passes, so a freshly created table gets no columns
            // added here.
            if (Sutunlar != null)
                if (Sutunlar.Rows.Count != 0)
                {
                    // In the first pass, Sutun_VT_yok turns true when a database row has exactly
                    // the entry's name (an ordinal, case-sensitive compare). Any slot left without
                    // a match is passed to Host.Sutun_Ekle.
                    for (int i = 0; i < Host.tabloSutun_List.Length; i++)
                    {
                        Sutun_VT_yok = false;
                        Sutun_VT_fazla = false;

                        if (Host.tabloSutun_List[i] != null)
                        {
                            for (int k = 0; k < Sutunlar.Rows.Count; k++)
                            {
                                if (Sutunlar.Rows[k][0].ToString() == Host.tabloSutun_List[i].sutunAdi)
                                {
                                    Sutun_VT_yok = true;
                                    break;
                                }

                            }

                        }

                        if (Sutun_VT_yok == false)
                        {
                            Host.Sutun_Ekle(Host.tabloSutun_List[i], CH_SolraRo_SQL_VT_Yazici, DB_Baglanti);
                        }
                    }

                    #region Tip Kontrol

                    // The second pass uses the column list read before the first pass, so columns
                    // just added are not type-checked until the next Check. Entries whose Tag_ID
                    // resolves to no tag are skipped.
                    for (int i = 0; i < Host.tabloSutun_List.Length; i++)
                    {
                        if (Host.tabloSutun_List[i] != null)
                        {
                            for (int k = 0; k < Sutunlar.Rows.Count; k++)
                            {
                                if (Sutunlar.Rows[k][0].ToString() == Host.tabloSutun_List[i].sutunAdi)
                                {
                                    if (Host.Connect.TagID_To_PLCTag(Host.tabloSutun_List[i].Tag_ID) != null)
                                    {
                                        if (Tools.VT_PLC_Tip_Karsilastirma(Sutunlar.Rows[k][1].ToString(), Host.Connect.TagID_To_PLCTag(Host.tabloSutun_List[i].Tag_ID).Adres_To_Veri_Tipi()) == false)
                                        {
                                            Host.Sutun_Tip_Degistir(Host.tabloSutun_List[i], CH_SolraRo_SQL_VT_Yazici, DB_Baglanti);

                                        }
                                    }

                                }

                            }
                        }
                    }


                    #endregion

                }

            try
            {
                if (DB_Baglanti.State != System.Data.ConnectionState.Closed) DB_Baglanti.Close();
            }
            catch (Exception)
            {

            }

        }
    }
}
