/*
 * Drives a tag editor window: a list of data groups, the tags of the selected group in a grid, and
 * clipboard import of tag rows. Load checks hmi_Connect, points xmlVeris at the tag list file,
 * fills the group list and selects the first group, which through SelectedIndexChanged loads that
 * group's tags with TagTablosunuYukle. Add, edit and delete handlers write through xmlVeris or a
 * dialog, then reload hmi_Connect's lists from file and redraw the list or grid. Two 500 ms timers
 * share panodaTagVar: one scans the clipboard for rows that fit the selected group, the other
 * blinks the paste button while it is set. Pasting flattens nested clipboard lines with
 * SatirTipiBul and TagListesiniDuzenle and adds one XML row per accepted tag.
 */
using Metin = Format_Manager.bz;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix.Genel_Formlar
{
    public partial class Tag_Listesi_AnaForm : Form
    {
        /// <summary>
        /// Must be assigned by the caller before the form loads; Load closes the form when it is
        /// null, and the handlers read groups, tags, license status and file paths from it.
        /// </summary>
        public HMI_Kontrol.HMI_Connect hmi_Connect;
        /// <summary>
        /// Its file path is only set in Load, so reads and writes through it depend on Load having
        /// run.
        /// </summary>
        XML_VeriTabani xmlVeris = new XML_VeriTabani();
        /// <summary>
        /// Type names used to recognise tag lines; filled at the end of Load and rebuilt at the
        /// start of each paste. Until Load has filled it, SatirTipiBul throws on any three-field
        /// line.
        /// </summary>
        ArrayList plcTipListesi;
        /// <summary>
        /// Set by tmrPanoKontrol_Tick when the clipboard holds rows that fit the selected group,
        /// cleared by the clear button and by a paste; tmrYapistirUyari_Tick blinks the paste
        /// button from it and btnYapistir_Click does nothing while it is false.
        /// </summary>
        bool panodaTagVar = false;

        public Tag_Listesi_AnaForm()
        {
            // InitializeComponent creates tmrPanoKontrol and tmrYapistirUyari already enabled, so
            // clipboard polling can begin before Load has set the fields it uses.
            InitializeComponent();
        }

        /// <summary>
        /// Classifies one clipboard line by its tab-separated fields; only lines with exactly three
        /// fields can be anything but HatalıSatır. The middle field decides: after replacing
        /// Metin.drj() with Metin.drl() it is a tag line when plcTipListesi contains it or it
        /// contains Metin.enq(); otherwise it is a bit line when it contains Metin.enr() and a
        /// continuation line when it equals Metin.ens(). The tag checks run first, so a field
        /// matching both a type and Metin.enr() counts as a tag line.
        /// </summary>
        private SatirTipi SatirTipiBul(string satir)
        {
            string[] veri = satir.Split('\t');
            int seciliIndex = -1;
            if (veri.Length == 3)
            {
                seciliIndex = plcTipListesi.IndexOf(veri[1].Replace(Metin.drj(), Metin.drl()));

                if (seciliIndex != -1)
                    return SatirTipi.TagSatiri;

                if (veri[1].IndexOf(Metin.enq()) != -1)
                    return SatirTipi.TagSatiri;

                if (seciliIndex == -1)
                {
                    if (veri[1].IndexOf(Metin.enr()) != -1)
                        return SatirTipi.BitSatiri;

                    if (veri[1] == Metin.ens())
                        return SatirTipi.DevamSatiri;
                }
            }
            return SatirTipi.HatalıSatır;
        }

        /// <summary>
        /// Flattens nested clipboard lines into entries of name, type and address joined by
        /// Metin.doi(), with the names of enclosing bit and continuation lines prefixed through
        /// Metin.dtu(). A bit line takes all following tag and continuation lines as its children,
        /// a continuation line takes only the following tag lines; the children are handled by a
        /// recursive call with the longer prefix and their results appended in order. Bad lines are
        /// skipped, and a bit or continuation line with no fitting next line is dropped without
        /// output.
        /// </summary>
        private ArrayList TagListesiniDuzenle(ArrayList satirlar, string onEk = "")
        {
            ArrayList sonuc = new ArrayList();
            ArrayList list = new ArrayList();
            string[] veri;
            SatirTipi tip;


            // Example: lines [bit A, continuation B, tag x, tag y, tag z]. At i=0 the bit line
            // gathers B, x, y, z, moves i to 5 and recurses with prefix A; there the continuation
            // line gathers x, y, z and recurses with A and B joined, so three entries come back,
            // each naming A, then B, then the tag.
            for (int i = 0; i < satirlar.Count && i != -1; )
            {
                // Each branch moves i forward, and only one branch runs per pass because tip is
                // not re-read after i changes.
                tip = SatirTipiBul(satirlar[i].ToString());
                if (tip == SatirTipi.HatalıSatır)
                {
                    i++;
                    continue;
                }

                if (tip == SatirTipi.TagSatiri)
                {
                    veri = satirlar[i].ToString().Split('\t');
                    // Metin.dlz() as onEk means the top level, where the name gets no prefix;
                    // btnYapistir_Click starts the recursion this way.
                    if (onEk == Metin.dlz())
                        sonuc.Add(veri[0] + Metin.doi() + veri[1] + Metin.doi() + veri[2]);
                    else
                        sonuc.Add(onEk + Metin.dtu() + veri[0] + Metin.doi() + veri[1] + Metin.doi() + veri[2]);

                    i++;
                }

                if (tip == SatirTipi.DevamSatiri)
                {
                    veri = satirlar[i].ToString().Split('\t');
                    // A continuation line only opens a group when a tag line follows it; otherwise
                    // it is skipped with no output.
                    if ((i + 1) < satirlar.Count)
                    {
                        if (SatirTipiBul(satirlar[i + 1].ToString()) == SatirTipi.TagSatiri)
                        {
                            list = new ArrayList();
                            for (int t = i + 1; t < satirlar.Count; t++)
                            {
                                if (SatirTipiBul(satirlar[t].ToString()) == SatirTipi.TagSatiri)
                                    list.Add(satirlar[t]);
                                else
                                    break;
                            }
                            // Skips the continuation line itself plus every gathered child, so the
                            // next pass starts at the line that stopped the gathering.
                            i += list.Count + 1;
                            if (onEk == Metin.dlz())
                            {
                                list = TagListesiniDuzenle(list, veri[0]);
                            }
                            else
                            {
                                list = TagListesiniDuzenle(list, onEk + Metin.dtu() + veri[0]);
                            }
                            for (int j = 0; j < list.Count; j++)
                            {
                                sonuc.Add(list[j]);
                            }
                        }
                        else
                        {
                            i++;
                            continue;
                        }
                    }
                    else
                    {
                        i++;
                    }
                }

                if (tip == SatirTipi.BitSatiri)
                {
                    veri = satirlar[i].ToString().Split('\t');
                    if ((i + 1) < satirlar.Count)
                    {
                        // Unlike a continuation line, a bit line also opens a group when a
                        // continuation line follows it, and gathers both kinds, which lets a bit
                        // line hold nested continuation groups.
                        if (SatirTipiBul(satirlar[i + 1].ToString()) == SatirTipi.TagSatiri || SatirTipiBul(satirlar[i + 1].ToString()) == SatirTipi.DevamSatiri)
                        {
                            list = new ArrayList();
                            for (int t = i + 1; t < satirlar.Count; t++)
                            {
                                if (SatirTipiBul(satirlar[t].ToString()) == SatirTipi.TagSatiri)
                                    list.Add(satirlar[t]);
                                else if (SatirTipiBul(satirlar[t].ToString()) == SatirTipi.DevamSatiri)
                                    list.Add(satirlar[t]);
                                else
                                    break;
                            }
                            i += list.Count + 1;
                            if (onEk == Metin.dlz())
                            {
                                list = TagListesiniDuzenle(list, veri[0]);
                            }
                            else
                            {
                                list = TagListesiniDuzenle(list, onEk + Metin.dtu() + veri[0]);
                            }
                            for (int k = 0; k < list.Count; k++)
                            {
                                sonuc.Add(list[k]);
                            }
                        }
                        else
                        {
                            i++;
                        }
                    }

                    else
                    {
                        i++;
                    }
                }
            }
            return sonuc;
        }

        /// <summary>
        /// Shows the tags of the group selected in lvVeriGruplari; with nothing selected it returns
        /// and leaves the grid as it was. seciliIndex is a tag ID, not a row number: it is matched
        /// in the ID column (named Metin.edr() in the designer) to select that row.
        /// </summary>
        private void TagTablosunuYukle(int seciliIndex = -1)
        {
            int selectedId = -1;
            if (lvVeriGruplari.SelectedItems.Count > 0)
                selectedId = lvVeriGruplari.SelectedItems[0].Index;
            else
                return;

            // The list item's Tag holds the group's vgID, set by VeriGruplariniYukle.
            VeriGrubu seciliVeriGrubu = Tools.VeriGrubuList_vgID_To_VeriGrubu(hmi_Connect, Convert.ToInt32(lvVeriGruplari.Items[selectedId].Tag));

            // Only tags with tagID >= 0 are shown. OrderBy is stable and the second call becomes
            // the primary key, so rows end up sorted by start address with bit number breaking
            // ties: starts 4, 2, 2 with bits 1, 7, 0 come out as 2.0, 2.7, 4.1.
            List<PLCTag> plcTagListe = hmi_Connect.PLCTagList.Cast<PLCTag>()
                       .Where<PLCTag>(c => c.veriGrubu_ID == seciliVeriGrubu.vgID && c.tagID >= 0)
                       .OrderBy(c => Tools.AdresCozumle(c.tagAddress).BitNo)
                       .OrderBy(c => Tools.AdresCozumle(c.tagAddress).Baslangic).ToList();

            Tools.TagListi_DataGridde_Goruntule(dgvTagTablosu, plcTagListe);

            if (seciliIndex != -1)
            {
                Tools.DataGrid_SecimYap(dgvTagTablosu, seciliIndex, Metin.edr(), Metin.edr());
            }
        }

        /// <summary>
        /// Rebuilds the image list and the group list from hmi_Connect.VeriGrubu_List by license
        /// status: Only_TCP shows just the marker groups with negative vgID, Full_Licensed and Free
        /// show bit groups, then negative-vgID data-block groups, then data blocks, the bit and
        /// data-block kinds sorted by area number; any other status leaves the list empty. The
        /// group edit buttons are hidden only for Only_TCP.
        /// </summary>
        private void VeriGruplariniYukle()
        {
            //ImageList
            imlVeriGruplari.Images.Clear();
            imlVeriGruplari.Images.Add(Metin.ent(), global::EvnoTix.Properties.Resources.Genel);
            if (hmi_Connect.LicenseStatus == HMI_Kontrol.License_Status.Only_TCP)
            {
                // Item images are looked up by the area type's integer as text, so an item only
                // gets an icon when that text matches a key added here; data-block items with
                // negative vgID use the Metin.ent() key instead.
                imlVeriGruplari.Images.Add(2.ToString(), global::EvnoTix.Properties.Resources.Marker);
                btnVeriGrubuEkle.Visible = false;
                btnVeriGrubuSil.Visible = false;
                btnVeriGrubuDegistir.Visible = false;
            }
            else
            {
                btnVeriGrubuEkle.Visible = true;
                btnVeriGrubuSil.Visible = true;
                btnVeriGrubuDegistir.Visible = true;
            }
            imlVeriGruplari.Images.Add(1.ToString(), global::EvnoTix.Properties.Resources.DataBlok);

            //Listview
            lvVeriGruplari.Items.Clear();

            // A negative vgID marks the groups that the edit and delete handlers refuse to change.
            List<VeriGrubu> vgM = hmi_Connect.VeriGrubu_List.Cast<VeriGrubu>().Where<VeriGrubu>(c => c.vgID < 0 && c.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags).ToList();
            List<VeriGrubu> vgD = hmi_Connect.VeriGrubu_List.Cast<VeriGrubu>().Where<VeriGrubu>(c => c.vgID < 0 && c.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock).ToList();
            List<VeriGrubu> vgBit = hmi_Connect.VeriGrubu_List.Cast<VeriGrubu>().Where<VeriGrubu>(c => c.vgID >= 0 && c.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags).OrderBy(c => c.Tag_VeriAlani_No).ToList();
            List<VeriGrubu> vgDb = hmi_Connect.VeriGrubu_List.Cast<VeriGrubu>().Where<VeriGrubu>(c => c.vgID >= 0 && c.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock).OrderBy(c => c.Tag_VeriAlani_No).ToList();
            string name = Metin.dlz();

            if (hmi_Connect.LicenseStatus == HMI_Kontrol.License_Status.Only_TCP)
            {
                for (int i = 0; i < vgM.Count; i++)
                {
                    ListViewItem item = new ListViewItem(vgM[i].Aciklama, ((int)vgM[i].Tag_VeriAlani_Tip).ToString());
                    item.Tag = vgM[i].vgID;
                    lvVeriGruplari.Items.Add(item);
                }
            }


            if (hmi_Connect.LicenseStatus == HMI_Kontrol.License_Status.Full_Licensed || hmi_Connect.LicenseStatus == HMI_Kontrol.License_Status.Free)
            {
                for (int i = 0; i < vgBit.Count; i++)
                {
                    // A bit group's label carries its area number and the next one, so area 10
                    // gives a name containing 10 and 11 around the group description.
                    name = Metin.enu() + vgBit[i].Tag_VeriAlani_No.ToString() + Metin.env() + (vgBit[i].Tag_VeriAlani_No + 1).ToString() + Metin.enw() + vgBit[i].Aciklama + Metin.enx();
                    ListViewItem item = new ListViewItem(name, ((int)vgBit[i].Tag_VeriAlani_Tip).ToString());
                    item.Tag = vgBit[i].vgID;
                    lvVeriGruplari.Items.Add(item);
                }

                for (int i = 0; i < vgD.Count; i++)
                {
                    ListViewItem item = new ListViewItem(vgD[i].Aciklama, Metin.ent());
                    item.Tag = vgD[i].vgID;
                    lvVeriGruplari.Items.Add(item);
                }

                for (int i = 0; i < vgDb.Count; i++)
                {
                    name = Metin.eny() + vgDb[i].Tag_VeriAlani_No.ToString() + Metin.enw() + vgDb[i].Aciklama + Metin.enx();
                    ListViewItem item = new ListViewItem(name, ((int)vgDb[i].Tag_VeriAlani_Tip).ToString());
                    item.Tag = vgDb[i].vgID;
                    lvVeriGruplari.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Closes straight away without hmi_Connect. The order matters: the file path must be set
        /// before anything uses xmlVeris, and the list must be filled before its first item can be
        /// selected; that selection raises SelectedIndexChanged, which loads the group's tags.
        /// plcTipListesi is filled last, so the clipboard timer can't classify lines until Load
        /// ends.
        /// </summary>
        private void Tag_Listesi_Load(object sender, EventArgs e)
        {
            pbIlerleme.Visible = false;
            if (hmi_Connect == null)
            {
                Close();
                return;
            }

            // değşkenleri set et
            xmlVeris.xml_VeriTabani_DosyaYolu = hmi_Connect.Design_Modda_Dosya_Yolu + Metin.eba() + hmi_Connect.TagList_DosyaAdi.Trim();

            //tag gruplarını Listview'e yükle
            VeriGruplariniYukle();

            //tag gruplarndan ilkini seçip tıkla

            if (lvVeriGruplari.Items.Count > 0)
            {
                Tools.ListView_SecimYap(0, lvVeriGruplari);
            }

            //PLC tip listesini oluştur
            plcTipListesi = Tools.PLC_TipListesi_Yazi();
        }

        /// <summary>
        /// Groups are only counted under the Free license. After an OK in the dialog the groups are
        /// reloaded from file and the newest row of the group table (Metin.edw()) is selected by
        /// matching its ID against each item's Tag.
        /// </summary>
        private void btnVeriGrubuEkle_Click(object sender, EventArgs e)
        {

            // free tag sayı kontrolü
            if (hmi_Connect.LicenseStatus == License_Status.Free)
            {
                System.Data.DataTable db_YeniDB = xmlVeris.xml_SatirGetir(Metin.edw());

                // A limit of -1 turns the check off; otherwise adding is refused once the group
                // table holds DB_Limit + 3 rows, so with DB_Limit 5 a new group is refused at 8
                // rows.
                if (db_YeniDB != null)
                    if (Tools.DB_Limit != -1)
                        if (db_YeniDB.Rows.Count >= Tools.DB_Limit + 3)
                        {
                            MessageBox.Show(Metin.enz() + Tools.DB_Limit.ToString() + Metin.eoa(), Metin.eob(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
            }

            VeriGrubu_Ekle vg_Ekle = new VeriGrubu_Ekle();
            vg_Ekle.hmi_Connect = hmi_Connect;
            if (vg_Ekle.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The group list must be reloaded into hmi_Connect first, since
                // VeriGruplariniYukle reads only that in-memory list.
                hmi_Connect.VeriGrubu_List_i_Dosyadan_Yukle();
                VeriGruplariniYukle();

                object id_Yeni = xmlVeris.EklenenSonSatir_ID(Metin.edw());
                if (id_Yeni != null)
                {
                    for (int i = 0; i < lvVeriGruplari.Items.Count; i++)
                    {
                        //Eklenen Tag'in Listbox'taki sırasına bulma
                        if (lvVeriGruplari.Items[i].Tag.ToString() == id_Yeni.ToString())
                        {
                            Tools.ListView_SecimYap(lvVeriGruplari.Items[i].Index, lvVeriGruplari);
                            break;
                        }
                    }
                }
            }



        }

        /// <summary>
        /// Also runs on double-click of the group list. Groups with negative vgID are refused;
        /// after an OK in the dialog the groups are reloaded and redrawn, and finally reselects the
        /// item at the old index whenever one was selected, even after an early return or a
        /// swallowed exception.
        /// </summary>
        private void btnVeriGrubuDegistir_Click(object sender, EventArgs e)
        {
            int secili = -1;
            try
            {

                if (lvVeriGruplari.SelectedItems.Count > 0)
                    secili = lvVeriGruplari.SelectedItems[0].Index;

                // When ListView_DegistirmeKontrolu returns false the handler stops, but finally
                // still reselects.
                bool list = Tools.ListView_DegistirmeKontrolu(lvVeriGruplari);
                if (!list)
                    return;

                if (Convert.ToInt32(lvVeriGruplari.Items[secili].Tag) < 0)
                {
                    MessageBox.Show(Metin.eoc(), Metin.eod(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                VeriGrubu_Degistir vgDegistir = new VeriGrubu_Degistir();
                vgDegistir.hmi_Connect = hmi_Connect;
                VeriGrubu vg = Tools.VeriGrubuList_vgID_To_VeriGrubu(hmi_Connect, Convert.ToInt32(lvVeriGruplari.Items[secili].Tag));
                vgDegistir.vg = vg;
                if (vgDegistir.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    hmi_Connect.VeriGrubu_List_i_Dosyadan_Yukle();
                    VeriGruplariniYukle();
                }
            }
            catch (Exception exp) { }
            finally { if (secili != -1) Tools.ListView_Degistirmeden_Sonra_Eleman_Secimi(secili, lvVeriGruplari); }

        }

        /// <summary>
        /// Deletes the selected group's row from the group table by vgID, then rewrites the
        /// group-id field of its tags; negative vgIDs are refused. vG is looked up before the list
        /// is reloaded, so its area type is still at hand after the row is gone.
        /// </summary>
        private void btnVeriGrubuSil_Click(object sender, EventArgs e)
        {
            int secili = -1;
            int secili_vgID = -1;
            try
            {

                if (lvVeriGruplari.SelectedItems.Count > 0)
                    secili = lvVeriGruplari.SelectedItems[0].Index;

                bool list = Tools.ListView_SilmeKontrolu(lvVeriGruplari);
                if (!list)
                    return;

                secili_vgID = Convert.ToInt32(lvVeriGruplari.Items[secili].Tag);
                VeriGrubu vG = Tools.VeriGrubuList_vgID_To_VeriGrubu(hmi_Connect, secili_vgID);

                if (secili_vgID < 0)
                {
                    MessageBox.Show(Metin.eoe(), Metin.eof(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //Veri Grubu Listesinden Silme
                bool varMi = xmlVeris.xml_SatirSil(Metin.edx(), secili_vgID, Metin.edw());
                if (varMi)
                {
                    hmi_Connect.VeriGrubu_List_i_Dosyadan_Yukle();
                    VeriGruplariniYukle();


                    //Tm Tagları silmeden önce Bit veya Db'leri silersek tagları'da sil.
                    ArrayList tablolar = new ArrayList();
                    ArrayList id = new ArrayList();

                    // Metin.edu() is the field the paste handler fills with the group's vgID, so
                    // this pairs that field with the replacement value -1002 for data blocks or
                    // -1001 for markers.
                    tablolar.Add(Metin.edu());
                    if (vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
                        id.Add(-1002);
                    else if (vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
                        id.Add(-1001);

                    // For any other area type id stays empty, the counts differ and the tags are
                    // left untouched.
                    if (id.Count == tablolar.Count)
                    {
                        xmlVeris.xml_SatirDuzenle(tablolar, id, Metin.edu(), vG.vgID, Metin.edn());
                        hmi_Connect.TagListi_Dosyadan_Yukle();
                    }
                }
                else
                {
                    MessageBox.Show(Metin.eog(), Metin.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception exp) { }
            finally { if (secili != -1) Tools.ListView_Silme_Sonra_Eleman_Secimi(secili, lvVeriGruplari); }
        }

        /// <summary>
        /// Reloads the tag grid for the new selection, and offers the context menu only when the
        /// grid has rows, since the menu handler needs a selected tag.
        /// </summary>
        private void lvVeriGruplari_SelectedIndexChanged(object sender, EventArgs e)
        {
            pbIlerleme.Visible = false;

            if (lvVeriGruplari.Items.Count > 0)
            {
                if (lvVeriGruplari.SelectedItems.Count > 0)
                {
                    TagTablosunuYukle(-1);
                    if (dgvTagTablosu.Rows.Count > 0)
                        dgvTagTablosu.ContextMenuStrip = contextMenuStrip1;
                    else
                        dgvTagTablosu.ContextMenuStrip = null;
                }
            }
        }

        /// <summary>
        /// Under the Free license the add is refused once the tag table (Metin.edn()) holds
        /// Tag_Limit rows, with -1 meaning no limit. A group must be selected because the dialog
        /// receives it; after OK the tags are reloaded and the newest tag row is selected by its
        /// ID.
        /// </summary>
        private void btnTagEkle_Click(object sender, EventArgs e)
        {
            // free tag sayı kontrolü
            if (hmi_Connect.LicenseStatus == License_Status.Free)
            {
                System.Data.DataTable db_YeniDB = xmlVeris.xml_SatirGetir(Metin.edn());

                if (db_YeniDB != null)
                    if (Tools.Tag_Limit != -1)
                        if (db_YeniDB.Rows.Count >= Tools.Tag_Limit)
                        {
                            MessageBox.Show(Metin.eoh() + Tools.Tag_Limit.ToString() + Metin.eoa(), Metin.eoi(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
            }


            int secili = -1;
            if (lvVeriGruplari.SelectedItems.Count > 0)
                secili = lvVeriGruplari.SelectedItems[0].Index;
            else
            {
                MessageBox.Show(Metin.eoj(), Metin.eok(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            EvnoTix.Genel_Formlar.TagListesi_Araclari.Tag_Ekle tagEkle = new EvnoTix.Genel_Formlar.TagListesi_Araclari.Tag_Ekle();
            tagEkle.vG = Tools.VeriGrubuList_vgID_To_VeriGrubu(hmi_Connect, Convert.ToInt32(lvVeriGruplari.Items[secili].Tag));
            tagEkle.hmi_Connect = hmi_Connect;
            if (tagEkle.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                hmi_Connect.TagListi_Dosyadan_Yukle();
                TagTablosunuYukle(-1);
                object id_Yeni = xmlVeris.EklenenSonSatir_ID(Metin.edn());
                if (id_Yeni != null)
                {
                    Tools.DataGrid_SecimYap(dgvTagTablosu, Convert.ToInt32(id_Yeni), Metin.edr(), Metin.edr());
                }
            }

        }

        /// <summary>
        /// Deletes every selected tag by the ID in its Metin.edr() column, one XML delete per row,
        /// stopping at the first failure; tags deleted before a failure stay deleted. The tags and
        /// grid are reloaded either way, and a failure also shows an error. secili ends as the grid
        /// index of the last row tried, which finally uses to pick a row in the rebuilt grid.
        /// </summary>
        private void btnTagSil_Click(object sender, EventArgs e)
        {
            int secili = -1;
            int secili_tag_ID = -1;
            try
            {
                bool list = Tools.DataGrid_SilmeKontrolu(dgvTagTablosu);
                if (!list)
                    return;
                bool silindiMi = false;

                pbIlerleme.Maximum = dgvTagTablosu.SelectedRows.Count;
                pbIlerleme.Value = 0;
                pbIlerleme.Visible = true;

                for (int i = 0; i < dgvTagTablosu.SelectedRows.Count; i++)
                {
                    // DoEvents lets the progress bar repaint between deletes, and also lets other
                    // UI events run during the loop.
                    Application.DoEvents();
                    pbIlerleme.Value++;
                    pbIlerleme.Update();
                    secili_tag_ID = Convert.ToInt32(dgvTagTablosu.SelectedRows[i].Cells[Metin.edr()].Value);
                    secili = dgvTagTablosu.SelectedRows[i].Index;
                    silindiMi = xmlVeris.xml_SatirSil(Metin.edr(), secili_tag_ID, Metin.edn());
                    if (!silindiMi)
                    {
                        break;
                    }
                }

                pbIlerleme.Visible = false;

                if (silindiMi)
                {
                    hmi_Connect.TagListi_Dosyadan_Yukle();
                    TagTablosunuYukle(-1);
                }
                else
                {

                    hmi_Connect.TagListi_Dosyadan_Yukle();
                    TagTablosunuYukle(-1);
                    MessageBox.Show(Metin.eog(), Metin.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception exp) { }
            finally { if (secili != -1) Tools.DataGrid_Silme_Sonra_Eleman_Secimi(secili, dgvTagTablosu); }


        }

        /// <summary>
        /// Runs from the edit button and from double-clicks on both grids, and always edits the
        /// first selected row of dgvTagTablosu. After OK the tags are reloaded and the edited tag
        /// is reselected by its ID.
        /// </summary>
        private void btnTagDegistir_Click(object sender, EventArgs e)
        {
            try
            {
                bool list = Tools.DataGrid_DegistirmeKontrolu(dgvTagTablosu);
                if (!list)
                    return;

                int secili_tag_ID = Convert.ToInt32(dgvTagTablosu.SelectedRows[0].Cells[Metin.edr()].Value);
                int secili = dgvTagTablosu.SelectedRows[0].Index; ;

                EvnoTix.Genel_Formlar.TagListesi_Araclari.Tag_Degistir tagDegistir = new EvnoTix.Genel_Formlar.TagListesi_Araclari.Tag_Degistir();
                tagDegistir.seciliElemanTagID = secili_tag_ID;
                tagDegistir.hmi_Connect = hmi_Connect;
                if (tagDegistir.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    hmi_Connect.TagListi_Dosyadan_Yukle();
                    TagTablosunuYukle(secili_tag_ID);
                }
            }
            catch (Exception exp) { }
        }

        /// <summary>
        /// Polls the clipboard every 500 ms and sets panodaTagVar when one of its first 25 lines
        /// would paste into the selected group. The timer is stopped during the check and restarted
        /// in finally, also after an early return. With no group selected or before Load has set
        /// plcTipListesi the code throws, the exception is swallowed and panodaTagVar keeps its old
        /// value.
        /// </summary>
        private void tmrPanoKontrol_Tick(object sender, EventArgs e)
        {
            try
            {
                tmrPanoKontrol.Enabled = false;
                //Eğer clipboard'da dğer bir text dokümanından alınan milistleri bulunuyorsa çalışan method.
                if (Clipboard.ContainsText(TextDataFormat.Text))
                {
                    string clipboardText = Clipboard.GetText(TextDataFormat.Text);
                    string[] tagData = clipboardText.Split('\n');
                    string[] tagDataSplit;
                    int indexvarmi = -1;

                    VeriGrubu vG = Tools.VeriGrubuList_vgID_To_VeriGrubu(hmi_Connect, Convert.ToInt32(lvVeriGruplari.SelectedItems[0].Tag));

                    for (int i = 0; i < tagData.Length; i++)
                    {
                        if (i == 25)
                        {
                            break;
                        }

                        // A selected data-block group other than -1002 accepts any tag line at
                        // once, without checking its address.
                        if ((vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock))
                            if (vG.vgID != -1002)
                                if (SatirTipiBul(tagData[i].ToString()) == SatirTipi.TagSatiri)
                                {
                                    panodaTagVar = true;
                                    return;
                                }

                        tagDataSplit = tagData[i].Split('\t');
                        if (tagDataSplit.Length == 3)
                        {
                            indexvarmi = plcTipListesi.IndexOf(tagDataSplit[1].Replace(Metin.drj(), Metin.drl()));
                            // A type not in the list still counts when its first six characters
                            // equal the VT_String name with Metin.dro() removed; a type shorter
                            // than six characters throws here, which ends the poll with the flag
                            // unchanged.
                            if (indexvarmi == -1)
                                if (tagDataSplit[1].Substring(0, 6) == Veri_Tipi.VT_String.ToString().Replace(Metin.dro(), Metin.dlz()))
                                    indexvarmi = 0;



                            if (indexvarmi != -1)
                            {
                                VeriAlani_Tipi vgTip;
                                // The address decides the area: first two characters equal to
                                // Metin.eol() or first character equal to Metin.drn(), compared in
                                // lower case, mean markers, anything else a data block.
                                // btnYapistir_Click uses the same test.
                                if (tagDataSplit[2].Substring(0, 2).ToLower() == Metin.eol() || tagDataSplit[2].Substring(0, 1).ToLower() == Metin.drn())
                                    vgTip = VeriAlani_Tipi.Markers_Flags;
                                else
                                    vgTip = VeriAlani_Tipi.DataBlock;

                                if (lvVeriGruplari.SelectedItems.Count != 0)
                                {
                                    // The flag is set only when the area matches the selected
                                    // group and the group isn't -1002, the group btnYapistir_Click
                                    // refuses.
                                    if (vG.Tag_VeriAlani_Tip == vgTip)
                                        if (vG.vgID != -1002)
                                        {
                                            panodaTagVar = true;
                                            return;
                                        }
                                }
                            }
                        }
                    }
                }
                // Reached only when no line qualified, so the flag clears once the clipboard stops
                // holding fitting rows.
                panodaTagVar = false;
            }
            catch (Exception exp) { }
            finally
            {
                tmrPanoKontrol.Enabled = true;
            }
        }

        /// <summary>
        /// Every 500 ms while panodaTagVar is set, the paste button toggles between red and the
        /// gray it has in the designer; otherwise it is kept gray.
        /// </summary>
        private void tmrYapistirUyari_Tick(object sender, EventArgs e)
        {
            if (panodaTagVar)
            {
                if (btnYapistir.BackColor == Color.Red)
                    btnYapistir.BackColor = Color.FromArgb(224, 224, 224);
                else
                    btnYapistir.BackColor = Color.Red;
            }
            else
            {
                btnYapistir.BackColor = Color.FromArgb(224, 224, 224);
            }
        }

        /// <summary>
        /// Clearing the clipboard and the flag together stops the blinking at once, and the next
        /// poll finds nothing to set it again.
        /// </summary>
        private void btnPanoTemizle_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            panodaTagVar = false;
        }

        /// <summary>
        /// Imports the clipboard into the selected group as new tag rows. It needs panodaTagVar, a
        /// selection and a group other than -1002. Blank lines are dropped, the rest flattened by
        /// TagListesiniDuzenle, the clipboard and flag cleared, the Free license limit checked, and
        /// then each entry whose area fits the group is written with xml_SatirEkle; rows that fail
        /// to parse are skipped by the inner catch. Afterwards the tags are reloaded and the last
        /// grid row selected.
        /// </summary>
        private void btnYapistir_Click(object sender, EventArgs e)
        {
            if (!panodaTagVar)
                return;


            int secili = -1;
            if (lvVeriGruplari.SelectedItems.Count > 0)
                secili = lvVeriGruplari.SelectedItems[0].Index;
            else
            {
                MessageBox.Show(Metin.eoj(), Metin.eok(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int vgID = Convert.ToInt32(lvVeriGruplari.Items[secili].Tag);
            if (vgID == -1002)
            {
                MessageBox.Show(Metin.eom(), Metin.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            bool tanimlanmaMi = false; int ozelBitNo = 0;
            try
            {
                if (Clipboard.ContainsText(TextDataFormat.Text))
                {
                    int indexvarmi = -1;
                    // Rebuilt here so classification uses the current type list rather than the
                    // one from Load.
                    plcTipListesi = Tools.PLC_TipListesi_Yazi();
                    ArrayList yeniTagListesi = new ArrayList();
                    ArrayList yeniTagListesiSon = new ArrayList();
                    string[] veri = null;

                    string panoMetni = Metin.dlz();
                    if (Clipboard.ContainsText(TextDataFormat.Text))
                    {
                        panoMetni = Clipboard.GetText(TextDataFormat.Text);
                        veri = panoMetni.Split('\n');
                    }


                    if (veri != null)
                    {
                        for (int i = 0; i < veri.Length; i++)
                        {
                            Application.DoEvents();
                            if (veri[i].ToString().Trim() != Metin.dlz())
                                yeniTagListesiSon.Add(veri[i]);
                        }
                    }


                    // Metin.dlz() as prefix starts at the top level, so top-level tag names are
                    // kept as they are.
                    yeniTagListesi = TagListesiniDuzenle(yeniTagListesiSon, Metin.dlz());


                    // The clipboard and flag are cleared before the limit check, so a refused
                    // paste has already emptied the clipboard.
                    Clipboard.Clear();
                    panodaTagVar = false;

                    pbIlerleme.Maximum = yeniTagListesi.Count;
                    pbIlerleme.Value = 0;
                    pbIlerleme.Visible = true;

                    // free tag sayı kontrolü
                    if (hmi_Connect.LicenseStatus == License_Status.Free)
                    {
                        System.Data.DataTable db_YeniDB = xmlVeris.xml_SatirGetir(Metin.edn());

                        if (db_YeniDB != null)
                            if (Tools.Tag_Limit != -1)
                                if (db_YeniDB.Rows.Count + yeniTagListesi.Count >= Tools.Tag_Limit)
                                {
                                    MessageBox.Show(Metin.eoh() + Tools.Tag_Limit.ToString() + Metin.eon() + db_YeniDB.Rows.Count.ToString() + Metin.eoo() + yeniTagListesi.Count.ToString(), Metin.eoi(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                    }


                    for (int i = 0; i < yeniTagListesi.Count; i++)
                    {
                        Application.DoEvents();
                        pbIlerleme.Value++;
                        pbIlerleme.Update();
                        tanimlanmaMi = false;
                        // Each entry is split on ';' and must give exactly name, type and address;
                        // anything else is skipped.
                        veri = yeniTagListesi[i].ToString().Split(';');
                        try
                        {
                        if (veri.Length == 3)
                        {
                            indexvarmi = plcTipListesi.IndexOf(veri[1].Replace(Metin.drj(), Metin.drl()));
                            // ozelBitNo is declared outside the loop; it is set here for the
                            // Metin.eop() type and below for Metin.enq() types, the only cases
                            // that read it.
                            if (veri[1] == Metin.eop())
                                ozelBitNo = 255;

                            if (indexvarmi == -1)
                            {
                                if (veri[1].IndexOf(Metin.enq()) != -1)
                                {
                                    // Takes the text from index 7 up to the first Metin.eoq(): if
                                    // that is at index 9, the characters at 7 and 8 are parsed, so
                                    // 12 there gives bit 12. The type then becomes Metin.eop(),
                                    // and IndexOf of a string in itself gives 0, marking the row
                                    // as known.
                                    ozelBitNo = Convert.ToInt32(veri[1].Substring(7, veri[1].IndexOf(Metin.eoq()) - 7));
                                    veri[1] = Metin.eop();
                                    indexvarmi = veri[1].IndexOf(Metin.eop());
                                    tanimlanmaMi = true;
                                }
                            }
                            if (indexvarmi != -1)
                            {
                                VeriAlani_Tipi vgTip;
                                if (veri[2].Substring(0, 2).ToLower() == Metin.eol() || veri[2].Substring(0, 1).ToLower() == Metin.drn())
                                    vgTip = VeriAlani_Tipi.Markers_Flags;
                                else
                                    vgTip = VeriAlani_Tipi.DataBlock;

                                if (lvVeriGruplari.SelectedItems.Count != 0)
                                {
                                    // Rows whose area kind differs from the selected group's are
                                    // skipped without a message.
                                    VeriGrubu vG = Tools.VeriGrubuList_vgID_To_VeriGrubu(hmi_Connect, Convert.ToInt32(lvVeriGruplari.SelectedItems[0].Tag));
                                    if (vG.Tag_VeriAlani_Tip == vgTip)
                                    {
                                        ArrayList anaBolum = new ArrayList();
                                        ArrayList altBolum = new ArrayList();

                                        // Field names of the new tag row; altBolum lists the
                                        // values in the same order, so the two lists must stay
                                        // aligned: name, Metin.dtn(), area type, group vgID,
                                        // display address.
                                        anaBolum.Add(Metin.ecy());
                                        anaBolum.Add(Metin.eds());
                                        anaBolum.Add(Metin.edt());
                                        anaBolum.Add(Metin.edu());
                                        anaBolum.Add(Metin.edv());

                                        bool list;
                                        if (vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
                                        {
                                            altBolum.Add(veri[0]);
                                            altBolum.Add(Metin.dtn());
                                            altBolum.Add(((int)vG.Tag_VeriAlani_Tip).ToString());
                                            altBolum.Add(vG.vgID.ToString());

                                            string[] yeniDegerler = null;
                                            // The data-block address is start and bit separated by
                                            // '.': 20.3 gives start 20 and bit 3, and with a
                                            // special bit of 12 the bit becomes 12. An address
                                            // without '.' has no index 1 and throws into the inner
                                            // catch, skipping the row.
                                            yeniDegerler = veri[2].Split('.');
                                            if (veri[1] == Metin.eop() || tanimlanmaMi)
                                                yeniDegerler[1] = ozelBitNo.ToString();


                                            // The group's own area number is used, so the pasted
                                            // address supplies only start and bit.
                                            string yenisi = Tools.Veri_To_TagGoruntusu(vG.Tag_VeriAlani_Tip, Tools.Yazi_To_VeriTipi(veri[1]), veri[1], vG.Tag_VeriAlani_No, Convert.ToInt32(yeniDegerler[0]), Convert.ToInt32(yeniDegerler[1]));
                                            altBolum.Add(yenisi);




                                        }
                                        else if (vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
                                        {
                                            // One leading Metin.eor() character is removed before
                                            // the address is parsed.
                                            if (veri[2].Substring(0, 1) == Metin.eor())
                                                veri[2] = veri[2].Substring(1);

                                            // Address and type are joined with Metin.drh() for
                                            // AdresCozumle; its area number and bit number, with
                                            // start 0, build the display address.
                                            CozumlenmisAdres degisken = Tools.AdresCozumle(veri[2] + Metin.drh() + veri[1]);

                                            altBolum.Add(veri[0]);
                                            altBolum.Add(Metin.dtn());
                                            altBolum.Add(((int)vG.Tag_VeriAlani_Tip).ToString());
                                            altBolum.Add(vG.vgID.ToString());

                                            string[] yeniDegerler = null;

                                            if (veri[2].IndexOf('.') != -1)
                                                yeniDegerler = veri[2].Split('.');
                                            else
                                            {
                                                yeniDegerler = new string[2];
                                                yeniDegerler[0] = veri[2];
                                                yeniDegerler[1] = Metin.dpx();
                                            }


                                            if (veri[1] == Metin.eop())
                                                yeniDegerler[1] = ozelBitNo.ToString();


                                            string yenisi = Tools.Veri_To_TagGoruntusu(vG.Tag_VeriAlani_Tip, Tools.Yazi_To_VeriTipi(veri[1]), veri[1], degisken.VeriAlani_No, 0, degisken.BitNo);
                                            altBolum.Add(yenisi);
                                        }

                                        list = xmlVeris.xml_SatirEkle(anaBolum, altBolum, Metin.edn(), true);
                                    }
                                }
                            }
                        }
                        }
                        catch (Exception) { }
                    }
                }
            }
            catch (Exception exp) { }

            // Reached after a normal end or an exception caught by the outer catch, so the grid is
            // redrawn from the reloaded file in both cases.
            pbIlerleme.Visible = false;
            hmi_Connect.TagListi_Dosyadan_Yukle();
            TagTablosunuYukle(-1);

            if (dgvTagTablosu.Rows.Count > 0)
                Tools.DataGrid_Basit_Eleman_Secimi(dgvTagTablosu.Rows.Count - 1, dgvTagTablosu);
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Searches project text files for references to the selected tag's ID and lists each table
        /// that refers to it in dgvProjeTagTablosu. It needs grid rows, a selection and an existing
        /// design file; the files come from the folder two levels above the design file's folder,
        /// and only those whose path contains Metin.eou() are read.
        /// </summary>
        private void tsmAktifVeriGrubunuEkle_Click(object sender, EventArgs e)
        {
            dgvProjeTagTablosu.Rows.Clear();
            if (dgvTagTablosu.Rows.Count == 0)
            {
                MessageBox.Show(Metin.eos());
                return;
            }

            if (dgvTagTablosu.SelectedRows.Count == 0 && dgvTagTablosu.SelectedCells.Count == 0)
            {
                MessageBox.Show(Metin.eot());
                return;
            }

            if (hmi_Connect == null) return;

            // satirlar is shared by all files, so a table name is listed once even when several
            // files refer to the tag.
            ArrayList satirlar = new ArrayList();
            ArrayList sonDegerler = new ArrayList();

            // Tabloların ismini bul.
            string dosyaYolu = hmi_Connect.Design_Modda_Dosya_Yolu + Metin.dpj() + hmi_Connect.Design_Modda_Dosya_Adi;

            if (!File.Exists(dosyaYolu))
                return;

            // GetParent gives the file's folder and the two Parent steps climb twice more: for
            // X\P\Q\R\file it yields X\P.
            dosyaYolu = Directory.GetParent(dosyaYolu).Parent.Parent.FullName;

            // GetFiles lists only that folder, not its subfolders.
            string[] txtFilesInDirectory = Directory.GetFiles(dosyaYolu);
            if (txtFilesInDirectory == null)
                return;

            for (int dosyaToplaAO = 0; dosyaToplaAO < txtFilesInDirectory.Length; dosyaToplaAO++)
            {
                if (txtFilesInDirectory[dosyaToplaAO].IndexOf(Metin.eou()) != -1)
                    sonDegerler.Add(txtFilesInDirectory[dosyaToplaAO]);
            }

            if (sonDegerler.Count == 0)
                return;
            // The selected tag's ID is the value each file line's number is compared with.
            int secili = Convert.ToInt32(Convert.ToInt32(dgvTagTablosu.SelectedRows[0].Cells[Metin.edr()].Value));

            pbIlerleme.Maximum = sonDegerler.Count;
            pbIlerleme.Value = 0;
            pbIlerleme.Visible = true;

            for (int dosyalariAcma = 0; dosyalariAcma < sonDegerler.Count; dosyalariAcma++)
            {
                Application.DoEvents();
                pbIlerleme.Value++;
                pbIlerleme.Update();

                dosyaYolu = sonDegerler[dosyalariAcma].ToString();
                // String girdisi alma
                string txtOkuma = Tools.TxtDosyasiOku(dosyaYolu, true);

                // String'i her satır bölünmesi için "\n" değerine göre böl.
                string[] txtSatirlara = txtOkuma.Split('\n');

                if (txtSatirlara == null)
                {
                    continue;
                }

                if (txtSatirlara.Length == 0)
                    continue;

                string tabloAdi = Metin.dlz();
                int deger = 0;

                for (int txtSatirTara = 0; txtSatirTara < txtSatirlara.Length; txtSatirTara++)
                {
                    //Eğer ki değer içinde "AO" yoksaki bizim tagımız yok demek ve başka bir satır için if-loop'u devam ediyor.
                    if (txtSatirlara[txtSatirTara].IndexOf(Metin.eov()) != -1 && txtSatirlara[txtSatirTara].IndexOf(Metin.doi()) != -1)
                    {
                        try
                        {
                            // The table name is the text before the first '.', after Metin.eow()
                            // is removed and spaces trimmed.
                            if (txtSatirlara[txtSatirTara].Replace(Metin.eow(), Metin.dlz()).Split('.').Length >= 1)
                                tabloAdi = txtSatirlara[txtSatirTara].Replace(Metin.eow(), Metin.dlz()).Split('.')[0].Trim();

                            // "AO" değeri satırın başlangıcına göre kaç sırada olduğun bularak integer için
                            // olacak şekle çevirip AO değerden sonraki sayıyı bulabilmesi için bir hazırlık.
                            int Start = txtSatirlara[txtSatirTara].IndexOf(Metin.eov());
                            // Start is where Metin.eov() begins and End is a length reaching up to
                            // the first Metin.doi(): with Metin.eov() at 10 and Metin.doi() at 16,
                            // characters 10 to 15 are taken, the Metin.eov() text removed and the
                            // rest parsed. A line where Metin.doi() comes first gives a negative
                            // length, which throws into the catch and skips the line.
                            int End = txtSatirlara[txtSatirTara].IndexOf(Metin.doi()) - Start;

                            // AO değeri kendi tablosuna göre bulma.
                            deger = Convert.ToInt32(txtSatirlara[txtSatirTara].Substring(Start, End).Replace(Metin.eov(), Metin.dlz()).Trim());
                            if (deger == secili)
                            {
                                if (satirlar.IndexOf(tabloAdi) == -1)
                                {
                                    satirlar.Add(tabloAdi);
                                    // The row shows the file name with Metin.eox() removed, the
                                    // table name and the matched ID.
                                    object[] tabloEleman6 = new object[3] { System.IO.Path.GetFileName(dosyaYolu).Replace(Metin.eox(), Metin.dlz()), tabloAdi, deger.ToString() };
                                    dgvProjeTagTablosu.Rows.Add(tabloEleman6);
                                }
                            }

                        }
                        catch (Exception) { }
                    }
                }

                // Update repaints the grid after each file, so rows appear while the remaining
                // files are still being read.
                dgvProjeTagTablosu.Update();
            }
            pbIlerleme.Visible = false;

        }

        /// <summary>
        /// The project results belong to the previously selected tag, so they are cleared whenever
        /// the selection changes.
        /// </summary>
        private void dgvTagTablosu_SelectionChanged(object sender, EventArgs e)
        {
            pbIlerleme.Visible = false;
            dgvProjeTagTablosu.Rows.Clear();
        }

    }
}
