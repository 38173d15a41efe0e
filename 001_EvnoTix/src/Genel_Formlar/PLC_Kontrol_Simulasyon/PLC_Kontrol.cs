/*
 * Shows the live state of an HMI connection's PLC link and lets the user set tag values and enter
 * an activation code. The constructor receives an HMI_Connect. On Load, the tab control is trimmed
 * to the requested page, and only the pages that remain are filled: alarm messages, the data block
 * list, the license fields, and the connection settings with the tag grid. Load starts timer_Genel
 * only when the PLC page is kept. From then on, each tick copies new messages into the alarm list,
 * blinks the two banners, updates the status icons and refreshes the grid from PLCTag_List. Menu
 * items on the grid write to the selected tag: into the cached value in offline mode, or through
 * TagDegeri_Degistir when online. Clipboard reads and writes run on a separate STA thread that the
 * click handler joins.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EvnoTix;
using App.Resources;
using PlcComm;


namespace EvnoTix.Genel_Formlar.PLC_Kontrol_Simulasyon
{
    public partial class PLC_Kontrol : Form
    {

        #region Nesneler ve Degiskenler
        /// <summary>
        /// Supplied by the constructor. Load closes the form when it is null, so every other method
        /// here assumes it is set.
        /// </summary>
        HMI_Kontrol.HMI_Connect HMI_Connect = null;

        /// <summary>
        /// The connection for the active communication type, chosen in Load from HMI_Connect. It
        /// stays null when Load does not reach the PLC branch, which is also the only place the
        /// timer is started.
        /// </summary>
        I_SolraRo_Com Baglanti = null;

        /// <summary>
        /// Read once from Baglanti in Load. Grid row i is kept aligned with element i, and the menu
        /// handlers find a tag here by its tagID.
        /// </summary>
        List<HMI_Kontrol.PLCTag> PLCTag_List = null;

        /// <summary>
        /// Number of HMI_Connect.messageList entries already copied into listBox_Alarm.
        /// MyAlarmList_ReWrite only adds entries from this index onward.
        /// </summary>
        int MyAlarmList_POZ = 0;

        /// <summary>
        /// Tick counters that wrap at 10000. timer_sayisi drives the banner blink every 4th tick
        /// and timer_sayisi_1 drives the alarm refresh every 10th tick. Because 10000 is a multiple
        /// of both 4 and 10, the wrap does not disturb either cadence.
        /// </summary>
        int timer_sayisi = 0;
        int timer_sayisi_1 = 0;

        /// <summary>
        /// Serialises grid refreshes in TagListi_DataGridde_Goruntule, which is public and can be
        /// called from outside as well as from the timer.
        /// </summary>
        readonly object lockObj = new object();

        /// <summary>
        /// Which page to keep. Set by the constructor and read by Load and by every timer tick.
        /// </summary>
        PLC_Kontrol_Gosterilecek_Tab Secilen_Sayfa;
        #endregion


        #region Kurucular


        /// <summary>
        /// Keeps every tab page (Tumu).
        /// </summary>
        public PLC_Kontrol(HMI_Kontrol.HMI_Connect _hmi_Connect)
        {
            HMI_Connect = _hmi_Connect;
            Secilen_Sayfa = PLC_Kontrol_Gosterilecek_Tab.Tumu;
            InitializeComponent();
        }

        /// <summary>
        /// Keeps only the given page; Load removes the others through TabPage_Kontrol.
        /// </summary>
        public PLC_Kontrol(HMI_Kontrol.HMI_Connect _hmi_Connect, PLC_Kontrol_Gosterilecek_Tab _secilenSayfa)
        {
            HMI_Connect = _hmi_Connect;
            Secilen_Sayfa = _secilenSayfa;
            InitializeComponent();
        }

        #endregion


        #region Metodlar


        /// <summary>
        /// Rebuilds listView with one item per data area of the active connection. The image keys
        /// "1", "2" and "3" are added first so items can name their icon by key: "1" for S7 data
        /// blocks, "2" for the TCP block and "3" for every Modbus block. Each item's Tag holds the
        /// block's index within its own list, so Modbus items of different kinds can carry the same
        /// Tag value.
        /// </summary>
        public void veriGrubu_List_i_ListViewe_Yukle()
        {
            imageList.Images.Clear();

            imageList.Images.Add(3.ToString(), ImageResources.Marker);
            imageList.Images.Add(2.ToString(), ImageResources.Marker);
            imageList.Images.Add(1.ToString(), ImageResources.DataBlok);

            this.listView.Items.Clear();
            string secenek = StringTable.GetString55();

            // Only one branch runs. For any other communication type the list stays empty.
            if (HMI_Connect.Haberlesme_Tipi == HMI_Kontrol.HaberlesmeTipi.Only_TCP)
            {
                if (HMI_Connect.tcpConnection != null)
                {
                    // TCP gives a single item built from the Bitis of mBlock, and its Tag is fixed
                    // at 1.
                    secenek = StringTable.CachedString1368() + HMI_Connect.tcpConnection.mBlock.Bitis.ToString() + StringTable.CachedString1369();

                    ListViewItem itemTemp = new ListViewItem(secenek, 2.ToString());
                    itemTemp.Tag = 1;

                    this.listView.Items.Add(itemTemp);
                }
            }

            else if (HMI_Connect.Haberlesme_Tipi == HMI_Kontrol.HaberlesmeTipi.Siemens_S7)
            {
                // One item per S7 data block, with its DBNo and Bitis placed between table
                // strings.
                for (int i = 0; i < HMI_Connect.s7Connection.DataBlocks.Count; i++)
                {
                    secenek = StringTable.GetString818() + HMI_Connect.s7Connection.DataBlocks[i].DBNo.ToString() +
                        StringTable.CachedString1370() + HMI_Connect.s7Connection.DataBlocks[i].Bitis.ToString() +
                        StringTable.CachedString1369();

                    ListViewItem itemTemp = new ListViewItem(secenek, 1.ToString());
                    itemTemp.Tag = i;

                    this.listView.Items.Add(itemTemp);
                }
            }

            else if (HMI_Connect.Haberlesme_Tipi == HMI_Kontrol.HaberlesmeTipi.Modbus_TCP)
            {
                if (HMI_Connect.modbusConnection != null)
                {
                    // Holding register, coil and discrete input blocks are listed in that order,
                    // each showing OkumaBaslangic and OkumaAdedi. For example, two holding blocks
                    // and one coil block give three items with Tags 0, 1 and 0.
                    for (int i = 0; i < HMI_Connect.modbusConnection.holdingRegisterBlocks.Count; i++)
                    {
                        secenek = StringTable.GetString75() + HMI_Connect.modbusConnection.holdingRegisterBlocks[i].OkumaBaslangic.ToString() +
                        StringTable.CachedString1370() + HMI_Connect.modbusConnection.holdingRegisterBlocks[i].OkumaAdedi.ToString() +
                        StringTable.CachedString1371();

                        ListViewItem itemTemp = new ListViewItem(secenek, 3.ToString());
                        itemTemp.Tag = i;

                        this.listView.Items.Add(itemTemp);
                    }

                    for (int i = 0; i < HMI_Connect.modbusConnection.coilBlocks.Count; i++)
                    {
                        secenek = StringTable.GetString72() + HMI_Connect.modbusConnection.coilBlocks[i].OkumaBaslangic.ToString() +
                        StringTable.CachedString1370() + HMI_Connect.modbusConnection.coilBlocks[i].OkumaAdedi.ToString() +
                        StringTable.CachedString1372();

                        ListViewItem itemTemp = new ListViewItem(secenek, 3.ToString());
                        itemTemp.Tag = i;

                        this.listView.Items.Add(itemTemp);
                    }

                    for (int i = 0; i < HMI_Connect.modbusConnection.discreteInputBlocks.Count; i++)
                    {
                        secenek = StringTable.GetString69() + HMI_Connect.modbusConnection.discreteInputBlocks[i].OkumaBaslangic.ToString() +
                        StringTable.CachedString1370() + HMI_Connect.modbusConnection.discreteInputBlocks[i].OkumaAdedi.ToString() +
                        StringTable.CachedString1372();

                        ListViewItem itemTemp = new ListViewItem(secenek, 3.ToString());
                        itemTemp.Tag = i;

                        this.listView.Items.Add(itemTemp);
                    }
                }
            }


        }

        /// <summary>
        /// Copies messages added since the last call to the top of listBox_Alarm. It walks from the
        /// newest entry down to MyAlarmList_POZ and inserts each one at index 0. As a result, each
        /// new batch sits above earlier ones while keeping list order inside the batch. Trace: with
        /// m0 and m1 already shown and m2 to m4 new, the list becomes m2, m3, m4, m0, m1.
        /// </summary>
        private void MyAlarmList_ReWrite()
        {
            if (HMI_Connect.messageList.Count > MyAlarmList_POZ)
            {
                for (int i = HMI_Connect.messageList.Count - 1; i >= MyAlarmList_POZ; i--)
                {
                    // Null and blank entries are skipped but still counted in MyAlarmList_POZ, so
                    // they are not looked at again.
                    string msg = HMI_Connect.messageList[i]?.ToString();
                    if (!string.IsNullOrWhiteSpace(msg))
                        listBox_Alarm.Items.Insert(0, msg);
                }

                MyAlarmList_POZ = HMI_Connect.messageList.Count;
            }

            // Once any message has been counted, the red banner is made visible. Nothing in this
            // method hides it again.
            if (MyAlarmList_POZ > 0)
                label_HataMesaji.Visible = true;
        }


        private void TabPage_Kontrol(PLC_Kontrol_Gosterilecek_Tab _secilenSayfa)
        {
            // For any choice other than Tumu, every page whose Name differs from the chosen page's
            // Name is removed. After a RemoveAt, i is set to -1 so the loop's i++ restarts the
            // scan at 0, because the later pages have shifted down one place.
            for (int i = 0; i < tabControl.TabPages.Count; i++)
            {
                switch (_secilenSayfa)
                {
                    case PLC_Kontrol_Gosterilecek_Tab.PLC:

                        if (tabControl.TabPages[i].Name != tabPage_PLC_Baglanti.Name)
                        {
                            tabControl.TabPages.RemoveAt(i);
                            i = -1;
                        }

                        break;
                    case PLC_Kontrol_Gosterilecek_Tab.Alarm:

                        if (tabControl.TabPages[i].Name != tabPage_Alarm.Name)
                        {
                            tabControl.TabPages.RemoveAt(i);
                            i = -1;
                        }

                        break;
                    case PLC_Kontrol_Gosterilecek_Tab.DB_Marker:

                        if (tabControl.TabPages[i].Name != tabPage_DB_Marker.Name)
                        {
                            tabControl.TabPages.RemoveAt(i);
                            i = -1;
                        }

                        break;
                    case PLC_Kontrol_Gosterilecek_Tab.Activation:
                        if (tabControl.TabPages[i].Name != tabPage_Activation.Name)
                        {
                            tabControl.TabPages.RemoveAt(i);
                            i = -1;
                        }

                        break;
                    case PLC_Kontrol_Gosterilecek_Tab.Tumu:
                        break;
                    default:
                        break;
                }

            }

            // Disabled pages are collected first and removed afterwards, because changing TabPages
            // while foreach enumerates it would break the enumeration.
            List<TabPage> tabPagesFalse = new List<TabPage>();

            foreach (TabPage _tabpage in tabControl.TabPages)
            {
                if (!_tabpage.Enabled)
                {
                    tabPagesFalse.Add(_tabpage);
                }
            }

            foreach (TabPage _tabpage in tabPagesFalse)
            {
                tabControl.TabPages.Remove(_tabpage);
            }


        }


        #endregion


        #region <----- Form Metotları ----->
        /// <summary>
        /// Bu metod PLC İletişim form u nun load u da çalışır.
        /// </summary>
        /// <param name="_sender"></param>
        /// <param name="_e"></param>
        private void PLC_Kontrol_Load(object _sender, EventArgs _e)
        {
            // Without a connection nothing can be filled, so the form closes itself before
            // touching any page.
            if (HMI_Connect == null)
            {
                this.Close();
                return;
            }

            // Tabs are trimmed first. Each later section checks Secilen_Sayfa and fills only
            // controls on pages that remain.
            TabPage_Kontrol(Secilen_Sayfa);

            if (
                Secilen_Sayfa == PLC_Kontrol_Gosterilecek_Tab.Tumu ||
                Secilen_Sayfa == PLC_Kontrol_Gosterilecek_Tab.Alarm
            )
            {
                MyAlarmList_ReWrite();
            }


            if (
                Secilen_Sayfa == PLC_Kontrol_Gosterilecek_Tab.Tumu ||
                Secilen_Sayfa == PLC_Kontrol_Gosterilecek_Tab.Activation
            )
            {
                // The license text always comes from HMI_Connect. The key and code boxes are
                // filled from Tools only when Aktivasyon_Kontrolu_Onay is set, which
                // btn_DoLicenceProcess_Click does after a successful check.
                textBox_Lisans.Text = HMI_Connect.LicenseStatus.ToString();
                if (Tools.Aktivasyon_Kontrolu_Onay)
                {
                    textBox_Anahtar.Text = Tools.Secili_HDD;
                    textBox_AktivasyonCode.Text = Tools.A_Code;
                }
            }


            if (
                Secilen_Sayfa == PLC_Kontrol_Gosterilecek_Tab.Tumu ||
                Secilen_Sayfa == PLC_Kontrol_Gosterilecek_Tab.DB_Marker
            )
            {
                // Any exception while building the block list is swallowed, leaving the list empty
                // or partly filled.
                try
                {
                    veriGrubu_List_i_ListViewe_Yukle();
                }
                catch (Exception)
                {

                }


            }


            if (
                Secilen_Sayfa == PLC_Kontrol_Gosterilecek_Tab.Tumu ||
                Secilen_Sayfa == PLC_Kontrol_Gosterilecek_Tab.PLC
            )
            {
                // With a Free license the orange banner is shown. Otherwise the red banner moves
                // to x=8, the orange banner's designed position, so it takes that slot.
                if (HMI_Connect.LicenseStatus == License_Status.Free)
                    label_FreeSurum.Visible = true;
                else
                    label_HataMesaji.Left = 8;

                // Each communication type picks its connection object and relabels the first tab,
                // which is the PLC page in both cases that reach here. For S7, textBox_PLC_Slot
                // shows PLC_Rack and textBox_COM_Port shows PLC_Slot. For TCP and Modbus the
                // second row is hidden and textBox_PLC_Slot shows the port.
                if (HMI_Connect.Haberlesme_Tipi == HMI_Kontrol.HaberlesmeTipi.Siemens_S7)
                {
                    Baglanti = HMI_Connect.s7Connection;
                    this.tabControl.TabPages[0].Text = StringTable.CachedString1377();
                    textBox_PLC_Slot.Text = HMI_Connect.PLC_Rack.ToString();
                    textBox_COM_Port.Text = HMI_Connect.PLC_Slot.ToString();
                }
                if (HMI_Connect.Haberlesme_Tipi == HMI_Kontrol.HaberlesmeTipi.Only_TCP)
                {
                    Baglanti = HMI_Connect.tcpConnection;
                    label_PLC_Slot.Visible = false;
                    textBox_COM_Port.Visible = false;
                    label_PLC_IP.Text = StringTable.CachedString1378();
                    textBox_PLC_Slot.Text = HMI_Connect.TCP_Port.ToString();
                    this.tabControl.TabPages[0].Text = StringTable.CachedString1379();

                }
                if (HMI_Connect.Haberlesme_Tipi == HMI_Kontrol.HaberlesmeTipi.Modbus_TCP)
                {
                    Baglanti = HMI_Connect.modbusConnection;
                    label_PLC_Slot.Visible = false;
                    textBox_COM_Port.Visible = false;
                    label_PLC_IP.Text = StringTable.CachedString1380();
                    textBox_PLC_Slot.Text = HMI_Connect.Modbus_Port.ToString();
                    this.tabControl.TabPages[0].Text = StringTable.CachedString1381();
                }

                // Tags are fetched once here. Later ticks only refresh values in this same list,
                // so tags added to the connection afterwards do not appear.
                PLCTag_List = Baglanti.Get_PLCTagList();

                // The alarm list is cleared and the counter reset so the whole message list is
                // copied again. The copy is skipped when only the PLC page is kept, since the
                // alarm page is gone.
                listBox_Alarm.Items.Clear();
                MyAlarmList_POZ = 0;
                if (Secilen_Sayfa == PLC_Kontrol_Gosterilecek_Tab.Tumu)
                    MyAlarmList_ReWrite();
                // Only the Offline radio button is ever set here. Both buttons are disabled in the
                // designer, so the user cannot switch mode from this form.
                if (HMI_Connect.Calisma_Tipi == HMI_Kontrol.CalismaTipi.Offline)
                {
                    radioButton_Offline.Checked = true;
                }

                textBox_Hiz.Text = HMI_Connect.PLC_Veri_Alma_Hizi.ToString();

                // An address with fewer than four dot-separated parts puts the same table string
                // in all four boxes. Otherwise the first four parts go to the boxes in order
                // (w.x.y.z gives w, x, y, z), and any further parts are ignored.
                string[] ip = HMI_Connect.PLC_IP.Split('.');
                if (ip.Length < 4)
                    this.textBox_COM_IP_2.Text = this.textBox_COM_3.Text = this.textBox_COM_IP_1.Text = this.textBox_COM_IP_4.Text = StringTable.GetString55();
                else
                {
                    this.textBox_COM_IP_1.Text = ip[0];
                    this.textBox_COM_IP_2.Text = ip[1];
                    this.textBox_COM_3.Text = ip[2];
                    this.textBox_COM_IP_4.Text = ip[3];
                }

                // The timer starts only here. When only the Alarm, DB_Marker or Activation page is
                // kept, no periodic refresh runs.
                this.timer_Genel.Enabled = true;
            }
        }


        /// <summary>
        /// 350mS de bir çalışan timer genel offline ve online dataları yenileyen metod.
        /// </summary>
        /// <param name="_sender"></param>
        /// <param name="_e"></param>
        private void timer1_Tick(object _sender, EventArgs _e)
        {
            try
            {
                // The alarm refresh fires on ticks 10, 20, 30 and so on. With the designer's 350
                // ms interval, that is every 3.5 s.
                timer_sayisi_1++;
                if (timer_sayisi_1 == 10000)
                    timer_sayisi_1 = 0;

                if (timer_sayisi_1 % 10 == 0)
                {
                    if (Secilen_Sayfa == PLC_Kontrol_Gosterilecek_Tab.Tumu || Secilen_Sayfa == PLC_Kontrol_Gosterilecek_Tab.Alarm)
                        MyAlarmList_ReWrite();
                }

                timer_sayisi++;

                if (timer_sayisi == 10000)
                    timer_sayisi = 0;

                // Every 4th tick (1.4 s) each banner swaps between its colour and white. The swap
                // also happens while the banners are hidden. The orange banner's designer colour
                // is not Color.Orange, so its first swap sets Orange.
                if (timer_sayisi % 4 == 0)
                {
                    if (label_FreeSurum.BackColor != Color.Orange)
                        label_FreeSurum.BackColor = Color.Orange;
                    else
                        label_FreeSurum.BackColor = Color.White;

                    if (label_HataMesaji.BackColor != Color.Red)
                        label_HataMesaji.BackColor = Color.Red;
                    else
                        label_HataMesaji.BackColor = Color.White;
                }

                // Errors from the connection part are shown in a message box on every tick they
                // occur. The outer catch silently drops anything else.
                try
                {
                    this.label_AktifHiz.Text = Baglanti.Aktif_Hiz.ToString() + StringTable.CachedString1382();

                    if (Baglanti.Network_Status)
                        pictureBox_Ethernet.Image = ImageResources.Connect;
                    else
                        pictureBox_Ethernet.Image = ImageResources.Disconnect;

                    // In offline mode the grid shows the cached tag values with no
                    // connection-state checks, and the tick ends here.
                    if (HMI_Connect.Calisma_Tipi == HMI_Kontrol.CalismaTipi.Offline)
                    {
                        TagListi_DataGridde_Goruntule(dataGridView_PLC, false);
                        return;
                    }

                    label_PLC_Durumu_Message.Text = Baglanti.Baglanti_Durumu_Yazi;


                    if ((Baglanti != null))
                    {
                        if (Baglanti.Baglanti_Durumu == HMI_Kontrol.BaglantiDurumu.Baglanti_Kuruldu)
                        {
                            pictureBox_PLC_Durumu.Image = ImageResources.Connect;
                        }
                        else
                            pictureBox_PLC_Durumu.Image = ImageResources.Disconnect;

                    }
                    else
                    {
                        pictureBox_PLC_Durumu.Image = ImageResources.Disconnect;
                    }


                    // While a reconnect wait is counting down, the remaining seconds are shown and
                    // the grid is not refreshed. The label keeps its last text once the wait
                    // reaches zero.
                    if (Baglanti.BaglantiBekleme_Saniye > 0)
                    {
                        label_Reconnect.Text = StringTable.CachedString1383() + Baglanti.BaglantiBekleme_Saniye.ToString();

                    }
                    else
                    {
                        TagListi_DataGridde_Goruntule(dataGridView_PLC, false);
                    }
                }
                catch (Exception _ex)
                {
                    MessageBox.Show(_ex.Message);
                }

            }

            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Bu metod Dışarıdan dataGridView çizilmesini çalıştırıyor.
        /// dataGridi_Temizle true verildiğinde datagrid i tazeler.
        /// </summary>
        /// <param name="dGW"></param>
        /// <param name="dataGridi_Temizle"></param>
        public void TagListi_DataGridde_Goruntule(DataGridView dGW, bool dataGridi_Temizle = false)
        {
            // Every exception is swallowed, so a failed refresh leaves the grid as it was.
            try
            {
                lock (lockObj)
                {
                    string data = StringTable.GetString55();

                    // Rows are cleared when the caller asks, or when the row count differs from
                    // the tag count. This keeps row i matched to PLCTag_List[i], which the value
                    // loop below depends on.
                    if (
                        dataGridi_Temizle != false
                        || !(dGW.Rows.Count == PLCTag_List.Count)
                    )
                    {
                        dGW.Rows.Clear();
                        if (dGW != null)
                            dGW.Update();

                    }



                    // New rows hold tagID, address, Aciklama and a placeholder value. The
                    // placeholder depends on whether Tools.AdresCozumle reports the address as
                    // VT_Bool.
                    if (dGW.Rows.Count == 0)
                    {

                        for (int i = 0; i < PLCTag_List.Count; i++)
                        {
                            var adres = Tools.AdresCozumle(PLCTag_List[i].tagAddress, HMI_Connect);

                            if (adres.VeriTipi == HMI_Kontrol.Veri_Tipi.VT_Bool)
                                data = StringTable.GetString237();
                            else
                                data = StringTable.GetString143();

                            object[] rowData = new object[] { PLCTag_List[i].tagID,
                                   PLCTag_List[i].tagAddress, PLCTag_List[i].Aciklama, data };


                            int index = dGW.Rows.Add(rowData);

                        }
                    }

                    // Only tags with a non-null value write column 3. The others keep their
                    // placeholder or their last shown value.
                    for (int i = 0; i < PLCTag_List.Count; i++)
                    {
                        if (PLCTag_List[i].PLC_deki_Tag_Degeri != null)
                        {
                            var adres = Tools.AdresCozumle(PLCTag_List[i].tagAddress, HMI_Connect);

                            // Byte and word block values are joined with the table separator: for
                            // example, bytes {1, 2, 3} become 1, separator, 2, separator, 3. A
                            // failed cast is caught per tag, so the remaining rows still update.
                            if (adres.VeriTipi == HMI_Kontrol.Veri_Tipi.VT_ByteBLK)
                            {
                                try
                                {
                                    data = StringTable.GetString55();

                                    byte[] byteData = (byte[])PLCTag_List[i].PLC_deki_Tag_Degeri;

                                    for (int k = 0; k < byteData.Length; k++)
                                    {
                                        if (k == 0)
                                            data = byteData[k].ToString();
                                        else
                                            data = data + StringTable.GetString109() + byteData[k].ToString();
                                    }



                                    dGW.Rows[i].Cells[3].Value = data;
                                }
                                catch (Exception)
                                {

                                }
                            }
                            else if (adres.VeriTipi == HMI_Kontrol.Veri_Tipi.VT_WordBLK)
                            {
                                try
                                {
                                    data = StringTable.GetString55();

                                    ushort[] wordData = (ushort[])PLCTag_List[i].PLC_deki_Tag_Degeri;

                                    for (int k = 0; k < wordData.Length; k++)
                                    {
                                        if (k == 0)
                                            data = wordData[k].ToString();
                                        else
                                            data = data + StringTable.GetString109() + wordData[k].ToString();
                                    }

                                    dGW.Rows[i].Cells[3].Value = data;
                                }
                                catch (Exception)
                                {

                                }
                            }
                            else
                                dGW.Rows[i].Cells[3].Value = PLCTag_List[i].PLC_deki_Tag_Degeri;
                        }
                    }

                    dGW.Update();
                }
            }
            catch (Exception)
            {

            }


        }



        /// <summary>
        /// Bu metod formun kapat butonuna basınca çalışır.
        /// 
        /// </summary>
        /// <param name="_sender"></param>
        /// <param name="_e"></param>
        private void button_Cikis_Click(object _sender, EventArgs _e)
        {
            this.Close();
        }


        private void button1_Click(object _sender, EventArgs _e)
        {


        }

        /// <summary>
        /// Clipboard access needs an STA thread, so the read runs on a new one. Join blocks the UI
        /// thread until it ends. The code box changes only when non-empty text was read; if nothing
        /// was read, ClipboardReader has already shown its own message.
        /// </summary>
        private void pasteClatBoard_AktivasyonCode_Click(object _sender, EventArgs _e)
        {
            ClipboardReader _help = new ClipboardReader();
            _help.ClipboardText = null;

            Thread myThread = new Thread(_help.ReadClipboardText);
            myThread.SetApartmentState(System.Threading.ApartmentState.STA);
            myThread.Start();
            myThread.Join();

            if (!string.IsNullOrEmpty(_help.ClipboardText))
                this.textBox_AktivasyonCode.Text = _help.ClipboardText;
        }

        private void pasteClatBoard_License_Click(object _sender, EventArgs _e)
        {
            // Opens the key selection dialog modally. The key box is changed only when
            // secimYapildi is set, and a null sonuc becomes the table string.
            Anahtar_Sec_Form _help = new Anahtar_Sec_Form();
            _help.ShowDialog();

            if (_help.secimYapildi)
            {
                if (_help.sonuc == null)
                    this.textBox_Anahtar.Text = StringTable.GetString55();
                else
                    this.textBox_Anahtar.Text = _help.sonuc;
            }
        }

        private void copytClatBoard_License_Click(object _sender, EventArgs _e)
        {
            // Same STA-thread pattern as the paste handler, copying the key box text. Any error is
            // reported by ClipboardWriter.
            ClipboardWriter _help = new ClipboardWriter();
            _help.TextToCopy = this.textBox_Anahtar.Text;

            Thread myThread = new Thread(_help.CopyToClipboard);
            myThread.SetApartmentState(System.Threading.ApartmentState.STA);
            myThread.Start(); // Start the thread.
            myThread.Join();
        }

        private void btn_DoLicenceProcess_Click(object _sender, EventArgs _e)
        {
            // The checks run in order: agreement confirmed, result length exactly 1000,
            // two-character count parsed, count equal to the key length, then character
            // comparisons chosen by LicenseStatus. Each failure shows an error and returns before
            // anything is saved.
            Aktivasyon_Sozlesme_Onay _help = new Aktivasyon_Sozlesme_Onay();
            _help.ShowDialog();

            if (!_help.Onay)
            {
                MessageBox.Show(StringTable.CachedString1384(),
                 StringTable.GetString397(),
                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // Every later check reads fixed positions of the string returned by Tools.cipher.Coz
            // for the pasted code.
            string Anahtar_Sonucu = Tools.cipher.Coz(this.textBox_AktivasyonCode.Text,
                StringTable.GetString171(),
                StringTable.GetString172()
                );

            if (Anahtar_Sonucu.Length != 1000)
            {
                MessageBox.Show(StringTable.CachedString1385(),
                 StringTable.GetString397(),
                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Characters 900 and 901 are joined into a string and parsed. For example, '1' and '2'
            // give 12, so the key box must hold exactly 12 characters. Non-digits make Convert
            // throw, which is handled below.
            string Ana_Gonderilen_Key = "" + Anahtar_Sonucu[900] + Anahtar_Sonucu[901];

            int AnaKeySayisi = 0;
            try
            {
                AnaKeySayisi = Convert.ToInt32(Ana_Gonderilen_Key);
            }
            catch (Exception)
            {
                MessageBox.Show(StringTable.CachedString1386(),
                 StringTable.GetString397(),
                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            if (AnaKeySayisi != this.textBox_Anahtar.Text.Length)
            {
                MessageBox.Show(StringTable.CachedString1387(),
                 StringTable.GetString397(),
                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            int _Anc = 0;
            bool anahtarGecerlisi = true;
            if (
                HMI_Connect.LicenseStatus == License_Status.Full_Licensed ||
                HMI_Connect.LicenseStatus == License_Status.Only_TCP
                )
            {

                // Key character k is compared with result position 50 + 10k, so a 12-character key
                // checks positions 50, 60, up to 160. A mismatch rejects a Full_Licensed status.
                // For Only_TCP, a mismatch leaves anahtarGecerlisi true and breaks out. If every
                // character matches, anahtarGecerlisi ends false.
                for (int i = 50; i < 50 + (AnaKeySayisi * 10); i += 10)
                {
                    if (Anahtar_Sonucu[i] != this.textBox_Anahtar.Text[_Anc])
                    {
                        if (HMI_Connect.LicenseStatus == License_Status.Full_Licensed)
                        {
                            MessageBox.Show(StringTable.CachedString1388(),
                            StringTable.GetString397(),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else if (HMI_Connect.LicenseStatus == License_Status.Only_TCP)
                        {
                            anahtarGecerlisi = true;/* Eksik key Ethernet te kabul edilecek. */
                            break;
                        }
                    }
                    anahtarGecerlisi = false;
                    _Anc++;
                }
            }

            _Anc = 0;
            // The second Only_TCP pass compares key character k with position 55 + 10k. It runs
            // only when anahtarGecerlisi is still true after the first pass, and any mismatch
            // rejects.
            if (HMI_Connect.LicenseStatus == License_Status.Only_TCP && anahtarGecerlisi)
            {
                for (int i = 55; i < 55 + (AnaKeySayisi * 10); i += 10)
                {

                    if (Anahtar_Sonucu[i] != this.textBox_Anahtar.Text[_Anc])
                    {
                        MessageBox.Show(StringTable.CachedString1388(),
                        StringTable.GetString397(),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    _Anc++;
                }
            }

            _Anc = 0;
            // A Free status compares key character k with position 60 + 10k. Any other status
            // skips all three comparison passes.
            if (HMI_Connect.LicenseStatus == License_Status.Free)
            {
                for (int i = 60; i < 60 + (AnaKeySayisi * 10); i += 10)
                {

                    if (Anahtar_Sonucu[i] != this.textBox_Anahtar.Text[_Anc])
                    {
                        MessageBox.Show(StringTable.CachedString1388(),
                        StringTable.GetString397(),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    _Anc++;
                }
            }


            // On success the key and code are saved through Tools and kept in Tools fields, which
            // Load reads the next time the activation page is filled.
            Tools.activationChecked = false;
            Tools.EnsureDataFiles();
            Tools.SaveConfigValues(this.textBox_Anahtar.Text, this.textBox_AktivasyonCode.Text);
            Tools.Aktivasyon_Kontrolu_Onay = true;
            Tools.Secili_HDD = this.textBox_Anahtar.Text;
            Tools.A_Code = this.textBox_AktivasyonCode.Text;

            MessageBox.Show(StringTable.CachedString1389(),
                StringTable.CachedString1390(),
                 MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Handler of the setTrue menu item. It finds the tag whose tagID text equals the selected
        /// row's ID cell. Offline, it stores true in the cached value, which the next tick shows.
        /// Online, it passes true to TagDegeri_Degistir. SingleOrDefault throws if two tags share
        /// the same ID text.
        /// </summary>
        private void KillValue_Click(object _sender, EventArgs _e)
        {
            if (dataGridView_PLC.Rows.Count == 0)
                return;

            if (dataGridView_PLC.SelectedRows.Count == 0)
                return;

            HMI_Kontrol.PLCTag _temp = (from HMI_Kontrol.PLCTag _t in PLCTag_List
                                        where _t.tagID.ToString() == dataGridView_PLC.SelectedRows[0].Cells[StringTable.GetString399()].Value.ToString()
                                        select _t).SingleOrDefault();



            if (HMI_Connect.Calisma_Tipi == HMI_Kontrol.CalismaTipi.Offline)
            {
                _temp.PLC_deki_Tag_Degeri = true;
            }
            else
            {
                _temp.TagDegeri_Degistir(true);
            }

        }

        /// <summary>
        /// Handler of the setFalseeToggle menu item. It uses the same lookup as KillValue_Click and
        /// writes false.
        /// </summary>
        private void setValue_Click(object _sender, EventArgs _e)
        {
            if (dataGridView_PLC.Rows.Count == 0)
                return;

            if (dataGridView_PLC.SelectedRows.Count == 0)
                return;

            HMI_Kontrol.PLCTag _temp = (from HMI_Kontrol.PLCTag _t in PLCTag_List
                                        where _t.tagID.ToString() == dataGridView_PLC.SelectedRows[0].Cells[StringTable.GetString399()].Value.ToString()
                                        select _t).SingleOrDefault();

            if (HMI_Connect.Calisma_Tipi == HMI_Kontrol.CalismaTipi.Offline)
            {
                _temp.PLC_deki_Tag_Degeri = false;
            }
            else
            {
                _temp.TagDegeri_Degistir(false);
            }
        }

        /// <summary>
        /// Handler of the setValue_ menu item. It asks degerDegistirForm for a new value and writes
        /// the entered text, as a string, only when the dialog returns OK.
        /// </summary>
        private void setValue2_Click(object _sender, EventArgs _e)
        {
            if (dataGridView_PLC.Rows.Count == 0)
                return;

            if (dataGridView_PLC.SelectedRows.Count == 0)
                return;

            degerDegistirForm form = new degerDegistirForm();

            if (form.ShowDialog() == DialogResult.OK)
            {
                HMI_Kontrol.PLCTag _temp = (from HMI_Kontrol.PLCTag _t in PLCTag_List
                                            where _t.tagID.ToString() == dataGridView_PLC.SelectedRows[0].Cells[StringTable.GetString399()].Value.ToString()
                                            select _t).SingleOrDefault();

                if (HMI_Connect.Calisma_Tipi == HMI_Kontrol.CalismaTipi.Offline)
                {
                    _temp.PLC_deki_Tag_Degeri = form.textBox_YeniDeger.Text;
                }
                else
                {
                    _temp.TagDegeri_Degistir(form.textBox_YeniDeger.Text);
                }
            }
        }

        /// <summary>
        /// Handler of a button that is hidden in the designer. It adds a fixed message built from
        /// table strings and numbers to HMI_Connect's message list, which the next alarm refresh
        /// shows.
        /// </summary>
        private void button2_Click(object _sender, EventArgs _e)
        {
            HMI_Connect.MesajListesine_Ekle(StringTable.CachedString1391() + 6.ToString() + StringTable.CachedString1392() + 6.ToString() + StringTable.CachedString1393() + 14550.ToString() + StringTable.CachedString1394());
        }

        private void button3_Click(object _sender, EventArgs _e)
        {
            // Handler of a hidden button; it shows the connection's Baglanti_Durumu value.
            MessageBox.Show(Baglanti.Baglanti_Durumu.ToString());
        }

        /// <summary>
        /// With no rows or no selection, all three value items are disabled. For a selected row,
        /// the true and false items are enabled when the address resolves to VT_Bool or its
        /// lowercase text contains either of two table strings; otherwise only the value item is
        /// enabled. The Iptal item has no handler and is never disabled.
        /// </summary>
        private void contextMenuStrip_PLC_Tag_List_Opening(object _sender, CancelEventArgs _e)
        {
            if (
                dataGridView_PLC.SelectedRows.Count == 0
                ||
                dataGridView_PLC.Rows.Count == 0
                )
            {
                setTrue.Enabled = false;
                setFalseeToggle.Enabled = false;
                setValue_.Enabled = false;
            }

            if (
                dataGridView_PLC.Rows.Count != 0
                )
            {
                if (
                    dataGridView_PLC.SelectedRows.Count != 0
                    )
                {
                    HMI_Kontrol.CozumlenmisAdres adres = Tools.AdresCozumle(dataGridView_PLC.SelectedRows[0].Cells[StringTable.CachedString1395()].Value.ToString(), HMI_Connect);

                    bool isOneBit =
                        adres == null ? false
                        :
                        adres.VeriTipi == HMI_Kontrol.Veri_Tipi.VT_Bool ? true : false;

                    if (
                        dataGridView_PLC.SelectedRows[0].Cells[StringTable.CachedString1395()].Value.ToString().ToLower().IndexOf(StringTable.CachedString1396()) != -1
                        ||
                        dataGridView_PLC.SelectedRows[0].Cells[StringTable.CachedString1395()].Value.ToString().ToLower().IndexOf(StringTable.CachedString1397()) != -1
                        ||
                        isOneBit
                        )
                    {
                        setTrue.Enabled = true;
                        setFalseeToggle.Enabled = true;
                        setValue_.Enabled = false;
                    }
                    else
                    {
                        setTrue.Enabled = false;
                        setFalseeToggle.Enabled = false;
                        setValue_.Enabled = true;
                    }

                }

            }

        }

        private void PLC_Kontrol_Shown(object _sender, EventArgs _e)
        {
            // The designer sets TopMost so the form opens in front. It is cleared once the form is
            // shown, so the form does not stay above other windows afterwards.
            this.TopMost = false;
        }


        #endregion


        /// <summary>
        /// Holds the result of a read done on another thread; the caller reads ClipboardText after
        /// Join. When the clipboard holds no text, an error is shown and the field keeps its
        /// previous value.
        /// </summary>
        private sealed class ClipboardReader
        {
            public string ClipboardText;

            internal void ReadClipboardText()
            {
                try
                {
                    try
                    {
                        if (Clipboard.ContainsText(TextDataFormat.Text))
                            ClipboardText = Clipboard.GetText(TextDataFormat.Text);
                        else
                            MessageBox.Show(StringTable.CachedString2414(), StringTable.GetString397(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception _ex)
                    {
                        MessageBox.Show(_ex.Message);
                    }
                }
                catch (Exception _ex)
                {
                    MessageBox.Show(StringTable.CachedString2415() + _ex.Message);
                }
            }
        }

        /// <summary>
        /// TextToCopy must be set before the thread starts. Errors from SetText are reported in a
        /// message box rather than thrown to the caller.
        /// </summary>
        private sealed class ClipboardWriter
        {
            public string TextToCopy;

            internal void CopyToClipboard()
            {
                try
                {
                    Clipboard.SetText(TextToCopy);
                }
                catch (Exception _ex)
                {
                    MessageBox.Show(StringTable.CachedString2416() + _ex.Message);
                }
            }
        }

    }
}
