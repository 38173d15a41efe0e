/*
 * Shows and edits a list of users (ID, name, password, mail, opened form) kept in the
 * "_VT_SECURITY" table of an XML database that is reached through an HMI_Connect object. The
 * Connect property finds that object on first use and caches it. It searches by ID in the
 * control's own form or, for master-page objects, in the shared master-page list or the master
 * page. Tablo_Guvenlik_Yetki_Goruntule picks the file, loads the rows into tablo_Security, fills
 * the grid and shows rows and buttons according to the logged-in user ID. Grid edits are written
 * back into tablo_Security, and the add, delete and save buttons store it through Kaydet.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using EvnoTix.Genel_Formlar.Klavye;

namespace EvnoTix.HMI_Kontrol
{
    [ToolboxItem(false)]
    [Browsable(false)]
    public class HMI_Security_Base : UserControl
    {

        /// <summary>
        /// These fields hold what identifies the linked connection object: its ID, whether it sits
        /// on the master page, and its own name and its form's name. Connect_Getir searches using
        /// the ID and the flag, and the Connect getter refreshes the names in design mode.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private HMI_Connect_Sanal connect_Sanal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string connect_Nesne_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool connect_Nesnesi_MasterPage_de;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string connect_Form_Adi;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string connect_Name;
        /// <summary>
        /// Cached connection. Connect_Yukle or a successful Connect_Getir sets it, and
        /// Nesne_Dispose_Base clears it. While it is null, every read of Connect runs the search
        /// again.
        /// </summary>
        internal HMI_Connect connect_Nesnesi;
        private GroupBox groupBox_Security;
        public DataGridView dataGridView_Kullanici_Listesi;
        public Button button_Kaydet;
        public Button button_Sil;
        public Button button_Ekle;
        /// <summary>
        /// The columns are added in the order ID, user name, password, mail and form name. The
        /// refresh and the edit handlers address grid cells and tablo_Security by the same index,
        /// and index 2 is the password.
        /// </summary>
        private DataGridViewTextBoxColumn column_SE_ID;
        private DataGridViewTextBoxColumn column_SE_USER_NAME;
        private DataGridViewTextBoxColumn column_SE_PASSWORD;
        private DataGridViewTextBoxColumn column_SE_USER_MAIL;
        private DataGridViewTextBoxColumn column_SE_FORM_NAME;

        /// <summary>
        /// Only the cached connection is dropped, so the next read of Connect searches again. The
        /// control itself is not disposed here; finalization is suppressed for this instance.
        /// </summary>
        public void Nesne_Dispose_Base()
        {
            connect_Nesnesi = null;

            GC.SuppressFinalize(this);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public HMI_Connect_Sanal Connect_Sanal
        {
            get { return connect_Sanal; }
            set { connect_Sanal = value; }
        }

        public string Connect_Nesne_ID
        {
            get { return connect_Nesne_ID; }
            set { connect_Nesne_ID = value; }
        }

        public bool Connect_Nesnesi_MasterPage_de
        {
            get { return connect_Nesnesi_MasterPage_de; }
            set { connect_Nesnesi_MasterPage_de = value; }
        }

        public string Connect_Form_Adi
        {
            get { return connect_Form_Adi; }
            set { connect_Form_Adi = value; }
        }

        public string Connect_Name
        {
            get { return connect_Name; }
            set { connect_Name = value; }
        }

        /// <summary>
        /// Sets the connection directly, bypassing the ID search in Connect_Getir.
        /// </summary>
        public void Connect_Yukle(HMI_Connect _connect)
        {
            connect_Nesnesi = _connect;
        }

        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public HMI_Connect Connect
        {
            // The getter returns the cached connection and searches for it when none is cached. In
            // design mode it copies the found object's form name, name and ID back into the
            // properties. If any of that throws, it runs a fresh search and returns whatever is
            // cached afterwards, which may be null or the earlier object.
            get
            {
                try
                {
                    if (connect_Nesnesi == null)
                        Connect_Getir();

                    if (connect_Nesnesi != null && DesignMode)
                    {
                        Connect_Form_Adi = Tools.Nesnenin_Bulundugu_Form(connect_Nesnesi).Name;
                        Connect_Name = connect_Nesnesi.Name;
                        Connect_Nesne_ID = connect_Nesnesi.Nesne_ID;
                    }

                    return connect_Nesnesi;
                }
                catch (Exception)
                {
                    Connect_Getir();
                    return connect_Nesnesi;
                }
            }
        }

        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public HMI_Connect Connect_Getir()
        {
            HMI_Connect _connect = null;

            if (Tools.Nesnenin_Bulundugu_Form(this) == null) return null;
            if (Tools.Nesnenin_Bulundugu_Form(this).Name == null) return null;

            // _Nesne_DesignMode latches to true after any design-mode search and is not reset
            // here. From then on this instance never takes the run-time branch below.
            if (DesignMode) _Nesne_DesignMode = true;

            //***************************************************
            // 1.
            // Nesnem MasterPage de değil
            //***************************************************
            if (Connect_Nesnesi_MasterPage_de == false)
            {
                // When the object is not on the master page, only the control's own form is
                // searched.
                _connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
            }



            //***************************************************
            // 2. Nesnem Master Pagedeyse ve aşağıdaki şartları sağlıyorsa
            //*************************************************** 
            else
            {
                // In the designer the own form is tried first. If that fails, the shared
                // master-page list is scanned, but only once Tools reports it is loaded and the
                // list exists.
                if (DesignMode)
                {
                    _connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                    if (_connect == null && _Nesne_DesignMode == true)
                    {
                        try
                        {
                            if (Tools.Yuklendi == false) return null;
                            if (Tools.MasterPage_Connect_Listesi == null) return null;

                            // Linear scan comparing trimmed IDs, where the first match wins.
                            // Application.DoEvents keeps the UI pumping during the loop. Any
                            // exception, such as a null Nesne_ID on either side, makes the whole
                            // search return null.
                            for (int i = 0; i < Tools.MasterPage_Connect_Listesi.Length; i++)
                            {
                                Application.DoEvents();

                                if (Tools.MasterPage_Connect_Listesi[i] != null)
                                {

                                    if (Tools.MasterPage_Connect_Listesi[i].Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                                    {
                                        _connect = Tools.MasterPage_Connect_Listesi[i];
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
                else if (DesignMode == false && _Nesne_DesignMode == false)
                {
                    // At run time the control's own form is searched first and then
                    // Tools._MasterPage. An exception in either lookup returns null without
                    // changing the cache.
                    try
                    {
                        _connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                        if (_connect == null) _connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools._MasterPage, Connect_Nesne_ID);

                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
            }

            // A failed search never clears a connection that was cached earlier.
            if (_connect != null)
            {
                connect_Nesnesi = _connect;
            }

            return _connect;

        }




        #region Veri Tabanı 

        /// <summary>
        /// The refresh reassigns this accessor's file path every time it runs. Kaydet and the add
        /// handler use whatever path the last refresh set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public XML_VeriTabani xml_VT = new XML_VeriTabani();
        /// <summary>
        /// Rows of _VT_SECURITY as last loaded. The grid is filled from it row for row in the same
        /// order, so the edit and delete handlers use the grid row index to address this table.
        /// </summary>
        DataTable tablo_Security = null;
        /// <summary>
        /// When true, the refresh uses the design-time path and shows every row and every button,
        /// whatever user is logged in.
        /// </summary>
        public bool nesne_Design_Modda = false;
        public bool _Nesne_DesignMode = false;
        public HMI_Connect ozel_Connect = null;
        private IContainer components = null;
        #endregion


        /// <summary>
        /// Path choice: a non-blank Login_DosyaYolu wins, and it must exist, otherwise a warning is
        /// shown and nothing loads. Otherwise the TagList file under the design path or under the
        /// executable folder is used. Login_Active_User_ID then chooses the view: 0 shows every
        /// user with add, delete and save; -1 shows no rows and no buttons; a positive ID shows
        /// only that user's row, with save only.
        /// </summary>
        public void Tablo_Guvenlik_Yetki_Goruntule(bool tumunuGoster = false)
        {
            if (Connect == null) return;
            if (dataGridView_Kullanici_Listesi.Columns.Count == 0) return;

            if (nesne_Design_Modda)
            {
                xml_VT.xml_VeriTabani_DosyaYolu = Connect.Design_Modda_Dosya_Yolu + Path.DirectorySeparatorChar + Connect.TagList_DosyaAdi.Trim();
            }
            else
            {
                xml_VT.xml_VeriTabani_DosyaYolu = Tools.Executable_DosyaYolu() + Path.DirectorySeparatorChar + Connect.TagList_DosyaAdi.Trim();
            }

            if (Connect.Login_DosyaYolu != null)
                if (Connect.Login_DosyaYolu.Trim() != "")
                {
                    if (!File.Exists(Connect.Login_DosyaYolu.Trim()))
                    {

                        MessageBox.Show(@"File does not exist: " + Connect.Login_DosyaYolu.Trim(), @"Warning", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return;
                    }

                    xml_VT.xml_VeriTabani_DosyaYolu = Connect.Login_DosyaYolu.Trim();
                }



            // On Linux, backslashes become slashes so a path written in Windows style still
            // resolves.
            if (Tools.isletimSistemi == isletim_Sistemi.Linux) //Eğer Windows OS Değilse
                xml_VT.xml_VeriTabani_DosyaYolu = xml_VT.xml_VeriTabani_DosyaYolu.Replace(@"\", "/");

            if (nesne_Design_Modda)
            {
                tablo_Security = xml_VT.xml_SatirGetir("_VT_SECURITY");
                button_Ekle.Visible = true;
                button_Sil.Visible = true;
                button_Kaydet.Visible = true;
                button_Kaydet.Top = 255;
            }
            else
            {
                if (Connect.Login_Active_User_ID == 0)
                {
                    tablo_Security = xml_VT.xml_SatirGetir("_VT_SECURITY");
                    button_Ekle.Visible = true;
                    button_Sil.Visible = true;
                    button_Kaydet.Visible = true;
                    // With all three buttons visible, the grid sits at 46, under the button row at
                    // 17.
                    dataGridView_Kullanici_Listesi.Top = 46; ;
                    button_Kaydet.Top = 17;
                    
                }
                else
                {
                    tablo_Security = xml_VT.xml_SatirGetir("_VT_SECURITY");
                    if (Connect.Login_Active_User_ID == -1)
                    {
                        button_Ekle.Visible = false;
                        button_Sil.Visible = false;
                        button_Kaydet.Visible = false;
                        dataGridView_Kullanici_Listesi.Top = 15; ;
                    }

                    if (Connect.Login_Active_User_ID > 0)
                    {

                        button_Ekle.Visible = false;
                        button_Sil.Visible = false;
                        button_Kaydet.Visible = true;
                        dataGridView_Kullanici_Listesi.Top = 15;
                        // Save is placed 3 pixels under the grid; with the designer height of 243
                        // that gives 15 + 243 + 3 = 261.
                        button_Kaydet.Top = dataGridView_Kullanici_Listesi.Top+ dataGridView_Kullanici_Listesi.Height+3;
                    }
                }
            }

            try
            {
                if (tablo_Security == null) return;
                // The -1 view stops after clearing the grid, so no user rows ever reach it.
                if (!nesne_Design_Modda)
                    if (Connect.Login_Active_User_ID == -1)
                    {
                        dataGridView_Kullanici_Listesi.Rows.Clear();
                        return;
                    }

                if (tablo_Security.Rows.Count > 0)
                {
                    // Whether the optional _VT_SE_FORM_NAME column exists is judged from the first
                    // row only. An empty table leaves the column's visibility as it was.
                    if (Tools.DataRow_Sutun_Kontrolu(tablo_Security.Rows[0], "_VT_SE_FORM_NAME"))
                        dataGridView_Kullanici_Listesi.Columns["_VT_SE_FORM_NAME"].Visible = true;
                    else
                        dataGridView_Kullanici_Listesi.Columns["_VT_SE_FORM_NAME"].Visible = false;
                }

                dataGridView_Kullanici_Listesi.Rows.Clear();
                int index = -1;
                for (int i = 0; i < tablo_Security.Rows.Count; i++)
                {
                    // Table columns 0, 1 and 3 are copied as text. The password in column 2 is
                    // never displayed: the cell gets five dots and the real value goes into the
                    // row's Tag for the edit handlers. When there is no form-name column, the cell
                    // gets an empty string.
                    object[] _row = { tablo_Security.Rows[i][0].ToString(), tablo_Security.Rows[i][1].ToString(), new string('●', 5), tablo_Security.Rows[i][3].ToString(), Tools.DataRow_Sutun_Kontrolu(tablo_Security.Rows[i], "_VT_SE_FORM_NAME") ? tablo_Security.Rows[i]["_VT_SE_FORM_NAME"].ToString() : "" };
                    index = dataGridView_Kullanici_Listesi.Rows.Add(_row);
                    dataGridView_Kullanici_Listesi.Rows[index].Tag = tablo_Security.Rows[i][2].ToString();

                    if (!nesne_Design_Modda)
                    {
                        //******************************
                        // Giriş Yapmış Kullanici Kontrol
                        //******************************
                        if (Connect.Login_Active_User_ID == 0)
                        {
                            dataGridView_Kullanici_Listesi.Rows[index].Visible = true;
                        }
                        else if (Connect.Login_Active_User_ID == Convert.ToInt32(dataGridView_Kullanici_Listesi.Rows[index].Cells[0].Value))
                        {
                            dataGridView_Kullanici_Listesi.Rows[index].Visible = true;
                        }
                        else
                        {
                            dataGridView_Kullanici_Listesi.Rows[index].Visible = false;
                        }
                    }
                }

                // The ID column stays read-only because Kaydet updates the file keyed on
                // _VT_SE_ID.
                dataGridView_Kullanici_Listesi.Columns[0].ReadOnly = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Error: " + ex.Message);
            }
        }


        #region CONSTRUCTORS

        public HMI_Security_Base()
        {
            InitializeComponent();
        }

        #endregion

        #region OLAYLAR

        private void HMI_Security_Base_SizeChanged(object sender, EventArgs e)
        {
            var _control = (Control)sender;
            Width = _control.Width;
            Height = _control.Height;
        }

        /// <summary>
        /// Appends a placeholder row with the next ID from xml_VT and a literal password text, then
        /// saves the whole table. It reloads the grid from the file and selects the row with the
        /// last added ID. The save result is reported only after the reload and the selection.
        /// </summary>
        private void button_Ekle_Click(object sender, EventArgs e)
        {
            if (tablo_Security == null) return;
            DataRow _yeniSatir = tablo_Security.Rows.Add();
            _yeniSatir[0] = xml_VT.Satir_ID_Artir("_VT_SECURITY");
            _yeniSatir[1] = @"User Name";
            _yeniSatir[2] = "_VT_SE_PASSWORD";
            _yeniSatir[3] = "";
            bool _sonuc = Kaydet();
            Tablo_Guvenlik_Yetki_Goruntule();
            object _ret = xml_VT.EklenenSonSatir_ID("_VT_SECURITY");
            if (_ret != null)
            {
                Tools.DataGrid_SecimYap(dataGridView_Kullanici_Listesi, Convert.ToInt32(_ret), "_VT_SE_ID", "_VT_SE_ID");
            }

            if (_sonuc == false)
            {
                MessageBox.Show(@"There was an error!", @"Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show(@"Registration was added successfully.", @"Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void button_Sil_Click(object sender, EventArgs e)
        {
            // The row and column come from the first selected cell. Row 0, or a selected cell that
            // reads Admin, is refused.
            int _secili = dataGridView_Kullanici_Listesi.SelectedCells[0].RowIndex;
            int _secili2 = dataGridView_Kullanici_Listesi.SelectedCells[0].ColumnIndex;

            if (_secili == 0 || dataGridView_Kullanici_Listesi.Rows[_secili].Cells[_secili2].Value.ToString().Trim() == "Admin")
            {
                MessageBox.Show(@"Admin registration cannot be deleted!", @"Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            bool _sonuc = Tools.DataGrid_SilmeKontrolu(dataGridView_Kullanici_Listesi);
            if (_sonuc == false) return;


            // After confirmation, the same index is deleted from tablo_Security and saved. The
            // grid is then reloaded and a row near that index is selected.
            tablo_Security.Rows[_secili].Delete();
            bool _ret = Kaydet();
            Tablo_Guvenlik_Yetki_Goruntule();
            Tools.DataGrid_Silme_Sonra_Eleman_Secimi(_secili, dataGridView_Kullanici_Listesi);

            if (_ret == false)
            {
                MessageBox.Show(@"There was an error!", @"Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show(@"Registration was deleted successfully!", @"Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Writes tablo_Security back to _VT_SECURITY, keyed on _VT_SE_ID. Returns false when
        /// nothing has been loaded yet.
        /// </summary>
        public bool Kaydet()
        {
            if (xml_VT == null || tablo_Security == null) return false;

            bool _ret = xml_VT.xml_TabloGuncelle("_VT_SECURITY", "_VT_SE_ID", tablo_Security);
            return _ret;
        }

        private void button_Kaydet_Click(object sender, EventArgs e)
        {
            bool _sonuc = Kaydet();

            if (_sonuc == false)
            {
                MessageBox.Show(@"There was an error!", @"Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show(@"Registration was updated successfully.", @"Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// For the password column, the real password from the row Tag replaces the dots before
        /// editing. A modal on-screen keyboard (50 characters, plain input) then opens unless one
        /// named Genel_Klavye is already open. Pressing Enter on it copies its text into the edited
        /// cell.
        /// </summary>
        private void dataGridView_Kullanici_Listesi_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dataGridView_Kullanici_Listesi.CurrentCell.ColumnIndex == 2)
            {
                dataGridView_Kullanici_Listesi.Rows[e.RowIndex].Cells[2].Value = dataGridView_Kullanici_Listesi.Rows[dataGridView_Kullanici_Listesi.CurrentCell.RowIndex].Tag.ToString();
            }

            var _formVar = Application.OpenForms["Genel_Klavye"];
            if (_formVar != null) return;

            var _form = new Genel_Klavye
            {
                Maks_Karakter = 50,
                Sifreli_Giris = false,
                Yazi = ""
            };

            _form.ShowDialog();

            if (_form.Enter_Tiklandi)
            {
                dataGridView_Kullanici_Listesi.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = _form.Yazi;

            }


        }

        /// <summary>
        /// The edited value is stored in tablo_Security at the same row and column index. For the
        /// password, the typed text goes into the Tag and the table, and the cell is set back to
        /// five dots.
        /// </summary>
        private void dataGridView_Kullanici_Listesi_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_Kullanici_Listesi.CurrentCell.ColumnIndex == 2)
            {
                dataGridView_Kullanici_Listesi.Rows[dataGridView_Kullanici_Listesi.CurrentCell.RowIndex].Tag = dataGridView_Kullanici_Listesi.Rows[e.RowIndex].Cells[2].Value.ToString();
                dataGridView_Kullanici_Listesi.Rows[e.RowIndex].Cells[2].Value = new string('●', 5);
                tablo_Security.Rows[e.RowIndex][e.ColumnIndex] = dataGridView_Kullanici_Listesi.Rows[e.RowIndex].Tag.ToString();
            }
            else
                tablo_Security.Rows[e.RowIndex][e.ColumnIndex] = dataGridView_Kullanici_Listesi.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a group box with add and delete at the top left, save at the top right and the
        /// grid below. The five columns are added in the index order the code relies on, and the
        /// form-name column starts hidden. The button, grid-edit and resize events are wired here,
        /// so this must run before any refresh.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            groupBox_Security = new GroupBox();
            button_Sil = new Button();
            button_Ekle = new Button();
            dataGridView_Kullanici_Listesi = new DataGridView();
            button_Kaydet = new Button();
            column_SE_ID = new DataGridViewTextBoxColumn();
            column_SE_USER_NAME = new DataGridViewTextBoxColumn();
            column_SE_PASSWORD = new DataGridViewTextBoxColumn();
            column_SE_USER_MAIL = new DataGridViewTextBoxColumn();
            column_SE_FORM_NAME = new DataGridViewTextBoxColumn();
            groupBox_Security.SuspendLayout();
            ((ISupportInitialize)dataGridView_Kullanici_Listesi).BeginInit();
            SuspendLayout();
            // 
            // groupBox_Security
            // 
            groupBox_Security.Controls.Add(button_Sil);
            groupBox_Security.Controls.Add(button_Ekle);
            groupBox_Security.Controls.Add(dataGridView_Kullanici_Listesi);
            groupBox_Security.Controls.Add(button_Kaydet);
            groupBox_Security.Location = new System.Drawing.Point(7, 3);
            groupBox_Security.Name = "Security";
            groupBox_Security.Size = new System.Drawing.Size(642, 310);
            groupBox_Security.TabIndex = 29;
            groupBox_Security.TabStop = false;
            // 
            // button_Sil
            // 
            button_Sil.Image = Properties.Resources._64940___delete_user;
            button_Sil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button_Sil.Location = new System.Drawing.Point(85, 17);
            button_Sil.Name = "button_SEC_Sil";
            button_Sil.Size = new System.Drawing.Size(75, 25);
            button_Sil.TabIndex = 23;
            button_Sil.Text = @"Delete";
            button_Sil.TextImageRelation = TextImageRelation.ImageBeforeText;
            button_Sil.UseVisualStyleBackColor = true;
            button_Sil.Click += button_Sil_Click;
            // 
            // button_Ekle
            // 
            button_Ekle.Image = Properties.Resources._64936___add_user;
            button_Ekle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button_Ekle.Location = new System.Drawing.Point(9, 17);
            button_Ekle.Name = "button_SEC_Ekle";
            button_Ekle.Size = new System.Drawing.Size(75, 25);
            button_Ekle.TabIndex = 22;
            button_Ekle.Text = @"Add";
            button_Ekle.TextImageRelation = TextImageRelation.ImageBeforeText;
            button_Ekle.UseVisualStyleBackColor = true;
            button_Ekle.Click += button_Ekle_Click;
            // 
            // dataGridView_Kullanici_Listesi
            // 
            dataGridView_Kullanici_Listesi.AllowUserToAddRows = false;
            dataGridView_Kullanici_Listesi.AllowUserToDeleteRows = false;
            dataGridView_Kullanici_Listesi.AllowUserToResizeColumns = false;
            dataGridView_Kullanici_Listesi.AllowUserToResizeRows = false;
            dataGridView_Kullanici_Listesi.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dataGridView_Kullanici_Listesi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView_Kullanici_Listesi.ColumnHeadersHeight = 25;
            dataGridView_Kullanici_Listesi.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView_Kullanici_Listesi.Columns.AddRange(new DataGridViewColumn[] { column_SE_ID, column_SE_USER_NAME, column_SE_PASSWORD, column_SE_USER_MAIL, column_SE_FORM_NAME });
            dataGridView_Kullanici_Listesi.Location = new System.Drawing.Point(9, 46);
            dataGridView_Kullanici_Listesi.MultiSelect = false;
            dataGridView_Kullanici_Listesi.Name = "dataGridView_Yetkili_Kullanici_Listesi";
            dataGridView_Kullanici_Listesi.RowHeadersVisible = false;
            dataGridView_Kullanici_Listesi.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dataGridView_Kullanici_Listesi.Size = new System.Drawing.Size(627, 243);
            dataGridView_Kullanici_Listesi.TabIndex = 21;
            dataGridView_Kullanici_Listesi.CellBeginEdit += dataGridView_Kullanici_Listesi_CellBeginEdit;
            dataGridView_Kullanici_Listesi.CellEndEdit += dataGridView_Kullanici_Listesi_CellEndEdit;
            // 
            // button_Kaydet
            // 
            button_Kaydet.Image = Properties.Resources._35974___disk_save_kucuk;
            button_Kaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button_Kaydet.Location = new System.Drawing.Point(566, 17);
            button_Kaydet.Name = "button_SEC_Kaydet";
            button_Kaydet.Size = new System.Drawing.Size(70, 25);
            button_Kaydet.TabIndex = 23;
            button_Kaydet.Text = @"Save";
            button_Kaydet.TextImageRelation = TextImageRelation.ImageBeforeText;
            button_Kaydet.UseVisualStyleBackColor = true;
            button_Kaydet.Click += button_Kaydet_Click;
            // 
            // _VT_SE_ID
            // 
            column_SE_ID.HeaderText = "ID";
            column_SE_ID.Name = "_VT_SE_ID";
            column_SE_ID.Resizable = DataGridViewTriState.False;
            column_SE_ID.SortMode = DataGridViewColumnSortMode.NotSortable;
            column_SE_ID.Width = 40;
            // 
            // _VT_SE_USER_NAME
            // 
            column_SE_USER_NAME.HeaderText = "User Name";
            column_SE_USER_NAME.Name = "_VT_SE_USER_NAME";
            column_SE_USER_NAME.Resizable = DataGridViewTriState.False;
            column_SE_USER_NAME.SortMode = DataGridViewColumnSortMode.NotSortable;
            column_SE_USER_NAME.Width = 120;
            // 
            // _VT_SE_PASSWORD
            // 
            column_SE_PASSWORD.HeaderText = "Password";
            column_SE_PASSWORD.Name = "_VT_SE_PASSWORD";
            column_SE_PASSWORD.Resizable = DataGridViewTriState.False;
            column_SE_PASSWORD.SortMode = DataGridViewColumnSortMode.NotSortable;
            column_SE_PASSWORD.Width = 110;
            // 
            // _VT_SE_USER_MAIL
            // 
            column_SE_USER_MAIL.HeaderText = "User Mail";
            column_SE_USER_MAIL.Name = "_VT_SE_USER_MAIL";
            column_SE_USER_MAIL.Resizable = DataGridViewTriState.False;
            column_SE_USER_MAIL.SortMode = DataGridViewColumnSortMode.NotSortable;
            column_SE_USER_MAIL.Width = 210;
            // 
            // _VT_SE_FORM_NAME
            // 
            column_SE_FORM_NAME.HeaderText = "Opened Form";
            column_SE_FORM_NAME.Name = "_VT_SE_FORM_NAME";
            column_SE_FORM_NAME.Resizable = DataGridViewTriState.False;
            column_SE_FORM_NAME.SortMode = DataGridViewColumnSortMode.NotSortable;
            column_SE_FORM_NAME.Visible = false;
            column_SE_FORM_NAME.Width = 110;
            // 
            // HMI_Security_Base
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupBox_Security);
            Name = "HMI_Security_Base";
            Size = new System.Drawing.Size(670, 340);
            SizeChanged += HMI_Security_Base_SizeChanged;
            groupBox_Security.ResumeLayout(false);
            ((ISupportInitialize)dataGridView_Kullanici_Listesi).EndInit();
            ResumeLayout(false);
        }
    }
}
