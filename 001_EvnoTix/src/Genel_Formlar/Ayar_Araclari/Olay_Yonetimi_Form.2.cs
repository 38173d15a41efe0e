using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix.Genel_Formlar.Ayar_Araclari
{
    public partial class Olay_Yonetimi_Form : Form
    {
        private void dhy(int komutTipiNo)
        {
            // The page control holds exactly one page, the one for the selected command type, so
            // old pages are cleared first.
            dcf.TabPages.Clear();  //komut sayfalarını temizme

            switch ((Olay_Event_Komut_Tipi)komutTipiNo)
            {
                case Olay_Event_Komut_Tipi.None:
                    dcf.TabPages.Add(dcg);
                    break;
                case Olay_Event_Komut_Tipi.Set_Bit:
                    dcf.TabPages.Add(dch);
                    break;
                case Olay_Event_Komut_Tipi.Reset_Bit:
                    dcf.TabPages.Add(dci);
                    break;
                case Olay_Event_Komut_Tipi.Set_Reset_Bit:
                    dcf.TabPages.Add(dcj);
                    break;
                case Olay_Event_Komut_Tipi.Set_Bit_When_Touch_Press:
                    dcf.TabPages.Add(dem);
                    break;
                case Olay_Event_Komut_Tipi.Toggle_Bit:
                    dcf.TabPages.Add(dck);
                    break;
                case Olay_Event_Komut_Tipi.Change_Language:
                    dcf.TabPages.Add(dcl);
                    break;
                case Olay_Event_Komut_Tipi.Login:
                    dcf.TabPages.Add(dcm);
                    break;
                case Olay_Event_Komut_Tipi.LogOut:
                    dcf.TabPages.Add(dcn);
                    break;
                case Olay_Event_Komut_Tipi.Send_Data:
                    dcf.TabPages.Add(dcp);
                    break;
                case Olay_Event_Komut_Tipi.Open_Form:
                    dcf.TabPages.Add(dco);
                    break;
                case Olay_Event_Komut_Tipi.Wait:
                    dcf.TabPages.Add(dcr);
                    break;
                case Olay_Event_Komut_Tipi.Display_Message:
                    dcf.TabPages.Add(dep);
                    break;
                case Olay_Event_Komut_Tipi.Run_Macro:
                    dcf.TabPages.Add(dcq);
                    break;
                case Olay_Event_Komut_Tipi.if_Condition:
                    dcf.TabPages.Add(ddx);
                    break;
                case Olay_Event_Komut_Tipi.Go_To_Step:
                    dcf.TabPages.Add(ddy);
                    break;
                case Olay_Event_Komut_Tipi.End_Of_Step:
                    dcf.TabPages.Add(ddz);
                    break;
                case Olay_Event_Komut_Tipi.Save_Recipe:
                    dcf.TabPages.Add(deu);
                    break;
                case Olay_Event_Komut_Tipi.New_Recipe:
                    dcf.TabPages.Add(dev);
                    break;
                case Olay_Event_Komut_Tipi.Delete_Recipe:
                    dcf.TabPages.Add(dew);
                    break;
                case Olay_Event_Komut_Tipi.Send_Recipe:
                    dcf.TabPages.Add(dex);
                    break;
                case Olay_Event_Komut_Tipi.Send_SQL_Query:
                    dcf.TabPages.Add(dfv);
                    break;
                // Any type without its own page falls back to the None page.
                default:
                    dcf.TabPages.Add(dcg);
                    break;
            }
        }

        private void dhz(object sender, EventArgs e)
        {
            // While dbr is false, or nothing is selected, only the empty None page is shown.
            if (dbr == false) { dhy(0); return; }
            if (dca.Rows.Count == 0) { dhy(0); return; }
            if (dca.SelectedRows.Count == 0) { dhy(0); return; }

            PLCTag tag = null;
            // This cell holds an index into dbs rather than the grid row index, so the row order
            // and the list order can differ.
            int olayIndex = Convert.ToInt32(dca.SelectedRows[0].Cells[Constants.gbv()].Value);
            Olay_Event_Komut_Tipi komutTipi = dbs[olayIndex].olay_Event_Komut.olay_Komut_Tipi;
            dhy((int)komutTipi);

            switch (komutTipi)
            {
                case Olay_Event_Komut_Tipi.None:
                    break;
                case Olay_Event_Komut_Tipi.Set_Bit:
                    tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, dbs[olayIndex].olay_Event_Komut.TagID);
                    // An unresolved tag ID shows a placeholder instead of an address.
                    if (tag != null) dcv.Text = tag.tagAddress; else dcv.Text = Constants.dlz();
                    break;
                case Olay_Event_Komut_Tipi.Reset_Bit:
                    tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, dbs[olayIndex].olay_Event_Komut.TagID);
                    if (tag != null) dcx.Text = tag.tagAddress; else dcx.Text = Constants.dlz();
                    break;
                case Olay_Event_Komut_Tipi.Set_Reset_Bit:
                    tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, dbs[olayIndex].olay_Event_Komut.TagID);
                    if (tag != null) dcz.Text = tag.tagAddress; else dcz.Text = Constants.dlz();
                    break;
                case Olay_Event_Komut_Tipi.Set_Bit_When_Touch_Press:
                    tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, dbs[olayIndex].olay_Event_Komut.TagID);
                    if (tag != null) deo.Text = tag.tagAddress; else deo.Text = Constants.dlz();
                    break;
                case Olay_Event_Komut_Tipi.Toggle_Bit:
                    tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, dbs[olayIndex].olay_Event_Komut.TagID);
                    if (tag != null) ddb.Text = tag.tagAddress; else ddb.Text = Constants.dlz();
                    break;
                case Olay_Event_Komut_Tipi.Change_Language:
                    // When the stored language ID matches no language in the list, the combo box
                    // keeps its previous selection.
                    for (int i = 0; i < Nesne.Connect.Dil_Listesi_Getir().Length; i++)
                    {
                        if (dbs[olayIndex].olay_Event_Komut.DilID == Nesne.Connect.Dil_Listesi_Getir()[i].Language_ID) { ddj.SelectedIndex = i; break; }
                    }
                    break;
                case Olay_Event_Komut_Tipi.Login:
                    break;
                case Olay_Event_Komut_Tipi.LogOut:
                    break;
                case Olay_Event_Komut_Tipi.Send_Data:
                    tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, dbs[olayIndex].olay_Event_Komut.TagID);
                    if (tag != null) ddf.Text = tag.tagAddress; else ddf.Text = Constants.dlz();
                    if (dbs[olayIndex].olay_Event_Komut.VeriGonder_GonderilecekVeri != null) ddc.Text = dbs[olayIndex].olay_Event_Komut.VeriGonder_GonderilecekVeri.ToString();
                    // This relies on the combo box items being in the same order as the
                    // Veri_Gonder_Veri_Tipi values.
                    dfu.SelectedIndex = Convert.ToInt32(dbs[olayIndex].olay_Event_Komut.veri_Gonder_Veri_Tipi);
                    // The constant value box and its label are shown only when the data type is
                    // Constant_Data.
                    ddc.Visible = ddd.Visible = (dbs[olayIndex].olay_Event_Komut.veri_Gonder_Veri_Tipi == Veri_Gonder_Veri_Tipi.Constant_Data);
                    break;
                case Olay_Event_Komut_Tipi.Open_Form:
                    ddr.Text = dbs[olayIndex].olay_Event_Komut.FormAdi;
                    ddq.Text = dbs[olayIndex].olay_Event_Komut.PanelAdi;
                    if (dbs[olayIndex].olay_Event_Komut.form_Gosterim_Tipi == Form_Gosterim_Tipi.Show_In_Panel) ddn.Checked = true;
                    else if (dbs[olayIndex].olay_Event_Komut.form_Gosterim_Tipi == Form_Gosterim_Tipi.Show_As_Modal) ddm.Checked = true;
                    break;
                case Olay_Event_Komut_Tipi.Wait:
                    ddg.Value = Convert.ToDecimal(dbs[olayIndex].olay_Event_Komut.Bekleme_Zamani);
                    break;
                case Olay_Event_Komut_Tipi.Display_Message:
                    deq.Text = dbs[olayIndex].olay_Event_Komut.Goruntulenecek_Mesaj;
                    break;
                case Olay_Event_Komut_Tipi.if_Condition:
                    dei.Value = Convert.ToDecimal(dbs[olayIndex].olay_Event_Komut.if_Kosul_FalseDurumunda_Adim_No);
                    dek.Value = Convert.ToDecimal(dbs[olayIndex].olay_Event_Komut.if_Kosul_TrueDurumunda_Adim_No);
                    tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, dbs[olayIndex].olay_Event_Komut.if_Kosul_1_Tag_ID);
                    if (tag != null) deh.Text = tag.tagAddress; else deh.Text = Constants.dlz();
                    tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, dbs[olayIndex].olay_Event_Komut.if_Kosul_2_Tag_ID);
                    if (tag != null) dee.Text = tag.tagAddress; else dee.Text = Constants.dlz();
                    // This relies on the item order of the combo box matching if_Kosul_Sart_Tipi.
                    def.SelectedIndex = Convert.ToInt32(dbs[olayIndex].olay_Event_Komut.if_kosul_Sart_Tipi);
                    dfs.Value = Convert.ToDecimal(dbs[olayIndex].olay_Event_Komut.if_Kosul_Sabit_Deger);
                    // The data-source handlers are called by hand because setting Checked from
                    // code may not refresh the dependent controls. The null arguments are never
                    // used by the handlers' own logic here.
                    if (dbs[olayIndex].olay_Event_Komut.if_kosul_Veri_Kaynagi == if_Kosul_Veri_Kaynagi.Tag) { dfq.Checked = true; djc(null, null); }
                    if (dbs[olayIndex].olay_Event_Komut.if_kosul_Veri_Kaynagi == if_Kosul_Veri_Kaynagi.Fixed_Value) { dfp.Checked = true; djd(null, null); }
                    break;
                case Olay_Event_Komut_Tipi.Go_To_Step:
                    dea.Value = Convert.ToDecimal(dbs[olayIndex].olay_Event_Komut.Adima_Git_Adim_No);
                    break;
                case Olay_Event_Komut_Tipi.End_Of_Step:
                    break;
                case Olay_Event_Komut_Tipi.Run_Macro:
                    det.Text = dbs[olayIndex].olay_Event_Komut.MakroAdi;
                    break;
                case Olay_Event_Komut_Tipi.Save_Recipe:
                    // The entries of dbq line up with the items of the recipe group combo box by
                    // index. If no group matches, the current selection stays as it is.
                    for (int i = 0; i < dbq.Count; i++)
                    {
                        if (Convert.ToInt32(dbq[i]) == dbs[olayIndex].olay_Event_Komut.Recete_GrupID) { dey.SelectedIndex = i; break; }
                    }
                    dfl.Text = dbs[olayIndex].olay_Event_Komut.Recete_Kaydet_Mesaj;
                    dfj.Checked = dbs[olayIndex].olay_Event_Komut.Recete_Mesaj_Goruntule;
                    break;
                case Olay_Event_Komut_Tipi.New_Recipe:
                    for (int i = 0; i < dbq.Count; i++)
                    {
                        if (Convert.ToInt32(dbq[i]) == dbs[olayIndex].olay_Event_Komut.Recete_GrupID) { dfa.SelectedIndex = i; break; }
                    }
                    break;
                case Olay_Event_Komut_Tipi.Delete_Recipe:
                    for (int i = 0; i < dbq.Count; i++)
                    {
                        if (Convert.ToInt32(dbq[i]) == dbs[olayIndex].olay_Event_Komut.Recete_GrupID) { dfc.SelectedIndex = i; break; }
                    }
                    dfh.Text = dbs[olayIndex].olay_Event_Komut.Recete_Sime_Uyari_Mesaj;
                    dfg.Checked = dbs[olayIndex].olay_Event_Komut.Recete_Mesaj_Goruntule;
                    break;
                case Olay_Event_Komut_Tipi.Send_Recipe:
                    for (int i = 0; i < dbq.Count; i++)
                    {
                        if (Convert.ToInt32(dbq[i]) == dbs[olayIndex].olay_Event_Komut.Recete_GrupID) { dfe.SelectedIndex = i; break; }
                    }
                    dfn.Text = dbs[olayIndex].olay_Event_Komut.Recete_Gonder_Mesaj;
                    dfk.Checked = dbs[olayIndex].olay_Event_Komut.Recete_Mesaj_Goruntule;
                    break;
                case Olay_Event_Komut_Tipi.Send_SQL_Query:
                    // This relies on the item order of the combo box matching SQL_Sorgu_Tipi.
                    dfw.SelectedIndex = Convert.ToInt32(dbs[olayIndex].olay_Event_Komut.sQL_Sorgu_Tipi);
                    if (dbs[olayIndex].olay_Event_Komut.sQL != null) dhf.Text = dbs[olayIndex].olay_Event_Komut.sQL.Name + Constants.gbw() + dbs[olayIndex].olay_Event_Komut.sQL.Tablo_Adi; else dhf.Text = Constants.gbx();
                    if (dbs[olayIndex].olay_Event_Komut.sQL_Select_DataGridView != null) dhn.Text = dbs[olayIndex].olay_Event_Komut.sQL_Select_DataGridView.Name; else dhn.Text = Constants.gby();
                    // The query-type handler is called directly after loading so the page shows
                    // the controls for the stored query type.
                    dji(dfw, null);
                    // Older commands may have no parameter array. Ten empty parameters are created
                    // here and stored on the command itself, so simply viewing the command changes
                    // it.
                    if (dbs[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre == null)
                    {
                        dbs[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre = new SQL_Sorgu_Parametre[10];
                        for (int i = 0; i < dbs[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre.Length; i++) { dbs[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre[i] = new SQL_Sorgu_Parametre(); }
                    }
                    for (int i = 0; i < dbs[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre.Length; i++)
                    {
                        // Parameter controls are found by a name prefix plus the slot number. A
                        // slot without a matching control is skipped, so having fewer controls
                        // than the ten slots does no harm.
                        ComboBox tCB = (ComboBox)Tools.Formdan_Nesne_Getir(this, Constants.gbz() + i.ToString());
                        if (tCB == null) { continue; }
                        // This relies on the parameter combo box items being in the same order as
                        // SQL_Sorgu_Parametre_Tipi.
                        tCB.SelectedIndex = Convert.ToInt32(dbs[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre[i].Parametre_Tipi);
                        if (dbs[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre[i].Parametre_Tipi == SQL_Sorgu_Parametre_Tipi.Tag)
                        {
                            Label tl = (Label)Tools.Formdan_Nesne_Getir(this, Constants.gca() + i.ToString());
                            if (tl == null) { continue; }
                            tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, dbs[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre[i].TagID);
                            if (tag == null) { tl.Text = Constants.gcb(); } else { tl.Text = tag.tagAddress; }
                        }
                        else if (dbs[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre[i].Parametre_Tipi == SQL_Sorgu_Parametre_Tipi.Component)
                        {
                            Label tl = (Label)Tools.Formdan_Nesne_Getir(this, Constants.gca() + i.ToString());
                            if (tl == null) { continue; }
                            if (dbs[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre[i].Component_Control == null) tl.Text = Constants.gcc(); else tl.Text = dbs[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre[i].Component_Control.Name;
                        }
                        else if (dbs[olayIndex].olay_Event_Komut.sQL_Sorgu_Parametre[i].Parametre_Tipi == SQL_Sorgu_Parametre_Tipi.Passive)
                        {
                            Label tl = (Label)Tools.Formdan_Nesne_Getir(this, Constants.gca() + i.ToString());
                            if (tl == null) { continue; }
                            tl.Text = Constants.fvc();
                        }
                    }
                    break;
            }
        }

        private void dia(object sender, EventArgs e)
        {
            //Yeni Olay Ekle butonu//
            if (ddu.SelectedRows.Count == 0) { MessageBox.Show(Constants.gcd(), Constants.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Error); return; }  //Seçim Yapılmadıysa
            // An index of 0 is rejected the same way as no selection, so the first item is never
            // added as a command.
            if (dbz.SelectedIndex == -1 || dbz.SelectedIndex == 0) { MessageBox.Show(Constants.gce(), Constants.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Error); return; }  //Seçim Yapılmadıysa
            // A touch-press command is valid only on the OnTouchPress event.
            if (dbt != Olay_Tipi.OnTouchPress && dbu == Olay_Event_Komut_Tipi.Set_Bit_When_Touch_Press) { MessageBox.Show(Constants.gcf(), Constants.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            // SQL queries are allowed only on the None and OnTrigger events.
            if (dbt != Olay_Tipi.None && dbt != Olay_Tipi.OnTrigger && dbu == Olay_Event_Komut_Tipi.Send_SQL_Query) { MessageBox.Show(Constants.gcg(), Constants.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            // Recipe and SQL commands are refused when the license status is Free.
            if (Nesne.Connect.LicenseStatus == License_Status.Free) if ((dbu == Olay_Event_Komut_Tipi.New_Recipe || dbu == Olay_Event_Komut_Tipi.Delete_Recipe || dbu == Olay_Event_Komut_Tipi.Save_Recipe || dbu == Olay_Event_Komut_Tipi.Send_Recipe) || dbu == Olay_Event_Komut_Tipi.Send_SQL_Query) { MessageBox.Show(Constants.gch(), Constants.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            Olay_Sinifi tOlayEventSinifi = new Olay_Sinifi();
            tOlayEventSinifi.olay_Tipi = dbt;
            // Step IDs come from a running counter kept on dbp. They keep growing after deletes,
            // so a new command never reuses an earlier ID. For example, if the last ID handed out
            // was 12, this command gets 13 and the counter becomes 13.
            tOlayEventSinifi.olay_Adim_ID = dbp.Son_Eklenen_Olay_Adim_ID + 1; dbp.Son_Eklenen_Olay_Adim_ID = tOlayEventSinifi.olay_Adim_ID;

            Event_Command olayEvent_komut = new Event_Command();
            // New commands start with the currently selected language.
            olayEvent_komut.DilID = dbp.Connect.Secilen_Dil_ID;
            olayEvent_komut.Goruntulenecek_Mesaj = Constants.dlz();
            olayEvent_komut.FormAdi = Constants.dlz();
            olayEvent_komut.PanelAdi = Constants.dlz();
            olayEvent_komut.Panelin_Bulundugu_Parent_FormAdi = Constants.dlz();
            olayEvent_komut.form_Gosterim_Tipi = Form_Gosterim_Tipi.Show_In_Panel;
            olayEvent_komut.MakroAdi = Constants.dlz();
            olayEvent_komut.olay_Komut_Tipi = (Olay_Event_Komut_Tipi)dbz.SelectedItem;
            olayEvent_komut.TagID = Tools.Bos_TagID;
            olayEvent_komut.VeriGonder_GonderilecekVeri = 0;
            olayEvent_komut.veri_Gonder_Veri_Tipi = Veri_Gonder_Veri_Tipi.Constant_Data;
            // The default wait is 500. A value of -1 in the step and group fields means no step or
            // group has been chosen yet.
            olayEvent_komut.Bekleme_Zamani = 500;
            olayEvent_komut.Adima_Git_Adim_No = -1;
            olayEvent_komut.if_Kosul_1_Tag_ID = Tools.Bos_TagID;
            olayEvent_komut.if_Kosul_2_Tag_ID = Tools.Bos_TagID;
            olayEvent_komut.if_Kosul_FalseDurumunda_Adim_No = -1;
            olayEvent_komut.if_Kosul_TrueDurumunda_Adim_No = -1;
            olayEvent_komut.if_kosul_Sart_Tipi = if_Kosul_Sart_Tipi.Equal;
            olayEvent_komut.if_kosul_Veri_Kaynagi = if_Kosul_Veri_Kaynagi.Tag;
            olayEvent_komut.if_Kosul_Sabit_Deger = 0;
            olayEvent_komut.Recete_GrupID = -1;
            olayEvent_komut.Recete_Mesaj_Goruntule = true;
            olayEvent_komut.Recete_Sime_Uyari_Mesaj = Constants.emx();
            olayEvent_komut.Recete_Kaydet_Mesaj = Constants.emr();
            olayEvent_komut.Recete_Gonder_Mesaj = Constants.emz();
            olayEvent_komut.sQL_Sorgu_Tipi = SQL_Sorgu_Tipi.Select_Query;
            // A fresh command always gets ten empty SQL parameters, so the detail page can index
            // them without checking for null.
            if (olayEvent_komut.sQL_Sorgu_Parametre == null)
            {
                olayEvent_komut.sQL_Sorgu_Parametre = new SQL_Sorgu_Parametre[10];
                for (int i = 0; i < olayEvent_komut.sQL_Sorgu_Parametre.Length; i++) { olayEvent_komut.sQL_Sorgu_Parametre[i] = new SQL_Sorgu_Parametre(); }
            }
            tOlayEventSinifi.olay_Event_Komut = olayEvent_komut;
            dbs.Add(tOlayEventSinifi);

            dhy();
            // dbs.Add appends, so the new command is expected in the last row. Any failure while
            // selecting it is ignored, and the command stays added.
            try { dca.Rows[dca.Rows.Count - 1].Selected = true; dca.Select(); dca.CurrentCell = dca.Rows[dca.Rows.Count - 1].Cells[Constants.gci()]; dhz(null, null); }
            catch (Exception) { }
        }

        private void dib(object sender, EventArgs e)
        {
            //Sil butonu//
            if (dca.SelectedRows.Count == 0) { return; }
            int seciliSatir = -1;
            seciliSatir = dca.SelectedRows[0].Index;
            try
            {
                // The user confirms the delete first. Declining returns without changes, and the
                // finally block still runs.
                bool silinsinMi = Tools.DataGrid_SilmeKontrolu(dca);
                if (!silinsinMi) { return; }
                int olayIndex = Convert.ToInt32(dca.SelectedRows[0].Cells[Constants.gbv()].Value);
                // RemoveAt shifts every later command down by one, so the index cells in the grid
                // are stale until dhy() runs next.
                dbs.RemoveAt(olayIndex);
                dhy();
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
            finally
            {
                // This block also runs when the user cancels the delete, and it reselects a row
                // near the old position so a selection survives the removal.
                if(!(seciliSatir == -1)) { Tools.DataGrid_Silme_Sonra_Eleman_Secimi(seciliSatir, dca); if (dca.SelectedRows.Count != 0) dca.CurrentCell = dca.Rows[dca.SelectedRows[0].Index].Cells[Constants.gci()]; }
            }
        }

        private void dic(object sender, EventArgs e)
        {
        }

        private void did(object sender, EventArgs e)
        {
            if (dbz.Items.Count == 0) return;
            if (dbz.SelectedIndex == -1) return;
            dbu = (Olay_Event_Komut_Tipi)dbz.SelectedItem;
            // If a touch-press-only type is chosen on another event, the selection resets to the
            // first item, and dbu is read again so it matches the combo box.
            if (dbt != Olay_Tipi.OnTouchPress && dbu == Olay_Event_Komut_Tipi.Set_Bit_When_Touch_Press) { dbz.SelectedIndex = 0; dbu = (Olay_Event_Komut_Tipi)dbz.SelectedItem; }
        }

        private void die(object sender, EventArgs e)
        {//Yukarı Öğesi//
            if (dca.Rows.Count == 0) return;
            if (dca.SelectedRows.Count == 0) return;
            int satirIndex = dca.SelectedRows[0].Index;
            // The first row cannot move up.
            if (satirIndex == 0) return;
            int olayIndex1 = Convert.ToInt32(dca.Rows[satirIndex].Cells[Constants.gbv()].Value);
            int olayIndex2 = Convert.ToInt32(dca.Rows[satirIndex - 1].Cells[Constants.gbv()].Value);
            Olay_Sinifi tolay1 = dbs[olayIndex1];
            Olay_Sinifi tolay2 = dbs[olayIndex2];
            int ad1 = tolay1.olay_Adim_ID;
            int ad2 = tolay2.olay_Adim_ID;
            // The command objects swap slots, but each slot keeps its own step ID. After the swap,
            // ad1 and ad2 are written back by position, so step numbering follows list order and
            // not the command. For example, with IDs 7 and 6, the command that moved up now
            // carries 6.
            dbs[olayIndex1] = tolay2; dbs[olayIndex2] = tolay1;
            dbs[olayIndex1].olay_Adim_ID = ad1;
            dbs[olayIndex2].olay_Adim_ID = ad2;
            dhy();
            // After the refresh, selection follows the moved command to its new row, and its page
            // is reloaded.
            dca.Rows[satirIndex - 1].Selected = true; dca.Select();
            dhz(null, null);
        }

        private void dif(object sender, EventArgs e)
        {//Aşağı Öğesi//
            if (dca.Rows.Count == 0) return;
            if (dca.SelectedRows.Count == 0) return;
            int satirIndex = dca.SelectedRows[0].Index;
            // The last row cannot move down.
            if (satirIndex >= (dca.Rows.Count - 1)) return;

            int olayIndex1 = Convert.ToInt32(dca.Rows[satirIndex].Cells[Constants.gbv()].Value);
            int olayIndex2 = Convert.ToInt32(dca.Rows[satirIndex + 1].Cells[Constants.gbv()].Value);
            Olay_Sinifi tolay1 = dbs[olayIndex1];
            Olay_Sinifi tolay2 = dbs[olayIndex2];
            int ad1 = tolay1.olay_Adim_ID;
            int ad2 = tolay2.olay_Adim_ID;
            // As with moving up, the commands swap slots while each slot keeps its step ID, so
            // numbering stays tied to position.
            dbs[olayIndex1] = tolay2; dbs[olayIndex2] = tolay1;
            dbs[olayIndex1].olay_Adim_ID = ad1;
            dbs[olayIndex2].olay_Adim_ID = ad2;
            dhy();
            dca.Rows[satirIndex + 1].Selected = true; dca.Select();
            dhz(null, null);
        }

    }
}
