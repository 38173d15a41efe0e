/*
 * A Windows Forms editor for the PLC tags of an HMI connection. The left list shows the data
 * groups (VeriGrubu) of hmi_Connect, and the grid shows the tags of the selected group. Buttons
 * add, edit or delete groups and tags through dialog forms and the XML_VeriTabani store; after
 * each change the code reloads hmi_Connect's lists from file and rebuilds the views from them. Two
 * 500 ms timers watch the clipboard: one decides whether it holds tab-separated tag rows that fit
 * the selected group, and the other blinks the paste button while that is so. Pasting flattens
 * those rows, including struct and array blocks, into three-part records and inserts each as a tag
 * row, while a context menu scans page files for the selected tag's ID.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Resources;
using PlcComm;
using EvnoTix.Genel_Formlar.Goruntuleme_Araclari;
using EvnoTix.Genel_Formlar.TagListesi_Araclari;

namespace EvnoTix.Genel_Formlar
{
    /// <summary>
    /// hmi_Connect must be assigned before the form is shown; every handler reads and reloads its
    /// group and tag lists, and the dialogs opened here receive the same instance.
    /// </summary>
    public class Tag_Listesi_AnaForm : Form
    {
        /// <summary>
        /// Shared connection object holding VeriGrubu_List and PLCTagList; the Load handler closes
        /// the form when it is still null.
        /// </summary>
        public EvnoTix.HMI_Kontrol.HMI_Connect hmi_Connect;
        /// <summary>
        /// Type names from Tools.PLC_TipListesi_Yazi, filled at the end of Load and refreshed
        /// before each paste; line classification looks up clipboard type text in it with IndexOf.
        /// </summary>
        private ArrayList PLC_TipListesi;
        /// <summary>
        /// Store for all group and tag rows; its file path is set in Load from the design folder
        /// and the tag list file name, so no row operation should run before Load.
        /// </summary>
        private XML_VeriTabani xml_VeriTabani = new XML_VeriTabani();
        /// <summary>
        /// Set by timerUygunKopyala_Tick when the clipboard holds rows that fit the selected group;
        /// read by timerPastel_Tick for blinking and by btnPastele_Click as a gate, and cleared by
        /// the clear and paste buttons.
        /// </summary>
        private bool Pano_Tag_Listesi_Uygun_Kopyalane_Var_mi = false;
        /// <summary>
        /// Designer container that owns the image list, both timers and the context menu; Dispose
        /// releases it.
        /// </summary>
        private IContainer components = null;
        private StatusStrip statusStrip1;
        private GroupBox groupBox1;
        private Button btnGrupDuzenle;
        private Button btnGrupEkle;
        private Button btnGrupSil;
        private GroupBox groupBox2;
        private DataGridView dgwListe;
        private Button btnTagSil;
        private Button btnTagDegistir;
        private Button btnTagEkle;
        private ListView lstGrup;
        private ImageList imageList;
        private GroupBox groupBox3;
        private Button btnPastele;
        private Button btnPanoTemizle;
        private Timer timerUygunKopyala;
        private TextBox txtYazi;
        private Timer timerPastel;
        private Button btnHepsiniDeğistir;
        private DataGridView dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR;
        private ContextMenuStrip dgwListe_ContextMenu;
        private ToolStripMenuItem menu_Tagi_Kullanan_Sayfalar_Listesi;
        private ProgressBar prgsbar;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn51;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn61;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn71;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn81;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn91;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn71p;
        private Label lbl_Modbussta_Uyari;
        public Tag_Listesi_AnaForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Classifies one clipboard line. Only a line that splits into exactly three tab-separated
        /// columns can be anything but None; column 1 is the type text, and the other columns are
        /// read by the callers. For example, a line with only one tab gives two columns and returns
        /// None.
        /// </summary>
        private LineKind PanoYaziTurdeYasayanTagKaydiBul(string PanoYaziSatiri)
        {
            string[] vSatirSutunlari = PanoYaziSatiri.Split('\t');
            int vT = -1;
            if (vSatirSutunlari.Length == 3)
            {
                // The type column gets one string replacement before the lookup; btnPastele_Click
                // applies the same replacement, so both steps match type names alike.
                vT = PLC_TipListesi.IndexOf(vSatirSutunlari[1].Replace(StringTable.GetString227(), StringTable.GetString229()));
                if (vT != -1) return LineKind.Tag;
                // A type not found in the list still counts as Tag when it contains this marker;
                // btnPastele_Click recognises the same marker and parses a length out of the type
                // text.
                if (vSatirSutunlari[1].IndexOf(StringTable.GetString812()) != -1) return LineKind.Tag;
                if (vT == -1)
                {
                    // Reached only for non-Tag types: the Array test is a substring search, while
                    // the Struct test needs the whole column to equal the string.
                    if (vSatirSutunlari[1].IndexOf(StringTable.GetString813()) != -1) return LineKind.Array;
                    if (vSatirSutunlari[1] == StringTable.GetString814()) return LineKind.Struct;
                }
            }
            return LineKind.None;
        }
        /// <summary>
        /// Flattens raw clipboard lines into records of name, type and address joined by separator
        /// strings, which btnPastele_Click splits on ';' into three parts. Struct and Array header
        /// lines take the run of lines right after them, and those lines are recursed with a prefix
        /// built from the header name. Example with an empty prefix: [struct "M", tag T1, tag T2,
        /// other] gives i=0 a run of 2, then i=3; the recursion adds records for T1 and T2 under
        /// prefix "M", and the last line is skipped as None.
        /// </summary>
        private ArrayList PanoSeciliSatirlariUygunmu(ArrayList hamP, string akim_grp_sira_no = "")
        {
            ArrayList p = new ArrayList();
            ArrayList pGrup = new ArrayList();
            string[] vSatir3Sutun;
            int i = 0;
            // Every branch below advances i by at least one, so the walk ends after the last line.
            while (i < hamP.Count && i != -1)
            {
                LineKind vT = PanoYaziTurdeYasayanTagKaydiBul(hamP[i].ToString());
                // Lines that are not three-column tag, struct or array rows are dropped without a
                // record.
                if (vT == LineKind.None)
                {
                    i += 1;
                    continue;
                }
                if (vT == LineKind.Tag)
                {
                    vSatir3Sutun = hamP[i].ToString().Split('\t');
                    // The top-level call passes StringTable.GetString55() as prefix; with that
                    // prefix the record starts with the bare name, otherwise the prefix and
                    // another separator come first.
                    if (akim_grp_sira_no == StringTable.GetString55())
                        p.Add(vSatir3Sutun[0] + StringTable.GetString109() + vSatir3Sutun[1] + StringTable.GetString109() + vSatir3Sutun[2]);
                    else
                        p.Add(akim_grp_sira_no + StringTable.GetString293() + vSatir3Sutun[0] + StringTable.GetString109() + vSatir3Sutun[1] + StringTable.GetString109() + vSatir3Sutun[2]);
                    i += 1;
                }
                if (vT == LineKind.Struct)
                {
                    vSatir3Sutun = hamP[i].ToString().Split('\t');
                    // A struct header on the last line has no members and adds nothing.
                    if ((i + 1) >= hamP.Count)
                    {
                        i += 1;
                        continue;
                    }
                    // A struct takes members only when the very next line is a Tag; otherwise the
                    // header alone is skipped and the following lines are handled at this level.
                    if (PanoYaziTurdeYasayanTagKaydiBul(hamP[i + 1].ToString()) == LineKind.Tag)
                    {
                        pGrup = new ArrayList();
                        // Collection stops at the first non-Tag line, so a struct's members are
                        // exactly the contiguous Tag lines after it.
                        for (int ij = (i + 1); ij < hamP.Count; ij++)
                        {
                            if (PanoYaziTurdeYasayanTagKaydiBul(hamP[ij].ToString()) == LineKind.Tag)
                                pGrup.Add(hamP[ij]);
                            else
                                break;
                        }
                        // Skips the header and the consumed members; a header at i=4 with 3
                        // members moves i to 8.
                        i = i + pGrup.Count + 1;
                        if (akim_grp_sira_no == StringTable.GetString55())
                        {
                            // The recursive call sees only Tag lines, so it only returns records
                            // carrying the struct name as prefix.
                            pGrup = PanoSeciliSatirlariUygunmu(pGrup, vSatir3Sutun[0]);
                        }
                        else
                        {
                            // For a nested struct the prefix grows by the header name, so names
                            // carry the full path of enclosing headers.
                            pGrup = PanoSeciliSatirlariUygunmu(pGrup, akim_grp_sira_no + StringTable.GetString293() + vSatir3Sutun[0]);
                        }
                        for (int ij = 0; ij < pGrup.Count; ij++)
                        {
                            p.Add(pGrup[ij]);
                        }
                    }
                    else
                    {
                        i += 1;
                        continue;
                    }
                }
                if (vT == LineKind.Array)
                {
                    // An array takes a contiguous run of Tag and Struct lines. In the recursion,
                    // each Struct in that run takes its own Tag lines, so an array of structs
                    // flattens to member records under the array name. Any other line, an Array
                    // line included, ends the run.
                    var vSatirX = hamP[i].ToString().Split('\t');
                    if ((i + 1) >= hamP.Count)
                    {
                        i += 1;
                    }
                    else if ((PanoYaziTurdeYasayanTagKaydiBul(hamP[i + 1].ToString()) == LineKind.Tag)
                        || (PanoYaziTurdeYasayanTagKaydiBul(hamP[i + 1].ToString()) == LineKind.Struct))
                    {
                        pGrup = new ArrayList();
                        for (int ij = (i + 1); ij < hamP.Count; ij++)
                        {
                            if (PanoYaziTurdeYasayanTagKaydiBul(hamP[ij].ToString()) == LineKind.Tag) pGrup.Add(hamP[ij]);
                            else if (PanoYaziTurdeYasayanTagKaydiBul(hamP[ij].ToString()) == LineKind.Struct) pGrup.Add(hamP[ij]);
                            else break;
                        }
                        // Same skip as for structs: header plus run length.
                        i = i + pGrup.Count + 1;
                        if (akim_grp_sira_no == StringTable.GetString55())
                        {
                            pGrup = PanoSeciliSatirlariUygunmu(pGrup, vSatirX[0]);
                        }
                        else
                        {
                            pGrup = PanoSeciliSatirlariUygunmu(pGrup, akim_grp_sira_no + StringTable.GetString293() + vSatirX[0]);
                        }
                        for (int ij = 0; ij < pGrup.Count; ij++)
                        {
                            p.Add(pGrup[ij]);
                        }
                    }
                    else i += 1;
                }
            }
            return p;
        }
        /// <summary>
        /// Rebuilds the tag grid for the selected group and returns with the grid unchanged when
        /// nothing is selected. The selected item's Tag holds the group's vgID, and only tags of
        /// that group with tagID &gt;= 0 are shown. btnTagDegistir_Click passes a tag ID as the
        /// optional argument, which reselects that row by the grid's ID column.
        /// </summary>
        private void VeriGrubu_List_TanimListesi_ve_Tag_Listesi_Olustur(int secmli_vgID = -1)
        {
            int vS = -1;
            if (lstGrup.SelectedItems.Count > 0)
                vS = lstGrup.SelectedItems[0].Index;
            else return;

            EvnoTix.HMI_Kontrol.VeriGrubu vG = null;
            vG = Tools.VeriGrubuList_vgID_To_VeriGrubu(hmi_Connect, Convert.ToInt32(lstGrup.Items[vS].Tag));
            // The second OrderBy becomes the primary key, and because LINQ ordering is stable the
            // earlier BitNo order breaks ties. Resolved (start, bit) values (2,1), (0,3), (2,0)
            // come out as (0,3), (2,0), (2,1).
            var vPLCTagList = hmi_Connect.PLCTagList.Cast<EvnoTix.HMI_Kontrol.PLCTag>()
                .Where(vN => (vN.veriGrubu_ID == vG.vgID) && !(vN.tagID < 0))
                .OrderBy(vN =>
                {
                    return Tools.AdresCozumle(vN.tagAddress, hmi_Connect).BitNo;
                })
                .OrderBy(vN =>
                {
                    return Tools.AdresCozumle(vN.tagAddress, hmi_Connect).Baslangic;
                })
                .ToList();
            Tools.TagListi_DataGridde_Goruntule(dgwListe, vPLCTagList);
            // Matches the value against the ID column named by StringTable.GetString573(), the
            // column the delete and edit handlers read.
            if (secmli_vgID != -1)
            {
                Tools.DataGrid_SecimYap(dgwListe, secmli_vgID, StringTable.GetString573(), StringTable.GetString573());
            }
        }
        /// <summary>
        /// Rebuilds the icon list and the group list for the connection type. Items choose their
        /// icon by the integer value of Tag_VeriAlani_Tip as a string key, so only values equal to
        /// a key added here show that icon. The list is cleared first, so callers must reselect an
        /// item after calling this.
        /// </summary>
        private void GorunumDoldur()
        {
            imageList.Images.Clear();
            imageList.Images.Add(StringTable.GetString815(), ImageResources.Genel);
            // Only_TCP and Modbus_TCP hide group editing and the paste buttons; Siemens_S7 shows
            // the group buttons, and the paste buttons keep their designer visibility there.
            if (hmi_Connect.Haberlesme_Tipi == EvnoTix.HMI_Kontrol.HaberlesmeTipi.Only_TCP)
            {
                imageList.Images.Add(2.ToString(), ImageResources.Marker);
                btnGrupEkle.Visible = false;
                btnGrupSil.Visible = false;
                btnGrupDuzenle.Visible = false;
                btnPastele.Visible = false;
                btnPanoTemizle.Visible = false;
            }
            if (hmi_Connect.Haberlesme_Tipi == EvnoTix.HMI_Kontrol.HaberlesmeTipi.Modbus_TCP)
            {
                imageList.Images.Add(3.ToString(), ImageResources.Marker);
                btnGrupEkle.Visible = false;
                btnGrupSil.Visible = false;
                btnGrupDuzenle.Visible = false;
                btnPastele.Visible = false;
                btnPanoTemizle.Visible = false;
            }
            if (hmi_Connect.Haberlesme_Tipi == EvnoTix.HMI_Kontrol.HaberlesmeTipi.Siemens_S7)
            {
                btnGrupEkle.Visible = true;
                btnGrupSil.Visible = true;
                btnGrupDuzenle.Visible = true;
            }
            imageList.Images.Add(1.ToString(), ImageResources.DataBlok);
            lstGrup.Items.Clear();

            // Groups with negative vgID and groups with vgID >= 0 are kept apart; only the latter
            // are sorted by Tag_VeriAlani_No. Negative IDs are refused by the edit and delete
            // handlers.
            List<EvnoTix.HMI_Kontrol.VeriGrubu> lstVGmg = hmi_Connect.VeriGrubu_List.Cast<EvnoTix.HMI_Kontrol.VeriGrubu>()
                .Where(vG => vG.vgID < 0 && vG.Tag_VeriAlani_Tip == EvnoTix.HMI_Kontrol.VeriAlani_Tipi.Markers_Flags).ToList();
            List<EvnoTix.HMI_Kontrol.VeriGrubu> lstVGdb = hmi_Connect.VeriGrubu_List.Cast<EvnoTix.HMI_Kontrol.VeriGrubu>()
                .Where(vG => vG.vgID < 0 && vG.Tag_VeriAlani_Tip == EvnoTix.HMI_Kontrol.VeriAlani_Tipi.DataBlock).ToList();
            List<EvnoTix.HMI_Kontrol.VeriGrubu> lstVGs7mg = hmi_Connect.VeriGrubu_List.Cast<EvnoTix.HMI_Kontrol.VeriGrubu>()
                .Where(vG => vG.vgID >= 0 && vG.Tag_VeriAlani_Tip == EvnoTix.HMI_Kontrol.VeriAlani_Tipi.Markers_Flags)
                .OrderBy(vG => vG.Tag_VeriAlani_No).ToList();
            List<EvnoTix.HMI_Kontrol.VeriGrubu> lstVGs7db = hmi_Connect.VeriGrubu_List.Cast<EvnoTix.HMI_Kontrol.VeriGrubu>()
                .Where(vG => vG.vgID >= 0 && vG.Tag_VeriAlani_Tip == EvnoTix.HMI_Kontrol.VeriAlani_Tipi.DataBlock)
               .OrderBy(vG => vG.Tag_VeriAlani_No).ToList();
            List<EvnoTix.HMI_Kontrol.VeriGrubu> lstVG_Modbus = hmi_Connect.VeriGrubu_List.Cast<EvnoTix.HMI_Kontrol.VeriGrubu>()
                .Where(vG => vG.vgID < 0 && vG.Tag_VeriAlani_Tip == EvnoTix.HMI_Kontrol.VeriAlani_Tipi.Modbus_TCP_Data).ToList();
            string vAciklama = StringTable.GetString55();
            // Each communication type lists its own subset, so groups of other area types stay out
            // of the list.
            if (hmi_Connect.Haberlesme_Tipi == EvnoTix.HMI_Kontrol.HaberlesmeTipi.Only_TCP)
                for (int i = 0; i < lstVGmg.Count; i++)
                {
                    ListViewItem lst = new ListViewItem(lstVGmg[i].Aciklama, ((int)lstVGmg[i].Tag_VeriAlani_Tip).ToString());
                    lst.Tag = lstVGmg[i].vgID;
                    lstGrup.Items.Add(lst);
                }
            if (hmi_Connect.Haberlesme_Tipi == EvnoTix.HMI_Kontrol.HaberlesmeTipi.Modbus_TCP)
            {
                for (int i = 0; i < lstVG_Modbus.Count; i++)
                {
                    ListViewItem lst = new ListViewItem(lstVG_Modbus[i].Aciklama, ((int)lstVG_Modbus[i].Tag_VeriAlani_Tip).ToString());
                    lst.Tag = lstVG_Modbus[i].vgID;
                    lstGrup.Items.Add(lst);
                }
            }
            // S7 order: marker groups with vgID >= 0 first, then negative-ID data block groups
            // with the general icon, then data block groups with vgID >= 0.
            if (hmi_Connect.Haberlesme_Tipi == EvnoTix.HMI_Kontrol.HaberlesmeTipi.Siemens_S7)
            {
                for (int i = 0; i < lstVGs7mg.Count; i++)
                {
                    // The label shows the area number and that number plus one; area number 10
                    // gives text containing 10 and 11 around the group's Aciklama.
                    vAciklama = StringTable.GetString73() + lstVGs7mg[i].Tag_VeriAlani_No.ToString()
                            + StringTable.GetString816() + (lstVGs7mg[i].Tag_VeriAlani_No + 1).ToString()
                            + StringTable.GetString817() + lstVGs7mg[i].Aciklama + StringTable.GetString52();
                    ListViewItem lst = new ListViewItem(vAciklama, ((int)lstVGs7mg[i].Tag_VeriAlani_Tip).ToString());
                    lst.Tag = lstVGs7mg[i].vgID;
                    lstGrup.Items.Add(lst);
                }
                for (int i = 0; i < lstVGdb.Count; i++)
                {
                    ListViewItem lst = new ListViewItem(lstVGdb[i].Aciklama, StringTable.GetString815());
                    lst.Tag = lstVGdb[i].vgID;
                    lstGrup.Items.Add(lst);
                }
                for (int i = 0; i < lstVGs7db.Count; i++)
                {
                    vAciklama = StringTable.GetString818() + lstVGs7db[i].Tag_VeriAlani_No.ToString()
                            + StringTable.GetString817() + lstVGs7db[i].Aciklama + StringTable.GetString52();
                    ListViewItem lst = new ListViewItem(vAciklama, ((int)lstVGs7db[i].Tag_VeriAlani_Tip).ToString());
                    lst.Tag = lstVGs7db[i].vgID;
                    lstGrup.Items.Add(lst);
                }
                // Shown when more than 8 user data block groups exist; nothing here hides it
                // again, only clicking the label does.
                if (lstVGs7db.Count > 8) lbl_Modbussta_Uyari.Visible = true;
            }
        }

        /// <summary>
        /// Startup order: set the XML path, load groups from file, fill the list, select the first
        /// item, then load the type list used by clipboard classification.
        /// </summary>
        private void Tag_Listesi_AnaForm_Load(object sender, EventArgs e)
        {
            prgsbar.Visible = false;
            if (hmi_Connect == null)
            {
                Close();
                return;
            }
            xml_VeriTabani.xml_VeriTabani_DosyaYolu = hmi_Connect.Design_Modda_Dosya_Yolu + StringTable.GetString498() + hmi_Connect.TagList_DosyaAdi.Trim();
            hmi_Connect.VeriGrubu_List_i_Dosyadan_Yukle();
            GorunumDoldur();
            if (lstGrup.Items.Count > 0)
            {
                Tools.ListView_SecimYap(0, lstGrup);
            }
            PLC_TipListesi = Tools.PLC_TipListesi_Yazi();
        }
        /// <summary>
        /// For a free license, group creation is refused once the group table has DB_Limit + 3
        /// rows; a DB_Limit of -1 disables the check. With DB_Limit 5 the refusal starts at 8 rows.
        /// </summary>
        private void btnGrupEkle_Click(object sender, EventArgs e)
        {
            if (hmi_Connect.LicenseStatus == License_Status.Free)
            {
                DataTable vxDT = xml_VeriTabani.xml_SatirGetir(StringTable.GetString578());
                if (vxDT != null)
                    if (Tools.DB_Limit != -1)
                        if (vxDT.Rows.Count >= Tools.DB_Limit + 3)
                        {
                            MessageBox.Show(StringTable.GetString819() + Tools.DB_Limit.ToString() + StringTable.GetString820(), StringTable.GetString821()
                                , MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
            }
            // More than 8 items only shows a warning; the dialog still opens.
            if (lstGrup.Items.Count > 8)
            {
                Tools.Message_Form(StringTable.GetString822(), StringTable.GetString255(), Mesaj_Tipi.Uyari, SolraRo_Language.English);
            }
            VeriGrubu_Ekle vF = new VeriGrubu_Ekle();
            vF.hmi_Connect = this.hmi_Connect;
            if (vF.ShowDialog() == DialogResult.OK)
            {
                hmi_Connect.VeriGrubu_List_i_Dosyadan_Yukle();
                GorunumDoldur();
                // After the reload, the newly stored row's ID is compared as text with each item's
                // Tag to select the new group.
                object vObj = xml_VeriTabani.EklenenSonSatir_ID(StringTable.GetString578());
                if (vObj != null)
                {
                    for (int i = 0; i < lstGrup.Items.Count; i++)
                    {
                        if (lstGrup.Items[i].Tag.ToString() == vObj.ToString())
                        {
                            Tools.ListView_SecimYap(lstGrup.Items[i].Index, lstGrup);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Also bound to the group list's double-click. Any exception is swallowed, and the finally
        /// block reselects the old index after GorunumDoldur has rebuilt the list.
        /// </summary>
        private void btnGrupDuzenle_Click(object sender, EventArgs e)
        {
            int vS = -1;
            try
            {
                if (lstGrup.SelectedItems.Count > 0) vS = lstGrup.SelectedItems[0].Index;
                var vDeg = Tools.ListView_DegistirmeKontrolu(lstGrup);
                if (vDeg == false) return;
                // Groups with negative vgID cannot be edited.
                if (Convert.ToInt32(lstGrup.Items[vS].Tag) < 0)
                {
                    MessageBox.Show(StringTable.GetString823(), StringTable.GetString824(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                VeriGrubu_Degistir vF = new VeriGrubu_Degistir();
                vF.hmi_Connect = hmi_Connect;
                EvnoTix.HMI_Kontrol.VeriGrubu vG = Tools.VeriGrubuList_vgID_To_VeriGrubu(hmi_Connect, Convert.ToInt32(lstGrup.Items[vS].Tag));
                vF.vg = vG;
                if (vF.ShowDialog() == DialogResult.OK)
                {
                    hmi_Connect.VeriGrubu_List_i_Dosyadan_Yukle();
                    GorunumDoldur();
                }
            }
            catch (Exception) { }
            finally
            {
                if (vS != -1) Tools.ListView_Degistirmeden_Sonra_Eleman_Secimi(vS, lstGrup);
            }
        }
        /// <summary>
        /// Deletes a group in two stages: first every tag row of the group with tagID &gt;= 0 from
        /// the tag table, then the group row itself. Negative vgIDs are refused. After success,
        /// xml_SatirDuzenle is called with the deleted vgID and either -1002 (data block) or -1001
        /// (markers) for column StringTable.GetString576() of the tag table. Exceptions are
        /// swallowed, and the finally block reselects a neighbouring list item.
        /// </summary>
        private void btnGrupSil_Click(object sender, EventArgs e)
        {
            int vSatirNo = -1;
            int vvgID = -1;
            try
            {
                if (lstGrup.SelectedItems.Count > 0) vSatirNo = lstGrup.SelectedItems[0].Index;
                var vSil = Tools.ListView_SilmeKontrolu(lstGrup);
                if (vSil == false) return;
                vvgID = Convert.ToInt32(lstGrup.Items[vSatirNo].Tag);
                EvnoTix.HMI_Kontrol.VeriGrubu vG = Tools.VeriGrubuList_vgID_To_VeriGrubu(hmi_Connect, vvgID);
                if (vvgID < 0)
                {
                    MessageBox.Show(StringTable.GetString825(), StringTable.GetString826()
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The sort only sets the order of deletion and progress; tags with negative tagID
                // are not in this list and are not deleted here.
                EvnoTix.HMI_Kontrol.PLCTag[] vPLCTagList = hmi_Connect.PLCTagList.Cast<EvnoTix.HMI_Kontrol.PLCTag>()
                    .Where(vN => (vN.veriGrubu_ID == vG.vgID) && !(vN.tagID < 0))
                    .OrderBy(vN => Tools.AdresCozumle(vN.tagAddress, hmi_Connect).BitNo)
                    .OrderBy(vN => Tools.AdresCozumle(vN.tagAddress, hmi_Connect).Baslangic)
                    .ToArray();
                prgsbar.Maximum = vPLCTagList.Length;
                prgsbar.Value = 0;
                prgsbar.Visible = true;
                foreach (var vT in vPLCTagList)
                {
                    xml_VeriTabani.xml_SatirSil(StringTable.GetString573(), vT.tagID, StringTable.GetString569());
                    prgsbar.Value += 1;
                    prgsbar.Update();
                }
                //Tag kayıtları silindi. Sıra Veri Grubu kaydlarında.
                hmi_Connect.TagListi_Dosyadan_Yukle();
                prgsbar.Visible = false;
                bool vSilDurum = xml_VeriTabani.xml_SatirSil(StringTable.GetString579(), vvgID, StringTable.GetString578());
                if (vSilDurum == true)
                {
                    hmi_Connect.VeriGrubu_List_i_Dosyadan_Yukle();
                    GorunumDoldur();
                    ArrayList vAliciKol = new ArrayList();
                    ArrayList vGKol = new ArrayList();
                    vAliciKol.Add(StringTable.GetString576());
                    if (vG.Tag_VeriAlani_Tip == HMI_Kontrol.VeriAlani_Tipi.DataBlock) vGKol.Add(-1002);
                    else if (vG.Tag_VeriAlani_Tip == HMI_Kontrol.VeriAlani_Tipi.Markers_Flags) vGKol.Add(-1001);

                    // The counts match only for DataBlock and Markers_Flags groups; other area
                    // types skip the update.
                    if (vGKol.Count == vAliciKol.Count)
                    {
                        xml_VeriTabani.xml_SatirDuzenle(vAliciKol, vGKol, StringTable.GetString576(), vG.vgID, StringTable.GetString569());
                        hmi_Connect.TagListi_Dosyadan_Yukle();
                    }
                }
                else
                {
                    MessageBox.Show(StringTable.GetString827(), StringTable.GetString397(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception) { }
            finally
            {
                if (vSatirNo != -1) Tools.ListView_Silme_Sonra_Eleman_Secimi(vSatirNo, lstGrup);
            }
        }
        /// <summary>
        /// Rebuilds the tag grid for the new selection; the context menu is attached only when the
        /// grid has rows.
        /// </summary>
        private void lstGrup_SelectedIndexChanged(object sender, EventArgs e)
        {
            prgsbar.Visible = false;
            if (lstGrup.Items.Count > 0)
            {
                if (lstGrup.SelectedItems.Count > 0)
                {
                    VeriGrubu_List_TanimListesi_ve_Tag_Listesi_Olustur();
                    if (dgwListe.Rows.Count > 0) dgwListe.ContextMenuStrip = dgwListe_ContextMenu;
                    else dgwListe.ContextMenuStrip = null;
                }
            }
        }
        /// <summary>
        /// Free licenses are refused once the tag table reaches Tag_Limit rows (no offset here,
        /// unlike groups); -1 disables the check. A group must be selected, because the dialog
        /// receives it as TagGroup.
        /// </summary>
        private void btnTagEkle_Click(object sender, EventArgs e)
        {
            int vKirpilacakSiraNo;
            if (hmi_Connect.LicenseStatus == License_Status.Free)
            {
                DataTable vxDT = xml_VeriTabani.xml_SatirGetir(StringTable.GetString569());
                if (vxDT != null)
                    if (Tools.Tag_Limit != -1)
                        if (vxDT.Rows.Count >= Tools.Tag_Limit)
                        {
                            MessageBox.Show(StringTable.GetString828() + Tools.Tag_Limit.ToString() + StringTable.GetString820(), StringTable.GetString829()
                                , MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
            }
            vKirpilacakSiraNo = -1;
            if (lstGrup.SelectedItems.Count > 0) vKirpilacakSiraNo = lstGrup.SelectedItems[0].Index;
            else
            {
                MessageBox.Show(StringTable.GetString830(), StringTable.GetString831(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Tag_Ekle vF = new Tag_Ekle();
            vF.TagGroup = Tools.VeriGrubuList_vgID_To_VeriGrubu(hmi_Connect, Convert.ToInt32(lstGrup.Items[vKirpilacakSiraNo].Tag));
            vF.hmi_Connect = hmi_Connect;
            if (vF.ShowDialog() == DialogResult.OK)
            {
                // Clears the loaded flag before reloading from file, then selects the newly stored
                // tag by its last inserted ID.
                hmi_Connect.PLCTagList_Yuklendi = false;
                hmi_Connect.TagListi_Dosyadan_Yukle();
                VeriGrubu_List_TanimListesi_ve_Tag_Listesi_Olustur();
                object vObj = xml_VeriTabani.EklenenSonSatir_ID(StringTable.GetString569());
                if (vObj != null)
                {
                    Tools.DataGrid_SecimYap(dgwListe, Convert.ToInt32(vObj), StringTable.GetString573(), StringTable.GetString573());
                }
            }
        }
        /// <summary>
        /// Deletes the selected grid rows one by one by the ID in the GetString573 column and stops
        /// at the first failed delete. Both outcomes reload the tags and rebuild the grid; failure
        /// also shows an error. Exceptions are swallowed, and the finally block selects near the
        /// last row index handled.
        /// </summary>
        private void btnTagSil_Click(object sender, EventArgs e)
        {
            int vKirpilacakSiraNo = -1;
            int vSilme_Sonra_Eleman_Secimi_SiraNo = -1;
            try
            {
                var v_Dgw_Silme = Tools.DataGrid_SilmeKontrolu(dgwListe);
                if (v_Dgw_Silme == false) return;
                bool vBasariliMi = false;

                prgsbar.Maximum = dgwListe.SelectedRows.Count;
                prgsbar.Value = 0;
                prgsbar.Visible = true;
                for (int i = 0; i < dgwListe.SelectedRows.Count; i++)
                {
                    // Lets the window process messages so the progress bar repaints between
                    // deletes.
                    Application.DoEvents();
                    prgsbar.Value += 1;
                    prgsbar.Update();
                    vKirpilacakSiraNo = Convert.ToInt32(dgwListe.SelectedRows[i].Cells[StringTable.GetString573()].Value);
                    vSilme_Sonra_Eleman_Secimi_SiraNo = dgwListe.SelectedRows[i].Index;
                    vBasariliMi = xml_VeriTabani.xml_SatirSil(StringTable.GetString573(), vKirpilacakSiraNo, StringTable.GetString569());
                    if (vBasariliMi == false)
                    {
                        break;
                    }
                }
                prgsbar.Visible = false;
                if (vBasariliMi == true)
                {
                    hmi_Connect.TagListi_Dosyadan_Yukle();
                    VeriGrubu_List_TanimListesi_ve_Tag_Listesi_Olustur();
                }
                else
                {
                    hmi_Connect.TagListi_Dosyadan_Yukle();
                    VeriGrubu_List_TanimListesi_ve_Tag_Listesi_Olustur();
                    MessageBox.Show(StringTable.GetString827(), StringTable.GetString397(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception) { }
            finally
            {
                if (vSilme_Sonra_Eleman_Secimi_SiraNo != -1) Tools.DataGrid_Silme_Sonra_Eleman_Secimi(vSilme_Sonra_Eleman_Secimi_SiraNo, dgwListe);
            }
        }
        /// <summary>
        /// Bound to the edit button and to double-clicks on both grids; it always reads the first
        /// selected row of the tag grid. Exceptions, for example when no row is selected, are
        /// swallowed. On OK it reloads the tags and reselects the edited tag by ID.
        /// </summary>
        private void btnTagDegistir_Click(object sender, EventArgs e)
        {
            try
            {
                var vKar = Tools.DataGrid_DegistirmeKontrolu(dgwListe);
                if (vKar == false) return;
                int vTagID = Convert.ToInt32(dgwListe.SelectedRows[0].Cells[StringTable.GetString573()].Value);
                int vSarSatirNo = dgwListe.SelectedRows[0].Index;
                Tag_Degistir vF = new Tag_Degistir();
                vF.seciliElemanTagID = vTagID;
                vF.hmi_Connect = this.hmi_Connect;
                if (vF.ShowDialog() == DialogResult.OK)
                {
                    hmi_Connect.TagListi_Dosyadan_Yukle();
                    VeriGrubu_List_TanimListesi_ve_Tag_Listesi_Olustur(vTagID);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Decides whether the clipboard text can be pasted into the selected group, looking at no
        /// more than the first 25 lines. The timer is disabled while this runs and re-enabled in
        /// finally, including after the early returns. For a DataBlock group other than -1002, any
        /// line classified as Tag qualifies. Otherwise a three-column line qualifies when its type
        /// is known and its address kind matches the group's area type.
        /// </summary>
        private void timerUygunKopyala_Tick(object sender, EventArgs e)
        {
            try
            {
                timerUygunKopyala.Enabled = false;
                if (Clipboard.ContainsText(TextDataFormat.Text))
                {
                    var vYaz = Clipboard.GetText(TextDataFormat.Text);
                    var vSatirlar = vYaz.Split('\n');
                    var v3Kolon = new string[]
                    {
                    };
                    int vAgTipKoduNo = -1;
                    EvnoTix.HMI_Kontrol.VeriGrubu vgt = Tools.VeriGrubuList_vgID_To_VeriGrubu(hmi_Connect, Convert.ToInt32(lstGrup.SelectedItems[0].Tag));
                    for (int i = 0; i < vSatirlar.Length; i++)
                    {
                        if (i == 25)
                        {
                            break;
                        }
                        if (vgt.Tag_VeriAlani_Tip == EvnoTix.HMI_Kontrol.VeriAlani_Tipi.DataBlock && !(vgt.vgID == -1002))
                            if (PanoYaziTurdeYasayanTagKaydiBul(vSatirlar[i].ToString()) == LineKind.Tag)
                            {
                                Pano_Tag_Listesi_Uygun_Kopyalane_Var_mi = true;
                                return;
                            }
                        v3Kolon = vSatirlar[i].Split('\t');
                        if (v3Kolon.Length == 3)
                        {
                            vAgTipKoduNo = PLC_TipListesi.IndexOf(v3Kolon[1].Replace(StringTable.GetString227(), StringTable.GetString229()));
                            // A type not in the list still counts when its first six characters
                            // equal the VT_String enum name after a replacement; index 0 then
                            // marks it as known.
                            if (vAgTipKoduNo == -1)
                                if (v3Kolon[1].Substring(0, 6) == HMI_Kontrol.Veri_Tipi.VT_String.ToString().Replace(StringTable.GetString232(), StringTable.GetString55()))
                                    vAgTipKoduNo = 0;
                            if (vAgTipKoduNo != -1)
                            {
                                EvnoTix.HMI_Kontrol.VeriAlani_Tipi vGtip;
                                // Address kind rule, also used when pasting: a lowercased
                                // two-character or one-character prefix match means Markers_Flags,
                                // anything else DataBlock.
                                if (v3Kolon[2].Substring(0, 2).ToLower() == StringTable.GetString832() || v3Kolon[2].Substring(0, 1).ToLower() == StringTable.GetString231())
                                    vGtip = EvnoTix.HMI_Kontrol.VeriAlani_Tipi.Markers_Flags;
                                else vGtip = EvnoTix.HMI_Kontrol.VeriAlani_Tipi.DataBlock;
                                if (lstGrup.SelectedItems.Count != 0)
                                {
                                    if (vgt.Tag_VeriAlani_Tip == vGtip && !(vgt.vgID == -1002))
                                    {
                                        Pano_Tag_Listesi_Uygun_Kopyalane_Var_mi = true;
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
                // Reached when no text is present or no line qualified within the first 25.
                Pano_Tag_Listesi_Uygun_Kopyalane_Var_mi = false;
            }
            catch (Exception) { }
            finally
            {
                timerUygunKopyala.Enabled = true;
            }
        }
        /// <summary>
        /// While the flag is set, each 500 ms tick swaps the paste button between red and the
        /// default gray, so it blinks once per second; otherwise it stays gray.
        /// </summary>
        private void timerPastel_Tick(object sender, EventArgs e)
        {
            if (Pano_Tag_Listesi_Uygun_Kopyalane_Var_mi)
            {
                if (btnPastele.BackColor == Color.Red) btnPastele.BackColor = Color.FromArgb(224, 224, 224);
                else btnPastele.BackColor = Color.Red;
            }
            else
            {
                btnPastele.BackColor = Color.FromArgb(224, 224, 224);
            }
        }
        /// <summary>
        /// Clearing the clipboard also stops the blinking at once; the next check finds no text and
        /// keeps the flag false.
        /// </summary>
        private void btnPanoTemizle_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            Pano_Tag_Listesi_Uygun_Kopyalane_Var_mi = false;
        }
        /// <summary>
        /// Pastes clipboard tag rows into the selected group. The flag must be set, a group
        /// selected, and the group must not be -1002. Blank lines are dropped, the rest flattened,
        /// and then the clipboard and flag are cleared, so a paste refused by the license check
        /// also leaves the clipboard empty. Each record is converted to a tag row and added unless
        /// a tag with the same address exists; errors in one record are shown and the loop goes on.
        /// </summary>
        private void btnPastele_Click(object sender, EventArgs e)
        {
            if (!Pano_Tag_Listesi_Uygun_Kopyalane_Var_mi) return;
            int vS = -1;
            if (lstGrup.SelectedItems.Count > 0) vS = lstGrup.SelectedItems[0].Index;
            else
            {
                MessageBox.Show(StringTable.GetString830(), StringTable.GetString831(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int vgID = Convert.ToInt32(lstGrup.Items[vS].Tag);
            if (vgID == -1002)
            {
                MessageBox.Show(StringTable.GetString833(), StringTable.GetString397()
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // vEN marks a type that carried an inline length; vKadarIstLen is declared outside the
            // loop, so it keeps its last assigned value from record to record.
            bool vEN = false; int vKadarIstLen = 0; try
            {
                if (Clipboard.ContainsText(TextDataFormat.Text))
                {
                    int vAgTipKoduNo = -1;
                    // Reloaded so classification and this lookup use the current type list.
                    PLC_TipListesi = Tools.PLC_TipListesi_Yazi();
                    ArrayList vComapItms = new ArrayList();
                    ArrayList vAlis = new ArrayList();
                    string[] vSatirlar = null;
                    string vPanoYazi = StringTable.GetString55();
                    if (Clipboard.ContainsText(TextDataFormat.Text))
                    {
                        vPanoYazi = Clipboard.GetText(TextDataFormat.Text);
                        vSatirlar = vPanoYazi.Split('\n');
                    }
                    if (vSatirlar != null)
                    {
                        for (int o = 0; o < vSatirlar.Length; o++)
                        {
                            Application.DoEvents();
                            if (vSatirlar[o].ToString().Trim() != StringTable.GetString55()) vAlis.Add(vSatirlar[o]);
                        }
                    }
                    vComapItms = PanoSeciliSatirlariUygunmu(vAlis, StringTable.GetString55());
                    Clipboard.Clear();
                    Pano_Tag_Listesi_Uygun_Kopyalane_Var_mi = false;
                    prgsbar.Maximum = vComapItms.Count;
                    prgsbar.Value = 0;
                    prgsbar.Visible = true;
                    if (hmi_Connect.LicenseStatus == License_Status.Free)
                    {
                        DataTable vxDT = xml_VeriTabani.xml_SatirGetir(StringTable.GetString569());
                        if (vxDT != null)
                        {
                            if (Tools.Tag_Limit != -1)
                                if (vxDT.Rows.Count + vComapItms.Count >= Tools.Tag_Limit)
                                {
                                    MessageBox.Show(StringTable.GetString828() + Tools.Tag_Limit.ToString() + StringTable.GetString834() +
                                        vxDT.Rows.Count.ToString() + StringTable.GetString835() + vComapItms.Count.ToString()
                                        , StringTable.GetString829(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                        }
                    }
                    for (int i = 0; i < vComapItms.Count; i++)
                    {
                        Application.DoEvents();
                        prgsbar.Value += 1;
                        prgsbar.Update();
                        vEN = false;
                        // Records from PanoSeciliSatirlariUygunmu are split here; only those with
                        // exactly three parts (name, type, address) are processed.
                        string[] v3Kolon = vComapItms[i].ToString().Split(';');
                        try
                        {
                        if (v3Kolon.Length == 3)
                        {
                            v3Kolon[1] = v3Kolon[1].Replace(StringTable.GetString227(), StringTable.GetString229());
                            vAgTipKoduNo = PLC_TipListesi.IndexOf(v3Kolon[1].Replace(StringTable.GetString227(), StringTable.GetString229()));
                            // For this exact type the length defaults to 255.
                            if (v3Kolon[1] == StringTable.GetString836()) vKadarIstLen = 255;
                            if (vAgTipKoduNo == -1)
                            {
                                int vIndx = v3Kolon[1].IndexOf(StringTable.GetString812());
                                if (vIndx != -1)
                                {
                                    // The length is the number between character index 7 and the
                                    // position of the closing string; if that string starts at
                                    // index 10, the three characters 7 to 9 are parsed. The type
                                    // is then rewritten to the plain type, and IndexOf of a string
                                    // on itself gives 0, so the record counts as known.
                                    vKadarIstLen = Convert.ToInt32(v3Kolon[1].Substring(7, v3Kolon[1].IndexOf(StringTable.GetString837()) - 7));
                                    v3Kolon[1] = StringTable.GetString836();
                                    vAgTipKoduNo = v3Kolon[1].IndexOf(StringTable.GetString836());
                                    vEN = true;
                                }
                            }

                            if (vAgTipKoduNo != -1)
                            {
                                EvnoTix.HMI_Kontrol.VeriAlani_Tipi vGtip;
                                // A record is inserted only when its address kind equals the
                                // selected group's area type; others are skipped silently.
                                if (v3Kolon[2].Substring(0, 2).ToLower() == StringTable.GetString832() || v3Kolon[2].Substring(0, 1).ToLower() == StringTable.GetString231())
                                    vGtip = EvnoTix.HMI_Kontrol.VeriAlani_Tipi.Markers_Flags;
                                else vGtip = EvnoTix.HMI_Kontrol.VeriAlani_Tipi.DataBlock;
                                if (lstGrup.SelectedItems.Count != 0)
                                {
                                    EvnoTix.HMI_Kontrol.VeriGrubu vgt = Tools.VeriGrubuList_vgID_To_VeriGrubu(hmi_Connect, Convert.ToInt32(lstGrup.SelectedItems[0].Tag));
                                    if (vgt.Tag_VeriAlani_Tip == vGtip)
                                    {
                                        // Five column names paired by position with values: name,
                                        // a fixed value, area type as int, group ID, and the built
                                        // address, so vAidR[4] is the address.
                                        ArrayList vColNm = new ArrayList();
                                        ArrayList vAidR = new ArrayList();
                                        vColNm.Add(StringTable.GetString554());
                                        vColNm.Add(StringTable.GetString574());
                                        vColNm.Add(StringTable.GetString575());
                                        vColNm.Add(StringTable.GetString576());
                                        vColNm.Add(StringTable.GetString577());
                                        bool vkay;
                                        if (vgt.Tag_VeriAlani_Tip == EvnoTix.HMI_Kontrol.VeriAlani_Tipi.DataBlock)
                                        {
                                            vAidR.Add(v3Kolon[0]);
                                            vAidR.Add(StringTable.GetString144());
                                            vAidR.Add(((int)vgt.Tag_VeriAlani_Tip).ToString());
                                            vAidR.Add(vgt.vgID.ToString());
                                            string[] v3Kol = null;
                                            // Data block addresses must be "number.number"; both
                                            // parts go through Convert.ToInt32, so "12.3" passes
                                            // 12 and 3. For string types the second part is
                                            // replaced by the length.
                                            v3Kol = v3Kolon[2].Split('.');
                                            if (v3Kolon[1] == StringTable.GetString836() || vEN == true) v3Kol[1] = vKadarIstLen.ToString();
                                            var vTagAdres = Tools.Veri_To_TagGoruntusu(vgt.Tag_VeriAlani_Tip, Tools.Yazi_To_VeriTipi(v3Kolon[1]), v3Kolon[1], vgt.Tag_VeriAlani_No
                                                , Convert.ToInt32(v3Kol[0]), Convert.ToInt32(v3Kol[1]), StringTable.GetString55());
                                            vAidR.Add(vTagAdres);
                                        }
                                        else if (vgt.Tag_VeriAlani_Tip == EvnoTix.HMI_Kontrol.VeriAlani_Tipi.Markers_Flags)
                                        {
                                            // One leading character equal to this string is
                                            // dropped, then the address is resolved with the type
                                            // appended, and the area number and bit from that
                                            // result build the address with offset 0.
                                            if (v3Kolon[2].Substring(0, 1) == StringTable.GetString838()) v3Kolon[2] = v3Kolon[2].Substring(1);
                                            EvnoTix.HMI_Kontrol.CozumlenmisAdres vCA = Tools.AdresCozumle(v3Kolon[2] + StringTable.GetString70() + v3Kolon[1], hmi_Connect);
                                            vAidR.Add(v3Kolon[0]);
                                            vAidR.Add(StringTable.GetString144());
                                            vAidR.Add(((int)vgt.Tag_VeriAlani_Tip).ToString());
                                            vAidR.Add(vgt.vgID.ToString());
                                            string[] v3Kol = null;
                                            if (v3Kolon[2].IndexOf('.') != -1) v3Kol = v3Kolon[2].Split('.');
                                            else
                                            {
                                                v3Kol = new string[2];
                                                v3Kol[0] = v3Kolon[2];
                                                v3Kol[1] = StringTable.GetString143();
                                            }
                                            if (v3Kolon[1] == StringTable.GetString836()) v3Kol[1] = vKadarIstLen.ToString();
                                            var vTagAdres = Tools.Veri_To_TagGoruntusu(vgt.Tag_VeriAlani_Tip, Tools.Yazi_To_VeriTipi(v3Kolon[1]), v3Kolon[1], vCA.VeriAlani_No
                                                , 0, vCA.BitNo, StringTable.GetString55());
                                            vAidR.Add(vTagAdres);
                                        }
                                        // An existing tag with the same address text blocks the
                                        // insert with a message; the loop continues with the next
                                        // record.
                                        if (Tools.PLCTagList_Adres_To_PLCTag(hmi_Connect, vAidR[4].ToString()) != null)
                                        {
                                            MessageBox.Show(StringTable.GetString839() + vAidR[4].ToString(), StringTable.GetString397()
                , MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                        else vkay = xml_VeriTabani.xml_SatirEkle(vColNm, vAidR, StringTable.GetString569(), true);
                                    }
                                }
                            }
                        }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(vComapItms[i].ToString() + Environment.NewLine + ex.Message, StringTable.GetString397()
                                , MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception) { }
            // Runs after the loop or an outer exception: hide progress, reload tags from file,
            // rebuild the grid and select its last row.
            prgsbar.Visible = false;
            hmi_Connect.TagListi_Dosyadan_Yukle();
            VeriGrubu_List_TanimListesi_ve_Tag_Listesi_Olustur();
            if (dgwListe.Rows.Count > 0) Tools.DataGrid_Basit_Eleman_Secimi(dgwListe.Rows.Count - 1, dgwListe);
        }
        private void btnHepsiniDeğistir_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Lists HMI pages that reference the selected tag. Candidate files are those whose names
        /// contain a given string, in the folder two levels above the folder holding the design
        /// file. In each file, lines containing both a marker and a separator give a name (text
        /// before the first '.') and a number between marker and separator; a number equal to the
        /// tag ID adds a row of file name, name and number.
        /// </summary>
        private void menu_Tagi_Kullanan_Sayfalar_Listesi_Click(object sender, EventArgs e)
        {
            dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR.Rows.Clear();
            if (dgwListe.Rows.Count == 0)
            {
                MessageBox.Show(StringTable.GetString840());
                return;
            }
            if (dgwListe.SelectedRows.Count == 0 && dgwListe.SelectedCells.Count == 0)
            {
                MessageBox.Show(StringTable.GetString841());
                return;
            }
            if (hmi_Connect == null) return;
            ArrayList vEleman = new ArrayList();
            ArrayList vHmiBaglant = new ArrayList();
            string vBaslikKlasYolu = hmi_Connect.Design_Modda_Dosya_Yolu + StringTable.GetString188() + hmi_Connect.Design_Modda_Dosya_Adi;
            if (!File.Exists(vBaslikKlasYolu)) return;
            // Parent of the parent of the design file's folder.
            vBaslikKlasYolu = Directory.GetParent(vBaslikKlasYolu).Parent.Parent.FullName;
            string[] vBaslikKlasTumDosyaAdla = Directory.GetFiles(vBaslikKlasYolu);
            if (vBaslikKlasTumDosyaAdla == null) return;
            foreach (string vY in vBaslikKlasTumDosyaAdla)
            {
                if (vY.IndexOf(StringTable.GetString842()) != -1) vHmiBaglant.Add(vY);
            }
            if (vHmiBaglant.Count == 0) return;
            int vSiraNo = Convert.ToInt32(Convert.ToInt32(dgwListe.SelectedRows[0].Cells[StringTable.GetString573()].Value));
            prgsbar.Maximum = vHmiBaglant.Count;
            prgsbar.Value = 0;
            prgsbar.Visible = true;
            foreach (string vOKUNAN in vHmiBaglant)
            {
                Application.DoEvents();
                prgsbar.Value += 1;
                prgsbar.Update();
                vBaslikKlasYolu = vOKUNAN;
                string vG = Tools.TxtDosyasiOku(vBaslikKlasYolu, true);
                var vOkunan = vG.Split('\n');
                if (vOkunan.Length == 0) continue;
                string vAdi = StringTable.GetString55();
                int vMin = -1;
                int vLen = 0;
                int vAn = -100;
                for (int i = 0; i < vOkunan.Length; i++)
                {
                    if (vOkunan[i].IndexOf(StringTable.GetString843()) != -1 && !(vOkunan[i].IndexOf(StringTable.GetString109()) == -1))
                    {
                        try
                        {
                            // Example: marker at index 5 and separator at 12 take Substring(5, 7),
                            // remove the marker, trim and convert; a separator before the marker
                            // gives a negative length, and the catch skips that line.
                            if (!(vOkunan[i].Replace(StringTable.GetString844(), StringTable.GetString55()).Split('.').Length < 1)) vAdi = vOkunan[i].Replace(StringTable.GetString844(), StringTable.GetString55()).Split('.')[0].Trim();
                            vMin = vOkunan[i].IndexOf(StringTable.GetString843());
                            vLen = vOkunan[i].IndexOf(StringTable.GetString109()) - vMin;
                            vAn = Convert.ToInt32(vOkunan[i].Substring(vMin, vLen).Replace(StringTable.GetString843(), StringTable.GetString55()).Trim());
                        }
                        catch (Exception) { continue; }
                        if (vAn == vSiraNo)
                        {
                            // Names are de-duplicated across all scanned files, so the same name
                            // in a second file adds no row.
                            if (vEleman.IndexOf(vAdi) == -1)
                            {
                                vEleman.Add(vAdi);
                                object[] vDegr = new object[]
                                {
                                    Path.GetFileName(vBaslikKlasYolu).Replace(StringTable.GetString845(), StringTable.GetString55()), vAdi, vAn.ToString()
                                };
                                dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR.Rows.Add(vDegr);
                            }
                        }
                    }
                }
                dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR.Update();
            }
            prgsbar.Visible = false;
        }
        /// <summary>
        /// Clearing here keeps the usage list from showing results for a tag that is no longer
        /// selected.
        /// </summary>
        private void dgwListe_SelectionChanged(object sender, EventArgs e)
        {
            prgsbar.Visible = false;
            dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR.Rows.Clear();
        }
        /// <summary>
        /// The label hides itself and shows the same warning that group creation shows when more
        /// than 8 groups exist.
        /// </summary>
        private void lbl_Modbussta_Uyari_Click(object sender, EventArgs e)
        {
            lbl_Modbussta_Uyari.Visible = false;
            Tools.Message_Form(StringTable.GetString822(), StringTable.GetString255(), Mesaj_Tipi.Uyari, SolraRo_Language.English);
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
        /// Designer layout and event wiring. The group list's double-click opens group editing, and
        /// double-clicks on either grid open tag editing. Both timers start enabled at 500 ms. The
        /// tag grid's first column is named by StringTable.GetString573() and holds the tag ID that
        /// the delete, edit and usage handlers read.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.statusStrip1 = new StatusStrip();
            this.groupBox1 = new GroupBox();
            this.lstGrup = new ListView();
            this.imageList = new ImageList(this.components);
            this.btnGrupSil = new Button();
            this.btnGrupDuzenle = new Button();
            this.btnGrupEkle = new Button();
            this.groupBox2 = new GroupBox();
            this.prgsbar = new ProgressBar();
            this.btnHepsiniDeğistir = new Button();
            this.txtYazi = new TextBox();
            this.btnPanoTemizle = new Button();
            this.btnPastele = new Button();
            this.dgwListe = new DataGridView();
            this.dataGridViewTextBoxColumn51 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn61 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn71 = new DataGridViewTextBoxColumn();
            this.dgwListe_ContextMenu = new ContextMenuStrip(this.components);
            this.menu_Tagi_Kullanan_Sayfalar_Listesi = new ToolStripMenuItem();
            this.btnTagSil = new Button();
            this.btnTagDegistir = new Button();
            this.btnTagEkle = new Button();
            this.groupBox3 = new GroupBox();
            this.dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR = new DataGridView();
            this.dataGridViewTextBoxColumn81 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn91 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn71p = new DataGridViewTextBoxColumn();
            this.timerUygunKopyala = new Timer(this.components);
            this.timerPastel = new Timer(this.components);
            this.lbl_Modbussta_Uyari = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.dgwListe)).BeginInit();
            this.dgwListe_ContextMenu.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new Point(0, 377);
            this.statusStrip1.Name = StringTable.GetString846();
            this.statusStrip1.Size = new Size(630, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = StringTable.GetString846();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl_Modbussta_Uyari);
            this.groupBox1.Controls.Add(this.lstGrup);
            this.groupBox1.Controls.Add(this.btnGrupSil);
            this.groupBox1.Controls.Add(this.btnGrupDuzenle);
            this.groupBox1.Controls.Add(this.btnGrupEkle);
            this.groupBox1.Font = new Font(StringTable.GetString136(), 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.groupBox1.Location = new Point(6, 4);
            this.groupBox1.Name = StringTable.GetString847();
            this.groupBox1.Size = new Size(169, 370);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = StringTable.GetString848();
            // 
            // lstGrup
            // 
            this.lstGrup.FullRowSelect = true;
            this.lstGrup.HideSelection = false;
            this.lstGrup.Location = new Point(6, 48);
            this.lstGrup.MultiSelect = false;
            this.lstGrup.Name = StringTable.GetString849();
            this.lstGrup.Size = new Size(157, 316);
            this.lstGrup.SmallImageList = this.imageList;
            this.lstGrup.TabIndex = 3;
            this.lstGrup.UseCompatibleStateImageBehavior = false;
            this.lstGrup.View = View.List;
            this.lstGrup.SelectedIndexChanged += new EventHandler(this.lstGrup_SelectedIndexChanged);
            this.lstGrup.DoubleClick += new EventHandler(this.btnGrupDuzenle_Click);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new Size(16, 16);
            this.imageList.TransparentColor = Color.Transparent;
            // 
            // btnGrupSil
            // 
            this.btnGrupSil.Image = ImageResources.DeleteTable;
            this.btnGrupSil.Location = new Point(139, 15);
            this.btnGrupSil.Name = StringTable.GetString850();
            this.btnGrupSil.Size = new Size(25, 25);
            this.btnGrupSil.TabIndex = 2;
            this.btnGrupSil.UseVisualStyleBackColor = true;
            this.btnGrupSil.Click += new EventHandler(this.btnGrupSil_Click);
            // 
            // btnGrupDuzenle
            // 
            this.btnGrupDuzenle.Image = ImageResources.EditTable;
            this.btnGrupDuzenle.Location = new Point(114, 15);
            this.btnGrupDuzenle.Name = StringTable.GetString851();
            this.btnGrupDuzenle.Size = new Size(25, 25);
            this.btnGrupDuzenle.TabIndex = 1;
            this.btnGrupDuzenle.UseVisualStyleBackColor = true;
            this.btnGrupDuzenle.Click += new EventHandler(this.btnGrupDuzenle_Click);
            // 
            // btnGrupEkle
            // 
            this.btnGrupEkle.Image = ImageResources.AddTable;
            this.btnGrupEkle.Location = new Point(89, 15);
            this.btnGrupEkle.Name = StringTable.GetString852();
            this.btnGrupEkle.Size = new Size(25, 25);
            this.btnGrupEkle.TabIndex = 0;
            this.btnGrupEkle.UseVisualStyleBackColor = true;
            this.btnGrupEkle.Click += new EventHandler(this.btnGrupEkle_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.prgsbar);
            this.groupBox2.Controls.Add(this.btnHepsiniDeğistir);
            this.groupBox2.Controls.Add(this.txtYazi);
            this.groupBox2.Controls.Add(this.btnPanoTemizle);
            this.groupBox2.Controls.Add(this.btnPastele);
            this.groupBox2.Controls.Add(this.dgwListe);
            this.groupBox2.Controls.Add(this.btnTagSil);
            this.groupBox2.Controls.Add(this.btnTagDegistir);
            this.groupBox2.Controls.Add(this.btnTagEkle);
            this.groupBox2.Font = new Font(StringTable.GetString136(), 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.groupBox2.ForeColor = SystemColors.ControlText;
            this.groupBox2.Location = new Point(181, 4);
            this.groupBox2.Name = StringTable.GetString853();
            this.groupBox2.Size = new Size(443, 255);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = StringTable.GetString854();
            // 
            // prgsbar
            // 
            this.prgsbar.Location = new Point(62, 18);
            this.prgsbar.Name = StringTable.GetString855();
            this.prgsbar.Size = new Size(295, 23);
            this.prgsbar.TabIndex = 11;
            // 
            // btnHepsiniDeğistir
            // 
            this.btnHepsiniDeğistir.Location = new Point(322, 202);
            this.btnHepsiniDeğistir.Name = StringTable.GetString856();
            this.btnHepsiniDeğistir.Size = new Size(75, 23);
            this.btnHepsiniDeğistir.TabIndex = 10;
            this.btnHepsiniDeğistir.Text = StringTable.GetString857();
            this.btnHepsiniDeğistir.UseVisualStyleBackColor = true;
            this.btnHepsiniDeğistir.Visible = false;
            this.btnHepsiniDeğistir.Click += new EventHandler(this.btnHepsiniDeğistir_Click);
            // 
            // txtYazi
            // 
            this.txtYazi.Location = new Point(403, 204);
            this.txtYazi.Multiline = true;
            this.txtYazi.Name = StringTable.GetString122();
            this.txtYazi.Size = new Size(24, 18);
            this.txtYazi.TabIndex = 9;
            this.txtYazi.Visible = false;
            // 
            // btnPanoTemizle
            // 
            this.btnPanoTemizle.Image = ImageResources.DeleteShapeSquare;
            this.btnPanoTemizle.Location = new Point(31, 17);
            this.btnPanoTemizle.Name = StringTable.GetString858();
            this.btnPanoTemizle.Size = new Size(25, 25);
            this.btnPanoTemizle.TabIndex = 8;
            this.btnPanoTemizle.UseVisualStyleBackColor = true;
            this.btnPanoTemizle.Click += new EventHandler(this.btnPanoTemizle_Click);
            // 
            // btnPastele
            // 
            this.btnPastele.BackColor = Color.FromArgb(224, 224, 224);
            this.btnPastele.Image = ImageResources.ShapeSquare2;
            this.btnPastele.Location = new Point(6, 17);
            this.btnPastele.Name = StringTable.GetString859();
            this.btnPastele.Size = new Size(25, 25);
            this.btnPastele.TabIndex = 7;
            this.btnPastele.UseVisualStyleBackColor = false;
            this.btnPastele.Click += new EventHandler(this.btnPastele_Click);
            // 
            // dgwListe
            // 
            this.dgwListe.AllowUserToAddRows = false;
            this.dgwListe.AllowUserToDeleteRows = false;
            this.dgwListe.BackgroundColor = Color.White;
            this.dgwListe.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgwListe.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn51,
                this.dataGridViewTextBoxColumn61,
                this.dataGridViewTextBoxColumn71});
            this.dgwListe.ContextMenuStrip = this.dgwListe_ContextMenu;
            this.dgwListe.Location = new Point(6, 48);
            this.dgwListe.Name = StringTable.GetString860();
            this.dgwListe.ReadOnly = true;
            this.dgwListe.RowHeadersVisible = false;
            this.dgwListe.RowTemplate.DefaultCellStyle.Font = new Font(StringTable.GetString136(), 7.5F);
            this.dgwListe.RowTemplate.Height = 20;
            this.dgwListe.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgwListe.ScrollBars = ScrollBars.Vertical;
            this.dgwListe.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgwListe.Size = new Size(431, 200);
            this.dgwListe.TabIndex = 6;
            this.dgwListe.SelectionChanged += new EventHandler(this.dgwListe_SelectionChanged);
            this.dgwListe.DoubleClick += new EventHandler(this.btnTagDegistir_Click);
            // 
            // dataGridViewTextBoxColumn51
            // 
            this.dataGridViewTextBoxColumn51.HeaderText = StringTable.GetString861();
            this.dataGridViewTextBoxColumn51.Name = StringTable.GetString573();
            this.dataGridViewTextBoxColumn51.ReadOnly = true;
            this.dataGridViewTextBoxColumn51.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn51.Width = 45;
            // 
            // dataGridViewTextBoxColumn61
            // 
            this.dataGridViewTextBoxColumn61.HeaderText = StringTable.GetString712();
            this.dataGridViewTextBoxColumn61.Name = StringTable.GetString554();
            this.dataGridViewTextBoxColumn61.ReadOnly = true;
            this.dataGridViewTextBoxColumn61.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn61.Width = 225;
            // 
            // dataGridViewTextBoxColumn71
            // 
            this.dataGridViewTextBoxColumn71.HeaderText = StringTable.GetString862();
            this.dataGridViewTextBoxColumn71.Name = StringTable.GetString577();
            this.dataGridViewTextBoxColumn71.ReadOnly = true;
            this.dataGridViewTextBoxColumn71.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn71.Width = 130;
            // 
            // dgwListe_ContextMenu
            // 
            this.dgwListe_ContextMenu.Items.AddRange(new ToolStripItem[] {
                this.menu_Tagi_Kullanan_Sayfalar_Listesi});
            this.dgwListe_ContextMenu.Name = StringTable.GetString863();
            this.dgwListe_ContextMenu.Size = new Size(159, 26);
            // 
            // menu_Tagi_Kullanan_Sayfalar_Listesi
            // 
            this.menu_Tagi_Kullanan_Sayfalar_Listesi.Name = StringTable.GetString864();
            this.menu_Tagi_Kullanan_Sayfalar_Listesi.Size = new Size(158, 22);
            this.menu_Tagi_Kullanan_Sayfalar_Listesi.Text = StringTable.GetString865();
            this.menu_Tagi_Kullanan_Sayfalar_Listesi.Click += new EventHandler(this.menu_Tagi_Kullanan_Sayfalar_Listesi_Click);
            // 
            // btnTagSil
            // 
            this.btnTagSil.Image = ImageResources.BlueDeleteTag;
            this.btnTagSil.Location = new Point(413, 17);
            this.btnTagSil.Name = StringTable.GetString866();
            this.btnTagSil.Size = new Size(25, 25);
            this.btnTagSil.TabIndex = 5;
            this.btnTagSil.UseVisualStyleBackColor = true;
            this.btnTagSil.Click += new EventHandler(this.btnTagSil_Click);
            // 
            // btnTagDegistir
            // 
            this.btnTagDegistir.Image = ImageResources.BlueEditTag;
            this.btnTagDegistir.Location = new Point(388, 17);
            this.btnTagDegistir.Name = StringTable.GetString867();
            this.btnTagDegistir.Size = new Size(25, 25);
            this.btnTagDegistir.TabIndex = 4;
            this.btnTagDegistir.UseVisualStyleBackColor = true;
            this.btnTagDegistir.Click += new EventHandler(this.btnTagDegistir_Click);
            // 
            // btnTagEkle
            // 
            this.btnTagEkle.Image = ImageResources.AddBlueTag;
            this.btnTagEkle.Location = new Point(363, 17);
            this.btnTagEkle.Name = StringTable.GetString868();
            this.btnTagEkle.Size = new Size(25, 25);
            this.btnTagEkle.TabIndex = 3;
            this.btnTagEkle.UseVisualStyleBackColor = true;
            this.btnTagEkle.Click += new EventHandler(this.btnTagEkle_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR);
            this.groupBox3.Font = new Font(StringTable.GetString136(), 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.groupBox3.ForeColor = Color.Maroon;
            this.groupBox3.Location = new Point(181, 262);
            this.groupBox3.Name = StringTable.GetString869();
            this.groupBox3.Size = new Size(443, 112);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = StringTable.GetString870();
            // 
            // dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR
            // 
            this.dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR.AllowUserToAddRows = false;
            this.dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR.AllowUserToDeleteRows = false;
            this.dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR.BackgroundColor = Color.White;
            this.dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn81,
                this.dataGridViewTextBoxColumn91,
                this.dataGridViewTextBoxColumn71p});
            this.dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR.Location = new Point(6, 17);
            this.dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR.Name = StringTable.GetString871();
            this.dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR.ReadOnly = true;
            this.dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR.RowHeadersVisible = false;
            this.dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR.RowTemplate.DefaultCellStyle.Font = new Font(StringTable.GetString136(), 7.5F);
            this.dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR.RowTemplate.Height = 20;
            this.dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR.ScrollBars = ScrollBars.Vertical;
            this.dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR.Size = new Size(431, 89);
            this.dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR.TabIndex = 6;
            this.dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR.DoubleClick += new EventHandler(this.btnTagDegistir_Click);
            // 
            // dataGridViewTextBoxColumn81
            // 
            this.dataGridViewTextBoxColumn81.HeaderText = StringTable.GetString872();
            this.dataGridViewTextBoxColumn81.Name = StringTable.GetString873();
            this.dataGridViewTextBoxColumn81.ReadOnly = true;
            this.dataGridViewTextBoxColumn81.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn81.Width = 135;
            // 
            // dataGridViewTextBoxColumn91
            // 
            this.dataGridViewTextBoxColumn91.HeaderText = StringTable.GetString874();
            this.dataGridViewTextBoxColumn91.Name = StringTable.GetString875();
            this.dataGridViewTextBoxColumn91.ReadOnly = true;
            this.dataGridViewTextBoxColumn91.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn91.Width = 215;
            // 
            // dataGridViewTextBoxColumn71p
            // 
            this.dataGridViewTextBoxColumn71p.HeaderText = StringTable.GetString861();
            this.dataGridViewTextBoxColumn71p.Name = StringTable.GetString876();
            this.dataGridViewTextBoxColumn71p.ReadOnly = true;
            this.dataGridViewTextBoxColumn71p.Width = 45;
            // 
            // timerUygunKopyala
            // 
            this.timerUygunKopyala.Enabled = true;
            this.timerUygunKopyala.Interval = 500;
            this.timerUygunKopyala.Tick += new EventHandler(this.timerUygunKopyala_Tick);
            // 
            // timerPastel
            // 
            this.timerPastel.Enabled = true;
            this.timerPastel.Interval = 500;
            this.timerPastel.Tick += new EventHandler(this.timerPastel_Tick);
            // 
            // lbl_Modbussta_Uyari
            // 
            this.lbl_Modbussta_Uyari.BackColor = Color.FromArgb(255, 128, 0);
            this.lbl_Modbussta_Uyari.Cursor = Cursors.Hand;
            this.lbl_Modbussta_Uyari.Font = new Font(StringTable.GetString136(), 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lbl_Modbussta_Uyari.ForeColor = Color.White;
            this.lbl_Modbussta_Uyari.Location = new Point(9, 338);
            this.lbl_Modbussta_Uyari.Name = StringTable.GetString877();
            this.lbl_Modbussta_Uyari.Size = new Size(151, 23);
            this.lbl_Modbussta_Uyari.TabIndex = 4;
            this.lbl_Modbussta_Uyari.Text = StringTable.GetString878();
            this.lbl_Modbussta_Uyari.TextAlign = ContentAlignment.MiddleCenter;
            this.lbl_Modbussta_Uyari.Visible = false;
            this.lbl_Modbussta_Uyari.Click += new EventHandler(this.lbl_Modbussta_Uyari_Click);
            // 
            // Tag_Listesi_AnaForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(630, 399);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetString879();
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.GetString854();
            this.Load += new EventHandler(this.Tag_Listesi_AnaForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.dgwListe)).EndInit();
            this.dgwListe_ContextMenu.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((ISupportInitialize)(this.dgwProje_Hmi_UZERINDE_TAG_KULLANAN_SAYFALAR)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
