/*
 * Edits the extra settings of one selected HMI control, held in Nesne. On Load the form fills the
 * font and border lists and builds a tab layout for the control's concrete type. It then copies
 * the control's alignment, font, size, position, border, visibility and type-specific values into
 * the editors. The shared border, size/position and visibility pages are moved into whichever
 * inner tab control belongs to that type. NumericBox and AlarmList edits go into separate scratch
 * instances, and language texts go into grids; the OK button writes all of it back onto Nesne.
 * Nesne must be set before the form is shown, otherwise Load closes the form.
 */
using EvnoTix.HMI_Kontrol;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EvnoTix.Genel_Formlar.Ayar_Araclari
{
    public partial class Diger_Ozellikler_Form : Form
    {
        // Secilen Nesne
        public Control Nesne;
        /// <summary>
        /// Separate instance created on Load and shown in the property grid, so range and decimal
        /// edits reach the real NumericBox only when OK copies five of its values back.
        /// </summary>
        HMI_NumericBox HMI_NumericBox_Ref;
        HMI_TextBox HMI_TextBox_Ref;
        HMI_MessagePanel HMI_MessagePanel_Ref;
        HMI_Label HMI_Label_Ref;
        HMI_TextList_SelectBox HMI_TextList_SelectBox_Ref;
        HMI_ComboBox HMI_ComboBox_Ref;
        HMI_Button HMI_Button_Ref;
        HMI_ImageList HMI_ImageList_Ref;
        /// <summary>
        /// Scratch instance that holds the alarm-list column flags and widths. The check box and
        /// width box handlers write into it, and the OK step copies its values onto Nesne.
        /// </summary>
        HMI_AlarmList HMI_AlarmList_Ref;
        HMI_Security HMI_Security_Ref;
        HMI_Connect HMI_Connect_Ref;
        HMI_Grafik_Line HMI_Grafik_Line_Ref;
        HMI_IOList HMI_IoList_Ref;
        /// <summary>
        /// Alignment picked with the nine radio buttons. It starts as the control's own TextAlign
        /// and is written to Nesne only on OK.
        /// </summary>
        ContentAlignment Secili_Yazi_Hizalama;
        /// <summary>
        /// Clone of the font read from Nesne or returned by the font dialog. It stays null when
        /// Nesne has no text interface, and then the font button does nothing.
        /// </summary>
        Font Kullanici_Font;
        /// <summary>
        /// Gate for the alarm-list check box and width handlers. It stays false unless Nesne is an
        /// HMI_AlarmList, so those handlers never dereference HMI_AlarmList_Ref while it is null.
        /// It is also held false while Load fills those controls.
        /// </summary>
        bool Secimlerde_Duzenlensinmi = false;
        /// <summary>
        /// Set to false while the language grid is being filled and back to true afterwards, both
        /// in Load and in the grid fill method.
        /// </summary>
        bool Dil_Secimlerde_Duzenlensinmi = false;
        IContainer components = null;
        TabControl Sekme_Ana_Kontrol;
        TabPage Sekme_Ozellikler;
        Button button1;
        Button Tamam_Buton;
        StatusStrip statusStrip1;
        ToolStripStatusLabel toolStripStatusLabel1;
        TabControl Sekme_Genel_Ayarlar;
        FontDialog fontDialog1;
        TabPage Sekme_Ortak_Ayarlar;
        TabControl Sekme_Ortak_Ayarlar_Kontrol;
        TabPage Sekme_Border_Sekme;
        CheckBox Sonme_YanipSonme_Durumu_CheckBox;
        Panel panel6;
        NumericUpDown Font_Boyutu_NumericBox;
        Button Font_Ayari_Buton;
        Label label11;
        ComboBox Fontlar_Combobox;
        Label label12;
        Label label16;
        Panel panel5;
        Label label22;
        RadioButton RightBottom_RadioButton;
        RadioButton CenterBottom_RadioButton;
        RadioButton LeftBottom_RadioButton;
        RadioButton RightMiddle_RadioButton;
        RadioButton MiddleCenter_RadioButton;
        RadioButton LeftMiddle_RadioButton;
        RadioButton RightTop_RadioButton;
        RadioButton CenterTop_RadioButton;
        RadioButton LeftTop_RadioButton;
        Label label24;
        TabPage Sekme_HMI_Boyut_Yer;
        Panel panel7;
        Label label25;
        Label label26;
        NumericUpDown Kontrol_Location_Y_NumericBox;
        Label label27;
        NumericUpDown Kontrol_Height_NumericBox;
        NumericUpDown Kontrol_Location_X_NumericBox;
        Label label28;
        NumericUpDown Kontrol_Width_NumericBox;
        Label label29;
        TabPage Sekme_Yanip_Sonme_Ozelligi;
        Panel panel1;
        CheckBox BorderGorunurluk_Checkbox;
        CheckBox Kontrol_Gorunurluk_Checkbox;
        Label label18;
        Label label13;
        Label label14;
        Panel panel2;
        NumericUpDown BorderGenislik_NumericBox;
        Label label15;
        ComboBox BorderTipi_ComboBox;
        Label label17;
        Label label19;
        TabPage Sekme_Goruntule;
        TabPage Sekme_Deger_Ayarlari;
        Panel panel9;
        /// <summary>
        /// For a NumericBox this grid shows HMI_NumericBox_Ref, limited by BrowsableAttributes to
        /// the properties marked DigerOzelliklerde_Goruntule(true).
        /// </summary>
        PropertyGrid Dil_Ayar_propertyGrid;
        Label label21;
        TabControl tabControl16;
        TabPage tabPage1;
        TabControl tabControl4;
        TabPage Sekme_Grafiklestirme;
        TabControl Sekme_Grafiklestirme_Kontrol;
        TabPage tabPage13;
        TabControl tabControl10;
        TabPage tabPage14;
        TabControl tabControl11;
        TabPage tabPage15;
        TabControl tabControl6;
        TabPage tabPage16;
        TabPage tabPage17;
        TabControl tabControl9;
        TabControl tabControl12;
        TabPage tabPage12;
        TabControl tabControl17;
        TabPage tabPage18;
        Panel panel3;
        Label label30;
        Label label31;
        Panel panel4;
        /// <summary>
        /// Each alarm header grid holds a single row of per-language texts. Its columns are named
        /// by a resource prefix plus 0 to 7, and column i carries the language at position i.
        /// </summary>
        public DataGridView dataGridView_AlarmList_Mesaj_Sutun_Adi;
        CheckBox Alarm_Mesaj;
        Label label32;
        Label label33;
        Label label34;
        Panel panel8;
        public DataGridView dataGridView_AlarmList_Saat_Sutun_Adi;
        CheckBox Alarm_Saat;
        Label label35;
        Label label36;
        Label label37;
        Panel panel10;
        public DataGridView dataGridView_AlarmList_Tarih_Sutun_Adi;
        CheckBox Alarm_Tarih;
        Label label38;
        Label label39;
        Label label40;
        public DataGridView dataGridView_AlarmList_Adres_Sutun_Adi;
        NumericUpDown Alarm_Mesaj_Sutun_Gen;
        NumericUpDown Alarm_Saat_Sutun_Gen;
        NumericUpDown Alarm_Tarih_Sutun_Gen;
        NumericUpDown Alarm_Adres_Sutun_Gen;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        TabPage tabPage21;
        TabControl tabControl7;
        TabPage tabPage11;
        /// <summary>
        /// Language grid shared by Security and Connect controls. It has one row per security text
        /// and eight columns named by the Language_Header resource text plus 0 to 7.
        /// </summary>
        public DataGridView dataGridView_Security_Dil;
        DataGridViewTextBoxColumn text;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        TabPage Sekme_HMI_Guvenlik_Kontrol;
        TabControl Sekme_Grafik_Ayar;
        TabPage tabPage26;
        TabControl tabControl22;

        /// <summary>
        /// Only builds the controls; all content depends on Nesne and is loaded in the Load
        /// handler, so Nesne has to be assigned between construction and showing the form.
        /// </summary>
        public Diger_Ozellikler_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hooked to panel9's Paint event. On every repaint it passes the panel to
        /// Tools.CerceveYerlestir with width 1, dark gray and a dashed style.
        /// </summary>
        void Diger_Ozellikler_Form_Panel_Cercevele_Paint(object sender, PaintEventArgs e)
        {
            // Panel'in çevresini çerçevele
            Tools.CerceveYerlestir((Control)sender, 1, Color.DarkGray, System.Drawing.Drawing2D.DashStyle.Dash);
        }

        /// <summary>
        /// Chooses the main tab for the concrete type of Nesne and moves the shared pages
        /// (border/font, size/position, visibility) into that tab's inner TabControl. Adding a
        /// TabPage to a second TabControl takes it out of the first, so each shared page lives in
        /// one container at a time. This must run after Load has cleared Sekme_Ana_Kontrol and
        /// Sekme_Ortak_Ayarlar_Kontrol.
        /// </summary>
        void Diger_Ozellikler_Form_Sekmeleri_Ekle()
        {
            if (Nesne is HMI_NumericBox)
            {
                // Sekme_Genel_Ayarlar already holds the property grid page from the designer, so
                // for a NumericBox the shared pages come after it.
                Sekme_Ana_Kontrol.TabPages.Add(Sekme_Ozellikler);
                Sekme_Genel_Ayarlar.TabPages.Add(Sekme_Border_Sekme);
                Sekme_Genel_Ayarlar.TabPages.Add(Sekme_HMI_Boyut_Yer);
                Sekme_Genel_Ayarlar.TabPages.Add(Sekme_Yanip_Sonme_Ozelligi);
            }

            // A TextBox uses Sekme_Goruntule, whose inner tabControl16 gets only the three shared
            // pages.
            if (Nesne is HMI_TextBox)
            {
                Sekme_Ana_Kontrol.TabPages.Add(Sekme_Goruntule);
                tabControl16.TabPages.Add(Sekme_Border_Sekme);
                tabControl16.TabPages.Add(Sekme_HMI_Boyut_Yer);
                tabControl16.TabPages.Add(Sekme_Yanip_Sonme_Ozelligi);
            }

            if (Nesne is HMI_MessagePanel)
            {
                Sekme_Ana_Kontrol.TabPages.Add(Sekme_Grafiklestirme);
                Sekme_Grafiklestirme_Kontrol.TabPages.Add(Sekme_Border_Sekme);
                Sekme_Grafiklestirme_Kontrol.TabPages.Add(Sekme_HMI_Boyut_Yer);
                Sekme_Grafiklestirme_Kontrol.TabPages.Add(Sekme_Yanip_Sonme_Ozelligi);
            }

            if (Nesne is HMI_TextList_SelectBox)
            {
                Sekme_Ana_Kontrol.TabPages.Add(tabPage13);
                tabControl10.TabPages.Add(Sekme_Border_Sekme);
                tabControl10.TabPages.Add(Sekme_HMI_Boyut_Yer);
                tabControl10.TabPages.Add(Sekme_Yanip_Sonme_Ozelligi);
            }

            if (Nesne is HMI_ComboBox)
            {
                Sekme_Ana_Kontrol.TabPages.Add(tabPage14);
                tabControl11.TabPages.Add(Sekme_Border_Sekme);
                tabControl11.TabPages.Add(Sekme_HMI_Boyut_Yer);
                tabControl11.TabPages.Add(Sekme_Yanip_Sonme_Ozelligi);
                // Combo boxes hide the border type and width panel and move the visibility panel
                // to the page's top-left corner at (6, 6), where panel2 normally sits.
                panel2.Visible = false;
                panel1.Top = 6;
                panel1.Left = 6;
            }

            // A line graph gets only the size/position and visibility pages and no border/font
            // page; the image list and IO list below are handled the same way.
            if (Nesne is HMI_Grafik_Line)
            {
                Sekme_Ana_Kontrol.TabPages.Add(Sekme_HMI_Guvenlik_Kontrol);
                Sekme_Grafik_Ayar.TabPages.Add(Sekme_HMI_Boyut_Yer);
                Sekme_Grafik_Ayar.TabPages.Add(Sekme_Yanip_Sonme_Ozelligi);
            }

            if (Nesne is HMI_Label)
            {
                Sekme_Ana_Kontrol.TabPages.Add(tabPage15);
                tabControl6.TabPages.Add(Sekme_Border_Sekme);
                tabControl6.TabPages.Add(Sekme_HMI_Boyut_Yer);
                tabControl6.TabPages.Add(Sekme_Yanip_Sonme_Ozelligi);
            }

            if (Nesne is HMI_ImageList)
            {
                Sekme_Ana_Kontrol.TabPages.Add(tabPage17);
                tabControl12.TabPages.Add(Sekme_HMI_Boyut_Yer);
                tabControl12.TabPages.Add(Sekme_Yanip_Sonme_Ozelligi);
            }

            if (Nesne is HMI_Button)
            {
                Sekme_Ana_Kontrol.TabPages.Add(tabPage16);
                tabControl9.TabPages.Add(Sekme_Border_Sekme);
                tabControl9.TabPages.Add(Sekme_HMI_Boyut_Yer);
                tabControl9.TabPages.Add(Sekme_Yanip_Sonme_Ozelligi);
            }

            if (Nesne is HMI_IOList)
            {
                Sekme_Ana_Kontrol.TabPages.Add(tabPage26);
                tabControl22.TabPages.Add(Sekme_HMI_Boyut_Yer);
                tabControl22.TabPages.Add(Sekme_Yanip_Sonme_Ozelligi);
            }

            if (Nesne is HMI_AlarmList)
            {
                Sekme_Ana_Kontrol.TabPages.Add(tabPage12);
                tabControl17.TabPages.Add(Sekme_Border_Sekme);
                tabControl17.TabPages.Add(Sekme_HMI_Boyut_Yer);
                tabControl17.TabPages.Add(Sekme_Yanip_Sonme_Ozelligi);
            }

            // Security and Connect controls share tabPage21 and its language grid. Only the tab
            // caption differs, looked up from Dil with a different key.
            if (Nesne is HMI_Security)
            {
                tabPage21.Text = Dil.Get_SpesificWord_On_Language("GUVENLIK_DILLERI");
                Sekme_Ana_Kontrol.TabPages.Add(tabPage21);
            }

            if (Nesne is HMI_Connect)
            {
                tabPage21.Text = Dil.Get_SpesificWord_On_Language("BAGLANTI_DILLERI");
                Sekme_Ana_Kontrol.TabPages.Add(tabPage21);
            }
        }

        /// <summary>
        /// Load handler. It fills the border and font lists first, so that selection by value
        /// further down can find matches, then rebuilds the tabs and copies the state of Nesne into
        /// the editors.
        /// </summary>
        void Diger_Ozellikler_Form_Yükle(object sender, EventArgs e)
        {
            // The combo holds the boxed Border_Tipi values themselves. This lets the control's
            // BorderTipi be selected by value and lets the OK step cast SelectedItem straight back
            // to Border_Tipi.
            BorderTipi_ComboBox.DataSource = Enum.GetValues(typeof(Border_Tipi));

            // Lists every installed font family name in the order FontFamily.Families returns
            // them; the font combo is later matched by name with IndexOf.
            IEnumerable<string> query = from family in System.Drawing.FontFamily.Families.Cast<System.Drawing.FontFamily>()
                                        select family.Name;

            foreach (string s in query)
                Fontlar_Combobox.Items.Add(s);


            if (Nesne == null)
                Close();
            
            #region Sekmeleri Düzenle
            // All designer-time pages are removed, so only the pages picked for the type of Nesne
            // end up visible.
            Sekme_Ana_Kontrol.TabPages.Clear();
            // Emptying the shared container frees the border, size/position and visibility pages
            // so the type-specific step can place them elsewhere.
            Sekme_Ortak_Ayarlar_Kontrol.TabPages.Clear();

            #endregion Sekmeleri Düzenle

            #region Ozellik Sekmeleri ve Kontroller

            Diger_Ozellikler_Form_Sekmeleri_Ekle();

            #endregion Ozellik Sekmeleri ve Kontroller

            // Close does not leave this method, so Nesne is tested again here before anything
            // reads it.
            if (Nesne == null)
                return;

            #region // Seçilen Nesnenin Özellikleri Düzenleniyor // Ayarlara İlk Değer Ata //

            // Yazı Türü Kontrolleri Görünürlük ve Hizalama
            if (Nesne is I_Text_Ozelligi_Var)
            {
                I_Text_Ozelligi_Var iTextVar = (I_Text_Ozelligi_Var)Nesne;
                // The alignment field starts as the current TextAlign, so pressing OK without
                // touching the radios keeps the alignment unchanged.
                Secili_Yazi_Hizalama = iTextVar.TextAlign;

                // Checking one radio button unchecks the others in panel5 and fires the alignment
                // handler, which maps the button's Tag back to the same ContentAlignment value.
                switch (iTextVar.TextAlign)
                {
                    case ContentAlignment.TopLeft:
                        LeftTop_RadioButton.Checked = true;

                        break;
                    case ContentAlignment.TopCenter:
                        CenterTop_RadioButton.Checked = true;
                        break;
                    case ContentAlignment.TopRight:
                        RightTop_RadioButton.Checked = true;
                        break;
                    case ContentAlignment.MiddleLeft:
                        LeftMiddle_RadioButton.Checked = true;
                        break;
                    case ContentAlignment.MiddleCenter:
                        MiddleCenter_RadioButton.Checked = true;
                        break;
                    case ContentAlignment.MiddleRight:
                        RightMiddle_RadioButton.Checked = true;
                        break;
                    case ContentAlignment.BottomLeft:
                        LeftBottom_RadioButton.Checked = true;
                        break;
                    case ContentAlignment.BottomCenter:
                        CenterBottom_RadioButton.Checked = true;
                        break;
                    case ContentAlignment.BottomRight:
                        RightBottom_RadioButton.Checked = true;
                        break;
                }


                // IndexOf returns -1 when the family is not installed, and SelectedIndex -1 leaves
                // the combo with no selection.
                Fontlar_Combobox.SelectedIndex = Fontlar_Combobox.Items.IndexOf(iTextVar.Font.FontFamily.Name);
                // The size box keeps the default NumericUpDown range of 0 to 100 with one decimal
                // place. A font size outside that range makes the Value setter throw.
                Font_Boyutu_NumericBox.Value = Convert.ToDecimal(iTextVar.Font.Size);
                // This check box is hidden and only records whether the font is bold.
                Sonme_YanipSonme_Durumu_CheckBox.Checked = iTextVar.Font.Bold;
                // A clone is kept, so the font edited in this form is a different Font object from
                // the one Nesne uses.
                Kullanici_Font = (Font)iTextVar.Font.Clone();
            }

            // Kontrollerin Görünürlüğü, Boyutu ve Konumu
            Kontrol_Width_NumericBox.Value = Convert.ToDecimal(Nesne.Width);
            // Width and height boxes accept 0 to 100000 and the X/Y boxes accept -100000 to
            // 100000; values outside these ranges make the setter throw.
            Kontrol_Height_NumericBox.Value = Convert.ToDecimal(Nesne.Height);
            Kontrol_Location_X_NumericBox.Value = Convert.ToDecimal(Nesne.Location.X);
            Kontrol_Location_Y_NumericBox.Value = Convert.ToDecimal(Nesne.Location.Y);

            if (Nesne is I_Border_Ozelligi_Var)
            {
                I_Border_Ozelligi_Var iBorder = (I_Border_Ozelligi_Var)Nesne;

                // Selecting by value works because the combo's DataSource holds the enum values
                // themselves.
                BorderTipi_ComboBox.SelectedItem = iBorder.BorderTipi;
                // The int widens to decimal. The width box keeps the default 0 to 100 range, so a
                // larger border size would throw here.
                BorderGenislik_NumericBox.Value = Convert.ToInt32(iBorder.BorderSize);
            }

            // Both visibility flags are read by property name through
            // Tools.Nesne_Ozellik_Degeri_Al, with names from rm.GetString. A null result is
            // treated as the property being absent and leaves the check box unchanged.
            if (Tools.Nesne_Ozellik_Degeri_Al(Nesne,rm.GetString("GorunurlukAyar_FormOzelligi")) != null)
                Kontrol_Gorunurluk_Checkbox.Checked = Convert.ToBoolean(Tools.Nesne_Ozellik_Degeri_Al(Nesne, rm.GetString("GorunurlukAyar_FormOzelligi")));

            if (Tools.Nesne_Ozellik_Degeri_Al(Nesne, rm.GetString("BorderGorunurlukAyar_FormOzelligi")) != null)
                BorderGorunurluk_Checkbox.Checked = Convert.ToBoolean(Tools.Nesne_Ozellik_Degeri_Al(Nesne, rm.GetString("BorderGorunurlukAyar_FormOzelligi")));

            // The grid edits a fresh HMI_NumericBox filled with the selected box's tag, decimal
            // and range settings, so changes stay off Nesne until OK copies them back.
            if (Nesne is HMI_NumericBox)
            {
                HMI_NumericBox Temp = Nesne as HMI_NumericBox;
                HMI_NumericBox_Ref = new HMI_NumericBox();
                HMI_NumericBox_Ref.TagID = Temp.TagID;

                HMI_NumericBox_Ref.Decimal_Deger_Gosterim = Temp.Decimal_Deger_Gosterim;
                HMI_NumericBox_Ref.Max_Deger_Aktif = Temp.Max_Deger_Aktif;
                HMI_NumericBox_Ref.Min_Deger_Aktif = Temp.Min_Deger_Aktif;
                HMI_NumericBox_Ref.Max_Deger = Temp.Max_Deger;
                HMI_NumericBox_Ref.Min_Deger = Temp.Min_Deger;

                // These two flags are set only on the copy; the OK step copies the decimal and
                // range values, not these flags.
                HMI_NumericBox_Ref.Set_Butonlarını_Aktif_Et = true;
                HMI_NumericBox_Ref.Locked_Olsun = true;

                // BrowsableAttributes hides every property that does not carry
                // DigerOzelliklerde_Goruntule(true), so the grid shows only the chosen settings.
                Attribute[] newBrow = new Attribute[1];
                newBrow[0] = new DigerOzelliklerde_Goruntule(true);
                Dil_Ayar_propertyGrid.BrowsableAttributes = new AttributeCollection(newBrow);

                // SelectedObject is assigned after the filter is set, so the grid lists only the
                // allowed properties.
                Dil_Ayar_propertyGrid.SelectedObject = HMI_NumericBox_Ref;

            }

            if (Nesne is HMI_TextBox)
            {
                HMI_TextBox Temp = Nesne as HMI_TextBox;
                HMI_TextBox_Ref = new HMI_TextBox();
                HMI_TextBox_Ref = Temp;
                HMI_TextBox_Ref.TagID = Temp.TagID;

            }

            if (Nesne is HMI_MessagePanel)
            {
                HMI_MessagePanel Temp = Nesne as HMI_MessagePanel;
                HMI_MessagePanel_Ref = new HMI_MessagePanel();
                HMI_MessagePanel_Ref = Temp;
                HMI_MessagePanel_Ref.TagID = Temp.TagID;

            }

            if (Nesne is HMI_Label)
            {
                HMI_Label Temp = Nesne as HMI_Label;
                HMI_Label_Ref = new HMI_Label();
                HMI_Label_Ref = Temp;

            }

            if (Nesne is HMI_TextList_SelectBox)
            {
                HMI_TextList_SelectBox Temp = Nesne as HMI_TextList_SelectBox;
                HMI_TextList_SelectBox_Ref = new HMI_TextList_SelectBox();
                HMI_TextList_SelectBox_Ref = Temp;

            }

            if (Nesne is HMI_ComboBox)
            {
                HMI_ComboBox Temp = Nesne as HMI_ComboBox;
                HMI_ComboBox_Ref = new HMI_ComboBox();
                HMI_ComboBox_Ref = Temp;

            }

            if (Nesne is HMI_Grafik_Line)
            {
                HMI_Grafik_Line Temp = Nesne as HMI_Grafik_Line;
                HMI_Grafik_Line_Ref = new HMI_Grafik_Line();
                HMI_Grafik_Line_Ref = Temp;

            }

            if (Nesne is HMI_ImageList)
            {
                HMI_ImageList Temp = Nesne as HMI_ImageList;
                HMI_ImageList_Ref = new HMI_ImageList();
                HMI_ImageList_Ref = Temp;

            }

            if (Nesne is HMI_Button)
            {
                HMI_Button Temp = Nesne as HMI_Button;
                HMI_Button_Ref = new HMI_Button();
                HMI_Button_Ref = Temp;
            }

            if (Nesne is HMI_IOList)
            {
                HMI_IOList Temp = Nesne as HMI_IOList;
                HMI_IoList_Ref = new HMI_IOList();
                HMI_IoList_Ref = Temp;
            }

            // The gate stays closed while the check boxes and width boxes are set, so their
            // Changed events return early. Opening it at the end lets later user edits land in
            // HMI_AlarmList_Ref.
            if (Nesne is HMI_AlarmList)
            {
                Secimlerde_Duzenlensinmi = false;

                HMI_AlarmList Temp = Nesne as HMI_AlarmList;
                HMI_AlarmList_Ref = new HMI_AlarmList();
                // The address column flag is copied without a check box, because the address panel
                // has only a width box.
                HMI_AlarmList_Ref.Adres_Sutunu = Temp.Adres_Sutunu;

                HMI_AlarmList_Ref.TagID = Temp.TagID;

                HMI_AlarmList_Ref.Adres_Sutunu_Genislik = Temp.Adres_Sutunu_Genislik;
                // Width boxes accept 0 to 500, so a stored width outside that range would throw
                // when assigned.
                Alarm_Adres_Sutun_Gen.Value = Convert.ToDecimal(Temp.Adres_Sutunu_Genislik);
                // Chained assignment: the flag is stored on the scratch copy and the same value is
                // shown in the check box.
                Alarm_Tarih.Checked = HMI_AlarmList_Ref.Tarih_Sutunu = Temp.Tarih_Sutunu;
                HMI_AlarmList_Ref.Tarih_Sutunu_Genislik = Temp.Tarih_Sutunu_Genislik;
                Alarm_Tarih_Sutun_Gen.Value = Convert.ToDecimal(Temp.Tarih_Sutunu_Genislik);
                Alarm_Saat.Checked = HMI_AlarmList_Ref.Saat_Sutunu = Temp.Saat_Sutunu;
                HMI_AlarmList_Ref.Saat_Sutunu_Genislik = Temp.Saat_Sutunu_Genislik;
                Alarm_Saat_Sutun_Gen.Value = Convert.ToDecimal(Temp.Saat_Sutunu_Genislik);
                Alarm_Mesaj.Checked = HMI_AlarmList_Ref.Mesaj_Sutunu = Temp.Mesaj_Sutunu;
                HMI_AlarmList_Ref.Mesaj_Sutunu_Genislik = Temp.Mesaj_Sutunu_Genislik;
                Alarm_Mesaj_Sutun_Gen.Value = Convert.ToDecimal(Temp.Mesaj_Sutunu_Genislik);

                // Fills the four header grids from the StatikText headers Nesne currently has.
                Diger_Ozellikler_Form_AlarmList_Tabloyu_Doldur();

                Secimlerde_Duzenlensinmi = true;
            }

            // A Security control keeps its texts on its Connect object; the grid fill method
            // resolves that from the control passed in.
            if (Nesne is HMI_Security)
            {
                Dil_Secimlerde_Duzenlensinmi = false;

                HMI_Security Temp = Nesne as HMI_Security;
                HMI_Security_Ref = Temp;
                Diger_Ozellikler_Form_DataGridView_Guvenlik_ve_Connect(HMI_Security_Ref);

                Dil_Secimlerde_Duzenlensinmi = true;
            }

            if (Nesne is HMI_Connect)
            {
                Dil_Secimlerde_Duzenlensinmi = false;

                HMI_Connect Temp = Nesne as HMI_Connect;
                HMI_Connect_Ref = Temp;
            
                Diger_Ozellikler_Form_DataGridView_Guvenlik_ve_Connect(HMI_Connect_Ref);

                Dil_Secimlerde_Duzenlensinmi = true;
            }

            #endregion // Seçilen Nesnenin Özellikleri Düzenleniyor // Ayarlara İlk Değer Ata //
        }

        /// <summary>
        /// Fills dataGridView_Security_Dil with one row per Connect.Security_Metin_Listesi entry
        /// and one column per user language. An HMI_Security supplies its Connect property, and an
        /// HMI_Connect supplies itself. Without a Connect or a text list the form closes. Example:
        /// with three languages, columns 0 to 2 become visible and titled, each row holds three
        /// translations, and cells 3 to 7 get the Bos_Ifade resource text.
        /// </summary>
        void Diger_Ozellikler_Form_DataGridView_Guvenlik_ve_Connect(Control c)
        {
            HMI_Connect Connect = null;

            if (Nesne == null)
            {
                Close();
                return;
            }

            if (c is HMI_Connect)
                Connect = (HMI_Connect)c;

            if (c is HMI_Security)
                Connect = ((HMI_Security)c).Connect;

            if (Connect == null)
            {
                Close();
                return;
            }

            if (Connect.Security_Metin_Listesi == null)
            {
                Close();
                return;
            }

            Dil_Secimlerde_Duzenlensinmi = false;

            // The same language array drives both the headers and the row cells, so header i and
            // cell i always refer to the same language.
            Language_Class[] Kullanici_Lisanlari = Connect.Dil_Listesi_Getir();

            try
            {
                if (Kullanici_Lisanlari != null)
                    for (int i = 0; i < Kullanici_Lisanlari.Length; i++)
                    {
                        Language_Class Kullanici_Lisani = Kullanici_Lisanlari[i];
                        // Columns from index 2 start hidden in the designer, and only columns for
                        // existing languages are shown and titled. A ninth language has no
                        // matching column, so the lookup fails and the message box reports it.
                        dataGridView_Security_Dil.Columns[rm.GetString("Language_Header") + i.ToString()].Visible = true;
                        dataGridView_Security_Dil.Columns[rm.GetString("Language_Header") + i.ToString()].HeaderText = Kullanici_Lisani.Language_Name;
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            StatikText Security_Metin_Degeri = null;

            // Rows follow the order of Security_Metin_Listesi. The OK step depends on this,
            // because it writes row i back to entry i.
            for (int i = 0; i < Connect.Security_Metin_Listesi.Length; i++)
            {
                try
                {
                    Security_Metin_Degeri = Connect.Security_Metin_Listesi[i];

                    // Builds exactly eight cell values per row, one per language position, asking
                    // Dil_To_TextDegeri with each language's Language_ID. Positions beyond the
                    // language count get the Bos_Ifade resource text.
                    object[] Degerler = { Security_Metin_Degeri.Dil_To_TextDegeri(Kullanici_Lisanlari[0].Language_ID), Kullanici_Lisanlari.Length>1?Security_Metin_Degeri.Dil_To_TextDegeri(Kullanici_Lisanlari[1].Language_ID): rm.GetString("Bos_Ifade") ,
                                                                       Kullanici_Lisanlari.Length>2?Security_Metin_Degeri.Dil_To_TextDegeri(Kullanici_Lisanlari[2].Language_ID): rm.GetString("Bos_Ifade") , Kullanici_Lisanlari.Length>3? Security_Metin_Degeri.Dil_To_TextDegeri(Kullanici_Lisanlari[3].Language_ID) :rm.GetString("Bos_Ifade"),
                                                                       Kullanici_Lisanlari.Length>4? Security_Metin_Degeri.Dil_To_TextDegeri(Kullanici_Lisanlari[4].Language_ID): rm.GetString("Bos_Ifade") , Kullanici_Lisanlari.Length>5? Security_Metin_Degeri.Dil_To_TextDegeri(Kullanici_Lisanlari[5].Language_ID): rm.GetString("Bos_Ifade") ,
                                                                       Kullanici_Lisanlari.Length>6? Security_Metin_Degeri.Dil_To_TextDegeri(Kullanici_Lisanlari[6].Language_ID): rm.GetString("Bos_Ifade") , Kullanici_Lisanlari.Length>7? Security_Metin_Degeri.Dil_To_TextDegeri(Kullanici_Lisanlari[7].Language_ID): rm.GetString("Bos_Ifade")};

                    int RowIndex = dataGridView_Security_Dil.Rows.Add(Degerler);
                }
                catch (Exception ex)
                {
                    // A failure on one entry shows the message and closes the form, while the loop
                    // goes on with the remaining entries.
                    MessageBox.Show(ex.Message);
                    Close();
                }
            }



            Dil_Secimlerde_Duzenlensinmi = true;
        }

        /// <summary>
        /// Fills the four header grids in the order address, date, time, message, each with one row
        /// of per-language texts from the matching StatikText on Nesne. A null header skips its
        /// grid and leaves it empty. Load calls this only when Nesne is an HMI_AlarmList, which the
        /// cast below requires.
        /// </summary>
        void Diger_Ozellikler_Form_AlarmList_Tabloyu_Doldur()
        {
            if (Nesne == null)
            {
                Close();
                return;
            }

            HMI_AlarmList Secilen_AlarmList = (HMI_AlarmList)Nesne;

            DataGridView Gorunecek_DataGridView = null;
            StatikText Gorunecek_altBaslik = null;
            string sutunname = rm.GetString("Bos_Ifade");

            // j only picks the grid, the header StatikText and the column-name prefix: 1 address,
            // 2 date, 3 time, 4 message.
            for (int j = 1; j < 5; j++)
            {
                switch (j)
                {
                    case 1:
                        Gorunecek_DataGridView = dataGridView_AlarmList_Adres_Sutun_Adi;
                        Gorunecek_altBaslik = Secilen_AlarmList.Adres_Sutun_Adi;
                        sutunname = rm.GetString("Adres_Header");

                        break;
                    case 2:
                        Gorunecek_DataGridView = dataGridView_AlarmList_Tarih_Sutun_Adi;
                        Gorunecek_altBaslik = Secilen_AlarmList.Tarih_Sutun_Adi;
                        sutunname = rm.GetString("Tarih_Header");
                        break;

                    case 3:
                        Gorunecek_DataGridView = dataGridView_AlarmList_Saat_Sutun_Adi;
                        Gorunecek_altBaslik = Secilen_AlarmList.Saat_Sutun_Adi;
                        sutunname = rm.GetString("Saat_Header");
                        break;

                    case 4:
                        Gorunecek_DataGridView = dataGridView_AlarmList_Mesaj_Sutun_Adi;
                        Gorunecek_altBaslik = Secilen_AlarmList.Mesaj_Sutun_Adi;
                        sutunname = rm.GetString("Mesaj_Header");
                        break;
                }

                if (Gorunecek_altBaslik == null)
                    continue;

                // The language list comes from the alarm list's Connect and is fetched again for
                // each grid.
                Language_Class[] Kullanici_Lisanlari = Secilen_AlarmList.Connect.Dil_Listesi_Getir();

                try
                {
                    if (Kullanici_Lisanlari != null)
                        for (int i = 0; i < Kullanici_Lisanlari.Length; i++)
                        {
                            Language_Class Kullanici_Lisani = Kullanici_Lisanlari[i];
                            Gorunecek_DataGridView.Columns[sutunname + i.ToString()].Visible = true;
                            Gorunecek_DataGridView.Columns[sutunname + i.ToString()].HeaderText = Kullanici_Lisani.Language_Name;
                        }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                // Clearing first keeps each grid at exactly one row, even if this method runs
                // again.
                Gorunecek_DataGridView.Rows.Clear();

                try
                {

                    StatikText SecilenAlarm_Adres = Gorunecek_altBaslik;
                    // Same eight-value row as the security grid: one text per language position,
                    // with the Bos_Ifade resource text for missing languages.
                    object[] Degerler = { SecilenAlarm_Adres.Dil_To_TextDegeri(Kullanici_Lisanlari[0].Language_ID), Kullanici_Lisanlari.Length>1?SecilenAlarm_Adres.Dil_To_TextDegeri(Kullanici_Lisanlari[1].Language_ID): rm.GetString("Bos_Ifade") ,
                                                                              Kullanici_Lisanlari.Length>2?SecilenAlarm_Adres.Dil_To_TextDegeri(Kullanici_Lisanlari[2].Language_ID): rm.GetString("Bos_Ifade") , Kullanici_Lisanlari.Length>3? SecilenAlarm_Adres.Dil_To_TextDegeri(Kullanici_Lisanlari[3].Language_ID) :rm.GetString("Bos_Ifade"),
                                                                              Kullanici_Lisanlari.Length>4? SecilenAlarm_Adres.Dil_To_TextDegeri(Kullanici_Lisanlari[4].Language_ID): rm.GetString("Bos_Ifade") ,Kullanici_Lisanlari.Length>5? SecilenAlarm_Adres.Dil_To_TextDegeri(Kullanici_Lisanlari[5].Language_ID): rm.GetString("Bos_Ifade") ,
                                                                              Kullanici_Lisanlari.Length>6? SecilenAlarm_Adres.Dil_To_TextDegeri(Kullanici_Lisanlari[6].Language_ID): rm.GetString("Bos_Ifade") , Kullanici_Lisanlari.Length>7? SecilenAlarm_Adres.Dil_To_TextDegeri(Kullanici_Lisanlari[7].Language_ID): rm.GetString("Bos_Ifade")};

                    int index = Gorunecek_DataGridView.Rows.Add(Degerler);

                    // Row 0 is unselected, so the new row does not show the selection colors until
                    // a cell is entered.
                    if (Gorunecek_DataGridView.Rows.Count != 0)
                        Gorunecek_DataGridView.Rows[0].Selected = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    Close();
                }
            }
        }

        /// <summary>
        /// Nesne hizalama ayarı yapılıyor
        /// </summary>
        void Diger_Ozellikler_Form_Nesne_Hizalama_Yap(object sender, EventArgs e)
        {
            // Alignment changes are ignored when Nesne has no text.
            if (Nesne is I_Text_Ozelligi_Var == false)
                return;

            RadioButton r_button = (RadioButton)sender;

            // The designer Tag string, not the control name, selects the alignment. A null Tag
            // changes nothing, and an unknown Tag falls back to MiddleCenter.
            if (r_button.Tag != null)
            {
                switch (r_button.Tag.ToString())
                {
                    case "LeftTop":
                        Secili_Yazi_Hizalama = ContentAlignment.TopLeft;
                        break;
                    case "CenterTop":
                        Secili_Yazi_Hizalama = ContentAlignment.TopCenter;
                        break;
                    case "RightTop":
                        Secili_Yazi_Hizalama = ContentAlignment.TopRight;
                        break;
                    case "LeftMiddle":
                        Secili_Yazi_Hizalama = ContentAlignment.MiddleLeft;
                        break;
                    case "MiddleCenter":
                        Secili_Yazi_Hizalama = ContentAlignment.MiddleCenter;
                        break;
                    case "RightMiddle":
                        Secili_Yazi_Hizalama = ContentAlignment.MiddleRight;
                        break;
                    case "LeftBottom":
                        Secili_Yazi_Hizalama = ContentAlignment.BottomLeft;
                        break;
                    case "CenterBottom":
                        Secili_Yazi_Hizalama = ContentAlignment.BottomCenter;
                        break;
                    case "RightBottom":
                        Secili_Yazi_Hizalama = ContentAlignment.BottomRight;
                        break;
                    default:
                        Secili_Yazi_Hizalama = ContentAlignment.MiddleCenter;
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the font dialog seeded with the current font, then mirrors its font into the
        /// family combo, size box and hidden bold flag. Cancel leaves fontDialog1.Font at the
        /// seeded font, so the fields are simply refreshed to the same values.
        /// </summary>
        void Diger_Ozellikler_Form_Font_Degistir(object sender, EventArgs e)
        {
            // Null means Nesne has no text interface, so there is no font to edit.
            if (Kullanici_Font == null)
                return;

            fontDialog1.Font = Kullanici_Font;
            fontDialog1.ShowDialog();
     
            Fontlar_Combobox.SelectedIndex = Fontlar_Combobox.Items.IndexOf(fontDialog1.Font.FontFamily.Name);
            Font_Boyutu_NumericBox.Value = Convert.ToDecimal(fontDialog1.Font.Size);
            Sonme_YanipSonme_Durumu_CheckBox.Checked = fontDialog1.Font.Bold;
            // The stored clone is what the OK step applies before rebuilding the font from the
            // combo and size box.
            Kullanici_Font = (Font)fontDialog1.Font.Clone();
        }

        /// <summary>
        /// Writes every editor back onto Nesne: text alignment and font, size and position, border,
        /// visibility flags, then the type-specific values for NumericBox, AlarmList, Security and
        /// Connect. The only caller is the OK handler, which catches exceptions. An early return in
        /// a type section skips the sections after it.
        /// </summary>
        void Diger_Ozellikler_Form_Nesne_Ozelliklerini_Guncelle()
        {

            if (Nesne is I_Text_Ozelligi_Var)
            {
                I_Text_Ozelligi_Var iTextVar = (I_Text_Ozelligi_Var)Nesne;

                iTextVar.TextAlign = Secili_Yazi_Hizalama;

                // The dialog font is applied first, and the font is then rebuilt from the combo
                // family and the size box, keeping style, unit and charset. Example: the dialog
                // chose Arial 10 Bold and the size box was set to 12.5, so the result is Arial
                // 12.5 Bold.
                if (Kullanici_Font != null)
                    iTextVar.Font = (Font)Kullanici_Font.Clone();

                // Looks for the installed family with exactly the selected name. SingleOrDefault
                // gives null when none matches.
                FontFamily FontFamilyy = System.Drawing.FontFamily.Families.Cast<System.Drawing.FontFamily>()
                                           .Where(c => c.Name == Fontlar_Combobox.SelectedItem.ToString()).SingleOrDefault();

                FontStyle FontStyy = iTextVar.Font.Style;
               
                iTextVar.Font = new Font(FontFamilyy, Convert.ToSingle(Font_Boyutu_NumericBox.Value), iTextVar.Font.Style, iTextVar.Font.Unit, iTextVar.Font.GdiCharSet, iTextVar.Font.GdiVerticalFont);
            
            }

            // Pozisyon ve Boyut özelliklerini güncelle
            Tools.Nesne_Ozellik_Degeri_Degistir(Nesne, rm.GetString("Genislik_FormOzelligi"), Convert.ToInt32(Kontrol_Width_NumericBox.Value));
            // Size and position are written by property name through
            // Tools.Nesne_Ozellik_Degeri_Degistir, with names from rm.GetString and the decimal
            // box values converted to int.
            Tools.Nesne_Ozellik_Degeri_Degistir(Nesne, rm.GetString("Yukseklik_FormOzelligi"), Convert.ToInt32(Kontrol_Height_NumericBox.Value));
            Tools.Nesne_Ozellik_Degeri_Degistir(Nesne, rm.GetString("Pozisyon_X_FormOzelligi"), Convert.ToInt32(Kontrol_Location_X_NumericBox.Value));
            Tools.Nesne_Ozellik_Degeri_Degistir(Nesne, rm.GetString("Pozisyon_Y_FormOzelligi"), Convert.ToInt32(Kontrol_Location_Y_NumericBox.Value));

            if (Nesne is I_Border_Ozelligi_Var)
            {
                I_Border_Ozelligi_Var iBorder = (I_Border_Ozelligi_Var)Nesne;
                // The cast works because the combo items are the boxed enum values. With no
                // selection the unboxing throws, and the OK handler shows the message.
                iBorder.BorderTipi = (Border_Tipi)BorderTipi_ComboBox.SelectedItem;
                iBorder.BorderSize = Convert.ToInt32(BorderGenislik_NumericBox.Value);
            }

            // A visibility flag is written only when reading it returns non-null, the same test
            // Load uses.
            if (Tools.Nesne_Ozellik_Degeri_Al(Nesne, rm.GetString("GorunurlukAyar_FormOzelligi")) != null)
            {
                Tools.Nesne_Ozellik_Degeri_Degistir(Nesne, rm.GetString("GorunurlukAyar_FormOzelligi"), Convert.ToBoolean(Kontrol_Gorunurluk_Checkbox.Checked));
            }

            if (Tools.Nesne_Ozellik_Degeri_Al(Nesne, rm.GetString("BorderGorunurlukAyar_FormOzelligi")) != null)
            {
                Tools.Nesne_Ozellik_Degeri_Degistir(Nesne, rm.GetString("BorderGorunurlukAyar_FormOzelligi"), Convert.ToBoolean(BorderGorunurluk_Checkbox.Checked));
            }

            if (Nesne is HMI_NumericBox)
            {
                // Gerekli Kontroller
                HMI_NumericBox HMI_NumericBox_Ref_Orj = (HMI_NumericBox)Nesne;
                // Returning here ends the whole update, so nothing after the NumericBox section
                // runs.
                if (HMI_NumericBox_Ref == null)
                    return;

                // Yeni Ayarlar
                HMI_NumericBox_Ref_Orj.Decimal_Deger_Gosterim = HMI_NumericBox_Ref.Decimal_Deger_Gosterim;
                HMI_NumericBox_Ref_Orj.Max_Deger_Aktif = HMI_NumericBox_Ref.Max_Deger_Aktif;
                HMI_NumericBox_Ref_Orj.Min_Deger_Aktif = HMI_NumericBox_Ref.Min_Deger_Aktif;
                HMI_NumericBox_Ref_Orj.Max_Deger = HMI_NumericBox_Ref.Max_Deger;
                HMI_NumericBox_Ref_Orj.Min_Deger = HMI_NumericBox_Ref.Min_Deger;
            }

            // Column flags and widths go back from the scratch copy. Each header StatikText on
            // Nesne is then replaced with a new one filled from row 0 of its grid.
            if (Nesne is HMI_AlarmList)
            {
                HMI_AlarmList HMI_AlarmList_Ref_Orj = (HMI_AlarmList)Nesne;

                HMI_AlarmList_Ref_Orj.Adres_Sutunu = HMI_AlarmList_Ref.Adres_Sutunu;
                HMI_AlarmList_Ref_Orj.Adres_Sutunu_Genislik = HMI_AlarmList_Ref.Adres_Sutunu_Genislik;
                HMI_AlarmList_Ref_Orj.Tarih_Sutunu = HMI_AlarmList_Ref.Tarih_Sutunu ;
                HMI_AlarmList_Ref_Orj.Tarih_Sutunu_Genislik = HMI_AlarmList_Ref.Tarih_Sutunu_Genislik;
                HMI_AlarmList_Ref_Orj.Saat_Sutunu = HMI_AlarmList_Ref.Saat_Sutunu;
                HMI_AlarmList_Ref_Orj.Saat_Sutunu_Genislik = HMI_AlarmList_Ref.Saat_Sutunu_Genislik;
                HMI_AlarmList_Ref_Orj.Mesaj_Sutunu = HMI_AlarmList_Ref.Mesaj_Sutunu;
                HMI_AlarmList_Ref_Orj.Mesaj_Sutunu_Genislik = HMI_AlarmList_Ref.Mesaj_Sutunu_Genislik;

                DataGridView Gorunecek_DataGridView = null;
                StatikText Gorunecek_altBaslik = null;
                string sutunname = rm.GetString("Bos_Ifade");
                // Same j mapping as the fill method: 1 address, 2 date, 3 time, 4 message.
                for (int j = 1; j < 5; j++)
                {
                    switch (j)
                    {
                        case 1:
                            Gorunecek_DataGridView = dataGridView_AlarmList_Adres_Sutun_Adi;
                            // The header is replaced before the grid's rows are checked, so a grid
                            // with no rows leaves that header as a fresh StatikText.
                            HMI_AlarmList_Ref_Orj.Adres_Sutun_Adi = new StatikText();
                            Gorunecek_altBaslik = HMI_AlarmList_Ref_Orj.Adres_Sutun_Adi;
                            sutunname = rm.GetString("Adres_Header");

                            break;
                        case 2:
                            Gorunecek_DataGridView = dataGridView_AlarmList_Tarih_Sutun_Adi;
                            HMI_AlarmList_Ref_Orj.Tarih_Sutun_Adi = new StatikText();
                            Gorunecek_altBaslik = HMI_AlarmList_Ref_Orj.Tarih_Sutun_Adi;
                            sutunname = rm.GetString("Tarih_Header");
                            break;

                        case 3:
                            Gorunecek_DataGridView = dataGridView_AlarmList_Saat_Sutun_Adi;
                            HMI_AlarmList_Ref_Orj.Saat_Sutun_Adi = new StatikText();
                            Gorunecek_altBaslik = HMI_AlarmList_Ref_Orj.Saat_Sutun_Adi;
                            sutunname = rm.GetString("Saat_Header");
                            break;

                        case 4:
                            Gorunecek_DataGridView = dataGridView_AlarmList_Mesaj_Sutun_Adi;
                            HMI_AlarmList_Ref_Orj.Mesaj_Sutun_Adi = new StatikText();
                            Gorunecek_altBaslik = HMI_AlarmList_Ref_Orj.Mesaj_Sutun_Adi;
                            sutunname = rm.GetString("Mesaj_Header");
                            break;
                    }

                    if (Gorunecek_altBaslik == null)
                        continue;

                    if (Gorunecek_DataGridView.Rows.Count < 1)
                        continue;
                    try
                    {
                        Language_Class[] Kullanici_Lisanlari = HMI_AlarmList_Ref_Orj.Connect.Dil_Listesi_Getir();
                        // Allocates one TextDegeri per language and pairs the language ID at
                        // position i with the cell in column prefix plus i. Example: two languages
                        // with IDs 5 and 9 give textDegeri[0] = (5, cell 0) and textDegeri[1] =
                        // (9, cell 1).
                        Gorunecek_altBaslik.textDegeri = new TextDegeri[Kullanici_Lisanlari.Length];

                        for (int i = 0; i < Gorunecek_altBaslik.textDegeri.Length; i++)
                        {
                            Gorunecek_altBaslik.textDegeri[i] = new TextDegeri();
                            Gorunecek_altBaslik.textDegeri[i].Dil_ID = Kullanici_Lisanlari[i].Language_ID;
                            Gorunecek_altBaslik.textDegeri[i].Text = Gorunecek_DataGridView.Rows[0].Cells[sutunname + i.ToString()].Value.ToString();
                        }
                    }
                    catch (Exception ex)
                    {
                    }



                }

            }

            // Copies each row of the security grid into Connect.Security_Metin_Listesi at the same
            // index, so row order must match the order used when filling. Every entry's textDegeri
            // needs at least Tools.maks_Dil_Sayisi slots, and the grid has columns only for slots
            // 0 to 7.
            if (Nesne is HMI_Security)
            {
                HMI_Security HMI_Connect_Ref = (HMI_Security)Nesne;
                DataGridView Gosterilen_Tablo = dataGridView_Security_Dil;

                // An empty grid means nothing was loaded, and returning here ends the update.
                if (Gosterilen_Tablo.Rows.Count == 0)
                    return;

                try
                {
                    Language_Class[] Kullanici_Lisanlari = HMI_Connect_Ref.Connect.Dil_Listesi_Getir();

                    for (int i = 0; i < Gosterilen_Tablo.Rows.Count; i++)
                    {
                        for (int j = 0; j < Tools.maks_Dil_Sayisi; j++)
                        {
                            // Slots with a language take its ID, and slots beyond the language
                            // count get -1. Every slot's text still comes from the column with the
                            // same number.
                            if (j < Kullanici_Lisanlari.Length)
                                HMI_Connect_Ref.Connect.Security_Metin_Listesi[i].textDegeri[j].Dil_ID = Kullanici_Lisanlari[j].Language_ID;
                            else
                                HMI_Connect_Ref.Connect.Security_Metin_Listesi[i].textDegeri[j].Dil_ID = -1;

                            HMI_Connect_Ref.Connect.Security_Metin_Listesi[i].textDegeri[j].Text = Gosterilen_Tablo.Rows[i].Cells[rm.GetString("Language_Header") + j.ToString()].Value.ToString();

                        }
                    }

                    // Called only after every row has been copied; an exception in the loop skips
                    // this call.
                    HMI_Connect_Ref.Connect.HMI_Connect_Security_TextDegeri_Veri_Degisti();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            // Same write-back as the Security branch, but here the texts live on the HMI_Connect
            // itself.
            if (Nesne is HMI_Connect)
            {
                HMI_Connect HMI_Connect_Ref = (HMI_Connect)Nesne;
                DataGridView Gosterilen_Tablo = dataGridView_Security_Dil;

                if (Gosterilen_Tablo.Rows.Count == 0)
                    return;

                try
                {
                    Language_Class[] Kullanici_Lisanlari = HMI_Connect_Ref.Dil_Listesi_Getir();

                    for (int i = 0; i < Gosterilen_Tablo.Rows.Count; i++)
                    {
                        for (int j = 0; j < Tools.maks_Dil_Sayisi; j++)
                        {
                            if (j < Kullanici_Lisanlari.Length)
                                HMI_Connect_Ref.Security_Metin_Listesi[i].textDegeri[j].Dil_ID = Kullanici_Lisanlari[j].Language_ID;
                            else
                                HMI_Connect_Ref.Security_Metin_Listesi[i].textDegeri[j].Dil_ID = -1;

                            HMI_Connect_Ref.Security_Metin_Listesi[i].textDegeri[j].Text = Gosterilen_Tablo.Rows[i].Cells[rm.GetString("Language_Header") + j.ToString()].Value.ToString();

                        }
                    }

                    HMI_Connect_Ref.HMI_Connect_Security_TextDegeri_Veri_Degisti();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// OK button handler. The button is disabled while values are written and re-enabled in
        /// finally, also after the null return. Exceptions are shown in a message box. The button's
        /// DialogResult is OK, so a form shown with ShowDialog closes after the click.
        /// </summary>
        void Diger_Ozellikler_Form_Degerleri_Uygula(object sender, EventArgs e)
        {
            try
            {
                Tamam_Buton.Enabled = false;

                if (Nesne == null) return;
                Diger_Ozellikler_Form_Nesne_Ozelliklerini_Guncelle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Tamam_Buton.Enabled = true;
            }
        }

        /// <summary>
        /// Cancel button handler. It closes without running the write-back, so values held only in
        /// the scratch copies and grids are dropped.
        /// </summary>
        void Diger_Ozellikler_Form_Kapat(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Highlights the entered row light gray with black text and the entered cell orange-red
        /// with white text, by setting each cell's selection colors. Header clicks arrive with
        /// RowIndex -1 and are ignored. Styles set on earlier rows stay, but selection colors show
        /// only on selected cells.
        /// </summary>
        void Diger_Ozellikler_Form_DataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView d = (DataGridView)sender;

            if (e.RowIndex == -1)
                return;

            for (int i = 0; i < d.Columns.Count; i++)
            {
                d.Rows[e.RowIndex].Cells[i].Style.SelectionBackColor = Color.LightGray;
                d.Rows[e.RowIndex].Cells[i].Style.SelectionForeColor = Color.Black;
            }

            d.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.OrangeRed;
            d.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionForeColor = Color.White;
        }

        /// <summary>
        /// Same coloring as the security grid handler, wired to the four alarm header grids for
        /// both CellClick and CellEnter.
        /// </summary>
        void Diger_Ozellikler_Form_dataGridView_AlarmList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView d = (DataGridView)sender;

            if (e.RowIndex == -1)
                return;

            for (int i = 0; i < d.Columns.Count; i++)
            {
                d.Rows[e.RowIndex].Cells[i].Style.SelectionBackColor = Color.LightGray;
                d.Rows[e.RowIndex].Cells[i].Style.SelectionForeColor = Color.Black;
            }

            d.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.OrangeRed;
            d.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionForeColor = Color.White;
        }

        /// <summary>
        /// Routes an alarm column check box to the matching flag on HMI_AlarmList_Ref by its Tag
        /// (Alarm_Adres, Alarm_Tarih, Alarm_Saat, Alarm_Mesaj). An unknown or null Tag does
        /// nothing. The gate comes first because the reference is null unless Nesne is an alarm
        /// list.
        /// </summary>
        void Diger_Ozellikler_Form_Hariclerine_Yeni_Bazı_Ozellikler_Ekle_CheckedChanged(object sender, EventArgs e)
        {
            if (Secimlerde_Duzenlensinmi == false)
                return;

            CheckBox CheckBox_Ref = (CheckBox)sender;
            if (CheckBox_Ref.Tag == null)
                return;

            string Strr = CheckBox_Ref.Tag.ToString();
            switch (Strr)
            {
                case "Alarm_Adres": HMI_AlarmList_Ref.Adres_Sutunu = CheckBox_Ref.Checked;
                    break;

                case "Alarm_Tarih": HMI_AlarmList_Ref.Tarih_Sutunu = CheckBox_Ref.Checked;
                    break;

                case "Alarm_Saat": HMI_AlarmList_Ref.Saat_Sutunu = CheckBox_Ref.Checked;
                    break;

                case "Alarm_Mesaj": HMI_AlarmList_Ref.Mesaj_Sutunu = CheckBox_Ref.Checked;
                    break;
            }
        }

        /// <summary>
        /// Routes a width box to the matching column width on HMI_AlarmList_Ref by its Tag. The
        /// boxes limit widths to whole numbers from 0 to 500.
        /// </summary>
        void Diger_Ozellikler_Form_Hariclerine_Yeni_Bazı_Ozellikler_Ekle_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown NumericUpDown_Ref = (NumericUpDown)sender;
            if (NumericUpDown_Ref.Tag == null)
                return;


            // Checked after the Tag so that handlers raised while Load sets the widths, or for
            // non-alarm controls, return before touching HMI_AlarmList_Ref.
            if (Secimlerde_Duzenlensinmi == false)
                return;


            string Strr = NumericUpDown_Ref.Tag.ToString();
            switch (Strr)
            {
                case "Alarm_Adres": HMI_AlarmList_Ref.Adres_Sutunu_Genislik = Convert.ToInt32(NumericUpDown_Ref.Value);
                    break;

                case "Alarm_Tarih": HMI_AlarmList_Ref.Tarih_Sutunu_Genislik = Convert.ToInt32(NumericUpDown_Ref.Value);
                    break;

                case "Alarm_Saat": HMI_AlarmList_Ref.Saat_Sutunu_Genislik = Convert.ToInt32(NumericUpDown_Ref.Value);
                    break;

                case "Alarm_Mesaj": HMI_AlarmList_Ref.Mesaj_Sutunu_Genislik = Convert.ToInt32(NumericUpDown_Ref.Value);
                    break;
            }
        }

        /// <summary>
        /// Disposes components when disposing; base.Dispose then disposes the form and its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the whole control tree; every settings page is created and attached here, and
        /// Load later clears the main tab control and re-adds only what the selected type needs.
        /// Column names in the five language grids are built from resource prefixes plus 0 to 7,
        /// and the load and save code looks columns up by exactly these names. Only the first two
        /// columns of each grid start visible.
        /// </summary>
        void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            this.Sekme_Ana_Kontrol = new TabControl();
            this.Sekme_Ozellikler = new TabPage();
            this.Sekme_Genel_Ayarlar = new TabControl();
            this.Sekme_Deger_Ayarlari = new TabPage();
            this.panel9 = new Panel();
            this.Dil_Ayar_propertyGrid = new PropertyGrid();
            this.label21 = new Label();
            this.Sekme_Goruntule = new TabPage();
            this.tabControl16 = new TabControl();
            this.Sekme_Grafiklestirme = new TabPage();
            this.Sekme_Grafiklestirme_Kontrol = new TabControl();
            this.Sekme_Ortak_Ayarlar = new TabPage();
            this.Sekme_Ortak_Ayarlar_Kontrol = new TabControl();
            this.Sekme_Border_Sekme = new TabPage();
            this.Sonme_YanipSonme_Durumu_CheckBox = new CheckBox();
            this.panel6 = new Panel();
            this.Font_Boyutu_NumericBox = new NumericUpDown();
            this.Font_Ayari_Buton = new Button();
            this.label11 = new Label();
            this.Fontlar_Combobox = new ComboBox();
            this.label12 = new Label();
            this.label16 = new Label();
            this.panel5 = new Panel();
            this.label22 = new Label();
            this.RightBottom_RadioButton = new RadioButton();
            this.CenterBottom_RadioButton = new RadioButton();
            this.LeftBottom_RadioButton = new RadioButton();
            this.RightMiddle_RadioButton = new RadioButton();
            this.MiddleCenter_RadioButton = new RadioButton();
            this.LeftMiddle_RadioButton = new RadioButton();
            this.RightTop_RadioButton = new RadioButton();
            this.CenterTop_RadioButton = new RadioButton();
            this.LeftTop_RadioButton = new RadioButton();
            this.label24 = new Label();
            this.Sekme_HMI_Boyut_Yer = new TabPage();
            this.panel7 = new Panel();
            this.label25 = new Label();
            this.label26 = new Label();
            this.Kontrol_Location_Y_NumericBox = new NumericUpDown();
            this.label27 = new Label();
            this.Kontrol_Height_NumericBox = new NumericUpDown();
            this.Kontrol_Location_X_NumericBox = new NumericUpDown();
            this.label28 = new Label();
            this.Kontrol_Width_NumericBox = new NumericUpDown();
            this.label29 = new Label();
            this.Sekme_Yanip_Sonme_Ozelligi = new TabPage();
            this.panel1 = new Panel();
            this.BorderGorunurluk_Checkbox = new CheckBox();
            this.Kontrol_Gorunurluk_Checkbox = new CheckBox();
            this.label18 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.panel2 = new Panel();
            this.BorderGenislik_NumericBox = new NumericUpDown();
            this.label15 = new Label();
            this.BorderTipi_ComboBox = new ComboBox();
            this.label17 = new Label();
            this.label19 = new Label();
            this.tabPage1 = new TabPage();
            this.tabControl4 = new TabControl();
            this.tabPage13 = new TabPage();
            this.tabControl10 = new TabControl();
            this.tabPage14 = new TabPage();
            this.tabControl11 = new TabControl();
            this.tabPage15 = new TabPage();
            this.tabControl6 = new TabControl();
            this.tabPage16 = new TabPage();
            this.tabControl9 = new TabControl();
            this.tabPage17 = new TabPage();
            this.tabControl12 = new TabControl();
            this.tabPage12 = new TabPage();
            this.tabControl17 = new TabControl();
            this.tabPage18 = new TabPage();
            this.panel4 = new Panel();
            this.Alarm_Mesaj_Sutun_Gen = new NumericUpDown();
            this.dataGridView_AlarmList_Mesaj_Sutun_Adi = new DataGridView();
            this.dataGridViewTextBoxColumn25 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new DataGridViewTextBoxColumn();
            this.Alarm_Mesaj = new CheckBox();
            this.label32 = new Label();
            this.label33 = new Label();
            this.label34 = new Label();
            this.panel8 = new Panel();
            this.Alarm_Saat_Sutun_Gen = new NumericUpDown();
            this.dataGridView_AlarmList_Saat_Sutun_Adi = new DataGridView();
            this.dataGridViewTextBoxColumn17 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new DataGridViewTextBoxColumn();
            this.Alarm_Saat = new CheckBox();
            this.label35 = new Label();
            this.label36 = new Label();
            this.label37 = new Label();
            this.panel10 = new Panel();
            this.Alarm_Tarih_Sutun_Gen = new NumericUpDown();
            this.dataGridView_AlarmList_Tarih_Sutun_Adi = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.Alarm_Tarih = new CheckBox();
            this.label38 = new Label();
            this.label39 = new Label();
            this.label40 = new Label();
            this.panel3 = new Panel();
            this.Alarm_Adres_Sutun_Gen = new NumericUpDown();
            this.dataGridView_AlarmList_Adres_Sutun_Adi = new DataGridView();
            this.dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new DataGridViewTextBoxColumn();
            this.label31 = new Label();
            this.label30 = new Label();
            this.tabPage21 = new TabPage();
            this.tabControl7 = new TabControl();
            this.tabPage11 = new TabPage();
            this.dataGridView_Security_Dil = new DataGridView();
            this.text = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn37 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn38 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn39 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn40 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn41 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn42 = new DataGridViewTextBoxColumn();
            this.Sekme_HMI_Guvenlik_Kontrol = new TabPage();
            this.Sekme_Grafik_Ayar = new TabControl();
            this.tabPage26 = new TabPage();
            this.tabControl22 = new TabControl();
            this.button1 = new Button();
            this.Tamam_Buton = new Button();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.fontDialog1 = new FontDialog();
            this.Sekme_Ana_Kontrol.SuspendLayout();
            this.Sekme_Ozellikler.SuspendLayout();
            this.Sekme_Genel_Ayarlar.SuspendLayout();
            this.Sekme_Deger_Ayarlari.SuspendLayout();
            this.panel9.SuspendLayout();
            this.Sekme_Goruntule.SuspendLayout();
            this.Sekme_Grafiklestirme.SuspendLayout();
            this.Sekme_Ortak_Ayarlar.SuspendLayout();
            this.Sekme_Ortak_Ayarlar_Kontrol.SuspendLayout();
            this.Sekme_Border_Sekme.SuspendLayout();
            this.panel6.SuspendLayout();
            ((ISupportInitialize)(this.Font_Boyutu_NumericBox)).BeginInit();
            this.panel5.SuspendLayout();
            this.Sekme_HMI_Boyut_Yer.SuspendLayout();
            this.panel7.SuspendLayout();
            ((ISupportInitialize)(this.Kontrol_Location_Y_NumericBox)).BeginInit();
            ((ISupportInitialize)(this.Kontrol_Height_NumericBox)).BeginInit();
            ((ISupportInitialize)(this.Kontrol_Location_X_NumericBox)).BeginInit();
            ((ISupportInitialize)(this.Kontrol_Width_NumericBox)).BeginInit();
            this.Sekme_Yanip_Sonme_Ozelligi.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.BorderGenislik_NumericBox)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabControl17.SuspendLayout();
            this.tabPage18.SuspendLayout();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.Alarm_Mesaj_Sutun_Gen)).BeginInit();
            ((ISupportInitialize)(this.dataGridView_AlarmList_Mesaj_Sutun_Adi)).BeginInit();
            this.panel8.SuspendLayout();
            ((ISupportInitialize)(this.Alarm_Saat_Sutun_Gen)).BeginInit();
            ((ISupportInitialize)(this.dataGridView_AlarmList_Saat_Sutun_Adi)).BeginInit();
            this.panel10.SuspendLayout();
            ((ISupportInitialize)(this.Alarm_Tarih_Sutun_Gen)).BeginInit();
            ((ISupportInitialize)(this.dataGridView_AlarmList_Tarih_Sutun_Adi)).BeginInit();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.Alarm_Adres_Sutun_Gen)).BeginInit();
            ((ISupportInitialize)(this.dataGridView_AlarmList_Adres_Sutun_Adi)).BeginInit();
            this.tabPage21.SuspendLayout();
            this.tabControl7.SuspendLayout();
            this.tabPage11.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView_Security_Dil)).BeginInit();
            this.Sekme_HMI_Guvenlik_Kontrol.SuspendLayout();
            this.tabPage26.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Sekme_Ana_Kontrol
            // 
            this.Sekme_Ana_Kontrol.Controls.Add(this.Sekme_Ozellikler);
            this.Sekme_Ana_Kontrol.Controls.Add(this.Sekme_Goruntule);
            this.Sekme_Ana_Kontrol.Controls.Add(this.Sekme_Grafiklestirme);
            this.Sekme_Ana_Kontrol.Controls.Add(this.Sekme_Ortak_Ayarlar);
            this.Sekme_Ana_Kontrol.Controls.Add(this.tabPage1);
            this.Sekme_Ana_Kontrol.Controls.Add(this.tabPage13);
            this.Sekme_Ana_Kontrol.Controls.Add(this.tabPage14);
            this.Sekme_Ana_Kontrol.Controls.Add(this.tabPage15);
            this.Sekme_Ana_Kontrol.Controls.Add(this.tabPage16);
            this.Sekme_Ana_Kontrol.Controls.Add(this.tabPage17);
            this.Sekme_Ana_Kontrol.Controls.Add(this.tabPage12);
            this.Sekme_Ana_Kontrol.Controls.Add(this.tabPage21);
            this.Sekme_Ana_Kontrol.Controls.Add(this.Sekme_HMI_Guvenlik_Kontrol);
            this.Sekme_Ana_Kontrol.Controls.Add(this.tabPage26);
            this.Sekme_Ana_Kontrol.ItemSize = new Size(90, 25);
            this.Sekme_Ana_Kontrol.Location = new Point(12, 12);
            this.Sekme_Ana_Kontrol.Multiline = true;
            this.Sekme_Ana_Kontrol.Name = "Sekme_Ana_Kontrol";
            this.Sekme_Ana_Kontrol.SelectedIndex = 0;
            this.Sekme_Ana_Kontrol.Size = new Size(660, 324);
            this.Sekme_Ana_Kontrol.TabIndex = 3;
            // 
            // Sekme_Ozellikler
            // 
            this.Sekme_Ozellikler.BackColor = SystemColors.Control;
            this.Sekme_Ozellikler.Controls.Add(this.Sekme_Genel_Ayarlar);
            this.Sekme_Ozellikler.Location = new Point(4, 54);
            this.Sekme_Ozellikler.Name = "Sekme_Ozellikler";
            this.Sekme_Ozellikler.Padding = new Padding(3);
            this.Sekme_Ozellikler.Size = new Size(652, 266);
            this.Sekme_Ozellikler.TabIndex = 3;
            this.Sekme_Ozellikler.Text = "";
            // 
            // Sekme_Genel_Ayarlar
            // 
            this.Sekme_Genel_Ayarlar.Controls.Add(this.Sekme_Deger_Ayarlari);
            this.Sekme_Genel_Ayarlar.Location = new Point(5, 4);
            this.Sekme_Genel_Ayarlar.Name = "Sekme_Genel_Ayarlar";
            this.Sekme_Genel_Ayarlar.SelectedIndex = 0;
            this.Sekme_Genel_Ayarlar.Size = new Size(643, 282);
            this.Sekme_Genel_Ayarlar.TabIndex = 1;
            // 
            // Sekme_Deger_Ayarlari
            // 
            this.Sekme_Deger_Ayarlari.BackColor = SystemColors.Control;
            this.Sekme_Deger_Ayarlari.Controls.Add(this.panel9);
            this.Sekme_Deger_Ayarlari.Location = new Point(4, 22);
            this.Sekme_Deger_Ayarlari.Name = "Sekme_Deger_Ayarlari";
            this.Sekme_Deger_Ayarlari.Padding = new Padding(3);
            this.Sekme_Deger_Ayarlari.Size = new Size(635, 256);
            this.Sekme_Deger_Ayarlari.TabIndex = 2;
            this.Sekme_Deger_Ayarlari.Text = "";
            // 
            // panel9
            // 
            this.panel9.BackColor = Color.Gainsboro;
            this.panel9.Controls.Add(this.Dil_Ayar_propertyGrid);
            this.panel9.Controls.Add(this.label21);
            this.panel9.Location = new Point(6, 6);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(532, 244);
            this.panel9.TabIndex = 32;
            this.panel9.Paint += new PaintEventHandler(this.Diger_Ozellikler_Form_Panel_Cercevele_Paint);
            // 
            // Dil_Ayar_propertyGrid
            // 
            this.Dil_Ayar_propertyGrid.BackColor = Color.Gainsboro;
            this.Dil_Ayar_propertyGrid.CommandsVisibleIfAvailable = false;
            this.Dil_Ayar_propertyGrid.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Dil_Ayar_propertyGrid.HelpVisible = false;
            this.Dil_Ayar_propertyGrid.Location = new Point(6, 24);
            this.Dil_Ayar_propertyGrid.Name = "Dil_Ayar_propertyGrid";
            this.Dil_Ayar_propertyGrid.Size = new Size(272, 213);
            this.Dil_Ayar_propertyGrid.TabIndex = 29;
            this.Dil_Ayar_propertyGrid.ToolbarVisible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label21.Location = new Point(7, 7);
            this.label21.Name = "label21";
            this.label21.Size = new Size(100, 13);
            this.label21.TabIndex = 22;
            this.label21.Text = "";
            // 
            // Sekme_Goruntule
            // 
            this.Sekme_Goruntule.BackColor = SystemColors.Control;
            this.Sekme_Goruntule.Controls.Add(this.tabControl16);
            this.Sekme_Goruntule.Location = new Point(4, 54);
            this.Sekme_Goruntule.Name = "Sekme_Goruntule";
            this.Sekme_Goruntule.Size = new Size(652, 266);
            this.Sekme_Goruntule.TabIndex = 5;
            this.Sekme_Goruntule.Text = "";
            // 
            // tabControl16
            // 
            this.tabControl16.Location = new Point(5, 4);
            this.tabControl16.Name = "tabControl16";
            this.tabControl16.SelectedIndex = 0;
            this.tabControl16.Size = new Size(643, 282);
            this.tabControl16.TabIndex = 2;
            // 
            // Sekme_Grafiklestirme
            // 
            this.Sekme_Grafiklestirme.BackColor = SystemColors.Control;
            this.Sekme_Grafiklestirme.Controls.Add(this.Sekme_Grafiklestirme_Kontrol);
            this.Sekme_Grafiklestirme.Location = new Point(4, 54);
            this.Sekme_Grafiklestirme.Name = "Sekme_Grafiklestirme";
            this.Sekme_Grafiklestirme.Padding = new Padding(3);
            this.Sekme_Grafiklestirme.Size = new Size(652, 266);
            this.Sekme_Grafiklestirme.TabIndex = 7;
            this.Sekme_Grafiklestirme.Text = "";
            // 
            // Sekme_Grafiklestirme_Kontrol
            // 
            this.Sekme_Grafiklestirme_Kontrol.Location = new Point(5, 4);
            this.Sekme_Grafiklestirme_Kontrol.Name = "Sekme_Grafiklestirme_Kontrol";
            this.Sekme_Grafiklestirme_Kontrol.SelectedIndex = 0;
            this.Sekme_Grafiklestirme_Kontrol.Size = new Size(643, 282);
            this.Sekme_Grafiklestirme_Kontrol.TabIndex = 3;
            // 
            // Sekme_Ortak_Ayarlar
            // 
            this.Sekme_Ortak_Ayarlar.Controls.Add(this.Sekme_Ortak_Ayarlar_Kontrol);
            this.Sekme_Ortak_Ayarlar.Location = new Point(4, 54);
            this.Sekme_Ortak_Ayarlar.Name = "Sekme_Ortak_Ayarlar";
            this.Sekme_Ortak_Ayarlar.Padding = new Padding(3);
            this.Sekme_Ortak_Ayarlar.Size = new Size(652, 266);
            this.Sekme_Ortak_Ayarlar.TabIndex = 4;
            this.Sekme_Ortak_Ayarlar.Text = "";
            this.Sekme_Ortak_Ayarlar.UseVisualStyleBackColor = true;
            // 
            // Sekme_Ortak_Ayarlar_Kontrol
            // 
            this.Sekme_Ortak_Ayarlar_Kontrol.Controls.Add(this.Sekme_Border_Sekme);
            this.Sekme_Ortak_Ayarlar_Kontrol.Controls.Add(this.Sekme_HMI_Boyut_Yer);
            this.Sekme_Ortak_Ayarlar_Kontrol.Controls.Add(this.Sekme_Yanip_Sonme_Ozelligi);
            this.Sekme_Ortak_Ayarlar_Kontrol.Location = new Point(5, 4);
            this.Sekme_Ortak_Ayarlar_Kontrol.Name = "Sekme_Ortak_Ayarlar_Kontrol";
            this.Sekme_Ortak_Ayarlar_Kontrol.SelectedIndex = 0;
            this.Sekme_Ortak_Ayarlar_Kontrol.Size = new Size(643, 282);
            this.Sekme_Ortak_Ayarlar_Kontrol.TabIndex = 2;
            // 
            // Sekme_Border_Sekme
            // 
            this.Sekme_Border_Sekme.BackColor = SystemColors.Control;
            this.Sekme_Border_Sekme.Controls.Add(this.Sonme_YanipSonme_Durumu_CheckBox);
            this.Sekme_Border_Sekme.Controls.Add(this.panel6);
            this.Sekme_Border_Sekme.Controls.Add(this.panel5);
            this.Sekme_Border_Sekme.Controls.Add(this.label24);
            this.Sekme_Border_Sekme.Location = new Point(4, 22);
            this.Sekme_Border_Sekme.Name = "Sekme_Border_Sekme";
            this.Sekme_Border_Sekme.Padding = new Padding(3);
            this.Sekme_Border_Sekme.Size = new Size(635, 256);
            this.Sekme_Border_Sekme.TabIndex = 1;
            this.Sekme_Border_Sekme.Text = "";
            // 
            // Sonme_YanipSonme_Durumu_CheckBox
            // 
            this.Sonme_YanipSonme_Durumu_CheckBox.AutoSize = true;
            this.Sonme_YanipSonme_Durumu_CheckBox.Location = new Point(614, 237);
            this.Sonme_YanipSonme_Durumu_CheckBox.Name = "Sonme_YanipSonme_Durumu_CheckBox";
            this.Sonme_YanipSonme_Durumu_CheckBox.Size = new Size(15, 14);
            this.Sonme_YanipSonme_Durumu_CheckBox.TabIndex = 33;
            this.Sonme_YanipSonme_Durumu_CheckBox.UseVisualStyleBackColor = true;
            this.Sonme_YanipSonme_Durumu_CheckBox.Visible = false;
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.Gainsboro;
            this.panel6.Controls.Add(this.Font_Boyutu_NumericBox);
            this.panel6.Controls.Add(this.Font_Ayari_Buton);
            this.panel6.Controls.Add(this.label11);
            this.panel6.Controls.Add(this.Fontlar_Combobox);
            this.panel6.Controls.Add(this.label12);
            this.panel6.Controls.Add(this.label16);
            this.panel6.Location = new Point(6, 109);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(267, 141);
            this.panel6.TabIndex = 34;
            // 
            // Font_Boyutu_NumericBox
            // 
            this.Font_Boyutu_NumericBox.DecimalPlaces = 1;
            this.Font_Boyutu_NumericBox.Location = new Point(108, 49);
            this.Font_Boyutu_NumericBox.Name = "Font_Boyutu_NumericBox";
            this.Font_Boyutu_NumericBox.Size = new Size(151, 20);
            this.Font_Boyutu_NumericBox.TabIndex = 28;
            // 
            // Font_Ayari_Buton
            // 
            this.Font_Ayari_Buton.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.Font_Ayari_Buton.Location = new Point(6, 105);
            this.Font_Ayari_Buton.Name = "Font_Ayari_Buton";
            this.Font_Ayari_Buton.Size = new Size(253, 30);
            this.Font_Ayari_Buton.TabIndex = 32;
            this.Font_Ayari_Buton.Text = "";
            this.Font_Ayari_Buton.UseVisualStyleBackColor = true;
            this.Font_Ayari_Buton.Click += new EventHandler(this.Diger_Ozellikler_Form_Font_Degistir);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label11.Location = new Point(3, 56);
            this.label11.Name = "label11";
            this.label11.Size = new Size(72, 13);
            this.label11.TabIndex = 27;
            this.label11.Text = "";
            // 
            // Fontlar_Combobox
            // 
            this.Fontlar_Combobox.BackColor = Color.White;
            this.Fontlar_Combobox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Fontlar_Combobox.FormattingEnabled = true;
            this.Fontlar_Combobox.Location = new Point(108, 22);
            this.Fontlar_Combobox.Name = "Fontlar_Combobox";
            this.Fontlar_Combobox.Size = new Size(151, 21);
            this.Fontlar_Combobox.TabIndex = 26;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label12.Location = new Point(3, 30);
            this.label12.Name = "label12";
            this.label12.Size = new Size(76, 13);
            this.label12.TabIndex = 25;
            this.label12.Text = "";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label16.Location = new Point(3, 4);
            this.label16.Name = "label16";
            this.label16.Size = new Size(73, 13);
            this.label16.TabIndex = 25;
            this.label16.Text = "";
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.Gainsboro;
            this.panel5.Controls.Add(this.label22);
            this.panel5.Controls.Add(this.RightBottom_RadioButton);
            this.panel5.Controls.Add(this.CenterBottom_RadioButton);
            this.panel5.Controls.Add(this.LeftBottom_RadioButton);
            this.panel5.Controls.Add(this.RightMiddle_RadioButton);
            this.panel5.Controls.Add(this.MiddleCenter_RadioButton);
            this.panel5.Controls.Add(this.LeftMiddle_RadioButton);
            this.panel5.Controls.Add(this.RightTop_RadioButton);
            this.panel5.Controls.Add(this.CenterTop_RadioButton);
            this.panel5.Controls.Add(this.LeftTop_RadioButton);
            this.panel5.Location = new Point(6, 6);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(267, 97);
            this.panel5.TabIndex = 31;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label22.Location = new Point(3, 4);
            this.label22.Name = "label22";
            this.label22.Size = new Size(91, 13);
            this.label22.TabIndex = 25;
            this.label22.Text = "";
            // 
            // RightBottom_RadioButton
            // 
            this.RightBottom_RadioButton.AutoSize = true;
            this.RightBottom_RadioButton.Location = new Point(178, 71);
            this.RightBottom_RadioButton.Name = "RightBottom_RadioButton";
            this.RightBottom_RadioButton.Size = new Size(86, 17);
            this.RightBottom_RadioButton.TabIndex = 23;
            this.RightBottom_RadioButton.Tag = "RightBottom";
            this.RightBottom_RadioButton.Text = "";
            this.RightBottom_RadioButton.UseVisualStyleBackColor = true;
            this.RightBottom_RadioButton.CheckedChanged += new EventHandler(this.Diger_Ozellikler_Form_Nesne_Hizalama_Yap);
            // 
            // CenterBottom_RadioButton
            // 
            this.CenterBottom_RadioButton.AutoSize = true;
            this.CenterBottom_RadioButton.Location = new Point(87, 71);
            this.CenterBottom_RadioButton.Name = "CenterBottom_RadioButton";
            this.CenterBottom_RadioButton.Size = new Size(92, 17);
            this.CenterBottom_RadioButton.TabIndex = 23;
            this.CenterBottom_RadioButton.Tag = "CenterBottom";
            this.CenterBottom_RadioButton.Text = "";
            this.CenterBottom_RadioButton.UseVisualStyleBackColor = true;
            this.CenterBottom_RadioButton.CheckedChanged += new EventHandler(this.Diger_Ozellikler_Form_Nesne_Hizalama_Yap);
            // 
            // LeftBottom_RadioButton
            // 
            this.LeftBottom_RadioButton.AutoSize = true;
            this.LeftBottom_RadioButton.Location = new Point(12, 71);
            this.LeftBottom_RadioButton.Name = "LeftBottom_RadioButton";
            this.LeftBottom_RadioButton.Size = new Size(79, 17);
            this.LeftBottom_RadioButton.TabIndex = 23;
            this.LeftBottom_RadioButton.Tag = "LeftBottom";
            this.LeftBottom_RadioButton.Text = "";
            this.LeftBottom_RadioButton.UseVisualStyleBackColor = true;
            this.LeftBottom_RadioButton.CheckedChanged += new EventHandler(this.Diger_Ozellikler_Form_Nesne_Hizalama_Yap);
            // 
            // RightMiddle_RadioButton
            // 
            this.RightMiddle_RadioButton.AutoSize = true;
            this.RightMiddle_RadioButton.Location = new Point(178, 48);
            this.RightMiddle_RadioButton.Name = "RightMiddle_RadioButton";
            this.RightMiddle_RadioButton.Size = new Size(84, 17);
            this.RightMiddle_RadioButton.TabIndex = 23;
            this.RightMiddle_RadioButton.Tag = "RightMiddle";
            this.RightMiddle_RadioButton.Text = "";
            this.RightMiddle_RadioButton.UseVisualStyleBackColor = true;
            this.RightMiddle_RadioButton.CheckedChanged += new EventHandler(this.Diger_Ozellikler_Form_Nesne_Hizalama_Yap);
            // 
            // MiddleCenter_RadioButton
            // 
            this.MiddleCenter_RadioButton.AutoSize = true;
            this.MiddleCenter_RadioButton.Checked = true;
            this.MiddleCenter_RadioButton.Location = new Point(87, 48);
            this.MiddleCenter_RadioButton.Name = "MiddleCenter_RadioButton";
            this.MiddleCenter_RadioButton.Size = new Size(56, 17);
            this.MiddleCenter_RadioButton.TabIndex = 23;
            this.MiddleCenter_RadioButton.TabStop = true;
            this.MiddleCenter_RadioButton.Tag = "MiddleCenter";
            this.MiddleCenter_RadioButton.Text = "";
            this.MiddleCenter_RadioButton.UseVisualStyleBackColor = true;
            this.MiddleCenter_RadioButton.CheckedChanged += new EventHandler(this.Diger_Ozellikler_Form_Nesne_Hizalama_Yap);
            // 
            // LeftMiddle_RadioButton
            // 
            this.LeftMiddle_RadioButton.AutoSize = true;
            this.LeftMiddle_RadioButton.Location = new Point(12, 48);
            this.LeftMiddle_RadioButton.Name = "LeftMiddle_RadioButton";
            this.LeftMiddle_RadioButton.Size = new Size(77, 17);
            this.LeftMiddle_RadioButton.TabIndex = 23;
            this.LeftMiddle_RadioButton.Tag = "LeftMiddle";
            this.LeftMiddle_RadioButton.Text = "";
            this.LeftMiddle_RadioButton.UseVisualStyleBackColor = true;
            this.LeftMiddle_RadioButton.CheckedChanged += new EventHandler(this.Diger_Ozellikler_Form_Nesne_Hizalama_Yap);
            // 
            // RightTop_RadioButton
            // 
            this.RightTop_RadioButton.AutoSize = true;
            this.RightTop_RadioButton.Location = new Point(178, 25);
            this.RightTop_RadioButton.Name = "RightTop_RadioButton";
            this.RightTop_RadioButton.Size = new Size(72, 17);
            this.RightTop_RadioButton.TabIndex = 23;
            this.RightTop_RadioButton.Tag = "RightTop";
            this.RightTop_RadioButton.Text = "";
            this.RightTop_RadioButton.UseVisualStyleBackColor = true;
            this.RightTop_RadioButton.CheckedChanged += new EventHandler(this.Diger_Ozellikler_Form_Nesne_Hizalama_Yap);
            // 
            // CenterTop_RadioButton
            // 
            this.CenterTop_RadioButton.AutoSize = true;
            this.CenterTop_RadioButton.Location = new Point(87, 25);
            this.CenterTop_RadioButton.Name = "CenterTop_RadioButton";
            this.CenterTop_RadioButton.Size = new Size(78, 17);
            this.CenterTop_RadioButton.TabIndex = 23;
            this.CenterTop_RadioButton.Tag = "CenterTop";
            this.CenterTop_RadioButton.Text = "";
            this.CenterTop_RadioButton.UseVisualStyleBackColor = true;
            this.CenterTop_RadioButton.CheckedChanged += new EventHandler(this.Diger_Ozellikler_Form_Nesne_Hizalama_Yap);
            // 
            // LeftTop_RadioButton
            // 
            this.LeftTop_RadioButton.AutoSize = true;
            this.LeftTop_RadioButton.Location = new Point(12, 25);
            this.LeftTop_RadioButton.Name = "LeftTop_RadioButton";
            this.LeftTop_RadioButton.Size = new Size(65, 17);
            this.LeftTop_RadioButton.TabIndex = 23;
            this.LeftTop_RadioButton.Tag = "LeftTop";
            this.LeftTop_RadioButton.Text = "";
            this.LeftTop_RadioButton.UseVisualStyleBackColor = true;
            this.LeftTop_RadioButton.CheckedChanged += new EventHandler(this.Diger_Ozellikler_Form_Nesne_Hizalama_Yap);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label24.Location = new Point(568, 237);
            this.label24.Name = "label24";
            this.label24.Size = new Size(40, 13);
            this.label24.TabIndex = 25;
            this.label24.Text = "";
            this.label24.Visible = false;
            // 
            // Sekme_HMI_Boyut_Yer
            // 
            this.Sekme_HMI_Boyut_Yer.BackColor = SystemColors.Control;
            this.Sekme_HMI_Boyut_Yer.Controls.Add(this.panel7);
            this.Sekme_HMI_Boyut_Yer.Location = new Point(4, 22);
            this.Sekme_HMI_Boyut_Yer.Name = "Sekme_HMI_Boyut_Yer";
            this.Sekme_HMI_Boyut_Yer.Padding = new Padding(3);
            this.Sekme_HMI_Boyut_Yer.Size = new Size(635, 256);
            this.Sekme_HMI_Boyut_Yer.TabIndex = 2;
            this.Sekme_HMI_Boyut_Yer.Text = "";
            // 
            // panel7
            // 
            this.panel7.BackColor = Color.Gainsboro;
            this.panel7.Controls.Add(this.label25);
            this.panel7.Controls.Add(this.label26);
            this.panel7.Controls.Add(this.Kontrol_Location_Y_NumericBox);
            this.panel7.Controls.Add(this.label27);
            this.panel7.Controls.Add(this.Kontrol_Height_NumericBox);
            this.panel7.Controls.Add(this.Kontrol_Location_X_NumericBox);
            this.panel7.Controls.Add(this.label28);
            this.panel7.Controls.Add(this.Kontrol_Width_NumericBox);
            this.panel7.Controls.Add(this.label29);
            this.panel7.Location = new Point(6, 6);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(267, 103);
            this.panel7.TabIndex = 32;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label25.Location = new Point(138, 66);
            this.label25.Name = "label25";
            this.label25.Size = new Size(23, 13);
            this.label25.TabIndex = 24;
            this.label25.Text = "";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label26.Location = new Point(138, 36);
            this.label26.Name = "label26";
            this.label26.Size = new Size(52, 13);
            this.label26.TabIndex = 24;
            this.label26.Text = "";
            // 
            // Kontrol_Location_Y_NumericBox
            // 
            this.Kontrol_Location_Y_NumericBox.Location = new Point(190, 59);
            this.Kontrol_Location_Y_NumericBox.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.Kontrol_Location_Y_NumericBox.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.Kontrol_Location_Y_NumericBox.Name = "Kontrol_Location_Y_NumericBox";
            this.Kontrol_Location_Y_NumericBox.Size = new Size(70, 20);
            this.Kontrol_Location_Y_NumericBox.TabIndex = 23;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label27.Location = new Point(9, 66);
            this.label27.Name = "label27";
            this.label27.Size = new Size(23, 13);
            this.label27.TabIndex = 24;
            this.label27.Text = "";
            // 
            // Kontrol_Height_NumericBox
            // 
            this.Kontrol_Height_NumericBox.Location = new Point(190, 29);
            this.Kontrol_Height_NumericBox.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.Kontrol_Height_NumericBox.Name = "Kontrol_Height_NumericBox";
            this.Kontrol_Height_NumericBox.Size = new Size(70, 20);
            this.Kontrol_Height_NumericBox.TabIndex = 23;
            // 
            // Kontrol_Location_X_NumericBox
            // 
            this.Kontrol_Location_X_NumericBox.Location = new Point(57, 59);
            this.Kontrol_Location_X_NumericBox.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.Kontrol_Location_X_NumericBox.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.Kontrol_Location_X_NumericBox.Name = "Kontrol_Location_X_NumericBox";
            this.Kontrol_Location_X_NumericBox.Size = new Size(70, 20);
            this.Kontrol_Location_X_NumericBox.TabIndex = 23;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label28.Location = new Point(9, 36);
            this.label28.Name = "label28";
            this.label28.Size = new Size(48, 13);
            this.label28.TabIndex = 24;
            this.label28.Text = "";
            // 
            // Kontrol_Width_NumericBox
            // 
            this.Kontrol_Width_NumericBox.Location = new Point(57, 29);
            this.Kontrol_Width_NumericBox.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.Kontrol_Width_NumericBox.Name = "Kontrol_Width_NumericBox";
            this.Kontrol_Width_NumericBox.Size = new Size(70, 20);
            this.Kontrol_Width_NumericBox.TabIndex = 23;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label29.Location = new Point(7, 7);
            this.label29.Name = "label29";
            this.label29.Size = new Size(105, 13);
            this.label29.TabIndex = 22;
            this.label29.Text = "";
            // 
            // Sekme_Yanip_Sonme_Ozelligi
            // 
            this.Sekme_Yanip_Sonme_Ozelligi.BackColor = SystemColors.Control;
            this.Sekme_Yanip_Sonme_Ozelligi.Controls.Add(this.panel1);
            this.Sekme_Yanip_Sonme_Ozelligi.Controls.Add(this.panel2);
            this.Sekme_Yanip_Sonme_Ozelligi.Location = new Point(4, 22);
            this.Sekme_Yanip_Sonme_Ozelligi.Name = "Sekme_Yanip_Sonme_Ozelligi";
            this.Sekme_Yanip_Sonme_Ozelligi.Padding = new Padding(3);
            this.Sekme_Yanip_Sonme_Ozelligi.Size = new Size(635, 256);
            this.Sekme_Yanip_Sonme_Ozelligi.TabIndex = 4;
            this.Sekme_Yanip_Sonme_Ozelligi.Text = "";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Gainsboro;
            this.panel1.Controls.Add(this.BorderGorunurluk_Checkbox);
            this.panel1.Controls.Add(this.Kontrol_Gorunurluk_Checkbox);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Location = new Point(6, 93);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(267, 103);
            this.panel1.TabIndex = 34;
            // 
            // BorderGorunurluk_Checkbox
            // 
            this.BorderGorunurluk_Checkbox.AutoSize = true;
            this.BorderGorunurluk_Checkbox.Location = new Point(120, 65);
            this.BorderGorunurluk_Checkbox.Name = "BorderGorunurluk_Checkbox";
            this.BorderGorunurluk_Checkbox.Size = new Size(15, 14);
            this.BorderGorunurluk_Checkbox.TabIndex = 25;
            this.BorderGorunurluk_Checkbox.UseVisualStyleBackColor = true;
            // 
            // Kontrol_Gorunurluk_Checkbox
            // 
            this.Kontrol_Gorunurluk_Checkbox.AutoSize = true;
            this.Kontrol_Gorunurluk_Checkbox.Location = new Point(120, 30);
            this.Kontrol_Gorunurluk_Checkbox.Name = "Kontrol_Gorunurluk_Checkbox";
            this.Kontrol_Gorunurluk_Checkbox.Size = new Size(15, 14);
            this.Kontrol_Gorunurluk_Checkbox.TabIndex = 25;
            this.Kontrol_Gorunurluk_Checkbox.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label18.Location = new Point(9, 66);
            this.label18.Name = "label18";
            this.label18.Size = new Size(96, 13);
            this.label18.TabIndex = 24;
            this.label18.Text = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label13.Location = new Point(9, 36);
            this.label13.Name = "label13";
            this.label13.Size = new Size(98, 13);
            this.label13.TabIndex = 24;
            this.label13.Text = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label14.Location = new Point(7, 7);
            this.label14.Name = "label14";
            this.label14.Size = new Size(112, 13);
            this.label14.TabIndex = 22;
            this.label14.Text = "";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Gainsboro;
            this.panel2.Controls.Add(this.BorderGenislik_NumericBox);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.BorderTipi_ComboBox);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Location = new Point(6, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(267, 81);
            this.panel2.TabIndex = 33;
            // 
            // BorderGenislik_NumericBox
            // 
            this.BorderGenislik_NumericBox.Location = new Point(113, 50);
            this.BorderGenislik_NumericBox.Name = "BorderGenislik_NumericBox";
            this.BorderGenislik_NumericBox.Size = new Size(134, 20);
            this.BorderGenislik_NumericBox.TabIndex = 28;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label15.Location = new Point(3, 57);
            this.label15.Name = "label15";
            this.label15.Size = new Size(84, 13);
            this.label15.TabIndex = 27;
            this.label15.Text = "";
            // 
            // BorderTipi_ComboBox
            // 
            this.BorderTipi_ComboBox.BackColor = Color.White;
            this.BorderTipi_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.BorderTipi_ComboBox.FormattingEnabled = true;
            this.BorderTipi_ComboBox.Location = new Point(113, 23);
            this.BorderTipi_ComboBox.Name = "BorderTipi_ComboBox";
            this.BorderTipi_ComboBox.Size = new Size(134, 21);
            this.BorderTipi_ComboBox.TabIndex = 26;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label17.Location = new Point(3, 31);
            this.label17.Name = "label17";
            this.label17.Size = new Size(80, 13);
            this.label17.TabIndex = 25;
            this.label17.Text = "";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label19.Location = new Point(3, 4);
            this.label19.Name = "label19";
            this.label19.Size = new Size(44, 13);
            this.label19.TabIndex = 25;
            this.label19.Text = "";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = SystemColors.Control;
            this.tabPage1.Controls.Add(this.tabControl4);
            this.tabPage1.Location = new Point(4, 54);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(652, 266);
            this.tabPage1.TabIndex = 6;
            this.tabPage1.Text = "";
            // 
            // tabControl4
            // 
            this.tabControl4.Location = new Point(5, 4);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new Size(643, 282);
            this.tabControl4.TabIndex = 3;
            // 
            // tabPage13
            // 
            this.tabPage13.BackColor = SystemColors.Control;
            this.tabPage13.Controls.Add(this.tabControl10);
            this.tabPage13.Location = new Point(4, 54);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new Padding(3);
            this.tabPage13.Size = new Size(652, 266);
            this.tabPage13.TabIndex = 8;
            this.tabPage13.Text = "";
            // 
            // tabControl10
            // 
            this.tabControl10.Location = new Point(5, 4);
            this.tabControl10.Name = "tabControl10";
            this.tabControl10.SelectedIndex = 0;
            this.tabControl10.Size = new Size(643, 282);
            this.tabControl10.TabIndex = 4;
            // 
            // tabPage14
            // 
            this.tabPage14.BackColor = SystemColors.Control;
            this.tabPage14.Controls.Add(this.tabControl11);
            this.tabPage14.Location = new Point(4, 54);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new Padding(3);
            this.tabPage14.Size = new Size(652, 266);
            this.tabPage14.TabIndex = 9;
            this.tabPage14.Text = "";
            // 
            // tabControl11
            // 
            this.tabControl11.Location = new Point(5, 4);
            this.tabControl11.Name = "tabControl11";
            this.tabControl11.SelectedIndex = 0;
            this.tabControl11.Size = new Size(643, 282);
            this.tabControl11.TabIndex = 5;
            // 
            // tabPage15
            // 
            this.tabPage15.BackColor = SystemColors.Control;
            this.tabPage15.Controls.Add(this.tabControl6);
            this.tabPage15.Location = new Point(4, 54);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new Padding(3);
            this.tabPage15.Size = new Size(652, 266);
            this.tabPage15.TabIndex = 10;
            this.tabPage15.Text = "";
            // 
            // tabControl6
            // 
            this.tabControl6.Location = new Point(5, 4);
            this.tabControl6.Name = "tabControl6";
            this.tabControl6.SelectedIndex = 0;
            this.tabControl6.Size = new Size(643, 282);
            this.tabControl6.TabIndex = 4;
            // 
            // tabPage16
            // 
            this.tabPage16.BackColor = SystemColors.Control;
            this.tabPage16.Controls.Add(this.tabControl9);
            this.tabPage16.Location = new Point(4, 54);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Size = new Size(652, 266);
            this.tabPage16.TabIndex = 11;
            this.tabPage16.Text = "";
            // 
            // tabControl9
            // 
            this.tabControl9.Location = new Point(5, 4);
            this.tabControl9.Name = "tabControl9";
            this.tabControl9.SelectedIndex = 0;
            this.tabControl9.Size = new Size(643, 282);
            this.tabControl9.TabIndex = 4;
            // 
            // tabPage17
            // 
            this.tabPage17.BackColor = SystemColors.Control;
            this.tabPage17.Controls.Add(this.tabControl12);
            this.tabPage17.Location = new Point(4, 54);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Size = new Size(652, 266);
            this.tabPage17.TabIndex = 12;
            this.tabPage17.Text = "";
            // 
            // tabControl12
            // 
            this.tabControl12.Location = new Point(5, 4);
            this.tabControl12.Name = "tabControl12";
            this.tabControl12.SelectedIndex = 0;
            this.tabControl12.Size = new Size(643, 282);
            this.tabControl12.TabIndex = 5;
            // 
            // tabPage12
            // 
            this.tabPage12.BackColor = SystemColors.Control;
            this.tabPage12.Controls.Add(this.tabControl17);
            this.tabPage12.Location = new Point(4, 54);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Size = new Size(652, 266);
            this.tabPage12.TabIndex = 13;
            this.tabPage12.Text = "";
            // 
            // tabControl17
            // 
            this.tabControl17.Controls.Add(this.tabPage18);
            this.tabControl17.Location = new Point(5, 4);
            this.tabControl17.Name = "tabControl17";
            this.tabControl17.SelectedIndex = 0;
            this.tabControl17.Size = new Size(643, 282);
            this.tabControl17.TabIndex = 4;
            // 
            // tabPage18
            // 
            this.tabPage18.BackColor = SystemColors.Control;
            this.tabPage18.Controls.Add(this.panel4);
            this.tabPage18.Controls.Add(this.panel8);
            this.tabPage18.Controls.Add(this.panel10);
            this.tabPage18.Controls.Add(this.panel3);
            this.tabPage18.Location = new Point(4, 22);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Padding = new Padding(3);
            this.tabPage18.Size = new Size(635, 256);
            this.tabPage18.TabIndex = 0;
            this.tabPage18.Text = "";
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.Gainsboro;
            this.panel4.Controls.Add(this.Alarm_Mesaj_Sutun_Gen);
            this.panel4.Controls.Add(this.dataGridView_AlarmList_Mesaj_Sutun_Adi);
            this.panel4.Controls.Add(this.Alarm_Mesaj);
            this.panel4.Controls.Add(this.label32);
            this.panel4.Controls.Add(this.label33);
            this.panel4.Controls.Add(this.label34);
            this.panel4.Location = new Point(324, 125);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(300, 115);
            this.panel4.TabIndex = 35;
            // 
            // Alarm_Mesaj_Sutun_Gen
            // 
            this.Alarm_Mesaj_Sutun_Gen.Location = new Point(192, 22);
            this.Alarm_Mesaj_Sutun_Gen.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.Alarm_Mesaj_Sutun_Gen.Name = "Alarm_Mesaj_Sutun_Gen";
            this.Alarm_Mesaj_Sutun_Gen.Size = new Size(102, 20);
            this.Alarm_Mesaj_Sutun_Gen.TabIndex = 37;
            this.Alarm_Mesaj_Sutun_Gen.Tag = "Alarm_Mesaj";
            this.Alarm_Mesaj_Sutun_Gen.ValueChanged += new EventHandler(this.Diger_Ozellikler_Form_Hariclerine_Yeni_Bazı_Ozellikler_Ekle_ValueChanged);
            // 
            // dataGridView_AlarmList_Mesaj_Sutun_Adi
            // 
            this.dataGridView_AlarmList_Mesaj_Sutun_Adi.AllowUserToAddRows = false;
            this.dataGridView_AlarmList_Mesaj_Sutun_Adi.AllowUserToDeleteRows = false;
            this.dataGridView_AlarmList_Mesaj_Sutun_Adi.AllowUserToResizeColumns = false;
            this.dataGridView_AlarmList_Mesaj_Sutun_Adi.AllowUserToResizeRows = false;
            this.dataGridView_AlarmList_Mesaj_Sutun_Adi.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridView_AlarmList_Mesaj_Sutun_Adi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_AlarmList_Mesaj_Sutun_Adi.ColumnHeadersHeight = 25;
            this.dataGridView_AlarmList_Mesaj_Sutun_Adi.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn31,
            this.dataGridViewTextBoxColumn32});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.LightGray;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridView_AlarmList_Mesaj_Sutun_Adi.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_AlarmList_Mesaj_Sutun_Adi.Location = new Point(7, 47);
            this.dataGridView_AlarmList_Mesaj_Sutun_Adi.MultiSelect = false;
            this.dataGridView_AlarmList_Mesaj_Sutun_Adi.Name = "dataGridView_AlarmList_Mesaj_Sutun_Adi";
            this.dataGridView_AlarmList_Mesaj_Sutun_Adi.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            this.dataGridView_AlarmList_Mesaj_Sutun_Adi.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_AlarmList_Mesaj_Sutun_Adi.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_AlarmList_Mesaj_Sutun_Adi.Size = new Size(287, 60);
            this.dataGridView_AlarmList_Mesaj_Sutun_Adi.TabIndex = 36;
            this.dataGridView_AlarmList_Mesaj_Sutun_Adi.Tag = "Alarm_Mesaj";
            this.dataGridView_AlarmList_Mesaj_Sutun_Adi.CellClick += new DataGridViewCellEventHandler(this.Diger_Ozellikler_Form_dataGridView_AlarmList_CellEnter);
            this.dataGridView_AlarmList_Mesaj_Sutun_Adi.CellEnter += new DataGridViewCellEventHandler(this.Diger_Ozellikler_Form_dataGridView_AlarmList_CellEnter);
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.HeaderText = "";
            this.dataGridViewTextBoxColumn25.Name = rm.GetString("Mesaj_Header") + "0";
            this.dataGridViewTextBoxColumn25.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn25.Width = 140;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.HeaderText = "";
            this.dataGridViewTextBoxColumn26.Name = rm.GetString("Mesaj_Header") + "1";
            this.dataGridViewTextBoxColumn26.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn26.Width = 140;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.HeaderText = "";
            this.dataGridViewTextBoxColumn27.Name = rm.GetString("Mesaj_Header") + "2";
            this.dataGridViewTextBoxColumn27.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn27.Visible = false;
            this.dataGridViewTextBoxColumn27.Width = 200;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.HeaderText = "";
            this.dataGridViewTextBoxColumn28.Name = rm.GetString("Mesaj_Header") + "3";
            this.dataGridViewTextBoxColumn28.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn28.Visible = false;
            this.dataGridViewTextBoxColumn28.Width = 200;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.HeaderText = "";
            this.dataGridViewTextBoxColumn29.Name = rm.GetString("Mesaj_Header") + "4";
            this.dataGridViewTextBoxColumn29.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn29.Visible = false;
            this.dataGridViewTextBoxColumn29.Width = 200;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.HeaderText = "";
            this.dataGridViewTextBoxColumn30.Name = rm.GetString("Mesaj_Header") + "5";
            this.dataGridViewTextBoxColumn30.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn30.Visible = false;
            this.dataGridViewTextBoxColumn30.Width = 200;
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.HeaderText = "";
            this.dataGridViewTextBoxColumn31.Name = rm.GetString("Mesaj_Header") + "6";
            this.dataGridViewTextBoxColumn31.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn31.Visible = false;
            this.dataGridViewTextBoxColumn31.Width = 200;
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.HeaderText = "";
            this.dataGridViewTextBoxColumn32.Name = rm.GetString("Mesaj_Header") + "7";
            this.dataGridViewTextBoxColumn32.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn32.Visible = false;
            this.dataGridViewTextBoxColumn32.Width = 200;
            // 
            // Alarm_Mesaj
            // 
            this.Alarm_Mesaj.AutoSize = true;
            this.Alarm_Mesaj.Location = new Point(95, 29);
            this.Alarm_Mesaj.Name = "Alarm_Mesaj";
            this.Alarm_Mesaj.Size = new Size(15, 14);
            this.Alarm_Mesaj.TabIndex = 25;
            this.Alarm_Mesaj.Tag = "Alarm_Mesaj";
            this.Alarm_Mesaj.UseVisualStyleBackColor = true;
            this.Alarm_Mesaj.CheckedChanged += new EventHandler(this.Diger_Ozellikler_Form_Hariclerine_Yeni_Bazı_Ozellikler_Ekle_CheckedChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label32.Location = new Point(144, 29);
            this.label32.Name = "label32";
            this.label32.Size = new Size(44, 13);
            this.label32.TabIndex = 24;
            this.label32.Text = "";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label33.Location = new Point(4, 29);
            this.label33.Name = "label33";
            this.label33.Size = new Size(96, 13);
            this.label33.TabIndex = 24;
            this.label33.Text = "";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label34.Location = new Point(4, 7);
            this.label34.Name = "label34";
            this.label34.Size = new Size(137, 13);
            this.label34.TabIndex = 22;
            this.label34.Text = "";
            // 
            // panel8
            // 
            this.panel8.BackColor = Color.Gainsboro;
            this.panel8.Controls.Add(this.Alarm_Saat_Sutun_Gen);
            this.panel8.Controls.Add(this.dataGridView_AlarmList_Saat_Sutun_Adi);
            this.panel8.Controls.Add(this.Alarm_Saat);
            this.panel8.Controls.Add(this.label35);
            this.panel8.Controls.Add(this.label36);
            this.panel8.Controls.Add(this.label37);
            this.panel8.Location = new Point(11, 125);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(300, 115);
            this.panel8.TabIndex = 35;
            // 
            // Alarm_Saat_Sutun_Gen
            // 
            this.Alarm_Saat_Sutun_Gen.Location = new Point(192, 22);
            this.Alarm_Saat_Sutun_Gen.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.Alarm_Saat_Sutun_Gen.Name = "Alarm_Saat_Sutun_Gen";
            this.Alarm_Saat_Sutun_Gen.Size = new Size(102, 20);
            this.Alarm_Saat_Sutun_Gen.TabIndex = 37;
            this.Alarm_Saat_Sutun_Gen.Tag = "Alarm_Saat";
            this.Alarm_Saat_Sutun_Gen.ValueChanged += new EventHandler(this.Diger_Ozellikler_Form_Hariclerine_Yeni_Bazı_Ozellikler_Ekle_ValueChanged);
            // 
            // dataGridView_AlarmList_Saat_Sutun_Adi
            // 
            this.dataGridView_AlarmList_Saat_Sutun_Adi.AllowUserToAddRows = false;
            this.dataGridView_AlarmList_Saat_Sutun_Adi.AllowUserToDeleteRows = false;
            this.dataGridView_AlarmList_Saat_Sutun_Adi.AllowUserToResizeColumns = false;
            this.dataGridView_AlarmList_Saat_Sutun_Adi.AllowUserToResizeRows = false;
            this.dataGridView_AlarmList_Saat_Sutun_Adi.BackgroundColor = Color.White;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dataGridView_AlarmList_Saat_Sutun_Adi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_AlarmList_Saat_Sutun_Adi.ColumnHeadersHeight = 25;
            this.dataGridView_AlarmList_Saat_Sutun_Adi.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24});
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = Color.LightGray;
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.dataGridView_AlarmList_Saat_Sutun_Adi.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView_AlarmList_Saat_Sutun_Adi.Location = new Point(7, 47);
            this.dataGridView_AlarmList_Saat_Sutun_Adi.MultiSelect = false;
            this.dataGridView_AlarmList_Saat_Sutun_Adi.Name = "dataGridView_AlarmList_Saat_Sutun_Adi";
            this.dataGridView_AlarmList_Saat_Sutun_Adi.RowHeadersVisible = false;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle6.ForeColor = Color.Black;
            this.dataGridView_AlarmList_Saat_Sutun_Adi.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView_AlarmList_Saat_Sutun_Adi.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_AlarmList_Saat_Sutun_Adi.Size = new Size(287, 60);
            this.dataGridView_AlarmList_Saat_Sutun_Adi.TabIndex = 36;
            this.dataGridView_AlarmList_Saat_Sutun_Adi.Tag = "Alarm_Saat";
            this.dataGridView_AlarmList_Saat_Sutun_Adi.CellClick += new DataGridViewCellEventHandler(this.Diger_Ozellikler_Form_dataGridView_AlarmList_CellEnter);
            this.dataGridView_AlarmList_Saat_Sutun_Adi.CellEnter += new DataGridViewCellEventHandler(this.Diger_Ozellikler_Form_dataGridView_AlarmList_CellEnter);
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.HeaderText = "";
            this.dataGridViewTextBoxColumn17.Name = rm.GetString("Saat_Header") + "0";
            this.dataGridViewTextBoxColumn17.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn17.Width = 140;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.HeaderText = "";
            this.dataGridViewTextBoxColumn18.Name = rm.GetString("Saat_Header") + "1";
            this.dataGridViewTextBoxColumn18.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn18.Width = 140;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.HeaderText = "";
            this.dataGridViewTextBoxColumn19.Name = rm.GetString("Saat_Header") + "2";
            this.dataGridViewTextBoxColumn19.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn19.Visible = false;
            this.dataGridViewTextBoxColumn19.Width = 200;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.HeaderText = "";
            this.dataGridViewTextBoxColumn20.Name = rm.GetString("Saat_Header") + "3";
            this.dataGridViewTextBoxColumn20.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn20.Visible = false;
            this.dataGridViewTextBoxColumn20.Width = 200;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.HeaderText = "";
            this.dataGridViewTextBoxColumn21.Name = rm.GetString("Saat_Header") + "4";
            this.dataGridViewTextBoxColumn21.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn21.Visible = false;
            this.dataGridViewTextBoxColumn21.Width = 200;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.HeaderText = "";
            this.dataGridViewTextBoxColumn22.Name = rm.GetString("Saat_Header") + "5";
            this.dataGridViewTextBoxColumn22.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn22.Visible = false;
            this.dataGridViewTextBoxColumn22.Width = 200;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.HeaderText = "";
            this.dataGridViewTextBoxColumn23.Name = rm.GetString("Saat_Header") + "6";
            this.dataGridViewTextBoxColumn23.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn23.Visible = false;
            this.dataGridViewTextBoxColumn23.Width = 200;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.HeaderText = "";
            this.dataGridViewTextBoxColumn24.Name = rm.GetString("Saat_Header") + "7";
            this.dataGridViewTextBoxColumn24.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn24.Visible = false;
            this.dataGridViewTextBoxColumn24.Width = 200;
            // 
            // Alarm_Saat
            // 
            this.Alarm_Saat.AutoSize = true;
            this.Alarm_Saat.Location = new Point(95, 29);
            this.Alarm_Saat.Name = "Alarm_Saat";
            this.Alarm_Saat.Size = new Size(15, 14);
            this.Alarm_Saat.TabIndex = 25;
            this.Alarm_Saat.Tag = "Alarm_Saat";
            this.Alarm_Saat.UseVisualStyleBackColor = true;
            this.Alarm_Saat.CheckedChanged += new EventHandler(this.Diger_Ozellikler_Form_Hariclerine_Yeni_Bazı_Ozellikler_Ekle_CheckedChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label35.Location = new Point(144, 29);
            this.label35.Name = "label35";
            this.label35.Size = new Size(44, 13);
            this.label35.TabIndex = 24;
            this.label35.Text = "";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label36.Location = new Point(4, 29);
            this.label36.Name = "label36";
            this.label36.Size = new Size(96, 13);
            this.label36.TabIndex = 24;
            this.label36.Text = "";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label37.Location = new Point(4, 7);
            this.label37.Name = "label37";
            this.label37.Size = new Size(79, 13);
            this.label37.TabIndex = 22;
            this.label37.Text = "";
            // 
            // panel10
            // 
            this.panel10.BackColor = Color.Gainsboro;
            this.panel10.Controls.Add(this.Alarm_Tarih_Sutun_Gen);
            this.panel10.Controls.Add(this.dataGridView_AlarmList_Tarih_Sutun_Adi);
            this.panel10.Controls.Add(this.Alarm_Tarih);
            this.panel10.Controls.Add(this.label38);
            this.panel10.Controls.Add(this.label39);
            this.panel10.Controls.Add(this.label40);
            this.panel10.Location = new Point(324, 6);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(300, 115);
            this.panel10.TabIndex = 35;
            // 
            // Alarm_Tarih_Sutun_Gen
            // 
            this.Alarm_Tarih_Sutun_Gen.Location = new Point(192, 21);
            this.Alarm_Tarih_Sutun_Gen.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.Alarm_Tarih_Sutun_Gen.Name = "Alarm_Tarih_Sutun_Gen";
            this.Alarm_Tarih_Sutun_Gen.Size = new Size(102, 20);
            this.Alarm_Tarih_Sutun_Gen.TabIndex = 37;
            this.Alarm_Tarih_Sutun_Gen.Tag = "Alarm_Tarih";
            this.Alarm_Tarih_Sutun_Gen.ValueChanged += new EventHandler(this.Diger_Ozellikler_Form_Hariclerine_Yeni_Bazı_Ozellikler_Ekle_ValueChanged);
            // 
            // dataGridView_AlarmList_Tarih_Sutun_Adi
            // 
            this.dataGridView_AlarmList_Tarih_Sutun_Adi.AllowUserToAddRows = false;
            this.dataGridView_AlarmList_Tarih_Sutun_Adi.AllowUserToDeleteRows = false;
            this.dataGridView_AlarmList_Tarih_Sutun_Adi.AllowUserToResizeColumns = false;
            this.dataGridView_AlarmList_Tarih_Sutun_Adi.AllowUserToResizeRows = false;
            this.dataGridView_AlarmList_Tarih_Sutun_Adi.BackgroundColor = Color.White;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.dataGridView_AlarmList_Tarih_Sutun_Adi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView_AlarmList_Tarih_Sutun_Adi.ColumnHeadersHeight = 25;
            this.dataGridView_AlarmList_Tarih_Sutun_Adi.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Window;
            dataGridViewCellStyle8.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle8.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = Color.LightGray;
            dataGridViewCellStyle8.SelectionForeColor = Color.Black;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.dataGridView_AlarmList_Tarih_Sutun_Adi.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView_AlarmList_Tarih_Sutun_Adi.Location = new Point(7, 47);
            this.dataGridView_AlarmList_Tarih_Sutun_Adi.MultiSelect = false;
            this.dataGridView_AlarmList_Tarih_Sutun_Adi.Name = "dataGridView_AlarmList_Tarih_Sutun_Adi";
            this.dataGridView_AlarmList_Tarih_Sutun_Adi.RowHeadersVisible = false;
            dataGridViewCellStyle9.BackColor = Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle9.ForeColor = Color.Black;
            this.dataGridView_AlarmList_Tarih_Sutun_Adi.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridView_AlarmList_Tarih_Sutun_Adi.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_AlarmList_Tarih_Sutun_Adi.Size = new Size(287, 60);
            this.dataGridView_AlarmList_Tarih_Sutun_Adi.TabIndex = 36;
            this.dataGridView_AlarmList_Tarih_Sutun_Adi.Tag = "Alarm_Tarih";
            this.dataGridView_AlarmList_Tarih_Sutun_Adi.CellClick += new DataGridViewCellEventHandler(this.Diger_Ozellikler_Form_dataGridView_AlarmList_CellEnter);
            this.dataGridView_AlarmList_Tarih_Sutun_Adi.CellEnter += new DataGridViewCellEventHandler(this.Diger_Ozellikler_Form_dataGridView_AlarmList_CellEnter);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.Name = rm.GetString("Tarih_Header") + "0";
            this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 140;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "";
            this.dataGridViewTextBoxColumn2.Name = rm.GetString("Tarih_Header") + "1";
            this.dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 140;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "";
            this.dataGridViewTextBoxColumn3.Name = rm.GetString("Tarih_Header") + "2";
            this.dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Visible = false;
            this.dataGridViewTextBoxColumn3.Width = 200;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "";
            this.dataGridViewTextBoxColumn4.Name = rm.GetString("Tarih_Header") + "3";
            this.dataGridViewTextBoxColumn4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Visible = false;
            this.dataGridViewTextBoxColumn4.Width = 200;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "";
            this.dataGridViewTextBoxColumn5.Name = rm.GetString("Tarih_Header") + "4";
            this.dataGridViewTextBoxColumn5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Visible = false;
            this.dataGridViewTextBoxColumn5.Width = 200;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "";
            this.dataGridViewTextBoxColumn6.Name = rm.GetString("Tarih_Header") + "5";
            this.dataGridViewTextBoxColumn6.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Visible = false;
            this.dataGridViewTextBoxColumn6.Width = 200;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "";
            this.dataGridViewTextBoxColumn7.Name = rm.GetString("Tarih_Header") + "6";
            this.dataGridViewTextBoxColumn7.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.Visible = false;
            this.dataGridViewTextBoxColumn7.Width = 200;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "";
            this.dataGridViewTextBoxColumn8.Name = rm.GetString("Tarih_Header") + "7";
            this.dataGridViewTextBoxColumn8.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.Visible = false;
            this.dataGridViewTextBoxColumn8.Width = 200;
            // 
            // Alarm_Tarih
            // 
            this.Alarm_Tarih.AutoSize = true;
            this.Alarm_Tarih.Location = new Point(95, 29);
            this.Alarm_Tarih.Name = "Alarm_Tarih";
            this.Alarm_Tarih.Size = new Size(15, 14);
            this.Alarm_Tarih.TabIndex = 25;
            this.Alarm_Tarih.Tag = "Alarm_Tarih";
            this.Alarm_Tarih.UseVisualStyleBackColor = true;
            this.Alarm_Tarih.CheckedChanged += new EventHandler(this.Diger_Ozellikler_Form_Hariclerine_Yeni_Bazı_Ozellikler_Ekle_CheckedChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label38.Location = new Point(144, 29);
            this.label38.Name = "label38";
            this.label38.Size = new Size(44, 13);
            this.label38.TabIndex = 24;
            this.label38.Text = "";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label39.Location = new Point(4, 29);
            this.label39.Name = "label39";
            this.label39.Size = new Size(96, 13);
            this.label39.TabIndex = 24;
            this.label39.Text = "";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label40.Location = new Point(4, 7);
            this.label40.Name = "label40";
            this.label40.Size = new Size(79, 13);
            this.label40.TabIndex = 22;
            this.label40.Text = "";
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.Gainsboro;
            this.panel3.Controls.Add(this.Alarm_Adres_Sutun_Gen);
            this.panel3.Controls.Add(this.dataGridView_AlarmList_Adres_Sutun_Adi);
            this.panel3.Controls.Add(this.label31);
            this.panel3.Controls.Add(this.label30);
            this.panel3.Location = new Point(11, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(300, 115);
            this.panel3.TabIndex = 35;
            // 
            // Alarm_Adres_Sutun_Gen
            // 
            this.Alarm_Adres_Sutun_Gen.Location = new Point(192, 21);
            this.Alarm_Adres_Sutun_Gen.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.Alarm_Adres_Sutun_Gen.Name = "Alarm_Adres_Sutun_Gen";
            this.Alarm_Adres_Sutun_Gen.Size = new Size(102, 20);
            this.Alarm_Adres_Sutun_Gen.TabIndex = 37;
            this.Alarm_Adres_Sutun_Gen.Tag = "Alarm_Adres";
            this.Alarm_Adres_Sutun_Gen.ValueChanged += new EventHandler(this.Diger_Ozellikler_Form_Hariclerine_Yeni_Bazı_Ozellikler_Ekle_ValueChanged);
            // 
            // dataGridView_AlarmList_Adres_Sutun_Adi
            // 
            this.dataGridView_AlarmList_Adres_Sutun_Adi.AllowUserToAddRows = false;
            this.dataGridView_AlarmList_Adres_Sutun_Adi.AllowUserToDeleteRows = false;
            this.dataGridView_AlarmList_Adres_Sutun_Adi.AllowUserToResizeColumns = false;
            this.dataGridView_AlarmList_Adres_Sutun_Adi.AllowUserToResizeRows = false;
            this.dataGridView_AlarmList_Adres_Sutun_Adi.BackgroundColor = Color.White;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = SystemColors.Control;
            dataGridViewCellStyle10.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle10.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            this.dataGridView_AlarmList_Adres_Sutun_Adi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridView_AlarmList_Adres_Sutun_Adi.ColumnHeadersHeight = 25;
            this.dataGridView_AlarmList_Adres_Sutun_Adi.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16});
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = SystemColors.Window;
            dataGridViewCellStyle11.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle11.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = Color.LightGray;
            dataGridViewCellStyle11.SelectionForeColor = Color.Black;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            this.dataGridView_AlarmList_Adres_Sutun_Adi.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridView_AlarmList_Adres_Sutun_Adi.Location = new Point(7, 47);
            this.dataGridView_AlarmList_Adres_Sutun_Adi.MultiSelect = false;
            this.dataGridView_AlarmList_Adres_Sutun_Adi.Name = "dataGridView_AlarmList_Adres_Sutun_Adi";
            this.dataGridView_AlarmList_Adres_Sutun_Adi.RowHeadersVisible = false;
            dataGridViewCellStyle12.BackColor = Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle12.ForeColor = Color.Black;
            this.dataGridView_AlarmList_Adres_Sutun_Adi.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridView_AlarmList_Adres_Sutun_Adi.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_AlarmList_Adres_Sutun_Adi.Size = new Size(287, 60);
            this.dataGridView_AlarmList_Adres_Sutun_Adi.TabIndex = 36;
            this.dataGridView_AlarmList_Adres_Sutun_Adi.Tag = "Alarm_Adres";
            this.dataGridView_AlarmList_Adres_Sutun_Adi.CellClick += new DataGridViewCellEventHandler(this.Diger_Ozellikler_Form_dataGridView_AlarmList_CellEnter);
            this.dataGridView_AlarmList_Adres_Sutun_Adi.CellEnter += new DataGridViewCellEventHandler(this.Diger_Ozellikler_Form_dataGridView_AlarmList_CellEnter);
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "";
            this.dataGridViewTextBoxColumn9.Name = rm.GetString("Adres_Header") + "0";
            this.dataGridViewTextBoxColumn9.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn9.Width = 140;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "";
            this.dataGridViewTextBoxColumn10.Name = rm.GetString("Adres_Header") + "1";
            this.dataGridViewTextBoxColumn10.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn10.Width = 140;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "";
            this.dataGridViewTextBoxColumn11.Name = rm.GetString("Adres_Header") + "2";
            this.dataGridViewTextBoxColumn11.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn11.Visible = false;
            this.dataGridViewTextBoxColumn11.Width = 200;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "";
            this.dataGridViewTextBoxColumn12.Name = rm.GetString("Adres_Header") + "3";
            this.dataGridViewTextBoxColumn12.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn12.Visible = false;
            this.dataGridViewTextBoxColumn12.Width = 200;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "";
            this.dataGridViewTextBoxColumn13.Name = rm.GetString("Adres_Header") + "4";
            this.dataGridViewTextBoxColumn13.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn13.Visible = false;
            this.dataGridViewTextBoxColumn13.Width = 200;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.HeaderText = "";
            this.dataGridViewTextBoxColumn14.Name = rm.GetString("Adres_Header") + "5";
            this.dataGridViewTextBoxColumn14.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn14.Visible = false;
            this.dataGridViewTextBoxColumn14.Width = 200;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.HeaderText = "";
            this.dataGridViewTextBoxColumn15.Name = rm.GetString("Adres_Header") + "6";
            this.dataGridViewTextBoxColumn15.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn15.Visible = false;
            this.dataGridViewTextBoxColumn15.Width = 200;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "";
            this.dataGridViewTextBoxColumn16.Name = rm.GetString("Adres_Header") + "7";
            this.dataGridViewTextBoxColumn16.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn16.Visible = false;
            this.dataGridViewTextBoxColumn16.Width = 200;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label31.Location = new Point(144, 29);
            this.label31.Name = "label31";
            this.label31.Size = new Size(44, 13);
            this.label31.TabIndex = 24;
            this.label31.Text = "";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label30.Location = new Point(4, 7);
            this.label30.Name = "label30";
            this.label30.Size = new Size(97, 13);
            this.label30.TabIndex = 22;
            this.label30.Text = "";
            // 
            // tabPage21
            // 
            this.tabPage21.BackColor = SystemColors.Control;
            this.tabPage21.Controls.Add(this.tabControl7);
            this.tabPage21.Location = new Point(4, 54);
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.Size = new Size(652, 266);
            this.tabPage21.TabIndex = 14;
            this.tabPage21.Text = Dil.Get_SpesificWord_On_Language("GUVENLIK_DILLERI");
            // 
            // tabControl7
            // 
            this.tabControl7.Controls.Add(this.tabPage11);
            this.tabControl7.Location = new Point(5, 4);
            this.tabControl7.Name = "tabControl7";
            this.tabControl7.SelectedIndex = 0;
            this.tabControl7.Size = new Size(643, 282);
            this.tabControl7.TabIndex = 4;
            // 
            // tabPage11
            // 
            this.tabPage11.BackColor = SystemColors.Control;
            this.tabPage11.Controls.Add(this.dataGridView_Security_Dil);
            this.tabPage11.Location = new Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Size = new Size(635, 256);
            this.tabPage11.TabIndex = 0;
            this.tabPage11.Text = "";
            // 
            // dataGridView_Security_Dil
            // 
            this.dataGridView_Security_Dil.AllowUserToAddRows = false;
            this.dataGridView_Security_Dil.AllowUserToDeleteRows = false;
            this.dataGridView_Security_Dil.AllowUserToResizeColumns = false;
            this.dataGridView_Security_Dil.AllowUserToResizeRows = false;
            this.dataGridView_Security_Dil.BackgroundColor = Color.White;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = SystemColors.Control;
            dataGridViewCellStyle13.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle13.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.True;
            this.dataGridView_Security_Dil.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridView_Security_Dil.ColumnHeadersHeight = 25;
            this.dataGridView_Security_Dil.Columns.AddRange(new DataGridViewColumn[] {
            this.text,
            this.dataGridViewTextBoxColumn36,
            this.dataGridViewTextBoxColumn37,
            this.dataGridViewTextBoxColumn38,
            this.dataGridViewTextBoxColumn39,
            this.dataGridViewTextBoxColumn40,
            this.dataGridViewTextBoxColumn41,
            this.dataGridViewTextBoxColumn42});
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = SystemColors.Window;
            dataGridViewCellStyle14.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle14.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = Color.LightGray;
            dataGridViewCellStyle14.SelectionForeColor = Color.Black;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.False;
            this.dataGridView_Security_Dil.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridView_Security_Dil.Location = new Point(7, 6);
            this.dataGridView_Security_Dil.MultiSelect = false;
            this.dataGridView_Security_Dil.Name = "dataGridView_Security_Dil";
            this.dataGridView_Security_Dil.RowHeadersVisible = false;
            dataGridViewCellStyle15.BackColor = Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle15.ForeColor = Color.Black;
            this.dataGridView_Security_Dil.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridView_Security_Dil.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Security_Dil.Size = new Size(620, 245);
            this.dataGridView_Security_Dil.TabIndex = 37;
            this.dataGridView_Security_Dil.Tag = "Alarm_Adres";
            this.dataGridView_Security_Dil.CellClick += new DataGridViewCellEventHandler(this.Diger_Ozellikler_Form_DataGridView_CellEnter);
            this.dataGridView_Security_Dil.CellEnter += new DataGridViewCellEventHandler(this.Diger_Ozellikler_Form_DataGridView_CellEnter);
            // 
            // text
            // 
            this.text.HeaderText = "";
            this.text.Name = rm.GetString("Language_Header") + "0";
            this.text.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.text.Width = 295;
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.HeaderText = "";
            this.dataGridViewTextBoxColumn36.Name = rm.GetString("Language_Header") + "1";
            this.dataGridViewTextBoxColumn36.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn36.Width = 295;
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.HeaderText = "";
            this.dataGridViewTextBoxColumn37.Name = rm.GetString("Language_Header") + "2";
            this.dataGridViewTextBoxColumn37.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn37.Visible = false;
            this.dataGridViewTextBoxColumn37.Width = 200;
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.HeaderText = "";
            this.dataGridViewTextBoxColumn38.Name = rm.GetString("Language_Header") + "3";
            this.dataGridViewTextBoxColumn38.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn38.Visible = false;
            this.dataGridViewTextBoxColumn38.Width = 200;
            // 
            // dataGridViewTextBoxColumn39
            // 
            this.dataGridViewTextBoxColumn39.HeaderText = "";
            this.dataGridViewTextBoxColumn39.Name = rm.GetString("Language_Header") + "4";
            this.dataGridViewTextBoxColumn39.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn39.Visible = false;
            this.dataGridViewTextBoxColumn39.Width = 200;
            // 
            // dataGridViewTextBoxColumn40
            // 
            this.dataGridViewTextBoxColumn40.HeaderText = "";
            this.dataGridViewTextBoxColumn40.Name = rm.GetString("Language_Header") + "5";
            this.dataGridViewTextBoxColumn40.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn40.Visible = false;
            this.dataGridViewTextBoxColumn40.Width = 200;
            // 
            // dataGridViewTextBoxColumn41
            // 
            this.dataGridViewTextBoxColumn41.HeaderText = "";
            this.dataGridViewTextBoxColumn41.Name = rm.GetString("Language_Header") + "6";
            this.dataGridViewTextBoxColumn41.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn41.Visible = false;
            this.dataGridViewTextBoxColumn41.Width = 200;
            // 
            // dataGridViewTextBoxColumn42
            // 
            this.dataGridViewTextBoxColumn42.HeaderText = "";
            this.dataGridViewTextBoxColumn42.Name = rm.GetString("Language_Header") + "7";
            this.dataGridViewTextBoxColumn42.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn42.Visible = false;
            this.dataGridViewTextBoxColumn42.Width = 200;
            // 
            // Sekme_HMI_Guvenlik_Kontrol
            // 
            this.Sekme_HMI_Guvenlik_Kontrol.BackColor = SystemColors.Control;
            this.Sekme_HMI_Guvenlik_Kontrol.Controls.Add(this.Sekme_Grafik_Ayar);
            this.Sekme_HMI_Guvenlik_Kontrol.Location = new Point(4, 54);
            this.Sekme_HMI_Guvenlik_Kontrol.Name = "Sekme_HMI_Guvenlik_Kontrol";
            this.Sekme_HMI_Guvenlik_Kontrol.Size = new Size(652, 266);
            this.Sekme_HMI_Guvenlik_Kontrol.TabIndex = 15;
            this.Sekme_HMI_Guvenlik_Kontrol.Text = "";
            // 
            // Sekme_Grafik_Ayar
            // 
            this.Sekme_Grafik_Ayar.Location = new Point(5, 4);
            this.Sekme_Grafik_Ayar.Name = "Sekme_Grafik_Ayar";
            this.Sekme_Grafik_Ayar.SelectedIndex = 0;
            this.Sekme_Grafik_Ayar.Size = new Size(643, 282);
            this.Sekme_Grafik_Ayar.TabIndex = 6;
            // 
            // tabPage26
            // 
            this.tabPage26.Controls.Add(this.tabControl22);
            this.tabPage26.Location = new Point(4, 54);
            this.tabPage26.Name = "tabPage26";
            this.tabPage26.Padding = new Padding(3);
            this.tabPage26.Size = new Size(652, 266);
            this.tabPage26.TabIndex = 16;
            this.tabPage26.Text = "";
            // 
            // tabControl22
            // 
            this.tabControl22.Location = new Point(5, 4);
            this.tabControl22.Name = "tabControl22";
            this.tabControl22.SelectedIndex = 0;
            this.tabControl22.Size = new Size(643, 282);
            this.tabControl22.TabIndex = 5;
            // 
            // button1
            // 
            this.button1.DialogResult = DialogResult.Cancel;
            this.button1.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.button1.Image = global::EvnoTix.Properties.Resources.iptal;
            this.button1.ImageAlign = ContentAlignment.MiddleRight;
            this.button1.Location = new Point(596, 338);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 34);
            this.button1.TabIndex = 7;
            this.button1.Text = "";
            this.button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.Diger_Ozellikler_Form_Kapat);
            // 
            // Tamam_Buton
            // 
            this.Tamam_Buton.DialogResult = DialogResult.OK;
            this.Tamam_Buton.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.Tamam_Buton.Image = global::EvnoTix.Properties.Resources._64880___tick_kucuk;
            this.Tamam_Buton.ImageAlign = ContentAlignment.MiddleRight;
            this.Tamam_Buton.Location = new Point(515, 338);
            this.Tamam_Buton.Name = "Tamam_Buton";
            this.Tamam_Buton.Size = new Size(75, 34);
            this.Tamam_Buton.TabIndex = 6;
            this.Tamam_Buton.Text = "";
            this.Tamam_Buton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Tamam_Buton.UseVisualStyleBackColor = true;
            this.Tamam_Buton.Click += new EventHandler(this.Diger_Ozellikler_Form_Degerleri_Uygula);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new Point(0, 376);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(684, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(150, 17);
            this.toolStripStatusLabel1.Text = "";
            // 
            // Diger_Ozellikler_Form
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(684, 398);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Tamam_Buton);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.Sekme_Ana_Kontrol);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Diger_Ozellikler_Form";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new EventHandler(this.Diger_Ozellikler_Form_Yükle);
            this.Sekme_Ana_Kontrol.ResumeLayout(false);
            this.Sekme_Ozellikler.ResumeLayout(false);
            this.Sekme_Genel_Ayarlar.ResumeLayout(false);
            this.Sekme_Deger_Ayarlari.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.Sekme_Goruntule.ResumeLayout(false);
            this.Sekme_Grafiklestirme.ResumeLayout(false);
            this.Sekme_Ortak_Ayarlar.ResumeLayout(false);
            this.Sekme_Ortak_Ayarlar_Kontrol.ResumeLayout(false);
            this.Sekme_Border_Sekme.ResumeLayout(false);
            this.Sekme_Border_Sekme.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((ISupportInitialize)(this.Font_Boyutu_NumericBox)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.Sekme_HMI_Boyut_Yer.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((ISupportInitialize)(this.Kontrol_Location_Y_NumericBox)).EndInit();
            ((ISupportInitialize)(this.Kontrol_Height_NumericBox)).EndInit();
            ((ISupportInitialize)(this.Kontrol_Location_X_NumericBox)).EndInit();
            ((ISupportInitialize)(this.Kontrol_Width_NumericBox)).EndInit();
            this.Sekme_Yanip_Sonme_Ozelligi.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.BorderGenislik_NumericBox)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage13.ResumeLayout(false);
            this.tabPage14.ResumeLayout(false);
            this.tabPage15.ResumeLayout(false);
            this.tabPage16.ResumeLayout(false);
            this.tabPage17.ResumeLayout(false);
            this.tabPage12.ResumeLayout(false);
            this.tabControl17.ResumeLayout(false);
            this.tabPage18.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((ISupportInitialize)(this.Alarm_Mesaj_Sutun_Gen)).EndInit();
            ((ISupportInitialize)(this.dataGridView_AlarmList_Mesaj_Sutun_Adi)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((ISupportInitialize)(this.Alarm_Saat_Sutun_Gen)).EndInit();
            ((ISupportInitialize)(this.dataGridView_AlarmList_Saat_Sutun_Adi)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((ISupportInitialize)(this.Alarm_Tarih_Sutun_Gen)).EndInit();
            ((ISupportInitialize)(this.dataGridView_AlarmList_Tarih_Sutun_Adi)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((ISupportInitialize)(this.Alarm_Adres_Sutun_Gen)).EndInit();
            ((ISupportInitialize)(this.dataGridView_AlarmList_Adres_Sutun_Adi)).EndInit();
            this.tabPage21.ResumeLayout(false);
            this.tabControl7.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView_Security_Dil)).EndInit();
            this.Sekme_HMI_Guvenlik_Kontrol.ResumeLayout(false);
            this.tabPage26.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
