/*
 * Edits the list of event commands attached to an HMI control. On load it copies the control's
 * olayListesi into OlaySiniflari and fills the lookup lists from the control's Connect: languages,
 * recipe groups and the enum-backed choices. It also adds one row per Olay_Tipi value to
 * dataGridView1 and leaves visible only the rows that suit the control's kind. Fill_dataGridView1
 * then lists in dataGridView2 the entries of OlaySiniflari whose type equals the olay_Tipi field,
 * each with a one-line description built from its command type. ProcessEvents is false while that
 * grid is rebuilt and is set true once the rebuild finishes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EvnoTix.HMI_Kontrol;


namespace EvnoTix.Genel_Formlar.Ayar_Araclari
{
    public partial class Olay_Yonetimi_Form : Form
    {
        public Olay_Yonetimi_Form()
        {
            // Only builds the designer controls; nothing is read from Nesne until the Load handler
            // runs, so the caller can assign Nesne between construction and showing the form.
            InitializeComponent();
        }

        #region Değişkenler

        /// <summary>
        /// The control whose events are edited; the Load handler reads it first, and the HMI_Button
        /// and HMI_Trigger checks there decide which event-type rows are shown.
        /// </summary>
        public ISolraRo_Control Nesne;

        /// <summary>
        /// The same object as Nesne, cast once in the Load handler so that olayListesi and Connect
        /// can be reached through the ISolraRo_OlayTanimlayabilir interface.
        /// </summary>
        ISolraRo_OlayTanimlayabilir _Nesne;
        /// <summary>
        /// Holds recete_Grup_ID values in the same order as the items of the four recipe-group
        /// combo boxes, so item j of any of those combos corresponds to the ID at index j here.
        /// </summary>
        ArrayList ReceteGrup_ID_List = new ArrayList();
        /// <summary>
        /// False while Fill_dataGridView1 is clearing and refilling dataGridView2, and true after
        /// it finishes, so code reading it can tell whether the grid is in the middle of a rebuild.
        /// </summary>
        bool ProcessEvents = false;
        /// <summary>
        /// Working list of every event entry for every Olay_Tipi, built from new objects in the
        /// Load handler; dataGridView2 shows only the subset whose type matches olay_Tipi.
        /// </summary>
        List<Olay_Sinifi> OlaySiniflari = new List<Olay_Sinifi>();
        /// <summary>
        /// The event type whose commands Fill_dataGridView1 lists; it starts as OnClick, so the
        /// first fill shows OnClick entries.
        /// </summary>
        Olay_Tipi olay_Tipi = Olay_Tipi.OnClick;
        /// <summary>
        /// Starts as None, the same value the command-type combo can hold.
        /// </summary>
        Olay_Event_Komut_Tipi event_Komut = Olay_Event_Komut_Tipi.None;
        /// <summary>
        /// Filled in the same loop as cmb_Language, so item i of that combo names the language
        /// object at index i here.
        /// </summary>
        List<Language_Class> WorkedLanguageList = new List<Language_Class>();

        #endregion

        #region Kontroller

        /// <summary>
        /// Designer container for components that need disposing along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_event_komut_Tipi;
        /// <summary>
        /// Lists the commands of the currently selected event type; Fill_dataGridView1 clears and
        /// refills it, and writes descriptions into the cell of the column named "Açıklama", so
        /// that column name must exist in the grid.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tp_Defaults;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmb_Language;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
        /// <summary>
        /// Holds one row per Olay_Tipi value, with its integer value and name, in the order
        /// Enum.GetValues returns them, which is ascending by underlying value.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmb_if_veri_Bir_Sart_Tipi;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TabPage tabPage15;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TabPage tabPage16;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TabPage tabPage17;
        private System.Windows.Forms.TabPage tabPage18;
        private System.Windows.Forms.TabPage tabPage19;
        private System.Windows.Forms.TabPage tabPage20;
        private System.Windows.Forms.ComboBox cmb_No_Recipe_Exists;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// This combo and the three other recipe-group combos get identical items in the Load
        /// handler, each matched by index to ReceteGrup_ID_List.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_Sql_Recete_Grup;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmb_if_Recete_Bir;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmb_sime_Recete;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ComboBox cmb_veri_Gonder_Veri_Tipi;
        private System.Windows.Forms.TabPage tabPage21;
        private System.Windows.Forms.ComboBox cmb_sorgu_Tipi;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Button btn_Button_Disable_Location;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Button btn_Button_Disable_Visible_Ayarla;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Button btn_Button_Visible_Location;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;

        #endregion

        /// <summary>
        /// Fills the editor from the control in Nesne. The caller must set Nesne before the form
        /// loads. If it is null, or not an ISolraRo_OlayTanimlayabilir, the form closes without
        /// filling anything.
        /// </summary>
        private void Ayar_Form_Load(object sender, EventArgs e)
        {
            // Init Informations
            tabControl1.TabPages.Clear();
            // Removing every page and putting back only tp_Defaults means just the defaults page
            // is shown when the form opens; the other TabPage fields still exist but are not in
            // tabControl1 at this point.
            tabControl1.TabPages.Add(tp_Defaults);
            // The chained assignment copies one Left value to both buttons, so all three buttons
            // end up at the same position as btn_Button_Visible_Location.
            btn_Button_Disable_Location.Left = btn_Button_Disable_Visible_Ayarla.Left = btn_Button_Visible_Location.Left;
            btn_Button_Disable_Location.Top = btn_Button_Disable_Visible_Ayarla.Top = btn_Button_Visible_Location.Top;
            // Close is called from inside Load; the remaining setup sits in the final else branch,
            // so none of it runs for an unusable Nesne.
            if (Nesne == null)
            {
                this.Close();
            }
            else if (!(Nesne is ISolraRo_OlayTanimlayabilir))
            {
                this.Close();
            }
            else
            {
                _Nesne = (ISolraRo_OlayTanimlayabilir)Nesne;
                // Binding to Enum.GetValues makes the items the enum values themselves, in
                // ascending order of their underlying values; index 0 selects the lowest value.
                cmb_event_komut_Tipi.DataSource = Enum.GetValues(typeof(Olay_Event_Komut_Tipi));
                cmb_event_komut_Tipi.SelectedIndex = 0;

                // Any exception raised while binding these three combos is caught and ignored, so
                // the rest of the setup still runs even if one binding fails.
                try
                {
                    cmb_if_veri_Bir_Sart_Tipi.DataSource = Enum.GetValues(typeof(if_Kosul_Sart_Tipi));
                    cmb_veri_Gonder_Veri_Tipi.DataSource = Enum.GetValues(typeof(Veri_Gonder_Veri_Tipi));
                    cmb_sorgu_Tipi.DataSource = Enum.GetValues(typeof(SQL_Sorgu_Tipi));
                }
                catch (Exception) { }

                // Turns off cell borders so the event-type list reads as a plain list.
                dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.None;
                ArrayList list = new ArrayList();
                list.AddRange(Enum.GetValues(typeof(Olay_Tipi)));
                for (int i = 0; i < list.Count; i++)
                {
                    // Each row gets the underlying integer as text plus the value's name; a value
                    // whose integer is 3 shows as "3" beside its name.
                    object[] o = { ((int)list[i]).ToString(), ((Olay_Tipi)list[i]).ToString() };
                    dataGridView1.Rows.Add(o);
                }

                // Called directly with null sender and arguments, before the recipe-group combos
                // below are cleared and refilled.
                cmb_Recete_GrupID_SelectedChanged_FF(null, null);

                cmb_Language.Items.Clear();
                // Dil_Listesi_Getir is called again on each pass and for each element read.
                // WorkedLanguageList and cmb_Language are appended together, so their indexes stay
                // aligned.
                for (int i = 0; i < _Nesne.Connect.Dil_Listesi_Getir().Length; i++)
                {
                    WorkedLanguageList.Add(_Nesne.Connect.Dil_Listesi_Getir()[i]);
                    cmb_Language.Items.Add(_Nesne.Connect.Dil_Listesi_Getir()[i].Language_Name);
                }
                // With no languages the combo stays empty and no selection is made, since setting
                // SelectedIndex to 0 on an empty combo would throw.
                if (cmb_Language.Items.Count != 0)
                    cmb_Language.SelectedIndex = 0;

                // All five collections are cleared before the loop so they start with the same
                // length and stay index-aligned once it has run.
                ReceteGrup_ID_List.Clear();
                cmb_sime_Recete.Items.Clear();
                cmb_No_Recipe_Exists.Items.Clear();
                cmb_if_Recete_Bir.Items.Clear();
                cmb_Sql_Recete_Grup.Items.Clear();

                // If Recete_Grubu_List is null, the ID list and all four combos stay empty.
                if (_Nesne.Connect.Recete_Grubu_List != null)
                {
                    for (int j = 0; j < _Nesne.Connect.Recete_Grubu_List.Count; j++)
                    {
                        // Each group adds its ID to the list and its name to all four combos in
                        // the same pass, which keeps index j meaning the same group everywhere.
                        ReceteGrup_ID_List.Add(_Nesne.Connect.Recete_Grubu_List[j].recete_Grup_ID);
                        cmb_sime_Recete.Items.Add(_Nesne.Connect.Recete_Grubu_List[j].Recete_Grup_Adi);
                        cmb_No_Recipe_Exists.Items.Add(_Nesne.Connect.Recete_Grubu_List[j].Recete_Grup_Adi);
                        cmb_if_Recete_Bir.Items.Add(_Nesne.Connect.Recete_Grubu_List[j].Recete_Grup_Adi);
                        cmb_Sql_Recete_Grup.Items.Add(_Nesne.Connect.Recete_Grubu_List[j].Recete_Grup_Adi);
                    }
                }

                // Rebuilds the working list from the control's current olayListesi; a null
                // olayListesi leaves it empty, and Fill_dataGridView1 then shows no rows.
                OlaySiniflari.Clear();
                if (_Nesne.olayListesi != null)
                {
                    for (int i = 0; i < _Nesne.olayListesi.Length; i++)
                    {
                        // A new Olay_Sinifi and a new Event_Command are created for each entry and
                        // filled field by field. The form therefore edits entries in OlaySiniflari
                        // rather than the objects held in olayListesi.
                        Olay_Sinifi os = new Olay_Sinifi();
                        os.olay_Tipi = _Nesne.olayListesi[i].olay_Tipi;
                        os.olay_Adim_ID = _Nesne.olayListesi[i].olay_Adim_ID;
                        Event_Command komut = new Event_Command();
                        komut.DilID = _Nesne.olayListesi[i].olay_Event_Komut.DilID;
                        komut.Bekleme_Zamani = _Nesne.olayListesi[i].olay_Event_Komut.Bekleme_Zamani;
                        komut.Goruntulenecek_Mesaj = _Nesne.olayListesi[i].olay_Event_Komut.Goruntulenecek_Mesaj;
                        komut.FormAdi = _Nesne.olayListesi[i].olay_Event_Komut.FormAdi;
                        komut.PanelAdi = _Nesne.olayListesi[i].olay_Event_Komut.PanelAdi;
                        komut.Panelin_Bulundugu_Parent_FormAdi = _Nesne.olayListesi[i].olay_Event_Komut.Panelin_Bulundugu_Parent_FormAdi;
                        komut.form_Gosterim_Tipi = _Nesne.olayListesi[i].olay_Event_Komut.form_Gosterim_Tipi;
                        komut.MakroAdi = _Nesne.olayListesi[i].olay_Event_Komut.MakroAdi;
                        komut.olay_Komut_Tipi = _Nesne.olayListesi[i].olay_Event_Komut.olay_Komut_Tipi;
                        komut.TagID = _Nesne.olayListesi[i].olay_Event_Komut.TagID;
                        komut.VeriGonder_GonderilecekVeri = _Nesne.olayListesi[i].olay_Event_Komut.VeriGonder_GonderilecekVeri;
                        komut.veri_Gonder_Veri_Tipi = _Nesne.olayListesi[i].olay_Event_Komut.veri_Gonder_Veri_Tipi;
                        komut.Adima_Git_Adim_No = _Nesne.olayListesi[i].olay_Event_Komut.Adima_Git_Adim_No;
                        komut.if_Kosul_1_Tag_ID = _Nesne.olayListesi[i].olay_Event_Komut.if_Kosul_1_Tag_ID;
                        komut.if_Kosul_2_Tag_ID = _Nesne.olayListesi[i].olay_Event_Komut.if_Kosul_2_Tag_ID;
                        komut.if_kosul_Sart_Tipi = _Nesne.olayListesi[i].olay_Event_Komut.if_kosul_Sart_Tipi;
                        komut.if_Kosul_FalseDurumunda_Adim_No = _Nesne.olayListesi[i].olay_Event_Komut.if_Kosul_FalseDurumunda_Adim_No;
                        komut.if_Kosul_TrueDurumunda_Adim_No = _Nesne.olayListesi[i].olay_Event_Komut.if_Kosul_TrueDurumunda_Adim_No;
                        komut.if_kosul_Veri_Kaynagi = _Nesne.olayListesi[i].olay_Event_Komut.if_kosul_Veri_Kaynagi;
                        komut.if_Kosul_Sabit_Deger = _Nesne.olayListesi[i].olay_Event_Komut.if_Kosul_Sabit_Deger;
                        komut.Recete_GrupID = _Nesne.olayListesi[i].olay_Event_Komut.Recete_GrupID;
                        komut.Recete_Sime_Uyari_Mesaj = _Nesne.olayListesi[i].olay_Event_Komut.Recete_Sime_Uyari_Mesaj;
                        komut.Recete_Kaydet_Mesaj = _Nesne.olayListesi[i].olay_Event_Komut.Recete_Kaydet_Mesaj;
                        komut.Recete_Gonder_Mesaj = _Nesne.olayListesi[i].olay_Event_Komut.Recete_Gonder_Mesaj;
                        komut.Recete_Mesaj_Goruntule = _Nesne.olayListesi[i].olay_Event_Komut.Recete_Mesaj_Goruntule;
                        komut.sQL_Sorgu_Tipi = _Nesne.olayListesi[i].olay_Event_Komut.sQL_Sorgu_Tipi;
                        komut.sQL_Sorgu_Parametre = _Nesne.olayListesi[i].olay_Event_Komut.sQL_Sorgu_Parametre;
                        komut.sQL = _Nesne.olayListesi[i].olay_Event_Komut.sQL;
                        komut.SQL_Select_Sorgu = _Nesne.olayListesi[i].olay_Event_Komut.SQL_Select_Sorgu;
                        komut.SQL_insert_Sorgu = _Nesne.olayListesi[i].olay_Event_Komut.SQL_insert_Sorgu;
                        komut.SQL_Where_Sorgu = _Nesne.olayListesi[i].olay_Event_Komut.SQL_Where_Sorgu;
                        komut.SQL_Where_gac_Yapisi = _Nesne.olayListesi[i].olay_Event_Komut.SQL_Where_gac_Yapisi;
                        komut.SQL_Genel_Sorgu = _Nesne.olayListesi[i].olay_Event_Komut.SQL_Genel_Sorgu;
                        komut.sQL_Select_DataGridView = _Nesne.olayListesi[i].olay_Event_Komut.sQL_Select_DataGridView;
                        // The copied command is attached only after every field is set, and the
                        // entry is appended in the same order as olayListesi, so index i matches
                        // in both lists.
                        os.olay_Event_Komut = komut;
                        this.OlaySiniflari.Add(os);
                    }
                }


                // Every event-type row is hidden first and only the rows that suit the control are
                // shown again; a control that is neither an HMI_Button nor an HMI_Trigger ends up
                // with no visible rows.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    dataGridView1.Rows[i].Visible = false;
                }
                // Row indexes follow the Enum.GetValues order used when the rows were added, so
                // rows 0 to 3 are the four lowest Olay_Tipi values.
                if (Nesne is HMI_Button)
                {
                    dataGridView1.Rows[0].Visible = true;
                    dataGridView1.Rows[1].Visible = true;
                    dataGridView1.Rows[2].Visible = true;
                    dataGridView1.Rows[3].Visible = true;
                }
                // Row 6 is the seventh Olay_Tipi value in ascending order; it is the only row
                // shown for a trigger.
                if (Nesne is HMI_Trigger)
                {
                    dataGridView1.Rows[6].Visible = true;
                }

                // Lists the commands of the event type in olay_Tipi, OnClick at this point, before
                // the first row of dataGridView1 is selected.
                Fill_dataGridView1();

                if (dataGridView1.Rows.Count != 0)
                {
                    // Selects the first row and gives the grid focus, so the grid opens with a
                    // highlighted row.
                    dataGridView1.Rows[0].Selected = true;
                    dataGridView1.Select();
                }
                // Called directly with null arguments, once the grids are filled.
                btn_OkCode_CheckedChanged(null, null);
            }

        }
        /// <summary>
        /// Rebuilds dataGridView2 from OlaySiniflari, adding only entries whose olay_Tipi equals
        /// the field olay_Tipi, and writes a short description of each command into its row.
        /// </summary>
        private void Fill_dataGridView1()
        {
            // Cleared before the rows are removed and re-added, and set back to true only after
            // the whole loop completes.
            ProcessEvents = false;
            dataGridView2.Rows.Clear();
            object[] ob;
            for (int i = 0; i < OlaySiniflari.Count; i++)
            {
                // Each entry has its own try block: an exception shows its message and the loop
                // moves on to the next entry. A row already added before the exception keeps the
                // values set so far.
                try
                {
                    if (OlaySiniflari[i].olay_Tipi == olay_Tipi)
                    {
                        Olay_Sinifi o = OlaySiniflari[i];
                        // The first value is i, the index into OlaySiniflari, not the grid row
                        // index. If entries 0 and 2 are OnClick and entry 1 is another type, the
                        // OnClick rows hold 0 and 2. The fourth value turns underscores into
                        // spaces, so Set_Reset_Bit shows as "Set Reset Bit".
                        ob = new object[] { 
                    i, 
                    o.olay_Adim_ID,
                    ((int)o.olay_Event_Komut.olay_Komut_Tipi).ToString(),
                    o.olay_Event_Komut.olay_Komut_Tipi.ToString().Replace("_"," "),
                    ""
                };
                        int index = dataGridView2.Rows.Add(ob);
                        // The three tag names are worked out for every entry whatever its command
                        // type, even though each case below uses at most two of them.
                        string Dugum_Tag_Name = "";
                        string If1_Tag_Name = "";
                        string If2_Tag_Name = "";
                        // A tag ID that Tools.PLCTagList_tagID_To_PLCTag cannot resolve gives
                        // null, and the description then shows "<Invalid Tag>" in place of a tag
                        // address.
                        PLCTag Dugum_Tag = Tools.PLCTagList_tagID_To_PLCTag(_Nesne.Connect, OlaySiniflari[i].olay_Event_Komut.TagID);
                        if (Dugum_Tag == null) Dugum_Tag_Name = "<Invalid Tag>"; else Dugum_Tag_Name = Dugum_Tag.tagAddress;
                        PLCTag If1_Tag = Tools.PLCTagList_tagID_To_PLCTag(_Nesne.Connect, OlaySiniflari[i].olay_Event_Komut.if_Kosul_1_Tag_ID);
                        PLCTag If2_Tag = Tools.PLCTagList_tagID_To_PLCTag(_Nesne.Connect, OlaySiniflari[i].olay_Event_Komut.if_Kosul_2_Tag_ID);
                        if (If1_Tag == null) If1_Tag_Name = "<Invalid Tag>"; else If1_Tag_Name = If1_Tag.tagAddress;
                        if (If2_Tag == null) If2_Tag_Name = "<Invalid Tag>"; else If2_Tag_Name = If2_Tag.tagAddress;

                        // Picks the description text from the command type; types that use a
                        // single tag show only that tag's address.
                        switch (OlaySiniflari[i].olay_Event_Komut.olay_Komut_Tipi)
                        {
                            case Olay_Event_Komut_Tipi.None:
                                dataGridView2.Rows[index].Cells["Açıklama"].Value = "";
                                break;
                            case Olay_Event_Komut_Tipi.Set_Bit:
                                dataGridView2.Rows[index].Cells["Açıklama"].Value = Dugum_Tag_Name;
                                break;
                            case Olay_Event_Komut_Tipi.Reset_Bit:
                                dataGridView2.Rows[index].Cells["Açıklama"].Value = Dugum_Tag_Name;
                                break;
                            case Olay_Event_Komut_Tipi.Set_Reset_Bit:
                                dataGridView2.Rows[index].Cells["Açıklama"].Value = Dugum_Tag_Name;
                                break;
                            case Olay_Event_Komut_Tipi.Set_Bit_When_Touch_Press:
                                dataGridView2.Rows[index].Cells["Açıklama"].Value = Dugum_Tag_Name;
                                break;
                            case Olay_Event_Komut_Tipi.Toggle_Bit:
                                dataGridView2.Rows[index].Cells["Açıklama"].Value = Dugum_Tag_Name;
                                break;
                            case Olay_Event_Komut_Tipi.Change_Language:
                                // The language ID is turned into a language name through
                                // Tools.dilID_To_DilAdi.
                                dataGridView2.Rows[index].Cells["Açıklama"].Value = Tools.dilID_To_DilAdi(_Nesne.Connect, OlaySiniflari[i].olay_Event_Komut.DilID);
                                break;
                            case Olay_Event_Komut_Tipi.Login:
                                dataGridView2.Rows[index].Cells["Açıklama"].Value = "<Password Entry>";
                                break;
                            case Olay_Event_Komut_Tipi.LogOut:
                                dataGridView2.Rows[index].Cells["Açıklama"].Value = "<Log Out>";
                                break;
                            case Olay_Event_Komut_Tipi.Send_Data:
                                // DG_Data stays empty when the value to send is null, so the
                                // description then ends in "<= " with nothing after it.
                                string DG_Data = "";
                                if (OlaySiniflari[i].olay_Event_Komut.VeriGonder_GonderilecekVeri != null)
                                    DG_Data = OlaySiniflari[i].olay_Event_Komut.VeriGonder_GonderilecekVeri.ToString();
                                // For Constant_Data the description shows the tag address, then
                                // "<= ", then the constant, such as the address followed by "<=
                                // 5". For other data types the enum name is shown after the arrow
                                // in place of a value.
                                if (OlaySiniflari[i].olay_Event_Komut.veri_Gonder_Veri_Tipi == Veri_Gonder_Veri_Tipi.Constant_Data)
                                    dataGridView2.Rows[index].Cells["Açıklama"].Value = Dugum_Tag_Name + " <= " + DG_Data;
                                else
                                    dataGridView2.Rows[index].Cells["Açıklama"].Value = Dugum_Tag_Name + " <= " + OlaySiniflari[i].olay_Event_Komut.veri_Gonder_Veri_Tipi.ToString();
                                break;
                            case Olay_Event_Komut_Tipi.Open_Form:
                                dataGridView2.Rows[index].Cells["Açıklama"].Value = OlaySiniflari[i].olay_Event_Komut.FormAdi;
                                break;
                            case Olay_Event_Komut_Tipi.Wait:
                                // The wait time is shown with a " ms." suffix, so a Bekleme_Zamani
                                // of 500 displays as "500 ms.".
                                dataGridView2.Rows[index].Cells["Açıklama"].Value = OlaySiniflari[i].olay_Event_Komut.Bekleme_Zamani.ToString() + " ms.";
                                break;
                            case Olay_Event_Komut_Tipi.Display_Message:
                                dataGridView2.Rows[index].Cells["Açıklama"].Value = OlaySiniflari[i].olay_Event_Komut.Goruntulenecek_Mesaj;
                                break;
                            case Olay_Event_Komut_Tipi.Run_Macro:
                                dataGridView2.Rows[index].Cells["Açıklama"].Value = OlaySiniflari[i].olay_Event_Komut.MakroAdi;
                                break;
                            case Olay_Event_Komut_Tipi.if_Condition:
                                // These are two separate checks, not if/else: a Tag source
                                // compares the first tag with the second tag, a Fixed_Value source
                                // compares the first tag with if_Kosul_Sabit_Deger, and any other
                                // source leaves the description as it was when the row was added.
                                if (OlaySiniflari[i].olay_Event_Komut.if_kosul_Veri_Kaynagi == if_Kosul_Veri_Kaynagi.Tag)
                                    dataGridView2.Rows[index].Cells["Açıklama"].Value = If1_Tag_Name + "  " + OlaySiniflari[i].olay_Event_Komut.if_kosul_Sart_Tipi.ToString() + "  " + If2_Tag_Name;
                                if (OlaySiniflari[i].olay_Event_Komut.if_kosul_Veri_Kaynagi == if_Kosul_Veri_Kaynagi.Fixed_Value)
                                    dataGridView2.Rows[index].Cells["Açıklama"].Value = If1_Tag_Name + "  " + OlaySiniflari[i].olay_Event_Komut.if_kosul_Sart_Tipi.ToString() + "  " + OlaySiniflari[i].olay_Event_Komut.if_Kosul_Sabit_Deger;
                                break;
                            case Olay_Event_Komut_Tipi.Go_To_Step:
                                // The step number gets the suffix ". Step", so an
                                // Adima_Git_Adim_No of 4 displays as "4. Step".
                                dataGridView2.Rows[index].Cells["Açıklama"].Value = OlaySiniflari[i].olay_Event_Komut.Adima_Git_Adim_No + ". Step";
                                break;
                            case Olay_Event_Komut_Tipi.End_Of_Step:
                                dataGridView2.Rows[index].Cells["Açıklama"].Value = "<Enf of list>";
                                break;
                            case Olay_Event_Komut_Tipi.Save_Recipe:
                                // A Recete_GrupID of -1 writes no description, so the cell keeps
                                // the value it was given when the row was added. Otherwise the
                                // group is fetched through Nesne.Connect and its Recete_Grup_Adi
                                // is shown after "<Group>:".
                                if (OlaySiniflari[i].olay_Event_Komut.Recete_GrupID != -1)
                                    dataGridView2.Rows[index].Cells["Açıklama"].Value = "<Group>:" + Nesne.Connect.Recete_Grubu_Getir(OlaySiniflari[i].olay_Event_Komut.Recete_GrupID).Recete_Grup_Adi;
                                break;
                            case Olay_Event_Komut_Tipi.New_Recipe:
                                if (OlaySiniflari[i].olay_Event_Komut.Recete_GrupID != -1)
                                    dataGridView2.Rows[index].Cells["Açıklama"].Value = "<Group>:" + Nesne.Connect.Recete_Grubu_Getir(OlaySiniflari[i].olay_Event_Komut.Recete_GrupID).Recete_Grup_Adi;
                                break;
                            case Olay_Event_Komut_Tipi.Delete_Recipe:
                                if (OlaySiniflari[i].olay_Event_Komut.Recete_GrupID != -1)
                                    dataGridView2.Rows[index].Cells["Açıklama"].Value = "<Group>:" + Nesne.Connect.Recete_Grubu_Getir(OlaySiniflari[i].olay_Event_Komut.Recete_GrupID).Recete_Grup_Adi;
                                break;
                            case Olay_Event_Komut_Tipi.Send_Recipe:
                                if (OlaySiniflari[i].olay_Event_Komut.Recete_GrupID != -1)
                                    dataGridView2.Rows[index].Cells["Açıklama"].Value = "<Group>:" + Nesne.Connect.Recete_Grubu_Getir(OlaySiniflari[i].olay_Event_Komut.Recete_GrupID).Recete_Grup_Adi;
                                break;
                            case Olay_Event_Komut_Tipi.Send_SQL_Query:
                                // Only the query type is shown; the SQL text and parameters held
                                // in the command are not.
                                dataGridView2.Rows[index].Cells["Açıklama"].Value = "<Query Type>: " + OlaySiniflari[i].olay_Event_Komut.sQL_Sorgu_Tipi.ToString();
                                break;
                            // Any command type without its own case gets an empty description.
                            default:
                                dataGridView2.Rows[index].Cells["Açıklama"].Value = "";
                                break;
                        }
                    }
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message);
                }
            }

            // Set only after every entry has been processed; the per-entry catch keeps a failing
            // entry from skipping this line.
            ProcessEvents = true;
            // Called directly with null arguments after every rebuild, once ProcessEvents is back
            // to true.
            btn_OkCode_CheckedChanged(null, null);
        }
    }
}
