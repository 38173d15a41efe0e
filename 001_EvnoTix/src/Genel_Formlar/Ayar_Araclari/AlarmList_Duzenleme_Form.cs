/*
 * Lets the user edit the alarm list of an HMI alarm object: which PLC byte and bool tags raise
 * alarms, and the alarm text in each configured language. Load copies the object's alarmListesi,
 * sorted by AlarmList_Sirala, into the working list alarmListem, which every other handler reads
 * and edits. The object itself is only written when the save button copies alarmListem back. The
 * select-box grid shows one row per byte tag or stand-alone bool address in the list and is
 * rebuilt after each add or delete. The alarm grid is rebuilt from alarmListem on the alarm tab's
 * first paint and writes cell edits back by row index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Resources;

namespace EvnoTix.Genel_Formlar.Ayar_Araclari
{
    public partial class AlarmList_Duzenleme_Form : Form
    {
        /// <summary>
        /// Supplies, through Connect, the tag list, the language list and the last chosen tag. Load
        /// uses Connect whenever the alarm object has a list, and the tag button uses it without a
        /// null check on Nesne itself.
        /// </summary>
        public ISolraRo_Control Nesne = null;
        /// <summary>
        /// Alarm object being edited. Its alarmListesi is read on Load and replaced on save, and
        /// its DesignModda_Secili_Alarm_Satiri keeps the alarm row to reselect. Load reads it
        /// without a null check, so it must be set before the form is shown.
        /// </summary>
        public HMI_Kontrol.ISolraRo_AlarmNesnesi Nesne_AlarmNesnesi = null;
        /// <summary>
        /// Working copy of the alarms. The alarm grid is filled in list order, and users cannot
        /// add, delete or sort its rows, so grid row i stands for alarmListem[i]; CellValueChanged
        /// relies on this to write edits back by index.
        /// </summary>
        private List<HMI_Kontrol.Alarm_Sinifi> alarmListem = new List<HMI_Kontrol.Alarm_Sinifi>();
        /// <summary>
        /// Row and column of the last cell entered while it was the only selected cell. Paste and
        /// Delete write into this column starting at this row, and a tab change stores the row in
        /// the alarm object.
        /// </summary>
        private int secili_dataGridView_rowIndex = 0;
        private int secili_dataGridView_columnIndex = 0;
        /// <summary>
        /// False while the alarm grid is being rebuilt, so CellValueChanged does not copy rows back
        /// into alarmListem during that time.
        /// </summary>
        private bool kontroller_hazir = false;
        /// <summary>
        /// Set after the alarm tab has painted once, and cleared when a tab change stores the
        /// selected row. Until then, changing tabs does not store a selected row, and while it is
        /// set a repaint leaves the grid as it is.
        /// </summary>
        private bool listeDegistiMi = false;

        public AlarmList_Duzenleme_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds dataGridView_SelectBox from alarmListem, re-sorting alarmListem on the way.
        /// Returns without any change when the owner, its Connect or the alarm object is missing.
        /// </summary>
        private void CheckedListBox_Liste_Güncelle()
        {
            if (Nesne == null) return;
            if (Nesne.Connect == null) return;
            if (Nesne_AlarmNesnesi == null) return;
            if (alarmListem == null) return;

            if (alarmListem.Count == 0)
                dataGridView_SelectBox.Rows.Clear();
            else
            {
                // Sorts a snapshot and replaces the working list with the result, so later indices
                // follow the sorted order; a null result leaves the list empty.
                var list = HMI_Kontrol.Alarm_Sinifi.AlarmList_Sirala(alarmListem.ToArray(),
                    Nesne.Connect);

                alarmListem = new List<HMI_Kontrol.Alarm_Sinifi>();
                alarmListem.Clear();

                if (list != null)
                    for (int i = 0; i < list.Count; i++)
                        alarmListem.Add(list[i]);

                // Groups alarms by Byte_TagID, one group per byte tag; the group for -1 collects
                // the stand-alone bool alarms and is skipped below. For example, the eight bit
                // alarms of one byte tag form one group with cnt 8.
                var bytetg = alarmListem.Cast<HMI_Kontrol.Alarm_Sinifi>()
                    .GroupBy(a => a.Byte_TagID)
                    .Select(b => new
                    {
                        Byte_TagID = b.Key,
                        cnt = b.Count()
                    });

                // Stand-alone bool alarms carry Byte_TagID -1. Each distinct address yields one
                // row, so two alarms on the same address appear once.
                var boolean_adreslist = alarmListem.Where(
                    b => b.Byte_TagID == -1 && b.Bool_TagAdresi != null)
                    .Select(b => b.Bool_TagAdresi)
                    .Distinct().ToList();

                dataGridView_SelectBox.Rows.Clear();

                if (bytetg == null) return;

                foreach (var g in bytetg)
                {
                    // Byte tags are listed by tag ID. An ID no longer found in the tag list gets
                    // no row, though its alarms stay in alarmListem.
                    if (g.Byte_TagID != -1)
                    {
                        var plcTag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, g.Byte_TagID);
                        if (plcTag != null)
                        {
                            // Cell order matches the columns: hidden tag ID first, then the
                            // address.
                            object[] rows = { g.Byte_TagID, plcTag.tagAddress };
                            dataGridView_SelectBox.Rows.Add(rows);
                        }
                    }
                }

                foreach (var s in boolean_adreslist)
                {
                    // Bool addresses are resolved to a tag so that the row carries the tag ID the
                    // delete button looks up.
                    var plcTag = Tools.PLCTagList_Adres_To_PLCTag(Nesne.Connect, s);

                    if (plcTag != null)
                    {
                        object[] rows = { plcTag.tagID, plcTag.tagAddress };
                        dataGridView_SelectBox.Rows.Add(rows);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the alarm grid from alarmListem. It shows and titles one text column per language,
        /// then adds one row per alarm in list order.
        /// </summary>
        private void dataGridView_AlarmListesi_güncelle()
        {
            if (Nesne == null) return;
            if (Nesne.Connect == null) return;
            if (Nesne_AlarmNesnesi == null) return;

            // Cleared during the rebuild so that CellValueChanged ignores changes made while rows
            // are added; it is set again at the end.
            kontroller_hazir = false;

            HMI_Kontrol.Language_Class[] languages = Nesne.Connect.Dil_Listesi_Getir();

            try
            {
                //diller
                if (languages != null)
                    for (int i = 0; i < languages.Length; i++)
                    {
                        var dil = languages[i];
                        // Language i maps to the text column whose name is the StringTable prefix
                        // plus i. Columns beyond the language count stay hidden, as set in the
                        // designer.
                        dataGridView_AlarmListesi.Columns[StringTable.CachedString1512() + i.ToString()].Visible = true;
                        dataGridView_AlarmListesi.Columns[StringTable.CachedString1512() + i.ToString()].HeaderText = dil.Language_Name;
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            dataGridView_AlarmListesi.Rows.Clear();

            for (int i = 0; i < alarmListem.Count; i++)
            {
                try
                {
                    HMI_Kontrol.Alarm_Sinifi alarmSinifi = alarmListem[i];

                    // Eleven values in column order: hidden list index, hidden byte tag ID, bool
                    // address, then text for up to eight languages. A language that does not exist
                    // gets the StringTable default text, so with two languages the last six cells
                    // get the default.
                    object[] nesnec = {
                        i,//0
                        alarmSinifi.Byte_TagID,//1Byte Tag Adresi
                        alarmSinifi.Bool_TagAdresi,//2Bool Adres
                        alarmSinifi.Dil_To_TextDegeri(languages[0].Language_ID),
                        languages.Length > 1 ? alarmSinifi.Dil_To_TextDegeri(languages[1].Language_ID) : StringTable.GetString55(),
                        languages.Length > 2 ? alarmSinifi.Dil_To_TextDegeri(languages[2].Language_ID) : StringTable.GetString55(),
                        languages.Length > 3 ? alarmSinifi.Dil_To_TextDegeri(languages[3].Language_ID) : StringTable.GetString55(),
                        languages.Length > 4 ? alarmSinifi.Dil_To_TextDegeri(languages[4].Language_ID) : StringTable.GetString55(),
                        languages.Length > 5 ? alarmSinifi.Dil_To_TextDegeri(languages[5].Language_ID) : StringTable.GetString55(),
                        languages.Length > 6 ? alarmSinifi.Dil_To_TextDegeri(languages[6].Language_ID) : StringTable.GetString55(),
                        languages.Length > 7 ? alarmSinifi.Dil_To_TextDegeri(languages[7].Language_ID) : StringTable.GetString55(),
                    };

                    int index = this.dataGridView_AlarmListesi.Rows.Add(nesnec);
                }
                catch (Exception ex)
                {
                    // A row that cannot be built shows the error and closes the form.
                    MessageBox.Show(ex.Message);
                    this.Close();
                }
            }

            kontroller_hazir = true;
        }

        /// <summary>
        /// Shows the clock-address button and label only while the clock option is checked.
        /// </summary>
        private void radioButton_bytetag_saat_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_bytetag_saat.Checked)
            {
                button_saatadresleri_hatirla.Visible = true;
                label_hatirlanan_saat_adresleri.Visible = true;
            }
            else
            {
                button_saatadresleri_hatirla.Visible = false;
                label_hatirlanan_saat_adresleri.Visible = false;
            }
        }

        /// <summary>
        /// Runs once when the form opens; the alarm object must already be set.
        /// </summary>
        private void AlarmList_Duzenleme_Form_Load(object sender, EventArgs e)
        {
            alarmListem.Clear();

            if (Nesne_AlarmNesnesi.alarmListesi != null)
            {
                // Uses the same sort as the select-box refresh, so the working list starts in
                // sorted order.
                var list = HMI_Kontrol.Alarm_Sinifi.AlarmList_Sirala(Nesne_AlarmNesnesi.alarmListesi, Nesne.Connect);

                if (list != null)
                    for (int i = 0; i < list.Count; i++)
                    {
                        alarmListem.Add(list[i]);
                    }
            }

            CheckedListBox_Liste_Güncelle();

            // Tab 0 is the PLC address tab and tab 1 is the alarm list, in the order the designer
            // adds them. A missing or empty list opens on the addresses; otherwise the form opens
            // on the alarm list.
            if (Nesne_AlarmNesnesi.alarmListesi == null)
            {
                tabControl_Alarm.SelectedIndex = 0;
            }
            if (Nesne_AlarmNesnesi.alarmListesi != null)
                if (Nesne_AlarmNesnesi.alarmListesi.Length == 0)
                {
                    tabControl_Alarm.SelectedIndex = 0;
                }
            if (Nesne_AlarmNesnesi.alarmListesi != null)
                if (Nesne_AlarmNesnesi.alarmListesi.Length != 0)
                {
                    tabControl_Alarm.SelectedIndex = 1;
                }

            // The alarm-type box is hidden and the address box is moved into its place at the left
            // edge.
            groupBox_AlarmTipi.Visible = false;
            gbPLCAdresi.Left = 6;

            // Syncs the clock controls with the radio buttons. The normal option starts checked,
            // so the clock controls start hidden.
            radioButton_bytetag_saat_CheckedChanged(null, null);
        }

        /// <summary>
        /// Adds the alarms for one chosen tag to alarmListem. A byte tag adds eight bit alarms, one
        /// for each bit 0 to 7, each tied to the byte through Byte_TagID. A bool tag adds one alarm
        /// with Byte_TagID -1. A tag already in the list shows an error and adds nothing, and any
        /// other data type adds nothing.
        /// </summary>
        private void dodegeris(HMI_Kontrol.PLCTag pt)
        {
            if (pt.Adres_To_Veri_Tipi() == HMI_Kontrol.Veri_Tipi.VT_Byte)
            {
                if (alarmListem != null)
                {
                    // A byte tag counts as present when any alarm already carries its tag ID.
                    int count = alarmListem.Cast<HMI_Kontrol.Alarm_Sinifi>().Where(b => b.Byte_TagID == pt.tagID).Count();

                    if (count != 0)
                    {
                        MessageBox.Show(pt.tagAddress + StringTable.CachedString1513(), StringTable.GetString397(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                string stringformat1 = StringTable.CachedString1514();
                string stringformat2 = StringTable.CachedString1515();
                // The parsed address provides the area number and start byte used to build each
                // bit address.
                HMI_Kontrol.CozumlenmisAdres cozumadres = Tools.AdresCozumle(pt.tagAddress, Nesne.Connect);

                for (int i = 0; i < 8; i++)
                {
                    HMI_Kontrol.Alarm_Sinifi ass = new HMI_Kontrol.Alarm_Sinifi();

                    ass.Byte_TagID = pt.tagID;

                    // Data-block tags use the first format with area number, start byte and bit;
                    // marker tags use the second format with area number and bit. For bit 3 of a
                    // data-block byte, the three values are the area number, the start and 3.
                    // Other area types leave Bool_TagAdresi unassigned.
                    if (pt.veriAlani_Tipi == HMI_Kontrol.VeriAlani_Tipi.DataBlock)
                        ass.Bool_TagAdresi = String.Format(stringformat1, cozumadres.VeriAlani_No, cozumadres.Baslangic, i);

                    if (pt.veriAlani_Tipi == HMI_Kontrol.VeriAlani_Tipi.Markers_Flags)
                        ass.Bool_TagAdresi = String.Format(stringformat2, cozumadres.VeriAlani_No, i);

                    // Creates one text entry per configured language, each starting with the
                    // default text and carrying that language's ID.
                    ass.alarm_TextDegeri = new HMI_Kontrol.TextDegeri[Nesne.Connect.Dil_Listesi_Getir().Length];
                    for (int j = 0; j < Nesne.Connect.Dil_Listesi_Getir().Length; j++)
                    {
                        ass.alarm_TextDegeri[j] = new HMI_Kontrol.TextDegeri();
                        ass.alarm_TextDegeri[j].Text = StringTable.GetString55();
                        ass.alarm_TextDegeri[j].Dil_ID = Nesne.Connect.Dil_Listesi_Getir()[j].Language_ID;
                    }
                    alarmListem.Add(ass);
                }
            }

            if (pt.Adres_To_Veri_Tipi() == HMI_Kontrol.Veri_Tipi.VT_Bool)
            {
                if (alarmListem != null)
                {
                    // A bool tag counts as present when an alarm already uses the same address
                    // string.
                    int count = alarmListem.Cast<HMI_Kontrol.Alarm_Sinifi>().Where(b => b.Bool_TagAdresi == pt.tagAddress).Count();

                    if (count != 0)
                    {
                        MessageBox.Show(pt.tagAddress + StringTable.CachedString1513(), StringTable.GetString397(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                HMI_Kontrol.Alarm_Sinifi ass = new HMI_Kontrol.Alarm_Sinifi();

                ass.Byte_TagID = -1;

                ass.Bool_TagAdresi = pt.tagAddress;
                ass.alarm_TextDegeri = new HMI_Kontrol.TextDegeri[Nesne.Connect.Dil_Listesi_Getir().Length];
                for (int j = 0; j < Nesne.Connect.Dil_Listesi_Getir().Length; j++)
                {
                    ass.alarm_TextDegeri[j] = new HMI_Kontrol.TextDegeri();
                    ass.alarm_TextDegeri[j].Text = StringTable.GetString55();
                    ass.alarm_TextDegeri[j].Dil_ID = Nesne.Connect.Dil_Listesi_Getir()[j].Language_ID;
                }
                alarmListem.Add(ass);
            }
        }

        /// <summary>
        /// Opens the tag picker in multi-select mode and adds an alarm set for each chosen tag.
        /// </summary>
        private void button_TagAddress_Sec_Click(object sender, EventArgs e)
        {
            if (Nesne.Connect == null) return;

            if (this.DesignMode)
            {
                Nesne.Connect.DesignModda_BaslangicVerileri();
            }

            // The picker starts on the last tag chosen through Connect and reports confirmation
            // through Sec_Tiklandi.
            _Tag_Secimi_Form tsf = new _Tag_Secimi_Form();
            tsf.Secili_Tag_ID = Nesne.Connect.Secilen_SonTag;
            tsf.Sec_Tiklandi = false;
            tsf.coklu_TagSecimi = true;
            tsf.hmi_Connect = Nesne.Connect;
            tsf.ShowDialog();

            if (tsf.Sec_Tiklandi)
            {
                Nesne.Connect.Secilen_SonTag = tsf.Secili_Tag_ID;

                HMI_Kontrol.PLCTag pt = null;

                for (int i = 0; i < tsf.Secili_Coklu_Tag_ID.Length; i++)
                {
                    pt = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, tsf.Secili_Coklu_Tag_ID[i]);

                    if (pt != null)
                    {
                        // Only byte and bool tags can raise alarms here. Any other tag is reported
                        // and skipped, and the remaining tags are still added.
                        if (pt.Adres_To_Veri_Tipi() != HMI_Kontrol.Veri_Tipi.VT_Byte &&
                            pt.Adres_To_Veri_Tipi() != HMI_Kontrol.Veri_Tipi.VT_Bool)
                        {
                            MessageBox.Show(StringTable.CachedString1516() + pt.tagAddress + StringTable.CachedString1517(), StringTable.GetString397(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            continue;
                        }

                        dodegeris(pt);
                    }
                }

                // The refresh re-sorts alarmListem, so the new alarms take their sorted place.
                CheckedListBox_Liste_Güncelle();

                try
                {
                    // Looks for the select-box row of the last chosen tag ID and selects it; any
                    // exception leaves the selection as it is.
                    for (int i = 0; i < dataGridView_SelectBox.Rows.Count; i++)
                    {
                        if (tsf.Secili_Coklu_Tag_ID != null)
                            if (tsf.Secili_Coklu_Tag_ID.Length != 0)
                                if (dataGridView_SelectBox.Rows[i].Cells[StringTable.CachedString1518()].Value.ToString() == tsf.Secili_Coklu_Tag_ID[tsf.Secili_Coklu_Tag_ID.Length - 1].ToString())
                                {
                                    dataGridView_SelectBox.Rows[i].Selected = true;
                                    dataGridView_SelectBox.Select();
                                    dataGridView_AlarmListesi.CurrentCell = dataGridView_AlarmListesi.Rows[i].Cells[StringTable.CachedString1519()];
                                    break;
                                }
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Deletes every alarm that belongs to the tag in the selected select-box row, then
        /// refreshes the box and selects a neighbouring row.
        /// </summary>
        private void button_TagAdresi_Sil_Click(object sender, EventArgs e)
        {
            if (alarmListem == null) return;
            if (alarmListem.Count == 0) return;

            int selindex = -1;

            try
            {
                // Tools.DataGrid_SilmeKontrolu decides whether there is a selection to delete;
                // without one, nothing changes.
                bool secimvardurumu = Tools.DataGrid_SilmeKontrolu(dataGridView_SelectBox);

                if (!secimvardurumu) return;

                // SEÇİLİ ID Sil
                selindex = dataGridView_SelectBox.SelectedRows[0].Index;

                // The cell named by CachedString1518 is the hidden tag ID column, as named in the
                // designer.
                int collumn_TagID = Convert.ToInt32(dataGridView_SelectBox.SelectedRows[0].Cells[StringTable.CachedString1518()].Value);

                HMI_Kontrol.Alarm_Sinifi ass;

                for (int i = 0; i < alarmListem.Count;)
                {
                    ass = alarmListem[i];

                    // Byte alarms match on their stored tag ID. Bool alarms are resolved by
                    // address to a tag and match on that tag's ID.
                    if (ass.Byte_TagID != -1)
                    {
                        if (ass.Byte_TagID == collumn_TagID)
                        {
                            alarmListem.RemoveAt(i);
                            // After a removal the scan restarts from the beginning, so no alarm is
                            // skipped as later ones shift down. The loop ends once a full pass
                            // removes nothing.
                            i = 0;
                            continue;
                        }
                    }
                    else
                    {
                        HMI_Kontrol.PLCTag pt = Tools.PLCTagList_Adres_To_PLCTag(Nesne.Connect, ass.Bool_TagAdresi);

                        if (pt != null)
                            if (pt.tagID == collumn_TagID)
                            {
                                alarmListem.RemoveAt(i);
                                i = 0;
                                continue;
                            }
                    }

                    i++;
                }
                CheckedListBox_Liste_Güncelle();
            }
            catch (Exception) { }
            finally
            {
                // Runs even when the deletion failed, as long as a row was selected.
                if (selindex != -1)
                    Tools.DataGrid_Silme_Sonra_Eleman_Secimi(selindex, dataGridView_SelectBox);
            }
        }

        private void button_iptal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void AlarmList_Duzenleme_Form_Paint(object sender, PaintEventArgs e)
        {
            // Hooked to the alarm tab's Paint. The first paint after the form opens or after a
            // tab change rebuilds the grid from alarmListem and selects the stored row; the flag
            // is set first, so a paint raised while this one shows a message does not rebuild.
            if (listeDegistiMi) return;
            listeDegistiMi = true;
            this.dataGridView_AlarmListesi_güncelle();

            // The stored row is used as an index into the freshly built grid, and an index past
            // the last row falls back to the first. With 5 rows and a stored 7, row 0 is selected.
            int index = Nesne_AlarmNesnesi.DesignModda_Secili_Alarm_Satiri;

            if (dataGridView_AlarmListesi.Rows.Count == 0 ||
                index >= dataGridView_AlarmListesi.Rows.Count)
            {
                index = 0;
            }

            if (dataGridView_AlarmListesi.Rows.Count != 0)
            {
                dataGridView_AlarmListesi.Rows[index].Selected = true;
                dataGridView_AlarmListesi.Select();
                // Making this the current cell raises CellEnter, so the cell gets its highlight
                // colours.
                dataGridView_AlarmListesi.CurrentCell = dataGridView_AlarmListesi.Rows[index].Cells[StringTable.CachedString1519()];
            }
        }

        /// <summary>
        /// Stores the anchor row in the alarm object and clears listeDegistiMi so that the alarm
        /// tab rebuilds on its next paint. It does nothing until the alarm tab has painted. Save
        /// calls it with null arguments to store the row before closing.
        /// </summary>
        private void tabControl_Alarm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl_Alarm.SelectedIndex != -1 && listeDegistiMi)
            {
                if (dataGridView_AlarmListesi.Rows.Count != 0)
                    if (dataGridView_AlarmListesi.SelectedCells.Count != 0)
                    {
                        // Stores the last anchor row, not the grid's current selection.
                        Nesne_AlarmNesnesi.DesignModda_Secili_Alarm_Satiri = secili_dataGridView_rowIndex;
                    }
                listeDegistiMi = false;
            }
        }

        /// <summary>
        /// Replaces the alarm object's list with a new array holding the same alarm objects as
        /// alarmListem, in working order. The button also carries DialogResult OK.
        /// </summary>
        private void button_Kaydet_Click(object sender, EventArgs e)
        {
            if (Nesne_AlarmNesnesi != null)
            {
                Nesne_AlarmNesnesi.alarmListesi = new HMI_Kontrol.Alarm_Sinifi[alarmListem.Count];
                for (int i = 0; i < alarmListem.Count; i++)
                {
                    Nesne_AlarmNesnesi.alarmListesi[i] = alarmListem[i];
                }
                tabControl_Alarm_SelectedIndexChanged(null, null);
            }
            this.Close();
        }

        /// <summary>
        /// Handles both CellClick and CellEnter. The anchor moves only when exactly one cell is
        /// selected, so a drag over several cells keeps the starting cell as the paste and delete
        /// target.
        /// </summary>
        private void dataGridView_alarmList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex == -1) return;

            if (dataGridView_AlarmListesi.SelectedCells.Count == 1)
            {
                secili_dataGridView_rowIndex = e.RowIndex;
                secili_dataGridView_columnIndex = e.ColumnIndex;
            }

            // Every cell of the row first gets the normal selection colours. The entered cell
            // alone then gets orange-red on white, so the current cell stands out within a
            // selected row.
            for (int i = 0; i < dataGridView_AlarmListesi.Columns.Count; i++)
            {
                dataGridView_AlarmListesi.Rows[e.RowIndex].Cells[i].Style.SelectionBackColor = Color.LightGray;
                dataGridView_AlarmListesi.Rows[e.RowIndex].Cells[i].Style.SelectionForeColor = Color.Black;
            }

            dataGridView_AlarmListesi.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.OrangeRed;
            dataGridView_AlarmListesi.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionForeColor = Color.White;
        }

        /// <summary>
        /// Rebuilds the alarm for the edited row from all of that row's cells and stores it at the
        /// same index in alarmListem. It is skipped while the grid is being rebuilt, and any
        /// failure leaves the list unchanged.
        /// </summary>
        private void dataGridView_alarmList_CellValueChanged(
            object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_AlarmListesi.Rows.Count == 0) return;

            if (!kontroller_hazir) return;

            try
            {

                int i = e.RowIndex;

                HMI_Kontrol.Language_Class[] languages = Nesne.Connect.Dil_Listesi_Getir();

                HMI_Kontrol.Alarm_Sinifi ass = new HMI_Kontrol.Alarm_Sinifi();

                try
                {
                    // CachedString1519 names the bool address column and CachedString1520 the
                    // hidden byte tag ID column, as set in the designer.
                    ass.Bool_TagAdresi =
                    dataGridView_AlarmListesi.Rows[i].Cells[StringTable.CachedString1519()].Value?.ToString();

                    ass.Byte_TagID =
                        Convert.ToInt32(dataGridView_AlarmListesi.Rows[i].Cells[StringTable.CachedString1520()].Value.ToString());
                }
                catch (Exception)
                {
                    // A missing or non-numeric byte tag ID falls back to Tools.Bos_TagID.
                    ass.Byte_TagID = Tools.Bos_TagID;
                }

                // Creates one text per current language, read from the text column of the same
                // index; an empty cell gets the default text.
                ass.alarm_TextDegeri = new HMI_Kontrol.TextDegeri[languages.Length];

                for (int j = 0; j < ass.alarm_TextDegeri.Length; j++)
                {
                    ass.alarm_TextDegeri[j] = new HMI_Kontrol.TextDegeri();
                    ass.alarm_TextDegeri[j].Dil_ID = languages[j].Language_ID;

                    if (dataGridView_AlarmListesi.Rows[i].Cells[StringTable.CachedString1512() + j.ToString()].Value != null)
                        ass.alarm_TextDegeri[j].Text =
                            dataGridView_AlarmListesi.Rows[i].Cells[StringTable.CachedString1512() + j.ToString()].Value.ToString();
                    else
                        ass.alarm_TextDegeri[j].Text = StringTable.GetString55();
                }

                alarmListem[i] = ass;
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Pastes clipboard lines down the anchor column, one line per row, after the user
        /// confirms. Column 2 is the bool address column, which is never pasted into, and a
        /// selection spanning more than one column cancels the paste.
        /// </summary>
        private void pasteCutTb(object sender, EventArgs e)
        {
            if (secili_dataGridView_columnIndex == 2) return;

            if (dataGridView_AlarmListesi.SelectedCells.Count == 0) return;

            int togglecolumn = dataGridView_AlarmListesi.SelectedCells[0].ColumnIndex;

            for (int i = 0; i < dataGridView_AlarmListesi.SelectedCells.Count; i++)
            {
                if (togglecolumn != dataGridView_AlarmListesi.SelectedCells[i].ColumnIndex)
                    return;
            }

            DialogResult r = MessageBox.Show(StringTable.CachedString1521(), StringTable.CachedString1522(), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

            if (r == System.Windows.Forms.DialogResult.Cancel) return;

            try
            {
                if (Clipboard.ContainsText(TextDataFormat.Text))
                {
                    String clpbrdgettext = Clipboard.GetText(TextDataFormat.Text);

                    // Carriage returns are dropped and trailing newlines trimmed, so a final line
                    // break does not produce an empty last line.
                    String[] satir = clpbrdgettext.Replace("\r", "").TrimEnd('\n').Split('\n');

                    for (int j = 0; j < satir.Length; j++)
                    {
                        // Each write raises CellValueChanged, which copies the row into
                        // alarmListem.
                        dataGridView_AlarmListesi.Rows[j + secili_dataGridView_rowIndex].
                            Cells[secili_dataGridView_columnIndex].Value = satir[j];

                        // Stops at the last grid row. With anchor row 3, five lines and six rows,
                        // only rows 3, 4 and 5 are written.
                        if ((j + 1 + secili_dataGridView_rowIndex) >= dataGridView_AlarmListesi.Rows.Count)
                        {
                            break;
                        }

                        // With several cells selected, the paste stops after as many lines as
                        // there are selected cells; two selected cells and five lines write two
                        // rows. A single selected cell lets all lines through up to the last row.
                        if (dataGridView_AlarmListesi.SelectedCells.Count > 1 && (j + 1) >= dataGridView_AlarmListesi.SelectedCells.Count)
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Delete is turned into a KeyPress with character 127, so the clearing logic lives in one
        /// handler.
        /// </summary>
        private void dataGridView_AlarmListesi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) dataGridView_AlarmListesi_KeyPress(sender, new KeyPressEventArgs((char)127));
        }

        /// <summary>
        /// Handles clearing and pasting for the alarm grid. As with paste, both require all
        /// selected cells to be in one column.
        /// </summary>
        private void dataGridView_AlarmListesi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dataGridView_AlarmListesi.SelectedCells.Count == 0) return;

            int togglecolumn = dataGridView_AlarmListesi.SelectedCells[0].ColumnIndex;

            for (int i = 0; i < dataGridView_AlarmListesi.SelectedCells.Count; i++)
            {
                if (togglecolumn != dataGridView_AlarmListesi.SelectedCells[i].ColumnIndex)
                    return;
            }

            //BoolTagAdres hariç diğer sütünlar silinebilsin.

            if (e.KeyChar == 127/*46 PC Del*/)
            {
                // The bool address column is never cleared, and the confirmation defaults to its
                // second button.
                if (secili_dataGridView_columnIndex == 2) return;

                DialogResult r = MessageBox.Show(StringTable.CachedString1523(), StringTable.CachedString1524(), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (r == System.Windows.Forms.DialogResult.Cancel) return;

                // Clears the anchor column in every row that holds a selected cell.
                for (int i = 0; i < dataGridView_AlarmListesi.SelectedCells.Count; i++)
                {
                    dataGridView_AlarmListesi.
                                Rows[dataGridView_AlarmListesi.SelectedCells[i].RowIndex].
                                    Cells[secili_dataGridView_columnIndex].Value = StringTable.GetString55();
                }
            }

            // Character 22 is what Ctrl+V produces in KeyPress, so the shortcut shares the
            // context-menu paste.
            if (e.KeyChar == 22) //ctrl+v tuşu kodu
            {
                pasteCutTb(null, null);
            }
        }
    }
}
