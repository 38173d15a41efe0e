/*
 * Edits the commands of event classes, one grid row at a time. Each handler reads the row number
 * from the Constants.gbv() cell of the selected dataGridView2 row. It writes the control's value
 * into OlaySiniflari[row].olay_Event_Komut and usually rewrites that row's "Açıklama" cell as a
 * short summary. Choices that need a list open a modal picker: tags, forms, panels, macros, form
 * components or SQL sources. The handler reads the picker's result fields only after ShowDialog
 * returns. Nesne.Connect.Secilen_SonTag carries the last picked tag from one tag dialog to the
 * next. Kaydet_Click is the step that copies the edited list into _Nesne.olayListesi.
 */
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
        /// Shared click handler for every tag-picking button. The sender decides the target: button15
        /// writes condition tag 1, button14 writes condition tag 2, and every other button writes the
        /// command's main TagID.
        /// </summary>
        private void Tag_Sec_Click(object c, System.EventArgs d)
        {
            // The sender is cast to Button and then compared by reference with button15, button14
            // and the other named buttons below.
            Button btn = (Button)c;

            // Without a connection there is no tag list to choose from, so the click does nothing.
            if (Nesne.Connect == null) return;
            // This branch runs only while the form is hosted in the Visual Studio designer.
            if (this.DesignMode)
            {
                Nesne.Connect.DesignModda_BaslangicVerileri();
            }

            int siraNo = -1;
            // The Constants.gbv() cell value indexes OlaySiniflari, so each grid row's number must equal its
            // position in OlaySiniflari. This line assumes a row is selected; with no selection,
            // SelectedRows[0] throws.
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);

            _Tag_Secimi_Form tagForm = new _Tag_Secimi_Form();
            // This start value is always replaced, because the three assignments below cover every
            // button: button15, button14, or neither of them.
            tagForm.Secili_Tag_ID = Tools.Bos_TagID;

            if (btn == button15) tagForm.Secili_Tag_ID = OlaySiniflari[siraNo].olay_Event_Komut.if_Kosul_1_Tag_ID;
            if (btn == button14) tagForm.Secili_Tag_ID = OlaySiniflari[siraNo].olay_Event_Komut.if_Kosul_2_Tag_ID;
            if (btn != button15 && btn != button14) tagForm.Secili_Tag_ID = OlaySiniflari[siraNo].olay_Event_Komut.TagID;

            // If the command has no tag yet, the dialog opens on the last tag picked in any tag
            // dialog, so successive picks start from the previous choice.
            if (tagForm.Secili_Tag_ID == Tools.Bos_TagID)
                tagForm.Secili_Tag_ID = Nesne.Connect.Secilen_SonTag;
            // The result is read from Sec_Tiklandi after the dialog closes. It is cleared first,
            // so a dialog that closes without setting it counts as cancelled.
            tagForm.Sec_Tiklandi = false;
            tagForm.hmi_Connect = Nesne.Connect;
            tagForm.Bos_TagSec_Aktif = true;
            tagForm.ShowDialog();

            if (tagForm.Sec_Tiklandi)
            {
                String aciklama;
                aciklama = "";

                // The pick is remembered as the next default before the boolean check below, so
                // even a rejected non-boolean tag becomes the starting tag next time.
                Nesne.Connect.Secilen_SonTag = tagForm.Secili_Tag_ID;
                PLCTag tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, tagForm.Secili_Tag_ID);

                // An explicit empty choice is handled the same way as an ID the tag list cannot
                // resolve: both go to the null branch.
                if (tagForm.Secili_Tag_ID == Tools.Bos_TagID)
                {
                    tag = null;
                }

                // The picked ID is still stored, even when it is Bos_TagID or cannot be resolved,
                // and the summary text becomes "Bilinmeyen Tag".
                if (tag == null)
                {
                    siraNo = -1;
                    // The row number is read again after the modal dialog has closed, and that
                    // value is used for the write.
                    siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);

                    if (btn == button15)
                    {
                        OlaySiniflari[siraNo].olay_Event_Komut.if_Kosul_1_Tag_ID = tagForm.Secili_Tag_ID;
                        aciklama = "Bilinmeyen Tag";
                    }
                    if (btn == button14)
                    {
                        OlaySiniflari[siraNo].olay_Event_Komut.if_Kosul_2_Tag_ID = tagForm.Secili_Tag_ID;
                        aciklama = "Bilinmeyen Tag";
                    }

                    if (btn != button15 && btn != button14)
                    {
                        OlaySiniflari[siraNo].olay_Event_Komut.TagID = tagForm.Secili_Tag_ID;
                        aciklama = "Bilinmeyen Tag";
                    }
                }
                else
                {
                    // Any data type is accepted for the two condition tags (button15, button14) and for the
                    // button9 button; every other tag button needs a boolean tag, and a non-boolean
                    // pick exits here without storing anything or updating any label.
                    if (tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool && btn != button9 && btn != button15 && btn != button14)
                    {
                        // After this message nothing is stored, but Secilen_SonTag already holds
                        // the rejected tag.
                        System.Windows.Forms.MessageBox.Show("Lütfen, boolean tipinde tag secin", Genel_Degiskenler.Hata_Baslik, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    siraNo = -1;
                    siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);

                    if (btn == button15)
                    {
                        OlaySiniflari[siraNo].olay_Event_Komut.if_Kosul_1_Tag_ID = tagForm.Secili_Tag_ID;
                        // For a resolved tag, the summary text is the tag's address.
                        aciklama = tag.tagAddress;
                    }
                    if (btn == button14)
                    {
                        OlaySiniflari[siraNo].olay_Event_Komut.if_Kosul_2_Tag_ID = tagForm.Secili_Tag_ID;
                        aciklama = tag.tagAddress;
                    }
                    if (btn != button15 && btn != button14)
                    {
                        OlaySiniflari[siraNo].olay_Event_Komut.TagID = tagForm.Secili_Tag_ID;
                        aciklama = tag.tagAddress;
                    }

                }

                // Each listed button has its own label. A button that is not listed still stores
                // TagID and sets the Açıklama cell, but changes no label.
                if (btn == button5) label2.Text = aciklama;
                if (btn == button6) label3.Text = aciklama;
                if (btn == button7) label4.Text = aciklama;
                if (btn == button16) label19.Text = aciklama;
                if (btn == button8) label5.Text = aciklama;
                if (btn == button9) label7.Text = aciklama;
                if (btn == button15) label16.Text = aciklama;
                if (btn == button14) label15.Text = aciklama;

                // The two condition buttons build the description from both condition labels
                // around the comparison. With label16 "A" and label15 "B", the cell reads "A
                // <comparison> B", so picking tag 2 first shows whatever label16 held before.
                if (btn == button15 || btn == button14)
                {
                    // This reads cmb_if_veri_Bir_Sart_Tipi.SelectedItem, so a comparison type must already be selected;
                    // otherwise ToString is called on null.
                    dataGridView2.SelectedRows[0].Cells["Açıklama"].Value = label16.Text + " " + cmb_if_veri_Bir_Sart_Tipi.SelectedItem.ToString() + " " + label15.Text;
                }
                else
                    dataGridView2.SelectedRows[0].Cells["Açıklama"].Value = aciklama;
            }


        }
        /// <summary>
        /// Closes without copying OlaySiniflari into _Nesne.olayListesi, which only Kaydet_Click
        /// does.
        /// </summary>
        private void Kapat_Click(object c, System.EventArgs d)
        {
            this.Close();
        }

        private void Dil_SelectedIndexChanged(object c, System.EventArgs d)
        {
            if (cmb_Language.SelectedIndex == -1) return;
            if (cmb_Language.Items.Count == 0) return;
            // The combo index is used directly as an index into Dil_Listesi_Getir(). If the counts
            // differ, for example 3 languages but 2 items, nothing is stored.
            if (Nesne.Connect.Dil_Listesi_Getir().Length != cmb_Language.Items.Count) return;

            if (dataGridView2.Rows.Count == 0) return;
            if (dataGridView2.SelectedRows.Count == 0) return;

            // The combo items must be in the same order as the language list for this lookup to
            // pick the right Language_ID.
            Int32 dilID = Nesne.Connect.Dil_Listesi_Getir()[cmb_Language.SelectedIndex].Language_ID;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
            OlaySiniflari[siraNo].olay_Event_Komut.DilID = dilID;
            // The description shows the language name looked up from the stored ID, not the combo
            // text.
            dataGridView2.SelectedRows[0].Cells["Açıklama"].Value = Tools.dilID_To_DilAdi(Nesne.Connect, dilID);
        }

        private void Bekleme_Zamani_ValueChanged(object c, System.EventArgs d)
        {
            if (dataGridView2.Rows.Count == 0) return;
            if (dataGridView2.SelectedRows.Count == 0) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
            // Convert.ToInt32 on a decimal rounds to the nearest integer and sends halves to the
            // even neighbour (2.5 → 2, 3.5 → 4).
            OlaySiniflari[siraNo].olay_Event_Komut.Bekleme_Zamani = Convert.ToInt32(numericUpDown1.Value);
            // With a value of 500, the description reads "500 ms".
            dataGridView2.SelectedRows[0].Cells["Açıklama"].Value = numericUpDown1.Value.ToString() + " " + "ms";
        }

        private void Gonderilecek_Veri_TextChanged(object c, System.EventArgs d)
        {

            if (dataGridView2.Rows.Count == 0) return;
            if (dataGridView2.SelectedRows.Count == 0) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
            // The raw text is stored unchanged, and an empty box stores an empty string.
            OlaySiniflari[siraNo].olay_Event_Komut.VeriGonder_GonderilecekVeri = textBox1.Text;
            // label7 is the label that Tag_Sec_Click fills for button9. With label7 "X" and text
            // "10", the description reads "X = 10".
            dataGridView2.SelectedRows[0].Cells["Açıklama"].Value = label7.Text + " = " + textBox1.Text;
        }



        /// <summary>
        /// Copies the edited commands into a new array on _Nesne, so the saved list keeps the grid
        /// order. The form closes either way, and only after an error message when Nesne or _Nesne is
        /// null.
        /// </summary>
        private void Kaydet_Click(object c, System.EventArgs d)
        {
            // The inner if has no braces around it here, so it is the whole body of this if.
            if (Nesne != null)

                if (_Nesne != null)
                {
                    // An empty OlaySiniflari gives a zero-length array, so saving with no commands
                    // clears the stored list.
                    _Nesne.olayListesi = new Olay_Sinifi[OlaySiniflari.Count];

                    for (int i = 0; i < OlaySiniflari.Count; i++)
                    {
                        _Nesne.olayListesi[i] = OlaySiniflari[i];
                    }
                    this.Close();
                }

            // On success Close has already been called, but execution still reaches this check.
            // Both objects are non-null then, so no message is shown.
            if (Nesne == null || _Nesne == null)
            {
                MessageBox.Show("Nesne Null", Genel_Degiskenler.Hata_Baslik, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }

        }

        private void Form_Sec_Click(object c, System.EventArgs d)
        {
            if (dataGridView2.Rows.Count == 0) return;
            if (dataGridView2.SelectedRows.Count == 0) return;

            FormListesi_Form formListesi = new FormListesi_Form();
            formListesi.Nesne_SolraRo = Nesne;
            formListesi.ShowDialog();

            // A null result means nothing was chosen, and the command keeps its old form name.
            if (formListesi.sonucForm != null)
            {
                int siraNo = -1;
                siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
                // The chosen form name is written to three places: the command, the description
                // cell and label12.
                OlaySiniflari[siraNo].olay_Event_Komut.FormAdi = formListesi.sonucForm;
                dataGridView2.SelectedRows[0].Cells["Açıklama"].Value = formListesi.sonucForm;
                label12.Text = formListesi.sonucForm;
            }
        }


        private void Panel_Sec_Click(object c, System.EventArgs d)
        {
            if (dataGridView2.Rows.Count == 0) return;
            if (dataGridView2.SelectedRows.Count == 0) return;

            PanelListesi_Form panelListesi = new PanelListesi_Form();
            panelListesi.Nesne_SolraRo = Nesne;
            panelListesi.ShowDialog();

            if (panelListesi.sonucPanel != null)
            {
                int siraNo = -1;
                siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
                // The panel is stored by name together with the name of the form that contains it,
                // found through Tools.Nesnenin_Bulundugu_Form. This handler leaves the Açıklama
                // cell as it was.
                OlaySiniflari[siraNo].olay_Event_Komut.PanelAdi = panelListesi.sonucPanel.Name;
                OlaySiniflari[siraNo].olay_Event_Komut.Panelin_Bulundugu_Parent_FormAdi = Tools.Nesnenin_Bulundugu_Form(panelListesi.sonucPanel).Name;
                label11.Text = panelListesi.sonucPanel.Name;
            }

        }

        /// <summary>
        /// Runs on every change of the checked state, including unchecking, and does not read
        /// Checked. Of the two display-type handlers, the one that runs last decides
        /// form_Gosterim_Tipi.
        /// </summary>
        private void Panelde_Goster_CheckedChanged(object c, System.EventArgs d)
        {

            if (dataGridView2.Rows.Count == 0) return;
            if (dataGridView2.SelectedRows.Count == 0) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
            OlaySiniflari[siraNo].olay_Event_Komut.form_Gosterim_Tipi = Form_Gosterim_Tipi.Show_In_Panel;

        }

        private void Modal_Goster_CheckedChanged(object c, System.EventArgs d)
        {
            if (dataGridView2.Rows.Count == 0) return;
            if (dataGridView2.SelectedRows.Count == 0) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
            // Like Panelde_Goster_CheckedChanged, this sets the value without looking at the
            // checked state.
            OlaySiniflari[siraNo].olay_Event_Komut.form_Gosterim_Tipi = Form_Gosterim_Tipi.Show_As_Modal;
        }



        /// <summary>
        /// Changing the event type resets cmb_event_komut_Tipi to its first item before the type is read from the
        /// first cell of the selected row.
        /// </summary>
        private void Olay_Tipi_SelectionChanged(object c, System.EventArgs d)
        {
            if (dataGridView1.Rows.Count == 0) return;
            if (dataGridView1.SelectedRows.Count == 0) return;

            cmb_event_komut_Tipi.SelectedIndex = 0;
            // The first cell must hold the integer value of an Olay_Tipi member, and it is cast to
            // the enum directly.
            olay_Tipi = (Olay_Tipi)Convert.ToInt32(dataGridView1.SelectedRows[0].Cells[0].Value);

            // olay_Tipi is assigned before the refill, so Fill_dataGridView1 works with the newly
            // selected type.
            Fill_dataGridView1();
        }
        /// <summary>
        /// The guard checks dataGridView1, but the row number is read from dataGridView2, which needs its own
        /// selection.
        /// </summary>
        private void Sart_Tipi_SelectedIndexChanged(object c, System.EventArgs d)
        {
            if (cmb_if_veri_Bir_Sart_Tipi.Items.Count == 0) return;
            if (cmb_if_veri_Bir_Sart_Tipi.SelectedIndex == -1) return;

            if (dataGridView1.Rows.Count == 0) return;
            if (dataGridView1.SelectedRows.Count == 0) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
            // The combo items must be boxed if_Kosul_Sart_Tipi values, because the cast unboxes
            // SelectedItem rather than parsing text.
            OlaySiniflari[siraNo].olay_Event_Komut.if_kosul_Sart_Tipi = (if_Kosul_Sart_Tipi)cmb_if_veri_Bir_Sart_Tipi.SelectedItem;

            // The description depends on the condition's data source. For Tag it is "tag1
            // comparison tag2", and for Fixed_Value it is "tag1 comparison constant". For any
            // other source the cell is left unchanged.
            if (OlaySiniflari[siraNo].olay_Event_Komut.if_kosul_Veri_Kaynagi == if_Kosul_Veri_Kaynagi.Tag)
                dataGridView2.SelectedRows[0].Cells["Açıklama"].Value = label16.Text + " " + cmb_if_veri_Bir_Sart_Tipi.SelectedItem.ToString() + " " + label15.Text;
            if (OlaySiniflari[siraNo].olay_Event_Komut.if_kosul_Veri_Kaynagi == if_Kosul_Veri_Kaynagi.Fixed_Value)
                dataGridView2.SelectedRows[0].Cells["Açıklama"].Value = label16.Text + " " + cmb_if_veri_Bir_Sart_Tipi.SelectedItem.ToString() + " " + OlaySiniflari[siraNo].olay_Event_Komut.if_Kosul_Sabit_Deger.ToString();
        }

        private void True_Adim_ValueChanged(object c, System.EventArgs d)
        {
            if (dataGridView2.Rows.Count == 0) return;
            if (dataGridView2.SelectedRows.Count == 0) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
            // Only the step number is stored, and the description cell does not change. The same
            // holds for the false-branch step below.
            OlaySiniflari[siraNo].olay_Event_Komut.if_Kosul_TrueDurumunda_Adim_No = Convert.ToInt32(numericUpDown4.Value);
        }
        private void False_Adim_ValueChanged(object c, System.EventArgs d)
        {
            if (dataGridView2.Rows.Count == 0) return;
            if (dataGridView2.SelectedRows.Count == 0) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
            OlaySiniflari[siraNo].olay_Event_Komut.if_Kosul_FalseDurumunda_Adim_No = Convert.ToInt32(numericUpDown3.Value);
        }
        private void Adima_Git_ValueChanged(object c, System.EventArgs d)
        {
            if (dataGridView2.Rows.Count == 0) return;
            if (dataGridView2.SelectedRows.Count == 0) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
            OlaySiniflari[siraNo].olay_Event_Komut.Adima_Git_Adim_No = Convert.ToInt32(numericUpDown2.Value);
            // With a value of 5, the description reads "5 Nolu Adıma Git".
            dataGridView2.SelectedRows[0].Cells["Açıklama"].Value = numericUpDown2.Value.ToString() + " Nolu Adıma Git";
        }

        private void Mesaj_TextChanged(object c, System.EventArgs d)
        {
            if (dataGridView2.Rows.Count == 0) return;
            if (dataGridView2.SelectedRows.Count == 0) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
            // The message text is stored and also becomes the row description.
            OlaySiniflari[siraNo].olay_Event_Komut.Goruntulenecek_Mesaj = textBox2.Text;
            dataGridView2.SelectedRows[0].Cells["Açıklama"].Value = textBox2.Text;
        }

        private void Makro_Sec_Click(object c, System.EventArgs d)
        {
            if (dataGridView2.Rows.Count == 0) return;
            if (dataGridView2.SelectedRows.Count == 0) return;

            MakroListesi_Form makroListesi = new MakroListesi_Form();
            makroListesi.Nesne_SolraRo = Nesne;
            makroListesi.ShowDialog();

            // sonuc_MakroAdi must be non-null here, because Trim is called on it. A name of only
            // whitespace counts as no choice. A name that passes is stored untrimmed.
            if (makroListesi.sonuc_MakroAdi.Trim() != "")
            {
                int siraNo = -1;
                siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
                OlaySiniflari[siraNo].olay_Event_Komut.MakroAdi = makroListesi.sonuc_MakroAdi;
                label21.Text = makroListesi.sonuc_MakroAdi;
                dataGridView2.SelectedRows[0].Cells["Açıklama"].Value = makroListesi.sonuc_MakroAdi;
            }
        }



        /// <summary>
        /// The checks run in order, so each one dereferences only objects that earlier checks found
        /// non-null. Recete_Grubu_List is required even by the SQL handlers that call this, so
        /// without a recipe group list they do nothing.
        /// </summary>
        private bool Secim_Gecerli()
        {
            if (Nesne == null) return false;
            if (Nesne.Connect == null) return false;
            if (Nesne.Connect.Recete_Grubu_List == null) return false;
            if (OlaySiniflari == null) return false;
            if (dataGridView2 == null) return false;
            if (dataGridView2.Rows.Count == 0) return false;
            if (dataGridView2.SelectedRows.Count == 0) return false;

            return true;
        }


        private void Recete_Grubu_SelectedIndexChanged(object c, System.EventArgs d)
        {
            ComboBox cmbx = (ComboBox)c;

            if (cmbx.SelectedIndex == -1) return;
            if (cmbx.Items.Count == 0) return;

            if (Secim_Gecerli() == false) return;

            // The combo index maps straight onto Recete_Grubu_List, so a count mismatch stops the
            // handler before a wrong group can be stored.
            if (Nesne.Connect.Recete_Grubu_List.Count != cmbx.Items.Count) return;
            Int32 receteGrupID = Nesne.Connect.Recete_Grubu_List[cmbx.SelectedIndex].recete_Grup_ID;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
            OlaySiniflari[siraNo].olay_Event_Komut.Recete_GrupID = receteGrupID;
            // The description uses the group name from the list, for example "Reçete Grubu: "
            // followed by the group's Recete_Grup_Adi.
            dataGridView2.SelectedRows[0].Cells["Açıklama"].Value = "Reçete Grubu: " + Nesne.Connect.Recete_Grubu_List[cmbx.SelectedIndex].Recete_Grup_Adi;
        }

        private void Recete_Mesaj_Goruntule_CheckedChanged(object c, System.EventArgs d)
        {
            if (Secim_Gecerli() == false) return;

            CheckBox chkbx = (CheckBox)c;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
            // The checkbox state is stored as it is. No description is written for this setting or
            // for the three message texts below.
            OlaySiniflari[siraNo].olay_Event_Komut.Recete_Mesaj_Goruntule = chkbx.Checked;
        }

        private void Recete_Kaydet_Mesaj_TextChanged(object c, System.EventArgs d)
        {
            if (Secim_Gecerli() == false) return;

            TextBox txtbx = (TextBox)c;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
            // Whichever TextBox raises this event, its text always goes into Recete_Kaydet_Mesaj.
            OlaySiniflari[siraNo].olay_Event_Komut.Recete_Kaydet_Mesaj = txtbx.Text;
        }

        private void Recete_Silme_Uyari_Mesaj_TextChanged(object c, System.EventArgs d)
        {
            if (Secim_Gecerli() == false) return;

            TextBox txtbx = (TextBox)c;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
            OlaySiniflari[siraNo].olay_Event_Komut.Recete_Sime_Uyari_Mesaj = txtbx.Text;
        }

        private void Recete_Gonder_Mesaj_TextChanged(object c, System.EventArgs d)
        {
            if (Secim_Gecerli() == false) return;

            TextBox txtbx = (TextBox)c;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
            OlaySiniflari[siraNo].olay_Event_Komut.Recete_Gonder_Mesaj = txtbx.Text;
        }




        /// <summary>
        /// Only the radio button that becomes checked acts. When the other radio is unchecked, its
        /// own Checked test filters that event out.
        /// </summary>
        private void Kosul_Tag_CheckedChanged(object c, System.EventArgs d)
        {
            if (radioButton4.Checked == true)
            {
                if (dataGridView2.Rows.Count == 0) return;
                if (dataGridView2.SelectedRows.Count == 0) return;

                // Checked is true here, so the second condition tag's label and button are shown
                // and the constant-value box is hidden. The controls switch only when a row is
                // selected, because of the guard above.
                label15.Visible = button14.Visible = radioButton4.Checked;
                numericUpDown5.Visible = !radioButton4.Checked;

                int siraNo = -1;
                siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
                OlaySiniflari[siraNo].olay_Event_Komut.if_kosul_Veri_Kaynagi = if_Kosul_Veri_Kaynagi.Tag;
            }
        }

        private void Kosul_Sabit_Deger_CheckedChanged(object c, System.EventArgs d)
        {
            if (radioButton3.Checked == true)
            {

                if (dataGridView2.Rows.Count == 0) return;
                if (dataGridView2.SelectedRows.Count == 0) return;

                // This mirrors Kosul_Tag_CheckedChanged: the constant box is shown and the
                // second-tag controls are hidden.
                numericUpDown5.Visible = radioButton3.Checked;
                label15.Visible = button14.Visible = !radioButton3.Checked;

                int siraNo = -1;
                siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
                OlaySiniflari[siraNo].olay_Event_Komut.if_kosul_Veri_Kaynagi = if_Kosul_Veri_Kaynagi.Fixed_Value;

            }
        }

        private void Sabit_Deger_ValueChanged(object c, System.EventArgs d)
        {
            if (dataGridView2.Rows.Count == 0) return;
            if (dataGridView2.SelectedRows.Count == 0) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
            // Same decimal-to-int rounding as the wait time: halves go to the even integer.
            OlaySiniflari[siraNo].olay_Event_Komut.if_Kosul_Sabit_Deger = Convert.ToInt32(numericUpDown5.Value);
        }

        private void Veri_Tipi_SelectedIndexChanged(object c, System.EventArgs d)
        {
            if (cmb_veri_Gonder_Veri_Tipi.Items.Count == 0) return;
            if (cmb_veri_Gonder_Veri_Tipi.SelectedIndex == -1) return;

            if (dataGridView1.Rows.Count == 0) return;
            if (dataGridView1.SelectedRows.Count == 0) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
            // The combo items must be boxed Veri_Gonder_Veri_Tipi values for this unboxing cast.
            OlaySiniflari[siraNo].olay_Event_Komut.veri_Gonder_Veri_Tipi = (Veri_Gonder_Veri_Tipi)cmb_veri_Gonder_Veri_Tipi.SelectedItem;

            String tagAdresi = "";

            // The tag is resolved through _Nesne.Connect here, while the other handlers use
            // Nesne.Connect.
            PLCTag tag = Tools.PLCTagList_tagID_To_PLCTag(_Nesne.Connect, OlaySiniflari[siraNo].olay_Event_Komut.TagID);

            // A tag ID that the list cannot resolve, including an empty one, shows as "Bilinmeyen
            // Tag" in the description.
            if (tag == null)
                tagAdresi = "Bilinmeyen Tag";
            else
                tagAdresi = tag.tagAddress;


            String veri = "";
            // A null value to send is shown as an empty string after " = ".
            if (OlaySiniflari[siraNo].olay_Event_Komut.VeriGonder_GonderilecekVeri != null)
                veri = OlaySiniflari[siraNo].olay_Event_Komut.VeriGonder_GonderilecekVeri.ToString();

            // Only Constant_Data shows the value to be sent in the description and shows the
            // value-entry controls (label6, textBox1). Every other type shows its enum name.
            if (OlaySiniflari[siraNo].olay_Event_Komut.veri_Gonder_Veri_Tipi == Veri_Gonder_Veri_Tipi.Constant_Data)
                dataGridView2.Rows[siraNo].Cells["Açıklama"].Value = tagAdresi + " = " + veri;
            else
                dataGridView2.Rows[siraNo].Cells["Açıklama"].Value = tagAdresi + " = " + OlaySiniflari[siraNo].olay_Event_Komut.veri_Gonder_Veri_Tipi.ToString();

            if (OlaySiniflari[siraNo].olay_Event_Komut.veri_Gonder_Veri_Tipi == Veri_Gonder_Veri_Tipi.Constant_Data)
            {
                label6.Visible = textBox1.Visible = true;
            }
            else
            {
                label6.Visible = textBox1.Visible = false;
            }

        }


        /// <summary>
        /// The button's Tag holds the parameter number. That number finds both the controls named
        /// Constants.gca()+N and Constants.gbz()+N and the entry in sQL_Sorgu_Parametre. The combo
        /// index sets the source: 2 picks a tag and 1 picks a form component.
        /// </summary>
        private void Sorgu_Parametre_Sec_Click(object c, System.EventArgs d)
        {
            if (dataGridView2.SelectedRows.Count == 0)
            {
                MessageBox.Show("Lütfen, Olay Seçin", Genel_Degiskenler.Hata_Baslik, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Button btn = (Button)c;
            // Convert.ToInt32 on a null Tag returns 0, so a button without a Tag works on
            // parameter 0.
            int parametreNo = Convert.ToInt32(btn.Tag);

            // The label may not exist for every parameter number, so it is null-checked before
            // each use.
            Label lbl = (Label)Tools.Formdan_Nesne_Getir(this, Constants.gca() + parametreNo.ToString());

            int siraNo = -1;
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);

            // The source combo for the same parameter number is looked up by name. If it is
            // missing or has no selection, nothing happens.
            ComboBox cmbx = (ComboBox)Tools.Formdan_Nesne_Getir(this, Constants.gbz() + parametreNo.ToString());
            if (cmbx == null) return;
            if (cmbx.SelectedIndex == -1) return;

            if (cmbx.SelectedIndex == 2)
            {
                if (Nesne.Connect == null) return;
                if (this.DesignMode)
                {
                    Nesne.Connect.DesignModda_BaslangicVerileri();
                }

                _Tag_Secimi_Form tagForm = new _Tag_Secimi_Form();
                // The dialog starts on the parameter's current tag, and on the last picked tag
                // when that is empty.
                tagForm.Secili_Tag_ID = OlaySiniflari[siraNo].olay_Event_Komut.sQL_Sorgu_Parametre[parametreNo].TagID;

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
                        // An empty or unresolved pick is stored as Bos_TagID, not as the picked
                        // ID. Tag_Sec_Click stores the picked ID in that case.
                        OlaySiniflari[siraNo].olay_Event_Komut.sQL_Sorgu_Parametre[parametreNo].TagID = Tools.Bos_TagID;
                        if (lbl != null)
                            lbl.Text = "Bilinmeyen Tag";
                    }
                    else
                    {
                        OlaySiniflari[siraNo].olay_Event_Komut.sQL_Sorgu_Parametre[parametreNo].TagID = tagForm.Secili_Tag_ID;

                        if (lbl != null)
                        {
                            lbl.Text = tag.tagAddress;
                            // A tag choice clears the parameter's component, so one parameter does
                            // not keep both sources. This happens only inside the label check.
                            OlaySiniflari[siraNo].olay_Event_Komut.sQL_Sorgu_Parametre[parametreNo].Component_Control = null;
                        }
                    }
                }

            }


            // A separate if rather than else if. SelectedIndex cannot be both 1 and 2, so at most
            // one branch runs, and any other index does nothing.
            if (cmbx.SelectedIndex == 1)
            {
                Form_daki_Komponent_Listesi_Sql komponentListesi = new Form_daki_Komponent_Listesi_Sql();
                komponentListesi.Nesne = Nesne;
                komponentListesi.ShowDialog();

                // A cancelled component dialog changes nothing, while a confirmed empty choice
                // clears the component.
                if (!komponentListesi.secimYapildi)
                    return;

                if (komponentListesi.sonuc != null)
                {
                    OlaySiniflari[siraNo].olay_Event_Komut.sQL_Sorgu_Parametre[parametreNo].Component_Control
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
                    OlaySiniflari[siraNo].olay_Event_Komut.sQL_Sorgu_Parametre[parametreNo].Component_Control = null;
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
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
            // The combo index is cast to the enum directly, so the combo items must follow
            // SQL_Sorgu_Parametre_Tipi's numeric order.
            OlaySiniflari[siraNo].olay_Event_Komut.sQL_Sorgu_Parametre[parametreNo].Parametre_Tipi = (SQL_Sorgu_Parametre_Tipi)cmbx.SelectedIndex;

            // btn_OkCode_CheckedChanged is called directly, with dataGridView2 as the sender and
            // null EventArgs.
            btn_OkCode_CheckedChanged(dataGridView2, null);
        }


        private void Sorgu_Tipi_SelectedIndexChanged(object c, System.EventArgs d)
        {
            ComboBox cmbx = (ComboBox)c;

            if (cmbx.SelectedIndex == -1) return;
            if (cmbx.Items.Count == 0) return;

            if (Secim_Gecerli() == false) return;

            int siraNo = -1;
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);
            // The index-to-enum cast means the combo order must match SQL_Sorgu_Tipi.
            OlaySiniflari[siraNo].olay_Event_Komut.sQL_Sorgu_Tipi = (SQL_Sorgu_Tipi)cmbx.SelectedIndex;

            // The description shows the enum name of the stored query type.
            dataGridView2.SelectedRows[0].Cells["Açıklama"].Value = "Sorgu Tipi: " + OlaySiniflari[siraNo].olay_Event_Komut.sQL_Sorgu_Tipi.ToString();
            
            // Each index shows its own set of controls and loads the matching stored text. Index 0
            // loads the select and where texts, 1 the insert text, 2 only the where text, and 3
            // the general query. Any higher index changes only the stored type and the
            // description.
            if (cmbx.SelectedIndex == 0)
            {
                label47.Visible = true;
                label48.Visible = true;
                button25.Visible = true;
                label49.Visible = true;
                btn_Button_Disable_Visible_Ayarla.Visible = true;
                btn_Button_Disable_Location.Visible = false;
                btn_Button_Visible_Location.Visible = false;
                button27.Visible = true;
                
                label48.Text = OlaySiniflari[siraNo].olay_Event_Komut.SQL_Where_Sorgu;
                label47.Text = OlaySiniflari[siraNo].olay_Event_Komut.SQL_Select_Sorgu;
                
            }
            
            // Index 1 hides the where label and the grid picker and shows only
            // btn_Button_Disable_Location.
            if (cmbx.SelectedIndex == 1)
            {
                label47.Visible = true;
                label48.Visible = false;
                button25.Visible = false;
                label49.Visible = false;
                btn_Button_Disable_Visible_Ayarla.Visible = false;
                btn_Button_Disable_Location.Visible = true;
                btn_Button_Visible_Location.Visible = false;
                button27.Visible = false;
                
                label47.Text = OlaySiniflari[siraNo].olay_Event_Komut.SQL_insert_Sorgu;
                

            }

            // Index 2 shows the where clause and button27 but hides the query label.
            if (cmbx.SelectedIndex == 2)
            {

                label47.Visible = false;
                label48.Visible = true;
                button25.Visible = false;
                label49.Visible = false;
                btn_Button_Disable_Visible_Ayarla.Visible = false;
                btn_Button_Disable_Location.Visible = false;
                btn_Button_Visible_Location.Visible = false;
                button27.Visible = true;
                
                label48.Text = OlaySiniflari[siraNo].olay_Event_Komut.SQL_Where_Sorgu;
                

            }

            if (cmbx.SelectedIndex == 3)
            {

                label47.Visible = true;
                label48.Visible = true;
                button25.Visible = true;
                label49.Visible = true;
                btn_Button_Disable_Visible_Ayarla.Visible = false;
                btn_Button_Disable_Location.Visible = false;
                btn_Button_Visible_Location.Visible = true;
                button27.Visible = false;

                label47.Text = OlaySiniflari[siraNo].olay_Event_Komut.SQL_Genel_Sorgu;
                // For the general query, label48 shows the fixed text "Genel Sorgu" in place of a
                // stored where clause.
                label48.Text = "Genel Sorgu";

               
            }
            
        }
        private void SQL_DataGrid_Sec_Click(object c, System.EventArgs d)
        {

            int siraNo = -1;
            // The row number is read before the dialog opens and is not read again afterwards.
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);

            Form_daki_Komponent_Listesi_Sql komponentListesi = new Form_daki_Komponent_Listesi_Sql();
            komponentListesi.Nesne = Nesne;
            // The component list is limited to grids, and the DataGridView cast below relies on
            // that.
            komponentListesi.Sadece_DataGrid = true;
            komponentListesi.ShowDialog();

            // Cancelling leaves the stored grid and label49 as they were.
            if (!komponentListesi.secimYapildi)
                return;

            if (komponentListesi.sonuc != null)
            {
                OlaySiniflari[siraNo].olay_Event_Komut.sQL_Select_DataGridView = (DataGridView)komponentListesi.sonuc;
                label49.Text = komponentListesi.sonuc.Name;
            }
            else
            {
                // A confirmed empty choice clears the grid and shows "Boş Örnek".
                OlaySiniflari[siraNo].olay_Event_Komut.sQL_Select_DataGridView = null;
                label49.Text = "Boş Örnek";
                
            }
        }


        private void SQL_Sec_Click(object c, System.EventArgs d)
        {

            int siraNo = -1;
            // As in SQL_DataGrid_Sec_Click, the row number is taken once, before the dialog.
            siraNo = Convert.ToInt32(dataGridView2.SelectedRows[0].Cells[Constants.gbv()].Value);

            SQL_Listesi sqlListesi = new SQL_Listesi();
            sqlListesi.Nesne = Nesne;
            sqlListesi.ShowDialog();

            if (!sqlListesi.secimYapildi)
                return;

            if (sqlListesi.sonuc != null)
            {
                // The chosen object is cast to HMI_SQL, so the list must return HMI_SQL instances.
                OlaySiniflari[siraNo].olay_Event_Komut.sQL = (HMI_SQL)sqlListesi.sonuc;

                // When the table name is set, the label shows it after the SQL object's name.
                if (((HMI_SQL)sqlListesi.sonuc).Tablo_Adi != null) 
                    label45.Text = sqlListesi.sonuc.Name + " - Tablo Adı:" + ((HMI_SQL)sqlListesi.sonuc).Tablo_Adi;
                else 
                    label45.Text = sqlListesi.sonuc.Name;
              
            }
            else
            {
                // Clearing the SQL source also empties all four stored query texts and labels 47
                // and 48, so no query text stays with the command without a source.
                OlaySiniflari[siraNo].olay_Event_Komut.sQL = null;
                label45.Text = "Boş Örnek";

                OlaySiniflari[siraNo].olay_Event_Komut.SQL_Genel_Sorgu = "";
                OlaySiniflari[siraNo].olay_Event_Komut.SQL_insert_Sorgu = "";
                OlaySiniflari[siraNo].olay_Event_Komut.SQL_Select_Sorgu = "";
                OlaySiniflari[siraNo].olay_Event_Komut.SQL_Where_Sorgu = "";

                label47.Text = label48.Text = "";
               
            }
        }
    }
}
