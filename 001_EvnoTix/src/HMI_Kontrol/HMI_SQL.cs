/*
 * Writes, at run time, the current values of a configured set of PLC tags as one new row of a SQL
 * Server table whenever a boolean trigger tag rises from false to true, then sets an optional
 * completion tag and raises events; the host is a hidden PictureBox. Every tag lookup goes through
 * the connection object that Connect finds on the control's form or on a master page. A 250 ms
 * timer waits for that object's tag list, then subscribes to the trigger and brings the table and
 * its columns in line with the tags. At design time two picker properties choose both tags.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using EvnoTix.Genel_Formlar;
using EvnoTix;
using System.Threading;
using System.Windows.Forms.Design;
using b = EvnoTix.Resimler.TR;

namespace EvnoTix.HMI_Kontrol
{
    using a = hmi_dil_taniticisi.Kullanilan_Dil;
    [Designer(typeof(HMI_SQL_Designer)), ToolboxItem(true), Browsable(false),RefreshProperties(RefreshProperties.None)]
    public partial class HMI_SQL : PictureBox, ISolraRo_Control
    {
        #region TEST

        /// <summary>
        /// Static, so every instance shares it. Tablo_Kontrol runs it unchanged and reads only the
        /// first column of each returned row as a table name.
        /// </summary>
        public static string Tablo_Kontrol_Sorgusu = a.SQL_Veritabani_Tablo_Sorgu;                                                                                                      //Tablo_Kontrol_Sorgusu //AutoAde
        /// <summary>
        /// Used as a string.Format pattern during set-up: {0} receives the open connection's
        /// database name and {1} the table name. The set-up reads column 0 of each result row as a
        /// column name and column 1 as that column's type text.
        /// </summary>
        public static string Sutun_Kontrol_Sorgusu = a.SQL_Veritabani_Tablo_SutunAdlari;                                                                                                      //Sutun_Kontrol_Sorgusu //AutoAde

        /// <summary>
        /// Returns true only when some row of the table-list query has a first cell equal to
        /// tabloAdi. The comparison is an exact, case-sensitive ordinal match, so with rows "Log"
        /// and "Alarm" a call for "alarm" returns false. A null result or an empty result also
        /// yields false.
        /// </summary>
        public bool Tablo_Kontrol(string tabloAdi, VeriTabani vt, SqlConnection c)  //AutoAde
        {
            bool sonuc = false;                   //AutoAde
            DataTable devamTablosu = vt.TabloAl(Tablo_Kontrol_Sorgusu, c);             //AutoAde
            if (devamTablosu != null)             //AutoAde
                if (devamTablosu.Rows.Count != 0)//AutoAde
                {
                    for (int i = 0; i < devamTablosu.Rows.Count; i++) //AutoAde
                    {
                        // ToString turns a DBNull cell into an empty string, so such a row never
                        // matches a non-empty name.
                        if (devamTablosu.Rows[i][0].ToString() == tabloAdi)//AutoAde
                        {
                            sonuc = true;       //AutoAde
                            break;              //AutoAde
                        }
                    }
                }
            return sonuc;                       //AutoAde
        }

        /// <summary>
        /// Builds one statement with the table name placed twice between the three fixed pieces and
        /// sends it. The outcome of SorguYolla is not read; success is decided only by running
        /// Tablo_Kontrol again, so the result is true only when the table now appears in the table
        /// list.
        /// </summary>
        public bool Tablo_Ekle(string tabloAdi, VeriTabani vt, SqlConnection c)  //AutoAde
        {
            string devamTablosu = a.Tablo_Ekle_1 + tabloAdi + a.Tablo_Ekle_2 + tabloAdi + a.Tablo_Ekle_3;            //AutoAde
            vt.SorguYolla(devamTablosu, c);                  //AutoAde

            if (Tablo_Kontrol(tabloAdi, vt, c))                  //AutoAde
                return true;           //AutoAde
            else
                return false;//AutoAde
        }
        /// <summary>
        /// Adds one column for a tag to the table named by Tablo_Adi. It derives the column's SQL
        /// type text and default literal from the tag's PLC data type, concatenates them with the
        /// column name into one statement and sends it. True means the statement was built and
        /// sent; whether the server accepted it is not checked here, and the set-up caller ignores
        /// the value.
        /// </summary>
        public bool Sutun_Ekle(VT_Tablo_Sutun _sutun, VeriTabani vt, SqlConnection c)  //AutoAde
        {
            // Any of these missing inputs makes the call a no-op that returns false: no column
            // entry, a null or blank table name, or an empty tag ID.
            if (_sutun == null) return false;   //AutoAde
            if (Tablo_Adi == null) return false;  //AutoAde
            if (Tablo_Adi.Trim() == a.BosMetin) return false;  //AutoAde
            if (_sutun.Tag_ID == Tools.Bos_TagID) return false; //AutoAde

            // Null here means the connection does not resolve the column's tag ID, so no type can
            // be derived and nothing is sent.
            PLCTag tagEglen = Connect.TagID_To_PLCTag(_sutun.Tag_ID);     //AutoAde
            if (tagEglen == null) return false;       //AutoAde


            Veri_Tipi veriTipi = tagEglen.Adres_To_Veri_Tipi();                          //AutoAde

            // A null default from Tools.veriTipi_BosDegeri is treated as an unsupported data type:
            // the method stops before anything is sent, so such a tag never gets a column.
            object BosDeger = Tools.veriTipi_BosDegeri(veriTipi);                                        //AutoAde
            string TabloVeriTipi = Tools.PLC_Veri_Tipi_To_TabloVeriTipi(veriTipi);                       //AutoAde


            if (BosDeger == null) return false;      //AutoAde

            // The type-specific blocks below replace the default with a literal the statement can
            // embed and, for text types, extend the type text; at most one block runs because
            // veriTipi holds a single value.
            if (veriTipi == Veri_Tipi.VT_Bool)//AutoAde
            {
                BosDeger = a._0;      //AutoAde
            }

            // For strings the type text is extended with a._30, then the StringUzunluk that
            // Tools.AdresCozumle reads from the tag's address, then a._Parantez_Kapat, so the type
            // text depends on this tag's address.
            if (veriTipi == Veri_Tipi.VT_String)//AutoAde
            {
                BosDeger = a.Kesme_Isareti;      //AutoAde
                TabloVeriTipi = TabloVeriTipi + a._30 + Tools.AdresCozumle(tagEglen.tagAddress, tagEglen.Connect).StringUzunluk + a._Parantez_Kapat;        //AutoAde
            }

            // Char tags get the fixed suffix a._Fazlalik4 instead of a length read from the
            // address.
            if (veriTipi == Veri_Tipi.VT_Char)//AutoAde
            {
                BosDeger = a.Kesme_Isareti;      //AutoAde
                TabloVeriTipi += a._Fazlalik4;     //AutoAde
            }

            // The default must be convertible by Convert.ToDateTime; it is formatted with
            // a._YilAyGunSaatDakikaSaniyeMili and wrapped in a.CiftTirnak on both sides. A
            // conversion failure is not caught in this method and reaches the caller.
            if (veriTipi == Veri_Tipi.VT_DTL)//AutoAde
            {
                BosDeger = a.CiftTirnak + Convert.ToDateTime(BosDeger).ToString(a._YilAyGunSaatDakikaSaniyeMili) + a.CiftTirnak;      //AutoAde
            }

            // Same as the DTL case but formatted with a._YilAyGun, so only the date part ends up
            // in the literal.
            if (veriTipi == Veri_Tipi.VT_Date)//AutoAde
            {
                BosDeger = a.CiftTirnak + Convert.ToDateTime(BosDeger).ToString(a._YilAyGun) + a.CiftTirnak;      //AutoAde
            }

            // The pieces go in this order: table name, column name, a space, type text, default
            // literal, separated by the fixed a.AlterTableAdditiveSql pieces.
            string sorgu = a.AlterTableAdditiveSql_1 + Tablo_Adi + a.AlterTableAdditiveSql_2 + _sutun.sutunAdi + a.Bosluk + TabloVeriTipi + a.AlterTableAdditiveSql_3 + BosDeger + a.AlterTableAdditiveSql_4; //AutoAde

            vt.SorguYolla(sorgu, c);        //AutoAde

            return true;        //AutoAde

        }

        /// <summary>
        /// Changes the SQL type of an existing column to match its tag. The input checks and the
        /// type and default derivation repeat those of Sutun_Ekle, so the two methods must be
        /// changed together. It then sends up to three statements in order: one naming the default
        /// found by Tools.Default_Kisitlayici_Sorgusu, the type change, and a new default. True
        /// means the statements were sent, not that they succeeded.
        /// </summary>
        public bool Sutun_Tip_Degistir(VT_Tablo_Sutun _sutun, VeriTabani vt, SqlConnection c)   //AutoAde
        {
            if (_sutun == null) return false;   //AutoAde
            if (Tablo_Adi == null) return false;  //AutoAde
            if (Tablo_Adi.Trim() == a.BosMetin) return false;  //AutoAde
            if (_sutun.Tag_ID == Tools.Bos_TagID) return false; //AutoAde

            PLCTag tagEglen = Connect.TagID_To_PLCTag(_sutun.Tag_ID);      //AutoAde
            if (tagEglen == null) return false;       //AutoAde


            Veri_Tipi veriTipi = tagEglen.Adres_To_Veri_Tipi();   //AutoAde
            object BosDeger = Tools.veriTipi_BosDegeri(veriTipi); //AutoAde
            string TabloVeriTipi = Tools.PLC_Veri_Tipi_To_TabloVeriTipi(veriTipi); //AutoAde

            if (BosDeger == null) return false;      //AutoAde

            if (veriTipi == Veri_Tipi.VT_Bool)//AutoAde
            {
                BosDeger = a._0; //AutoAde
            }

            if (veriTipi == Veri_Tipi.VT_String)//AutoAde
            {
                BosDeger = a.Kesme_Isareti; //AutoAde
                TabloVeriTipi = TabloVeriTipi + a._30 + Tools.AdresCozumle(tagEglen.tagAddress, tagEglen.Connect).StringUzunluk + a._Parantez_Kapat;     //AutoAde
            }

            if (veriTipi == Veri_Tipi.VT_Char)//AutoAde
            {
                BosDeger = a.Kesme_Isareti;   //AutoAde
                TabloVeriTipi += a._Fazlalik4;//AutoAde
            }

            if (veriTipi == Veri_Tipi.VT_DTL)//AutoAde
            {
                BosDeger = a.CiftTirnak + Convert.ToDateTime(BosDeger).ToString(a._YilAyGunSaatDakikaSaniyeMili) + a.CiftTirnak;      //AutoAde
            }

            if (veriTipi == Veri_Tipi.VT_Date)//AutoAde
            {
                BosDeger = a.CiftTirnak + Convert.ToDateTime(BosDeger).ToString(a._YilAyGun) + a.CiftTirnak;      //AutoAde
            }

            // Only the first row's first cell is used; it is spliced into the next statement as
            // the name to drop. A null or empty result skips that statement.
            DataTable varsayilan = vt.TabloAl(Tools.Default_Kisitlayici_Sorgusu(_sutun.sutunAdi, Tablo_Adi), c); //AutoAde
            if (varsayilan != null)             //AutoAde
                if (varsayilan.Rows.Count != 0)// SQL //AutoAde
                {
                    vt.SorguYolla(a.SQL_AlterTableDropDefaultSql_1 + Tablo_Adi + a.SQL_AlterTableDropDefaultSql_2 + varsayilan.Rows[0][0].ToString() + a._Sonlandir, c); //AutoAde
                }




            // Sent only after the constraint statement above, because SQL Server refuses to alter
            // a column that a default constraint still depends on.
            string sorgu = a.SQL_AlteColumnSql_1 + Tablo_Adi + a.SQL_AlteColumnSql_2 + _sutun.sutunAdi + a.Bosluk + TabloVeriTipi + a.SQL_AlteColumnSql_3;      //AutoAde

            vt.SorguYolla(sorgu, c);        //AutoAde
            // The new default uses the literal derived above; the column name appears twice, once
            // as the target column and once after a.SQL_AltertableAddDefaultSql_4.
            vt.SorguYolla(a.SQL_AltertableAddDefaultSql_1 + Tablo_Adi + a.SQL_AltertableAddDefaultSql_2 + _sutun.sutunAdi + a.SQL_AltertableAddDefaultSql_3 + BosDeger + a.SQL_AltertableAddDefaultSql_4 + _sutun.sutunAdi + a._Sonlandir, c);       //AutoAde


            return true;        //AutoAde

        }
        #endregion






        /// <summary>
        /// Cached PLCTag for the trigger ID. It is filled by SQL_TagYUkle or by the tag picker, and
        /// once filled it is the object SQL_TagYUkle subscribes to.
        /// </summary>
        PLCTag SQL_Yaz;
        /// <summary>
        /// Cached PLCTag for the completion ID, filled only by its picker and read by the address
        /// getter; the insert path writes the completion tag through its ID instead.
        /// </summary>
        PLCTag SQL_Yazildi;

        [Browsable(false)]
        public int Tablo_Sutun_ID { get; set; }

        //Table_Column_List
        public VT_Tablo_Sutun[] tabloSutun_List { get { return tabloSutun_List_Genel; } set { tabloSutun_List_Genel = value; } }//Table_Column_List
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private VT_Tablo_Sutun[] tabloSutun_List_Genel = new VT_Tablo_Sutun[100];//Table_Column_List

        #region SQLRECEIVED
        /// <summary>
        /// Raised on each rising edge of the trigger, before any database work; subscriber
        /// exceptions are swallowed so the insert still runs.
        /// </summary>
        public event On_SQL_Write_Received_Handler On_SQL_Write_Received;
        /// <summary>
        /// Raised after an insert that reports affected rows, once the completion tag has been
        /// written.
        /// </summary>
        public event On_SQL_Record_Saved_Handler On_SQL_Kayit_Yapildi;
        /// <summary>
        /// Error_ID 1000 means neither the primary nor the alternate connection string could be
        /// opened; 1001 means the table was missing and could not be created.
        /// </summary>
        public event On_SQL_Error_Handler On_SQL_Error;

        /// <summary>
        /// Set to a new value from Tools.Rastgele_Tam_Sayi(-1) when a design-time notification
        /// arrives for this control's connection object.
        /// </summary>
        [Browsable(false)]
        public int Kaydetme_Yardimci { get; set; }
        #endregion

        /// <summary>
        /// Declared without override, this property hides the inherited Control.Text; inside this
        /// class this.Text, including the address text written by the address getters in design
        /// mode, goes to this auto-property and not to the base control.
        /// </summary>
        [Browsable(false), Category("Display_Grubu")]                                               //Text //AutoAde
        public string Text { get; set; }                                                   //Text //AutoAde

        /// <summary>
        /// Tried first on every open; its value is copied into vt.ConnectionString only when the
        /// open succeeds.
        /// </summary>
        [Browsable(true), Category("Sistem_Grubu")]        //Connection_String //AutoAde
        public string Connection_String { get; set; }                               //Connection_String //AutoAde

        /// <summary>
        /// Used only after opening with Connection_String throws; the shared connection is then
        /// replaced by one built from this string.
        /// </summary>
        [Browsable(true), Category("Sistem_Grubu")]                //Alternate_Pool_Connection_String //AutoAde
        public string Alternate_Connection_String { get; set; }//Alternate_Pool_Connection_String //AutoAde

        /// <summary>
        /// Target table for the set-up and for every insert. The constructor sets it to a.BosMetin,
        /// and Sutun_Ekle and Sutun_Tip_Degistir refuse a null or blank value.
        /// </summary>
        [Browsable(true), Category("Sistem_Grubu")]                //Tablo_Adi //AutoAde
        public string Tablo_Adi { get; set; }//Tablo_Adi //AutoAde

        [Browsable(false)]                                            //DataBindings_DataBindings //AutoAde
        public BindingContext DataBindings { get; set; }                               //DataBindings_DataBindings //AutoAde


        [ParenthesizePropertyName(true), Browsable(false), Category("Display_Grubu")]                               //location_Self //AutoAde
        public Veri_Okuma_Yazma Veri_iletisim { get; set; }                        //location_Self //AutoAde

        [DebuggerBrowsable(DebuggerBrowsableState.Never), Browsable(false), Category("Sistem_Grubu")]                //Connect_type //AutoAde
        public HMI_Connect_Sanal Connect_Sanal { get; set; }          //Connect_type //AutoAde

        /// <summary>
        /// Key used by Connect_Getir to find the connection object, compared after Trim. A null
        /// value makes the master-page comparisons throw, which the surrounding catch turns into a
        /// null result.
        /// </summary>
        public string Connect_Nesne_ID { get; set; }          //Connect_type //AutoAde

        /// <summary>
        /// Chooses the lookup path in Connect_Getir: false searches only the control's own form,
        /// true also searches the master page.
        /// </summary>
        public bool Connect_Nesnesi_MasterPage_de { get; set; }

        /// <summary>
        /// Connect_Form_Adi and Connect_Name are refreshed from the found object by the Connect
        /// getter in design mode; the lookup itself uses only Connect_Nesne_ID.
        /// </summary>
        public string Connect_Form_Adi { get; set; }

        public string Connect_Name { get; set; }

        /// <summary>
        /// Cached connection object returned by Connect. It is set by Connect_Yukle, by a
        /// successful Connect_Getir and by the design-time load notification; a Free license at run
        /// time clears it back to null.
        /// </summary>
        public HMI_Connect connect;

        /// <summary>
        /// Lets outside code supply the connection object directly, bypassing the form and
        /// master-page search in Connect_Getir.
        /// </summary>
        public void Connect_Yukle(HMI_Connect _connect)                                                              //ConnectOzellik
        {                                                                                                           //ConnectOzellik
            this.connect = _connect;                                                                                                        //ConnectOzellik
        }                                                                                                           //ConnectOzellik

        ////4Adet Zorunlu Özellik
        [ParenthesizePropertyName(true), Browsable(false), Category("Sistem_Grubu")]                                  //Connect //AutoAde
        public HMI_Connect Connect                                                                                      //ConnectOzellik //AutoAde
        {                                                                                                               //ConnectOzellik //AutoAde
            // Resolves lazily: only an empty cache starts a search, so a cached object is returned
            // even if Connect_Nesne_ID has changed since. In design mode it also copies the found
            // object's form name, name and ID back into this control's properties; if that throws,
            // the catch searches again and returns the cache.
            get                                                                                                         //ConnectOzellik //AutoAde
            {                                                                                                           //ConnectOzellik //AutoAde
                try                                                                                                     //ConnectOzellik //AutoAde
                {                                                                                                       //ConnectOzellik //AutoAde
                    if (connect == null)                                                                                //ConnectOzellik //ConnectProperty10 //AutoAde
                    {                                                                                                   //ConnectOzellik //ConnectProperty10 //AutoAde
                        Connect_Getir();                                                                                     //ConnectOzellik //ConnectProperty10 //AutoAde
                    }                                                                                                   //ConnectOzellik //ConnectProperty10 //AutoAde

                    if (connect != null && this.DesignMode)                                                             //ConnectOzellik //ConnectProperty10 //AutoAde
                    {                                                                                                   //ConnectOzellik //ConnectProperty10 //AutoAde
                        Connect_Form_Adi = Tools.Nesnenin_Bulundugu_Form(connect).Name;                                 //ConnectOzellik //ConnectProperty10 //AutoAde
                        Connect_Name = connect.Name;//Connect_Name //AutoAde
                        Connect_Nesne_ID = connect.Nesne_ID;//Connect_Name //AutoAde
                    }                                                                                                   //ConnectOzellik //ConnectProperty10 //AutoAde

                    return connect;                                                                                     //ConnectOzellik //ConnectProperty10 //AutoAde
                }                                                                                                       //ConnectOzellik //AutoAde
                catch (Exception)                                                                                       //ConnectOzellik //AutoAde
                {                                                                                                       //ConnectOzellik //AutoAde
                    Connect_Getir();                                                                                         //ConnectOzellik //AutoAde
                    return connect;//Embed_Control_PropName --> //FormAdiGetir  //ConnectOzellik //AutoAde

                }                                                                                                       //ConnectOzellik //AutoAde

            }                                                                                                           //ConnectOzellik //AutoAde
        }                                                                                                               //ConnectOzellik //AutoAde
                                                                                                                        //ConnectOzellik //AutoAde

        [ParenthesizePropertyName(true), Browsable(false), Category("Sistem_Grubu")]                                  //Connect //AutoAde
        public HMI_Connect Connect_Getir()                                                                                  //ConnectOzellik //AutoAde
        {                                                                                                               //ConnectOzellik //AutoAde

            // Searches for the connection object whose ID equals Connect_Nesne_ID and caches it on
            // success. Without a containing form, or with an unnamed one, it returns null at once.
            HMI_Connect var_Connect = null;                                                                             //ConnectOzellik //Connect_Set //AutoAde

            if (Tools.Nesnenin_Bulundugu_Form(this) == null) return null;                                             //ConnectOzellik //Connect_Set //AutoAde
            if (Tools.Nesnenin_Bulundugu_Form(this).Name == null) return null;                                        //ConnectOzellik //Connect_Set //AutoAde


            // _Nesne_DesignMode is only ever set to true, here, so once the control has seen
            // design mode the run-time master-page branch below is skipped for the rest of the
            // object's life.
            if (this.DesignMode)                                                                                        //ConnectOzellik //Connect_Set //AutoAde
                _Nesne_DesignMode = true;                                                                               //ConnectOzellik //Connect_Set //AutoAde

            if (!Connect_Nesnesi_MasterPage_de)                                        //MasterPage_Kontrol //CONNECTNESNESIID //AutoAde
            {                                                                                                           //ConnectOzellik //Connect_Set //AutoAde

                // Own-form search only; the master page is not consulted on this path.
                var_Connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);   //CONNECTNESNESIID //ConnectOzellik //Connect_Set //AutoAde
            }                                                                                                           //ConnectOzellik //Connect_Set //AutoAde
            else                                                                                                        //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
            {                                                                                                           //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde

                if (this.DesignMode)                                                                                    //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                {                                                                                                       //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                    // In the designer the own form is tried first; if nothing is found, the static
                    // Tools.MasterPage_Connect_Listesi is scanned, but only once Tools.Yuklendi is
                    // true and the list exists.
                    var_Connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);   //CONNECTNESNESIID //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde

                    if (var_Connect == null && _Nesne_DesignMode)                                                    //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                    {                                                                                               //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde

                        try                                                                                         //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                        {                                                                                           //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                            if (Tools.Yuklendi == false)                                                            //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                                return null;                                                                        //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde

                            if (Tools.MasterPage_Connect_Listesi == null)                                                      //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                                return null;                                                                        //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde

                            for (int i = 0; i < Tools.MasterPage_Connect_Listesi.Length; i++)                              //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                            {                                                                                       //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde

                                // Pumps the UI message queue once per list entry, so other UI
                                // events can run in the middle of this scan.
                                Application.DoEvents();                                                             //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde

                                if (Tools.MasterPage_Connect_Listesi[i]!= null)                                                //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                                {                                                                                   //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                                    // The first entry whose trimmed Nesne_ID equals the trimmed
                                    // key wins; any exception in the scan, such as from a null ID,
                                    // returns null.
                                    if (Tools.MasterPage_Connect_Listesi[i].Nesne_ID.Trim() == Connect_Nesne_ID.Trim())     //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                                    {                                                                               //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                                        var_Connect = Tools.MasterPage_Connect_Listesi[i];                                 //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                                        break;                                                                      //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                                    }                                                                               //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                                }                                                                                   //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                            }                                                                                       //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                        }                                                                                           //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                        catch (Exception)                                                                           //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                        {                                                                                           //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                            return null;                                                                            //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                        }                                                                                           //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                    }                                                                                               //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                }                                                                                                   //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                else if (!this.DesignMode && !_Nesne_DesignMode)                                                    //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                {                                                                                                   //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde

                    try                                                                                                 //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                    {                                                                                                   //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                        // At run time the own form is searched first and Tools._MasterPage second;
                        // an exception in either search returns null.
                        var_Connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);   //CONNECTNESNESIID //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                        if (var_Connect == null)                                                                    //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                            var_Connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools._MasterPage, Connect_Nesne_ID);   //CONNECTNESNESIID //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                    }                                                                                                   //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                    catch (Exception)                                                                                   //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                    {                                                                                                   //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                        return null;                                                                                    //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                    }                                                                                                   //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
                }                                                                                                   //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
            }                                                                                                       //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde

            // At run time a connection object whose LicenseStatus is Free is rejected: the cache
            // is cleared and null returned, so Connect stays null and the load timer keeps
            // returning early while that holds.
            if (!this.DesignMode)                                              //Yolla_Connect_Lisansla //AutoAde
            {                                                                                                       //Yolla_Connect_Lisansla //AutoAde
                if (var_Connect != null)                                       //Yolla_Connect_Lisansla //AutoAde
                {                                                                                                   //Yolla_Connect_Lisansla //AutoAde
                    if (var_Connect.LicenseStatus == License_Status.Free)      //Yolla_Connect_Lisansla //AutoAde
                    {                                                                                               //Yolla_Connect_Lisansla //AutoAde
                        connect = null;                                                                                    //Yolla_Connect_Lisansla //AutoAde
                        return null;                                                                                //Yolla_Connect_Lisansla //AutoAde
                    }                                                                                               //Yolla_Connect_Lisansla //AutoAde
                }                                                                                                   //Yolla_Connect_Lisansla //AutoAde
            }                                                                                                       //Yolla_Connect_Lisansla //AutoAde
            // Only a non-null result is cached; a failed search leaves an earlier cached object in
            // place yet still returns null.
            if (var_Connect != null)                                                                                    //ConnectOzellik //Connect_Set //AutoAde
            {                                                                                                           //ConnectOzellik //Connect_Set //AutoAde
                connect = var_Connect;                                                                                 //Connect_Nesne_Yukle //BAUYUKLENENCONNECT //AutoAde
            }                                                                                                           //ConnectOzellik //Connect_Set //AutoAde
            return var_Connect;                                                                                         //MasterPage_Kontrol //ConnectOzellik //Connect_Set //AutoAde
        }                                                                                                           //ConnectOzellik //AutoAde
                                                                                                                    //ConnectOzellik //AutoAde
        [RefreshProperties(RefreshProperties.Repaint), ParenthesizePropertyName(true), Browsable(false), Category("Sistem_Grubu")]                                    //YazabilecegiTagID //AutoAde
        public int SQL_Yaz_TagID { get; set; }                                 //YazabilecegiTagID //AutoAde
        [RefreshProperties(RefreshProperties.Repaint), ParenthesizePropertyName(true), Browsable(false), Category("Sistem_Grubu")]                                    //OkuyabilecegiTagID //AutoAde
        public int SQL_Yazildi_TagID { get; set; }                                   //OkuyabilecegiTagID //AutoAde

        /// <summary>
        /// Backing values of the two picker properties; each setter puts its value back to None
        /// once the dialog has been handled.
        /// </summary>
        private Goruntulenme_Durumu goruntulenme;
        private Goruntulenme_Durumu goruntulenme2;

        /// <summary>
        /// Acts as a design-time button: assigning Duzenleyiciyi_Ac opens the tag dialog for the
        /// trigger tag, and any other value is only stored. Hidden from designer serialization, so
        /// only the resulting SQL_Yaz_TagID is written to the form's code, not this action value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ParenthesizePropertyName(true), Browsable(false), Category("Sistem_Grubu"), RefreshProperties(RefreshProperties.Repaint)] //BAHG75 //AutoAde
        public Goruntulenme_Durumu TagSec_SQL_Yaz                                            //PortAyarlariFormu //AutoAde
        {                                                                       //PortAyarlariFormu //AutoAde
            get { return goruntulenme; }                                        //PortAyarlariFormu //AutoAde
            set                                                                 //PortAyarlariFormu //AutoAde
            {                                                                   //PortAyarlariFormu //AutoAde
                goruntulenme = value;                                           //PortAyarlariFormu //AutoAde
                if (goruntulenme == Goruntulenme_Durumu.Duzenleyiciyi_Ac)     //PortAyarlariFormu //AutoAde
                {                                                               //PortAyarlariFormu //AutoAde
                    if (Connect == null) return;                                                                              //PortAyarlariFormu //AutoAde
                    if (this.DesignMode == true)                                //PortAyarlariFormu //AutoAde
                    {                                                           //PortAyarlariFormu //AutoAde
                        Connect.dosyaKonumAlmaizni = true;                      //PortAyarlariFormu //AutoAde
                        Connect.DesignModda_BaslangicVerileri();                //PortAyarlariFormu //AutoAde
                    }                                                           //PortAyarlariFormu //AutoAde
                    EvnoTix.Genel_Formlar._Tag_Secimi_Form _tagsecform = new Genel_Formlar._Tag_Secimi_Form();  //PortAyarlariFormu //AutoAde
                    // With no tag chosen yet, the dialog opens on the connection's last chosen
                    // tag; otherwise it opens on the current trigger tag.
                    if (SQL_Yaz_TagID == Tools.Bos_TagID) _tagsecform.Secili_Tag_ID = Connect.Secilen_SonTag;           //LastCNCT //PortAyarlariFormu //AutoAde
                    else                                                        //LastCNCT //PortAyarlariFormu //AutoAde
                        _tagsecform.Secili_Tag_ID = SQL_Yaz_TagID;  //PortAyarlariFormu //LastCNCT //AutoAde
                    _tagsecform.Sec_Tiklandi = false;                         //PortAyarlariFormu //LastCNCT //AutoAde
                    _tagsecform.hmi_Connect = Connect;                                        //PortAyarlariFormu //LastCNCT //AutoAde
                    // Lets the user choose the empty tag, which clears the trigger.
                    _tagsecform.Bos_TagSec_Aktif = true;                        //PortAyarlariFormu //LastCNCT //AutoAde
                    _tagsecform.ShowDialog();                                   //PortAyarlariFormu //LastCNCT //AutoAde
                    // Closing the dialog without pressing its select button leaves the trigger
                    // unchanged.
                    if (_tagsecform.Sec_Tiklandi == true)                     //PortAyarlariFormu //LastCNCT //AutoAde
                    {                                                           //PortAyarlariFormu //LastCNCT //AutoAde
                        // Choosing the empty tag drops the cached PLCTag, stores Tools.Bos_TagID
                        // and returns at once.
                        if (_tagsecform.Secili_Tag_ID == Tools.Bos_TagID)                                 //PortAyarlariFormu //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                        {                                                                               //PortAyarlariFormu //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                            SQL_Yaz = null;                                                    //PortAyarlariFormu //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                            SQL_Yaz_TagID = _tagsecform.Secili_Tag_ID;                    //PortAyarlariFormu //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                            return;
                        }                                                                               //PortAyarlariFormu //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                        else                                                                            //PortAyarlariFormu //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                        {                                                                               //PortAyarlariFormu //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                            PLCTag Secilen_tagid = Tools.PLCTagList_tagID_To_PLCTag(Connect, _tagsecform.Secili_Tag_ID);               //PortAyarlariFormu //Bosluk_Tagsec_Statu_Kontrol //AutoAde

                            // Only boolean tags are accepted, because the edge handler reads the
                            // trigger through Convert.ToBoolean. On refusal an error box is shown
                            // and assigning None re-enters this setter, which then only stores
                            // None.
                            if (Secilen_tagid.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool)//AutoAde
                            {//AutoAde
                                MessageBox.Show(a.tagsec__SQL_Izin_Verilmiyor, a.Uyari, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                TagSec_SQL_Yaz = Goruntulenme_Durumu.None;//AutoAde
                                return;//AutoAde
                            }//AutoAde

                            // The choice is also stored as the connection's last chosen tag, so a
                            // later dialog opened with no tag chosen starts there.
                            SQL_Yaz_TagID = _tagsecform.Secili_Tag_ID;                  //PortAyarlariFormu //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                            Connect.Secilen_SonTag = SQL_Yaz_TagID;               //PortAyarlariFormu //Bosluk_Tagsec_Statu_Kontrol //AutoAde

                            // Caches the PLCTag by scanning PLCTagList; FirstOrDefault leaves null
                            // if the ID is not in the list.
                            SQL_Yaz = (from PLCTag c in Connect.PLCTagList where c.tagID == SQL_Yaz_TagID select c).FirstOrDefault();    //Tag1 a gore PLCTag Objesini Getiriyor //SecilenTagTanima //AutoAde
                        }                                                                               //PortAyarlariFormu //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                    }                                                           //PortAyarlariFormu //LastCNCT //AutoAde
                }                                                               //PortAyarlariFormu //AutoAde
                goruntulenme = Goruntulenme_Durumu.None;                      //Velocity_Formu //PortAyarlariFormu //AutoAde
            }                                                                   //PortAyarlariFormu //AutoAde
        }//BAHG75 //AutoAde


        /// <summary>
        /// Same dialog flow as TagSec_SQL_Yaz, but for the completion tag that is written true
        /// after a successful insert; the boolean-only rule applies here as well.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ParenthesizePropertyName(true), Browsable(false), Category("Sistem_Grubu"), RefreshProperties(RefreshProperties.Repaint)] //BAHG76 //AutoAde
        public Goruntulenme_Durumu TagSec_SQL_Yazildi                                            //PortAyarlariFormu //AutoAde
        {                                                                       //PortAyarlariFormu //AutoAde
            get { return goruntulenme2; }                                        //PortAyarlariFormu //AutoAde
            set                                                                 //PortAyarlariFormu //AutoAde
            {                                                                   //PortAyarlariFormu //AutoAde
                goruntulenme2 = value;                                           //PortAyarlariFormu //AutoAde
                if (goruntulenme2 == Goruntulenme_Durumu.Duzenleyiciyi_Ac)     //PortAyarlariFormu //AutoAde
                {                                                               //PortAyarlariFormu //AutoAde
                    if (Connect == null) return;                                                                              //PortAyarlariFormu //AutoAde
                    if (this.DesignMode == true)                                //PortAyarlariFormu //AutoAde
                    {                                                           //PortAyarlariFormu //AutoAde
                        Connect.dosyaKonumAlmaizni = true;                      //PortAyarlariFormu //AutoAde
                        Connect.DesignModda_BaslangicVerileri();                //PortAyarlariFormu //AutoAde
                    }                                                           //PortAyarlariFormu //AutoAde
                    EvnoTix.Genel_Formlar._Tag_Secimi_Form _tagsecform = new Genel_Formlar._Tag_Secimi_Form();  //PortAyarlariFormu //AutoAde
                    if (SQL_Yazildi_TagID == Tools.Bos_TagID) _tagsecform.Secili_Tag_ID = Connect.Secilen_SonTag;           //LastCNCT //PortAyarlariFormu //AutoAde
                    else                                                        //LastCNCT //PortAyarlariFormu //AutoAde
                        _tagsecform.Secili_Tag_ID = SQL_Yazildi_TagID;  //PortAyarlariFormu //LastCNCT //AutoAde
                    _tagsecform.Sec_Tiklandi = false;                         //PortAyarlariFormu //LastCNCT //AutoAde
                    _tagsecform.hmi_Connect = Connect;                                        //PortAyarlariFormu //LastCNCT //AutoAde
                    _tagsecform.Bos_TagSec_Aktif = true;                        //PortAyarlariFormu //LastCNCT //AutoAde
                    _tagsecform.ShowDialog();                                   //PortAyarlariFormu //LastCNCT //AutoAde
                    if (_tagsecform.Sec_Tiklandi == true)                     //PortAyarlariFormu //LastCNCT //AutoAde
                    {                                                           //PortAyarlariFormu //LastCNCT //AutoAde
                        if (_tagsecform.Secili_Tag_ID == Tools.Bos_TagID)                                 //PortAyarlariFormu //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                        {                                                                               //PortAyarlariFormu //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                            SQL_Yazildi = null;                                                    //PortAyarlariFormu //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                            SQL_Yazildi_TagID = _tagsecform.Secili_Tag_ID;                    //PortAyarlariFormu //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                            return;
                        }                                                                               //PortAyarlariFormu //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                        else                                                                            //PortAyarlariFormu //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                        {                                                                               //PortAyarlariFormu //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                            PLCTag Secilen_tagid = Tools.PLCTagList_tagID_To_PLCTag(Connect, _tagsecform.Secili_Tag_ID);               //PortAyarlariFormu //Bosluk_Tagsec_Statu_Kontrol //AutoAde

                            if (Secilen_tagid.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool)//AutoAde
                            {//AutoAde
                                MessageBox.Show(a.tagsec__SQL_Izin_Verilmiyor, a.Uyari, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                TagSec_SQL_Yazildi = Goruntulenme_Durumu.None;//AutoAde
                                return;//AutoAde
                            }//AutoAde

                            SQL_Yazildi_TagID = _tagsecform.Secili_Tag_ID;                  //PortAyarlariFormu //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                            Connect.Secilen_SonTag = SQL_Yazildi_TagID;               //PortAyarlariFormu //Bosluk_Tagsec_Statu_Kontrol //AutoAde

                            SQL_Yazildi = (from PLCTag c in Connect.PLCTagList where c.tagID == SQL_Yazildi_TagID select c).FirstOrDefault();    //Tag1 a gore PLCTag Objesini Getiriyor //SecilenTagTanima //AutoAde
                        }                                                                               //PortAyarlariFormu //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                    }                                                           //PortAyarlariFormu //LastCNCT //AutoAde
                }                                                               //PortAyarlariFormu //AutoAde
                goruntulenme2 = Goruntulenme_Durumu.None;                      //Velocity_Formu //PortAyarlariFormu //AutoAde
            }                                                                   //PortAyarlariFormu //AutoAde
        }//BAHG76 //AutoAde


        /// <summary>
        /// Read-only display of the trigger tag's address for the property grid: null without a
        /// connection or tag list, a.Tag_Secilmemis when no tag is chosen, otherwise the cached
        /// tag's address or, failing that, the address found by a fresh lookup. In design mode it
        /// also copies the address into Text.
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(true), Category("Sistem_Grubu"), RefreshProperties(RefreshProperties.Repaint)]                                    //YazabilecegiTagID String//AutoAde
        internal string SQL_Yaz_TagAdresi                                 //YazabilecegiTagID //AutoAde
        {                                                                       //SecilenTagTanima //AutoAde
            get                                                                 //SecilenTagTanima //AutoAde
            {                                                                   //SecilenTagTanima //AutoAde

                if (Connect == null || Connect.PLCTagList == null) return null;                                                                    //SecilenTagTanima //AutoAde
                string _AdressSureci = a.BosMetin;                //SecilenTagTanima //AutoAde

                if (this.DesignMode) Connect.DesignModda_BaslangicVerileri();                                                                           //SecilenTagTanima //AutoAde

                if (SQL_Yaz_TagID == Tools.Bos_TagID)                                                                                                                     //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                {                                                                                   //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                    return a.Tag_Secilmemis;                   //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                }                                                                                   //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                else                                                                                //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                {                                                                                   //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                    if (SQL_Yaz == null)                                                                           //SecilenTagTanima //AsyncSec //AutoAde
                    {                                                                               //SecilenTagTanima //AsyncSec //AutoAde
                        if (Connect != null)                                                                      //SecilenTagTanima //AsyncSec //AutoAde
                        {                                                                           //SecilenTagTanima //AsyncSec //AutoAde
                            // With no cached tag, every read reloads the connection's tag list
                            // from file before looking the ID up; the found tag is not stored in
                            // SQL_Yaz, so the reload repeats on the next read.
                            Connect.TagListi_Dosyadan_Yukle();                                                      //SecilenTagTanima //AsyncSec //AutoAde
                        }                                                                           //SecilenTagTanima //AsyncSec //AutoAde
                        PLCTag _aktif_tag = (from PLCTag c in Connect.PLCTagList where c.tagID == SQL_Yaz_TagID select c).FirstOrDefault();   //Tag1 a gore PLCTag Objesini Getiriyor //SecilenTagTanima //AutoAde
                        if (_aktif_tag != null) _AdressSureci = _aktif_tag.tagAddress;                          //SecilenTagTanima //AsyncSec //AutoAde
                    }                                                                               //SecilenTagTanima //AsyncSec //AutoAde
                    if (SQL_Yaz != null)                                                                           //SecilenTagTanima //AsyncSec //AutoAde
                    {                                                                               //SecilenTagTanima //AsyncSec //AutoAde
                        _AdressSureci = SQL_Yaz.tagAddress;                                                  //SecilenTagTanima //AsyncSec //AutoAde
                    }                                                                               //SecilenTagTanima //AsyncSec //AutoAde

                    if (this.DesignMode && SQL_Yaz_TagID != Tools.Bos_TagID) this.Text = _AdressSureci;     //SecilenTagTanima //AutoAde

                    if (this.DesignMode == true && SQL_Yaz_TagID == Tools.Bos_TagID)                        //btn1 Designmodesa Acıklayıcı Metin //metin_belirle //AutoAde
                    {                                                                                   //btn1 Designmodesa Acıklayıcı Metin //metin_belirle //AutoAde
                        this.Text = a.Tag_Belirle;                                                      //btn1 Designmodesa Acıklayıcı Metin //metin_belirle //AutoAde
                                                                                                        //btn1 Designmodesa Acıklayıcı Metin //metin_belirle //AutoAde
                    }                                                                                   //btn1 Designmodesa Acıklayıcı Metin //metin_belirle //AutoAde

                    return _AdressSureci;                                               //SecilenTagTanima //AutoAde
                }                                                                                   //Bosluk_Tagsec_Statu_Kontrol //AutoAde
            }                                                                       //SecilenTagTanima //AutoAde
        }

        /// <summary>
        /// Same display logic as SQL_Yaz_TagAdresi for the completion tag; in design mode the
        /// address it returns also becomes Text, so whichever of the two getters is read last
        /// decides Text.
        /// </summary>
        [ParenthesizePropertyName(true), Browsable(true), Category("Sistem_Grubu"), RefreshProperties(RefreshProperties.Repaint)]                                    //YazabilecegiTagID String//AutoAde
        internal string SQL_Yazildi_TagAdresi                                 //YazabilecegiTagID //AutoAde
        {                                                                       //SecilenTagTanima //AutoAde
            get                                                                 //SecilenTagTanima //AutoAde
            {                                                                   //SecilenTagTanima //AutoAde

                if (Connect == null || Connect.PLCTagList == null) return null;                                                                     //SecilenTagTanima //AutoAde
                string _AdressSureci = a.BosMetin;                //SecilenTagTanima //AutoAde

                if (this.DesignMode) Connect.DesignModda_BaslangicVerileri();                                                                           //SecilenTagTanima //AutoAde

                if (SQL_Yazildi_TagID == Tools.Bos_TagID)                                                                                                                        //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                {                                                                                   //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                    return a.Tag_Secilmemis;                   //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                }                                                                                   //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                else                                                                                //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                {                                                                                   //Bosluk_Tagsec_Statu_Kontrol //AutoAde
                    if (SQL_Yazildi == null)                                                                           //SecilenTagTanima //AsyncSec //AutoAde
                    {                                                                               //SecilenTagTanima //AsyncSec //AutoAde
                        if (Connect != null)                                                                      //SecilenTagTanima //AsyncSec //AutoAde
                        {                                                                           //SecilenTagTanima //AsyncSec //AutoAde
                            Connect.TagListi_Dosyadan_Yukle();                                                      //SecilenTagTanima //AsyncSec //AutoAde
                        }                                                                           //SecilenTagTanima //AsyncSec //AutoAde
                        PLCTag _aktif_tag = (from PLCTag c in Connect.PLCTagList where c.tagID == SQL_Yazildi_TagID select c).FirstOrDefault();   //Tag1 a gore PLCTag Objesini Getiriyor //SecilenTagTanima //AutoAde
                        if (_aktif_tag != null) _AdressSureci = _aktif_tag.tagAddress;                          //SecilenTagTanima //AsyncSec //AutoAde
                    }                                                                               //SecilenTagTanima //AsyncSec //AutoAde
                    if (SQL_Yazildi != null)                                                                           //SecilenTagTanima //AsyncSec //AutoAde
                    {                                                                               //SecilenTagTanima //AsyncSec //AutoAde
                        _AdressSureci = SQL_Yazildi.tagAddress;                                                  //SecilenTagTanima //AsyncSec //AutoAde
                    }                                                                               //SecilenTagTanima //AsyncSec //AutoAde

                    if (this.DesignMode && SQL_Yazildi_TagID != Tools.Bos_TagID) this.Text = _AdressSureci;     //SecilenTagTanima //AutoAde

                    if (this.DesignMode == true && SQL_Yazildi_TagID == Tools.Bos_TagID)                        //btn1 Designmodesa Acıklayıcı Metin //metin_belirle //AutoAde
                    {                                                                                   //btn1 Designmodesa Acıklayıcı Metin //metin_belirle //AutoAde
                        this.Text = a.Tag_Belirle;                                                      //btn1 Designmodesa Acıklayıcı Metin //metin_belirle //AutoAde
                                                                                                        //btn1 Designmodesa Acıklayıcı Metin //metin_belirle //AutoAde
                    }                                                                                   //btn1 Designmodesa Acıklayıcı Metin //metin_belirle //AutoAde

                    return _AdressSureci;                                               //SecilenTagTanima //AutoAde
                }                                                                                   //Bosluk_Tagsec_Statu_Kontrol //AutoAde
            }                                                                       //SecilenTagTanima //AutoAde
        }







        #region KLASIKSQL

        /// <summary>
        /// Start-up poll every 250 ms. With no SynchronizingObject set, System.Timers.Timer raises
        /// Elapsed on a thread-pool thread, so the start-up steps and the trigger subscription they
        /// make do not run on the UI thread.
        /// </summary>
        public System.Timers.Timer timer_Yukleme = new System.Timers.Timer();
        public System.Timers.Timer timer_Trigger = new System.Timers.Timer();

        /// <summary>
        /// One connection object shared by the set-up and the edge handler. It is created lazily
        /// from Connection_String, replaced by an alternate-string object when opening fails, set
        /// to null when both fail, and closed after each use so the next use opens it again.
        /// </summary>
        public SqlConnection sql_connection = null;
        /// <summary>
        /// Query helper used by the set-up; its ConnectionString follows whichever string last
        /// opened successfully.
        /// </summary>
        public VeriTabani vt = new VeriTabani();

        /// <summary>
        /// Design-mode mark set in Connect_Getir; it stays true once set.
        /// </summary>
        public bool _Nesne_DesignMode = false;

        /// <summary>
        /// Edge memory for the trigger. It starts true, so a trigger that is already true at
        /// start-up produces no row; the trigger must be seen false once before a true value
        /// counts. Example: values true, false, true give one insert, on the third value.
        /// </summary>
        public bool yukselen_Kenar_HMI_SQL_Tag_Degisti = true;
        public bool timer_Trigger_Calistir = false;


        public HMI_SQL()
        {
            // Subscribes to two static Tools events; the static side holds a reference to this
            // control until Dispose removes the handlers.
            Tools.Yeni_Connect_Yuklendi += (new Yeni_Connect_Yuklendi_Handler(this.delegate_func_Yeni_Baglanti_Geldi));
            Tools.Yeni_Bildirim_Yuklendi += (new Connecte_Bagli_Nesnelere_Bildirim_Gonder_Handler(this.delegate_func_SQLError_Bildirim_Yeni));


            // The control only stands on the form as a database icon; Visible false hides it at
            // run time.
            this.Veri_iletisim = Veri_Okuma_Yazma.Read_Only;
            this.Visible = false;
            this.Width = 50;
            this.Height = 32;



            this.BackgroundImageLayout = ImageLayout.Zoom;
            this.BackgroundImage = b._58530___database;

            // Starts with no trigger tag, the picker idle and a.BosMetin as table name.
            SQL_Yaz_TagID = Tools.Bos_TagID;
            TagSec_SQL_Yaz = Goruntulenme_Durumu.None;
            Tablo_Adi = a.BosMetin;
            // The load timer starts here in every mode; in the designer its first tick disposes
            // it.
            timer_Yukleme.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Yukleme_Elapsed);
            timer_Yukleme.Interval = 250;
            timer_Yukleme.Enabled = true;

            timer_Trigger.Interval = 500;
            timer_Trigger.Enabled = true;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // New delegate instances are enough to unsubscribe, because delegates compare
                // equal by target and method.
                Tools.Yeni_Connect_Yuklendi -= (new Yeni_Connect_Yuklendi_Handler(this.delegate_func_Yeni_Baglanti_Geldi));
                Tools.Yeni_Bildirim_Yuklendi -= (new Connecte_Bagli_Nesnelere_Bildirim_Gonder_Handler(this.delegate_func_SQLError_Bildirim_Yeni));
            }
            base.Dispose(disposing);
        }



        void delegate_func_SQLError_Bildirim_Yeni(object sender, Connecte_Bagli_Nesnelere_Bildirim_Gonder_EventArgs e)
        {

            // Only in design mode, and only when the sender's connection ID equals this control's
            // after trimming, a new random Kaydetme_Yardimci is stored; exceptions such as from a
            // null ID are ignored.
            if (this.DesignMode == true)                 //clntIDD
            {
                try
                {
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == this.Connect_Nesne_ID.Trim())
                    {
                        Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                    }
                }
                catch (Exception)
                {
                }
            }
        }



        //Yeni Bir Baglanti Geldiginde Yapilacaklar 01052016
        void delegate_func_Yeni_Baglanti_Geldi(object sender, Yeni_Connect_Yuklendi_EventArgs e)
        {

            // Design-mode only: when a connection object with this control's trimmed ID is loaded,
            // it becomes the cache directly, without the license check of Connect_Getir.
            if (this.DesignMode == true)                 //clntIDD
            {
                try
                {
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == this.Connect_Nesne_ID.Trim())
                    {
                        connect = e.Yuklenen_Connect;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Prepares the database once per control: opens the shared connection with the primary or
        /// alternate string, creates the table if absent, adds missing columns, changes column
        /// types that no longer match their tags, then closes the connection. A connection failure
        /// raises On_SQL_Error with 1000; a failed table creation shows a message and raises it
        /// with 1001.
        /// </summary>
        void SQL_BaglantisiButonVeriTabaniKurulumuVerileriYukle()
        {
            // The flag is only set, never cleared, so even a call with tetik true does not repeat
            // this part.
            if (_SQL_BaglantisiKurulumuKullanildi == true) return;
            _SQL_BaglantisiKurulumuKullanildi = true;
            HMI_SQL Sql = this;

            // Reused if it already exists, which after an earlier fallback may be a connection
            // built from the alternate string.
            if (sql_connection == null) sql_connection = new SqlConnection(Sql.Connection_String);


            #region SQLPOOLCONNECTION
            try//SQLPOOLCONNECTION
            {//SQLPOOLCONNECTION
                // First attempt. Any exception, not only a refused login, switches to a new
                // connection object for the alternate string.
                if (sql_connection.State != System.Data.ConnectionState.Open)//SQLPOOLCONNECTION
                {//SQLPOOLCONNECTION
                    sql_connection.Open();//SQLPOOLCONNECTION
                    vt.ConnectionString = Sql.Connection_String;//SQLPOOLCONNECTION
                }//SQLPOOLCONNECTION
            }//SQLPOOLCONNECTION
            catch (System.Exception)//SQLPOOLCONNECTION
            {//SQLPOOLCONNECTION
                sql_connection = new SqlConnection(Sql.Alternate_Connection_String);//SQLPOOLCONNECTION
            }//SQLPOOLCONNECTION

            try//SQLPOOLCONNECTION
            {//SQLPOOLCONNECTION
                // Second attempt, skipped when the first succeeded because the state is already
                // Open. Example: primary refused and alternate accepted leaves vt on the alternate
                // string; both refused sets the connection to null, raises error 1000 and returns.
                if (sql_connection.State != System.Data.ConnectionState.Open)//SQLPOOLCONNECTION
                {//SQLPOOLCONNECTION
                    sql_connection.Open();//SQLPOOLCONNECTION
                    vt.ConnectionString = Sql.Alternate_Connection_String;//SQLPOOLCONNECTION
                }//SQLPOOLCONNECTION
            }//SQLPOOLCONNECTION
            catch (System.Exception)//SQLPOOLCONNECTION
            {//SQLPOOLCONNECTION
                sql_connection = null;//SQLPOOLCONNECTION
                if (On_SQL_Error != null) On_SQL_Error(this, new On_SQL_Error_EventArgs() { ID = this.SQL_Yaz_TagID, Error_ID = 1000 }); //SQLPOOLCONNECTION ya da errro//SQLPOOLCONNECTION

                return;//SQLPOOLCONNECTION
            }//SQLPOOLCONNECTION
            #endregion SQLPOOLCONNECTION






            // tabloKontrol is reused below as the per-column found flag.
            bool tabloKontrol = Sql.Tablo_Kontrol(Sql.Tablo_Adi, vt, sql_connection);  
            if (!tabloKontrol)                  //AutoAde
            {
                bool tabloEkle = Sql.Tablo_Ekle(Sql.Tablo_Adi, vt, sql_connection); //AutoAde
                if (!tabloEkle)     //AutoAde
                {
                    Tools.Message_Form(Sql.Tablo_Adi + a._30f, a._30e, Genel_Formlar.Goruntuleme_Araclari.Mesaj_Tipi.Hata, SolraRo_Language.English);
                    if (On_SQL_Error != null) On_SQL_Error(this, new On_SQL_Error_EventArgs() { ID = this.SQL_Yaz_TagID, Error_ID = 1001 }); //SQLPOOLCONNECTION ya da errro//SQLPOOLCONNECTION
                    return;     //AutoAde
                }
            }     //AutoAde

            // Formats the column query with the open database's name and the table name.
            string sorgu = string.Format(Sutun_Kontrol_Sorgusu, sql_connection.Database, Sql.Tablo_Adi);//	//SQLKolonlariOku22042 //AutoAde
            DataTable devamTablosu = vt.TabloAl(sorgu, sql_connection);			//SQLKolonlariOku22042 //AutoAde
            // If the column query fails or returns no rows, neither pass below runs, so no column
            // is added or retyped.
            if (devamTablosu != null)			        //AutoAde
                if (devamTablosu.Rows.Count != 0)// SQL  //AutoAde
                {
                    // First pass, adding missing columns. Names are compared exactly and
                    // case-sensitively. For a null slot the flag stays false, so Sutun_Ekle is
                    // called with null and returns false at once.
                    for (int i = 0; i < Sql.tabloSutun_List.Length; i++)        //AutoAde
                    {
                        tabloKontrol = false;                   //AutoAde
                        if (Sql.tabloSutun_List[i] != null)     //AutoAde
                        {
                            for (int j = 0; j < devamTablosu.Rows.Count; j++) //AutoAde
                            {
                                if (devamTablosu.Rows[j][0].ToString() == Sql.tabloSutun_List[i].sutunAdi)//AutoAde
                                {
                                    tabloKontrol = true;        //AutoAde
                                    break;      //AutoAde
                                }
                            }
                        }
                        if (!tabloKontrol)  //AutoAde
                        {
                            Sql.Sutun_Ekle(Sql.tabloSutun_List[i], vt, sql_connection);         //AutoAde
                        }
                    }
                    // Second pass, changing types. Only columns present in the earlier result are
                    // checked, so a column added by the first pass is not re-checked and keeps the
                    // type Sutun_Ekle gave it. Tools.VT_PLC_Tip_Karsilastirma compares the
                    // database type text with the tag's PLC data type.
                    for (int i = 0; i < Sql.tabloSutun_List.Length; i++)//AutoAde
                    {
                        if (Sql.tabloSutun_List[i] != null)     //AutoAde
                        {
                            for (int j = 0; j < devamTablosu.Rows.Count; j++) //AutoAde
                            {
                                if (devamTablosu.Rows[j][0].ToString() == Sql.tabloSutun_List[i].sutunAdi)//AutoAde
                                {
                                    if (Sql.Connect.TagID_To_PLCTag(Sql.tabloSutun_List[i].Tag_ID) != null)//AutoAde
                                    {
                                        if (!Tools.VT_PLC_Tip_Karsilastirma(devamTablosu.Rows[j][1].ToString(), Sql.Connect.TagID_To_PLCTag(Sql.tabloSutun_List[i].Tag_ID).Adres_To_Veri_Tipi()))                   //AutoAde
                                        {
                                            Sql.Sutun_Tip_Degistir(Sql.tabloSutun_List[i], vt, sql_connection);          //AutoAde
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            try//SQLPOOLCONNECTION
            {//SQLPOOLCONNECTION
                // The connection object is kept for reuse by the edge handler; only its open state
                // ends here, and close errors are ignored.
                if (sql_connection.State != System.Data.ConnectionState.Closed) sql_connection.Close();				//SQLPOOLCONNECTION
            }//SQLPOOLCONNECTION
            catch (System.Exception)//SQLPOOLCONNECTION
            {//SQLPOOLCONNECTION
            }//SQLPOOLCONNECTION
        }




        /// <summary>
        /// Runs the start-up steps; tetik true clears the done flag so they run again. At run time
        /// the trigger tag is resolved and subscribed before the database is prepared, so the
        /// subscription exists even when the database set-up fails, and each edge then opens the
        /// connection itself.
        /// </summary>
        void BaglantiButonVeriTabaniKurulumuVerileriYukle(bool tetik = false)
        {

            if (tetik) _BaglantiButonVeriTabaniKurulumuVerileriYukleKullanildi = false;


            if (_BaglantiButonVeriTabaniKurulumuVerileriYukleKullanildi == true) return;

            if (!this.DesignMode)
            {
                SQL_TagYUkle();

                SQL_BaglantisiButonVeriTabaniKurulumuVerileriYukle();//SQLPOOLCONNECTION55
            }

            // Marks the steps as done whether or not the database set-up succeeded.
            SQL_veriTabaniKurulum();

            try
            {
                // In design mode the connection object is given its start-up data twice, 500 ms
                // apart; any exception is ignored.
                if (this.DesignMode)
                {
                    Connect.DesignModda_BaslangicVerileri();
                    Tools.Bekleme(500);
                    Connect.DesignModda_BaslangicVerileri();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Marks the set-up as done, so a later call without tetik skips it.
        /// </summary>
        void SQL_veriTabaniKurulum()
        {
            // The flag set here is cleared only when BaglantiButonVeriTabaniKurulumuVerileriYukle
            // is called with tetik true.
            _BaglantiButonVeriTabaniKurulumuVerileriYukleKullanildi = true;
        }
        /// <summary>
        /// Polls until the control can start. In the designer the first tick stops and disposes the
        /// timer. At run time each tick returns early until Connect resolves and its tag list is
        /// loaded and non-empty; then the start-up runs with tetik true and the timer is switched
        /// off.
        /// </summary>
        private void Timer_Yukleme_Elapsed(System.Object sender, System.Timers.ElapsedEventArgs e)//56 Win-Lock //AutoAde
        {
            if (this.DesignMode)
            {
                timer_Yukleme.Enabled = false;//56 Win-Lock //AutoAde
                timer_Yukleme.Dispose();				//56 Win-Lock //AutoAde
                timer_Yukleme = null;				//56 Win-Lock //AutoAde
            }
            else
            {


                if (Connect == null) return;//56 Win-Lock //AutoAde
                if (Connect.PLCTagList == null) return;//56 Win-Lock //AutoAde
                if (!Connect.PLCTagList_Yuklendi) return; //56 Win-Lock //AutoAde
                if (Connect.PLCTagList.Count == 0) return;//56 Win-Lock //AutoAde

                BaglantiButonVeriTabaniKurulumuVerileriYukle(true);//SQLPOOLCONNECTION55
                timer_Yukleme.Enabled = false;//56 Win-Lock //AutoAde
            }





        }

        /// <summary>
        /// Resolves the trigger tag, subscribes to its Tag_Changed event and immediately calls the
        /// handler with a null sender, so the edge memory starts from the current value. Nothing
        /// happens without a trigger ID, when the tag is already cached, or without a connection.
        /// </summary>
        void SQL_TagYUkle()
        {
            if (SQL_Yaz_TagID == Tools.Bos_TagID) { return; }			//SQLYaz //AutoAde
            if (SQL_Yaz == null)			//SQLYaz //AutoAde
            {
                if (Connect != null)		//SQLYaz //AutoAde
                {
                    // A null result, for an ID not in the list, leaves SQL_Yaz null and skips the
                    // subscription.
                    SQL_Yaz = (from PLCTag c in Connect.PLCTagList where (c.tagID == this.SQL_Yaz_TagID) select c).FirstOrDefault();			//SQLYaz //AutoAde
                    if (SQL_Yaz != null)		//SQLYaz //AutoAde
                    {
                        SQL_Yaz.Tag_Changed += new Tag_Value_Changed_Handler(this.delegate_func_SQLYaz_PLC_VeriDegisimi);		//SQLYaz //AutoAde
                        Tag_Value_Changed_EventArgs _args = new Tag_Value_Changed_EventArgs();				//SQLYaz //AutoAde
                        // _args carries the current value, but the handler reads the value from
                        // the connection itself instead.
                        _args.new_Tag_Value = Connect.TagList_DegerAl(this.SQL_Yaz_TagID);				//SQLYaz //AutoAde
                        delegate_func_SQLYaz_PLC_VeriDegisimi(null, _args);				//SQLYaz //AutoAde
                    }
                }
            }
        }



        /// <summary>
        /// Turns a rising edge of the trigger into one insert. The value is read from the
        /// connection, not from e; null or non-boolean values are ignored, false arms the edge, and
        /// true after false raises On_SQL_Write_Received, opens the connection, inserts one row
        /// from the active columns, writes the completion tag, raises On_SQL_Kayit_Yapildi and
        /// closes the connection. The outer catch swallows any exception.
        /// </summary>
        void delegate_func_SQLYaz_PLC_VeriDegisimi(object sender, Tag_Value_Changed_EventArgs e)
        {
            try//PLC_ErrorChecking
            {//PLC_ErrorChecking
                if (this.DesignMode) return;//PLC_ErrorChecking
                if (SQL_Yaz_TagID == Tools.Bos_TagID) return;
                object deger = Connect.TagList_DegerAl(SQL_Yaz_TagID);//PLC_ErrorChecking
                if (deger == null) return;//PLC_ErrorChecking
                try//PLCDialog15
                {//PLCDialog15

                    // Probe only: a value Convert.ToBoolean cannot handle, such as the string
                    // "abc", ends the handler without touching the edge memory.
                    Convert.ToBoolean(deger);//PLCDialog15
                }//PLCDialog15
                catch (Exception)//PLCDialog15
                { return; }//PLCDialog15


                // A false value arms the edge, so the next true value produces a row.
                if (Convert.ToBoolean(deger) == false) { yukselen_Kenar_HMI_SQL_Tag_Degisti = false; return; }//PLC_ErrorChecking


                /////////////////////Yükselen Kenar Kontrolü
                if (Convert.ToBoolean(deger) == true && yukselen_Kenar_HMI_SQL_Tag_Degisti == false)//PLC_ErrorChecking
                {//PLC_ErrorChecking

                    //INPUT Olayı
                    //PLC_ErrorChecking
                    yukselen_Kenar_HMI_SQL_Tag_Degisti = true;//PLC_ErrorChecking




                    try//ETernet
                    {//ETernet
                        // If Connect.TagID_To_PLCTag returns null, the property access throws
                        // inside this try, so only the event is skipped.
                        if (On_SQL_Write_Received != null) On_SQL_Write_Received(this, new On_SQL_Write_Received_EventArgs() { Write_Tag_ID = this.SQL_Yaz_TagID, TagAddress = Connect.TagID_To_PLCTag(this.SQL_Yaz_TagID).tagAddress, TagValue = deger });
                    }//ETernet
                    catch (Exception)//ETernet
                    { }//ETernet


                    #region SQLPOOLCONNECTION
                    // Same primary-then-alternate open as the set-up. If both fail, error 1000 is
                    // raised and no row is written for this edge; the edge memory is already true,
                    // so the trigger must fall and rise again before another attempt.
                    if (sql_connection == null) sql_connection = new SqlConnection(Connection_String);//SQLPOOLCONNECTION
                    try//SQLPOOLCONNECTION
                    {//SQLPOOLCONNECTION
                        if (sql_connection.State != System.Data.ConnectionState.Open)//SQLPOOLCONNECTION
                        {//SQLPOOLCONNECTION
                            sql_connection.Open();//SQLPOOLCONNECTION
                            vt.ConnectionString = this.Connection_String;//SQLPOOLCONNECTION
                        }//SQLPOOLCONNECTION

                    }//SQLPOOLCONNECTION
                    catch (System.Exception)//SQLPOOLCONNECTION
                    {//SQLPOOLCONNECTION
                        sql_connection = new SqlConnection(Alternate_Connection_String);//SQLPOOLCONNECTION
                    }//SQLPOOLCONNECTION


                    try//SQLPOOLCONNECTION
                    {//SQLPOOLCONNECTION
                        if (sql_connection.State != System.Data.ConnectionState.Open)//SQLPOOLCONNECTION
                        {//SQLPOOLCONNECTION
                            sql_connection.Open();//SQLPOOLCONNECTION
                            vt.ConnectionString = Alternate_Connection_String;//SQLPOOLCONNECTION
                        }//SQLPOOLCONNECTION

                    }//SQLPOOLCONNECTION
                    catch (System.Exception)//SQLPOOLCONNECTION
                    {//SQLPOOLCONNECTION
                        sql_connection = null;//SQLPOOLCONNECTION
                        if (On_SQL_Error != null) On_SQL_Error(this, new On_SQL_Error_EventArgs() { ID = this.SQL_Yaz_TagID, Error_ID = 1000 });//SQLPOOLCONNECTION
                        return;//SQLPOOLCONNECTION
                    }//SQLPOOLCONNECTION
                    #endregion SQLPOOLCONNECTION



                    // sorgu is used as a string.Format pattern: {0} gets the column list and {1}
                    // the parameter list.
                    string sorgu = a.SQL_InsertSqlOne + Tablo_Adi + a.SQL_InsertSqlTwo;                            //AutoAde
                    string Sql_Sutunlar = a.BosMetin;                          //AutoAde
                    string Sql_Degerler = a.BosMetin;                          //AutoAde
                    string DegerCek = a.BosMetin;                              //AutoAde
                    SqlCommand komut = new SqlCommand();

                    // A slot contributes a column only when it is non-null, Aktif, its tag
                    // resolves on the connection and its tag ID is not empty.
                    for (int i = 0; i < tabloSutun_List.Length; i++)//AutoAde
                    {
                        if (tabloSutun_List[i] != null)//AutoAde
                        {
                            if (tabloSutun_List[i].Aktif)
                            if (Tools.PLCTagList_tagID_To_PLCTag(Connect, tabloSutun_List[i].Tag_ID) != null)//AutoAde
                                if (tabloSutun_List[i].Tag_ID != Tools.Bos_TagID)//AutoAde
                                {
                                    // ilkSutun is true while no column has been added yet, so the
                                    // first name and parameter get no leading a.Virgul.
                                    bool ilkSutun = Sql_Sutunlar == a.BosMetin;
                                    if (!ilkSutun) Sql_Sutunlar = Sql_Sutunlar + a.Virgul + tabloSutun_List[i].sutunAdi.ToString();//AutoAde
                                    else Sql_Sutunlar = tabloSutun_List[i].sutunAdi.ToString();//AutoAde

                                    // Parameter names use the slot index, not a running count.
                                    // Example: active slots 0 and 3 give the values list
                                    // "@p0,@p3"; names stay unique because each index is used
                                    // once.
                                    DegerCek = "@p" + i.ToString();  //AutoAde
                                    object parametreDegeri;

                                    // Converts each tag value for its parameter: string and char
                                    // as text, DTL as DateTime, Date as the date part of a
                                    // DateTime, bool as 1 or 0, anything else as text with every
                                    // a.Virgul replaced by a.Nokta. A null tag value throws here
                                    // and the outer catch abandons the whole row.
                                    Veri_Tipi Veri_Tipi = Tools.PLCTagList_tagID_To_PLCTag(Connect, tabloSutun_List[i].Tag_ID).Adres_To_Veri_Tipi();//AutoAde
                                    if (Veri_Tipi == Veri_Tipi.VT_String || Veri_Tipi == Veri_Tipi.VT_Char)		//SQLENUMGUNCEL //AutoAde
                                        parametreDegeri = Connect.TagList_DegerAl(tabloSutun_List[i].Tag_ID).ToString();		//SQLENUMGUNCEL //AutoAde
                                    else if (Veri_Tipi == Veri_Tipi.VT_DTL) parametreDegeri = Convert.ToDateTime(Connect.TagList_DegerAl(tabloSutun_List[i].Tag_ID).ToString());//AutoAde
                                    else if (Veri_Tipi == Veri_Tipi.VT_Date) parametreDegeri = Convert.ToDateTime(Connect.TagList_DegerAl(tabloSutun_List[i].Tag_ID).ToString()).Date;//AutoAde
                                    else if (Veri_Tipi == Veri_Tipi.VT_Bool) parametreDegeri = (Convert.ToBoolean(Connect.TagList_DegerAl(tabloSutun_List[i].Tag_ID)) ? 1 : 0);	//SQLENUMGUNCEL //AutoAde
                                    else parametreDegeri = Connect.TagList_DegerAl(tabloSutun_List[i].Tag_ID).ToString().Replace(a.Virgul, a.Nokta);//AutoAde

                                    // AddWithValue infers the SQL parameter type from the CLR type
                                    // of the value: int for the bool case, DateTime for the date
                                    // cases and nvarchar for the text cases.
                                    komut.Parameters.AddWithValue(DegerCek, parametreDegeri);


                                    if (!ilkSutun) Sql_Degerler = Sql_Degerler + a.Virgul + DegerCek;//AutoAde
                                    else Sql_Degerler = DegerCek;//AutoAde
                                }
                        }
                    }


                    // No usable column means no statement; the handler returns before executing.
                    if (Sql_Sutunlar.Trim() == a.BosMetin) return;      //AutoAde		//SQLDenemeAsenkron22042 //AutoAde 
                    if (Sql_Degerler.Trim() == a.BosMetin) return;      //AutoAde		//SQLDenemeAsenkron22042 //AutoAde 

                    int devam22;
                    komut.CommandText = string.Format(sorgu, Sql_Sutunlar, Sql_Degerler);
                    komut.Connection = sql_connection;
                    // Komut_Calistir disposes the command and returns the affected row count, or
                    // -1 on any exception.
                    devam22 = Komut_Calistir(komut);          //AutoAde 
                    // Any count other than 0 and -1 counts as saved: 0 means no row was inserted
                    // and -1 means the command failed, and both skip the completion tag and the
                    // saved event. Example: one inserted row returns 1 and both follow.
                    if (devam22 != 0 && devam22 != -1)//AutoAde
                    {

                        // The completion tag is written true only when it resolves and is not the
                        // empty ID; nothing in this handler resets it to false.
                        if (Connect.TagID_To_PLCTag(SQL_Yazildi_TagID) != null)//AutoAde
                            if (SQL_Yazildi_TagID != Tools.Bos_TagID)//AutoAde
                            {
                                Connect.TagList_Deger_Yaz(SQL_Yazildi_TagID, true, false); //AutoAde
                            }
                        if (On_SQL_Kayit_Yapildi != null) On_SQL_Kayit_Yapildi(this, new On_SQL_Record_Saved_EventArgs() { Write_Tag_ID = this.SQL_Yaz_TagID, Write_Tag_TagAddress = Connect.TagID_To_PLCTag(this.SQL_Yaz_TagID).tagAddress });
                    }


                    try//SQLPOOLCONNECTION
                    {//SQLPOOLCONNECTION
                        // Closed after the command runs, whatever its result; close errors are
                        // ignored.
                        if (sql_connection.State != System.Data.ConnectionState.Closed) sql_connection.Close();//SQLPOOLCONNECTION
                    }//SQLPOOLCONNECTION
                    catch (System.Exception)//SQLPOOLCONNECTION
                    {//SQLPOOLCONNECTION
                    }//SQLPOOLCONNECTION

                    //PLC_ErrorChecking
                }      //PLC_ErrorChecking

            }          //PLC_ErrorChecking
            catch (Exception)//PLC_ErrorChecking
            {//PLC_ErrorChecking
            }//PLC_ErrorChecking
        }

        /// <summary>
        /// Executes the command and disposes it through using; disposing the command does not close
        /// its connection. Any exception becomes -1, the same value ExecuteNonQuery returns for
        /// statements other than insert, update or delete, so callers cannot tell those cases
        /// apart.
        /// </summary>
        private static int Komut_Calistir(SqlCommand komut)
        {
            using (komut)
            {
                try
                {
                    return komut.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    return -1;
                }
            }
        }

        #endregion KLASIKSQL



        #region ONINIT

        /// <summary>
        /// Guard for SQL_BaglantisiButonVeriTabaniKurulumuVerileriYukle; set on first entry, even
        /// if that run then fails.
        /// </summary>
        private bool _SQL_BaglantisiKurulumuKullanildi = false;
        /// <summary>
        /// Done flag for the start-up steps; set by SQL_veriTabaniKurulum and cleared when
        /// BaglantiButonVeriTabaniKurulumuVerileriYukle is called with tetik true.
        /// </summary>
        private bool _BaglantiButonVeriTabaniKurulumuVerileriYukleKullanildi = false;

        #endregion ONINIT




        #region STYLING

        public object Goruntuleme_Araclari { get { return goruntuleme_Araclari; } private set { goruntuleme_Araclari = value; } }//Goruntuleme_Araclari_Text//Goruntuleme_Araclari //AutoAde
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        object goruntuleme_Araclari = null;//Goruntuleme_Araclari_Text//Goruntuleme_Araclari //AutoAde


        #endregion

        /// <summary>
        /// Explicit interface member that forwards ISolraRo_Control.Name to the control's own Name.
        /// </summary>
        string ISolraRo_Control.Name { get { return this.Name; } set { this.Name = value; } }
    }


}
