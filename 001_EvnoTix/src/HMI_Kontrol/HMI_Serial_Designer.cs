/*
 * Provides the design-time smart-tag panel for the HMI_Serial control, plus small data and
 * event-argument classes. HMI_Serial_Designer builds one action list for the control;
 * HMI_Serial_ActionList then turns the control's serial-port settings, read/write permissions,
 * five tag addresses and chosen connect into panel items. Each edit made from the panel is written
 * through the control's TypeDescriptor property descriptor and then followed by a panel refresh,
 * which rebuilds the items from current values. The tag-picker and connect-picker actions first
 * require an open MasterPage, and the tag pickers also require a chosen connect. VT_Tablo_Sutun
 * and the three EventArgs classes only carry values.
 */
namespace EvnoTix.HMI_Kontrol
{
    #region Library
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.IO.Ports;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    #endregion
    #region Designer 
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class HMI_Serial_Designer : ControlDesigner
    {
        /// <summary>
        /// Cached collection, created on the first read of ActionLists and returned unchanged on
        /// later reads.
        /// </summary>
        DesignerActionListCollection actionLists;
        public override DesignerActionListCollection ActionLists
        {
            get
            {
                // Builds the collection only once, so a single HMI_Serial_ActionList instance
                // serves the panel for the designer's lifetime; the panel's contents are
                // recomputed by GetSortedActionItems rather than by rebuilding this list.
                if (actionLists == null)
                {
                    actionLists = new DesignerActionListCollection();
                    actionLists.Add(new HMI_Serial_ActionList(Component));
                }
                return actionLists;
            }
        }
    }
    #endregion
    /// <summary>
    /// Holds the panel items for one HMI_Serial component and reads every value from that control,
    /// so the panel always reflects its current state.
    /// </summary>
    public class HMI_Serial_ActionList : DesignerActionList
    {
        HMI_Serial connect;
        DesignerActionUIService designerActionUISvc = null;
        public HMI_Serial_ActionList(IComponent component) : base(component)
        {
            // The as-cast gives null when the component is not an HMI_Serial; every member below
            // dereferences connect, so they would then throw NullReferenceException.
            connect = component as HMI_Serial;
            // Used after each change to refresh the panel. If the host offers no such service this
            // stays null, and every setter and picker that calls Refresh would then fail.
            designerActionUISvc = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
        }
        // Property Tanımlamaları
        private PropertyDescriptor GetPropertyByName(string propName)
        {
            PropertyDescriptor prop;
            // Looking the property up by name lets setters write through the descriptor, which
            // raises the designer's component-change notifications so the edit is serialized into
            // the form.
            prop = TypeDescriptor.GetProperties(connect)[propName];
            // An unknown name throws here; setters let it propagate, while the picker methods
            // swallow it in their catch blocks.
            if (prop == null) throw new ArgumentException("Property Bulunamadı", propName);
            else return prop;
        }
        #region Class String Property Tanımla
        public string seriye_Yaz_TagAdresi
        {
            get { return connect.Seriye_Yaz_TagAdresi; }
        }
        /// <summary>
        /// The picker methods use this value as a guard: when it is null, no tag selection is
        /// attempted.
        /// </summary>
        public HMI_Connect Connect
        {
            get { return connect.Connect; }
        }
        public Genel_Durum Yazma_izin
        {
            get { return connect.Yazma_izin; }
            // Each setter writes through the descriptor and then refreshes, so the panel items are
            // rebuilt with the new value.
            set { GetPropertyByName("Yazma_izin").SetValue(connect, value); designerActionUISvc.Refresh(Component); }
        }
        public Genel_Durum Okuma_izin
        {
            get { return connect.Okuma_izin; }
            set { GetPropertyByName("Okuma_izin").SetValue(connect, value); designerActionUISvc.Refresh(Component); }
        }
        public string PortName
        {
            // Getters read the inner serialPort directly, but setters look up PortName, BaudRate
            // and the rest on HMI_Serial itself, so the control must expose properties with
            // exactly these names or GetPropertyByName throws.
            get { return connect.serialPort.PortName; }
            set { GetPropertyByName("PortName").SetValue(connect, value); designerActionUISvc.Refresh(Component); }
        }
        public int BaudRate
        {
            get { return connect.serialPort.BaudRate; }
            set { GetPropertyByName("BaudRate").SetValue(connect, value); designerActionUISvc.Refresh(Component); }
        }
        public Parity Parity
        {
            get { return connect.serialPort.Parity; }
            set { GetPropertyByName("Parity").SetValue(connect, value); designerActionUISvc.Refresh(Component); }
        }
        public int DataBits
        {
            get { return connect.serialPort.DataBits; }
            set { GetPropertyByName("DataBits").SetValue(connect, value); designerActionUISvc.Refresh(Component); }
        }
        public StopBits StopBits
        {
            get { return connect.serialPort.StopBits; }
            set { GetPropertyByName("StopBits").SetValue(connect, value); designerActionUISvc.Refresh(Component); }
        }
        #endregion
        /// <summary>
        /// Rebuilds the full item list on each call, so text items such as the assigned tag
        /// addresses show the values current at refresh time.
        /// </summary>
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection items = new DesignerActionItemCollection();
            // Tag Adresi
            string TempWrite = ""; TempWrite = connect.Seriye_Yaz_TagAdresi; if (TempWrite == null) TempWrite = "Tag Seçilmemiş"; if (TempWrite.Trim() == "") TempWrite = "Tag Seçilmemiş";
            // Same normalisation as the line above: null or whitespace-only becomes the
            // placeholder text. Assigning first and checking null before Trim matters; for
            // example, null becomes the placeholder before Trim can throw, and "   " trims to ""
            // and also becomes the placeholder.
            string TempWriteFlag = ""; TempWriteFlag = connect.Seriye_Yazildi_TagAdresi; if (TempWriteFlag == null) TempWriteFlag = "Tag Seçilmemiş"; if (TempWriteFlag.Trim() == "") TempWriteFlag = "Tag Seçilmemiş";
            string TempWriteValue = ""; TempWriteValue = connect.Yazilacak_Veri_TagAdresi; if (TempWriteValue == null) TempWriteValue = "Tag Seçilmemiş"; if (TempWriteValue.Trim() == "") TempWriteValue = "Tag Seçilmemiş";
            string TempReadFlag = ""; TempReadFlag = connect.Seriden_Okundu_TagAdresi; if (TempReadFlag == null) TempReadFlag = "Tag Seçilmemiş"; if (TempReadFlag.Trim() == "") TempReadFlag = "Tag Seçilmemiş";
            string TempReadValue = ""; TempReadValue = connect.Okunan_Veri_TagAdresi; if (TempReadValue == null) TempReadValue = "Tag Seçilmemiş"; if (TempReadValue.Trim() == "") TempReadValue = "Tag Seçilmemiş";

