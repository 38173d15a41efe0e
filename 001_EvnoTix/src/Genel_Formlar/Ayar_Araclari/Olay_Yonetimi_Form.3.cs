using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EvnoTix.Genel_Formlar.Goruntuleme_Araclari;
using EvnoTix.Genel_Formlar.Secim_Araclari;
using EvnoTix.Genel_Formlar.SQL_Araclari;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix.Genel_Formlar.Ayar_Araclari
{
    public partial class Olay_Yonetimi_Form : Form
    {
        /// <summary>
        /// Shared click handler for every tag-picking button. The sender decides the target: deg
        /// writes condition tag 1, ded writes condition tag 2, and every other button writes the
        /// command's main TagID.
        /// </summary>
        private void Tag_Sec_Click(object c, System.EventArgs d)
        {
            Button btn = (Button)c;

            if (Nesne.Connect == null) return;
            if (this.DesignMode)
            {
                Nesne.Connect.DesignModda_BaslangicVerileri();
            }

            int siraNo = -1;
            // The "Sıra No" cell value indexes dbs, so each grid row's number must equal its
            // position in dbs. This line assumes a row is selected; with no selection,
            // SelectedRows[0] throws.
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);

            _Tag_Secimi_Form tagForm = new _Tag_Secimi_Form();
            tagForm.Secili_Tag_ID = Tools.Bos_TagID;

            if (btn == deg) tagForm.Secili_Tag_ID = dbs[siraNo].olay_Event_Komut.if_Kosul_1_Tag_ID;
            if (btn == ded) tagForm.Secili_Tag_ID = dbs[siraNo].olay_Event_Komut.if_Kosul_2_Tag_ID;
            if (btn != deg && btn != ded) tagForm.Secili_Tag_ID = dbs[siraNo].olay_Event_Komut.TagID;

            // When the command has no tag yet, the picker opens on the tag chosen most recently in
            // this connection.
            if (tagForm.Secili_Tag_ID == Tools.Bos_TagID)
                tagForm.Secili_Tag_ID = Nesne.Connect.Secilen_SonTag;
            tagForm.Sec_Tiklandi = false;
            tagForm.hmi_Connect = Nesne.Connect;
            tagForm.Bos_TagSec_Aktif = true;
            tagForm.ShowDialog();

            if (tagForm.Sec_Tiklandi)
            {
                String aciklama;
                aciklama = "";

                Nesne.Connect.Secilen_SonTag = tagForm.Secili_Tag_ID;
                PLCTag tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, tagForm.Secili_Tag_ID);

                // Picking the empty tag counts the same as a tag that can't be resolved, and both
                // paths below label it "Bilinmeyen Tag".
                if (tagForm.Secili_Tag_ID == Tools.Bos_TagID)
                {
                    tag = null;
                }

                // The empty or unknown ID is still stored, so the command is cleared rather than
                // left holding the previous tag.
                if (tag == null)
                {
                    siraNo = -1;
                    siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);

                    if (btn == deg)
                    {
                        dbs[siraNo].olay_Event_Komut.if_Kosul_1_Tag_ID = tagForm.Secili_Tag_ID;
                        aciklama = "Bilinmeyen Tag";
                    }
                    if (btn == ded)
                    {
                        dbs[siraNo].olay_Event_Komut.if_Kosul_2_Tag_ID = tagForm.Secili_Tag_ID;
                        aciklama = "Bilinmeyen Tag";
                    }

                    if (btn != deg && btn != ded)
                    {
                        dbs[siraNo].olay_Event_Komut.TagID = tagForm.Secili_Tag_ID;
                        aciklama = "Bilinmeyen Tag";
                    }
                }
                else
                {
                    // Any data type is accepted for the two condition tags (deg, ded) and for the
                    // dde button; every other tag button needs a boolean tag, and a non-boolean
                    // pick exits here without storing anything or updating any label.
                    if (tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool && btn != dde && btn != deg && btn != ded)
                    {
                        System.Windows.Forms.MessageBox.Show("Lütfen, boolean tipinde tag secin", Genel_Degiskenler.Hata_Baslik, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    siraNo = -1;
                    siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);

                    if (btn == deg)
                    {
                        dbs[siraNo].olay_Event_Komut.if_Kosul_1_Tag_ID = tagForm.Secili_Tag_ID;
                        aciklama = tag.tagAddress;
                    }
                    if (btn == ded)
                    {
                        dbs[siraNo].olay_Event_Komut.if_Kosul_2_Tag_ID = tagForm.Secili_Tag_ID;
                        aciklama = tag.tagAddress;
                    }
                    if (btn != deg && btn != ded)
                    {
                        dbs[siraNo].olay_Event_Komut.TagID = tagForm.Secili_Tag_ID;
                        aciklama = tag.tagAddress;
                    }

                }

                // Exactly one label belongs to the button that was clicked. For the condition
                // buttons the row description is built from both condition labels plus the
                // selected comparison, for example "X > Y".
                if (btn == dcu) dcv.Text = aciklama;
                if (btn == dcw) dcx.Text = aciklama;
                if (btn == dcy) dcz.Text = aciklama;
                if (btn == den) deo.Text = aciklama;
                if (btn == dda) ddb.Text = aciklama;
                if (btn == dde) ddf.Text = aciklama;
                if (btn == deg) deh.Text = aciklama;
                if (btn == ded) dee.Text = aciklama;

                if (btn == deg || btn == ded)
                {
                    // This reads def.SelectedItem, so a comparison type must already be selected;
                    // otherwise ToString is called on null.
                    dca.SelectedRows[0].Cells["Açıklama"].Value = deh.Text + " " + def.SelectedItem.ToString() + " " + dee.Text;
                }
                else
                    dca.SelectedRows[0].Cells["Açıklama"].Value = aciklama;
            }


        }
        private void Kapat_Click(object c, System.EventArgs d)
        {
            this.Close();
        }

        private void Dil_SelectedIndexChanged(object c, System.EventArgs d)
        {
            if (ddj.SelectedIndex == -1) return;
            if (ddj.Items.Count == 0) return;
            // The index of the language combo maps straight onto Dil_Listesi_Getir(). If the
            // counts differ the index would point at the wrong language, so nothing is written.
            if (Nesne.Connect.Dil_Listesi_Getir().Length != ddj.Items.Count) return;

            if (dca.Rows.Count == 0) return;
            if (dca.SelectedRows.Count == 0) return;

            Int32 dilID = Nesne.Connect.Dil_Listesi_Getir()[ddj.SelectedIndex].Language_ID;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
            dbs[siraNo].olay_Event_Komut.DilID = dilID;
            dca.SelectedRows[0].Cells["Açıklama"].Value = Tools.dilID_To_DilAdi(Nesne.Connect, dilID);
        }

        private void Bekleme_Zamani_ValueChanged(object c, System.EventArgs d)
        {
            if (dca.Rows.Count == 0) return;
            if (dca.SelectedRows.Count == 0) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
            dbs[siraNo].olay_Event_Komut.Bekleme_Zamani = Convert.ToInt32(ddg.Value);
            // The row description shows the wait time in milliseconds, for example 500 gives "500
            // ms".
            dca.SelectedRows[0].Cells["Açıklama"].Value = ddg.Value.ToString() + " " + "ms";
        }

        private void Gonderilecek_Veri_TextChanged(object c, System.EventArgs d)
        {

            if (dca.Rows.Count == 0) return;
            if (dca.SelectedRows.Count == 0) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
            dbs[siraNo].olay_Event_Komut.VeriGonder_GonderilecekVeri = ddc.Text;
            dca.SelectedRows[0].Cells["Açıklama"].Value = ddf.Text + " = " + ddc.Text;
        }



        /// <summary>
        /// Copies the edited commands into a new array on dbp, so the saved list keeps the grid
        /// order. The form closes either way, and only after an error message when Nesne or dbp is
        /// null.
        /// </summary>
        private void Kaydet_Click(object c, System.EventArgs d)
        {
            if (Nesne != null)

                if (dbp != null)
                {
                    dbp.olayListesi = new Olay_Sinifi[dbs.Count];

                    for (int i = 0; i < dbs.Count; i++)
                    {
                        dbp.olayListesi[i] = dbs[i];
                    }
                    this.Close();
                }

            if (Nesne == null || dbp == null)
            {
                MessageBox.Show("Nesne Null", Genel_Degiskenler.Hata_Baslik, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }

        }

        private void Form_Sec_Click(object c, System.EventArgs d)
        {
            if (dca.Rows.Count == 0) return;
            if (dca.SelectedRows.Count == 0) return;

            FormListesi_Form formListesi = new FormListesi_Form();
            formListesi.Nesne_SolraRo = Nesne;
            formListesi.ShowDialog();

            if (formListesi.sonucForm != null)
            {
                int siraNo = -1;
                siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
                dbs[siraNo].olay_Event_Komut.FormAdi = formListesi.sonucForm;
                dca.SelectedRows[0].Cells["Açıklama"].Value = formListesi.sonucForm;
                ddr.Text = formListesi.sonucForm;
            }
        }


        private void Panel_Sec_Click(object c, System.EventArgs d)
        {
            if (dca.Rows.Count == 0) return;
            if (dca.SelectedRows.Count == 0) return;

            PanelListesi_Form panelListesi = new PanelListesi_Form();
            panelListesi.Nesne_SolraRo = Nesne;
            panelListesi.ShowDialog();

            if (panelListesi.sonucPanel != null)
            {
                int siraNo = -1;
                siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
                dbs[siraNo].olay_Event_Komut.PanelAdi = panelListesi.sonucPanel.Name;
                // Besides the panel name, the name of the form that holds the panel is stored.
                dbs[siraNo].olay_Event_Komut.Panelin_Bulundugu_Parent_FormAdi = Tools.Nesnenin_Bulundugu_Form(panelListesi.sonucPanel).Name;
                ddq.Text = panelListesi.sonucPanel.Name;
            }

        }

        /// <summary>
        /// This only ever sets Show_In_Panel and does not check Checked, so it relies on the radio
        /// pairing: the partner button's handler runs when the selection moves there.
        /// </summary>
        private void Panelde_Goster_CheckedChanged(object c, System.EventArgs d)
        {

            if (dca.Rows.Count == 0) return;
            if (dca.SelectedRows.Count == 0) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
            dbs[siraNo].olay_Event_Komut.form_Gosterim_Tipi = Form_Gosterim_Tipi.Show_In_Panel;

        }

        private void Modal_Goster_CheckedChanged(object c, System.EventArgs d)
        {
            if (dca.Rows.Count == 0) return;
            if (dca.SelectedRows.Count == 0) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
            dbs[siraNo].olay_Event_Komut.form_Gosterim_Tipi = Form_Gosterim_Tipi.Show_As_Modal;
        }



        /// <summary>
        /// Changing the event type resets dbz to its first item before the type is read from the
        /// first cell of the selected row.
        /// </summary>
        private void Olay_Tipi_SelectionChanged(object c, System.EventArgs d)
        {
            if (ddu.Rows.Count == 0) return;
            if (ddu.SelectedRows.Count == 0) return;

            dbz.SelectedIndex = 0;
            dbt = (Olay_Tipi)Convert.ToInt32(ddu.SelectedRows[0].Cells[0].Value);

            dhy();
        }
        /// <summary>
        /// The guard checks ddu, but the row number is read from dca, which needs its own
        /// selection.
        /// </summary>
        private void Sart_Tipi_SelectedIndexChanged(object c, System.EventArgs d)
        {
            if (def.Items.Count == 0) return;
            if (def.SelectedIndex == -1) return;

            if (ddu.Rows.Count == 0) return;
            if (ddu.SelectedRows.Count == 0) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
            dbs[siraNo].olay_Event_Komut.if_kosul_Sart_Tipi = (if_Kosul_Sart_Tipi)def.SelectedItem;

            // The second operand in the description is the condition tag's label or the fixed
            // value, depending on the condition's data source.
            if (dbs[siraNo].olay_Event_Komut.if_kosul_Veri_Kaynagi == if_Kosul_Veri_Kaynagi.Tag)
                dca.SelectedRows[0].Cells["Açıklama"].Value = deh.Text + " " + def.SelectedItem.ToString() + " " + dee.Text;
            if (dbs[siraNo].olay_Event_Komut.if_kosul_Veri_Kaynagi == if_Kosul_Veri_Kaynagi.Fixed_Value)
                dca.SelectedRows[0].Cells["Açıklama"].Value = deh.Text + " " + def.SelectedItem.ToString() + " " + dbs[siraNo].olay_Event_Komut.if_Kosul_Sabit_Deger.ToString();
        }

        private void True_Adim_ValueChanged(object c, System.EventArgs d)
        {
            if (dca.Rows.Count == 0) return;
            if (dca.SelectedRows.Count == 0) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
            dbs[siraNo].olay_Event_Komut.if_Kosul_TrueDurumunda_Adim_No = Convert.ToInt32(dek.Value);
        }
        private void False_Adim_ValueChanged(object c, System.EventArgs d)
        {
            if (dca.Rows.Count == 0) return;
            if (dca.SelectedRows.Count == 0) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
            dbs[siraNo].olay_Event_Komut.if_Kosul_FalseDurumunda_Adim_No = Convert.ToInt32(dei.Value);
        }
        private void Adima_Git_ValueChanged(object c, System.EventArgs d)
        {
            if (dca.Rows.Count == 0) return;
            if (dca.SelectedRows.Count == 0) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
            dbs[siraNo].olay_Event_Komut.Adima_Git_Adim_No = Convert.ToInt32(dea.Value);
            // Example description: selecting step 3 gives "3 Nolu Adıma Git".
            dca.SelectedRows[0].Cells["Açıklama"].Value = dea.Value.ToString() + " Nolu Adıma Git";
        }

        private void Mesaj_TextChanged(object c, System.EventArgs d)
        {
            if (dca.Rows.Count == 0) return;
            if (dca.SelectedRows.Count == 0) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
            dbs[siraNo].olay_Event_Komut.Goruntulenecek_Mesaj = deq.Text;
            dca.SelectedRows[0].Cells["Açıklama"].Value = deq.Text;
        }

        private void Makro_Sec_Click(object c, System.EventArgs d)
        {
            if (dca.Rows.Count == 0) return;
            if (dca.SelectedRows.Count == 0) return;

            MakroListesi_Form makroListesi = new MakroListesi_Form();
            makroListesi.Nesne_SolraRo = Nesne;
            makroListesi.ShowDialog();

            // An empty or whitespace name means no macro was chosen. If sonuc_MakroAdi is null,
            // Trim throws.
            if (makroListesi.sonuc_MakroAdi.Trim() != "")
            {
                int siraNo = -1;
                siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
                dbs[siraNo].olay_Event_Komut.MakroAdi = makroListesi.sonuc_MakroAdi;
                det.Text = makroListesi.sonuc_MakroAdi;
                dca.SelectedRows[0].Cells["Açıklama"].Value = makroListesi.sonuc_MakroAdi;
            }
        }



        /// <summary>
        /// Shared precondition for the recipe and SQL handlers. It is true only when the object,
        /// its connection, the recipe group list, the command list and a selected grid row all
        /// exist.
        /// </summary>
        private bool Secim_Gecerli()
        {
            if (Nesne == null) return false;
            if (Nesne.Connect == null) return false;
            if (Nesne.Connect.Recete_Grubu_List == null) return false;
            if (dbs == null) return false;
            if (dca == null) return false;
            if (dca.Rows.Count == 0) return false;
            if (dca.SelectedRows.Count == 0) return false;

            return true;
        }


        private void Recete_Grubu_SelectedIndexChanged(object c, System.EventArgs d)
        {
            ComboBox cmbx = (ComboBox)c;

            if (cmbx.SelectedIndex == -1) return;
            if (cmbx.Items.Count == 0) return;

            if (Secim_Gecerli() == false) return;

            // The combo index maps onto Recete_Grubu_List, so the counts must match before the
            // index is used.
            if (Nesne.Connect.Recete_Grubu_List.Count != cmbx.Items.Count) return;
            Int32 receteGrupID = Nesne.Connect.Recete_Grubu_List[cmbx.SelectedIndex].recete_Grup_ID;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
            dbs[siraNo].olay_Event_Komut.Recete_GrupID = receteGrupID;
            dca.SelectedRows[0].Cells["Açıklama"].Value = "Reçete Grubu: " + Nesne.Connect.Recete_Grubu_List[cmbx.SelectedIndex].Recete_Grup_Adi;
        }

        private void Recete_Mesaj_Goruntule_CheckedChanged(object c, System.EventArgs d)
        {
            if (Secim_Gecerli() == false) return;

            CheckBox chkbx = (CheckBox)c;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
            dbs[siraNo].olay_Event_Komut.Recete_Mesaj_Goruntule = chkbx.Checked;
        }

        private void Recete_Kaydet_Mesaj_TextChanged(object c, System.EventArgs d)
        {
            if (Secim_Gecerli() == false) return;

            TextBox txtbx = (TextBox)c;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
            dbs[siraNo].olay_Event_Komut.Recete_Kaydet_Mesaj = txtbx.Text;
        }

        private void Recete_Silme_Uyari_Mesaj_TextChanged(object c, System.EventArgs d)
        {
            if (Secim_Gecerli() == false) return;

            TextBox txtbx = (TextBox)c;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
            dbs[siraNo].olay_Event_Komut.Recete_Sime_Uyari_Mesaj = txtbx.Text;
        }

        private void Recete_Gonder_Mesaj_TextChanged(object c, System.EventArgs d)
        {
            if (Secim_Gecerli() == false) return;

            TextBox txtbx = (TextBox)c;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
            dbs[siraNo].olay_Event_Komut.Recete_Gonder_Mesaj = txtbx.Text;
        }




        /// <summary>
        /// This runs for both check and uncheck; only the newly checked radio acts, so the data
        /// source is written exactly once. The tag button and label are shown and the fixed-value
        /// box is hidden.
        /// </summary>
        private void Kosul_Tag_CheckedChanged(object c, System.EventArgs d)
        {
            if (dfq.Checked == true)
            {
                if (dca.Rows.Count == 0) return;
                if (dca.SelectedRows.Count == 0) return;

                dee.Visible = ded.Visible = dfq.Checked;
                dfs.Visible = !dfq.Checked;

                int siraNo = -1;
                siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
                dbs[siraNo].olay_Event_Komut.if_kosul_Veri_Kaynagi = if_Kosul_Veri_Kaynagi.Tag;
            }
        }

        /// <summary>
        /// This mirrors the tag option: the fixed-value box is shown and the tag controls are
        /// hidden.
        /// </summary>
        private void Kosul_Sabit_Deger_CheckedChanged(object c, System.EventArgs d)
        {
            if (dfp.Checked == true)
            {

                if (dca.Rows.Count == 0) return;
                if (dca.SelectedRows.Count == 0) return;

                dfs.Visible = dfp.Checked;
                dee.Visible = ded.Visible = !dfp.Checked;

                int siraNo = -1;
                siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
                dbs[siraNo].olay_Event_Komut.if_kosul_Veri_Kaynagi = if_Kosul_Veri_Kaynagi.Fixed_Value;

            }
        }

        private void Sabit_Deger_ValueChanged(object c, System.EventArgs d)
        {
            if (dca.Rows.Count == 0) return;
            if (dca.SelectedRows.Count == 0) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
            dbs[siraNo].olay_Event_Komut.if_Kosul_Sabit_Deger = Convert.ToInt32(dfs.Value);
        }

        private void Veri_Tipi_SelectedIndexChanged(object c, System.EventArgs d)
        {
            if (dfu.Items.Count == 0) return;
            if (dfu.SelectedIndex == -1) return;

            if (ddu.Rows.Count == 0) return;
            if (ddu.SelectedRows.Count == 0) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
            dbs[siraNo].olay_Event_Komut.veri_Gonder_Veri_Tipi = (Veri_Gonder_Veri_Tipi)dfu.SelectedItem;

            String tagAdresi = "";

            // The tag is resolved through dbp.Connect here, while the other handlers use
            // Nesne.Connect.
            PLCTag tag = Tools.PLCTagList_tagID_To_PLCTag(dbp.Connect, dbs[siraNo].olay_Event_Komut.TagID);

            if (tag == null)
                tagAdresi = "Bilinmeyen Tag";
            else
                tagAdresi = tag.tagAddress;


            String veri = "";
            if (dbs[siraNo].olay_Event_Komut.VeriGonder_GonderilecekVeri != null)
                veri = dbs[siraNo].olay_Event_Komut.VeriGonder_GonderilecekVeri.ToString();

            // Only Constant_Data shows the value to be sent in the description and shows the
            // value-entry controls (ddd, ddc). Every other type shows its enum name.
            if (dbs[siraNo].olay_Event_Komut.veri_Gonder_Veri_Tipi == Veri_Gonder_Veri_Tipi.Constant_Data)
                dca.Rows[siraNo].Cells["Açıklama"].Value = tagAdresi + " = " + veri;
            else
                dca.Rows[siraNo].Cells["Açıklama"].Value = tagAdresi + " = " + dbs[siraNo].olay_Event_Komut.veri_Gonder_Veri_Tipi.ToString();

            if (dbs[siraNo].olay_Event_Komut.veri_Gonder_Veri_Tipi == Veri_Gonder_Veri_Tipi.Constant_Data)
            {
                ddd.Visible = ddc.Visible = true;
            }
            else
            {
                ddd.Visible = ddc.Visible = false;
            }

        }


        /// <summary>
        /// The button's Tag holds the parameter number. That number finds both the controls named
        /// lbl_QueryParamN and cmbx_QueryParamN and the entry in sQL_Sorgu_Parametre. The combo
        /// index sets the source: 2 picks a tag and 1 picks a form component.
        /// </summary>
        private void Sorgu_Parametre_Sec_Click(object c, System.EventArgs d)
        {
            if (dca.SelectedRows.Count == 0)
            {
                MessageBox.Show("Lütfen, Olay Seçin", Genel_Degiskenler.Hata_Baslik, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Button btn = (Button)c;
            int parametreNo = Convert.ToInt32(btn.Tag);

            Label lbl = (Label)Tools.Formdan_Nesne_Getir(this, "lbl_QueryParam" + parametreNo.ToString());

            int siraNo = -1;
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);

            ComboBox cmbx = (ComboBox)Tools.Formdan_Nesne_Getir(this, "cmbx_QueryParam" + parametreNo.ToString());
            if (cmbx == null) return;
            if (cmbx.SelectedIndex == -1) return;

            // When the label exists, picking a tag clears any component set earlier, so the
            // parameter keeps a single source.
            if (cmbx.SelectedIndex == 2)
            {
                if (Nesne.Connect == null) return;
                if (this.DesignMode)
                {
                    Nesne.Connect.DesignModda_BaslangicVerileri();
                }

                _Tag_Secimi_Form tagForm = new _Tag_Secimi_Form();
                tagForm.Secili_Tag_ID = dbs[siraNo].olay_Event_Komut.sQL_Sorgu_Parametre[parametreNo].TagID;

                if (tagForm.Secili_Tag_ID == Tools.Bos_TagID)
                    tagForm.Secili_Tag_ID = Nesne.Connect.Secilen_SonTag;
                tagForm.hmi_Connect = Nesne.Connect;
                tagForm.Bos_TagSec_Aktif = true;
                tagForm.ShowDialog();

                if (tagForm.Sec_Tiklandi)
                {
                    Nesne.Connect.Secilen_SonTag = tagForm.Secili_Tag_ID;
                    PLCTag tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, tagForm.Secili_Tag_ID);

                    if (tagForm.Secili_Tag_ID == Tools.Bos_TagID)
                    {
                        tag = null;
                    }

                    if (tag == null)
                    {
                        // An empty or unresolved tag is stored as Bos_TagID, not as the raw ID
                        // from the picker.
                        dbs[siraNo].olay_Event_Komut.sQL_Sorgu_Parametre[parametreNo].TagID = Tools.Bos_TagID;
                        if (lbl != null)
                            lbl.Text = "Bilinmeyen Tag";
                    }
                    else
                    {
                        dbs[siraNo].olay_Event_Komut.sQL_Sorgu_Parametre[parametreNo].TagID = tagForm.Secili_Tag_ID;

                        if (lbl != null)
                        {
                            lbl.Text = tag.tagAddress;
                            dbs[siraNo].olay_Event_Komut.sQL_Sorgu_Parametre[parametreNo].Component_Control = null;
                        }
                    }
                }

            }


            if (cmbx.SelectedIndex == 1)
            {
                Form_daki_Komponent_Listesi_Sql komponentListesi = new Form_daki_Komponent_Listesi_Sql();
                komponentListesi.Nesne = Nesne;
                komponentListesi.ShowDialog();

                // Closing the picker without choosing leaves the parameter unchanged. Choosing
                // with a null result clears the component.
                if (!komponentListesi.secimYapildi)
                    return;

                if (komponentListesi.sonuc != null)
                {
                    dbs[siraNo].olay_Event_Komut.sQL_Sorgu_Parametre[parametreNo].Component_Control
                                    = komponentListesi.sonuc;

                    if (lbl != null)
                        lbl.Text = komponentListesi.sonuc.Name;

                    // For a DataGridView parameter the user is warned that
                    // SolraRo_Control.Nesne_Adi must be set on the component.
                    if (komponentListesi.sonuc is DataGridView)
                        Tools.Message_Form("Uyarı", "Lutfen formu acip komponentin SolraRo_Control.Nesne_Adi özelligine deger atandiginda emin olun. Aksi halde program calismaz.", Mesaj_Tipi.Uyari, SolraRo_Language.English);
                }
                else
                {
                    dbs[siraNo].olay_Event_Komut.sQL_Sorgu_Parametre[parametreNo].Component_Control = null;
                    if (lbl != null)
                        lbl.Text = "Boş Örnek";
                }

            }


        }


        private void Sorgu_Parametre_Tipi_SelectedIndexChanged(object c, System.EventArgs d)
        {
            ComboBox cmbx = (ComboBox)c;

            if (cmbx.SelectedIndex == -1) return;
            if (cmbx.Items.Count == 0) return;

            if (Secim_Gecerli() == false) return;

            Int32 parametreNo = Convert.ToInt32(cmbx.Tag);

            int siraNo = -1;
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
            // The combo index is cast straight to SQL_Sorgu_Parametre_Tipi, so the item order must
            // match the enum order. Afterwards the grid selection handler is called again to
            // refresh the panel.
            dbs[siraNo].olay_Event_Komut.sQL_Sorgu_Parametre[parametreNo].Parametre_Tipi = (SQL_Sorgu_Parametre_Tipi)cmbx.SelectedIndex;

            dhz(dca, null);
        }


        private void Sorgu_Tipi_SelectedIndexChanged(object c, System.EventArgs d)
        {
            ComboBox cmbx = (ComboBox)c;

            if (cmbx.SelectedIndex == -1) return;
            if (cmbx.Items.Count == 0) return;

            if (Secim_Gecerli() == false) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);
            // The index is cast to SQL_Sorgu_Tipi, and the blocks below assume that order: 0 uses
            // select and where, 1 uses insert, 2 uses where only, and 3 uses the general query.
            dbs[siraNo].olay_Event_Komut.sQL_Sorgu_Tipi = (SQL_Sorgu_Tipi)cmbx.SelectedIndex;

            dca.SelectedRows[0].Cells["Açıklama"].Value = "Sorgu Tipi: " + dbs[siraNo].olay_Event_Komut.sQL_Sorgu_Tipi.ToString();
            
            if (cmbx.SelectedIndex == 0)
            {
                dhk.Visible = true;
                dhl.Visible = true;
                dhb.Visible = true;
                dhn.Visible = true;
                dhj.Visible = true;
                dhh.Visible = false;
                dhm.Visible = false;
                dhi.Visible = true;
                
                dhl.Text = dbs[siraNo].olay_Event_Komut.SQL_Where_Sorgu;
                dhk.Text = dbs[siraNo].olay_Event_Komut.SQL_Select_Sorgu;
                
            }
            
            if (cmbx.SelectedIndex == 1)
            {
                dhk.Visible = true;
                dhl.Visible = false;
                dhb.Visible = false;
                dhn.Visible = false;
                dhj.Visible = false;
                dhh.Visible = true;
                dhm.Visible = false;
                dhi.Visible = false;
                
                dhk.Text = dbs[siraNo].olay_Event_Komut.SQL_insert_Sorgu;
                

            }

            if (cmbx.SelectedIndex == 2)
            {

                dhk.Visible = false;
                dhl.Visible = true;
                dhb.Visible = false;
                dhn.Visible = false;
                dhj.Visible = false;
                dhh.Visible = false;
                dhm.Visible = false;
                dhi.Visible = true;
                
                dhl.Text = dbs[siraNo].olay_Event_Komut.SQL_Where_Sorgu;
                

            }

            if (cmbx.SelectedIndex == 3)
            {

                dhk.Visible = true;
                dhl.Visible = true;
                dhb.Visible = true;
                dhn.Visible = true;
                dhj.Visible = false;
                dhh.Visible = false;
                dhm.Visible = true;
                dhi.Visible = false;

                dhk.Text = dbs[siraNo].olay_Event_Komut.SQL_Genel_Sorgu;
                // For the general query, dhl shows the fixed text "Genel Sorgu" in place of a
                // stored where clause.
                dhl.Text = "Genel Sorgu";

               
            }
            
        }
        /// <summary>
        /// Assumes a row is selected; with no selection, SelectedRows[0] throws. The picker lists
        /// DataGridView components only, so the cast holds.
        /// </summary>
        private void SQL_DataGrid_Sec_Click(object c, System.EventArgs d)
        {

            int siraNo = -1;
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);

            Form_daki_Komponent_Listesi_Sql komponentListesi = new Form_daki_Komponent_Listesi_Sql();
            komponentListesi.Nesne = Nesne;
            komponentListesi.Sadece_DataGrid = true;
            komponentListesi.ShowDialog();

            if (!komponentListesi.secimYapildi)
                return;

            if (komponentListesi.sonuc != null)
            {
                dbs[siraNo].olay_Event_Komut.sQL_Select_DataGridView = (DataGridView)komponentListesi.sonuc;
                dhn.Text = komponentListesi.sonuc.Name;
            }
            else
            {
                dbs[siraNo].olay_Event_Komut.sQL_Select_DataGridView = null;
                dhn.Text = "Boş Örnek";
                
            }
        }


        private void SQL_Sec_Click(object c, System.EventArgs d)
        {

            int siraNo = -1;
            siraNo = Convert.ToInt32(dca.SelectedRows[0].Cells["Sıra No"].Value);

            SQL_Listesi sqlListesi = new SQL_Listesi();
            sqlListesi.Nesne = Nesne;
            sqlListesi.ShowDialog();

            if (!sqlListesi.secimYapildi)
                return;

            if (sqlListesi.sonuc != null)
            {
                dbs[siraNo].olay_Event_Komut.sQL = (HMI_SQL)sqlListesi.sonuc;

                if (((HMI_SQL)sqlListesi.sonuc).Tablo_Adi != null) 
                    dhf.Text = sqlListesi.sonuc.Name + " - Tablo Adı:" + ((HMI_SQL)sqlListesi.sonuc).Tablo_Adi;
                else 
                    dhf.Text = sqlListesi.sonuc.Name;
              
            }
            else
            {
                dbs[siraNo].olay_Event_Komut.sQL = null;
                dhf.Text = "Boş Örnek";

                dbs[siraNo].olay_Event_Komut.SQL_Genel_Sorgu = "";
                dbs[siraNo].olay_Event_Komut.SQL_insert_Sorgu = "";
                dbs[siraNo].olay_Event_Komut.SQL_Select_Sorgu = "";
                dbs[siraNo].olay_Event_Komut.SQL_Where_Sorgu = "";

                dhk.Text = dhl.Text = "";
               
            }
        }
    }
}
