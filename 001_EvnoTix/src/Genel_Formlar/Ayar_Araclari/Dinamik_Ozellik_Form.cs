/*
 * Lets a user edit how one HMI control reacts to PLC tag values: text per value, image per value,
 * colours per value, X/Y position tags, and visibility/enable tags. The caller sets Nesne and
 * whichever interface fields the control supports, then shows the form. Load removes the tab of
 * every interface field that is null, copies the control's entries into private working lists,
 * reads its tag IDs into private fields, and fills the grids. Add, delete, tag-picker and
 * property-grid handlers then change only those lists and fields. Save writes the lists and tag
 * IDs back through the interfaces and closes, while Cancel closes without writing anything back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix.Genel_Formlar.Ayar_Araclari
{
    /// <summary>
    /// Grid row i on each tab always shows working-list item i, and the hidden index column holds
    /// i. Delete and property handlers use the selected row's position or index cell directly as
    /// the list index, so any change to how rows are built must keep the two in the same order.
    /// </summary>
    public class Dinamik_Ozellik_Form : Form
    {
        /// <summary>
        /// Each of these five fields must be set by the caller before the form loads. A null field
        /// means the control lacks that feature: Load removes its tab page and Save skips it.
        /// Several may reference the same object as Nesne through different interfaces.
        /// </summary>
        public ISolraRo_DinamikOzellik_RenkDegistirebilir Nesne_RenkDegistirme;
        public ISolraRo_DinamikOzellik_Image_Degistirebilir Nesne_ImageDegistirme;
        public ISolraRo_DinamikOzellik_KonumDegistirebilir Nesne_KonumDegistirme;
        public ISolraRo_DinamikOzellik_Visibility_ve_Enable Nesne_Visibility_ve_Enable;
        public ISolraRo_DinamikOzellik_TextList_Tanimlayabilir Nesne_TextDegistirme;

        /// <summary>
        /// Must be set with a non-null Connect before Load, or the form closes at once. Connect
        /// supplies the tag lookup, the last-used tag and the language list that every tab depends
        /// on.
        /// </summary>
        public ISolraRo_Control Nesne = null;
        /// <summary>
        /// Working copies edited by the form. They are replaced into the control's arrays only when
        /// Save is pressed. Each list's order is the grid's row order.
        /// </summary>
        List<EvnoTix.HMI_Kontrol.DinamikRenk> dinamikRenkList = new List<EvnoTix.HMI_Kontrol.DinamikRenk>();
        List<EvnoTix.HMI_Kontrol.DinamikImage> dinamikImageList = new List<EvnoTix.HMI_Kontrol.DinamikImage>();
        List<EvnoTix.HMI_Kontrol.DinamikText> dinamikTextList = new List<EvnoTix.HMI_Kontrol.DinamikText>();

        /// <summary>
        /// Gates the text grid's CellValueChanged handler. It is false while code fills or rewrites
        /// cells, so only edits made by the user rebuild dinamikTextList from the grid.
        /// </summary>
        bool dataGridView_TextDegistirme_UserDegisim = false;
        /// <summary>
        /// Each tag-ID field holds the tag chosen on the form until Save copies it back.
        /// Tools.Bos_TagID marks "no tag", and the tag pickers test against it to decide whether to
        /// open at the control's current tag or at Connect.Secilen_SonTag.
        /// </summary>
        private int dinamikRenk_DegisimTagID = Tools.Bos_TagID;
        private int dinamikImage_DegisimTagID = Tools.Bos_TagID;
        private int dinamikKonum_X_TagID = Tools.Bos_TagID;
        private int dinamikKonum_Y_TagID = Tools.Bos_TagID;
        private int dinamikVisibility_TagID = Tools.Bos_TagID;
        private int dinamikEnable_TagID = Tools.Bos_TagID;
        private int dinamikText_TagID = Tools.Bos_TagID;
        /// <summary>
        /// Both flags use -1 for not yet set, 0 for the feature switched off and 1 for switched on.
        /// Save copies the X/Y or visibility/enable tag IDs only when the flag is 1, and otherwise
        /// writes Bos_TagID.
        /// </summary>
        private int secilenDinamikKonumAktif = -1;
        private int secilenDinamikVisibilityEnableAktif = -1;

        /// <summary>
        /// Only builds the controls. Nothing reads Nesne or the interface fields until the Load
        /// event, so they may be assigned after construction.
        /// </summary>
        public Dinamik_Ozellik_Form()
        {
            InitializeComponent();
        }

        private void Dinamik_Renk_Degistirme_Load(object sender, EventArgs e)
        {
            // Every later step resolves tags or languages through Nesne.Connect, so without it the
            // form closes before touching any control.
            if (Nesne == null || Nesne.Connect == null) { this.Close(); return; }
            // For a recipe-type control the tag label and tag button are hidden on the text, image
            // and colour tabs. The tabs themselves stay, and the stored tag IDs are still loaded
            // and saved below.
            if (Nesne is I_Recete)
                if (((I_Recete)Nesne).Kontrol_Tipi == Component_Type.Recipe)
                {
                    label_TextTagID.Visible = false;
                    button_TagDoldur_TextTagAdres.Visible = false;
                    label_ImageTagID.Visible = false;
                    button_TagDoldur_ImageTagAdres.Visible = false;
                    label_RenkTagID.Visible = false;
                    button_TagDoldur_RenkTagAdres.Visible = false;
                }

            // Gives the image preview box its border through Tools.CerceveYerlestir, passing width
            // 1, black and DashDotDot.
            Tools.CerceveYerlestir(pictureBox_Image, 1, Color.Black, System.Drawing.Drawing2D.DashStyle.DashDotDot);
            // The window title is a fixed prefix followed by the control's Name.
            this.Text = Genel_Fonksiyonlar.g.DinamikDegerGirisFormuAciklama_1 + Nesne.Name;
            // Nesne nin herhangi bir dinmaik renk interfacesini desteklemediği durumlarda ilgili tab page kapatılıyor.
            if (Nesne_TextDegistirme == null) tabControl.TabPages.Remove(tabPage_Text);
            // The tabs are removed before any initialisation. The blocks below repeat the same
            // null checks, so they only fill tabs that are still present.
            if (Nesne_RenkDegistirme == null) tabControl.TabPages.Remove(tabPage_Renk);
            if (Nesne_ImageDegistirme == null) tabControl.TabPages.Remove(tabPage_Image);
            if (Nesne_KonumDegistirme == null) tabControl.TabPages.Remove(tabPage_Konum);
            if (Nesne_Visibility_ve_Enable == null) tabControl.TabPages.Remove(tabPage_Visibility_Enable);

            #region TEXT TAB INITIALIZE
            if (Nesne_TextDegistirme != null)
            {
                // The stored tag ID is turned into a PLCTag only to show its address. When the
                // lookup returns null, the label shows the BosTag text, but the ID itself is still
                // copied into dinamikText_TagID further down.
                PLCTag dinTagAdr = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, Nesne_TextDegistirme.dinamikText_TagID);
                if (dinTagAdr == null)
                {
                    label_TextTagID.Text = Genel_Fonksiyonlar.g.BosTag;
                }
                else
                {
                    label_TextTagID.Text = dinTagAdr.tagAddress;
                }

                
                dinamikTextList.Clear(); // Listeyi başlattık
                
                if (Nesne_TextDegistirme.dinamikTextList != null)
                {
                    // The control's array is first put in order by
                    // DinamikText.DinamikTextList_Sirala_List, so the grid and the working list
                    // start in that order. Items are added as the helper returns them, with no
                    // copy made here. If the helper returns null, the list stays empty.
                    List<DinamikText> dinamikTextSirali = EvnoTix.HMI_Kontrol.DinamikText.DinamikTextList_Sirala_List(Nesne_TextDegistirme.dinamikTextList);
                    if (dinamikTextSirali != null)
                        for (int i = 0; i < dinamikTextSirali.Count; i++)
                        {
                            dinamikTextList.Add(dinamikTextSirali[i]);
                        }
                }
                // The ID is kept even when it did not resolve to a tag. Saving without opening the
                // picker therefore writes the same ID back.
                dinamikText_TagID = Nesne_TextDegistirme.dinamikText_TagID;
                Text_Listele();
            }
            #endregion

            #region RENK TAB INITIALIZE
            if (Nesne_RenkDegistirme != null)
            {
                // Same pattern as the text tab: the label shows the address when the ID resolves
                // and the BosTag text when it does not. The ID is copied regardless.
                PLCTag dinTagAdr = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, Nesne_RenkDegistirme.dinamikRenk_TagID);
                if (dinTagAdr == null)
                {
                    label_RenkTagID.Text = Genel_Fonksiyonlar.g.BosTag;
                }
                else
                {
                    label_RenkTagID.Text = dinTagAdr.tagAddress;
                }

                dinamikRenkList.Clear(); // Listeyi başlattık

                if (Nesne_RenkDegistirme.dinamikRenk != null)
                {
                    // The entries are ordered by DinamikRenk.DinamikRenk_Sirala before listing. As
                    // with text, they are added without copying here.
                    List<DinamikRenk> dinamikRenkSirali = EvnoTix.HMI_Kontrol.DinamikRenk.DinamikRenk_Sirala(Nesne_RenkDegistirme.dinamikRenk);
                    if (dinamikRenkSirali != null)
                        for (int i = 0; i < dinamikRenkSirali.Count; i++)
                        {
                            dinamikRenkList.Add(dinamikRenkSirali[i]);
                        }
                }
                dinamikRenk_DegisimTagID = Nesne_RenkDegistirme.dinamikRenk_TagID;
                Renk_Listele();
            }
            #endregion

            #region IMAGE TAB INITIALIZE
            if (Nesne_ImageDegistirme != null)
            {
                // Image tag ID handling matches the colour tab. The label reflects whether the ID
                // resolves, and the ID is stored either way.
                PLCTag dinTagAdr = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, Nesne_ImageDegistirme.dinamikImage_TagID);
                if (dinTagAdr == null)
                {
                    label_ImageTagID.Text = Genel_Fonksiyonlar.g.BosTag;
                }
                else
                {
                    label_ImageTagID.Text = dinTagAdr.tagAddress;
                }

                dinamikImageList.Clear(); // Listeyi başlattık

                if (Nesne_ImageDegistirme.dinamikImage != null)
                {
                    // Sorted by DinamikImage.DinamikImage_Sirala first, so row order follows the
                    // helper's order.
                    List<DinamikImage> dinamikImageSiraliList = EvnoTix.HMI_Kontrol.DinamikImage.DinamikImage_Sirala(Nesne_ImageDegistirme.dinamikImage);
                    if (dinamikImageSiraliList != null)
                        for (int i = 0; i < dinamikImageSiraliList.Count; i++)
                        {
                            // Unlike text and colour, each image entry is rebuilt field by field
                            // and its bitmap is cloned. Edits on this form therefore work on
                            // separate objects until Save assigns the new array. Cancel leaves the
                            // control's own images untouched.
                            DinamikImage dinamikImageNesne = new DinamikImage();
                            dinamikImageNesne.Description = dinamikImageSiraliList[i].Description;
                            dinamikImageNesne.Value = dinamikImageSiraliList[i].Value;
                            dinamikImageNesne.ValueType = dinamikImageSiraliList[i].ValueType;
                            dinamikImageNesne.image = (Image)dinamikImageSiraliList[i].image.Clone();
                            dinamikImageNesne.SizeMode = dinamikImageSiraliList[i].SizeMode;
                            dinamikImageList.Add(dinamikImageNesne);
                        }
                }
                dinamikImage_DegisimTagID = Nesne_ImageDegistirme.dinamikImage_TagID;
                Image_Listele();
            }
            #endregion
            
            #region KONUM TAB INITIALIZE
            // For position, the X and Y IDs are copied into the private fields only when they
            // resolve to a PLCTag. An ID that no longer resolves leaves the field at Bos_TagID, so
            // the next Save writes Bos_TagID for it.
            if (Nesne_KonumDegistirme != null)
            {
                // KONUM_X TAG_ID YÜKLEME
                PLCTag dinTagAdr = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, Nesne_KonumDegistirme.dinamikKonum_X_TagID);
                if (dinTagAdr == null)
                {
                    label_TagAdres_KonumX.Text = Genel_Fonksiyonlar.g.BosTag;
                }
                else
                {
                    dinamikKonum_X_TagID = Nesne_KonumDegistirme.dinamikKonum_X_TagID;
                    label_TagAdres_KonumX.Text = dinTagAdr.tagAddress;
                }

                // KONUM_Y TAG_ID YÜKLEME
                dinTagAdr = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, Nesne_KonumDegistirme.dinamikKonum_Y_TagID);
                if (dinTagAdr == null)
                {
                    label_TagAdres_KonumY.Text = Genel_Fonksiyonlar.g.BosTag;
                }
                else
                {
                    dinamikKonum_Y_TagID = Nesne_KonumDegistirme.dinamikKonum_Y_TagID;
                    label_TagAdres_KonumY.Text = dinTagAdr.tagAddress;
                }

                // The designer already checks the Iptal radio. Setting Checked to true on it again
                // raises no CheckedChanged, which is why each branch also assigns
                // secilenDinamikKonumAktif itself. A null dinamikKonum is treated as switched off.
                if (Nesne_KonumDegistirme.dinamikKonum != null)
                {
                    if (Nesne_KonumDegistirme.dinamikKonum.OzellikAktif)
                    {
                        // Checking Aktif also unchecks Iptal. Both radio handlers set the flag
                        // without looking at Checked, so the assignment that follows fixes the
                        // value at 1.
                        radioButton_DinamikKonumAktif.Checked = true;
                        secilenDinamikKonumAktif = 1;
                    }
                    else
                    {
                        secilenDinamikKonumAktif = 0;
                        radioButton_DinamikKonumIptal.Checked = true;
                    }
                }
                else
                {
                    secilenDinamikKonumAktif = 0;
                    radioButton_DinamikKonumIptal.Checked = true;
                }
            }
            #endregion

            #region VISIBILITY_ENABLE TAB INITIALIZE
            // Mirrors the position block. Visibility and enable IDs are copied only when they
            // resolve, and the radio and flag follow dinamik_Visibility_Enable.OzellikAktif, with
            // null meaning off.
            if(Nesne_Visibility_ve_Enable  != null)
            {
                PLCTag dinVisibilityTagAdr = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, Nesne_Visibility_ve_Enable.dinamikVisibility_TagID);
                PLCTag dinEnableTagAdr = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, Nesne_Visibility_ve_Enable.dinamikEnable_TagID);

                if (dinVisibilityTagAdr == null)
                {
                    label_Visibility_TagID.Text = Genel_Fonksiyonlar.g.BosTag;
                }
                else
                {
                    dinamikVisibility_TagID = Nesne_Visibility_ve_Enable.dinamikVisibility_TagID;
                    label_Visibility_TagID.Text = dinVisibilityTagAdr.tagAddress;
                }

                if (dinEnableTagAdr == null)
                {
                    label_Enable_TagID.Text = Genel_Fonksiyonlar.g.BosTag;
                }
                else
                {
                    dinamikEnable_TagID = Nesne_Visibility_ve_Enable.dinamikEnable_TagID;
                    label_Enable_TagID.Text = dinEnableTagAdr.tagAddress;
                }

                // Same reasoning as for position: the explicit flag assignments make the state
                // correct even when setting Checked raises no event, as happens when Iptal is
                // already checked by the designer.
                if(Nesne_Visibility_ve_Enable.dinamik_Visibility_Enable != null)
                {
                    if (Nesne_Visibility_ve_Enable.dinamik_Visibility_Enable.OzellikAktif)
                    {
                        secilenDinamikVisibilityEnableAktif = 1;
                        radioButton_Visibility_Enable_Aktif.Checked = true;
                    }
                    else
                    {
                        secilenDinamikVisibilityEnableAktif = 0;
                        radioButton_Visibility_Enable_Iptal.Checked = true;
                    }
                }
                else
                {
                    secilenDinamikVisibilityEnableAktif = 0;
                    radioButton_Visibility_Enable_Iptal.Checked = true;
                }
            }
            #endregion
        }

        #region TEXT FUNC

        /// <summary>
        /// Rebuilds the text grid from dinamikTextList. The user-change flag is turned off first,
        /// so the cell writes below do not trigger the rebuild in
        /// dataGridView_TextDegistirme_ValueChanged.
        /// </summary>
        private void Text_Listele()
        {
            dataGridView_TextDegistirme_UserDegisim = false;
            // The language list decides which of the eight language columns appear and what their
            // headers say. Column i is found by the name TextDegistirme_Dil followed by i.
            Language_Class[] dil_listesi = Nesne.Connect.Dil_Listesi_Getir();

            // Önce Diller Yüklenir ve Görünür Hale Getirilirler.
            try
            {
                if (dil_listesi != null)
                    for (int i = 0; i < dil_listesi.Length; i++)
                    {
                        Language_Class dil = dil_listesi[i];
                        dataGridView_TextDegistirme.Columns[Genel_Fonksiyonlar.g.TextDegistirme_Dil + i.ToString()].Visible = true;
                        dataGridView_TextDegistirme.Columns[Genel_Fonksiyonlar.g.TextDegistirme_Dil + i.ToString()].HeaderText = dil.Language_Name;
                    }
            }
            catch (Exception err)
            {
                // An error while showing or naming the language columns is reported, and listing
                // continues with whatever columns were set.
                MessageBox.Show(err.Message);
            }

            // DataGrid Clear
            dataGridView_TextDegistirme.Rows.Clear();
            // Each row holds eleven cells: list index, tag value, value type, and one text per
            // language for up to eight languages. Missing languages get the BosTag text. With two
            // languages, for example, cells 3 and 4 come from Dil_To_TextDegeri and cells 5 to 10
            // hold BosTag.
            for (int i = 0; i < dinamikTextList.Count; i++)
            {
                try
                {
                    DinamikText dinText = dinamikTextList[i];
                    // dil_listesi[0] is read unconditionally. A null or empty language list makes
                    // this throw, and the catch below shows the message and closes the form.
                    object[] grd = { i, dinText.TagDegeri.ToString(),
                                    dinText.DegerTipi.ToString(),
                                    dinText.Dil_To_TextDegeri(dil_listesi[0].Language_ID),
                                    dil_listesi.Length > 1 ? dinText.Dil_To_TextDegeri(dil_listesi[1].Language_ID) : Genel_Fonksiyonlar.g.BosTag,
                                    dil_listesi.Length > 2 ? dinText.Dil_To_TextDegeri(dil_listesi[2].Language_ID) : Genel_Fonksiyonlar.g.BosTag,
                                    dil_listesi.Length > 3 ? dinText.Dil_To_TextDegeri(dil_listesi[3].Language_ID) : Genel_Fonksiyonlar.g.BosTag,
                                    dil_listesi.Length > 4 ? dinText.Dil_To_TextDegeri(dil_listesi[4].Language_ID) : Genel_Fonksiyonlar.g.BosTag,
                                    dil_listesi.Length > 5 ? dinText.Dil_To_TextDegeri(dil_listesi[5].Language_ID) : Genel_Fonksiyonlar.g.BosTag,
                                    dil_listesi.Length > 6 ? dinText.Dil_To_TextDegeri(dil_listesi[6].Language_ID) : Genel_Fonksiyonlar.g.BosTag,
                                    dil_listesi.Length > 7 ? dinText.Dil_To_TextDegeri(dil_listesi[7].Language_ID) : Genel_Fonksiyonlar.g.BosTag };
                    // Rows.Add returns the new row's position. Because rows are added in list
                    // order from an empty grid, that position equals i.
                    int rowNum = dataGridView_TextDegistirme.Rows.Add(grd);

                    dataGridView_TextDegistirme_SelectionChanged(null, null);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                    this.Close();
                }
            }

            // From here on, cell edits come from the user and rebuild the list.
            dataGridView_TextDegistirme_UserDegisim = true;
        }
        #endregion

        #region RENK FUNC
        /// <summary>
        /// Rebuilds the colour grid. Cells 3 and 4 show the colour text and are painted with the
        /// entry's back and fore colour, so each row previews its colours.
        /// </summary>
        private void Renk_Listele()
        {
            dataGridView_RenkDegistirme.Rows.Clear();
            for (int i = 0; i < dinamikRenkList.Count; i++)
            {
                DinamikRenk dinRenk = dinamikRenkList[i];
                object[] grd = { i,
                                dinRenk.Value.ToString(),
                                dinRenk.ValueType.ToString(),
                                dinRenk.BackColor.ToString().Replace(Genel_Fonksiyonlar.g.DatagridRenk_Silincek, Genel_Fonksiyonlar.g.BosTag),
                                dinRenk.ForeColor.ToString().Replace(Genel_Fonksiyonlar.g.DatagridRenk_Silincek, Genel_Fonksiyonlar.g.BosTag),
                                dinRenk.Flasor.ToString()};
                int rowNum = dataGridView_RenkDegistirme.Rows.Add(grd);
                dataGridView_RenkDegistirme.Rows[rowNum].Cells[3].Style.BackColor = dinRenk.BackColor;
                dataGridView_RenkDegistirme.Rows[rowNum].Cells[4].Style.BackColor = dinRenk.ForeColor;

                // The caption colour for a swatch is picked from the mean of the first three RGB
                // values Tools.Color_To_RGBConverter returns. A mean below 128 gives white text,
                // otherwise black. For example, (200, 200, 0) gives 133 and black text, and (0, 0,
                // 128) gives 42 and white text.
                int colorFarkAritmetik = (Tools.Color_To_RGBConverter(dinRenk.BackColor)[0] + Tools.Color_To_RGBConverter(dinRenk.BackColor)[1] + Tools.Color_To_RGBConverter(dinRenk.BackColor)[2]) / 3;
                if (colorFarkAritmetik < 128)
                    dataGridView_RenkDegistirme.Rows[rowNum].Cells[3].Style.ForeColor = Color.White;
                else
                    dataGridView_RenkDegistirme.Rows[rowNum].Cells[3].Style.ForeColor = Color.Black;

                // The same rule is applied to the fore-colour swatch in cell 4.
                colorFarkAritmetik = (Tools.Color_To_RGBConverter(dinRenk.ForeColor)[0] + Tools.Color_To_RGBConverter(dinRenk.ForeColor)[1] + Tools.Color_To_RGBConverter(dinRenk.ForeColor)[2]) / 3;
                if (colorFarkAritmetik < 128)
                    dataGridView_RenkDegistirme.Rows[rowNum].Cells[4].Style.ForeColor = Color.White;
                else
                    dataGridView_RenkDegistirme.Rows[rowNum].Cells[4].Style.ForeColor = Color.Black;

                // Copies the swatch colours into the selected row's selection style, so a
                // highlighted row still shows its real colours instead of the default selection
                // colour.
                dataGridView_RenkDegistirme_SelectionChanged(null, null); // Render Edilmesi için
            }
        }
        #endregion

        #region IMAGE FUNC

        /// <summary>
        /// Rebuilds the image grid with index, value, value type and description. The picture
        /// itself is shown only in the preview box for the selected row.
        /// </summary>
        private void Image_Listele()
        {
            dataGridView_ImageDegistirme.Rows.Clear();

            for (int i = 0; i < dinamikImageList.Count; i++)
            {

                DinamikImage dinamikImage = dinamikImageList[i];
                object[] grd = { i,
                                dinamikImage.Value.ToString(),
                                dinamikImage.ValueType.ToString(),
                                dinamikImage.Description
                              };
                
                int rowNum = dataGridView_ImageDegistirme.Rows.Add(grd);

                // Refreshes the property grid and preview box for whatever row is currently
                // selected after each row is added.
                dataGridView_ImageDegistirme_SelectionChanged(null, null); // Render Edilmesi için
               
           }
            
        }
        #endregion

        #region RENK' TABPAGE' EVENTLERI

        /// <summary>
        /// New colour entries start as white background, black text, Number type, no flashing. The
        /// first entry takes DatagridRenk_StandartVal as its value. Later entries take the largest
        /// Value in the grid plus one, so values 0, 3 and 5 give 6. A maximum that is not an
        /// integer text makes Convert.ToInt32 throw.
        /// </summary>
        private void button_RenkSatirEkle_Click(object sender, EventArgs e)
        {
            DinamikRenk dinamikRenkNesne = new DinamikRenk();
            dinamikRenkNesne.BackColor = System.Drawing.Color.White;
            dinamikRenkNesne.ForeColor = System.Drawing.Color.Black;
            dinamikRenkNesne.ValueType = DinamikDegerTipi.Number;
            if (dataGridView_RenkDegistirme.Rows.Count == 0)
                dinamikRenkNesne.Value = Genel_Fonksiyonlar.g.DatagridRenk_StandartVal;
            else
                dinamikRenkNesne.Value = (Convert.ToInt32(Tools.DataGrid_Sutundaki_Maksimum_Deger(dataGridView_RenkDegistirme, Genel_Fonksiyonlar.g.DatagridRenk_Value)) + 1).ToString();
            dinamikRenkNesne.Flasor = false;
            dinamikRenkList.Add(dinamikRenkNesne);
            Renk_Listele();

            // The new entry was appended last and the grid was rebuilt in list order, so the last
            // row is the new one. Selecting it loads it into the property grid.
            dataGridView_RenkDegistirme.Rows[dataGridView_RenkDegistirme.Rows.Count - 1].Selected = true;
            dataGridView_RenkDegistirme.Select();
        }


      
      
        /// <summary>
        /// Tag picker for the colour tab. The dialog opens at the current colour tag, or at
        /// Connect.Secilen_SonTag when none is set. An "empty" choice is allowed and stores
        /// Bos_TagID.
        /// </summary>
        private void button_RenkSatirInt_Click(object sender, EventArgs e)
        {
            if (Nesne.Connect == null)
                return;
            // Only in designer mode does Connect load its start-up data, so the picker has tags to
            // list there.
            if (this.DesignMode)
                Nesne.Connect.DesignModda_BaslangicVerileri();
            _Tag_Secimi_Form tag_Form = new _Tag_Secimi_Form();
            if (dinamikRenk_DegisimTagID == Tools.Bos_TagID)
                tag_Form.Secili_Tag_ID = Nesne.Connect.Secilen_SonTag;
            else
                tag_Form.Secili_Tag_ID = dinamikRenk_DegisimTagID;
            tag_Form.Sec_Tiklandi = false;
            tag_Form.hmi_Connect = Nesne.Connect;
            tag_Form.Bos_TagSec_Aktif = true;
            tag_Form.ShowDialog();
            if (tag_Form.Sec_Tiklandi)
            {
                PLCTag renk_Tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, tag_Form.Secili_Tag_ID);
                // An empty pick clears the colour tag and shows Form_Tag_Bos_Secim instead of an
                // address.
                if (tag_Form.Secili_Tag_ID == Tools.Bos_TagID)
                {
                    renk_Tag = null;
                    dinamikRenk_DegisimTagID = tag_Form.Secili_Tag_ID;
                    label_RenkTagID.Text = Genel_Fonksiyonlar.g.Form_Tag_Bos_Secim;

                }
                else
                {
                    // Any real pick becomes Connect's last-used tag, even when the type check
                    // below then refuses it.
                    Nesne.Connect.Secilen_SonTag = tag_Form.Secili_Tag_ID;
                    if (renk_Tag != null)
                    {
                        // Char, Date, DTL and Time tags are refused with an error. In that case
                        // the previous colour tag ID and label stay unchanged. Every other type is
                        // accepted.
                        if (renk_Tag.Adres_To_Veri_Tipi() == Veri_Tipi.VT_Char ||
                            renk_Tag.Adres_To_Veri_Tipi() == Veri_Tipi.VT_Date ||
                            renk_Tag.Adres_To_Veri_Tipi() == Veri_Tipi.VT_DTL ||
                            renk_Tag.Adres_To_Veri_Tipi() == Veri_Tipi.VT_Time)
                        {
                            MessageBox.Show(Genel_Fonksiyonlar.g.FormDinamikRenkRdbTagTipHatasi, Genel_Fonksiyonlar.g.FormHataBilgisi, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        dinamikRenk_DegisimTagID = tag_Form.Secili_Tag_ID;
                        label_RenkTagID.Text = renk_Tag.tagAddress;

                    }
                    else
                    {
                        // When the picked ID does not resolve to a tag, only the label changes.
                        // The stored ID keeps its previous value.
                        label_RenkTagID.Text = Genel_Fonksiyonlar.g.BosTag;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected colour entry. Tools.DataGrid_SilmeKontrolu must approve the
        /// selection first. The selected row's position is used as the list index, which holds
        /// because the grid is always rebuilt in list order.
        /// </summary>
        private void button_RenkSatirSil_Click(object sender, EventArgs e)
        {
            int oncekirenkSatiri = -1;
            try
            {
                bool secimKontrolTamam = Tools.DataGrid_SilmeKontrolu(dataGridView_RenkDegistirme);
                if (!secimKontrolTamam) return;
                oncekirenkSatiri = dataGridView_RenkDegistirme.SelectedRows[0].Index;

                dinamikRenkList.RemoveAt(oncekirenkSatiri);
                Renk_Listele();
            }
            catch { }
            finally
            {
                // After a deletion, Tools.DataGrid_Silme_Sonra_Eleman_Secimi is given the deleted
                // row's old position to choose the row selected next. It is skipped when nothing
                // was deleted. Errors in the try block are swallowed, so this still runs.
                if (oncekirenkSatiri != -1)
                Tools.DataGrid_Silme_Sonra_Eleman_Secimi(oncekirenkSatiri, dataGridView_RenkDegistirme);
            }

        }

        /// <summary>
        /// Closes without writing back. The designer also gives this button DialogResult.Cancel.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes every supported feature back to the control and closes. New arrays are sized to
        /// the working lists, so an empty list saves an empty array, not null. Entries are stored
        /// by reference.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            if (Nesne_RenkDegistirme != null)
            {
                Nesne_RenkDegistirme.dinamikRenk = new DinamikRenk[dinamikRenkList.Count];
                for (int i = 0; i < dinamikRenkList.Count; i++)
                {
                     Nesne_RenkDegistirme.dinamikRenk[i]= dinamikRenkList[i];
                }
                Nesne_RenkDegistirme.dinamikRenk_TagID = dinamikRenk_DegisimTagID;
            }

            if (Nesne_ImageDegistirme != null)
            {
                Nesne_ImageDegistirme.dinamikImage = new DinamikImage[dinamikImageList.Count];
                for (int i = 0; i < dinamikImageList.Count; i++)
                {
                    Nesne_ImageDegistirme.dinamikImage[i] = dinamikImageList[i];
                }
                Nesne_ImageDegistirme.dinamikImage_TagID = dinamikImage_DegisimTagID;
            }

            if (Nesne_TextDegistirme != null)
            {
                Nesne_TextDegistirme.dinamikTextList = new DinamikText[dinamikTextList.Count];
                for (int i = 0; i < dinamikTextList.Count; i++)
                {
                    Nesne_TextDegistirme.dinamikTextList[i] = dinamikTextList[i];
                }
                Nesne_TextDegistirme.dinamikText_TagID = dinamikText_TagID;
            }

            // A new Dinamik_Visibility_ve_Enable replaces the old one on every save. OzellikAktif
            // is set only when the flag is 0 or 1, so a flag still at -1 leaves the new object's
            // default.
            if (Nesne_Visibility_ve_Enable != null)
            {
                Nesne_Visibility_ve_Enable.dinamik_Visibility_Enable = new Dinamik_Visibility_ve_Enable();
                if (secilenDinamikVisibilityEnableAktif != -1)
                {
                    if (secilenDinamikVisibilityEnableAktif == 0)
                        Nesne_Visibility_ve_Enable.dinamik_Visibility_Enable.OzellikAktif = false;

                    if (secilenDinamikVisibilityEnableAktif == 1)
                        Nesne_Visibility_ve_Enable.dinamik_Visibility_Enable.OzellikAktif = true;
                }

                // Tag IDs are written only when the feature is switched on. Switching it off
                // clears both IDs to Bos_TagID, so the previously chosen tags are dropped on save.
                if (secilenDinamikVisibilityEnableAktif == 1)
                {
                    Nesne_Visibility_ve_Enable.dinamikVisibility_TagID = this.dinamikVisibility_TagID;
                    Nesne_Visibility_ve_Enable.dinamikEnable_TagID = this.dinamikEnable_TagID;
                }
                else
                {
                    Nesne_Visibility_ve_Enable.dinamikVisibility_TagID = Tools.Bos_TagID;
                    Nesne_Visibility_ve_Enable.dinamikEnable_TagID = Tools.Bos_TagID;
                }
            }

            // Position is saved the same way: a new DinamikKonum each time, and X/Y IDs kept only
            // when the flag is 1.
            if (Nesne_KonumDegistirme != null)
            {
                Nesne_KonumDegistirme.dinamikKonum = new DinamikKonum();
                if(secilenDinamikKonumAktif != -1)
                {
                    if (secilenDinamikKonumAktif == 0)
                        Nesne_KonumDegistirme.dinamikKonum.OzellikAktif = false;

                    if (secilenDinamikKonumAktif == 1)
                        Nesne_KonumDegistirme.dinamikKonum.OzellikAktif = true;
                }

                if (secilenDinamikKonumAktif == 1)
                {
                    Nesne_KonumDegistirme.dinamikKonum_X_TagID = this.dinamikKonum_X_TagID;
                    Nesne_KonumDegistirme.dinamikKonum_Y_TagID = this.dinamikKonum_Y_TagID;
                }
                else
                {
                    Nesne_KonumDegistirme.dinamikKonum_X_TagID = Tools.Bos_TagID;
                    Nesne_KonumDegistirme.dinamikKonum_Y_TagID = Tools.Bos_TagID;
                }
            }
            // Closes last, after all writes. The designer gives this button DialogResult.OK.
            this.Close();
        }

        /// <summary>
        /// Wired to the visibility tag button, not to the colour tab. It picks the visibility tag
        /// the same way the colour picker works, but accepts only Bool tags. Any other type shows
        /// an error and leaves the current visibility tag unchanged.
        /// </summary>
        private void button_RenkTagAdres_Click(object sender, EventArgs e)
        {
            if (Nesne.Connect == null)
                return;
            if (this.DesignMode)
                Nesne.Connect.DesignModda_BaslangicVerileri();
            _Tag_Secimi_Form tag_Form = new _Tag_Secimi_Form();
            // The dialog opens at the current visibility tag, or at Connect's last-used tag when
            // none is set.
            if (dinamikVisibility_TagID == Tools.Bos_TagID)
                tag_Form.Secili_Tag_ID = Nesne.Connect.Secilen_SonTag;
            else
                tag_Form.Secili_Tag_ID = dinamikVisibility_TagID;
            tag_Form.Sec_Tiklandi = false;
            tag_Form.hmi_Connect = Nesne.Connect;
            tag_Form.Bos_TagSec_Aktif = true;
            tag_Form.ShowDialog();
            if (tag_Form.Sec_Tiklandi)
            {
                PLCTag vsbl_Bool_Tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, tag_Form.Secili_Tag_ID);
                if (tag_Form.Secili_Tag_ID == Tools.Bos_TagID)
                {
                    vsbl_Bool_Tag = null;
                    dinamikVisibility_TagID = tag_Form.Secili_Tag_ID;
                    label_Visibility_TagID.Text = Genel_Fonksiyonlar.g.Form_Tag_Bos_Secim;

                }
                else
                {
                    Nesne.Connect.Secilen_SonTag = tag_Form.Secili_Tag_ID;
                    if (vsbl_Bool_Tag != null)
                    {
                        if (vsbl_Bool_Tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool)
                        {
                            MessageBox.Show(Genel_Fonksiyonlar.g.FormDinamikRenkVisibilityRdbTagTipHatasi, Genel_Fonksiyonlar.g.FormHataBilgisi, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        dinamikVisibility_TagID = tag_Form.Secili_Tag_ID;
                        label_Visibility_TagID.Text = vsbl_Bool_Tag.tagAddress;

                    }
                    else
                    {
                        label_Visibility_TagID.Text = Genel_Fonksiyonlar.g.BosTag;
                    }
                }
            }
        }

        #endregion

        #region KONUM' TAB' EVENTS
        /// <summary>
        /// Picks the tag for the X position. Only VT_int tags are accepted. Other types show
        /// FormEnumsButonTagTipHatasi and keep the previous X tag. An empty pick clears the X tag.
        /// </summary>
        private void button_DinamikKonum_X_TagID_Click(object sender, EventArgs e)
        {
           
            if (Nesne.Connect == null)
                return;
            if (this.DesignMode)
                Nesne.Connect.DesignModda_BaslangicVerileri();
            _Tag_Secimi_Form tag_Form = new _Tag_Secimi_Form();
            // Starting point for the dialog: the current X tag, else Connect's last-used tag.
            if (dinamikKonum_X_TagID == Tools.Bos_TagID)
                tag_Form.Secili_Tag_ID = Nesne.Connect.Secilen_SonTag;
            else
                tag_Form.Secili_Tag_ID = dinamikKonum_X_TagID;
            tag_Form.Sec_Tiklandi = false;
            tag_Form.hmi_Connect = Nesne.Connect;
            tag_Form.Bos_TagSec_Aktif = true;
            tag_Form.ShowDialog();
            if (tag_Form.Sec_Tiklandi)
            {
                PLCTag aktifNesneTagID = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, tag_Form.Secili_Tag_ID);
                if (tag_Form.Secili_Tag_ID == Tools.Bos_TagID)
                {
                    aktifNesneTagID = null;
                    dinamikKonum_X_TagID = tag_Form.Secili_Tag_ID;
                    label_TagAdres_KonumX.Text = Genel_Fonksiyonlar.g.Form_Tag_Bos_Secim;

                }
                else
                {
                    // A real pick updates Connect's last-used tag before the type check runs.
                    Nesne.Connect.Secilen_SonTag = tag_Form.Secili_Tag_ID;
                    if (aktifNesneTagID != null)
                    {
                        if (aktifNesneTagID.Adres_To_Veri_Tipi() != Veri_Tipi.VT_int)
                        {
                            MessageBox.Show(Genel_Fonksiyonlar.g.FormEnumsButonTagTipHatasi, Genel_Fonksiyonlar.g.FormHataBilgisi, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        dinamikKonum_X_TagID = tag_Form.Secili_Tag_ID;
                        label_TagAdres_KonumX.Text = aktifNesneTagID.tagAddress;

                    }
                    else
                    {
                        label_TagAdres_KonumX.Text = Genel_Fonksiyonlar.g.BosTag;
                    }
                }
            }
        }

        /// <summary>
        /// Same as the X picker, but for the Y position tag. It is also restricted to VT_int.
        /// </summary>
        private void button_DinamikKonum_Y_TagID_Click(object sender, EventArgs e)
        {
            if (Nesne.Connect == null)
                return;
            if (this.DesignMode)
                Nesne.Connect.DesignModda_BaslangicVerileri();
            _Tag_Secimi_Form tag_Form = new _Tag_Secimi_Form();
            if (dinamikKonum_Y_TagID == Tools.Bos_TagID)
                tag_Form.Secili_Tag_ID = Nesne.Connect.Secilen_SonTag;
            else
                tag_Form.Secili_Tag_ID = dinamikKonum_Y_TagID;
            tag_Form.Sec_Tiklandi = false;
            tag_Form.hmi_Connect = Nesne.Connect;
            tag_Form.Bos_TagSec_Aktif = true;
            tag_Form.ShowDialog();
            if (tag_Form.Sec_Tiklandi)
            {
                PLCTag aktifNesneTagID = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, tag_Form.Secili_Tag_ID);
                if (tag_Form.Secili_Tag_ID == Tools.Bos_TagID)
                {
                    aktifNesneTagID = null;
                    dinamikKonum_Y_TagID = tag_Form.Secili_Tag_ID;
                    label_TagAdres_KonumY.Text = Genel_Fonksiyonlar.g.Form_Tag_Bos_Secim;

                }
                else
                {
                    Nesne.Connect.Secilen_SonTag = tag_Form.Secili_Tag_ID;
                    if (aktifNesneTagID != null)
                    {
                        if (aktifNesneTagID.Adres_To_Veri_Tipi() != Veri_Tipi.VT_int)
                        {
                            MessageBox.Show(Genel_Fonksiyonlar.g.FormEnumsButonTagTipHatasi, Genel_Fonksiyonlar.g.FormHataBilgisi, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        dinamikKonum_Y_TagID = tag_Form.Secili_Tag_ID;
                        label_TagAdres_KonumY.Text = aktifNesneTagID.tagAddress;
                    }
                    else
                    {
                        label_TagAdres_KonumY.Text = Genel_Fonksiyonlar.g.BosTag;
                    }
                }
            }
        }

        /// <summary>
        /// Both position radios write the flag on every CheckedChanged without testing Checked.
        /// That event fires for the radio being unchecked as well as the one being checked.
        /// </summary>
        private void radioButton_DinamikKonumIptal_CheckedChanged(object sender, EventArgs e)
        {
            secilenDinamikKonumAktif = 0;
        }

        private void radioButton_DinamikKonumAktif_CheckedChanged(object sender, EventArgs e)
        {
            secilenDinamikKonumAktif = 1;
        }

        /// <summary>
        /// Same pattern for the visibility/enable radios. Save reads this flag to decide whether
        /// the two tag IDs are kept.
        /// </summary>
        private void radioButton_Visibility_Enable_Iptal_CheckedChanged(object sender, EventArgs e)
        {
            this.secilenDinamikVisibilityEnableAktif = 0;
        }

        private void radioButton_Visibility_Enable_Aktif_CheckedChanged(object sender, EventArgs e)
        {
            this.secilenDinamikVisibilityEnableAktif = 1;
        }

        /// <summary>
        /// Picks the enable tag. It works like the visibility picker: the tag must be Bool, a
        /// refused type keeps the old ID, and an empty pick stores Bos_TagID.
        /// </summary>
        private void button_Visibility_Enable_TagID_Click(object sender, EventArgs e)
        {
            if (Nesne.Connect == null)
                return;
            if (this.DesignMode)
                Nesne.Connect.DesignModda_BaslangicVerileri();
            _Tag_Secimi_Form tag_Form = new _Tag_Secimi_Form();
            if (dinamikEnable_TagID == Tools.Bos_TagID)
                tag_Form.Secili_Tag_ID = Nesne.Connect.Secilen_SonTag;
            else
                tag_Form.Secili_Tag_ID = dinamikEnable_TagID;
            tag_Form.Sec_Tiklandi = false;
            tag_Form.hmi_Connect = Nesne.Connect;
            tag_Form.Bos_TagSec_Aktif = true;
            tag_Form.ShowDialog();
            if (tag_Form.Sec_Tiklandi)
            {
                PLCTag enable_Bool_Tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, tag_Form.Secili_Tag_ID);
                if (tag_Form.Secili_Tag_ID == Tools.Bos_TagID)
                {
                    enable_Bool_Tag = null;
                    dinamikEnable_TagID = tag_Form.Secili_Tag_ID;
                    label_Enable_TagID.Text = Genel_Fonksiyonlar.g.Form_Tag_Bos_Secim;

                }
                else
                {
                    Nesne.Connect.Secilen_SonTag = tag_Form.Secili_Tag_ID;
                    if (enable_Bool_Tag != null)
                    {
                        if (enable_Bool_Tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool)
                        {
                            MessageBox.Show(Genel_Fonksiyonlar.g.FormDinamikRenkVisibilityRdbTagTipHatasi, Genel_Fonksiyonlar.g.FormHataBilgisi, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        dinamikEnable_TagID = tag_Form.Secili_Tag_ID;
                        label_Enable_TagID.Text = enable_Bool_Tag.tagAddress;

                    }
                    else
                    {
                        label_Enable_TagID.Text = Genel_Fonksiyonlar.g.BosTag;
                    }
                }
            }
        }
        #endregion

        #region TEXT' TABPAGE' FUNCTIONS

        /// <summary>
        /// Picks the text tag. Bool, Byte, int, Word, Dint and DWord are accepted. Any other type
        /// is refused with FormDinamikRenkRdbTagTipHatasi and the previous tag kept. An empty pick
        /// shows Form_Tag_Bos_Secim_Aciklama.
        /// </summary>
        private void button_TextTagAdres_Click(object sender, EventArgs e)
        {
            if (Nesne.Connect == null)
                return;
            if (this.DesignMode)
                Nesne.Connect.DesignModda_BaslangicVerileri();
            _Tag_Secimi_Form tag_Form = new _Tag_Secimi_Form();
            if (dinamikText_TagID == Tools.Bos_TagID)
                tag_Form.Secili_Tag_ID = Nesne.Connect.Secilen_SonTag;
            else
                tag_Form.Secili_Tag_ID = dinamikText_TagID;
            tag_Form.Sec_Tiklandi = false;
            tag_Form.hmi_Connect = Nesne.Connect;
            tag_Form.Bos_TagSec_Aktif = true;
            tag_Form.ShowDialog();
            if (tag_Form.Sec_Tiklandi)
            {
                PLCTag text_Tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, tag_Form.Secili_Tag_ID);
                if (tag_Form.Secili_Tag_ID == Tools.Bos_TagID)
                {
                    text_Tag = null;
                    dinamikText_TagID = tag_Form.Secili_Tag_ID;
                    label_TextTagID.Text = Genel_Fonksiyonlar.g.Form_Tag_Bos_Secim_Aciklama;

                }
                else
                {
                    Nesne.Connect.Secilen_SonTag = tag_Form.Secili_Tag_ID;
                    if (text_Tag != null)
                    {
                        if (text_Tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool
                        && text_Tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Byte
                        && text_Tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_int
                        && text_Tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Word
                        && text_Tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Dint
                        && text_Tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_DWord)
                        {
                            MessageBox.Show(Genel_Fonksiyonlar.g.FormDinamikRenkRdbTagTipHatasi, Genel_Fonksiyonlar.g.FormHataBilgisi, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // A Bool tag is refused while the text grid holds more than two rows. With
                        // zero, one or two rows it is accepted. Together with the check in
                        // button_textSatirEkle_Click, this keeps a Bool-driven text list at two
                        // entries or fewer.
                        if(text_Tag.Adres_To_Veri_Tipi() == Veri_Tipi.VT_Bool)
                        if( dataGridView_TextDegistirme.Rows.Count > 2)
                        {
                            MessageBox.Show(Genel_Fonksiyonlar.g.FormDinamikFormTextBoolHataDil, Genel_Fonksiyonlar.g.FormHataBilgisi, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;

                        }

                        dinamikText_TagID = tag_Form.Secili_Tag_ID;
                        label_TextTagID.Text = text_Tag.tagAddress;

                    }
                    else
                    {
                        label_TextTagID.Text = Genel_Fonksiyonlar.g.BosTag;
                    }
                }
            }
        }

        #endregion

        #region TEXT' TABPAGE' EVENTS
        /// <summary>
        /// Adds a text entry. The first entry gets tag value 0, and later ones get the largest
        /// value in the value column plus one. Values 0 and 4, for example, give 5.
        /// </summary>
        private void button_textSatirEkle_Click(object sender, EventArgs e)
        {
            DinamikText text = new DinamikText();
            text.DegerTipi = DinamikDegerTipi.Number;
            PLCTag _tempText_tagAdr = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, dinamikText_TagID);

            // When the current text tag is Bool and the grid already has two or more rows, the add
            // is refused. Rows 0 and 1 are allowed, and a third is blocked.
            if(_tempText_tagAdr != null)
                if(_tempText_tagAdr.Adres_To_Veri_Tipi() == Veri_Tipi.VT_Bool)
                {
                    if(!(this.dataGridView_TextDegistirme.Rows.Count < 2))
                    {
                        MessageBox.Show(Genel_Fonksiyonlar.g.FormDinamikFormTagBoolSecim,Genel_Fonksiyonlar.g.FormHataBilgisi, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            // BOolean Hatası Yok ise sıradaki satıra geçelim
            if (dataGridView_TextDegistirme.Rows.Count == 0)
            {
                text.TagDegeri = 0;
            }
            else
            {
                text.TagDegeri = Convert.ToInt32(Tools.DataGrid_Sutundaki_Maksimum_Deger(dataGridView_TextDegistirme, Genel_Fonksiyonlar.g.DatagridText_value)) + 1;
            }

            // One TextDegeri is created per language, each with the language ID and the BosTag
            // text. The new row therefore shows placeholder text in every visible language column.
            TextDegeri[] dilIdText = new TextDegeri[Nesne.Connect.Dil_Listesi_Getir().Length];

            for (int i = 0; i < dilIdText.Length; i++)
            {
                dilIdText[i] = new TextDegeri();
                dilIdText[i].Dil_ID = Nesne.Connect.Dil_Listesi_Getir()[i].Language_ID;
                dilIdText[i].Text = Genel_Fonksiyonlar.g.BosTag;
            }
            text.textDegeri = dilIdText;
            text.DegerTipi = DinamikDegerTipi.Number;
            dinamikTextList.Add(text);
            // Text_Listele rebuilds the grid with the user-change flag off, so adding the row does
            // not trigger the rebuild handler.
            Text_Listele();

            dataGridView_TextDegistirme.Rows[dataGridView_TextDegistirme.Rows.Count - 1].Selected = true;
            dataGridView_TextDegistirme.Select();
        }

        /// <summary>
        /// Deletes the selected text entry. It follows the same guard, index and reselection steps
        /// as the colour delete.
        /// </summary>
        private void button_textSatirSil_Click(object sender, EventArgs e)
        {
            int oncekiTextSatiri = -1;
            try
            {
                bool secimKontrolTamam = Tools.DataGrid_SilmeKontrolu(dataGridView_TextDegistirme);
                if (!secimKontrolTamam) return;
                oncekiTextSatiri = dataGridView_TextDegistirme.SelectedRows[0].Index;
                dinamikTextList.RemoveAt(oncekiTextSatiri);
                Text_Listele();
                
            }
            catch { }
            finally
            {
                if (oncekiTextSatiri != -1)
                    Tools.DataGrid_Silme_Sonra_Eleman_Secimi(oncekiTextSatiri, dataGridView_TextDegistirme);
            }
        }

        private void dataGridView_TextDegistirme_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds dinamikTextList entirely from the grid after a user edit. Grid rows and list
        /// items are always equal in number, because users cannot add rows. Old tag values are
        /// saved by position first, so a bad entry can be put back. Every rebuilt item is typed
        /// Number.
        /// </summary>
        private void dataGridView_TextDegistirme_ValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_TextDegistirme.Rows.Count < 1) return;
            if (!dataGridView_TextDegistirme_UserDegisim) return; // Kullanıcı disiplin ile değiştirmediği(Değiştirdiği değer:false) ve
            // kod tarafından update edilen durumlarda. TextBox UserDegisim: True oluyor. Bu durumlarda bu fonksiyon çalışmıyor. ünkü bu fonksiyon kullanıcı değiştirdiği durumlar için yapılmıştır.
            // KOD' UN Ekleme Çıkartma ve Datagrid' in İlk Load' unda Oluşan DatagridView Changed eventlerini bloke etmek amac la yazıldı bu kod
            try
            {
                
               
                    // Textlerin Value Değerlerinin ilk hallerini kayıt etme
                    int[] nesnelerinValueDegerleri = new int[dinamikTextList.Count];
                    Language_Class[] dilTipleri;
                    // Snapshot of the tag value at each position, taken before the list is
                    // cleared, so it can restore row i.
                    for (int i = 0; i < dinamikTextList.Count; i++)
                        nesnelerinValueDegerleri[i] = dinamikTextList[i].TagDegeri;


                    dinamikTextList.Clear();
                    // Yeni Update Eventtan Dolayı ESKİ VALUE bilgilerini diziye yüklüyoruz.

                    dilTipleri = Nesne.Connect.Dil_Listesi_Getir();
                    for (int i = 0; i < dataGridView_TextDegistirme.Rows.Count; i++)
                    {
                        DinamikText dinText = new DinamikText();
                        dinText.DegerTipi = DinamikDegerTipi.Number;

                        //TRY-CATCH Exception Olursa istenmiş olan DEĞER KONTROLÜ(Boş değer bırakılamaz.) olacağı için Büyük Mesaj Kutusu yapmayacağız
                        // Kullanıcıyı da Boş bırakamazsınız vs Diye uyarmayacağız. Onun yerine Exception olursa Textboxa eskiden Olanlar Bulunan value değerini geri yükleyeceğiz
                        // Value' YE Kod' Tarafından Müdahalede Bulunulduğu için hem Datagrid View'Changed Event'I Oluşuyor ve değerleri KAYDET butonu KOntrolleri gerekli yapıyor. ANcak Olmaz.
                        // Kod'un Yazılma Amacı... KULLANICI DATAGRİD ÜZERİNDEN TEXT' E MÜDAHALE EDEDEBİLMESİ YOLUNDADIR. Yoksa Dil Eklermiş Silermiş... gibi işlemlere Müdahaleler için Yazılmamıştır

                        try
                        {
                            // A value cell that is not an integer text falls into the catch below.
                            // For example, typing "abc" into a row whose old value was 1 restores
                            // 1 both in the entry and in the cell.
                            dinText.TagDegeri = Convert.ToInt32(dataGridView_TextDegistirme.Rows[i].Cells[Genel_Fonksiyonlar.g.DatagridText_value].Value.ToString());
                        }
                        catch (Exception)
                        {

                            dinText.TagDegeri = nesnelerinValueDegerleri[i];
                            // Writing the cell raises CellValueChanged again while this handler is
                            // running. The user-change flag is off during the write, so the nested
                            // call returns without touching the list.
                            dataGridView_TextDegistirme_UserDegisim = false;
                            dataGridView_TextDegistirme.Rows[i].Cells[Genel_Fonksiyonlar.g.DatagridText_value].Value = nesnelerinValueDegerleri[i];
                            dataGridView_TextDegistirme_UserDegisim = true;
                        }

                        // Texts are read from language columns 0 up to the language count minus
                        // one, in the same order as the language list, pairing each cell with its
                        // language ID.
                        dinText.textDegeri = new TextDegeri[dilTipleri.Length];

                        for (int ii = 0; ii < dinText.textDegeri.Length; ii++)
                        {
                            dinText.textDegeri[ii] = new TextDegeri();
                            dinText.textDegeri[ii].Dil_ID = dilTipleri[ii].Language_ID;
                            dinText.textDegeri[ii].Text = dataGridView_TextDegistirme.Rows[i].Cells[Genel_Fonksiyonlar.g.TextDegistirme_Dil + ii.ToString()].Value.ToString();

                        }
                        dinamikTextList.Add(dinText);
                    }
                
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Handles both CellEnter and CellClick. The whole row gets a light-grey selection with
        /// black text, and the cell entered stands out in orange-red with white text. The column
        /// named DatagridText_Value_Degeri_Ondalik is the exception and keeps the row colours.
        /// </summary>
        private void dataGridView_TextDegistirme_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report row -1, which has no cells to style.
            if (e.RowIndex == -1) return;
            for (int i = 0; i < dataGridView_TextDegistirme.Columns.Count; i++)
            {
                dataGridView_TextDegistirme.Rows[e.RowIndex].Cells[i].Style.SelectionBackColor = Color.LightGray;
                dataGridView_TextDegistirme.Rows[e.RowIndex].Cells[i].Style.SelectionForeColor = Color.Black;
            }

            if (dataGridView_TextDegistirme.Columns[e.ColumnIndex].Name != Genel_Fonksiyonlar.g.DatagridText_Value_Degeri_Ondalik)
            {
                dataGridView_TextDegistirme.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.OrangeRed;
                dataGridView_TextDegistirme.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionForeColor = Color.White;
            }
        }

        #endregion

        #region RENK' TABPAGE' EVENTS

        /// <summary>
        /// Keeps the colour swatches visible in the selected row by copying each swatch's colours
        /// into its selection colours. It then shows the matching list entry in the property grid.
        /// </summary>
        private void dataGridView_RenkDegistirme_SelectionChanged(object sender, EventArgs e)
        {

            if (dataGridView_RenkDegistirme.SelectedRows.Count == 0) return;
            if (dataGridView_RenkDegistirme.Rows.Count == 0) return;

            dataGridView_RenkDegistirme.SelectedRows[0].Cells[3].Style.SelectionBackColor = dataGridView_RenkDegistirme.SelectedRows[0].Cells[3].Style.BackColor;
            dataGridView_RenkDegistirme.SelectedRows[0].Cells[3].Style.SelectionForeColor = dataGridView_RenkDegistirme.SelectedRows[0].Cells[3].Style.ForeColor;
            dataGridView_RenkDegistirme.SelectedRows[0].Cells[4].Style.SelectionBackColor = dataGridView_RenkDegistirme.SelectedRows[0].Cells[4].Style.BackColor;
            dataGridView_RenkDegistirme.SelectedRows[0].Cells[4].Style.SelectionForeColor = dataGridView_RenkDegistirme.SelectedRows[0].Cells[4].Style.ForeColor;



            int nesneIndexi = -1;
            try
            {
                // The hidden index column gives the list position. A cell that cannot be converted
                // stops here, and the property grid keeps its previous object.
                nesneIndexi = Convert.ToInt32(dataGridView_RenkDegistirme.SelectedRows[0].Cells[Genel_Fonksiyonlar.g.DatagridRenk_Index].Value);
            }
            catch (Exception)
            {
                return;
            }
            if (nesneIndexi < dinamikRenkList.Count && nesneIndexi != -1)
                propertyGrid_RenkDegistirme.SelectedObject = dinamikRenkList[nesneIndexi];
        }

        /// <summary>
        /// Checks an entry after its properties are edited in the property grid, according to its
        /// ValueType. On a bad value it either resets the value or restores the old one. It then
        /// rewrites every cell of the selected row from the entry.
        /// </summary>
        private void propertyGrid_RenkDegistirme_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            if (dataGridView_RenkDegistirme.SelectedRows.Count == 0) return;
            if (dataGridView_RenkDegistirme.Rows.Count == 0) return;
            int nesneIndexi = -1;
            try
            {
                nesneIndexi = Convert.ToInt32(dataGridView_RenkDegistirme.SelectedRows[0].Cells[Genel_Fonksiyonlar.g.DatagridRenk_Index].Value);
            }
            catch (Exception)
            {
                return;
            }

            // The index cell is used without a range check, unlike the selection handler.
            DinamikRenk dinRenk = dinamikRenkList[nesneIndexi];
            bool valueError = false;
            switch (dinRenk.ValueType)
            {
                // The None type is not allowed. The user is told, the type is switched to Number,
                // and the entry is treated as invalid, so a value reset follows when the type was
                // the edited property.
                case DinamikDegerTipi.None:
                    try
                    {
                        MessageBox.Show(Genel_Fonksiyonlar.g.Form_Dinamik_Renk_Value_Degeri_None, Genel_Fonksiyonlar.g.FormHataBilgisi, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dinRenk.ValueType = DinamikDegerTipi.Number;
                        valueError = true;
                    }
                    catch (Exception) { valueError = true; }
                    break;

                // Number requires the value text to convert with Convert.ToInt32.
                case DinamikDegerTipi.Number:
                    try
                    {
                        Convert.ToInt32(dinRenk.Value.ToString());
                    }
                    catch (Exception) { valueError = true; }
                    break;

                case DinamikDegerTipi.Bool:
                    try
                    {
                        // For Bool, texts equal (in lower case) to DinamikTextEvetKabul or
                        // DinamikTextTrueKabul are rewritten to the stored true texts. Texts equal
                        // to DinamikTextHayirKabul or DinamikTextFalseKabul become
                        // bool.FalseString. The result must then pass Convert.ToBoolean.
                        if (dinRenk.Value.ToLower() == Genel_Fonksiyonlar.g.DinamikTextEvetKabul) dinRenk.Value = Genel_Fonksiyonlar.g.DinamikTextTrueDegeri;
                        if (dinRenk.Value.ToLower() == Genel_Fonksiyonlar.g.DinamikTextTrueKabul) dinRenk.Value = Genel_Fonksiyonlar.g.StandartDinamikValueAlanTrue;

                        if (dinRenk.Value.ToLower() == Genel_Fonksiyonlar.g.DinamikTextHayirKabul) dinRenk.Value = bool.FalseString;
                        if (dinRenk.Value.ToLower() == Genel_Fonksiyonlar.g.DinamikTextFalseKabul) dinRenk.Value = bool.FalseString;
                        Convert.ToBoolean(dinRenk.Value.ToString());
                    }
                    catch (Exception) { valueError = true; }
                    break;

                case DinamikDegerTipi.Range:
                    // Range expects "low-high" with both parts integers. "0-10" splits into "0"
                    // and "10" and passes. "5" has no second part, so reading it throws. "1-2-3"
                    // has three parts and is rejected. A leading minus, as in "-5-10", also gives
                    // three parts.
                    if (dinRenk.Value.ToString().Split(new char[] { '-' }).Length > 2 || dinRenk.Value.ToString().Split(new char[] { '-' }).Length == 0)
                        valueError = true;
                    try
                    {
                        Convert.ToInt32(dinRenk.Value.ToString().Split(new char[] { '-' })[0].Trim());
                        Convert.ToInt32(dinRenk.Value.ToString().Split(new char[] { '-' })[1].Trim());
                    }
                    catch (Exception) { valueError = true; }
                    break;

                // Any non-null text passes the String check.
                case DinamikDegerTipi.String:
                    try
                    {
                        Convert.ToString(dinRenk.Value.ToString());
                    }
                    catch (Exception) { valueError = true; }
                    break;

                // An unknown type leaves the entry and its row unchanged.
                default:
                    return;
            }

            if (valueError)
            {
                // When the edited property was the type, the value is reset to the default for the
                // new type: the standard number, the true text, the 0-to-10 range text or the
                // standard string.
                if (e.ChangedItem.Label == Genel_Fonksiyonlar.g.DatagridValueValueType)
                {
                    switch (dinRenk.ValueType)
                    {
                        case DinamikDegerTipi.Number:
                            dinRenk.Value = Genel_Fonksiyonlar.g.DatagridRenk_StandartVal;
                            break;
                        case DinamikDegerTipi.Bool:
                            dinRenk.Value = Genel_Fonksiyonlar.g.StandartDinamikValueAlanTrue;
                            break;
                        case DinamikDegerTipi.Range:
                            dinRenk.Value = Genel_Fonksiyonlar.g.StandartDinamikValueRangeArasi0vs10;
                            break;
                        case DinamikDegerTipi.String:
                            dinRenk.Value = Genel_Fonksiyonlar.g.StandartString;
                            break;

                        default:
                            break;
                    }
                }

                // When the edited property was the value itself, the previous value from the event
                // arguments is restored and a warning is shown.
                if (e.ChangedItem.Label == Genel_Fonksiyonlar.g.DatagridRenk_Value)
                {
                    dinRenk.Value = e.OldValue.ToString();
                    MessageBox.Show(Genel_Fonksiyonlar.g.DatagridRenk_ValueHatası, Genel_Fonksiyonlar.g.FormUyari, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // The row is refreshed in place rather than rebuilt, so the selection and scroll
            // position stay where they are. The swatch caption colours follow the same 128 mean
            // rule as Renk_Listele.
            dataGridView_RenkDegistirme.SelectedRows[0].Cells[0].Value = nesneIndexi;
            dataGridView_RenkDegistirme.SelectedRows[0].Cells[1].Value = dinRenk.Value.ToString();
            dataGridView_RenkDegistirme.SelectedRows[0].Cells[2].Value = dinRenk.ValueType.ToString();
            dataGridView_RenkDegistirme.SelectedRows[0].Cells[3].Value = dinRenk.BackColor.ToString().Replace(Genel_Fonksiyonlar.g.DatagridRenk_Silincek, Genel_Fonksiyonlar.g.BosTag);
            dataGridView_RenkDegistirme.SelectedRows[0].Cells[3].Style.BackColor = dinRenk.BackColor;
            int colorFarkAritmetik = (Tools.Color_To_RGBConverter(dinRenk.BackColor)[0] + Tools.Color_To_RGBConverter(dinRenk.BackColor)[1] + Tools.Color_To_RGBConverter(dinRenk.BackColor)[2]) / 3;
            if (colorFarkAritmetik < 128)
                dataGridView_RenkDegistirme.SelectedRows[0].Cells[3].Style.ForeColor = Color.White;
            else
                dataGridView_RenkDegistirme.SelectedRows[0].Cells[3].Style.ForeColor = Color.Black;

            dataGridView_RenkDegistirme.SelectedRows[0].Cells[4].Value = dinRenk.ForeColor.ToString().Replace(Genel_Fonksiyonlar.g.DatagridRenk_Silincek, Genel_Fonksiyonlar.g.BosTag);
            dataGridView_RenkDegistirme.SelectedRows[0].Cells[4].Style.BackColor = dinRenk.ForeColor;
            colorFarkAritmetik = (Tools.Color_To_RGBConverter(dinRenk.ForeColor)[0] + Tools.Color_To_RGBConverter(dinRenk.ForeColor)[1] + Tools.Color_To_RGBConverter(dinRenk.ForeColor)[2]) / 3;
            if (colorFarkAritmetik < 128)
                dataGridView_RenkDegistirme.SelectedRows[0].Cells[4].Style.ForeColor = Color.White;
            else
                dataGridView_RenkDegistirme.SelectedRows[0].Cells[4].Style.ForeColor = Color.Black;

            // Copies the new swatch colours into the selection style, because the row stays
            // selected.
            dataGridView_RenkDegistirme_SelectionChanged(null, null); // Render Edilmesi için

            dataGridView_RenkDegistirme.SelectedRows[0].Cells[5].Value = dinRenk.Flasor.ToString();
        }

        #endregion

        #region IMAGE TABLE EVENTS

        /// <summary>
        /// Shows the selected image entry in the property grid and a resized copy of its picture in
        /// the preview box. The entry comes from the index cell, and the picture from the row
        /// position, which are the same because rows are built in list order.
        /// </summary>
        private void dataGridView_ImageDegistirme_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView_ImageDegistirme.SelectedRows.Count == 0) return;
            if (dataGridView_ImageDegistirme.Rows.Count == 0) return;

            int nesneIndexi = -1;
            try
            {
                nesneIndexi = Convert.ToInt32(dataGridView_ImageDegistirme.SelectedRows[0].Cells[Genel_Fonksiyonlar.g.DatagridImage_Index].Value);
            }
            catch (Exception)
            {
                return;
            }

            if (nesneIndexi < dinamikImageList.Count && nesneIndexi != -1)
                propertyGrid_ImageDegistirme.SelectedObject = dinamikImageList[nesneIndexi];

            // Tools.Resmi_Cerceveye_Ayarla is given the preview box's current width and height
            // together with the entry's image.
            pictureBox_Image.Image= Tools.Resmi_Cerceveye_Ayarla(pictureBox_Image.Width, pictureBox_Image.Height, dinamikImageList[dataGridView_ImageDegistirme.SelectedRows[0].Index].image);
        }

        /// <summary>
        /// Adds an image entry. The first entry gets value 0, and later ones get the largest value
        /// plus one. The description is ImageExtAciklama followed by that value. A blank 10x10
        /// bitmap stands in until the user sets a picture in the property grid.
        /// </summary>
        private void button_imageExtInt_Click(object sender, EventArgs e)
        {
            DinamikImage dinamikImageNesne = new DinamikImage();
            dinamikImageNesne.ValueType = DinamikDegerTipi.Number;

            if (dataGridView_ImageDegistirme.Rows.Count == 0)
                dinamikImageNesne.Value = 0;
            else
                dinamikImageNesne.Value = Convert.ToInt32(Tools.DataGrid_Sutundaki_Maksimum_Deger(dataGridView_ImageDegistirme, Genel_Fonksiyonlar.g.DatagridImage_Value)) + 1;

            dinamikImageNesne.Description = Genel_Fonksiyonlar.g.ImageExtAciklama + dinamikImageNesne.Value.ToString();
            dinamikImageNesne.image = new Bitmap(10, 10);
            dinamikImageNesne.SizeMode = PictureBoxSizeMode.Normal;
            dinamikImageList.Add(dinamikImageNesne);
            Image_Listele();
            // The new entry is last in list and grid order, so selecting the last row shows it in
            // the property grid and preview.
            if (dataGridView_ImageDegistirme.Rows.Count != 0)
            {
                dataGridView_ImageDegistirme.Rows[dataGridView_ImageDegistirme.Rows.Count - 1].Selected = true;
                dataGridView_ImageDegistirme.Select();
            }
            
        }

        /// <summary>
        /// Deletes the selected image entry, using the same guard, list removal and reselection
        /// steps as the colour and text tabs.
        /// </summary>
        private void button_imageExtDel_Click(object sender, EventArgs e)
        {
            int oncekiDinamikImageSatiri = -1;
            try
            {
                bool secimKontrolTamam = Tools.DataGrid_SilmeKontrolu(dataGridView_ImageDegistirme);
                if (!secimKontrolTamam) return;

                oncekiDinamikImageSatiri = dataGridView_ImageDegistirme.SelectedRows[0].Index;

                dinamikImageList.RemoveAt(oncekiDinamikImageSatiri);
                Image_Listele();
            }
            catch { }
            finally
            {
                if (oncekiDinamikImageSatiri != -1)
                    Tools.DataGrid_Silme_Sonra_Eleman_Secimi(oncekiDinamikImageSatiri, dataGridView_ImageDegistirme);
               
            }

        }

        /// <summary>
        /// Tag picker for the image tab. It uses the same rules as the colour picker: Char, Date,
        /// DTL and Time are refused, an empty pick stores Bos_TagID, and an unresolved ID changes
        /// only the label.
        /// </summary>
        private void button_imageTag_Click(object sender, EventArgs e)
        {
            if (Nesne.Connect == null)
                return;
            if (this.DesignMode)
                Nesne.Connect.DesignModda_BaslangicVerileri();
            _Tag_Secimi_Form tag_Form = new _Tag_Secimi_Form();
            if (dinamikImage_DegisimTagID == Tools.Bos_TagID)
                tag_Form.Secili_Tag_ID = Nesne.Connect.Secilen_SonTag;
            else
                tag_Form.Secili_Tag_ID = dinamikImage_DegisimTagID;
            tag_Form.Sec_Tiklandi = false;
            tag_Form.hmi_Connect = Nesne.Connect;
            tag_Form.Bos_TagSec_Aktif = true;
            tag_Form.ShowDialog();
            if (tag_Form.Sec_Tiklandi)
            {
                PLCTag ımage_Tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, tag_Form.Secili_Tag_ID);
                if (tag_Form.Secili_Tag_ID == Tools.Bos_TagID)
                {
                    ımage_Tag = null;
                    dinamikImage_DegisimTagID = tag_Form.Secili_Tag_ID;
                    // For an empty image tag the label shows Form_Tag_Bos_Secim_Aciklama, the same
                    // text as the text tab, while the colour tab uses Form_Tag_Bos_Secim.
                    label_ImageTagID.Text = Genel_Fonksiyonlar.g.Form_Tag_Bos_Secim_Aciklama;

                }
                else
                {

                    Nesne.Connect.Secilen_SonTag = tag_Form.Secili_Tag_ID;
                    if (ımage_Tag != null)
                    {
                        if (ımage_Tag.Adres_To_Veri_Tipi() == Veri_Tipi.VT_Char ||
                            ımage_Tag.Adres_To_Veri_Tipi() == Veri_Tipi.VT_Date ||
                            ımage_Tag.Adres_To_Veri_Tipi() == Veri_Tipi.VT_DTL ||
                            ımage_Tag.Adres_To_Veri_Tipi() == Veri_Tipi.VT_Time)
                        {
                            MessageBox.Show(Genel_Fonksiyonlar.g.FormDinamikRenkRdbTagTipHatasi, Genel_Fonksiyonlar.g.FormHataBilgisi, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        dinamikImage_DegisimTagID = tag_Form.Secili_Tag_ID;
                        label_ImageTagID.Text = ımage_Tag.tagAddress;


                    }
                    else
                    {
                        label_ImageTagID.Text = Genel_Fonksiyonlar.g.BosTag;
                    }
                }
            }
        }

        /// <summary>
        /// Wired to the image property grid's PropertyValueChanged, despite its name. No value
        /// check is done here. The selected row's cells are rewritten from the edited entry.
        /// </summary>
        private void dataGridView_ImageDegistirme_ValueaChanged(object s, PropertyValueChangedEventArgs e)
        {
            if (dataGridView_ImageDegistirme.SelectedRows.Count == 0) return;
            if (dataGridView_ImageDegistirme.Rows.Count == 0) return;

            int nesneIndexi = -1;
            try
            {
                nesneIndexi = Convert.ToInt32(dataGridView_ImageDegistirme.SelectedRows[0].Cells[Genel_Fonksiyonlar.g.DatagridImage_Index].Value);
            }
            catch (Exception)
            {
                return;
            }
            DinamikImage dinamikImage = dinamikImageList[nesneIndexi];
            dataGridView_ImageDegistirme.SelectedRows[0].Cells[0].Value = nesneIndexi;
            dataGridView_ImageDegistirme.SelectedRows[0].Cells[1].Value = dinamikImage.Value.ToString();
            dataGridView_ImageDegistirme.SelectedRows[0].Cells[2].Value = dinamikImage.ValueType.ToString();
            dataGridView_ImageDegistirme.SelectedRows[0].Cells[3].Value = dinamikImage.Description;

            // Redraws the preview, so a picture changed in the property grid shows at once.
            dataGridView_ImageDegistirme_SelectionChanged(null, null); // Render Edilmesi için
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage_Renk;
        private System.Windows.Forms.PropertyGrid propertyGrid_RenkDegistirme;
        /// <summary>
        /// The three grids are public, while all other controls are private.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridView_RenkDegistirme;
        private System.Windows.Forms.TabPage tabPage_Konum;
        private System.Windows.Forms.Button button_RenkSatirSil;
        private System.Windows.Forms.Button button_RenkSatirEkle;
        private System.Windows.Forms.TabPage tabPage_Visibility_Enable;
        private System.Windows.Forms.Label label_RenkTagID;
        private System.Windows.Forms.Button button_TagDoldur_RenkTagAdres;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.RadioButton radioButton_Visibility_Enable_Iptal;
        private System.Windows.Forms.RadioButton radioButton_Visibility_Enable_Aktif;
        private System.Windows.Forms.Panel panel_DinamikKonumSecim;
        private System.Windows.Forms.RadioButton radioButton_DinamikKonumAktif;
        private System.Windows.Forms.RadioButton radioButton_DinamikKonumIptal;
        private System.Windows.Forms.Panel panel_Visibility_Enable_Secim;
        private System.Windows.Forms.Panel panel_DinamikKonumTag;
        private System.Windows.Forms.Label label_TagAdres_KonumY;
        private System.Windows.Forms.Label label_TagAdres_KonumX;
        private System.Windows.Forms.Button button_DinamikKonum_Y_TagID;
        private System.Windows.Forms.Label label_KonumY;
        private System.Windows.Forms.Button button_DinamikKonum_X_TagID;
        private System.Windows.Forms.Label label_KonumX;
        private System.Windows.Forms.Label label_KonumAciklama;
        private System.Windows.Forms.Panel panel_Visibility_Enable_Tag;
        private System.Windows.Forms.Label label_Visibility_TagID;
        private System.Windows.Forms.Button button_Visibility_TagID;
        private System.Windows.Forms.Label label_VisibilityAciklama;
        private System.Windows.Forms.TabPage tabPage_Text;
        private System.Windows.Forms.Button button_TagDoldur_TextTagAdres;
        private System.Windows.Forms.Label label_TextTagID;
        private System.Windows.Forms.Button button_TextSatirSil;
        private System.Windows.Forms.Button button_TextSatirEkle;
        public System.Windows.Forms.DataGridView dataGridView_TextDegistirme;
        private System.Windows.Forms.TabPage tabPage_Image;
        private System.Windows.Forms.Button button_TagDoldur_ImageTagAdres;
        private System.Windows.Forms.Label label_ImageTagID;
        private System.Windows.Forms.Button button_ImageSatirSil;
        private System.Windows.Forms.Button button_ImageSatirEkle;
        private System.Windows.Forms.PropertyGrid propertyGrid_ImageDegistirme;
        public System.Windows.Forms.DataGridView dataGridView_ImageDegistirme;
        private System.Windows.Forms.PictureBox pictureBox_Image;
        private System.Windows.Forms.Label label_Enable_TagID;
        private System.Windows.Forms.Button button_Enable_TagID;
        private System.Windows.Forms.Label label_EnableAciklama;
        private System.Windows.Forms.Label label_EnableBoolUyari;
        private System.Windows.Forms.Label label_VisibilityBoolUyari;
        /// <summary>
        /// The eight language columns, Dil0 to Dil7, are found by name in Text_Listele and in the
        /// text rebuild handler, with column i belonging to language i. Only Dil0 is visible until
        /// Text_Listele shows one column per language.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Text_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Text_Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Text_DegerTipi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Text_Dil0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Text_Dil1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Text_Dil2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Text_Dil3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Text_Dil4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Text_Dil5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Text_Dil6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Text_Dil7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Image_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Image_Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Image_DegerTipi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Image_Aciklama;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Renk_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Renk_Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Renk_DegerTipi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Renk_BackColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Renk_ForeColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Renk_Flasor;

        /// <summary>
        /// Disposes the designer component container, then lets Form dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event. Tabs are added in the order Text, Image,
        /// Colour, Position, Visibility/Enable, and the unsupported ones are removed later in Load.
        /// The visibility button runs button_RenkTagAdres_Click and the colour tag button runs
        /// button_RenkSatirInt_Click. CellClick and CellEnter share one handler. Both Iptal radios
        /// start checked. Only the text grid is editable, and its user add and delete actions are
        /// off.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle textBaslikStili = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle textHucreStili = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle imageBaslikStili = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle renkBaslikStili = new System.Windows.Forms.DataGridViewCellStyle();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage_Text = new System.Windows.Forms.TabPage();
            this.button_TagDoldur_TextTagAdres = new System.Windows.Forms.Button();
            this.label_TextTagID = new System.Windows.Forms.Label();
            this.button_TextSatirSil = new System.Windows.Forms.Button();
            this.button_TextSatirEkle = new System.Windows.Forms.Button();
            this.dataGridView_TextDegistirme = new System.Windows.Forms.DataGridView();
            this.tabPage_Image = new System.Windows.Forms.TabPage();
            this.pictureBox_Image = new System.Windows.Forms.PictureBox();
            this.button_TagDoldur_ImageTagAdres = new System.Windows.Forms.Button();
            this.label_ImageTagID = new System.Windows.Forms.Label();
            this.button_ImageSatirSil = new System.Windows.Forms.Button();
            this.button_ImageSatirEkle = new System.Windows.Forms.Button();
            this.propertyGrid_ImageDegistirme = new System.Windows.Forms.PropertyGrid();
            this.dataGridView_ImageDegistirme = new System.Windows.Forms.DataGridView();
            this.tabPage_Renk = new System.Windows.Forms.TabPage();
            this.button_TagDoldur_RenkTagAdres = new System.Windows.Forms.Button();
            this.label_RenkTagID = new System.Windows.Forms.Label();
            this.button_RenkSatirSil = new System.Windows.Forms.Button();
            this.button_RenkSatirEkle = new System.Windows.Forms.Button();
            this.propertyGrid_RenkDegistirme = new System.Windows.Forms.PropertyGrid();
            this.dataGridView_RenkDegistirme = new System.Windows.Forms.DataGridView();
            this.tabPage_Konum = new System.Windows.Forms.TabPage();
            this.panel_DinamikKonumTag = new System.Windows.Forms.Panel();
            this.label_TagAdres_KonumY = new System.Windows.Forms.Label();
            this.label_TagAdres_KonumX = new System.Windows.Forms.Label();
            this.button_DinamikKonum_Y_TagID = new System.Windows.Forms.Button();
            this.label_KonumY = new System.Windows.Forms.Label();
            this.button_DinamikKonum_X_TagID = new System.Windows.Forms.Button();
            this.label_KonumX = new System.Windows.Forms.Label();
            this.label_KonumAciklama = new System.Windows.Forms.Label();
            this.panel_DinamikKonumSecim = new System.Windows.Forms.Panel();
            this.radioButton_DinamikKonumAktif = new System.Windows.Forms.RadioButton();
            this.radioButton_DinamikKonumIptal = new System.Windows.Forms.RadioButton();
            this.tabPage_Visibility_Enable = new System.Windows.Forms.TabPage();
            this.panel_Visibility_Enable_Tag = new System.Windows.Forms.Panel();
            this.label_EnableBoolUyari = new System.Windows.Forms.Label();
            this.label_Enable_TagID = new System.Windows.Forms.Label();
            this.label_Visibility_TagID = new System.Windows.Forms.Label();
            this.button_Enable_TagID = new System.Windows.Forms.Button();
            this.label_EnableAciklama = new System.Windows.Forms.Label();
            this.button_Visibility_TagID = new System.Windows.Forms.Button();
            this.label_VisibilityBoolUyari = new System.Windows.Forms.Label();
            this.label_VisibilityAciklama = new System.Windows.Forms.Label();
            this.panel_Visibility_Enable_Secim = new System.Windows.Forms.Panel();
            this.radioButton_Visibility_Enable_Aktif = new System.Windows.Forms.RadioButton();
            this.radioButton_Visibility_Enable_Iptal = new System.Windows.Forms.RadioButton();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.Column_Text_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Text_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Text_DegerTipi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Text_Dil0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Text_Dil1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Text_Dil2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Text_Dil3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Text_Dil4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Text_Dil5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Text_Dil6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Text_Dil7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Image_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Image_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Image_DegerTipi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Image_Aciklama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Renk_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Renk_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Renk_DegerTipi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Renk_BackColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Renk_ForeColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Renk_Flasor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage_Text.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TextDegistirme)).BeginInit();
            this.tabPage_Image.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ImageDegistirme)).BeginInit();
            this.tabPage_Renk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_RenkDegistirme)).BeginInit();
            this.tabPage_Konum.SuspendLayout();
            this.panel_DinamikKonumTag.SuspendLayout();
            this.panel_DinamikKonumSecim.SuspendLayout();
            this.tabPage_Visibility_Enable.SuspendLayout();
            this.panel_Visibility_Enable_Tag.SuspendLayout();
            this.panel_Visibility_Enable_Secim.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 376);
            this.statusStrip.Name = Genel_Fonksiyonlar.g.Form_StatusStripAdi;
            this.statusStrip.Size = new System.Drawing.Size(684, 22);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = Genel_Fonksiyonlar.g.Form_StatusStripText;
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = Genel_Fonksiyonlar.g.Form_ToolStripStatusLabelAdi;
            this.toolStripStatusLabel.Size = new System.Drawing.Size(150, 17);
            this.toolStripStatusLabel.Text = Genel_Fonksiyonlar.g.Form_ToolStripStatusLabelText;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage_Text);
            this.tabControl.Controls.Add(this.tabPage_Image);
            this.tabControl.Controls.Add(this.tabPage_Renk);
            this.tabControl.Controls.Add(this.tabPage_Konum);
            this.tabControl.Controls.Add(this.tabPage_Visibility_Enable);
            this.tabControl.ItemSize = new System.Drawing.Size(90, 25);
            this.tabControl.Location = new System.Drawing.Point(12, 9);
            this.tabControl.Name = Genel_Fonksiyonlar.g.Form_TabControlAdi;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(660, 324);
            this.tabControl.TabIndex = 2;
            // 
            // tabPage_Text
            // 
            this.tabPage_Text.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Text.Controls.Add(this.button_TagDoldur_TextTagAdres);
            this.tabPage_Text.Controls.Add(this.label_TextTagID);
            this.tabPage_Text.Controls.Add(this.button_TextSatirSil);
            this.tabPage_Text.Controls.Add(this.button_TextSatirEkle);
            this.tabPage_Text.Controls.Add(this.dataGridView_TextDegistirme);
            this.tabPage_Text.Location = new System.Drawing.Point(4, 29);
            this.tabPage_Text.Name = Genel_Fonksiyonlar.g.Form_TabPageTextAdi;
            this.tabPage_Text.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Text.Size = new System.Drawing.Size(652, 291);
            this.tabPage_Text.TabIndex = 3;
            this.tabPage_Text.Text = Genel_Fonksiyonlar.g.Form_TabPageTextBaslik;
            // 
            // button_TagDoldur_TextTagAdres
            // 
            this.button_TagDoldur_TextTagAdres.Image = global::EvnoTix.Properties.Resources._64796___green_tag;
            this.button_TagDoldur_TextTagAdres.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_TagDoldur_TextTagAdres.Location = new System.Drawing.Point(560, 13);
            this.button_TagDoldur_TextTagAdres.Name = Genel_Fonksiyonlar.g.Form_ButtonTextTagAdi;
            this.button_TagDoldur_TextTagAdres.Size = new System.Drawing.Size(87, 25);
            this.button_TagDoldur_TextTagAdres.TabIndex = 22;
            this.button_TagDoldur_TextTagAdres.Text = Genel_Fonksiyonlar.g.Form_TagButonText;
            this.button_TagDoldur_TextTagAdres.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_TagDoldur_TextTagAdres.UseVisualStyleBackColor = true;
            this.button_TagDoldur_TextTagAdres.Click += new System.EventHandler(this.button_TextTagAdres_Click);
            // 
            // label_TextTagID
            // 
            this.label_TextTagID.BackColor = System.Drawing.Color.White;
            this.label_TextTagID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_TextTagID.Font = new System.Drawing.Font(Genel_Fonksiyonlar.g.Form_FontAdi, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_TextTagID.Location = new System.Drawing.Point(281, 13);
            this.label_TextTagID.Name = Genel_Fonksiyonlar.g.Form_LabelTextTagAdi;
            this.label_TextTagID.Size = new System.Drawing.Size(276, 25);
            this.label_TextTagID.TabIndex = 21;
            this.label_TextTagID.Text = Genel_Fonksiyonlar.g.Form_LabelTextTagText;
            this.label_TextTagID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_TextSatirSil
            // 
            this.button_TextSatirSil.Image = global::EvnoTix.Properties.Resources._64756___delete_table;
            this.button_TextSatirSil.Location = new System.Drawing.Point(31, 13);
            this.button_TextSatirSil.Name = Genel_Fonksiyonlar.g.Form_ButtonTextSilAdi;
            this.button_TextSatirSil.Size = new System.Drawing.Size(25, 25);
            this.button_TextSatirSil.TabIndex = 20;
            this.button_TextSatirSil.UseVisualStyleBackColor = true;
            this.button_TextSatirSil.Click += new System.EventHandler(this.button_textSatirSil_Click);
            // 
            // button_TextSatirEkle
            // 
            this.button_TextSatirEkle.Image = global::EvnoTix.Properties.Resources._64754___add_table;
            this.button_TextSatirEkle.Location = new System.Drawing.Point(6, 13);
            this.button_TextSatirEkle.Name = Genel_Fonksiyonlar.g.Form_ButtonTextEkleAdi;
            this.button_TextSatirEkle.Size = new System.Drawing.Size(25, 25);
            this.button_TextSatirEkle.TabIndex = 19;
            this.button_TextSatirEkle.UseVisualStyleBackColor = true;
            this.button_TextSatirEkle.Click += new System.EventHandler(this.button_textSatirEkle_Click);
            // 
            // dataGridView_TextDegistirme
            // 
            this.dataGridView_TextDegistirme.AllowUserToAddRows = false;
            this.dataGridView_TextDegistirme.AllowUserToDeleteRows = false;
            this.dataGridView_TextDegistirme.AllowUserToResizeColumns = false;
            this.dataGridView_TextDegistirme.AllowUserToResizeRows = false;
            this.dataGridView_TextDegistirme.BackgroundColor = System.Drawing.Color.White;
            textBaslikStili.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            textBaslikStili.BackColor = System.Drawing.SystemColors.Control;
            textBaslikStili.Font = new System.Drawing.Font(Genel_Fonksiyonlar.g.Form_FontAdi, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBaslikStili.ForeColor = System.Drawing.SystemColors.WindowText;
            textBaslikStili.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            textBaslikStili.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            textBaslikStili.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_TextDegistirme.ColumnHeadersDefaultCellStyle = textBaslikStili;
            this.dataGridView_TextDegistirme.ColumnHeadersHeight = 25;
            this.dataGridView_TextDegistirme.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Text_Index,
            this.Column_Text_Value,
            this.Column_Text_DegerTipi,
            this.Column_Text_Dil0,
            this.Column_Text_Dil1,
            this.Column_Text_Dil2,
            this.Column_Text_Dil3,
            this.Column_Text_Dil4,
            this.Column_Text_Dil5,
            this.Column_Text_Dil6,
            this.Column_Text_Dil7});
            textHucreStili.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            textHucreStili.BackColor = System.Drawing.SystemColors.Window;
            textHucreStili.Font = new System.Drawing.Font(Genel_Fonksiyonlar.g.Form_FontAdi, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textHucreStili.ForeColor = System.Drawing.SystemColors.ControlText;
            textHucreStili.SelectionBackColor = System.Drawing.Color.LightGray;
            textHucreStili.SelectionForeColor = System.Drawing.Color.Black;
            textHucreStili.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_TextDegistirme.DefaultCellStyle = textHucreStili;
            this.dataGridView_TextDegistirme.Location = new System.Drawing.Point(6, 42);
            this.dataGridView_TextDegistirme.MultiSelect = false;
            this.dataGridView_TextDegistirme.Name = Genel_Fonksiyonlar.g.Form_DataGridTextAdi;
            this.dataGridView_TextDegistirme.RowHeadersVisible = false;
            this.dataGridView_TextDegistirme.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_TextDegistirme.Size = new System.Drawing.Size(640, 243);
            this.dataGridView_TextDegistirme.TabIndex = 18;
            this.dataGridView_TextDegistirme.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TextDegistirme_CellEnter);
            this.dataGridView_TextDegistirme.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TextDegistirme_CellEnter);
            this.dataGridView_TextDegistirme.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TextDegistirme_ValueChanged);
            this.dataGridView_TextDegistirme.SelectionChanged += new System.EventHandler(this.dataGridView_TextDegistirme_SelectionChanged);
            // 
            // tabPage_Image
            // 
            this.tabPage_Image.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Image.Controls.Add(this.pictureBox_Image);
            this.tabPage_Image.Controls.Add(this.button_TagDoldur_ImageTagAdres);
            this.tabPage_Image.Controls.Add(this.label_ImageTagID);
            this.tabPage_Image.Controls.Add(this.button_ImageSatirSil);
            this.tabPage_Image.Controls.Add(this.button_ImageSatirEkle);
            this.tabPage_Image.Controls.Add(this.propertyGrid_ImageDegistirme);
            this.tabPage_Image.Controls.Add(this.dataGridView_ImageDegistirme);
            this.tabPage_Image.Location = new System.Drawing.Point(4, 29);
            this.tabPage_Image.Name = Genel_Fonksiyonlar.g.Form_TabPageImageAdi;
            this.tabPage_Image.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Image.Size = new System.Drawing.Size(652, 291);
            this.tabPage_Image.TabIndex = 4;
            this.tabPage_Image.Text = Genel_Fonksiyonlar.g.Form_TabPageImageBaslik;
            // 
            // pictureBox_Image
            // 
            this.pictureBox_Image.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_Image.Location = new System.Drawing.Point(444, 156);
            this.pictureBox_Image.Name = Genel_Fonksiyonlar.g.Form_PictureBoxImageAdi;
            this.pictureBox_Image.Size = new System.Drawing.Size(202, 129);
            this.pictureBox_Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_Image.TabIndex = 25;
            this.pictureBox_Image.TabStop = false;
            // 
            // button_TagDoldur_ImageTagAdres
            // 
            this.button_TagDoldur_ImageTagAdres.Image = global::EvnoTix.Properties.Resources._64796___green_tag;
            this.button_TagDoldur_ImageTagAdres.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_TagDoldur_ImageTagAdres.Location = new System.Drawing.Point(348, 13);
            this.button_TagDoldur_ImageTagAdres.Name = Genel_Fonksiyonlar.g.Form_ButtonImageTagAdi;
            this.button_TagDoldur_ImageTagAdres.Size = new System.Drawing.Size(90, 25);
            this.button_TagDoldur_ImageTagAdres.TabIndex = 23;
            this.button_TagDoldur_ImageTagAdres.Text = Genel_Fonksiyonlar.g.Form_TagButonText;
            this.button_TagDoldur_ImageTagAdres.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_TagDoldur_ImageTagAdres.UseVisualStyleBackColor = true;
            this.button_TagDoldur_ImageTagAdres.Click += new System.EventHandler(this.button_imageTag_Click);
            // 
            // label_ImageTagID
            // 
            this.label_ImageTagID.BackColor = System.Drawing.Color.White;
            this.label_ImageTagID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_ImageTagID.Font = new System.Drawing.Font(Genel_Fonksiyonlar.g.Form_FontAdi, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_ImageTagID.Location = new System.Drawing.Point(165, 13);
            this.label_ImageTagID.Name = Genel_Fonksiyonlar.g.Form_LabelImageTagAdi;
            this.label_ImageTagID.Size = new System.Drawing.Size(182, 25);
            this.label_ImageTagID.TabIndex = 22;
            this.label_ImageTagID.Text = Genel_Fonksiyonlar.g.Form_TagAdresVarsayilan;
            this.label_ImageTagID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_ImageSatirSil
            // 
            this.button_ImageSatirSil.Image = global::EvnoTix.Properties.Resources._64756___delete_table;
            this.button_ImageSatirSil.Location = new System.Drawing.Point(31, 13);
            this.button_ImageSatirSil.Name = Genel_Fonksiyonlar.g.Form_ButtonImageSilAdi;
            this.button_ImageSatirSil.Size = new System.Drawing.Size(25, 25);
            this.button_ImageSatirSil.TabIndex = 21;
            this.button_ImageSatirSil.UseVisualStyleBackColor = true;
            this.button_ImageSatirSil.Click += new System.EventHandler(this.button_imageExtDel_Click);
            // 
            // button_ImageSatirEkle
            // 
            this.button_ImageSatirEkle.Image = global::EvnoTix.Properties.Resources._64754___add_table;
            this.button_ImageSatirEkle.Location = new System.Drawing.Point(6, 13);
            this.button_ImageSatirEkle.Name = Genel_Fonksiyonlar.g.Form_ButtonImageEkleAdi;
            this.button_ImageSatirEkle.Size = new System.Drawing.Size(25, 25);
            this.button_ImageSatirEkle.TabIndex = 20;
            this.button_ImageSatirEkle.UseVisualStyleBackColor = true;
            this.button_ImageSatirEkle.Click += new System.EventHandler(this.button_imageExtInt_Click);
            // 
            // propertyGrid_ImageDegistirme
            // 
            this.propertyGrid_ImageDegistirme.HelpVisible = false;
            this.propertyGrid_ImageDegistirme.Location = new System.Drawing.Point(444, 16);
            this.propertyGrid_ImageDegistirme.Name = Genel_Fonksiyonlar.g.Form_PropertyGridImageAdi;
            this.propertyGrid_ImageDegistirme.Size = new System.Drawing.Size(202, 134);
            this.propertyGrid_ImageDegistirme.TabIndex = 19;
            this.propertyGrid_ImageDegistirme.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.dataGridView_ImageDegistirme_ValueaChanged);
            // 
            // dataGridView_ImageDegistirme
            // 
            this.dataGridView_ImageDegistirme.AllowUserToAddRows = false;
            this.dataGridView_ImageDegistirme.AllowUserToDeleteRows = false;
            this.dataGridView_ImageDegistirme.AllowUserToResizeColumns = false;
            this.dataGridView_ImageDegistirme.AllowUserToResizeRows = false;
            this.dataGridView_ImageDegistirme.BackgroundColor = System.Drawing.Color.White;
            imageBaslikStili.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            imageBaslikStili.BackColor = System.Drawing.SystemColors.Control;
            imageBaslikStili.Font = new System.Drawing.Font(Genel_Fonksiyonlar.g.Form_FontAdi, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            imageBaslikStili.ForeColor = System.Drawing.SystemColors.WindowText;
            imageBaslikStili.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            imageBaslikStili.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            imageBaslikStili.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_ImageDegistirme.ColumnHeadersDefaultCellStyle = imageBaslikStili;
            this.dataGridView_ImageDegistirme.ColumnHeadersHeight = 25;
            this.dataGridView_ImageDegistirme.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Image_Index,
            this.Column_Image_Value,
            this.Column_Image_DegerTipi,
            this.Column_Image_Aciklama});
            this.dataGridView_ImageDegistirme.Location = new System.Drawing.Point(6, 42);
            this.dataGridView_ImageDegistirme.MultiSelect = false;
            this.dataGridView_ImageDegistirme.Name = Genel_Fonksiyonlar.g.Form_DataGridImageAdi;
            this.dataGridView_ImageDegistirme.ReadOnly = true;
            this.dataGridView_ImageDegistirme.RowHeadersVisible = false;
            this.dataGridView_ImageDegistirme.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_ImageDegistirme.Size = new System.Drawing.Size(432, 243);
            this.dataGridView_ImageDegistirme.TabIndex = 18;
            this.dataGridView_ImageDegistirme.SelectionChanged += new System.EventHandler(this.dataGridView_ImageDegistirme_SelectionChanged);
            // 
            // tabPage_Renk
            // 
            this.tabPage_Renk.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Renk.Controls.Add(this.button_TagDoldur_RenkTagAdres);
            this.tabPage_Renk.Controls.Add(this.label_RenkTagID);
            this.tabPage_Renk.Controls.Add(this.button_RenkSatirSil);
            this.tabPage_Renk.Controls.Add(this.button_RenkSatirEkle);
            this.tabPage_Renk.Controls.Add(this.propertyGrid_RenkDegistirme);
            this.tabPage_Renk.Controls.Add(this.dataGridView_RenkDegistirme);
            this.tabPage_Renk.Location = new System.Drawing.Point(4, 29);
            this.tabPage_Renk.Name = Genel_Fonksiyonlar.g.Form_TabPageRenkAdi;
            this.tabPage_Renk.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Renk.Size = new System.Drawing.Size(652, 291);
            this.tabPage_Renk.TabIndex = 0;
            this.tabPage_Renk.Text = Genel_Fonksiyonlar.g.Form_TabPageRenkBaslik;
            // 
            // button_TagDoldur_RenkTagAdres
            // 
            this.button_TagDoldur_RenkTagAdres.Image = global::EvnoTix.Properties.Resources._64796___green_tag;
            this.button_TagDoldur_RenkTagAdres.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_TagDoldur_RenkTagAdres.Location = new System.Drawing.Point(348, 13);
            this.button_TagDoldur_RenkTagAdres.Name = Genel_Fonksiyonlar.g.Form_ButtonRenkTagAdi;
            this.button_TagDoldur_RenkTagAdres.Size = new System.Drawing.Size(90, 25);
            this.button_TagDoldur_RenkTagAdres.TabIndex = 17;
            this.button_TagDoldur_RenkTagAdres.Text = Genel_Fonksiyonlar.g.Form_TagButonText;
            this.button_TagDoldur_RenkTagAdres.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_TagDoldur_RenkTagAdres.UseVisualStyleBackColor = true;
            this.button_TagDoldur_RenkTagAdres.Click += new System.EventHandler(this.button_RenkSatirInt_Click);
            // 
            // label_RenkTagID
            // 
            this.label_RenkTagID.BackColor = System.Drawing.Color.White;
            this.label_RenkTagID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_RenkTagID.Font = new System.Drawing.Font(Genel_Fonksiyonlar.g.Form_FontAdi, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_RenkTagID.Location = new System.Drawing.Point(165, 13);
            this.label_RenkTagID.Name = Genel_Fonksiyonlar.g.Form_LabelRenkTagAdi;
            this.label_RenkTagID.Size = new System.Drawing.Size(182, 25);
            this.label_RenkTagID.TabIndex = 6;
            this.label_RenkTagID.Text = Genel_Fonksiyonlar.g.Form_TagAdresVarsayilan;
            this.label_RenkTagID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_RenkSatirSil
            // 
            this.button_RenkSatirSil.Image = global::EvnoTix.Properties.Resources._64756___delete_table;
            this.button_RenkSatirSil.Location = new System.Drawing.Point(31, 13);
            this.button_RenkSatirSil.Name = Genel_Fonksiyonlar.g.Form_ButtonRenkSilAdi;
            this.button_RenkSatirSil.Size = new System.Drawing.Size(25, 25);
            this.button_RenkSatirSil.TabIndex = 5;
            this.button_RenkSatirSil.UseVisualStyleBackColor = true;
            this.button_RenkSatirSil.Click += new System.EventHandler(this.button_RenkSatirSil_Click);
            // 
            // button_RenkSatirEkle
            // 
            this.button_RenkSatirEkle.Image = global::EvnoTix.Properties.Resources._64754___add_table;
            this.button_RenkSatirEkle.Location = new System.Drawing.Point(6, 13);
            this.button_RenkSatirEkle.Name = Genel_Fonksiyonlar.g.Form_ButtonRenkEkleAdi;
            this.button_RenkSatirEkle.Size = new System.Drawing.Size(25, 25);
            this.button_RenkSatirEkle.TabIndex = 3;
            this.button_RenkSatirEkle.UseVisualStyleBackColor = true;
            this.button_RenkSatirEkle.Click += new System.EventHandler(this.button_RenkSatirEkle_Click);
            // 
            // propertyGrid_RenkDegistirme
            // 
            this.propertyGrid_RenkDegistirme.Location = new System.Drawing.Point(444, 16);
            this.propertyGrid_RenkDegistirme.Name = Genel_Fonksiyonlar.g.Form_PropertyGridRenkAdi;
            this.propertyGrid_RenkDegistirme.Size = new System.Drawing.Size(202, 269);
            this.propertyGrid_RenkDegistirme.TabIndex = 1;
            this.propertyGrid_RenkDegistirme.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid_RenkDegistirme_PropertyValueChanged);
            // 
            // dataGridView_RenkDegistirme
            // 
            this.dataGridView_RenkDegistirme.AllowUserToAddRows = false;
            this.dataGridView_RenkDegistirme.AllowUserToDeleteRows = false;
            this.dataGridView_RenkDegistirme.AllowUserToResizeColumns = false;
            this.dataGridView_RenkDegistirme.AllowUserToResizeRows = false;
            this.dataGridView_RenkDegistirme.BackgroundColor = System.Drawing.Color.White;
            renkBaslikStili.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            renkBaslikStili.BackColor = System.Drawing.SystemColors.Control;
            renkBaslikStili.Font = new System.Drawing.Font(Genel_Fonksiyonlar.g.Form_FontAdi, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            renkBaslikStili.ForeColor = System.Drawing.SystemColors.WindowText;
            renkBaslikStili.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            renkBaslikStili.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            renkBaslikStili.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_RenkDegistirme.ColumnHeadersDefaultCellStyle = renkBaslikStili;
            this.dataGridView_RenkDegistirme.ColumnHeadersHeight = 25;
            this.dataGridView_RenkDegistirme.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Renk_Index,
            this.Column_Renk_Value,
            this.Column_Renk_DegerTipi,
            this.Column_Renk_BackColor,
            this.Column_Renk_ForeColor,
            this.Column_Renk_Flasor});
            this.dataGridView_RenkDegistirme.Location = new System.Drawing.Point(6, 42);
            this.dataGridView_RenkDegistirme.MultiSelect = false;
            this.dataGridView_RenkDegistirme.Name = Genel_Fonksiyonlar.g.Form_DataGridRenkAdi;
            this.dataGridView_RenkDegistirme.ReadOnly = true;
            this.dataGridView_RenkDegistirme.RowHeadersVisible = false;
            this.dataGridView_RenkDegistirme.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_RenkDegistirme.Size = new System.Drawing.Size(432, 243);
            this.dataGridView_RenkDegistirme.TabIndex = 0;
            this.dataGridView_RenkDegistirme.SelectionChanged += new System.EventHandler(this.dataGridView_RenkDegistirme_SelectionChanged);
            // 
            // tabPage_Konum
            // 
            this.tabPage_Konum.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Konum.Controls.Add(this.panel_DinamikKonumTag);
            this.tabPage_Konum.Controls.Add(this.panel_DinamikKonumSecim);
            this.tabPage_Konum.Location = new System.Drawing.Point(4, 29);
            this.tabPage_Konum.Name = Genel_Fonksiyonlar.g.Form_TabPageKonumAdi;
            this.tabPage_Konum.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Konum.Size = new System.Drawing.Size(652, 291);
            this.tabPage_Konum.TabIndex = 1;
            this.tabPage_Konum.Text = Genel_Fonksiyonlar.g.Form_TabPageKonumBaslik;
            // 
            // panel_DinamikKonumTag
            // 
            this.panel_DinamikKonumTag.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_DinamikKonumTag.Controls.Add(this.label_TagAdres_KonumY);
            this.panel_DinamikKonumTag.Controls.Add(this.label_TagAdres_KonumX);
            this.panel_DinamikKonumTag.Controls.Add(this.button_DinamikKonum_Y_TagID);
            this.panel_DinamikKonumTag.Controls.Add(this.label_KonumY);
            this.panel_DinamikKonumTag.Controls.Add(this.button_DinamikKonum_X_TagID);
            this.panel_DinamikKonumTag.Controls.Add(this.label_KonumX);
            this.panel_DinamikKonumTag.Controls.Add(this.label_KonumAciklama);
            this.panel_DinamikKonumTag.Location = new System.Drawing.Point(9, 49);
            this.panel_DinamikKonumTag.Name = Genel_Fonksiyonlar.g.Form_PanelKonumTagAdi;
            this.panel_DinamikKonumTag.Size = new System.Drawing.Size(267, 103);
            this.panel_DinamikKonumTag.TabIndex = 29;
            // 
            // label_TagAdres_KonumY
            // 
            this.label_TagAdres_KonumY.BackColor = System.Drawing.Color.White;
            this.label_TagAdres_KonumY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_TagAdres_KonumY.Font = new System.Drawing.Font(Genel_Fonksiyonlar.g.Form_FontAdi, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_TagAdres_KonumY.Location = new System.Drawing.Point(33, 55);
            this.label_TagAdres_KonumY.Name = Genel_Fonksiyonlar.g.Form_LabelKonumYTagAdi;
            this.label_TagAdres_KonumY.Size = new System.Drawing.Size(141, 25);
            this.label_TagAdres_KonumY.TabIndex = 20;
            this.label_TagAdres_KonumY.Text = Genel_Fonksiyonlar.g.Form_TagAdresVarsayilan;
            this.label_TagAdres_KonumY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_TagAdres_KonumX
            // 
            this.label_TagAdres_KonumX.BackColor = System.Drawing.Color.White;
            this.label_TagAdres_KonumX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_TagAdres_KonumX.Font = new System.Drawing.Font(Genel_Fonksiyonlar.g.Form_FontAdi, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_TagAdres_KonumX.Location = new System.Drawing.Point(33, 26);
            this.label_TagAdres_KonumX.Name = Genel_Fonksiyonlar.g.Form_LabelKonumXTagAdi;
            this.label_TagAdres_KonumX.Size = new System.Drawing.Size(141, 25);
            this.label_TagAdres_KonumX.TabIndex = 20;
            this.label_TagAdres_KonumX.Text = Genel_Fonksiyonlar.g.Form_TagAdresVarsayilan;
            this.label_TagAdres_KonumX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_DinamikKonum_Y_TagID
            // 
            this.button_DinamikKonum_Y_TagID.BackColor = System.Drawing.Color.LightGray;
            this.button_DinamikKonum_Y_TagID.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_DinamikKonum_Y_TagID.Image = global::EvnoTix.Properties.Resources._64796___green_tag;
            this.button_DinamikKonum_Y_TagID.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_DinamikKonum_Y_TagID.Location = new System.Drawing.Point(177, 55);
            this.button_DinamikKonum_Y_TagID.Name = Genel_Fonksiyonlar.g.Form_ButtonKonumYTagAdi;
            this.button_DinamikKonum_Y_TagID.Size = new System.Drawing.Size(87, 25);
            this.button_DinamikKonum_Y_TagID.TabIndex = 21;
            this.button_DinamikKonum_Y_TagID.Text = Genel_Fonksiyonlar.g.Form_TagButonText;
            this.button_DinamikKonum_Y_TagID.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_DinamikKonum_Y_TagID.UseVisualStyleBackColor = false;
            this.button_DinamikKonum_Y_TagID.Click += new System.EventHandler(this.button_DinamikKonum_Y_TagID_Click);
            // 
            // label_KonumY
            // 
            this.label_KonumY.AutoSize = true;
            this.label_KonumY.Font = new System.Drawing.Font(Genel_Fonksiyonlar.g.Form_FontAdi, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_KonumY.Location = new System.Drawing.Point(10, 65);
            this.label_KonumY.Name = Genel_Fonksiyonlar.g.Form_LabelKonumYAdi;
            this.label_KonumY.Size = new System.Drawing.Size(27, 13);
            this.label_KonumY.TabIndex = 22;
            this.label_KonumY.Text = Genel_Fonksiyonlar.g.Form_LabelKonumYText;
            // 
            // button_DinamikKonum_X_TagID
            // 
            this.button_DinamikKonum_X_TagID.BackColor = System.Drawing.Color.LightGray;
            this.button_DinamikKonum_X_TagID.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_DinamikKonum_X_TagID.Image = global::EvnoTix.Properties.Resources._64796___green_tag;
            this.button_DinamikKonum_X_TagID.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_DinamikKonum_X_TagID.Location = new System.Drawing.Point(177, 26);
            this.button_DinamikKonum_X_TagID.Name = Genel_Fonksiyonlar.g.Form_ButtonKonumXTagAdi;
            this.button_DinamikKonum_X_TagID.Size = new System.Drawing.Size(87, 25);
            this.button_DinamikKonum_X_TagID.TabIndex = 21;
            this.button_DinamikKonum_X_TagID.Text = Genel_Fonksiyonlar.g.Form_TagButonText;
            this.button_DinamikKonum_X_TagID.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_DinamikKonum_X_TagID.UseVisualStyleBackColor = false;
            this.button_DinamikKonum_X_TagID.Click += new System.EventHandler(this.button_DinamikKonum_X_TagID_Click);
            // 
            // label_KonumX
            // 
            this.label_KonumX.AutoSize = true;
            this.label_KonumX.Font = new System.Drawing.Font(Genel_Fonksiyonlar.g.Form_FontAdi, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_KonumX.Location = new System.Drawing.Point(10, 36);
            this.label_KonumX.Name = Genel_Fonksiyonlar.g.Form_LabelKonumXAdi;
            this.label_KonumX.Size = new System.Drawing.Size(27, 13);
            this.label_KonumX.TabIndex = 22;
            this.label_KonumX.Text = Genel_Fonksiyonlar.g.Form_LabelKonumXText;
            // 
            // label_KonumAciklama
            // 
            this.label_KonumAciklama.AutoSize = true;
            this.label_KonumAciklama.Font = new System.Drawing.Font(Genel_Fonksiyonlar.g.Form_FontAdi, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_KonumAciklama.Location = new System.Drawing.Point(7, 7);
            this.label_KonumAciklama.Name = Genel_Fonksiyonlar.g.Form_LabelKonumAciklamaAdi;
            this.label_KonumAciklama.Size = new System.Drawing.Size(203, 13);
            this.label_KonumAciklama.TabIndex = 22;
            this.label_KonumAciklama.Text = Genel_Fonksiyonlar.g.Form_LabelKonumAciklamaText;
            // 
            // panel_DinamikKonumSecim
            // 
            this.panel_DinamikKonumSecim.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_DinamikKonumSecim.Controls.Add(this.radioButton_DinamikKonumAktif);
            this.panel_DinamikKonumSecim.Controls.Add(this.radioButton_DinamikKonumIptal);
            this.panel_DinamikKonumSecim.Location = new System.Drawing.Point(9, 8);
            this.panel_DinamikKonumSecim.Name = Genel_Fonksiyonlar.g.Form_PanelKonumSecimAdi;
            this.panel_DinamikKonumSecim.Size = new System.Drawing.Size(267, 35);
            this.panel_DinamikKonumSecim.TabIndex = 27;
            // 
            // radioButton_DinamikKonumAktif
            // 
            this.radioButton_DinamikKonumAktif.AutoSize = true;
            this.radioButton_DinamikKonumAktif.Location = new System.Drawing.Point(12, 9);
            this.radioButton_DinamikKonumAktif.Name = Genel_Fonksiyonlar.g.Form_RadioKonumAktifAdi;
            this.radioButton_DinamikKonumAktif.Size = new System.Drawing.Size(55, 17);
            this.radioButton_DinamikKonumAktif.TabIndex = 23;
            this.radioButton_DinamikKonumAktif.Text = Genel_Fonksiyonlar.g.Form_RadioAktifText;
            this.radioButton_DinamikKonumAktif.UseVisualStyleBackColor = true;
            this.radioButton_DinamikKonumAktif.CheckedChanged += new System.EventHandler(this.radioButton_DinamikKonumAktif_CheckedChanged);
            // 
            // radioButton_DinamikKonumIptal
            // 
            this.radioButton_DinamikKonumIptal.AutoSize = true;
            this.radioButton_DinamikKonumIptal.Checked = true;
            this.radioButton_DinamikKonumIptal.Location = new System.Drawing.Point(69, 9);
            this.radioButton_DinamikKonumIptal.Name = Genel_Fonksiyonlar.g.Form_RadioKonumIptalAdi;
            this.radioButton_DinamikKonumIptal.Size = new System.Drawing.Size(62, 17);
            this.radioButton_DinamikKonumIptal.TabIndex = 24;
            this.radioButton_DinamikKonumIptal.TabStop = true;
            this.radioButton_DinamikKonumIptal.Text = Genel_Fonksiyonlar.g.Form_RadioIptalText;
            this.radioButton_DinamikKonumIptal.UseVisualStyleBackColor = true;
            this.radioButton_DinamikKonumIptal.CheckedChanged += new System.EventHandler(this.radioButton_DinamikKonumIptal_CheckedChanged);
            // 
            // tabPage_Visibility_Enable
            // 
            this.tabPage_Visibility_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Visibility_Enable.Controls.Add(this.panel_Visibility_Enable_Tag);
            this.tabPage_Visibility_Enable.Controls.Add(this.panel_Visibility_Enable_Secim);
            this.tabPage_Visibility_Enable.Location = new System.Drawing.Point(4, 29);
            this.tabPage_Visibility_Enable.Name = Genel_Fonksiyonlar.g.Form_TabPageVisibilityAdi;
            this.tabPage_Visibility_Enable.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Visibility_Enable.Size = new System.Drawing.Size(652, 291);
            this.tabPage_Visibility_Enable.TabIndex = 2;
            this.tabPage_Visibility_Enable.Text = Genel_Fonksiyonlar.g.Form_TabPageVisibilityBaslik;
            // 
            // panel_Visibility_Enable_Tag
            // 
            this.panel_Visibility_Enable_Tag.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_Visibility_Enable_Tag.Controls.Add(this.label_EnableBoolUyari);
            this.panel_Visibility_Enable_Tag.Controls.Add(this.label_Enable_TagID);
            this.panel_Visibility_Enable_Tag.Controls.Add(this.label_Visibility_TagID);
            this.panel_Visibility_Enable_Tag.Controls.Add(this.button_Enable_TagID);
            this.panel_Visibility_Enable_Tag.Controls.Add(this.label_EnableAciklama);
            this.panel_Visibility_Enable_Tag.Controls.Add(this.button_Visibility_TagID);
            this.panel_Visibility_Enable_Tag.Controls.Add(this.label_VisibilityBoolUyari);
            this.panel_Visibility_Enable_Tag.Controls.Add(this.label_VisibilityAciklama);
            this.panel_Visibility_Enable_Tag.Location = new System.Drawing.Point(9, 49);
            this.panel_Visibility_Enable_Tag.Name = Genel_Fonksiyonlar.g.Form_PanelVisibilityTagAdi;
            this.panel_Visibility_Enable_Tag.Size = new System.Drawing.Size(267, 132);
            this.panel_Visibility_Enable_Tag.TabIndex = 29;
            // 
            // label_EnableBoolUyari
            // 
            this.label_EnableBoolUyari.AutoSize = true;
            this.label_EnableBoolUyari.Font = new System.Drawing.Font(Genel_Fonksiyonlar.g.Form_FontAdi, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_EnableBoolUyari.ForeColor = System.Drawing.Color.Red;
            this.label_EnableBoolUyari.Location = new System.Drawing.Point(193, 70);
            this.label_EnableBoolUyari.Name = Genel_Fonksiyonlar.g.Form_LabelEnableUyariAdi;
            this.label_EnableBoolUyari.Size = new System.Drawing.Size(46, 13);
            this.label_EnableBoolUyari.TabIndex = 22;
            this.label_EnableBoolUyari.Text = Genel_Fonksiyonlar.g.Form_LabelEnableUyariText;
            // 
            // label_Enable_TagID
            // 
            this.label_Enable_TagID.BackColor = System.Drawing.Color.White;
            this.label_Enable_TagID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Enable_TagID.Font = new System.Drawing.Font(Genel_Fonksiyonlar.g.Form_FontAdi, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_Enable_TagID.Location = new System.Drawing.Point(10, 86);
            this.label_Enable_TagID.Name = Genel_Fonksiyonlar.g.Form_LabelEnableTagAdi;
            this.label_Enable_TagID.Size = new System.Drawing.Size(164, 25);
            this.label_Enable_TagID.TabIndex = 20;
            this.label_Enable_TagID.Text = Genel_Fonksiyonlar.g.Form_TagAdresVarsayilan;
            this.label_Enable_TagID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Visibility_TagID
            // 
            this.label_Visibility_TagID.BackColor = System.Drawing.Color.White;
            this.label_Visibility_TagID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Visibility_TagID.Font = new System.Drawing.Font(Genel_Fonksiyonlar.g.Form_FontAdi, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_Visibility_TagID.Location = new System.Drawing.Point(10, 26);
            this.label_Visibility_TagID.Name = Genel_Fonksiyonlar.g.Form_LabelVisibilityTagAdi;
            this.label_Visibility_TagID.Size = new System.Drawing.Size(164, 25);
            this.label_Visibility_TagID.TabIndex = 20;
            this.label_Visibility_TagID.Text = Genel_Fonksiyonlar.g.Form_TagAdresVarsayilan;
            this.label_Visibility_TagID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_Enable_TagID
            // 
            this.button_Enable_TagID.BackColor = System.Drawing.Color.LightGray;
            this.button_Enable_TagID.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_Enable_TagID.Image = global::EvnoTix.Properties.Resources._64796___green_tag;
            this.button_Enable_TagID.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Enable_TagID.Location = new System.Drawing.Point(177, 86);
            this.button_Enable_TagID.Name = Genel_Fonksiyonlar.g.Form_ButtonEnableTagAdi;
            this.button_Enable_TagID.Size = new System.Drawing.Size(87, 25);
            this.button_Enable_TagID.TabIndex = 21;
            this.button_Enable_TagID.Text = Genel_Fonksiyonlar.g.Form_TagButonText;
            this.button_Enable_TagID.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Enable_TagID.UseVisualStyleBackColor = false;
            this.button_Enable_TagID.Click += new System.EventHandler(this.button_Visibility_Enable_TagID_Click);
            // 
            // label_EnableAciklama
            // 
            this.label_EnableAciklama.AutoSize = true;
            this.label_EnableAciklama.Font = new System.Drawing.Font(Genel_Fonksiyonlar.g.Form_FontAdi, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_EnableAciklama.Location = new System.Drawing.Point(7, 70);
            this.label_EnableAciklama.Name = Genel_Fonksiyonlar.g.Form_LabelEnableAciklamaAdi;
            this.label_EnableAciklama.Size = new System.Drawing.Size(230, 13);
            this.label_EnableAciklama.TabIndex = 22;
            this.label_EnableAciklama.Text = Genel_Fonksiyonlar.g.Form_LabelEnableAciklamaText;
            // 
            // button_Visibility_TagID
            // 
            this.button_Visibility_TagID.BackColor = System.Drawing.Color.LightGray;
            this.button_Visibility_TagID.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_Visibility_TagID.Image = global::EvnoTix.Properties.Resources._64796___green_tag;
            this.button_Visibility_TagID.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Visibility_TagID.Location = new System.Drawing.Point(177, 26);
            this.button_Visibility_TagID.Name = Genel_Fonksiyonlar.g.Form_ButtonVisibilityTagAdi;
            this.button_Visibility_TagID.Size = new System.Drawing.Size(87, 25);
            this.button_Visibility_TagID.TabIndex = 21;
            this.button_Visibility_TagID.Text = Genel_Fonksiyonlar.g.Form_TagButonText;
            this.button_Visibility_TagID.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Visibility_TagID.UseVisualStyleBackColor = false;
            this.button_Visibility_TagID.Click += new System.EventHandler(this.button_RenkTagAdres_Click);
            // 
            // label_VisibilityBoolUyari
            // 
            this.label_VisibilityBoolUyari.AutoSize = true;
            this.label_VisibilityBoolUyari.Font = new System.Drawing.Font(Genel_Fonksiyonlar.g.Form_FontAdi, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_VisibilityBoolUyari.ForeColor = System.Drawing.Color.Red;
            this.label_VisibilityBoolUyari.Location = new System.Drawing.Point(194, 10);
            this.label_VisibilityBoolUyari.Name = Genel_Fonksiyonlar.g.Form_LabelVisibilityUyariAdi;
            this.label_VisibilityBoolUyari.Size = new System.Drawing.Size(53, 13);
            this.label_VisibilityBoolUyari.TabIndex = 22;
            this.label_VisibilityBoolUyari.Text = Genel_Fonksiyonlar.g.Form_LabelVisibilityUyariText;
            // 
            // label_VisibilityAciklama
            // 
            this.label_VisibilityAciklama.AutoSize = true;
            this.label_VisibilityAciklama.Font = new System.Drawing.Font(Genel_Fonksiyonlar.g.Form_FontAdi, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_VisibilityAciklama.Location = new System.Drawing.Point(7, 10);
            this.label_VisibilityAciklama.Name = Genel_Fonksiyonlar.g.Form_LabelVisibilityAciklamaAdi;
            this.label_VisibilityAciklama.Size = new System.Drawing.Size(237, 13);
            this.label_VisibilityAciklama.TabIndex = 22;
            this.label_VisibilityAciklama.Text = Genel_Fonksiyonlar.g.Form_LabelVisibilityAciklamaText;
            // 
            // panel_Visibility_Enable_Secim
            // 
            this.panel_Visibility_Enable_Secim.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_Visibility_Enable_Secim.Controls.Add(this.radioButton_Visibility_Enable_Aktif);
            this.panel_Visibility_Enable_Secim.Controls.Add(this.radioButton_Visibility_Enable_Iptal);
            this.panel_Visibility_Enable_Secim.Location = new System.Drawing.Point(9, 8);
            this.panel_Visibility_Enable_Secim.Name = Genel_Fonksiyonlar.g.Form_PanelVisibilitySecimAdi;
            this.panel_Visibility_Enable_Secim.Size = new System.Drawing.Size(267, 35);
            this.panel_Visibility_Enable_Secim.TabIndex = 25;
            // 
            // radioButton_Visibility_Enable_Aktif
            // 
            this.radioButton_Visibility_Enable_Aktif.AutoSize = true;
            this.radioButton_Visibility_Enable_Aktif.Location = new System.Drawing.Point(12, 9);
            this.radioButton_Visibility_Enable_Aktif.Name = Genel_Fonksiyonlar.g.Form_RadioVisibilityAktifAdi;
            this.radioButton_Visibility_Enable_Aktif.Size = new System.Drawing.Size(55, 17);
            this.radioButton_Visibility_Enable_Aktif.TabIndex = 23;
            this.radioButton_Visibility_Enable_Aktif.Text = Genel_Fonksiyonlar.g.Form_RadioAktifText;
            this.radioButton_Visibility_Enable_Aktif.UseVisualStyleBackColor = true;
            this.radioButton_Visibility_Enable_Aktif.CheckedChanged += new System.EventHandler(this.radioButton_Visibility_Enable_Aktif_CheckedChanged);
            // 
            // radioButton_Visibility_Enable_Iptal
            // 
            this.radioButton_Visibility_Enable_Iptal.AutoSize = true;
            this.radioButton_Visibility_Enable_Iptal.Checked = true;
            this.radioButton_Visibility_Enable_Iptal.Location = new System.Drawing.Point(69, 9);
            this.radioButton_Visibility_Enable_Iptal.Name = Genel_Fonksiyonlar.g.Form_RadioVisibilityIptalAdi;
            this.radioButton_Visibility_Enable_Iptal.Size = new System.Drawing.Size(62, 17);
            this.radioButton_Visibility_Enable_Iptal.TabIndex = 24;
            this.radioButton_Visibility_Enable_Iptal.TabStop = true;
            this.radioButton_Visibility_Enable_Iptal.Text = Genel_Fonksiyonlar.g.Form_RadioIptalText;
            this.radioButton_Visibility_Enable_Iptal.UseVisualStyleBackColor = true;
            this.radioButton_Visibility_Enable_Iptal.CheckedChanged += new System.EventHandler(this.radioButton_Visibility_Enable_Iptal_CheckedChanged);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Font = new System.Drawing.Font(Genel_Fonksiyonlar.g.Form_FontAdi, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Cancel.Image = global::EvnoTix.Properties.Resources.iptal;
            this.button_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Cancel.Location = new System.Drawing.Point(595, 337);
            this.button_Cancel.Name = Genel_Fonksiyonlar.g.Form_ButtonIptalAdi;
            this.button_Cancel.Size = new System.Drawing.Size(75, 34);
            this.button_Cancel.TabIndex = 4;
            this.button_Cancel.Text = Genel_Fonksiyonlar.g.Form_ButtonIptalText;
            this.button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_Save
            // 
            this.button_Save.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Save.Font = new System.Drawing.Font(Genel_Fonksiyonlar.g.Form_FontAdi, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Save.Image = global::EvnoTix.Properties.Resources._64880___tick_kucuk;
            this.button_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Save.Location = new System.Drawing.Point(514, 337);
            this.button_Save.Name = Genel_Fonksiyonlar.g.Form_ButtonKaydetAdi;
            this.button_Save.Size = new System.Drawing.Size(75, 34);
            this.button_Save.TabIndex = 3;
            this.button_Save.Text = Genel_Fonksiyonlar.g.Form_ButtonKaydetText;
            this.button_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // Column_Text_Index
            // 
            this.Column_Text_Index.HeaderText = Genel_Fonksiyonlar.g.DatagridRenk_Index;
            this.Column_Text_Index.Name = Genel_Fonksiyonlar.g.DatagridText_Index;
            this.Column_Text_Index.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Text_Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Text_Index.Visible = false;
            // 
            // Column_Text_Value
            // 
            this.Column_Text_Value.HeaderText = Genel_Fonksiyonlar.g.DatagridText_ValueBaslik;
            this.Column_Text_Value.Name = Genel_Fonksiyonlar.g.DatagridText_value;
            this.Column_Text_Value.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Text_Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Text_Value.Width = 80;
            // 
            // Column_Text_DegerTipi
            // 
            this.Column_Text_DegerTipi.HeaderText = Genel_Fonksiyonlar.g.Datagrid_DegerTipiBaslik;
            this.Column_Text_DegerTipi.Name = Genel_Fonksiyonlar.g.DatagridText_Value_Degeri_Ondalik;
            this.Column_Text_DegerTipi.ReadOnly = true;
            this.Column_Text_DegerTipi.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Text_DegerTipi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Text_DegerTipi.Visible = false;
            this.Column_Text_DegerTipi.Width = 80;
            // 
            // Column_Text_Dil0
            // 
            this.Column_Text_Dil0.HeaderText = Genel_Fonksiyonlar.g.DatagridText_Dil0;
            this.Column_Text_Dil0.Name = Genel_Fonksiyonlar.g.DatagridText_Dil0;
            this.Column_Text_Dil0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Text_Dil0.Width = 200;
            // 
            // Column_Text_Dil1
            // 
            this.Column_Text_Dil1.HeaderText = Genel_Fonksiyonlar.g.DatagridText_Dil1;
            this.Column_Text_Dil1.Name = Genel_Fonksiyonlar.g.DatagridText_Dil1;
            this.Column_Text_Dil1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Text_Dil1.Visible = false;
            this.Column_Text_Dil1.Width = 200;
            // 
            // Column_Text_Dil2
            // 
            this.Column_Text_Dil2.HeaderText = Genel_Fonksiyonlar.g.DatagridText_Dil2;
            this.Column_Text_Dil2.Name = Genel_Fonksiyonlar.g.DatagridText_Dil2;
            this.Column_Text_Dil2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Text_Dil2.Visible = false;
            this.Column_Text_Dil2.Width = 200;
            // 
            // Column_Text_Dil3
            // 
            this.Column_Text_Dil3.HeaderText = Genel_Fonksiyonlar.g.DatagridText_Dil3;
            this.Column_Text_Dil3.Name = Genel_Fonksiyonlar.g.DatagridText_Dil3;
            this.Column_Text_Dil3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Text_Dil3.Visible = false;
            this.Column_Text_Dil3.Width = 200;
            // 
            // Column_Text_Dil4
            // 
            this.Column_Text_Dil4.HeaderText = Genel_Fonksiyonlar.g.DatagridText_Dil4;
            this.Column_Text_Dil4.Name = Genel_Fonksiyonlar.g.DatagridText_Dil4;
            this.Column_Text_Dil4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Text_Dil4.Visible = false;
            this.Column_Text_Dil4.Width = 200;
            // 
            // Column_Text_Dil5
            // 
            this.Column_Text_Dil5.HeaderText = Genel_Fonksiyonlar.g.DatagridText_Dil5;
            this.Column_Text_Dil5.Name = Genel_Fonksiyonlar.g.DatagridText_Dil5;
            this.Column_Text_Dil5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Text_Dil5.Visible = false;
            this.Column_Text_Dil5.Width = 200;
            // 
            // Column_Text_Dil6
            // 
            this.Column_Text_Dil6.HeaderText = Genel_Fonksiyonlar.g.DatagridText_Dil6;
            this.Column_Text_Dil6.Name = Genel_Fonksiyonlar.g.DatagridText_Dil6;
            this.Column_Text_Dil6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Text_Dil6.Visible = false;
            this.Column_Text_Dil6.Width = 200;
            // 
            // Column_Text_Dil7
            // 
            this.Column_Text_Dil7.HeaderText = Genel_Fonksiyonlar.g.DatagridText_Dil7;
            this.Column_Text_Dil7.Name = Genel_Fonksiyonlar.g.DatagridText_Dil7;
            this.Column_Text_Dil7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Text_Dil7.Visible = false;
            this.Column_Text_Dil7.Width = 200;
            // 
            // Column_Image_Index
            // 
            this.Column_Image_Index.HeaderText = Genel_Fonksiyonlar.g.DatagridRenk_Index;
            this.Column_Image_Index.Name = Genel_Fonksiyonlar.g.DatagridImage_Index;
            this.Column_Image_Index.ReadOnly = true;
            this.Column_Image_Index.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Image_Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Image_Index.Visible = false;
            // 
            // Column_Image_Value
            // 
            this.Column_Image_Value.HeaderText = Genel_Fonksiyonlar.g.Datagrid_ValueBaslik;
            this.Column_Image_Value.Name = Genel_Fonksiyonlar.g.DatagridImage_Value;
            this.Column_Image_Value.ReadOnly = true;
            this.Column_Image_Value.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Image_Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Image_Value.Width = 60;
            // 
            // Column_Image_DegerTipi
            // 
            this.Column_Image_DegerTipi.HeaderText = Genel_Fonksiyonlar.g.Datagrid_DegerTipiBaslik;
            this.Column_Image_DegerTipi.Name = Genel_Fonksiyonlar.g.DatagridImage_DegerTipi;
            this.Column_Image_DegerTipi.ReadOnly = true;
            this.Column_Image_DegerTipi.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Image_DegerTipi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Image_DegerTipi.Width = 90;
            // 
            // Column_Image_Aciklama
            // 
            this.Column_Image_Aciklama.HeaderText = Genel_Fonksiyonlar.g.Datagrid_AciklamaBaslik;
            this.Column_Image_Aciklama.Name = Genel_Fonksiyonlar.g.DatagridImage_Aciklama;
            this.Column_Image_Aciklama.ReadOnly = true;
            this.Column_Image_Aciklama.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Image_Aciklama.Width = 200;
            // 
            // Column_Renk_Index
            // 
            this.Column_Renk_Index.HeaderText = Genel_Fonksiyonlar.g.DatagridRenk_Index;
            this.Column_Renk_Index.Name = Genel_Fonksiyonlar.g.DatagridRenk_Index;
            this.Column_Renk_Index.ReadOnly = true;
            this.Column_Renk_Index.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Renk_Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Renk_Index.Visible = false;
            // 
            // Column_Renk_Value
            // 
            this.Column_Renk_Value.HeaderText = Genel_Fonksiyonlar.g.Datagrid_ValueBaslik;
            this.Column_Renk_Value.Name = Genel_Fonksiyonlar.g.DatagridRenk_Value;
            this.Column_Renk_Value.ReadOnly = true;
            this.Column_Renk_Value.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Renk_Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Renk_Value.Width = 55;
            // 
            // Column_Renk_DegerTipi
            // 
            this.Column_Renk_DegerTipi.HeaderText = Genel_Fonksiyonlar.g.Datagrid_DegerTipiBaslik;
            this.Column_Renk_DegerTipi.Name = Genel_Fonksiyonlar.g.DatagridValueValueType;
            this.Column_Renk_DegerTipi.ReadOnly = true;
            this.Column_Renk_DegerTipi.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Renk_DegerTipi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Renk_DegerTipi.Width = 90;
            // 
            // Column_Renk_BackColor
            // 
            this.Column_Renk_BackColor.HeaderText = Genel_Fonksiyonlar.g.Datagrid_BackColorBaslik;
            this.Column_Renk_BackColor.Name = Genel_Fonksiyonlar.g.DatagridRenk_BackColor;
            this.Column_Renk_BackColor.ReadOnly = true;
            this.Column_Renk_BackColor.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Renk_BackColor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Renk_ForeColor
            // 
            this.Column_Renk_ForeColor.HeaderText = Genel_Fonksiyonlar.g.Datagrid_ForeColorBaslik;
            this.Column_Renk_ForeColor.Name = Genel_Fonksiyonlar.g.DatagridRenk_ForeColor;
            this.Column_Renk_ForeColor.ReadOnly = true;
            this.Column_Renk_ForeColor.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Renk_ForeColor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Renk_Flasor
            // 
            this.Column_Renk_Flasor.HeaderText = Genel_Fonksiyonlar.g.Datagrid_FlasorBaslik;
            this.Column_Renk_Flasor.Name = Genel_Fonksiyonlar.g.DatagridRenk_Flasor;
            this.Column_Renk_Flasor.ReadOnly = true;
            this.Column_Renk_Flasor.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Renk_Flasor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Renk_Flasor.Width = 55;
            // 
            // Dinamik_Ozellik_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 398);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.statusStrip);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Genel_Fonksiyonlar.g.Form_DinamikOzellikFormAdi;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Genel_Fonksiyonlar.g.Form_DinamikOzellikFormText;
            this.Load += new System.EventHandler(this.Dinamik_Renk_Degistirme_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPage_Text.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TextDegistirme)).EndInit();
            this.tabPage_Image.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ImageDegistirme)).EndInit();
            this.tabPage_Renk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_RenkDegistirme)).EndInit();
            this.tabPage_Konum.ResumeLayout(false);
            this.panel_DinamikKonumTag.ResumeLayout(false);
            this.panel_DinamikKonumTag.PerformLayout();
            this.panel_DinamikKonumSecim.ResumeLayout(false);
            this.panel_DinamikKonumSecim.PerformLayout();
            this.tabPage_Visibility_Enable.ResumeLayout(false);
            this.panel_Visibility_Enable_Tag.ResumeLayout(false);
            this.panel_Visibility_Enable_Tag.PerformLayout();
            this.panel_Visibility_Enable_Secim.ResumeLayout(false);
            this.panel_Visibility_Enable_Secim.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
