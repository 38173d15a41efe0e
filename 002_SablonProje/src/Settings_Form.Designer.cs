namespace Sablon_Proje
{
    partial class Settings_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            EvnoTix.HMI_Kontrol.HMI_Connect_Sanal hmI_Connect_Sanal1 = new EvnoTix.HMI_Kontrol.HMI_Connect_Sanal();
            EvnoTix.HMI_Kontrol.Language_Class language_Class1 = new EvnoTix.HMI_Kontrol.Language_Class();
            EvnoTix.HMI_Kontrol.Language_Class language_Class2 = new EvnoTix.HMI_Kontrol.Language_Class();
            EvnoTix.HMI_Kontrol.Olay_Sinifi olay_Sinifi1 = new EvnoTix.HMI_Kontrol.Olay_Sinifi();
            EvnoTix.HMI_Kontrol.Event_Command event_Command1 = new EvnoTix.HMI_Kontrol.Event_Command();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre1 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre2 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre3 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre4 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre5 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre6 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre7 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre8 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre9 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre10 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.StatikText statikText1 = new EvnoTix.StatikText();
            EvnoTix.HMI_Kontrol.TextDegeri textDegeri1 = new EvnoTix.HMI_Kontrol.TextDegeri();
            EvnoTix.HMI_Kontrol.TextDegeri textDegeri2 = new EvnoTix.HMI_Kontrol.TextDegeri();
            EvnoTix.HMI_Kontrol.HMI_Connect_Sanal hmI_Connect_Sanal2 = new EvnoTix.HMI_Kontrol.HMI_Connect_Sanal();
            EvnoTix.HMI_Kontrol.Language_Class language_Class3 = new EvnoTix.HMI_Kontrol.Language_Class();
            EvnoTix.HMI_Kontrol.Language_Class language_Class4 = new EvnoTix.HMI_Kontrol.Language_Class();
            EvnoTix.HMI_Kontrol.Olay_Sinifi olay_Sinifi2 = new EvnoTix.HMI_Kontrol.Olay_Sinifi();
            EvnoTix.HMI_Kontrol.Event_Command event_Command2 = new EvnoTix.HMI_Kontrol.Event_Command();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre11 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre12 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre13 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre14 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre15 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre16 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre17 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre18 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre19 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre20 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.StatikText statikText2 = new EvnoTix.StatikText();
            EvnoTix.HMI_Kontrol.TextDegeri textDegeri3 = new EvnoTix.HMI_Kontrol.TextDegeri();
            EvnoTix.HMI_Kontrol.TextDegeri textDegeri4 = new EvnoTix.HMI_Kontrol.TextDegeri();
            EvnoTix.HMI_Kontrol.HMI_Connect_Sanal hmI_Connect_Sanal3 = new EvnoTix.HMI_Kontrol.HMI_Connect_Sanal();
            EvnoTix.HMI_Kontrol.Olay_Sinifi olay_Sinifi3 = new EvnoTix.HMI_Kontrol.Olay_Sinifi();
            EvnoTix.HMI_Kontrol.Event_Command event_Command3 = new EvnoTix.HMI_Kontrol.Event_Command();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre21 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre22 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre23 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre24 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre25 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre26 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre27 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre28 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre29 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre30 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.StatikText statikText3 = new EvnoTix.StatikText();
            EvnoTix.HMI_Kontrol.TextDegeri textDegeri5 = new EvnoTix.HMI_Kontrol.TextDegeri();
            EvnoTix.HMI_Kontrol.TextDegeri textDegeri6 = new EvnoTix.HMI_Kontrol.TextDegeri();
            EvnoTix.HMI_Kontrol.HMI_Connect_Sanal hmI_Connect_Sanal4 = new EvnoTix.HMI_Kontrol.HMI_Connect_Sanal();
            EvnoTix.HMI_Kontrol.Language_Class language_Class5 = new EvnoTix.HMI_Kontrol.Language_Class();
            EvnoTix.HMI_Kontrol.Language_Class language_Class6 = new EvnoTix.HMI_Kontrol.Language_Class();
            EvnoTix.HMI_Kontrol.Olay_Sinifi olay_Sinifi4 = new EvnoTix.HMI_Kontrol.Olay_Sinifi();
            EvnoTix.HMI_Kontrol.Event_Command event_Command4 = new EvnoTix.HMI_Kontrol.Event_Command();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre31 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre32 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre33 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre34 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre35 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre36 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre37 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre38 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre39 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre40 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.StatikText statikText4 = new EvnoTix.StatikText();
            EvnoTix.HMI_Kontrol.TextDegeri textDegeri7 = new EvnoTix.HMI_Kontrol.TextDegeri();
            EvnoTix.HMI_Kontrol.TextDegeri textDegeri8 = new EvnoTix.HMI_Kontrol.TextDegeri();
            EvnoTix.HMI_Kontrol.HMI_Connect_Sanal hmI_Connect_Sanal5 = new EvnoTix.HMI_Kontrol.HMI_Connect_Sanal();
            EvnoTix.HMI_Kontrol.Olay_Sinifi olay_Sinifi5 = new EvnoTix.HMI_Kontrol.Olay_Sinifi();
            EvnoTix.HMI_Kontrol.Event_Command event_Command5 = new EvnoTix.HMI_Kontrol.Event_Command();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre41 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre42 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre43 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre44 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre45 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre46 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre47 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre48 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre49 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre sqL_Sorgu_Parametre50 = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre();
            EvnoTix.StatikText statikText5 = new EvnoTix.StatikText();
            EvnoTix.HMI_Kontrol.TextDegeri textDegeri9 = new EvnoTix.HMI_Kontrol.TextDegeri();
            EvnoTix.HMI_Kontrol.TextDegeri textDegeri10 = new EvnoTix.HMI_Kontrol.TextDegeri();
            EvnoTix.HMI_Kontrol.HMI_Connect_Sanal hmI_Connect_Sanal6 = new EvnoTix.HMI_Kontrol.HMI_Connect_Sanal();
            EvnoTix.HMI_Kontrol.Language_Class language_Class7 = new EvnoTix.HMI_Kontrol.Language_Class();
            EvnoTix.HMI_Kontrol.Language_Class language_Class8 = new EvnoTix.HMI_Kontrol.Language_Class();
            EvnoTix.HMI_Kontrol.Dinamik_Visibility_ve_Enable dinamik_Visibility_ve_Enable1 = new EvnoTix.HMI_Kontrol.Dinamik_Visibility_ve_Enable();
            EvnoTix.HMI_Kontrol.DinamikKonum dinamikKonum1 = new EvnoTix.HMI_Kontrol.DinamikKonum();
            EvnoTix.StatikText statikText6 = new EvnoTix.StatikText();
            EvnoTix.HMI_Kontrol.TextDegeri textDegeri11 = new EvnoTix.HMI_Kontrol.TextDegeri();
            EvnoTix.HMI_Kontrol.TextDegeri textDegeri12 = new EvnoTix.HMI_Kontrol.TextDegeri();
            this.hmI_Button2 = new EvnoTix.HMI_Kontrol.HMI_Button();
            this.hmI_Button_Login = new EvnoTix.HMI_Kontrol.HMI_Button();
            this.hmI_Button_Guvenlik = new EvnoTix.HMI_Kontrol.HMI_Button();
            this.hmI_Button1 = new EvnoTix.HMI_Kontrol.HMI_Button();
            this.hmI_Button_Ayarlar = new EvnoTix.HMI_Kontrol.HMI_Button();
            this.hmI_Button_Kapat = new EvnoTix.HMI_Kontrol.HMI_Button();
            this.SuspendLayout();
            // 
            // hmI_Button2
            // 
            this.hmI_Button2.BackColor = System.Drawing.Color.LightGray;
            this.hmI_Button2.BorderColor = System.Drawing.Color.DarkGray;
            this.hmI_Button2.BorderSize = 2;
            this.hmI_Button2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hmI_Button2.BorderTipi = EvnoTix.Border_Tipi.Solid;
            this.hmI_Button2.button_Style = EvnoTix.Button_Style.Flat;
            this.hmI_Button2.Connect_Form_Adi = "MasterPage";
            this.hmI_Button2.Connect_Name = "hmI_Connect_General";
            this.hmI_Button2.Connect_Nesne_ID = "1";
            this.hmI_Button2.Connect_Nesnesi_MasterPage_de = true;
            hmI_Connect_Sanal1.Bulundugu_Form_Adi = "MasterPage";
            hmI_Connect_Sanal1.Connect_Nesne_Adi = "hmI_Connect_Genel";
            hmI_Connect_Sanal1.Design_Modda_Dosya_Adi = "Sablon_Proje.exe";
            hmI_Connect_Sanal1.Design_Modda_Dosya_Yolu = "D:\\Projects\\Template\\1366_768\\Sablon_Proje\\bin\\Debug";
            language_Class1.Language_ID = 1;
            language_Class1.Language_Name = "Default";
            language_Class2.Language_ID = 2;
            language_Class2.Language_Name = "English";
            hmI_Connect_Sanal1.Dil_Listesi = new EvnoTix.HMI_Kontrol.Language_Class[] {
        language_Class1,
        language_Class2};
            hmI_Connect_Sanal1.Nesne_ID = "761376338";
            hmI_Connect_Sanal1.Projedeki_Form_Listesi = new string[] {
        "Alarmlar",
        "Alarmlar_Menu",
        "Ayarlar",
        "Ayarlar_Guvenlik",
        "Ayarlar_Menu",
        "InOut",
        "InOut_Menu",
        "Manuel",
        "Manuel_Menu",
        "MasterPage",
        "Otomatik",
        "Otomatik_Menu",
        "Rapor",
        "Rapor_Menu",
        "Receteler",
        "Receteler_Menu"};
            hmI_Connect_Sanal1.secilen_Dil_ID = 1;
            hmI_Connect_Sanal1.Son_Eklenen_Dil_ID = 2;
            hmI_Connect_Sanal1.TagList_DosyaAdi = "PrgConfig_761376338.dat";
            this.hmI_Button2.Connect_Sanal = hmI_Connect_Sanal1;
            this.hmI_Button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hmI_Button2.DataBindings = null;
            this.hmI_Button2.dinamik_Visibility_Enable = null;
            this.hmI_Button2.dinamikEnable_TagID = -100;
            this.hmI_Button2.dinamikImage = null;
            this.hmI_Button2.dinamikImage_TagID = -100;
            this.hmI_Button2.dinamikKonum = null;
            this.hmI_Button2.dinamikKonum_X_TagID = -100;
            this.hmI_Button2.dinamikKonum_Y_TagID = -100;
            this.hmI_Button2.dinamikRenk = null;
            this.hmI_Button2.dinamikRenk_TagID = -100;
            this.hmI_Button2.dinamikText_TagID = -100;
            this.hmI_Button2.dinamikTextList = null;
            this.hmI_Button2.dinamikVisibility_TagID = -100;
            this.hmI_Button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hmI_Button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this.hmI_Button2.ForeColor = System.Drawing.Color.Red;
            this.hmI_Button2.Image = global::Sablon_Proje.Properties.Resources._36164___lock_secure;
            this.hmI_Button2.Kaydetme_Yardimci = 250878737;
            this.hmI_Button2.Location = new System.Drawing.Point(1269, 438);
            this.hmI_Button2.Name = "hmI_Button2";
            olay_Sinifi1.olay_Adim_ID = 1;
            event_Command1.Adima_Git_Adim_No = -1;
            event_Command1.Bekleme_Zamani = 500;
            event_Command1.DilID = 2;
            event_Command1.form_Gosterim_Tipi = EvnoTix.HMI_Kontrol.Form_Gosterim_Tipi.Show_In_Panel;
            event_Command1.FormAdi = "";
            event_Command1.Goruntulenecek_Mesaj = "";
            event_Command1.if_Kosul_1_Tag_ID = -100;
            event_Command1.if_Kosul_2_Tag_ID = -100;
            event_Command1.if_Kosul_FalseDurumunda_Adim_No = -1;
            event_Command1.if_Kosul_Sabit_Deger = 0;
            event_Command1.if_kosul_Sart_Tipi = EvnoTix.HMI_Kontrol.if_Kosul_Sart_Tipi.Equal;
            event_Command1.if_Kosul_TrueDurumunda_Adim_No = -1;
            event_Command1.if_kosul_Veri_Kaynagi = EvnoTix.HMI_Kontrol.if_Kosul_Veri_Kaynagi.Fixed_Value;
            event_Command1.MakroAdi = "";
            event_Command1.olay_Komut_Tipi = EvnoTix.HMI_Kontrol.Olay_Event_Komut_Tipi.LogOut;
            event_Command1.PanelAdi = "";
            event_Command1.Panelin_Bulundugu_Parent_FormAdi = "";
            event_Command1.Recete_Gonder_Mesaj = "Recipe Sent Successfully";
            event_Command1.Recete_GrupID = -1;
            event_Command1.Recete_Kaydet_Mesaj = "Recipe Saved Successfully";
            event_Command1.Recete_Mesaj_Goruntule = true;
            event_Command1.Recete_Sime_Uyari_Mesaj = "Are you sure you want to delete it ?";
            event_Command1.sQL = null;
            event_Command1.SQL_Genel_Sorgu = null;
            event_Command1.SQL_insert_Sorgu = null;
            event_Command1.sQL_Select_DataGridView = null;
            event_Command1.SQL_Select_Sorgu = null;
            sqL_Sorgu_Parametre1.Component_Control = null;
            sqL_Sorgu_Parametre1.Component_Name = "";
            sqL_Sorgu_Parametre1.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre1.TagID = -100;
            sqL_Sorgu_Parametre2.Component_Control = null;
            sqL_Sorgu_Parametre2.Component_Name = "";
            sqL_Sorgu_Parametre2.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre2.TagID = -100;
            sqL_Sorgu_Parametre3.Component_Control = null;
            sqL_Sorgu_Parametre3.Component_Name = "";
            sqL_Sorgu_Parametre3.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre3.TagID = -100;
            sqL_Sorgu_Parametre4.Component_Control = null;
            sqL_Sorgu_Parametre4.Component_Name = "";
            sqL_Sorgu_Parametre4.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre4.TagID = -100;
            sqL_Sorgu_Parametre5.Component_Control = null;
            sqL_Sorgu_Parametre5.Component_Name = "";
            sqL_Sorgu_Parametre5.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre5.TagID = -100;
            sqL_Sorgu_Parametre6.Component_Control = null;
            sqL_Sorgu_Parametre6.Component_Name = "";
            sqL_Sorgu_Parametre6.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre6.TagID = -100;
            sqL_Sorgu_Parametre7.Component_Control = null;
            sqL_Sorgu_Parametre7.Component_Name = "";
            sqL_Sorgu_Parametre7.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre7.TagID = -100;
            sqL_Sorgu_Parametre8.Component_Control = null;
            sqL_Sorgu_Parametre8.Component_Name = "";
            sqL_Sorgu_Parametre8.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre8.TagID = -100;
            sqL_Sorgu_Parametre9.Component_Control = null;
            sqL_Sorgu_Parametre9.Component_Name = "";
            sqL_Sorgu_Parametre9.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre9.TagID = -100;
            sqL_Sorgu_Parametre10.Component_Control = null;
            sqL_Sorgu_Parametre10.Component_Name = "";
            sqL_Sorgu_Parametre10.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre10.TagID = -100;
            event_Command1.sQL_Sorgu_Parametre = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre[] {
        sqL_Sorgu_Parametre1,
        sqL_Sorgu_Parametre2,
        sqL_Sorgu_Parametre3,
        sqL_Sorgu_Parametre4,
        sqL_Sorgu_Parametre5,
        sqL_Sorgu_Parametre6,
        sqL_Sorgu_Parametre7,
        sqL_Sorgu_Parametre8,
        sqL_Sorgu_Parametre9,
        sqL_Sorgu_Parametre10};
            event_Command1.sQL_Sorgu_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Tipi.Select_Query;
            event_Command1.SQL_Where_gac_Yapisi = null;
            event_Command1.SQL_Where_Sorgu = null;
            event_Command1.TagID = -100;
            event_Command1.veri_Gonder_Veri_Tipi = EvnoTix.HMI_Kontrol.Veri_Gonder_Veri_Tipi.Constant_Data;
            event_Command1.VeriGonder_GonderilecekVeri = 0;
            olay_Sinifi1.olay_Event_Komut = event_Command1;
            olay_Sinifi1.olay_Tipi = EvnoTix.HMI_Kontrol.Olay_Tipi.OnClick;
            this.hmI_Button2.olayListesi = new EvnoTix.HMI_Kontrol.Olay_Sinifi[] {
        olay_Sinifi1};
            this.hmI_Button2.resim_Konumlandirma = EvnoTix.Resim_Konumlandirma.ImageTop_TextBottom;
            this.hmI_Button2.Size = new System.Drawing.Size(85, 72);
            this.hmI_Button2.Son_Eklenen_Olay_Adim_ID = 1;
            textDegeri1.Dil_ID = 1;
            textDegeri1.Text = "Log Out";
            textDegeri2.Dil_ID = 2;
            textDegeri2.Text = "Log Out";
            statikText1.textDegeri = new EvnoTix.HMI_Kontrol.TextDegeri[] {
        textDegeri1,
        textDegeri2};
            this.hmI_Button2.statikText = statikText1;
            this.hmI_Button2.TabIndex = 170;
            this.hmI_Button2.TagID = -100;
            this.hmI_Button2.Text = "Log Out";
            this.hmI_Button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.hmI_Button2.UseVisualStyleBackColor = false;
            this.hmI_Button2.Veri_iletisim = EvnoTix.Veri_Okuma_Yazma.Read_Write;
            this.hmI_Button2.yetkili_Kullanici_Listesi = null;
            this.hmI_Button2.yetkili_Kullanici_Secim_Tipi = EvnoTix.HMI_Kontrol.Yetkili_Kullanici_Secim_Tipi.Tum_Kullanicilar;
            // 
            // hmI_Button_Login
            // 
            this.hmI_Button_Login.BackColor = System.Drawing.Color.LightGray;
            this.hmI_Button_Login.BorderColor = System.Drawing.Color.DarkGray;
            this.hmI_Button_Login.BorderSize = 2;
            this.hmI_Button_Login.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hmI_Button_Login.BorderTipi = EvnoTix.Border_Tipi.Solid;
            this.hmI_Button_Login.button_Style = EvnoTix.Button_Style.Flat;
            this.hmI_Button_Login.Connect_Form_Adi = "MasterPage";
            this.hmI_Button_Login.Connect_Name = "hmI_Connect_General";
            this.hmI_Button_Login.Connect_Nesne_ID = "1";
            this.hmI_Button_Login.Connect_Nesnesi_MasterPage_de = true;
            hmI_Connect_Sanal2.Bulundugu_Form_Adi = "MasterPage";
            hmI_Connect_Sanal2.Connect_Nesne_Adi = "hmI_Connect_Genel";
            hmI_Connect_Sanal2.Design_Modda_Dosya_Adi = "Sablon_Proje.exe";
            hmI_Connect_Sanal2.Design_Modda_Dosya_Yolu = "D:\\Projects\\Template\\1366_768\\Sablon_Proje\\bin\\Debug";
            language_Class3.Language_ID = 1;
            language_Class3.Language_Name = "Default";
            language_Class4.Language_ID = 2;
            language_Class4.Language_Name = "English";
            hmI_Connect_Sanal2.Dil_Listesi = new EvnoTix.HMI_Kontrol.Language_Class[] {
        language_Class3,
        language_Class4};
            hmI_Connect_Sanal2.Nesne_ID = "761376338";
            hmI_Connect_Sanal2.Projedeki_Form_Listesi = new string[] {
        "Alarmlar",
        "Alarmlar_Menu",
        "Ayarlar",
        "Ayarlar_Guvenlik",
        "Ayarlar_Menu",
        "InOut",
        "InOut_Menu",
        "Manuel",
        "Manuel_Menu",
        "MasterPage",
        "Otomatik",
        "Otomatik_Menu",
        "Rapor",
        "Rapor_Menu",
        "Receteler",
        "Receteler_Menu"};
            hmI_Connect_Sanal2.secilen_Dil_ID = 1;
            hmI_Connect_Sanal2.Son_Eklenen_Dil_ID = 2;
            hmI_Connect_Sanal2.TagList_DosyaAdi = "PrgConfig_761376338.dat";
            this.hmI_Button_Login.Connect_Sanal = hmI_Connect_Sanal2;
            this.hmI_Button_Login.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hmI_Button_Login.DataBindings = null;
            this.hmI_Button_Login.dinamik_Visibility_Enable = null;
            this.hmI_Button_Login.dinamikEnable_TagID = -100;
            this.hmI_Button_Login.dinamikImage = null;
            this.hmI_Button_Login.dinamikImage_TagID = -100;
            this.hmI_Button_Login.dinamikKonum = null;
            this.hmI_Button_Login.dinamikKonum_X_TagID = -100;
            this.hmI_Button_Login.dinamikKonum_Y_TagID = -100;
            this.hmI_Button_Login.dinamikRenk = null;
            this.hmI_Button_Login.dinamikRenk_TagID = -100;
            this.hmI_Button_Login.dinamikText_TagID = -100;
            this.hmI_Button_Login.dinamikTextList = null;
            this.hmI_Button_Login.dinamikVisibility_TagID = -100;
            this.hmI_Button_Login.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hmI_Button_Login.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this.hmI_Button_Login.ForeColor = System.Drawing.Color.Green;
            this.hmI_Button_Login.Image = global::Sablon_Proje.Properties.Resources._36170___lock_mail_open;
            this.hmI_Button_Login.Kaydetme_Yardimci = 737818920;
            this.hmI_Button_Login.Location = new System.Drawing.Point(1179, 438);
            this.hmI_Button_Login.Name = "hmI_Button_Login";
            olay_Sinifi2.olay_Adim_ID = 1;
            event_Command2.Adima_Git_Adim_No = -1;
            event_Command2.Bekleme_Zamani = 500;
            event_Command2.DilID = 2;
            event_Command2.form_Gosterim_Tipi = EvnoTix.HMI_Kontrol.Form_Gosterim_Tipi.Show_In_Panel;
            event_Command2.FormAdi = "";
            event_Command2.Goruntulenecek_Mesaj = "";
            event_Command2.if_Kosul_1_Tag_ID = -100;
            event_Command2.if_Kosul_2_Tag_ID = -100;
            event_Command2.if_Kosul_FalseDurumunda_Adim_No = -1;
            event_Command2.if_Kosul_Sabit_Deger = 0;
            event_Command2.if_kosul_Sart_Tipi = EvnoTix.HMI_Kontrol.if_Kosul_Sart_Tipi.Equal;
            event_Command2.if_Kosul_TrueDurumunda_Adim_No = -1;
            event_Command2.if_kosul_Veri_Kaynagi = EvnoTix.HMI_Kontrol.if_Kosul_Veri_Kaynagi.Fixed_Value;
            event_Command2.MakroAdi = "";
            event_Command2.olay_Komut_Tipi = EvnoTix.HMI_Kontrol.Olay_Event_Komut_Tipi.Login;
            event_Command2.PanelAdi = "";
            event_Command2.Panelin_Bulundugu_Parent_FormAdi = "";
            event_Command2.Recete_Gonder_Mesaj = "Recipe Sent Successfully";
            event_Command2.Recete_GrupID = -1;
            event_Command2.Recete_Kaydet_Mesaj = "Recipe Saved Successfully";
            event_Command2.Recete_Mesaj_Goruntule = true;
            event_Command2.Recete_Sime_Uyari_Mesaj = "Are you sure you want to delete it ?";
            event_Command2.sQL = null;
            event_Command2.SQL_Genel_Sorgu = null;
            event_Command2.SQL_insert_Sorgu = null;
            event_Command2.sQL_Select_DataGridView = null;
            event_Command2.SQL_Select_Sorgu = null;
            sqL_Sorgu_Parametre11.Component_Control = null;
            sqL_Sorgu_Parametre11.Component_Name = "";
            sqL_Sorgu_Parametre11.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre11.TagID = -100;
            sqL_Sorgu_Parametre12.Component_Control = null;
            sqL_Sorgu_Parametre12.Component_Name = "";
            sqL_Sorgu_Parametre12.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre12.TagID = -100;
            sqL_Sorgu_Parametre13.Component_Control = null;
            sqL_Sorgu_Parametre13.Component_Name = "";
            sqL_Sorgu_Parametre13.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre13.TagID = -100;
            sqL_Sorgu_Parametre14.Component_Control = null;
            sqL_Sorgu_Parametre14.Component_Name = "";
            sqL_Sorgu_Parametre14.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre14.TagID = -100;
            sqL_Sorgu_Parametre15.Component_Control = null;
            sqL_Sorgu_Parametre15.Component_Name = "";
            sqL_Sorgu_Parametre15.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre15.TagID = -100;
            sqL_Sorgu_Parametre16.Component_Control = null;
            sqL_Sorgu_Parametre16.Component_Name = "";
            sqL_Sorgu_Parametre16.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre16.TagID = -100;
            sqL_Sorgu_Parametre17.Component_Control = null;
            sqL_Sorgu_Parametre17.Component_Name = "";
            sqL_Sorgu_Parametre17.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre17.TagID = -100;
            sqL_Sorgu_Parametre18.Component_Control = null;
            sqL_Sorgu_Parametre18.Component_Name = "";
            sqL_Sorgu_Parametre18.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre18.TagID = -100;
            sqL_Sorgu_Parametre19.Component_Control = null;
            sqL_Sorgu_Parametre19.Component_Name = "";
            sqL_Sorgu_Parametre19.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre19.TagID = -100;
            sqL_Sorgu_Parametre20.Component_Control = null;
            sqL_Sorgu_Parametre20.Component_Name = "";
            sqL_Sorgu_Parametre20.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre20.TagID = -100;
            event_Command2.sQL_Sorgu_Parametre = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre[] {
        sqL_Sorgu_Parametre11,
        sqL_Sorgu_Parametre12,
        sqL_Sorgu_Parametre13,
        sqL_Sorgu_Parametre14,
        sqL_Sorgu_Parametre15,
        sqL_Sorgu_Parametre16,
        sqL_Sorgu_Parametre17,
        sqL_Sorgu_Parametre18,
        sqL_Sorgu_Parametre19,
        sqL_Sorgu_Parametre20};
            event_Command2.sQL_Sorgu_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Tipi.Select_Query;
            event_Command2.SQL_Where_gac_Yapisi = null;
            event_Command2.SQL_Where_Sorgu = null;
            event_Command2.TagID = -100;
            event_Command2.veri_Gonder_Veri_Tipi = EvnoTix.HMI_Kontrol.Veri_Gonder_Veri_Tipi.Constant_Data;
            event_Command2.VeriGonder_GonderilecekVeri = 0;
            olay_Sinifi2.olay_Event_Komut = event_Command2;
            olay_Sinifi2.olay_Tipi = EvnoTix.HMI_Kontrol.Olay_Tipi.OnClick;
            this.hmI_Button_Login.olayListesi = new EvnoTix.HMI_Kontrol.Olay_Sinifi[] {
        olay_Sinifi2};
            this.hmI_Button_Login.resim_Konumlandirma = EvnoTix.Resim_Konumlandirma.ImageTop_TextBottom;
            this.hmI_Button_Login.Size = new System.Drawing.Size(85, 72);
            this.hmI_Button_Login.Son_Eklenen_Olay_Adim_ID = 1;
            textDegeri3.Dil_ID = 1;
            textDegeri3.Text = "Log in";
            textDegeri4.Dil_ID = 2;
            textDegeri4.Text = "Log in";
            statikText2.textDegeri = new EvnoTix.HMI_Kontrol.TextDegeri[] {
        textDegeri3,
        textDegeri4};
            this.hmI_Button_Login.statikText = statikText2;
            this.hmI_Button_Login.TabIndex = 169;
            this.hmI_Button_Login.TagID = -100;
            this.hmI_Button_Login.Text = "Log in";
            this.hmI_Button_Login.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.hmI_Button_Login.UseVisualStyleBackColor = false;
            this.hmI_Button_Login.Veri_iletisim = EvnoTix.Veri_Okuma_Yazma.Read_Write;
            this.hmI_Button_Login.yetkili_Kullanici_Listesi = null;
            this.hmI_Button_Login.yetkili_Kullanici_Secim_Tipi = EvnoTix.HMI_Kontrol.Yetkili_Kullanici_Secim_Tipi.Tum_Kullanicilar;
            // 
            // hmI_Button_Guvenlik
            // 
            this.hmI_Button_Guvenlik.BackColor = System.Drawing.Color.LightGray;
            this.hmI_Button_Guvenlik.BorderColor = System.Drawing.Color.DarkGray;
            this.hmI_Button_Guvenlik.BorderSize = 2;
            this.hmI_Button_Guvenlik.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hmI_Button_Guvenlik.BorderTipi = EvnoTix.Border_Tipi.Solid;
            this.hmI_Button_Guvenlik.button_Style = EvnoTix.Button_Style.Flat;
            this.hmI_Button_Guvenlik.Connect_Form_Adi = "MasterPage";
            this.hmI_Button_Guvenlik.Connect_Name = "hmI_Connect_General";
            this.hmI_Button_Guvenlik.Connect_Nesne_ID = "1";
            this.hmI_Button_Guvenlik.Connect_Nesnesi_MasterPage_de = true;
            hmI_Connect_Sanal3.Bulundugu_Form_Adi = "MasterPage";
            hmI_Connect_Sanal3.Connect_Nesne_Adi = "hmI_Connect_Genel";
            hmI_Connect_Sanal3.Design_Modda_Dosya_Adi = "Sablon_Proje.exe";
            hmI_Connect_Sanal3.Design_Modda_Dosya_Yolu = "D:\\Projects\\Template\\1366_768\\Sablon_Proje\\bin\\Debug";
            hmI_Connect_Sanal3.Dil_Listesi = new EvnoTix.HMI_Kontrol.Language_Class[] {
        language_Class3,
        language_Class4};
            hmI_Connect_Sanal3.Nesne_ID = "761376338";
            hmI_Connect_Sanal3.Projedeki_Form_Listesi = new string[] {
        "Alarmlar",
        "Alarmlar_Menu",
        "Ayarlar",
        "Ayarlar_Guvenlik",
        "Ayarlar_Menu",
        "InOut",
        "InOut_Menu",
        "Manuel",
        "Manuel_Menu",
        "MasterPage",
        "Otomatik",
        "Otomatik_Menu",
        "Rapor",
        "Rapor_Menu",
        "Receteler",
        "Receteler_Menu"};
            hmI_Connect_Sanal3.secilen_Dil_ID = 1;
            hmI_Connect_Sanal3.Son_Eklenen_Dil_ID = 2;
            hmI_Connect_Sanal3.TagList_DosyaAdi = "PrgConfig_761376338.dat";
            this.hmI_Button_Guvenlik.Connect_Sanal = hmI_Connect_Sanal3;
            this.hmI_Button_Guvenlik.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hmI_Button_Guvenlik.DataBindings = null;
            this.hmI_Button_Guvenlik.dinamik_Visibility_Enable = null;
            this.hmI_Button_Guvenlik.dinamikEnable_TagID = -100;
            this.hmI_Button_Guvenlik.dinamikImage = null;
            this.hmI_Button_Guvenlik.dinamikImage_TagID = -100;
            this.hmI_Button_Guvenlik.dinamikKonum = null;
            this.hmI_Button_Guvenlik.dinamikKonum_X_TagID = -100;
            this.hmI_Button_Guvenlik.dinamikKonum_Y_TagID = -100;
            this.hmI_Button_Guvenlik.dinamikRenk = null;
            this.hmI_Button_Guvenlik.dinamikRenk_TagID = -100;
            this.hmI_Button_Guvenlik.dinamikText_TagID = -100;
            this.hmI_Button_Guvenlik.dinamikTextList = null;
            this.hmI_Button_Guvenlik.dinamikVisibility_TagID = -100;
            this.hmI_Button_Guvenlik.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hmI_Button_Guvenlik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this.hmI_Button_Guvenlik.Image = global::Sablon_Proje.Properties.Resources._93116___key_solid;
            this.hmI_Button_Guvenlik.Kaydetme_Yardimci = 737818920;
            this.hmI_Button_Guvenlik.Location = new System.Drawing.Point(1179, 516);
            this.hmI_Button_Guvenlik.Name = "hmI_Button_Guvenlik";
            olay_Sinifi3.olay_Adim_ID = 1;
            event_Command3.Adima_Git_Adim_No = -1;
            event_Command3.Bekleme_Zamani = 500;
            event_Command3.DilID = 2;
            event_Command3.form_Gosterim_Tipi = EvnoTix.HMI_Kontrol.Form_Gosterim_Tipi.Show_In_Panel;
            event_Command3.FormAdi = "Security_Form";
            event_Command3.Goruntulenecek_Mesaj = "";
            event_Command3.if_Kosul_1_Tag_ID = -100;
            event_Command3.if_Kosul_2_Tag_ID = -100;
            event_Command3.if_Kosul_FalseDurumunda_Adim_No = -1;
            event_Command3.if_Kosul_Sabit_Deger = 0;
            event_Command3.if_kosul_Sart_Tipi = EvnoTix.HMI_Kontrol.if_Kosul_Sart_Tipi.Equal;
            event_Command3.if_Kosul_TrueDurumunda_Adim_No = -1;
            event_Command3.if_kosul_Veri_Kaynagi = EvnoTix.HMI_Kontrol.if_Kosul_Veri_Kaynagi.Fixed_Value;
            event_Command3.MakroAdi = "";
            event_Command3.olay_Komut_Tipi = EvnoTix.HMI_Kontrol.Olay_Event_Komut_Tipi.Open_Form;
            event_Command3.PanelAdi = "hmI_PanelForm";
            event_Command3.Panelin_Bulundugu_Parent_FormAdi = "MasterPage";
            event_Command3.Recete_Gonder_Mesaj = "Recipe Sent Successfully";
            event_Command3.Recete_GrupID = -1;
            event_Command3.Recete_Kaydet_Mesaj = "Recipe Saved Successfully";
            event_Command3.Recete_Mesaj_Goruntule = true;
            event_Command3.Recete_Sime_Uyari_Mesaj = "Are you sure you want to delete it ?";
            event_Command3.sQL = null;
            event_Command3.SQL_Genel_Sorgu = null;
            event_Command3.SQL_insert_Sorgu = null;
            event_Command3.sQL_Select_DataGridView = null;
            event_Command3.SQL_Select_Sorgu = null;
            sqL_Sorgu_Parametre21.Component_Control = null;
            sqL_Sorgu_Parametre21.Component_Name = "";
            sqL_Sorgu_Parametre21.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre21.TagID = -100;
            sqL_Sorgu_Parametre22.Component_Control = null;
            sqL_Sorgu_Parametre22.Component_Name = "";
            sqL_Sorgu_Parametre22.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre22.TagID = -100;
            sqL_Sorgu_Parametre23.Component_Control = null;
            sqL_Sorgu_Parametre23.Component_Name = "";
            sqL_Sorgu_Parametre23.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre23.TagID = -100;
            sqL_Sorgu_Parametre24.Component_Control = null;
            sqL_Sorgu_Parametre24.Component_Name = "";
            sqL_Sorgu_Parametre24.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre24.TagID = -100;
            sqL_Sorgu_Parametre25.Component_Control = null;
            sqL_Sorgu_Parametre25.Component_Name = "";
            sqL_Sorgu_Parametre25.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre25.TagID = -100;
            sqL_Sorgu_Parametre26.Component_Control = null;
            sqL_Sorgu_Parametre26.Component_Name = "";
            sqL_Sorgu_Parametre26.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre26.TagID = -100;
            sqL_Sorgu_Parametre27.Component_Control = null;
            sqL_Sorgu_Parametre27.Component_Name = "";
            sqL_Sorgu_Parametre27.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre27.TagID = -100;
            sqL_Sorgu_Parametre28.Component_Control = null;
            sqL_Sorgu_Parametre28.Component_Name = "";
            sqL_Sorgu_Parametre28.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre28.TagID = -100;
            sqL_Sorgu_Parametre29.Component_Control = null;
            sqL_Sorgu_Parametre29.Component_Name = "";
            sqL_Sorgu_Parametre29.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre29.TagID = -100;
            sqL_Sorgu_Parametre30.Component_Control = null;
            sqL_Sorgu_Parametre30.Component_Name = "";
            sqL_Sorgu_Parametre30.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre30.TagID = -100;
            event_Command3.sQL_Sorgu_Parametre = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre[] {
        sqL_Sorgu_Parametre21,
        sqL_Sorgu_Parametre22,
        sqL_Sorgu_Parametre23,
        sqL_Sorgu_Parametre24,
        sqL_Sorgu_Parametre25,
        sqL_Sorgu_Parametre26,
        sqL_Sorgu_Parametre27,
        sqL_Sorgu_Parametre28,
        sqL_Sorgu_Parametre29,
        sqL_Sorgu_Parametre30};
            event_Command3.sQL_Sorgu_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Tipi.Select_Query;
            event_Command3.SQL_Where_gac_Yapisi = null;
            event_Command3.SQL_Where_Sorgu = null;
            event_Command3.TagID = -100;
            event_Command3.veri_Gonder_Veri_Tipi = EvnoTix.HMI_Kontrol.Veri_Gonder_Veri_Tipi.Constant_Data;
            event_Command3.VeriGonder_GonderilecekVeri = 0;
            olay_Sinifi3.olay_Event_Komut = event_Command3;
            olay_Sinifi3.olay_Tipi = EvnoTix.HMI_Kontrol.Olay_Tipi.OnClick;
            this.hmI_Button_Guvenlik.olayListesi = new EvnoTix.HMI_Kontrol.Olay_Sinifi[] {
        olay_Sinifi3};
            this.hmI_Button_Guvenlik.resim_Konumlandirma = EvnoTix.Resim_Konumlandirma.ImageTop_TextBottom;
            this.hmI_Button_Guvenlik.Size = new System.Drawing.Size(175, 72);
            this.hmI_Button_Guvenlik.Son_Eklenen_Olay_Adim_ID = 1;
            textDegeri5.Dil_ID = 1;
            textDegeri5.Text = "Güvenlik Sayfası";
            textDegeri6.Dil_ID = 2;
            textDegeri6.Text = "Security Page";
            statikText3.textDegeri = new EvnoTix.HMI_Kontrol.TextDegeri[] {
        textDegeri5,
        textDegeri6};
            this.hmI_Button_Guvenlik.statikText = statikText3;
            this.hmI_Button_Guvenlik.TabIndex = 168;
            this.hmI_Button_Guvenlik.TagID = -100;
            this.hmI_Button_Guvenlik.Text = "Güvenlik Sayfası";
            this.hmI_Button_Guvenlik.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.hmI_Button_Guvenlik.UseVisualStyleBackColor = false;
            this.hmI_Button_Guvenlik.Veri_iletisim = EvnoTix.Veri_Okuma_Yazma.Read_Write;
            this.hmI_Button_Guvenlik.yetkili_Kullanici_Listesi = null;
            this.hmI_Button_Guvenlik.yetkili_Kullanici_Secim_Tipi = EvnoTix.HMI_Kontrol.Yetkili_Kullanici_Secim_Tipi.Tum_Kullanicilar;
            // 
            // hmI_Button1
            // 
            this.hmI_Button1.BackColor = System.Drawing.Color.LightGray;
            this.hmI_Button1.BorderColor = System.Drawing.Color.DarkGray;
            this.hmI_Button1.BorderSize = 2;
            this.hmI_Button1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hmI_Button1.BorderTipi = EvnoTix.Border_Tipi.Solid;
            this.hmI_Button1.button_Style = EvnoTix.Button_Style.Flat;
            this.hmI_Button1.Connect_Form_Adi = "MasterPage";
            this.hmI_Button1.Connect_Name = "hmI_Connect_General";
            this.hmI_Button1.Connect_Nesne_ID = "1";
            this.hmI_Button1.Connect_Nesnesi_MasterPage_de = true;
            hmI_Connect_Sanal4.Bulundugu_Form_Adi = "MasterPage";
            hmI_Connect_Sanal4.Connect_Nesne_Adi = "hmI_Connect_Genel";
            hmI_Connect_Sanal4.Design_Modda_Dosya_Adi = "Sablon_Proje.exe";
            hmI_Connect_Sanal4.Design_Modda_Dosya_Yolu = "D:\\Projects\\Template\\1366_768\\Sablon_Proje\\bin\\Debug";
            language_Class5.Language_ID = 1;
            language_Class5.Language_Name = "Default";
            language_Class6.Language_ID = 2;
            language_Class6.Language_Name = "English";
            hmI_Connect_Sanal4.Dil_Listesi = new EvnoTix.HMI_Kontrol.Language_Class[] {
        language_Class5,
        language_Class6};
            hmI_Connect_Sanal4.Nesne_ID = "761376338";
            hmI_Connect_Sanal4.Projedeki_Form_Listesi = new string[] {
        "Alarmlar",
        "Alarmlar_Menu",
        "Ayarlar",
        "Ayarlar_Guvenlik",
        "Ayarlar_Menu",
        "InOut",
        "InOut_Menu",
        "Manuel",
        "Manuel_Menu",
        "MasterPage",
        "Otomatik",
        "Otomatik_Menu",
        "Rapor",
        "Rapor_Menu",
        "Receteler",
        "Receteler_Menu"};
            hmI_Connect_Sanal4.secilen_Dil_ID = 1;
            hmI_Connect_Sanal4.Son_Eklenen_Dil_ID = 2;
            hmI_Connect_Sanal4.TagList_DosyaAdi = "PrgConfig_761376338.dat";
            this.hmI_Button1.Connect_Sanal = hmI_Connect_Sanal4;
            this.hmI_Button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hmI_Button1.DataBindings = null;
            this.hmI_Button1.dinamik_Visibility_Enable = null;
            this.hmI_Button1.dinamikEnable_TagID = -100;
            this.hmI_Button1.dinamikImage = null;
            this.hmI_Button1.dinamikImage_TagID = -100;
            this.hmI_Button1.dinamikKonum = null;
            this.hmI_Button1.dinamikKonum_X_TagID = -100;
            this.hmI_Button1.dinamikKonum_Y_TagID = -100;
            this.hmI_Button1.dinamikRenk = null;
            this.hmI_Button1.dinamikRenk_TagID = -100;
            this.hmI_Button1.dinamikText_TagID = -100;
            this.hmI_Button1.dinamikTextList = null;
            this.hmI_Button1.dinamikVisibility_TagID = -100;
            this.hmI_Button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hmI_Button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.hmI_Button1.Image = global::Sablon_Proje.Properties.Resources._93009___flag_turkey;
            this.hmI_Button1.Kaydetme_Yardimci = 737818920;
            this.hmI_Button1.Location = new System.Drawing.Point(1179, 360);
            this.hmI_Button1.Name = "hmI_Button1";
            olay_Sinifi4.olay_Adim_ID = 1;
            event_Command4.Adima_Git_Adim_No = -1;
            event_Command4.Bekleme_Zamani = 500;
            event_Command4.DilID = 1;
            event_Command4.form_Gosterim_Tipi = EvnoTix.HMI_Kontrol.Form_Gosterim_Tipi.Show_In_Panel;
            event_Command4.FormAdi = "";
            event_Command4.Goruntulenecek_Mesaj = "";
            event_Command4.if_Kosul_1_Tag_ID = -100;
            event_Command4.if_Kosul_2_Tag_ID = -100;
            event_Command4.if_Kosul_FalseDurumunda_Adim_No = -1;
            event_Command4.if_Kosul_Sabit_Deger = 0;
            event_Command4.if_kosul_Sart_Tipi = EvnoTix.HMI_Kontrol.if_Kosul_Sart_Tipi.Equal;
            event_Command4.if_Kosul_TrueDurumunda_Adim_No = -1;
            event_Command4.if_kosul_Veri_Kaynagi = EvnoTix.HMI_Kontrol.if_Kosul_Veri_Kaynagi.Fixed_Value;
            event_Command4.MakroAdi = "";
            event_Command4.olay_Komut_Tipi = EvnoTix.HMI_Kontrol.Olay_Event_Komut_Tipi.Change_Language;
            event_Command4.PanelAdi = "";
            event_Command4.Panelin_Bulundugu_Parent_FormAdi = "";
            event_Command4.Recete_Gonder_Mesaj = "Recipe Sent Successfully";
            event_Command4.Recete_GrupID = -1;
            event_Command4.Recete_Kaydet_Mesaj = "Recipe Saved Successfully";
            event_Command4.Recete_Mesaj_Goruntule = true;
            event_Command4.Recete_Sime_Uyari_Mesaj = "Are you sure you want to delete it ?";
            event_Command4.sQL = null;
            event_Command4.SQL_Genel_Sorgu = null;
            event_Command4.SQL_insert_Sorgu = null;
            event_Command4.sQL_Select_DataGridView = null;
            event_Command4.SQL_Select_Sorgu = null;
            sqL_Sorgu_Parametre31.Component_Control = null;
            sqL_Sorgu_Parametre31.Component_Name = "";
            sqL_Sorgu_Parametre31.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre31.TagID = -100;
            sqL_Sorgu_Parametre32.Component_Control = null;
            sqL_Sorgu_Parametre32.Component_Name = "";
            sqL_Sorgu_Parametre32.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre32.TagID = -100;
            sqL_Sorgu_Parametre33.Component_Control = null;
            sqL_Sorgu_Parametre33.Component_Name = "";
            sqL_Sorgu_Parametre33.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre33.TagID = -100;
            sqL_Sorgu_Parametre34.Component_Control = null;
            sqL_Sorgu_Parametre34.Component_Name = "";
            sqL_Sorgu_Parametre34.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre34.TagID = -100;
            sqL_Sorgu_Parametre35.Component_Control = null;
            sqL_Sorgu_Parametre35.Component_Name = "";
            sqL_Sorgu_Parametre35.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre35.TagID = -100;
            sqL_Sorgu_Parametre36.Component_Control = null;
            sqL_Sorgu_Parametre36.Component_Name = "";
            sqL_Sorgu_Parametre36.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre36.TagID = -100;
            sqL_Sorgu_Parametre37.Component_Control = null;
            sqL_Sorgu_Parametre37.Component_Name = "";
            sqL_Sorgu_Parametre37.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre37.TagID = -100;
            sqL_Sorgu_Parametre38.Component_Control = null;
            sqL_Sorgu_Parametre38.Component_Name = "";
            sqL_Sorgu_Parametre38.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre38.TagID = -100;
            sqL_Sorgu_Parametre39.Component_Control = null;
            sqL_Sorgu_Parametre39.Component_Name = "";
            sqL_Sorgu_Parametre39.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre39.TagID = -100;
            sqL_Sorgu_Parametre40.Component_Control = null;
            sqL_Sorgu_Parametre40.Component_Name = "";
            sqL_Sorgu_Parametre40.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre40.TagID = -100;
            event_Command4.sQL_Sorgu_Parametre = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre[] {
        sqL_Sorgu_Parametre31,
        sqL_Sorgu_Parametre32,
        sqL_Sorgu_Parametre33,
        sqL_Sorgu_Parametre34,
        sqL_Sorgu_Parametre35,
        sqL_Sorgu_Parametre36,
        sqL_Sorgu_Parametre37,
        sqL_Sorgu_Parametre38,
        sqL_Sorgu_Parametre39,
        sqL_Sorgu_Parametre40};
            event_Command4.sQL_Sorgu_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Tipi.Select_Query;
            event_Command4.SQL_Where_gac_Yapisi = null;
            event_Command4.SQL_Where_Sorgu = null;
            event_Command4.TagID = -100;
            event_Command4.veri_Gonder_Veri_Tipi = EvnoTix.HMI_Kontrol.Veri_Gonder_Veri_Tipi.Constant_Data;
            event_Command4.VeriGonder_GonderilecekVeri = 0;
            olay_Sinifi4.olay_Event_Komut = event_Command4;
            olay_Sinifi4.olay_Tipi = EvnoTix.HMI_Kontrol.Olay_Tipi.OnClick;
            this.hmI_Button1.olayListesi = new EvnoTix.HMI_Kontrol.Olay_Sinifi[] {
        olay_Sinifi4};
            this.hmI_Button1.resim_Konumlandirma = EvnoTix.Resim_Konumlandirma.ImageTop_TextBottom;
            this.hmI_Button1.Size = new System.Drawing.Size(85, 72);
            this.hmI_Button1.Son_Eklenen_Olay_Adim_ID = 1;
            textDegeri7.Dil_ID = 1;
            textDegeri7.Text = "Default";
            textDegeri8.Dil_ID = 2;
            textDegeri8.Text = "Turkish";
            statikText4.textDegeri = new EvnoTix.HMI_Kontrol.TextDegeri[] {
        textDegeri7,
        textDegeri8};
            this.hmI_Button1.statikText = statikText4;
            this.hmI_Button1.TabIndex = 166;
            this.hmI_Button1.TagID = -100;
            this.hmI_Button1.Text = "Default";
            this.hmI_Button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.hmI_Button1.UseVisualStyleBackColor = false;
            this.hmI_Button1.Veri_iletisim = EvnoTix.Veri_Okuma_Yazma.Read_Write;
            this.hmI_Button1.yetkili_Kullanici_Listesi = null;
            this.hmI_Button1.yetkili_Kullanici_Secim_Tipi = EvnoTix.HMI_Kontrol.Yetkili_Kullanici_Secim_Tipi.Tum_Kullanicilar;
            // 
            // hmI_Button_Ayarlar
            // 
            this.hmI_Button_Ayarlar.BackColor = System.Drawing.Color.LightGray;
            this.hmI_Button_Ayarlar.BorderColor = System.Drawing.Color.DarkGray;
            this.hmI_Button_Ayarlar.BorderSize = 2;
            this.hmI_Button_Ayarlar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hmI_Button_Ayarlar.BorderTipi = EvnoTix.Border_Tipi.Solid;
            this.hmI_Button_Ayarlar.button_Style = EvnoTix.Button_Style.Flat;
            this.hmI_Button_Ayarlar.Connect_Form_Adi = "MasterPage";
            this.hmI_Button_Ayarlar.Connect_Name = "hmI_Connect_General";
            this.hmI_Button_Ayarlar.Connect_Nesne_ID = "1";
            this.hmI_Button_Ayarlar.Connect_Nesnesi_MasterPage_de = true;
            hmI_Connect_Sanal5.Bulundugu_Form_Adi = "MasterPage";
            hmI_Connect_Sanal5.Connect_Nesne_Adi = "hmI_Connect_Genel";
            hmI_Connect_Sanal5.Design_Modda_Dosya_Adi = "Sablon_Proje.exe";
            hmI_Connect_Sanal5.Design_Modda_Dosya_Yolu = "D:\\Projects\\Template\\1366_768\\Sablon_Proje\\bin\\Debug";
            hmI_Connect_Sanal5.Dil_Listesi = new EvnoTix.HMI_Kontrol.Language_Class[] {
        language_Class5,
        language_Class6};
            hmI_Connect_Sanal5.Nesne_ID = "761376338";
            hmI_Connect_Sanal5.Projedeki_Form_Listesi = new string[] {
        "Alarmlar",
        "Alarmlar_Menu",
        "Ayarlar",
        "Ayarlar_Guvenlik",
        "Ayarlar_Menu",
        "InOut",
        "InOut_Menu",
        "Manuel",
        "Manuel_Menu",
        "MasterPage",
        "Otomatik",
        "Otomatik_Menu",
        "Rapor",
        "Rapor_Menu",
        "Receteler",
        "Receteler_Menu"};
            hmI_Connect_Sanal5.secilen_Dil_ID = 1;
            hmI_Connect_Sanal5.Son_Eklenen_Dil_ID = 2;
            hmI_Connect_Sanal5.TagList_DosyaAdi = "PrgConfig_761376338.dat";
            this.hmI_Button_Ayarlar.Connect_Sanal = hmI_Connect_Sanal5;
            this.hmI_Button_Ayarlar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hmI_Button_Ayarlar.DataBindings = null;
            this.hmI_Button_Ayarlar.dinamik_Visibility_Enable = null;
            this.hmI_Button_Ayarlar.dinamikEnable_TagID = -100;
            this.hmI_Button_Ayarlar.dinamikImage = null;
            this.hmI_Button_Ayarlar.dinamikImage_TagID = -100;
            this.hmI_Button_Ayarlar.dinamikKonum = null;
            this.hmI_Button_Ayarlar.dinamikKonum_X_TagID = -100;
            this.hmI_Button_Ayarlar.dinamikKonum_Y_TagID = -100;
            this.hmI_Button_Ayarlar.dinamikRenk = null;
            this.hmI_Button_Ayarlar.dinamikRenk_TagID = -100;
            this.hmI_Button_Ayarlar.dinamikText_TagID = -100;
            this.hmI_Button_Ayarlar.dinamikTextList = null;
            this.hmI_Button_Ayarlar.dinamikVisibility_TagID = -100;
            this.hmI_Button_Ayarlar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hmI_Button_Ayarlar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.hmI_Button_Ayarlar.Image = global::Sablon_Proje.Properties.Resources._92874___britain_flag_great;
            this.hmI_Button_Ayarlar.Kaydetme_Yardimci = 1224759103;
            this.hmI_Button_Ayarlar.Location = new System.Drawing.Point(1269, 360);
            this.hmI_Button_Ayarlar.Name = "hmI_Button_Ayarlar";
            olay_Sinifi5.olay_Adim_ID = 1;
            event_Command5.Adima_Git_Adim_No = -1;
            event_Command5.Bekleme_Zamani = 500;
            event_Command5.DilID = 2;
            event_Command5.form_Gosterim_Tipi = EvnoTix.HMI_Kontrol.Form_Gosterim_Tipi.Show_In_Panel;
            event_Command5.FormAdi = "";
            event_Command5.Goruntulenecek_Mesaj = "";
            event_Command5.if_Kosul_1_Tag_ID = -100;
            event_Command5.if_Kosul_2_Tag_ID = -100;
            event_Command5.if_Kosul_FalseDurumunda_Adim_No = -1;
            event_Command5.if_Kosul_Sabit_Deger = 0;
            event_Command5.if_kosul_Sart_Tipi = EvnoTix.HMI_Kontrol.if_Kosul_Sart_Tipi.Equal;
            event_Command5.if_Kosul_TrueDurumunda_Adim_No = -1;
            event_Command5.if_kosul_Veri_Kaynagi = EvnoTix.HMI_Kontrol.if_Kosul_Veri_Kaynagi.Fixed_Value;
            event_Command5.MakroAdi = "";
            event_Command5.olay_Komut_Tipi = EvnoTix.HMI_Kontrol.Olay_Event_Komut_Tipi.Change_Language;
            event_Command5.PanelAdi = "";
            event_Command5.Panelin_Bulundugu_Parent_FormAdi = "";
            event_Command5.Recete_Gonder_Mesaj = "Recipe Sent Successfully";
            event_Command5.Recete_GrupID = -1;
            event_Command5.Recete_Kaydet_Mesaj = "Recipe Saved Successfully";
            event_Command5.Recete_Mesaj_Goruntule = true;
            event_Command5.Recete_Sime_Uyari_Mesaj = "Are you sure you want to delete it ?";
            event_Command5.sQL = null;
            event_Command5.SQL_Genel_Sorgu = null;
            event_Command5.SQL_insert_Sorgu = null;
            event_Command5.sQL_Select_DataGridView = null;
            event_Command5.SQL_Select_Sorgu = null;
            sqL_Sorgu_Parametre41.Component_Control = null;
            sqL_Sorgu_Parametre41.Component_Name = "";
            sqL_Sorgu_Parametre41.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre41.TagID = -100;
            sqL_Sorgu_Parametre42.Component_Control = null;
            sqL_Sorgu_Parametre42.Component_Name = "";
            sqL_Sorgu_Parametre42.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre42.TagID = -100;
            sqL_Sorgu_Parametre43.Component_Control = null;
            sqL_Sorgu_Parametre43.Component_Name = "";
            sqL_Sorgu_Parametre43.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre43.TagID = -100;
            sqL_Sorgu_Parametre44.Component_Control = null;
            sqL_Sorgu_Parametre44.Component_Name = "";
            sqL_Sorgu_Parametre44.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre44.TagID = -100;
            sqL_Sorgu_Parametre45.Component_Control = null;
            sqL_Sorgu_Parametre45.Component_Name = "";
            sqL_Sorgu_Parametre45.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre45.TagID = -100;
            sqL_Sorgu_Parametre46.Component_Control = null;
            sqL_Sorgu_Parametre46.Component_Name = "";
            sqL_Sorgu_Parametre46.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre46.TagID = -100;
            sqL_Sorgu_Parametre47.Component_Control = null;
            sqL_Sorgu_Parametre47.Component_Name = "";
            sqL_Sorgu_Parametre47.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre47.TagID = -100;
            sqL_Sorgu_Parametre48.Component_Control = null;
            sqL_Sorgu_Parametre48.Component_Name = "";
            sqL_Sorgu_Parametre48.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre48.TagID = -100;
            sqL_Sorgu_Parametre49.Component_Control = null;
            sqL_Sorgu_Parametre49.Component_Name = "";
            sqL_Sorgu_Parametre49.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre49.TagID = -100;
            sqL_Sorgu_Parametre50.Component_Control = null;
            sqL_Sorgu_Parametre50.Component_Name = "";
            sqL_Sorgu_Parametre50.Parametre_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre_Tipi.Tag;
            sqL_Sorgu_Parametre50.TagID = -100;
            event_Command5.sQL_Sorgu_Parametre = new EvnoTix.HMI_Kontrol.SQL_Sorgu_Parametre[] {
        sqL_Sorgu_Parametre41,
        sqL_Sorgu_Parametre42,
        sqL_Sorgu_Parametre43,
        sqL_Sorgu_Parametre44,
        sqL_Sorgu_Parametre45,
        sqL_Sorgu_Parametre46,
        sqL_Sorgu_Parametre47,
        sqL_Sorgu_Parametre48,
        sqL_Sorgu_Parametre49,
        sqL_Sorgu_Parametre50};
            event_Command5.sQL_Sorgu_Tipi = EvnoTix.HMI_Kontrol.SQL_Sorgu_Tipi.Select_Query;
            event_Command5.SQL_Where_gac_Yapisi = null;
            event_Command5.SQL_Where_Sorgu = null;
            event_Command5.TagID = -100;
            event_Command5.veri_Gonder_Veri_Tipi = EvnoTix.HMI_Kontrol.Veri_Gonder_Veri_Tipi.Constant_Data;
            event_Command5.VeriGonder_GonderilecekVeri = 0;
            olay_Sinifi5.olay_Event_Komut = event_Command5;
            olay_Sinifi5.olay_Tipi = EvnoTix.HMI_Kontrol.Olay_Tipi.OnClick;
            this.hmI_Button_Ayarlar.olayListesi = new EvnoTix.HMI_Kontrol.Olay_Sinifi[] {
        olay_Sinifi5};
            this.hmI_Button_Ayarlar.resim_Konumlandirma = EvnoTix.Resim_Konumlandirma.ImageTop_TextBottom;
            this.hmI_Button_Ayarlar.Size = new System.Drawing.Size(85, 74);
            this.hmI_Button_Ayarlar.Son_Eklenen_Olay_Adim_ID = 1;
            textDegeri9.Dil_ID = 1;
            textDegeri9.Text = "İngilizce";
            textDegeri10.Dil_ID = 2;
            textDegeri10.Text = "English";
            statikText5.textDegeri = new EvnoTix.HMI_Kontrol.TextDegeri[] {
        textDegeri9,
        textDegeri10};
            this.hmI_Button_Ayarlar.statikText = statikText5;
            this.hmI_Button_Ayarlar.TabIndex = 167;
            this.hmI_Button_Ayarlar.TagID = -100;
            this.hmI_Button_Ayarlar.Text = "İngilizce";
            this.hmI_Button_Ayarlar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.hmI_Button_Ayarlar.UseVisualStyleBackColor = false;
            this.hmI_Button_Ayarlar.Veri_iletisim = EvnoTix.Veri_Okuma_Yazma.Read_Write;
            this.hmI_Button_Ayarlar.yetkili_Kullanici_Listesi = null;
            this.hmI_Button_Ayarlar.yetkili_Kullanici_Secim_Tipi = EvnoTix.HMI_Kontrol.Yetkili_Kullanici_Secim_Tipi.Tum_Kullanicilar;
            // 
            // hmI_Button_Kapat
            // 
            this.hmI_Button_Kapat.BackColor = System.Drawing.Color.LightGray;
            this.hmI_Button_Kapat.BorderColor = System.Drawing.Color.DarkGray;
            this.hmI_Button_Kapat.BorderSize = 2;
            this.hmI_Button_Kapat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hmI_Button_Kapat.BorderTipi = EvnoTix.Border_Tipi.Solid;
            this.hmI_Button_Kapat.button_Style = EvnoTix.Button_Style.Flat;
            this.hmI_Button_Kapat.Connect_Form_Adi = "MasterPage";
            this.hmI_Button_Kapat.Connect_Name = "hmI_Connect_General";
            this.hmI_Button_Kapat.Connect_Nesne_ID = "1";
            this.hmI_Button_Kapat.Connect_Nesnesi_MasterPage_de = true;
            hmI_Connect_Sanal6.Bulundugu_Form_Adi = "MasterPage";
            hmI_Connect_Sanal6.Connect_Nesne_Adi = "hmI_Connect_Genel";
            hmI_Connect_Sanal6.Design_Modda_Dosya_Adi = "Sablon_Proje.exe";
            hmI_Connect_Sanal6.Design_Modda_Dosya_Yolu = "D:\\Projects\\Template\\1366_768\\Sablon_Proje\\bin\\Debug";
            language_Class7.Language_ID = 1;
            language_Class7.Language_Name = "Default";
            language_Class8.Language_ID = 2;
            language_Class8.Language_Name = "English";
            hmI_Connect_Sanal6.Dil_Listesi = new EvnoTix.HMI_Kontrol.Language_Class[] {
        language_Class7,
        language_Class8};
            hmI_Connect_Sanal6.Nesne_ID = "761376338";
            hmI_Connect_Sanal6.Projedeki_Form_Listesi = new string[] {
        "Alarmlar",
        "Alarmlar_Menu",
        "Ayarlar",
        "Ayarlar_Guvenlik",
        "Ayarlar_Menu",
        "InOut",
        "InOut_Menu",
        "Manuel",
        "Manuel_Menu",
        "MasterPage",
        "Otomatik",
        "Otomatik_Menu",
        "Rapor",
        "Rapor_Menu",
        "Receteler",
        "Receteler_Menu"};
            hmI_Connect_Sanal6.secilen_Dil_ID = 1;
            hmI_Connect_Sanal6.Son_Eklenen_Dil_ID = 2;
            hmI_Connect_Sanal6.TagList_DosyaAdi = "PrgConfig_761376338.dat";
            this.hmI_Button_Kapat.Connect_Sanal = hmI_Connect_Sanal6;
            this.hmI_Button_Kapat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hmI_Button_Kapat.DataBindings = null;
            dinamik_Visibility_ve_Enable1.OzellikAktif = false;
            this.hmI_Button_Kapat.dinamik_Visibility_Enable = dinamik_Visibility_ve_Enable1;
            this.hmI_Button_Kapat.dinamikEnable_TagID = -100;
            this.hmI_Button_Kapat.dinamikImage = new EvnoTix.HMI_Kontrol.DinamikImage[0];
            this.hmI_Button_Kapat.dinamikImage_TagID = -100;
            dinamikKonum1.OzellikAktif = false;
            this.hmI_Button_Kapat.dinamikKonum = dinamikKonum1;
            this.hmI_Button_Kapat.dinamikKonum_X_TagID = -100;
            this.hmI_Button_Kapat.dinamikKonum_Y_TagID = -100;
            this.hmI_Button_Kapat.dinamikRenk = new EvnoTix.HMI_Kontrol.DinamikRenk[0];
            this.hmI_Button_Kapat.dinamikRenk_TagID = -100;
            this.hmI_Button_Kapat.dinamikText_TagID = -100;
            this.hmI_Button_Kapat.dinamikTextList = new EvnoTix.HMI_Kontrol.DinamikText[0];
            this.hmI_Button_Kapat.dinamikVisibility_TagID = -100;
            this.hmI_Button_Kapat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hmI_Button_Kapat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this.hmI_Button_Kapat.Image = global::Sablon_Proje.Properties.Resources._58614___stop;
            this.hmI_Button_Kapat.Kaydetme_Yardimci = 1224759103;
            this.hmI_Button_Kapat.Location = new System.Drawing.Point(1179, 280);
            this.hmI_Button_Kapat.Name = "hmI_Button_Kapat";
            this.hmI_Button_Kapat.olayListesi = new EvnoTix.HMI_Kontrol.Olay_Sinifi[0];
            this.hmI_Button_Kapat.resim_Konumlandirma = EvnoTix.Resim_Konumlandirma.ImageTop_TextBottom;
            this.hmI_Button_Kapat.Size = new System.Drawing.Size(175, 74);
            this.hmI_Button_Kapat.Son_Eklenen_Olay_Adim_ID = 0;
            textDegeri11.Dil_ID = 1;
            textDegeri11.Text = "Bilgisayarı Kapat";
            textDegeri12.Dil_ID = 2;
            textDegeri12.Text = "Close Computer";
            statikText6.textDegeri = new EvnoTix.HMI_Kontrol.TextDegeri[] {
        textDegeri11,
        textDegeri12};
            this.hmI_Button_Kapat.statikText = statikText6;
            this.hmI_Button_Kapat.TabIndex = 165;
            this.hmI_Button_Kapat.TagID = -100;
            this.hmI_Button_Kapat.Text = "Bilgisayarı Kapat";
            this.hmI_Button_Kapat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.hmI_Button_Kapat.UseVisualStyleBackColor = false;
            this.hmI_Button_Kapat.Veri_iletisim = EvnoTix.Veri_Okuma_Yazma.Read_Write;
            this.hmI_Button_Kapat.yetkili_Kullanici_Listesi = null;
            this.hmI_Button_Kapat.yetkili_Kullanici_Secim_Tipi = EvnoTix.HMI_Kontrol.Yetkili_Kullanici_Secim_Tipi.Tum_Kullanicilar;
            this.hmI_Button_Kapat.Click += new System.EventHandler(this.hmI_Button_Kapat_Click);
            // 
            // Settings_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(1366, 600);
            this.ControlBox = false;
            this.Controls.Add(this.hmI_Button2);
            this.Controls.Add(this.hmI_Button_Login);
            this.Controls.Add(this.hmI_Button_Guvenlik);
            this.Controls.Add(this.hmI_Button1);
            this.Controls.Add(this.hmI_Button_Ayarlar);
            this.Controls.Add(this.hmI_Button_Kapat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.ResumeLayout(false);

        }

        #endregion

        private EvnoTix.HMI_Kontrol.HMI_Button hmI_Button2;
        private EvnoTix.HMI_Kontrol.HMI_Button hmI_Button_Login;
        private EvnoTix.HMI_Kontrol.HMI_Button hmI_Button_Guvenlik;
        private EvnoTix.HMI_Kontrol.HMI_Button hmI_Button1;
        private EvnoTix.HMI_Kontrol.HMI_Button hmI_Button_Ayarlar;
        private EvnoTix.HMI_Kontrol.HMI_Button hmI_Button_Kapat;
    }
}
