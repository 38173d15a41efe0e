/*
 * A Windows Forms ListBox lists the rows of one data area read through an HMI_Connect and keeps
 * its selection in step with a Recete_Grubu's Aktif_Recete in both directions. A 250 ms timer
 * waits until the connection and its tag list are loaded, then Recete fills Items with each row's
 * column 1 text and the index-aligned BulunanBilesenNo_Listesi with the row's column 0 ID. Picking
 * a row writes its ID to Aktif_Recete, and the group's events move the selection or reload the
 * rows. The connection is found lazily by Connect_Nesne_ID. A designer and an action list choose
 * the connection and the IDs through dialogs and property descriptors.
 */
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;
using EvnoTix.Genel_Formlar.Recete_Araclari;
using EvnoTix.Genel_Formlar.Ayar_Araclari;
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Security.Permissions;
using EvnoTix.Genel_Formlar.Secim_Araclari;
using System.Threading;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Runtime flow: the constructor starts the load timer, Timer_Yukleme_Elapsed calls Recete once
    /// the connection is ready, and from then on the three event handlers below keep Items,
    /// BulunanBilesenNo_Listesi and the group's active entry consistent.
    /// </summary>
    [ToolboxItem(true)]
    [Designer(typeof(HMI_RecipeList_Designer))]
    [Browsable(false)]
    [RefreshProperties(RefreshProperties.None)]
    public class HMI_RecipeList : ListBox, ISolraRo_Control, I_Recete
    {
        


            #region "SİSTEM TANIMLARI"
            /// <summary>
            /// Set to true by Connect_Getir when the found connection reports License_Status.Free
            /// at run time. Once it is true, both AktifRecete_Degisti and SelectedIndexChanged
            /// return at once, so the selection and the group's active entry stop following each
            /// other.
            /// </summary>
            bool FormYuklenmisGibi = false;
            /// <summary>
            /// System.Timers.Timer raises Elapsed on a thread-pool thread. SynchronizingObject
            /// marshals it to the control's thread, and the handler waits until the handle exists.
            /// </summary>
            public System.Timers.Timer timer_Yukleme = new System.Timers.Timer();
            /// <summary>
            /// Holds the column 0 ID of each row at the same index as that row's text in Items.
            /// Every lookup from a selected index to an ID depends on the two lists having equal
            /// length, which SelectedIndexChanged checks before indexing.
            /// </summary>
            ArrayList BulunanBilesenNo_Listesi = new ArrayList();
            /// <summary>
            /// Latched to true by Connect_Getir the first time it runs in design mode and never
            /// cleared in this class. While it is true, the run-time lookup branch in Connect_Getir
            /// is skipped.
            /// </summary>
            public bool _Nesne_DesignMode = false;
            /// <summary>
            /// The group whose events this list handles. It is set by Recete and filled lazily by
            /// SelectedIndexChanged if it is still null.
            /// </summary>
            Recete_Grubu recete = null;
            /// <summary>
            /// Makes Recete run only once. Recete sets it at its end even when nothing was loaded,
            /// and only a call with the argument true clears it again.
            /// </summary>
            bool PLCdenDegerlerOkumaYapildi = false;
            /// <summary>
            /// The number of nested one-pixel rectangles that OnPaint draws. A value of 0 draws no
            /// border.
            /// </summary>
            int BorderSize_ = 1;
            /// <summary>
            /// The constructor subscribes to two static Tools events, which Dispose removes again.
            /// It also starts the load timer at once, in design mode and at run time alike.
            /// </summary>
            public HMI_RecipeList()
            {
                // This is a static switch, so it turns off the cross-thread check for every
                // control in the process, not only for this one.
                Control.CheckForIllegalCrossThreadCalls = false;
                Tools.Yeni_Connect_Yuklendi += Recipe_Yeni_Connect_Yuklendi;
                Tools.Yeni_Bildirim_Yuklendi += Recipe_Yeni_Bildirim_Yuklendi;
                AutoSize = false;
                TextAlign = ContentAlignment.MiddleCenter;
                this.Font = new Font(this.Font.FontFamily, 10F, FontStyle.Bold);
                this.Width = 180;
                this.Height = 200;
                BackColor = Color.White;
                // A value of -1 marks an ID that has not been chosen. Recete, SelectedIndexChanged
                // and ReceteSec all treat either ID at -1 as nothing to load or apply.
                Recete_VeriAlaniID = -1;
                Recete_GrupID = -1;
                Kontrol_Tipi = Component_Type.Recipe;
                Items.Clear();
                this.SelectedIndex = -1;
                this.Cursor = Cursors.Hand;
                this.Click += this_Click;

                this.SelectedIndexChanged += HMI_ReceteGoster_SelectedIndexChanged;
                timer_Yukleme.Elapsed += Timer_Yukleme_Elapsed;
                timer_Yukleme.Interval = 250;
                // The tick can be marshalled only once a window handle exists, which is why the
                // Elapsed handler checks IsHandleCreated first.
                timer_Yukleme.SynchronizingObject = this;
                timer_Yukleme.Enabled = true;

            }
            /// <summary>
            /// A static event keeps a reference to each subscriber. Removing both handlers here
            /// lets a disposed control be collected and stops it from reacting to later Tools
            /// notifications.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    Tools.Yeni_Connect_Yuklendi -= Recipe_Yeni_Connect_Yuklendi;
                    Tools.Yeni_Bildirim_Yuklendi -= Recipe_Yeni_Bildirim_Yuklendi;
                }
                base.Dispose(disposing);
            }
            /// <summary>
            /// Acts only in design mode. When the announced connection has this control's
            /// Connect_Nesne_ID, a new random value goes into Kaydetme_Yardimci, the same property
            /// the action list rewrites after each edit. A null ID makes Trim throw, and the empty
            /// catch swallows that exception.
            /// </summary>
            private void Recipe_Yeni_Bildirim_Yuklendi(object sender, Connecte_Bagli_Nesnelere_Bildirim_Gonder_EventArgs e)
            {
                if (DesignMode == true)
                {
                    try
                    {
                        if (e.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                        {
                            Tools.Nesne_Ozellik_Degeri_Degistir(this, "Kaydetme_Yardimci", Tools.Rastgele_Tam_Sayi(-1));

                        }
                    }
                    catch (Exception) { }
                }
            }

            /// <summary>
            /// Acts only in design mode. It adopts the announced connection when the trimmed IDs
            /// match, so the Connect getter and the design-mode timer tick find the connect field
            /// already set without searching for it.
            /// </summary>
            private void Recipe_Yeni_Connect_Yuklendi(object sender, Yeni_Connect_Yuklendi_EventArgs e)
            {
                if (DesignMode == true)
                {
                    try
                    {
                        if (e.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim()) {
                            connect = e.Yuklenen_Connect; 
                        }
                    }
                    catch (Exception) { }
                }
            }

            /// <summary>
            /// At run time only, clicking the list when its connection reports License_Status.Free
            /// paints the list red on white and shows a blocking message box.
            /// </summary>
            private void this_Click(object sender, System.EventArgs e)
            {
                if (this.DesignMode == false)
                {
                    if (Connect != null)
                    {
                        if (Connect.LicenseStatus == License_Status.Free)
                        {
                            BackColor = Color.Red;
                            ForeColor = Color.White;
                            MessageBox.Show("7-2-3-ST-CPU  (MAIN CPU) projesinde sadece 5 değişken (500Kb) ücretsiz kullanabilirsiniz.\nDaha fazlası için Lisans satın almalısınız.", "ValriLix Recipe®  ValneLin PLC Manager", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                }
            }


            /// <summary>
            /// İç Sistemlerde kullanılmak
            /// Değişikliklerin algılanması için....
            /// </summary>
            [Browsable(false)]
            public new int Kaydetme_Yardimci { get; set; }
            /// <summary>
            /// Hides the inherited TextAlign. The value is stored only in _TextAlign, and the
            /// drawing code in this class does not read it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private ContentAlignment _TextAlign;
            public new ContentAlignment TextAlign
            {
                get
                {
                    return _TextAlign;
                }
                set
                {
                    _TextAlign = value;
                }
            }
            /// <summary>
            /// Hides the inherited DataBindings with a plain stored BindingContext and keeps it out
            /// of the property grid.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private BindingContext _DataBindings;
            [Browsable(false)]
            public new BindingContext DataBindings
            {
                get
                {
                    return _DataBindings;
                }
                set
                {
                    _DataBindings = value;

                }
            }
            bool _FormAc= false;
            public bool FormAc
            {
                get => _FormAc;
                set
                {
                    
                }
            }
            /// <summary>
            /// Assigning Items[0] replaces that list entry, so writing a placeholder and then the
            /// old text back leaves the text unchanged but makes the list take the entry in again.
            /// An empty list is left untouched.
            /// </summary>
            public void Text_Update(){
                if (Items.Count == 0) return;
                String eski_tag_adi_1 = Items[0].ToString();
                Items[0] = Resources.Tools.ReceteListesi_Nesnesi_Baslangic_Degeri;
                Items[0] = eski_tag_adi_1;
            }
            /// <summary>
            /// The constructor sets this to Component_Type.Recipe.
            /// </summary>
            [Category("Recete_Grubu"), Browsable(false), ParenthesizePropertyName(true)]
            public Component_Type Kontrol_Tipi { get; set; }
            /// <summary>
            /// Together with Recete_VeriAlaniID, this selects which data area's rows are listed.
            /// Both are -1 until ReceteSec applies a choice.
            /// </summary>
            [Category("Recete_Grubu"), Browsable(false), ParenthesizePropertyName(true)]
            public int Recete_GrupID { get; set; }

            [Category("Recete_Grubu"), Browsable(false), ParenthesizePropertyName(true)]
            public int Recete_VeriAlaniID { get; set; }


            /// <summary>
            /// Each border setter calls Invalidate, so a change is repainted through OnPaint
            /// straight away.
            /// </summary>
            [Category("Border"), Browsable(false), ParenthesizePropertyName(true)]
            public int BorderSize { get { return BorderSize_; } set { BorderSize_ = value; Invalidate(); } }
            private Border_Tipi BorderTipi_;
            [Category("Border"), Browsable(false), ParenthesizePropertyName(true)]
            public Border_Tipi BorderTipi { get { return BorderTipi_; } set { BorderTipi_ = value; Invalidate(); } }
            private Color BorderColor_ = Color.Black;
            [Category("Border"), Browsable(false), ParenthesizePropertyName(true)]
            public Color BorderColor { get { return BorderColor_; } set { BorderColor_ = value; Invalidate(); } }

            [Browsable(false)]
            [Category("Sistem_Grubu")]
            public HMI_Connect_Sanal Connect_Sanal { get; set; }
            /// <summary>
            /// The key used to match connections. Both Tools event handlers and Connect_Getir
            /// compare it trimmed against Nesne_ID.
            /// </summary>
            public string Connect_Nesne_ID { get; set; }
            /// <summary>
            /// Chooses the Connect_Getir branch. When false, only the owning form is searched; when
            /// true, the master page is searched as well.
            /// </summary>
            public bool Connect_Nesnesi_MasterPage_de { get; set; }
            /// <summary>
            /// In design mode the Connect getter fills this and Connect_Name from the connection it
            /// resolves. ConnectSec also writes both through property descriptors.
            /// </summary>
            public string Connect_Form_Adi { get; set; }
            public string Connect_Name { get; set; }

            /// <summary>
            /// Sets the backing field directly, which skips the form search and the license check
            /// in Connect_Getir.
            /// </summary>
            public void Connect_Yukle(HMI_Connect _connect)
            {
                connect = _connect;
            }

            /// <summary>
            /// A cache filled by Connect_Getir, Connect_Yukle and Recipe_Yeni_Connect_Yuklendi. The
            /// Connect getter searches only while this field is null.
            /// </summary>
            public HMI_Connect connect;
            [Category("Sistem_Grubu"), Browsable(false), ParenthesizePropertyName(true)]
            public HMI_Connect Connect
            {
                // A null cache triggers a search. In design mode every read then copies the owning
                // form's name, the connection's name and its ID into the three descriptive
                // properties. If anything throws, the getter searches once more and returns
                // whatever the field then holds.
                get
                {
                    try
                    {
                        if (connect == null)
                        {

                            Connect_Getir();
                        }

                        if (connect != null)
                        {
                            if (this.DesignMode == true)
                            {
                                Connect_Form_Adi = Tools.Nesnenin_Bulundugu_Form(connect).Name;
                                Connect_Name = connect.Name;
                                Connect_Nesne_ID = connect.Nesne_ID;
                            }

                        }


                        return connect;
                    }
                    catch (Exception)
                    {

                        Connect_Getir();
                        return connect;
                    }
                }

            }

            /// <summary>
            /// Resolves the connection by Connect_Nesne_ID and caches it only when one is found, so
            /// a failed lookup leaves the field as it was. A control not yet placed on a form gets
            /// null. Example: with the flag for the master page set at run time, the owning form is
            /// tried first and then Tools._MasterPage.
            /// </summary>
            [Category("Sistem_Grubu"), Browsable(false), ParenthesizePropertyName(true)]
            public HMI_Connect Connect_Getir()
            {
                HMI_Connect connect = null;
                // Nesnenin_Bulundugu_Form is called up to three times in this method, and the
                // first two calls guard against a control that is not on a form or a form without
                // a name.
                if (Tools.Nesnenin_Bulundugu_Form(this) == null) { return null; } if (Tools.Nesnenin_Bulundugu_Form(this).Name == null) { return null; }
                if (this.DesignMode == true) { _Nesne_DesignMode = true; }
                if (Connect_Nesnesi_MasterPage_de == false)
                {
                    connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                }
                else
                {


                    // In design mode the owning form is tried first. The global master-page list
                    // is scanned only when that finds nothing and Tools reports that it has
                    // finished loading.
                    if (this.DesignMode == true)
                    {
                        connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                        if ((connect == null) && _Nesne_DesignMode)
                        {
                            try
                            {
                                if (Tools.Yuklendi == false) { return null; }
                                if (Tools.MasterPage_Connect_Listesi == null) { return null; }
                                for (int i = 0; i < Tools.MasterPage_Connect_Listesi.Length; i++)
                                {
                                    // Pumps the message queue once for each element while scanning
                                    // the list.
                                    Application.DoEvents();
                                    if (Tools.MasterPage_Connect_Listesi[i] != null)
                                    {
                                        if (Tools.MasterPage_Connect_Listesi[i].Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                                        {
                                            connect = Tools.MasterPage_Connect_Listesi[i];
                                            break;
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            {

                                return null;
                            }
                        }
                    }
                    else if (this.DesignMode == false && _Nesne_DesignMode == false)
                    {

                        try
                        {
                            connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                            if (connect == null) { connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools._MasterPage, Connect_Nesne_ID); }
                        }
                        catch (Exception)
                        {

                            return null;
                        }
                    }
                }
                // At run time a Free license status clears the cache, marks the list as blocked
                // and returns null. The Connect getter therefore keeps searching, and the timer's
                // null check keeps Recete from running.
                if (this.DesignMode == false)
                {
                    if (connect != null)
                    {
                        if (connect.LicenseStatus == License_Status.Free)
                        {
                            FormYuklenmisGibi = true;
                            this.connect = null;
                            BackColor = Color.Red;
                            ForeColor = Color.White;
                            Text = Resources.Tools.License_Uyari_Lisans_Kara_Liste;
                            return null;
                        }
                    }
                }

                if (connect != null)
                {
                    this.connect = connect;
                }

               return connect;
               
            }



            /// <summary>
            /// Both event wrappers only forward to the base events. Their purpose is to hide the
            /// events from the property grid.
            /// </summary>
            [Browsable(false)]
            public new event EventHandler Click
            {
                add { base.Click += value; }
                remove { base.Click -= value; }
            }
            [Browsable(false)]
            public new event EventHandler SelectedIndexChanged
            {
                add { base.SelectedIndexChanged += value; }
                remove { base.SelectedIndexChanged -= value; }
            }


            /// <summary>
            /// Fills the list once. In design mode it shows a single placeholder entry made from
            /// the data area's name. At run time it loads every row and selects the one whose ID
            /// matches the group's selected VeriID. Example: rows (7,"A") and (9,"B") with selected
            /// ID 9 give Items A,B, IDs 7,9 and SelectedIndex 1.
            /// </summary>
            private void Recete(bool UserPlc_ReceteDegistirOnlydan = false)
            {
                if (UserPlc_ReceteDegistirOnlydan == true) { PLCdenDegerlerOkumaYapildi = false; }
                if (PLCdenDegerlerOkumaYapildi == true) return;

                if (this.DesignMode == true)
                {
                    // Runs Tools.Start_Fonksiyon in design mode if it has not run yet, before the
                    // connection's design data is needed.
                    if (Tools.start_Fonksiyon_Calisti == false)
                    {
                        Tools.Start_Fonksiyon(this, Resources.Tools.Reply);
                    }

                }
                if (this.DesignMode == false)
                {
                    Items.Clear();
                }

                try
                {
                    // If the data area cannot be found, reading veriAlaniAdi throws. The catch
                    // then leaves the list empty.
                    if (DesignMode)
                    {
                        Connect.DesignModda_BaslangicVerileri();
                        Recete_VeriAlani recete_verialani_1 = Connect.Recete_VeriAlani_Getir(Recete_GrupID, Recete_VeriAlaniID);



                        Items.Clear();
                        Items.Add(Resources.Tools.Reply_Nesnesi_Baslangic_Degeri + recete_verialani_1.veriAlaniAdi);
                        Connect.DesignModda_BaslangicVerileri();
                        Items.Clear();
                        Items.Add(Resources.Tools.Reply_Nesnesi_Baslangic_Degeri + recete_verialani_1.veriAlaniAdi);
                        SelectedIndex = 0;
                    }
                }
                catch (Exception) { }

                if (this.DesignMode == false)
                {



                    if (Connect != null)
                    {
                        Items.Clear();
                        BulunanBilesenNo_Listesi.Clear();
                        // Nothing is loaded while either ID is still -1, although the list has
                        // already been cleared.
                        if ((Recete_GrupID != -1))
                        {
                            if ((Recete_VeriAlaniID != -1))
                            {
                                recete = Connect.Recete_Grubu_Getir(Recete_GrupID);
                                if ((recete != null))
                                {
                                    // These subscriptions let later saves and changes of the
                                    // active entry reach this list through the two handlers below.
                                    recete.AktifRecete_Degisti += recete_grubu_AktifRecete_Degisti;
                                    recete.AktifRecetede_Kayit_Yapildi += recete_grubu_AktifRecetede_Kayit_Yapildi;
                                }
                                DataTable dataTable_1 = Connect.Recete_Veriler_DataTable_Getir(Recete_GrupID, Recete_VeriAlaniID);
                                if ((dataTable_1 != null))
                                {
                                    for (int i = 0; i < dataTable_1.Rows.Count; i++)
                                    {
                                        // Items takes column 1 as the shown text, while
                                        // BulunanBilesenNo_Listesi takes column 0 as the ID. Both
                                        // are appended in the same loop to keep them
                                        // index-aligned.
                                        Items.Add(dataTable_1.Rows[i][1].ToString());
                                        BulunanBilesenNo_Listesi.Add(dataTable_1.Rows[i][0]);
                                    }
                                }
                                try
                                {
                                    // Setting SelectedIndex raises SelectedIndexChanged, which
                                    // already writes the row's ID to Aktif_Recete when it differs.
                                    // The next line then assigns the same ID. If recete is null,
                                    // that assignment throws after the selection has been made,
                                    // and the catch hides the error.
                                    int j = Connect.Recete_Veriler_Secili_VeriID_Getir(Recete_GrupID);

                                    for (int k = 0; k < BulunanBilesenNo_Listesi.Count; k++)
                                    {
                                        if (Convert.ToInt32(BulunanBilesenNo_Listesi[k]) == j)
                                        {
                                            SelectedIndex = k;
                                            recete.Aktif_Recete = Convert.ToInt32(BulunanBilesenNo_Listesi[k]);
                                            break;
                                        }
                                    }

                                }
                                catch (Exception) { }
                            }
                        }

                    }
                }

                // Set on every path, including a missing connection or unset IDs, so only a later
                // call with true loads again.
                PLCdenDegerlerOkumaYapildi = true;
            }

            /// <summary>
            /// Reloads the rows after the group reports a save. A null or empty table clears both
            /// lists. When the count changes, the selection is kept if possible: with 3 items and
            /// index 2 selected, a 2-row table gives index 1 and a 4-row table gives index 3, the
            /// newly added last row.
            /// </summary>
            private void recete_grubu_AktifRecetede_Kayit_Yapildi(object s, ReceteKayit_Yapildi_EventArgs e)
            {
                // The index is captured first because clearing Items resets the selection.
                int SeciliIndex_ = this.SelectedIndex;
                DataTable dataTable_1 = Connect.Recete_Veriler_DataTable_Getir(Recete_GrupID, Recete_VeriAlaniID);
                if ((dataTable_1 == null))
                {
                    Items.Clear();
                    BulunanBilesenNo_Listesi.Clear();
                    return;
                }
                else
                {
                    if (dataTable_1.Rows.Count == 0)
                    {
                        Items.Clear();
                        BulunanBilesenNo_Listesi.Clear();
                        return;
                    }
                    else
                    {
                        // With an unchanged row count only the selected row is treated as saved,
                        // so only its text is replaced. With no selection SeciliIndex_ is -1 and
                        // nothing is replaced.
                        if ((Items.Count == dataTable_1.Rows.Count))
                        {
                            if (SeciliIndex_ >= 0) Items[SeciliIndex_] = dataTable_1.Rows[SeciliIndex_][1].ToString();
                        }
                        else if ((!(Items.Count == dataTable_1.Rows.Count)))
                        {
                            if ((Items.Count > dataTable_1.Rows.Count))
                            {
                                // A shrink keeps an index that is still in range, clamps a larger
                                // one to the last row and leaves -1 as -1.
                                if ((!(SeciliIndex_ < dataTable_1.Rows.Count))) { SeciliIndex_ = dataTable_1.Rows.Count - 1; }
                            }
                            if ((Items.Count < dataTable_1.Rows.Count))
                            {
                                SeciliIndex_ = dataTable_1.Rows.Count - 1;
                            }

                            // The change handler returns on -1, so clearing the selection before
                            // the rebuild writes nothing to the group.
                            SelectedIndex = -1;
                            Items.Clear();
                            BulunanBilesenNo_Listesi.Clear();
                            for (int i = 0; i < dataTable_1.Rows.Count; i++)
                            {
                                Items.Add(dataTable_1.Rows[i][1].ToString());
                                BulunanBilesenNo_Listesi.Add(dataTable_1.Rows[i][0]);
                            }
                            try
                            {
                                // Setting the restored index raises SelectedIndexChanged, which
                                // writes this row's ID to Aktif_Recete if it differs. An index out
                                // of range throws, and the catch leaves the list with no
                                // selection.
                                SelectedIndex = SeciliIndex_;
                            }
                            catch (Exception) { }

                        }
                    }
                }
            }

            /// <summary>
            /// Moves the selection to the row whose ID equals the new active ID. It returns early
            /// when that row is already selected so that no extra change event fires. When no row
            /// matches, the selection stays as it was.
            /// </summary>
            void recete_grubu_AktifRecete_Degisti(object s, AktifRecete_Degisti_EventArgs e)
            {
                if (FormYuklenmisGibi) { return; }
                if (SelectedIndex >= 0 && Convert.ToInt32(BulunanBilesenNo_Listesi[SelectedIndex]) == e.aktifRecete_VeriID) { return; }
                for (int i = 0; i < BulunanBilesenNo_Listesi.Count; i++)
                {
                    if (Convert.ToInt32(BulunanBilesenNo_Listesi[i]) == e.aktifRecete_VeriID)
                    {
                        SelectedIndex = i;
                        break;
                    }
                }
            }

            /// <summary>
            /// Pushes the selected row's ID into the group's Aktif_Recete. The guards skip design
            /// mode, no selection, unset IDs, mismatched lists and a blocked list. Writing only
            /// when the value differs stops a change that came from AktifRecete_Degisti from being
            /// written back to the group.
            /// </summary>
            private void HMI_ReceteGoster_SelectedIndexChanged(object sender, System.EventArgs e)
            {
                if (this.DesignMode == true) { return; }
                if (SelectedIndex == -1) { return; }
                if (this.Recete_GrupID == -1 || this.Recete_VeriAlaniID == -1) { return; }
                if (!(Items.Count == BulunanBilesenNo_Listesi.Count)) return;
                if (Items.Count == 0) return;

                if (FormYuklenmisGibi == true) { return; }
                try
                {
                    // The group is fetched on demand here when Recete has not stored one yet.
                    if (recete == null) { recete = Connect.Recete_Grubu_Getir(this.Recete_GrupID); }

                    if (recete == null) { return; }
                    if (!(Convert.ToInt32(BulunanBilesenNo_Listesi[SelectedIndex]) == recete.Aktif_Recete))
                        recete.Aktif_Recete = Convert.ToInt32(BulunanBilesenNo_Listesi[SelectedIndex]);
                }
                catch (Exception) { }

            }

            private void Timer_Yukleme_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
            {
                // Ticks can still arrive after the timer has been stopped or cleared. A missing
                // handle would make marshalling to this control impossible.
                if (timer_Yukleme == null || timer_Yukleme.Enabled == false || !IsHandleCreated) { return; }
                // In design mode only the connect field is checked, never the Connect property.
                // Once it is set, the list is filled once and the timer is disposed and cleared.
                // At run time the timer is only disabled.
                if (this.DesignMode == true)
                {
                    if (connect != null)
                    {
                    timer_Yukleme.Enabled = false;

                        Recete();
                        timer_Yukleme.Dispose();
                        timer_Yukleme = null;
                    }
                    return;
                }
                // At run time loading waits, polling every 250 ms, until the connection exists and
                // its tag list and objects are loaded and not empty. The timer is stopped before
                // the one load, which waits for the recipes, so later ticks start no second load.
                if (Connect == null) { return; }
                if (Connect.PLCTagList == null) { return; }
                if (Connect.PLCTagList_Yuklendi == false) { return; }
                if (Connect.PLCTagList.Count == 0) { return; }
                if (Connect.ZZ_Nesne_Yuklendi == false) { return; }

                timer_Yukleme.Enabled = false;
                Recete(true);

            }


            #endregion


            /// <summary>
            /// Draws BorderSize nested rectangles, each one pixel inside the last, using the dash
            /// style mapped from BorderTipi_. Example: a 180x200 client area with BorderSize 2
            /// draws (0,0,179,199) and then (1,1,177,197). The -1 is needed because DrawRectangle
            /// covers width+1 pixels, and i&lt;&lt;1 removes i pixels from each side.
            /// </summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                int BorderBoyutu_ = 0;
                int fark_ = BorderBoyutu_;
                int Width = this.ClientSize.Width;
                int GenislikDuzeltme = Width;
                int Height = this.ClientSize.Height;
                int YuzeyDuzeltme = Height;
                Pen myPen = new Pen(BorderColor_);
                DashStyle Ds = DashStyle.Solid;
                switch (BorderTipi_)
                {
                    case Border_Tipi.Solid:
                        Ds = DashStyle.Solid; break;
                    case Border_Tipi.Line:
                        // Border_Tipi.Line maps to a dashed pen. Any value not listed falls back
                        // to a solid pen.
                        Ds = DashStyle.Dash; break;
                    case Border_Tipi.Dot:
                        Ds = DashStyle.Dot; break;
                    case Border_Tipi.Dash_Dot:
                        Ds = DashStyle.DashDot; break;
                    case Border_Tipi.Dash_Dot_Dot:
                        Ds = DashStyle.DashDotDot; break;
                    default:
                        Ds = DashStyle.Solid; break;
                }
                myPen.DashStyle = Ds;
                for (int i = 0; i < BorderSize; i++)
                    e.Graphics.DrawRectangle(myPen, BorderBoyutu_ + i, fark_ + i, GenislikDuzeltme - (i << 1) - 1, YuzeyDuzeltme - (i << 1) - 1);

            }
        

        

        /// <summary>
        /// Maps the interface's Name to the control's own Name property.
        /// </summary>
        string ISolraRo_Control.Name {
            get => Name;
            set => Name = value;
        }
    }


    /// <summary>
    /// Supplies the design-time panel. The action list is created once and cached, and the verb
    /// collection stays empty.
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
public class HMI_RecipeList_Designer : ControlDesigner
    {

        DesignerActionListCollection actionLists;
        HMI_RecipeList Ozellikler;
        /// <summary>
        /// Built on first request and reused afterwards, so a single HMI_RecipeList_ActionList
        /// instance serves this component.
        /// </summary>
        public override System.ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            get
            {
                if (actionLists == null)
                {
                    actionLists = new DesignerActionListCollection();
                    actionLists.Add(new HMI_RecipeList_ActionList(Component));
                }
                return actionLists;
            }
        }

        PropertyDescriptor GetProperty(string propertyName)
        {

            PropertyDescriptor property = System.ComponentModel.TypeDescriptor.GetProperties(Ozellikler)[propertyName];
            if (property == null)
                throw new ArgumentException(Resources.HMIRecipe_ActionList_Fu_nesne_bu_property_bulunamadi,
                                        propertyName);
            return property;
        }

        DesignerVerbCollection designerVerbCollection;

        public override DesignerVerbCollection Verbs
        {
            get
            {
                if (designerVerbCollection == null)
                {
                    designerVerbCollection = new DesignerVerbCollection();
                }
                return designerVerbCollection;
            }
        }

        public HMI_RecipeList_Designer()
        {
        }
    }


    /// <summary>
    /// Action-list properties read from the control directly but write through
    /// PropertyDescriptor.SetValue. That path goes through the designer's change notification, so
    /// edits are recorded for the form rather than only changing the live object.
    /// </summary>
    public class HMI_RecipeList_ActionList : DesignerActionList
    {
        HMI_RecipeList _c;
        DesignerActionUIService designerActionUISvc = null;

        public HMI_RecipeList_ActionList(IComponent component)
            : base(component)
        {
            _c = component as HMI_RecipeList;
            designerActionUISvc = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
        }

        /// <summary>
        /// Looks up a property of the control by name. Most names here come from resource strings.
        /// An unknown name throws ArgumentException carrying the resource message and the name.
        /// </summary>
        PropertyDescriptor GetProperty(string propertyName)
        {

            PropertyDescriptor property = System.ComponentModel.TypeDescriptor.GetProperties(_c)[propertyName];
            if (property == null)
                throw new ArgumentException(Resources.HMIRecipe_ActionList_Fu_nesne_bu_property_bulunamadi,
                                        propertyName);
            return property;
        }

        public Color BackColor
        {
            get { return _c.BackColor; }
            set { GetProperty(Resources.HMIRecipe_ActionList_BackColor).SetValue(_c, value); }
        }
        public Color ForeColor
        {
            get { return _c.ForeColor; }
            set { GetProperty(Resources.HMIRecipe_ActionList_ForeColor).SetValue(_c, value); }
        }
        public Color BorderColor
        {
            get { return _c.BorderColor; }
            set { GetProperty(Resources.HMIRecipe_ActionList_BorderColor).SetValue(_c, value); }
        }
        public int BorderSize
        {
            get { return _c.BorderSize; }
            set { GetProperty(Resources.HMIRecipe_ActionList_BorderSize).SetValue(_c, value); }
        }

        public HMI_Connect Connect
        {
            get { return _c.Connect; }
            set { GetProperty(Resources.Recipe_ActionList_Connect).SetValue(_c, value); }
        }
        /// <summary>
        /// Rebuilds the panel each time the designer asks for it. When the connection and the data
        /// area both resolve, it also resets the control's Items to a single placeholder entry and
        /// refreshes it. Each DesignerActionMethodItem's second argument must name a public method
        /// of this class, and each property item's first argument must name one of its properties.
        /// </summary>
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection dap = new DesignerActionItemCollection();
            if (Connect != null)
            {
                Recete_VeriAlani veri = Connect.Recete_VeriAlani_Getir(_c.Recete_GrupID, _c.Recete_VeriAlaniID);
                if (veri != null)
                {

                    dap.Add(new DesignerActionHeaderItem(
                          Resources.Tools.Data_Tags_Basligi));
                    dap.Add(new DesignerActionTextItem(Resources.Tools.HMIRecipe_ActionList_Label_Variable_Text_2 + veri.veriAlaniAdi,
                       Resources.HMIRecipe_ActionList_General_Settings));
                    _c.Items.Clear();
                    _c.Items.Add(Resources.Tools.Reply_Nesnesi_Baslangic_Degeri + veri.veriAlaniAdi);
                    _c.Refresh();
                }
            }


            dap.Add(new DesignerActionMethodItem(this, Resources.HMIRecipe_ActionList_Aktif_Recete, Resources.Tools.Recipe_Label_Verialani,
                    Resources.HMIRecipe_ActionList_General_Settings, Resources.Tools.Recipe_Label_Verialani, false));


            dap.Add(new DesignerActionHeaderItem(Resources.Tools.Genel_Sistem_Ayarlari_Basligi,
                   Resources.Genel_System_Settings));

            // The connection line is shown only when both names are set and Connect still
            // resolves. If the names are set but Connect is null, no line is added.
            if (_c.Connect_Form_Adi != null && _c.Connect_Name != null)
            {
                if (_c.Connect != null)
                    dap.Add(new DesignerActionTextItem(_c.Connect_Form_Adi + Resources.Tools.Connect_Label + _c.Connect_Name,
                        Resources.Genel_System_Settings));
            }
            else
                dap.Add(new DesignerActionTextItem(Resources.Genel_System_Connect_Not_Selected,
                        Resources.Genel_System_Settings));
            dap.Add(new DesignerActionMethodItem(this, Resources.HMIRecipe_ActionList_Connect, Resources.HMIRecipe_ActionList_Connect_Secimi,
                   Resources.Genel_System_Settings, Resources.HMIRecipe_ActionList_Connect_Secimi, false));


            dap.Add(new DesignerActionHeaderItem(Resources.Tools.HMIRecipe_ActionList_Fu_Gorunum));
            dap.Add(new DesignerActionPropertyItem(Resources.HMIRecipe_ActionList_BackColor, Resources.HMIRecipe_ActionList_BackColor_2,
                    Resources.Tools.HMIRecipe_ActionList_Fu_Gorunum, Resources.Tools.HMIRecipe_ActionList_Fu_BackColor));
            dap.Add(new DesignerActionPropertyItem(Resources.HMIRecipe_ActionList_ForeColor, Resources.Tools.HMIRecipe_ActionList_Fu_ForeColor,
                    Resources.Tools.HMIRecipe_ActionList_Fu_Gorunum, Resources.Tools.HMIRecipe_ActionList_Fu_ForeColor_Ac));

            dap.Add(new DesignerActionMethodItem(this, Resources.HMIRecipe_ActionList_Diger,
                    Resources.Tools.HMIRecipe_ActionList_Diger_Ayarlari, Resources.Tools.HMIRecipe_ActionList_Fu_Gorunum,
                    Resources.Tools.HMIRecipe_ActionList_Diger_Ayarlari, false));
            return dap;
        }

        /// <summary>
        /// Applies a data-area choice only when the master page is open, a connection is set, both
        /// returned IDs differ from -1 and the dialog returned OK. The catch swallows any failure,
        /// so a failure partway through leaves only the earlier steps applied.
        /// </summary>
        public void ReceteSec()
        {
            if (Tools.MasterPage_Acik_mi() == false)
            {
                MessageBox.Show(Resources.Tools.MasterPage_Hata_Uyari_Mesaji, Resources.Tools.HMIMultiRecipe_ActionList_Fu_ansK_RecipeVeri_Uyala,
                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                if ((Connect == null))
                {
                    MessageBox.Show(Resources.Tools.HMIMultiRecipe_ActionList_Fu_baglant_nesnesi_Connect_secilmemis,
                        Resources.Tools.HMIMultiRecipe_ActionList_Fu_ansK_RecipeVeri_Uyala, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Recete_VeriAlani_Secimi_Form verialani = new Recete_VeriAlani_Secimi_Form();
                verialani.Nesne = _c;
                DialogResult dlg = verialani.ShowDialog();
                if (!(verialani.Secilen_Recete_VeriAlaniID == -1))
                {
                    if (!(verialani.Secilen_Recete_GrupID == -1))
                    {
                        if (dlg == DialogResult.OK)
                        {
                            // Kaydetme_Yardimci is set twice, first directly and then through its
                            // descriptor with another random value, so the second write goes
                            // through change notification.
                            _c.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                            GetProperty("Kaydetme_Yardimci").SetValue(_c, Tools.Rastgele_Tam_Sayi(-1));
                            _c.Recete_GrupID = verialani.Secilen_Recete_GrupID;
                            _c.Recete_VeriAlaniID = verialani.Secilen_Recete_VeriAlaniID;
                            _c.Text_Update();
                            // The IDs are written a second time through descriptors named by
                            // resource strings, after the direct assignments and Text_Update.
                            GetProperty(Resources.Nesneye_Tag_Atandi_Ise_ValueDegisim_Text).SetValue(_c, _c.Recete_GrupID);
                            GetProperty(Resources.nesneye_button_butununlu_atandi_ise_ValueMode_Text).SetValue(_c, _c.Recete_VeriAlaniID);
                            designerActionUISvc.Refresh(Component);
                        }

                    }
                }
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Uses the same master-page and connection guards as ReceteSec. It prepares the
        /// connection's design data before opening the modal dialog on the control.
        /// </summary>
        public void DigerOzellikler()
        {
            if (Tools.MasterPage_Acik_mi() == false)
            {
                MessageBox.Show(Resources.Tools.MasterPage_Hata_Uyari_Mesaji, Resources.Tools.HMIMultiRecipe_ActionList_Fu_ansK_RecipeVeri_Uyala,
                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if ((Connect == null)) { MessageBox.Show(Resources.Tools.HMIMultiRecipe_ActionList_Fu_baglant_nesnesi_Connect_secilmemis, Resources.Tools.HMIMultiRecipe_ActionList_Fu_ansK_RecipeVeri_Uyala, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            try
            {
                _c.Connect.DesignModda_BaslangicVerileri();
                Diger_Ozellikler_Form ozellikler = new Diger_Ozellikler_Form();
                ozellikler.Nesne = _c;
                ozellikler.ShowDialog();
            }
            catch (Exception) { ; }

        }

        /// <summary>
        /// Opens the connection picker and then stores the result whatever the dialog returned. A
        /// null Connect makes the first Nesne_ID read throw, and the catch skips everything after
        /// it. The two branches differ only in the flag for the master page, and both store the
        /// form name and the connection name.
        /// </summary>
        public void ConnectSec()
        {
            if (Tools.MasterPage_Acik_mi() == false)
            {
                MessageBox.Show(Resources.Tools.MasterPage_Hata_Uyari_Mesaji, Resources.Tools.HMIMultiRecipe_ActionList_Fu_ansK_RecipeVeri_Uyala,
                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                ConnectListesi_Form connect = new ConnectListesi_Form();
                connect.Nesne = _c;
                connect.ShowDialog();
                _c.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                GetProperty("Kaydetme_Yardimci").SetValue(_c, Tools.Rastgele_Tam_Sayi(-1));
                GetProperty(Resources.HMIMultiRecipe_ActionList_Fu_Connect_Nesne_ID).SetValue(_c, _c.Connect.Nesne_ID);
                if (Tools.Nesnenin_Bulundugu_Form(_c.connect).Name == Resources.Tools.MasterPage)
                {
                    GetProperty(Resources.HMIMultiRecipe_ActionList_Fu_Connect_masterpage_de_mi).SetValue(_c, true);
                    GetProperty(Resources.HMIMultiRecipe_ActionList_Fu_Connect_Form_Adi).SetValue(_c, Tools.Nesnenin_Bulundugu_Form(_c.connect).Name);
                    GetProperty(Resources.HMIMultiRecipe_ActionList_Fu_Connect_Name).SetValue(_c, _c.connect.Name);
                }
                else
                {
                    GetProperty(Resources.HMIMultiRecipe_ActionList_Fu_Connect_masterpage_de_mi).SetValue(_c, false);

                    GetProperty(Resources.HMIMultiRecipe_ActionList_Fu_Connect_Form_Adi).SetValue(_c, Tools.Nesnenin_Bulundugu_Form(_c.connect).Name);
                    GetProperty(Resources.HMIMultiRecipe_ActionList_Fu_Connect_Name).SetValue(_c, _c.connect.Name);
                }

                designerActionUISvc.Refresh(Component);
                // Runs the search again and reads Connect, which in design mode copies the
                // descriptive names once more. A final Kaydetme_Yardimci write follows through its
                // descriptor.
                _c.Connect_Getir();
                HMI_Connect connect_temp = _c.Connect;
                _c.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                GetProperty("Kaydetme_Yardimci").SetValue(_c, Tools.Rastgele_Tam_Sayi(-1));

            }
            catch (Exception) { }

        }
    }

}