            items.Add(new DesignerActionHeaderItem("Yazma Özellikleri"));
            // A header whose category is "Yazma Özellikleri" appears as a sub-header inside that
            // group; items are grouped by their category string, so a typo in a category would
            // move the item into a separate group.
            items.Add(new DesignerActionHeaderItem("Veri Aktarırken", "Yazma Özellikleri"));
            // The first argument must name a public property of this action list, here Yazma_izin;
            // the panel binds to it by that member name.
            items.Add(new DesignerActionPropertyItem("Yazma_izin",
                        "Okuma_İzin", "Yazma Özellikleri", "Okuma_İzin"));
            items.Add(new DesignerActionTextItem("Atanmış Tag Adresi : " + TempWrite, "Yazma Özellikleri"));
            // The member name string must match a public method of this class exactly, because the
            // panel invokes it by name; false keeps the item out of the designer verbs.
            items.Add(new DesignerActionMethodItem(this, "Seriye_Yaz_TagListGoruntule",
                         "Seriye Yazilacak Tag", "Yazma Özellikleri",
                         "Seriye_Yaz_TagListGoruntule_Info", false));
            items.Add(new DesignerActionTextItem("Atanmış Tag Adresi : " + TempWriteFlag, "Yazma Özellikleri"));
            items.Add(new DesignerActionMethodItem(this, "Seriye_Yazildi_TagListGoruntule",
                         "Seriye Yazıldı Tag Bilgisi", "Yazma Özellikleri",
                         "Seriye Yazıldı Tag Bilgisi", false));
            items.Add(new DesignerActionTextItem("Atanmış Tag Adresi : " + TempWriteValue, "Yazma Özellikleri"));
            items.Add(new DesignerActionMethodItem(this, "Yazilacak_Veri_TagListGoruntule",
                         "Yazılacak Veri", "Yazma Özellikleri",
                         "Yazılacak Veri", false));
            // This header sits in the "Yalnız Okurken" category, which is also the category of the
            // read items below, so they are grouped under it.
            items.Add(new DesignerActionHeaderItem("Okuma Özellikleri", "Yalnız Okurken"));
            items.Add(new DesignerActionPropertyItem("Okuma_izin",
                        "Okuma_İzin", "Yalnız Okurken", "Okuma_İzin"));
            items.Add(new DesignerActionTextItem("Atanmış Tag Adresi : " + TempReadFlag, "Yalnız Okurken"));
            items.Add(new DesignerActionMethodItem(this, "Seriden_Okundu_TagListGoruntule",
                         "Seriden Okundu", "Yalnız Okurken",
                         "Seriden Okundu", false));
            items.Add(new DesignerActionTextItem("Atanmış Tag Adresi : " + TempReadValue, "Yalnız Okurken"));
            items.Add(new DesignerActionMethodItem(this, "Okunan_Veri_TagListGoruntule",
                         "Okunan Veri", "Yalnız Okurken",
                         "Okunan Veri", false));
            items.Add(new DesignerActionHeaderItem("SERİ PORT AYARLARI", "Seri Port Ayarları"));
            items.Add(new DesignerActionPropertyItem("PortName",
                        "PortName", "Seri Port Ayarları", "PortName"));
            items.Add(new DesignerActionPropertyItem("BaudRate",
                        "BaudRate", "Seri Port Ayarları", "BaudRate"));
            items.Add(new DesignerActionPropertyItem("Parity",
            "Parity", "Seri Port Ayarları", "Parity"));
            items.Add(new DesignerActionPropertyItem("DataBits",
            "DataBits", "Seri Port Ayarları", "DataBits"));
            items.Add(new DesignerActionPropertyItem("StopBits",
            "StopBits", "Seri Port Ayarları", "StopBits"));
            items.Add(new DesignerActionHeaderItem("KULLANILACAK CONNECT", "Kullanılacak Connect"));
            // With both names set, the description text appears only when Connect is also
            // non-null; with names set but Connect null, no text item is added at all. When either
            // name is null, a prompt text is shown instead.
            if (connect.Connect_Form_Adi != null && connect.Connect_Name != null)
            {
                if (connect.Connect != null) items.Add(new DesignerActionTextItem(connect.Connect_Form_Adi + " Formuna Ait " + connect.Connect_Name, "Kullanılacak Connect"));
            }
            else items.Add(new DesignerActionTextItem("Connect Kullanmak için Tıkla", "Kullanılacak Connect"));
            // The connect-picker button is added in every case, so a connect can always be chosen
            // or changed.
            items.Add(new DesignerActionMethodItem(this, "ConnectSec",
                         "Connect Seçmek için Tıkla", "Kullanılacak Connect",
                         "Connect Seçmek için Tıkla", false));
            return items;
        }
        #region Yazılacak Tag Seçimi

