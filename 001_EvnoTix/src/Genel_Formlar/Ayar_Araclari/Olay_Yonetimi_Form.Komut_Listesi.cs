/*
 * Lets the user build and edit the ordered command list of an event: adding a command with default
 * settings, deleting one, moving one up or down, and showing the settings page of whichever
 * command is selected in dataGridView2. Each grid row carries an index into OlaySiniflari, and
 * every handler reads that index from the cell named by Constants.gbv() rather than trusting the
 * row position. Changes go to OlaySiniflari first, then Fill_dataGridView1 refills the grids, and
 * then btn_OkCode_CheckedChanged shows the selected command again. btn_OkCode_CheckedChanged calls
 * Komut_Sayfasi_Goster to pick the single visible tab page before it copies the command's stored
 * values into that page's controls. The olay_Tipi field and the event_Komut field, which
 * cmb_event_komut_Tipi_SelectedIndexChanged keeps in step with the combo box, decide which
 * commands Ekle_Click accepts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix.Genel_Formlar.Ayar_Araclari
{
    public partial class Olay_Yonetimi_Form : Form
    {
        /// <summary>
        /// Shows exactly one tab page, the one for the given command type, by removing all pages
        /// and adding back the matching one. Pages removed by Clear stay referenced by their form
        /// fields, so the next call can add them again with their controls intact. The int is cast
        /// to Olay_Event_Komut_Tipi, and a value that matches no case falls to default and gets
        /// tp_Defaults, the same page as None.
        /// </summary>
        private void Komut_Sayfasi_Goster(int komutTipiNo)
        {
            tabControl1.TabPages.Clear();  //komut sayfalarını temizme

            // The page fields do not follow the enum order (Send_Data uses tabPage9 while
            // Open_Form uses tabPage8), so each command type needs its own case here to get a
            // page.
            switch ((Olay_Event_Komut_Tipi)komutTipiNo)
            {
                case Olay_Event_Komut_Tipi.None:
                    tabControl1.TabPages.Add(tp_Defaults);
                    break;
                case Olay_Event_Komut_Tipi.Set_Bit:
                    tabControl1.TabPages.Add(tabPage1);
                    break;
                case Olay_Event_Komut_Tipi.Reset_Bit:
                    tabControl1.TabPages.Add(tabPage2);
                    break;
                case Olay_Event_Komut_Tipi.Set_Reset_Bit:
                    tabControl1.TabPages.Add(tabPage3);
                    break;
                case Olay_Event_Komut_Tipi.Set_Bit_When_Touch_Press:
                    tabControl1.TabPages.Add(tabPage15);
                    break;
                case Olay_Event_Komut_Tipi.Toggle_Bit:
                    tabControl1.TabPages.Add(tabPage4);
                    break;
                case Olay_Event_Komut_Tipi.Change_Language:
                    tabControl1.TabPages.Add(tabPage5);
                    break;
                case Olay_Event_Komut_Tipi.Login:
                    tabControl1.TabPages.Add(tabPage6);
                    break;
                case Olay_Event_Komut_Tipi.LogOut:
                    tabControl1.TabPages.Add(tabPage7);
                    break;
                case Olay_Event_Komut_Tipi.Send_Data:
                    tabControl1.TabPages.Add(tabPage9);
                    break;
                case Olay_Event_Komut_Tipi.Open_Form:
                    tabControl1.TabPages.Add(tabPage8);
                    break;
                case Olay_Event_Komut_Tipi.Wait:
                    tabControl1.TabPages.Add(tabPage11);
                    break;
                case Olay_Event_Komut_Tipi.Display_Message:
                    tabControl1.TabPages.Add(tabPage16);
                    break;
                case Olay_Event_Komut_Tipi.Run_Macro:
                    tabControl1.TabPages.Add(tabPage10);
                    break;
                case Olay_Event_Komut_Tipi.if_Condition:
                    tabControl1.TabPages.Add(tabPage12);
                    break;
                case Olay_Event_Komut_Tipi.Go_To_Step:
                    tabControl1.TabPages.Add(tabPage13);
                    break;
                case Olay_Event_Komut_Tipi.End_Of_Step:
                    tabControl1.TabPages.Add(tabPage14);
                    break;
                case Olay_Event_Komut_Tipi.Save_Recipe:
                    tabControl1.TabPages.Add(tabPage17);
                    break;
                case Olay_Event_Komut_Tipi.New_Recipe:
                    tabControl1.TabPages.Add(tabPage18);
                    break;
                case Olay_Event_Komut_Tipi.Delete_Recipe:
                    tabControl1.TabPages.Add(tabPage19);
                    break;
                case Olay_Event_Komut_Tipi.Send_Recipe:
                    tabControl1.TabPages.Add(tabPage20);
                    break;
                case Olay_Event_Komut_Tipi.Send_SQL_Query:
                    tabControl1.TabPages.Add(tabPage21);
                    break;
                default:
                    tabControl1.TabPages.Add(tp_Defaults);
                    break;
            }
        }

        /// <summary>
        /// Loads the selected command into its settings page. The other handlers in this class also
        /// call it directly with null arguments, so it must not rely on sender or e. The page is
        /// switched first, and then only the controls on that page are filled, while controls for
        /// other command types keep whatever they held.
        /// </summary>
        private void btn_OkCode_CheckedChanged(object sender, EventArgs e)
        {
            // While ProcessEvents is false, or nothing is selected, only the empty None page is shown.
            if (ProcessEvents == false) { Komut_Sayfasi_Goster(0); return; }
            // Both row checks are needed, because SelectedRows[0] below throws when nothing is
            // selected.
            if (dataGridView2.Rows.Count == 0) { Komut_Sayfasi_Goster(0); return; }
            if (dataGridView2.SelectedRows.Count == 0) { Komut_Sayfasi_Goster(0); return; }

            PLCTag tag = null;
            // This cell holds an index into OlaySiniflari rather than the grid row index, so the row order
            // and the list order can differ.
            int olayIndex = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
            // The stored index must be valid in OlaySiniflari, so the grid has to be refilled
            // after any change to the list before this runs. The command type read here chooses
            // both the tab page and the case below.
            Olay_Event_Komut_Tipi komutTipi = OlaySiniflari[olayIndex].olay_Event_Komut.olay_Komut_Tipi;
            Komut_Sayfasi_Goster((int)komutTipi);

            // Each case copies the stored values into the controls of the page just shown. Tag IDs
            // are turned into PLC tags through Tools.PLCTagList_tagID_To_PLCTag, and when that
            // returns null the label shows Constants.dlz() instead of an address.
            switch (komutTipi)
            {
                case Olay_Event_Komut_Tipi.None:
                    break;
                case Olay_Event_Komut_Tipi.Set_Bit:
                    tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, OlaySiniflari[olayIndex].olay_Event_Komut.TagID);
                    if (tag != null) label2.Text = tag.tagAddress; else label2.Text = Constants.dlz();
                    break;
                case Olay_Event_Komut_Tipi.Reset_Bit:
                    tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, OlaySiniflari[olayIndex].olay_Event_Komut.TagID);
                    if (tag != null) label3.Text = tag.tagAddress; else label3.Text = Constants.dlz();
                    break;
                case Olay_Event_Komut_Tipi.Set_Reset_Bit:
                    tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, OlaySiniflari[olayIndex].olay_Event_Komut.TagID);
                    if (tag != null) label4.Text = tag.tagAddress; else label4.Text = Constants.dlz();
                    break;
                case Olay_Event_Komut_Tipi.Set_Bit_When_Touch_Press:
                    tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, OlaySiniflari[olayIndex].olay_Event_Komut.TagID);
                    if (tag != null) label19.Text = tag.tagAddress; else label19.Text = Constants.dlz();
                    break;
                case Olay_Event_Komut_Tipi.Toggle_Bit:
                    tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, OlaySiniflari[olayIndex].olay_Event_Komut.TagID);
                    if (tag != null) label5.Text = tag.tagAddress; else label5.Text = Constants.dlz();
                    break;
                case Olay_Event_Komut_Tipi.Change_Language:
                    // Searches the language list for the stored DilID and selects the combo item
                    // at the same position, so cmb_Language must hold the languages in the order
                    // Dil_Listesi_Getir returns them. If no language matches, the current
                    // selection stays.
                    for (int i = 0; i < Nesne.Connect.Dil_Listesi_Getir().Length; i++)
                    {
                        if (OlaySiniflari[olayIndex].olay_Event_Komut.DilID == Nesne.Connect.Dil_Listesi_Getir()[i].Language_ID) { cmb_Language.SelectedIndex = i; break; }
                    }
                    break;
                case Olay_Event_Komut_Tipi.Login:
                    break;
                case Olay_Event_Komut_Tipi.LogOut:
                    break;
                case Olay_Event_Komut_Tipi.Send_Data:
                    tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, OlaySiniflari[olayIndex].olay_Event_Komut.TagID);
                    if (tag != null) label7.Text = tag.tagAddress; else label7.Text = Constants.dlz();
                    if (OlaySiniflari[olayIndex].olay_Event_Komut.VeriGonder_GonderilecekVeri != null) textBox1.Text = OlaySiniflari[olayIndex].olay_Event_Komut.VeriGonder_GonderilecekVeri.ToString();
                    // The combo index is the enum's integer value, so the items of
                    // cmb_veri_Gonder_Veri_Tipi must be in enum order. For example, a stored value
                    // of 1 selects the second item.
                    cmb_veri_Gonder_Veri_Tipi.SelectedIndex = Convert.ToInt32(OlaySiniflari[olayIndex].olay_Event_Komut.veri_Gonder_Veri_Tipi);
                    // The constant value box and its label are visible only for Constant_Data, and
                    // any other data type hides both.
                    textBox1.Visible = label6.Visible = (OlaySiniflari[olayIndex].olay_Event_Komut.veri_Gonder_Veri_Tipi == Veri_Gonder_Veri_Tipi.Constant_Data);
                    break;
                case Olay_Event_Komut_Tipi.Open_Form:
                    label12.Text = OlaySiniflari[olayIndex].olay_Event_Komut.FormAdi;
                    label11.Text = OlaySiniflari[olayIndex].olay_Event_Komut.PanelAdi;
                    // If form_Gosterim_Tipi is neither of these two values, both radio buttons
                    // keep their previous state.
                    if (OlaySiniflari[olayIndex].olay_Event_Komut.form_Gosterim_Tipi == Form_Gosterim_Tipi.Show_In_Panel) radioButton2.Checked = true;
                    else if (OlaySiniflari[olayIndex].olay_Event_Komut.form_Gosterim_Tipi == Form_Gosterim_Tipi.Show_As_Modal) radioButton1.Checked = true;
                    break;
                case Olay_Event_Komut_Tipi.Wait:
                    // The stored wait time must lie within numericUpDown1's Minimum and Maximum,
                    // otherwise setting Value throws ArgumentOutOfRangeException. A new command
                    // starts at 500.
                    numericUpDown1.Value = Convert.ToDecimal(OlaySiniflari[olayIndex].olay_Event_Komut.Bekleme_Zamani);
                    break;
                case Olay_Event_Komut_Tipi.Display_Message:
                    textBox2.Text = OlaySiniflari[olayIndex].olay_Event_Komut.Goruntulenecek_Mesaj;
                    break;
                case Olay_Event_Komut_Tipi.if_Condition:
                    // Ekle_Click stores -1 in both step numbers, so numericUpDown3 and
                    // numericUpDown4 must accept -1, or setting Value throws
                    // ArgumentOutOfRangeException.
                    numericUpDown3.Value = Convert.ToDecimal(OlaySiniflari[olayIndex].olay_Event_Komut.if_Kosul_FalseDurumunda_Adim_No);
                    numericUpDown4.Value = Convert.ToDecimal(OlaySiniflari[olayIndex].olay_Event_Komut.if_Kosul_TrueDurumunda_Adim_No);
                    tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, OlaySiniflari[olayIndex].olay_Event_Komut.if_Kosul_1_Tag_ID);
                    if (tag != null) label16.Text = tag.tagAddress; else label16.Text = Constants.dlz();
                    tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, OlaySiniflari[olayIndex].olay_Event_Komut.if_Kosul_2_Tag_ID);
                    if (tag != null) label15.Text = tag.tagAddress; else label15.Text = Constants.dlz();
                    // Like the other combo boxes here, the condition type is selected by its enum
                    // integer value.
                    cmb_if_veri_Bir_Sart_Tipi.SelectedIndex = Convert.ToInt32(OlaySiniflari[olayIndex].olay_Event_Komut.if_kosul_Sart_Tipi);
                    numericUpDown5.Value = Convert.ToDecimal(OlaySiniflari[olayIndex].olay_Event_Komut.if_Kosul_Sabit_Deger);
                    // Setting Checked to the value it already has raises no CheckedChanged event,
                    // so the handler is called directly to bring the dependent controls in line
                    // with the data source. If the source is neither Tag nor Fixed_Value, neither
                    // radio button changes.
                    if (OlaySiniflari[olayIndex].olay_Event_Komut.if_kosul_Veri_Kaynagi == if_Kosul_Veri_Kaynagi.Tag) { radioButton4.Checked = true; Kosul_Tag_CheckedChanged(null, null); }
                    if (OlaySiniflari[olayIndex].olay_Event_Komut.if_kosul_Veri_Kaynagi == if_Kosul_Veri_Kaynagi.Fixed_Value) { radioButton3.Checked = true; Kosul_Sabit_Deger_CheckedChanged(null, null); }
                    break;
                case Olay_Event_Komut_Tipi.Go_To_Step:
                    // Go_To_Step also starts at -1 for new commands, so the same range rule as the
                    // if_Condition step boxes applies to numericUpDown2.
                    numericUpDown2.Value = Convert.ToDecimal(OlaySiniflari[olayIndex].olay_Event_Komut.Adima_Git_Adim_No);
                    break;
                case Olay_Event_Komut_Tipi.End_Of_Step:
                    break;
                case Olay_Event_Komut_Tipi.Run_Macro:
                    label21.Text = OlaySiniflari[olayIndex].olay_Event_Komut.MakroAdi;
                    break;
                case Olay_Event_Komut_Tipi.Save_Recipe:
                    // The entries of ReceteGrup_ID_List line up with the items of the recipe group combo box by
                    // index. If no group matches, the current selection stays as it is.
                    for (int i = 0; i < ReceteGrup_ID_List.Count; i++)
                    {
                        if (Convert.ToInt32(ReceteGrup_ID_List[i]) == OlaySiniflari[olayIndex].olay_Event_Komut.Recete_GrupID) { cmb_No_Recipe_Exists.SelectedIndex = i; break; }
                    }
                    textBox4.Text = OlaySiniflari[olayIndex].olay_Event_Komut.Recete_Kaydet_Mesaj;
                    // The save, delete and send pages each have their own check box, but all three
                    // read the command's single Recete_Mesaj_Goruntule flag.
                    checkBox2.Checked = OlaySiniflari[olayIndex].olay_Event_Komut.Recete_Mesaj_Goruntule;
                    break;
                case Olay_Event_Komut_Tipi.New_Recipe:
                    // Same group lookup as Save_Recipe, but it fills cmb_Sql_Recete_Grup, and no
                    // message text is loaded for this type.
                    for (int i = 0; i < ReceteGrup_ID_List.Count; i++)
                    {
                        if (Convert.ToInt32(ReceteGrup_ID_List[i]) == OlaySiniflari[olayIndex].olay_Event_Komut.Recete_GrupID) { cmb_Sql_Recete_Grup.SelectedIndex = i; break; }
                    }
                    break;
                case Olay_Event_Komut_Tipi.Delete_Recipe:
                    // Same group lookup again, here into cmb_if_Recete_Bir, followed by the delete
                    // warning text.
                    for (int i = 0; i < ReceteGrup_ID_List.Count; i++)
                    {
                        if (Convert.ToInt32(ReceteGrup_ID_List[i]) == OlaySiniflari[olayIndex].olay_Event_Komut.Recete_GrupID) { cmb_if_Recete_Bir.SelectedIndex = i; break; }
                    }
                    textBox3.Text = OlaySiniflari[olayIndex].olay_Event_Komut.Recete_Sime_Uyari_Mesaj;
                    checkBox1.Checked = OlaySiniflari[olayIndex].olay_Event_Komut.Recete_Mesaj_Goruntule;
                    break;
                case Olay_Event_Komut_Tipi.Send_Recipe:
                    // Same group lookup again, here into cmb_sime_Recete, followed by the send
                    // message text.
                    for (int i = 0; i < ReceteGrup_ID_List.Count; i++)
                    {
                        if (Convert.ToInt32(ReceteGrup_ID_List[i]) == OlaySiniflari[olayIndex].olay_Event_Komut.Recete_GrupID) { cmb_sime_Recete.SelectedIndex = i; break; }
                    }
                    textBox5.Text = OlaySiniflari[olayIndex].olay_Event_Komut.Recete_Gonder_Mesaj;
                    checkBox3.Checked = OlaySiniflari[olayIndex].olay_Event_Komut.Recete_Mesaj_Goruntule;
                    break;
                case Olay_Event_Komut_Tipi.Send_SQL_Query:
                    // The query type is selected by its enum value.
                    // Sorgu_Tipi_SelectedIndexChanged is then called directly so the layout for
                    // that type is applied even when SelectedIndex did not change and raised no
                    // event.
                    cmb_sorgu_Tipi.SelectedIndex = Convert.ToInt32(OlaySiniflari[olayIndex].olay_Event_Komut.sQL_Sorgu_Tipi);
                    // When no SQL object or no DataGridView is linked, these labels show fixed
                    // Constants texts instead of names.
                    if (OlaySiniflari[olayIndex].olay_Event_Komut.sQL != null) label45.Text = OlaySiniflari[olayIndex].olay_Event_Komut.sQL.Name + Constants.gbw() + OlaySiniflari[olayIndex].olay_Event_Komut.sQL.Tablo_Adi; else label45.Text = Constants.gbx();
                    if (OlaySiniflari[olayIndex].olay_Event_Komut.sQL_Select_DataGridView != null) label49.Text = OlaySiniflari[olayIndex].olay_Event_Komut.sQL_Select_DataGridView.Name; else label49.Text = Constants.gby();
                    Sorgu_Tipi_SelectedIndexChanged(cmb_sorgu_Tipi, null);
                    // A command without parameters gets ten empty ones here, and they are written
                    // back into the stored command, so simply viewing a Send_SQL_Query command
                    // fills its parameter array. Ten is the same count that Ekle_Click creates.
                    if (OlaySiniflari[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre == null)
                    {
                        OlaySiniflari[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre = new SQL_Sorgu_Parametre[10];
                        for (int i = 0; i < OlaySiniflari[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre.Length; i++) { OlaySiniflari[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre[i] = new SQL_Sorgu_Parametre(); }
                    }
                    for (int i = 0; i < OlaySiniflari[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre.Length; i++)
                    {
                        // Parameter controls are found by name, using a prefix from Constants plus
                        // the index, so parameter 3 uses the combo box and label whose names end
                        // in 3. A missing combo box skips that parameter entirely, and a missing
                        // label skips only its text.
                        ComboBox tCB = (ComboBox)Tools.Formdan_Nesne_Getir(this, Constants.gbz() + i.ToString());
                        if (tCB == null) { continue; }
                        tCB.SelectedIndex = Convert.ToInt32(OlaySiniflari[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre[i].Parametre_Tipi);
                        if (OlaySiniflari[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre[i].Parametre_Tipi == SQL_Sorgu_Parametre_Tipi.Tag)
                        {
                            Label tl = (Label)Tools.Formdan_Nesne_Getir(this, Constants.gca() + i.ToString());
                            if (tl == null) { continue; }
                            tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, OlaySiniflari[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre[i].TagID);
                            // A Tag parameter whose tag ID resolves to no tag shows
                            // Constants.gcb() instead of an address.
                            if (tag == null) { tl.Text = Constants.gcb(); } else { tl.Text = tag.tagAddress; }
                        }
                        else if (OlaySiniflari[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre[i].Parametre_Tipi == SQL_Sorgu_Parametre_Tipi.Component)
                        {
                            Label tl = (Label)Tools.Formdan_Nesne_Getir(this, Constants.gca() + i.ToString());
                            if (tl == null) { continue; }
                            // A Component parameter with no linked control shows Constants.gcc()
                            // instead of a control name.
                            if (OlaySiniflari[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre[i].Component_Control == null) tl.Text = Constants.gcc(); else tl.Text = OlaySiniflari[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre[i].Component_Control.Name;
                        }
                        else if (OlaySiniflari[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre[i].Parametre_Tipi == SQL_Sorgu_Parametre_Tipi.Passive)
                        {
                            Label tl = (Label)Tools.Formdan_Nesne_Getir(this, Constants.gca() + i.ToString());
                            if (tl == null) { continue; }
                            tl.Text = Constants.fvc();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Appends a new command with default settings after a chain of checks, where the first
        /// failing check shows an error box and nothing is added. The checks use the event_Komut
        /// field, while the stored type is read from SelectedItem, so the two agree only because
        /// cmb_event_komut_Tipi_SelectedIndexChanged updates event_Komut on each selection.
        /// </summary>
        private void Ekle_Click(object sender, EventArgs e)
        {
            //Yeni Olay Ekle butonu//
            if (dataGridView1.SelectedRows.Count == 0) { MessageBox.Show(Constants.gcd(), Constants.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Error); return; }  //Seçim Yapılmadıysa
            // The first item, at index 0, is refused in the same way as no selection.
            if (cmb_event_komut_Tipi.SelectedIndex == -1 || cmb_event_komut_Tipi.SelectedIndex == 0) { MessageBox.Show(Constants.gce(), Constants.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Error); return; }  //Seçim Yapılmadıysa
            // Set_Bit_When_Touch_Press is accepted only on an OnTouchPress event, and the next
            // line accepts Send_SQL_Query only when olay_Tipi is None or OnTrigger.
            if (olay_Tipi != Olay_Tipi.OnTouchPress && event_Komut == Olay_Event_Komut_Tipi.Set_Bit_When_Touch_Press) { MessageBox.Show(Constants.gcf(), Constants.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            if (olay_Tipi != Olay_Tipi.None && olay_Tipi != Olay_Tipi.OnTrigger && event_Komut == Olay_Event_Komut_Tipi.Send_SQL_Query) { MessageBox.Show(Constants.gcg(), Constants.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            // With a Free license, the four recipe commands and Send_SQL_Query are refused, and
            // every other type passes.
            if (Nesne.Connect.LicenseStatus == License_Status.Free) if ((event_Komut == Olay_Event_Komut_Tipi.New_Recipe || event_Komut == Olay_Event_Komut_Tipi.Delete_Recipe || event_Komut == Olay_Event_Komut_Tipi.Save_Recipe || event_Komut == Olay_Event_Komut_Tipi.Send_Recipe) || event_Komut == Olay_Event_Komut_Tipi.Send_SQL_Query) { MessageBox.Show(Constants.gch(), Constants.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            Olay_Sinifi tOlayEventSinifi = new Olay_Sinifi();
            tOlayEventSinifi.olay_Tipi = olay_Tipi;
            // Step IDs come from a running counter kept on _Nesne. They keep growing after deletes,
            // so a new command never reuses an earlier ID. For example, if the last ID handed out
            // was 12, this command gets 13 and the counter becomes 13.
            tOlayEventSinifi.olay_Adim_ID = _Nesne.Son_Eklenen_Olay_Adim_ID + 1; _Nesne.Son_Eklenen_Olay_Adim_ID = tOlayEventSinifi.olay_Adim_ID;

            // Every field used by any command type gets a starting value here, whatever type was
            // chosen. Tag IDs start as Tools.Bos_TagID, which the display code shows as
            // Constants.dlz() when it resolves to no tag.
            Event_Command olayEvent_komut = new Event_Command();
            olayEvent_komut.DilID = _Nesne.Connect.Secilen_Dil_ID;
            olayEvent_komut.Goruntulenecek_Mesaj = Constants.dlz();
            olayEvent_komut.FormAdi = Constants.dlz();
            olayEvent_komut.PanelAdi = Constants.dlz();
            olayEvent_komut.Panelin_Bulundugu_Parent_FormAdi = Constants.dlz();
            olayEvent_komut.form_Gosterim_Tipi = Form_Gosterim_Tipi.Show_In_Panel;
            olayEvent_komut.MakroAdi = Constants.dlz();
            olayEvent_komut.olay_Komut_Tipi = (Olay_Event_Komut_Tipi)cmb_event_komut_Tipi.SelectedItem;
            olayEvent_komut.TagID = Tools.Bos_TagID;
            olayEvent_komut.VeriGonder_GonderilecekVeri = 0;
            olayEvent_komut.veri_Gonder_Veri_Tipi = Veri_Gonder_Veri_Tipi.Constant_Data;
            olayEvent_komut.Bekleme_Zamani = 500;
            olayEvent_komut.Adima_Git_Adim_No = -1;
            olayEvent_komut.if_Kosul_1_Tag_ID = Tools.Bos_TagID;
            olayEvent_komut.if_Kosul_2_Tag_ID = Tools.Bos_TagID;
            olayEvent_komut.if_Kosul_FalseDurumunda_Adim_No = -1;
            olayEvent_komut.if_Kosul_TrueDurumunda_Adim_No = -1;
            olayEvent_komut.if_kosul_Sart_Tipi = if_Kosul_Sart_Tipi.Equal;
            olayEvent_komut.if_kosul_Veri_Kaynagi = if_Kosul_Veri_Kaynagi.Tag;
            olayEvent_komut.if_Kosul_Sabit_Deger = 0;
            // A recipe group of -1 matches no entry in ReceteGrup_ID_List unless one has that ID,
            // so the recipe pages keep their current combo selection for a new command.
            olayEvent_komut.Recete_GrupID = -1;
            olayEvent_komut.Recete_Mesaj_Goruntule = true;
            olayEvent_komut.Recete_Sime_Uyari_Mesaj = Constants.emx();
            olayEvent_komut.Recete_Kaydet_Mesaj = Constants.emr();
            olayEvent_komut.Recete_Gonder_Mesaj = Constants.emz();
            olayEvent_komut.sQL_Sorgu_Tipi = SQL_Sorgu_Tipi.Select_Query;
            // If the new command has no parameter array, ten empty parameters are created, the
            // same count btn_OkCode_CheckedChanged creates for stored commands that lack one.
            if (olayEvent_komut.sQL_Sorgu_Parametre == null)
            {
                olayEvent_komut.sQL_Sorgu_Parametre = new SQL_Sorgu_Parametre[10];
                for (int i = 0; i < olayEvent_komut.sQL_Sorgu_Parametre.Length; i++) { olayEvent_komut.sQL_Sorgu_Parametre[i] = new SQL_Sorgu_Parametre(); }
            }
            tOlayEventSinifi.olay_Event_Komut = olayEvent_komut;
            OlaySiniflari.Add(tOlayEventSinifi);

            // The list is redrawn before any row of the new command can be selected.
            Fill_dataGridView1();
            // OlaySiniflari.Add appends, so the new command is expected in the last row. Any failure while
            // selecting it is ignored, and the command stays added.
            try { dataGridView2.Rows[dataGridView2.Rows.Count - 1].Selected = true; dataGridView2.Select(); dataGridView2.CurrentCell = dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[Constants.gci()]; btn_OkCode_CheckedChanged(null, null); }
            catch (Exception) { }
        }

        /// <summary>
        /// Removes the selected command once Tools.DataGrid_SilmeKontrolu approves, then refills
        /// the grid. The finally block runs on every path after the row index is read, including
        /// when the check declines or the removal throws, so a row near the old position is
        /// reselected each time. An exception is shown in a message box with its full text instead
        /// of being passed on.
        /// </summary>
        private void Sil_Click(object sender, EventArgs e)
        {
            //Sil butonu//
            if (dataGridView2.SelectedRows.Count == 0) { return; }
            // The row position, not the list index, is kept for reselection. After RemoveAt the
            // list indices shift, but the row position still points near where the deleted command
            // stood.
            int seciliSatir = -1;
            seciliSatir = dataGridView2.SelectedRows[0].Index;
            try
            {
                bool silinsinMi = Tools.DataGrid_SilmeKontrolu(dataGridView2);
                if (!silinsinMi) { return; }
                int olayIndex = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
                // RemoveAt shifts every later command down by one, so the index cells in the grid
                // are stale until Fill_dataGridView1() runs next.
                OlaySiniflari.RemoveAt(olayIndex);
                Fill_dataGridView1();
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
            finally
            {
                // Setting CurrentCell moves the grid's current row to the reselected row, so the
                // current row and the selection point at the same command.
                if(!(seciliSatir == -1)) { Tools.DataGrid_Silme_Sonra_Eleman_Secimi(seciliSatir, dataGridView2); if (dataGridView2.SelectedRows.Count != 0) dataGridView2.CurrentCell = dataGridView2.Rows[dataGridView2.SelectedRows[0].Index].Cells[Constants.gci()]; }
            }
        }

        private void cmb_Recete_GrupID_SelectedChanged_FF(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the event_Komut field in step with the combo box, because Ekle_Click checks that
        /// field rather than the combo box. An empty list or no selection leaves event_Komut
        /// unchanged, and the cast requires the items to be Olay_Event_Komut_Tipi values.
        /// </summary>
        private void cmb_event_komut_Tipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_event_komut_Tipi.Items.Count == 0) return;
            if (cmb_event_komut_Tipi.SelectedIndex == -1) return;
            event_Komut = (Olay_Event_Komut_Tipi)cmb_event_komut_Tipi.SelectedItem;
            // If a touch-press-only type is chosen on another event, the selection resets to the
            // first item, and event_Komut is read again so it matches the combo box.
            if (olay_Tipi != Olay_Tipi.OnTouchPress && event_Komut == Olay_Event_Komut_Tipi.Set_Bit_When_Touch_Press) { cmb_event_komut_Tipi.SelectedIndex = 0; event_Komut = (Olay_Event_Komut_Tipi)cmb_event_komut_Tipi.SelectedItem; }
        }

        /// <summary>
        /// Moves the selected command one row up by swapping it in OlaySiniflari with the command
        /// of the row above, using the list indices stored in the rows. The step IDs are then
        /// written back so each ID stays at its list position while the commands trade places. For
        /// example, if rows 1 and 2 hold A (ID 7) and B (ID 9), afterwards B has ID 7 and A has ID
        /// 9.
        /// </summary>
        private void Yukari_Click(object sender, EventArgs e)
        {//Yukarı Öğesi//
            if (dataGridView2.Rows.Count == 0) return;
            if (dataGridView2.SelectedRows.Count == 0) return;
            int satirIndex = dataGridView2.SelectedRows[0].Index;
            // The first row cannot move up.
            if (satirIndex == 0) return;
            int olayIndex1 = Convert.ToInt32(dataGridView2.Rows[satirIndex].Cells[Constants.gbv()].Value);
            int olayIndex2 = Convert.ToInt32(dataGridView2.Rows[satirIndex - 1].Cells[Constants.gbv()].Value);
            Olay_Sinifi tolay1 = OlaySiniflari[olayIndex1];
            Olay_Sinifi tolay2 = OlaySiniflari[olayIndex2];
            int ad1 = tolay1.olay_Adim_ID;
            int ad2 = tolay2.olay_Adim_ID;
            OlaySiniflari[olayIndex1] = tolay2; OlaySiniflari[olayIndex2] = tolay1;
            OlaySiniflari[olayIndex1].olay_Adim_ID = ad1;
            OlaySiniflari[olayIndex2].olay_Adim_ID = ad2;
            Fill_dataGridView1();
            // After the refill the moved command is expected one row higher, so that row is
            // selected and its page is shown again.
            dataGridView2.Rows[satirIndex - 1].Selected = true; dataGridView2.Select();
            btn_OkCode_CheckedChanged(null, null);
        }

        /// <summary>
        /// Mirror of Yukari_Click: it swaps the selected command with the one in the row below,
        /// again leaving each step ID at its list position, then selects the row below and shows
        /// its page.
        /// </summary>
        private void Asagi_Click(object sender, EventArgs e)
        {//Aşağı Öğesi//
            if (dataGridView2.Rows.Count == 0) return;
            if (dataGridView2.SelectedRows.Count == 0) return;
            int satirIndex = dataGridView2.SelectedRows[0].Index;
            // The last row, where satirIndex equals Rows.Count - 1, cannot move down, and this
            // check also keeps satirIndex + 1 inside the grid.
            if (satirIndex >= (dataGridView2.Rows.Count - 1)) return;

            int olayIndex1 = Convert.ToInt32(dataGridView2.Rows[satirIndex].Cells[Constants.gbv()].Value);
            int olayIndex2 = Convert.ToInt32(dataGridView2.Rows[satirIndex + 1].Cells[Constants.gbv()].Value);
            Olay_Sinifi tolay1 = OlaySiniflari[olayIndex1];
            Olay_Sinifi tolay2 = OlaySiniflari[olayIndex2];
            int ad1 = tolay1.olay_Adim_ID;
            int ad2 = tolay2.olay_Adim_ID;
            OlaySiniflari[olayIndex1] = tolay2; OlaySiniflari[olayIndex2] = tolay1;
            OlaySiniflari[olayIndex1].olay_Adim_ID = ad1;
            OlaySiniflari[olayIndex2].olay_Adim_ID = ad2;
            Fill_dataGridView1();
            dataGridView2.Rows[satirIndex + 1].Selected = true; dataGridView2.Select();
            btn_OkCode_CheckedChanged(null, null);
        }

    }
}