        public void Seriye_Yaz_TagListGoruntule()
        {
            // Both guards show a warning and return before any property is touched, so a refused
            // pick leaves the control unchanged.
            if (Tools.MasterPage_Acik_mi() == false)
            {
                MessageBox.Show("Kontrol Tag Seçmek için mutlaka MasterPage açık olmalı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Connect == null)
            {
                MessageBox.Show("Tag Seçmek için mutlaka Connectlerden birini seçmelisin", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // The mode has to be set to open the picker, and the ID is read only after the
                // pick returns. Any exception from either step is discarded with no message.
                connect.TagSec_Seriye_Yaz = Goruntulenme_Durumu.Duzenleyiciyi_Ac;
                _ = connect.Seriye_Yaz_TagAdresi;
                // The descriptor write stores the ID read back after the pick into the address
                // property, so the designer records the change. A failure here, such as a type
                // mismatch, is swallowed by the catch.
                GetPropertyByName("Seriye_Yaz_TagAdresi").SetValue(connect, connect.Seriye_Yaz_TagID);
                // Refreshing rebuilds the panel so the "Atanmış Tag Adresi" text shows the new
                // assignment.
                designerActionUISvc.Refresh(Component);
            }
            catch (Exception) { }
        }
        #endregion
        #region Yazıldı Bilgisi Set Edilecek Tag Seçimi
        public void Seriye_Yazildi_TagListGoruntule()
        {
            if (Tools.MasterPage_Acik_mi() == false)
            {
                MessageBox.Show("Kontrol Tag Seçmek için mutlaka MasterPage açık olmalı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Connect == null)
            {
                MessageBox.Show("Tag Seçmek için mutlaka Connectlerden birini seçmelisin", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Same sequence as Seriye_Yaz_TagListGoruntule, for the tag that receives the
                // written flag: set the picker mode, read the address, store the ID, refresh.
                connect.TagSec_Seriye_Yazildi = Goruntulenme_Durumu.Duzenleyiciyi_Ac;
                _ = connect.Seriye_Yazildi_TagAdresi;
                GetPropertyByName("Seriye_Yazildi_TagAdresi").SetValue(connect, connect.Seriye_Yazildi_TagID);
                designerActionUISvc.Refresh(Component);
            }
            catch (Exception) { }
        }
        #endregion
        #region Yazılacak Veri Tag Gösterme
        public void Yazilacak_Veri_TagListGoruntule()
        {
            if (Tools.MasterPage_Acik_mi() == false)
            {
                MessageBox.Show("Kontrol Tag Seçmek için mutlaka MasterPage açık olmalı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Connect == null)
            {
                MessageBox.Show("Tag Seçmek için mutlaka Connectlerden birini seçmelisin", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Same sequence as Seriye_Yaz_TagListGoruntule, for the tag holding the value to
                // be written.
                connect.TagSec_Yazilacak_Veri = Goruntulenme_Durumu.Duzenleyiciyi_Ac;
                _ = connect.Yazilacak_Veri_TagAdresi;
                GetPropertyByName("Yazilacak_Veri_TagAdresi").SetValue(connect, connect.Yazilacak_Veri_TagID);
                designerActionUISvc.Refresh(Component);
            }
            catch (Exception) { }
        }
        #endregion
        #region Seriden Okundu Tag Gösterme
        public void Seriden_Okundu_TagListGoruntule()
        {
            if (Tools.MasterPage_Acik_mi() == false)
            {
                MessageBox.Show("Kontrol Tag Seçmek için mutlaka MasterPage açık olmalı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Connect == null)
            {
                MessageBox.Show("Tag Seçmek için mutlaka Connectlerden birini seçmelisin", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Same sequence as Seriye_Yaz_TagListGoruntule, for the tag that receives the read
                // flag.
                connect.TagSec_Seriden_Okundu = Goruntulenme_Durumu.Duzenleyiciyi_Ac;
                _ = connect.Seriden_Okundu_TagAdresi;
                GetPropertyByName("Seriden_Okundu_TagAdresi").SetValue(connect, connect.Seriden_Okundu_TagID);
                designerActionUISvc.Refresh(Component);
            }
            catch (Exception) { }
        }
        #endregion
        #region Okunan Veri Tag Gösterme
        public void Okunan_Veri_TagListGoruntule()
        {
            if (Tools.MasterPage_Acik_mi() == false)
            {
                MessageBox.Show("Kontrol Tag Seçmek için mutlaka MasterPage açık olmalı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Connect == null)
            {
                MessageBox.Show("Tag Seçmek için mutlaka Connectlerden birini seçmelisin", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Same sequence as Seriye_Yaz_TagListGoruntule, for the tag that receives the read
                // value.
                connect.TagSec_Okunan_Veri = Goruntulenme_Durumu.Duzenleyiciyi_Ac;
                _ = connect.Okunan_Veri_TagAdresi;
                GetPropertyByName("Okunan_Veri_TagAdresi").SetValue(connect, connect.Okunan_Veri_TagID);
                designerActionUISvc.Refresh(Component);
            }
            catch (Exception) { }
        }
        #endregion
        #region KULLANILACAK CONNECT
        /// <summary>
        /// Unlike the tag pickers, this method has no Connect guard, because it is the way a
        /// connect is chosen in the first place.
        /// </summary>
        public void ConnectSec()
        {
            if (Tools.MasterPage_Acik_mi() == false)
            {
                MessageBox.Show("Kontrol Tag Seçmek için mutlaka MasterPage açık olmalı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Opens the selection form modally, passing it the control through Nesne; the
                // dialog result is not checked, so the code below runs however the form was
                // closed.
                Genel_Formlar.Secim_Araclari.ConnectListesi_Form secim = new Genel_Formlar.Secim_Araclari.ConnectListesi_Form();
                secim.Nesne = connect;
                secim.ShowDialog();
                // Rastgele_Tam_Sayi is called twice, so the direct assignment and the descriptor
                // write can store different values; the descriptor write comes last and raises the
                // designer change notification.
                connect.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                GetPropertyByName("Kaydetme_Yardimci").SetValue(connect, Tools.Rastgele_Tam_Sayi(-1));
                // If Connect is still null after the dialog, this line throws and the catch
                // discards the exception. In that case Kaydetme_Yardimci has already changed, but
                // none of the connect properties below are set.
                GetPropertyByName("Connect_Master_ID").SetValue(connect, connect.Connect.Nesne_ID);
                // Both branches store the same form name and connect name; they differ only in the
                // Connect_in_Native_Form_IsActive flag, which is true when the connect's form has
                // the MasterPage's name.
                if (Tools.Nesnenin_Bulundugu_Form(connect.connect).Name == Tools._MasterPage.Name)
                {
                    GetPropertyByName("Connect_in_Native_Form_IsActive").SetValue(connect, true);
                    GetPropertyByName("Connect_Form_Adi").SetValue(connect, Tools.Nesnenin_Bulundugu_Form(connect.connect).Name);
                    GetPropertyByName("Connect_Name").SetValue(connect, connect.connect.Name);
                }
                else
                {
                    GetPropertyByName("Connect_in_Native_Form_IsActive").SetValue(connect, false);
                    GetPropertyByName("Connect_Form_Adi").SetValue(connect, Tools.Nesnenin_Bulundugu_Form(connect.connect).Name);
                    GetPropertyByName("Connect_Name").SetValue(connect, connect.connect.Name);
                }
                // Refreshes before Connect_Getir runs, so the panel shows the stored form and
                // connect names immediately.
                designerActionUISvc.Refresh(Component);
                connect.Connect_Getir();
                HMI_Connect masterpage = connect.Connect;
                // Kaydetme_Yardimci is written again after Connect_Getir, in the same two steps as
                // above.
                connect.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                GetPropertyByName("Kaydetme_Yardimci").SetValue(connect, Tools.Rastgele_Tam_Sayi(-1));
            }
            catch (Exception) { }
        }
        #endregion
    }
    #region Webıde İçin Tanımlamalar
    /// <summary>
    /// Plain holder for one table column and its tag. Aktif starts as true; the other fields start
    /// at their type defaults.
    /// </summary>
    public class VT_Tablo_Sutun : IDisposable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool aktif = true;
        public bool Aktif { get => aktif; set => aktif = value; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int sutun_ID;
        public int Sutun_ID { get => sutun_ID; set => sutun_ID = value; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int tag_ID;
        public int Tag_ID { get => tag_ID; set => tag_ID = value; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string kolonAdi;
        /// <summary>
        /// The public name sutunAdi is backed by the field kolonAdi; sutunAciklama below follows
        /// the same pattern.
        /// </summary>
        public string sutunAdi { get => kolonAdi; set => kolonAdi = value; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string kolonAciklama;
        public string sutunAciklama { get => kolonAciklama; set => kolonAciklama = value; }
        public VT_Tablo_Sutun Clone()
        {
            // Copies all five values into a new instance; string fields share references, which is
            // harmless because strings are immutable.
            VT_Tablo_Sutun returndeger = new VT_Tablo_Sutun();
            returndeger.Aktif = Aktif;
            returndeger.Sutun_ID = Sutun_ID;
            returndeger.Tag_ID = Tag_ID;
            returndeger.sutunAdi = sutunAdi;
            returndeger.sutunAciklama = sutunAciklama;
            return returndeger;
        }
        private bool disposed = false;
        /// <summary>
        /// Dispose only sets the flag; calls after the first find disposed already true and do
        /// nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {

                }
                disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppresses finalization for this instance after the explicit Dispose call.
            GC.SuppressFinalize(this);
        }
    }
    #endregion
    #region EventTanimlamalari
    // SQL Write
    public class On_SQL_Write_Received_EventArgs : EventArgs
    {
        /// <summary>
        /// Arguments for a SQL write: the written tag's ID, its address, and the value typed as
        /// object so any value type can be carried.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _write_Tag_ID;
        public int Write_Tag_ID { get => _write_Tag_ID; set => _write_Tag_ID = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _tagAddress;
        public string TagAddress { get => _tagAddress; set => _tagAddress = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _tagValue;
        public object TagValue { get => _tagValue; set => _tagValue = value; }

    }

    // On SQL Record Saved EventArgs
    public class On_SQL_Record_Saved_EventArgs : EventArgs
    {
        /// <summary>
        /// The private field _id is exposed under the name Write_Tag_ID, matching the write-event
        /// arguments above.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        public int Write_Tag_ID { get => _id; set => _id = value; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _tagAddress;
        public string Write_Tag_TagAddress { get => _tagAddress; set => _tagAddress = value; }
    }

    // On SQL Record Error
    public class On_SQL_Error_EventArgs : EventArgs
    {
        /// <summary>
        /// Error arguments carry two integers: the record's ID and an error number.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        public int ID { get => _id; set => _id = value; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _error_id;
        public int Error_ID { get => _error_id; set => _error_id = value; }
    }
    #endregion

}
