/*
 * Bridges the PLC tags of an HMI_Connect connection and a serial port inside a hidden WinForms
 * control. At design time, command properties open a tag picker and store tag IDs. At runtime a
 * 250 ms timer waits until the connection's tag list is loaded, then binds the tags and hooks the
 * form's closing. A rising edge on a bool trigger tag sends the text of a string tag through the
 * port and sets a sent flag, while incoming bytes are written as text into another string tag and
 * a read flag is set; each step raises one of four events. A 2000 ms timer drains and reopens the
 * shared port, and its handlers run on thread-pool and serial threads rather than the UI thread.
 */
using EvnoTix.Genel_Formlar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// The class derives from PictureBox, and its constructor gives it a port image as background
    /// and sets Visible to false; ToolboxItem(true) puts it in the toolbox while Browsable(false)
    /// keeps it out of property browsing.
    /// </summary>
    [Designer(typeof(HMI_Serial_Designer))]
    [ToolboxItem(true)]
    [Browsable(false)]
    [RefreshProperties(RefreshProperties.None)]
    public class HMI_Serial : PictureBox, ISolraRo_Control
    {

        #region PORT CLASSS BLOCK

        /// <summary>
        /// Backing delegate for On_Serial_Write_Received, raised in Seriye_Yaz_Tag_Changed once a
        /// rising edge is accepted and before any byte is sent.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private On_Serial_Write_Received_Handler On_Serial_Write_ReceivedEvent;

        /// <summary>
        /// The custom accessors build a new invocation list and publish it with
        /// Interlocked.CompareExchange, retrying when another thread changed the field between the
        /// read and the swap, so concurrent subscribe and unsubscribe calls never lose a handler;
        /// the other three events use the same loop.
        /// </summary>
        public event On_Serial_Write_Received_Handler On_Serial_Write_Received
        {
            add
            {
                On_Serial_Write_Received_Handler Temp = On_Serial_Write_ReceivedEvent;
                On_Serial_Write_Received_Handler Original;
                do
                {
                    Original = Temp;
                    On_Serial_Write_Received_Handler Temp2 = (On_Serial_Write_Received_Handler)Delegate.Combine(Original, value);
                    Temp = Interlocked.CompareExchange(ref On_Serial_Write_ReceivedEvent, Temp2, Original);
                }
                while ((object)Temp != Original);
            }
            remove
            {
                On_Serial_Write_Received_Handler Temp = On_Serial_Write_ReceivedEvent;
                On_Serial_Write_Received_Handler Original;
                do
                {
                    Original = Temp;
                    // Delegate.Remove drops the last occurrence of value from the list and returns
                    // the list unchanged when value is not in it, so removing an unknown handler
                    // is harmless.
                    On_Serial_Write_Received_Handler Temp2 = (On_Serial_Write_Received_Handler)Delegate.Remove(Original, value);
                    Temp = Interlocked.CompareExchange(ref On_Serial_Write_ReceivedEvent, Temp2, Original);
                }
                while ((object)Temp != Original);
            }
        }

        /// <summary>
        /// Backing delegate for On_Written_to_Serial, raised only after serialPort.Write returned
        /// without an exception.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private On_Written_to_Serial_Handler On_Written_to_SerialEvent;

        public event On_Written_to_Serial_Handler On_Written_to_Serial
        {
            add
            {
                On_Written_to_Serial_Handler Temp = On_Written_to_SerialEvent;
                On_Written_to_Serial_Handler Original;
                do
                {
                    Original = Temp;
                    On_Written_to_Serial_Handler Temp2 = (On_Written_to_Serial_Handler)Delegate.Combine(Original, value);
                    Temp = Interlocked.CompareExchange(ref On_Written_to_SerialEvent, Temp2, Original);
                }
                while ((object)Temp != Original);
            }
            remove
            {
                On_Written_to_Serial_Handler Temp = On_Written_to_SerialEvent;
                On_Written_to_Serial_Handler Original;
                do
                {
                    Original = Temp;
                    On_Written_to_Serial_Handler Temp2 = (On_Written_to_Serial_Handler)Delegate.Remove(Original, value);
                    Temp = Interlocked.CompareExchange(ref On_Written_to_SerialEvent, Temp2, Original);
                }
                while ((object)Temp != Original);
            }
        }

        /// <summary>
        /// Backing delegate for On_Read_from_Serial, raised by the DataReceived handler after the
        /// received text has been stored in the data tag.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private On_Read_from_Serial_Handler On_Read_from_SerialEvent;

        public event On_Read_from_Serial_Handler On_Read_from_Serial
        {
            add
            {
                On_Read_from_Serial_Handler Temp = On_Read_from_SerialEvent;
                On_Read_from_Serial_Handler Original;
                do
                {
                    Original = Temp;
                    On_Read_from_Serial_Handler Temp2 = (On_Read_from_Serial_Handler)Delegate.Combine(Original, value);
                    Temp = Interlocked.CompareExchange(ref On_Read_from_SerialEvent, Temp2, Original);
                }
                while ((object)Temp != Original);
            }
            remove
            {
                On_Read_from_Serial_Handler Temp = On_Read_from_SerialEvent;
                On_Read_from_Serial_Handler Original;
                do
                {
                    Original = Temp;
                    On_Read_from_Serial_Handler Temp2 = (On_Read_from_Serial_Handler)Delegate.Remove(Original, value);
                    Temp = Interlocked.CompareExchange(ref On_Read_from_SerialEvent, Temp2, Original);
                }
                while ((object)Temp != Original);
            }
        }

        /// <summary>
        /// Backing delegate for On_Serial_Error; the handlers raise it with Error_ID 1 for a port
        /// error event, 2 when the port cannot be opened for a send and 3 when the write throws.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private On_Serial_Error_Handler On_Serial_ErrorEvent;

        public event On_Serial_Error_Handler On_Serial_Error
        {
            add
            {
                On_Serial_Error_Handler Temp = On_Serial_ErrorEvent;
                On_Serial_Error_Handler Original;
                do
                {
                    Original = Temp;
                    On_Serial_Error_Handler Temp2 = (On_Serial_Error_Handler)Delegate.Combine(Original, value);
                    Temp = Interlocked.CompareExchange(ref On_Serial_ErrorEvent, Temp2, Original);
                }
                while ((object)Temp != Original);
            }
            remove
            {
                On_Serial_Error_Handler Temp = On_Serial_ErrorEvent;
                On_Serial_Error_Handler Original;
                do
                {
                    Original = Temp;
                    On_Serial_Error_Handler Temp2 = (On_Serial_Error_Handler)Delegate.Remove(Original, value);
                    Temp = Interlocked.CompareExchange(ref On_Serial_ErrorEvent, Temp2, Original);
                }
                while ((object)Temp != Original);
            }
        }

        /// <summary>
        /// The five serial settings read and write the wrapped serialPort directly and keep no
        /// copy; SerialPort rejects a PortName change while the port is open, which can be the case
        /// once the timers or a send have opened it.
        /// </summary>
        [Browsable(true)]
        [Category("Serial_Grubu")]
        public string PortName
        {
            get
            {
                return this.serialPort.PortName;
            }
            set
            {
                this.serialPort.PortName = value;
            }
        }

        /// <summary>
        /// The value goes straight to SerialPort, which throws for zero or negative baud rates.
        /// </summary>
        [Browsable(true)]
        [Category("Serial_Grubu")]
        public int BaudRate
        {
            get
            {
                return this.serialPort.BaudRate;
            }
            set
            {
                this.serialPort.BaudRate = value;
            }
        }

        [Browsable(true)]
        [Category("Serial_Grubu")]
        public Parity Parity
        {
            get
            {
                return this.serialPort.Parity;
            }
            set
            {
                this.serialPort.Parity = value;
            }
        }

        /// <summary>
        /// SerialPort accepts only 5 to 8 data bits and throws for any other value.
        /// </summary>
        [Browsable(true)]
        [Category("Serial_Grubu")]
        public int DataBits
        {
            get
            {
                return this.serialPort.DataBits;
            }
            set
            {
                this.serialPort.DataBits = value;
            }
        }

        /// <summary>
        /// StopBits.None is rejected by SerialPort with an exception.
        /// </summary>
        [Browsable(true)]
        [Category("Serial_Grubu")]
        public StopBits StopBits
        {
            get
            {
                return this.serialPort.StopBits;
            }
            set
            {
                this.serialPort.StopBits = value;
            }
        }
        #endregion

        #region LOCAL_VARIABLES

        /// <summary>
        /// When Yazma_izin is Passive, Seriye_Yaz_Tag_Changed returns at once and nothing is sent;
        /// the constructor starts it as Active.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Genel_Durum _Yazma_izin;

        [Browsable(true)]
        [Category("Durum")]
        public Genel_Durum Yazma_izin
        {
            get
            {
                return _Yazma_izin;
            }
            set
            {
                _Yazma_izin = value;
            }
        }

        /// <summary>
        /// When Okuma_izin is Passive, the DataReceived handler returns before reading; the timer
        /// does nothing only when both permissions are Passive.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Genel_Durum _Okuma_izin;

        [Browsable(true)]
        [Category("Durum")]
        public Genel_Durum Okuma_izin
        {
            get
            {
                return _Okuma_izin;
            }
            set
            {
                _Okuma_izin = value;
            }
        }

        /// <summary>
        /// The design-time notification handler assigns a new value here whenever a notification
        /// names this control's connection ID.
        /// </summary>
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Kaydetme_Yardimci;

        [Browsable(false)]
        public int Kaydetme_Yardimci
        {
            [CompilerGenerated]
            get
            {
                return _Kaydetme_Yardimci;
            }
            [CompilerGenerated]
            set
            {
                _Kaydetme_Yardimci = value;
            }
        }

        /// <summary>
        /// Hides Control.Text with a plain field; in design mode the address getters write the
        /// bound tag address into it.
        /// </summary>
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Text;

        [Browsable(false)]
        [Category("Display_Grubu")]
        public new string Text
        {
            [CompilerGenerated]
            get
            {
                return _Text;
            }
            [CompilerGenerated]
            set
            {
                _Text = value;
            }
        }

        [Browsable(false)]
        public new BindingContext DataBindings
        {
            get;
            set;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Veri_Okuma_Yazma _Veri_iletisim;
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Display_Grubu")]
        public Veri_Okuma_Yazma Veri_iletisim
        {
            get
            {
                return _Veri_iletisim;
            }
            set
            {
                _Veri_iletisim = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private HMI_Connect_Sanal _Connect_Sanal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public HMI_Connect_Sanal Connect_Sanal
        {
            get
            {
                return _Connect_Sanal;
            }
            set
            {
                _Connect_Sanal = value;
            }
        }

        /// <summary>
        /// The key that Connect_Getir and both load handlers compare, after trimming, with a
        /// connection's Nesne_ID; the Connect getter refreshes it in design mode.
        /// </summary>
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Connect_Nesne_ID;

        public string Connect_Nesne_ID
        {
            [CompilerGenerated]
            get
            {
                return _Connect_Nesne_ID;
            }
            [CompilerGenerated]
            set
            {
                _Connect_Nesne_ID = value;
            }
        }

        /// <summary>
        /// Chooses the lookup path in Connect_Getir: false searches only the control's own form,
        /// true also allows the static master-page list in design mode or Tools._MasterPage at
        /// runtime.
        /// </summary>
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Connect_Nesnesi_MasterPage_de;

        public bool Connect_Nesnesi_MasterPage_de
        {
            [CompilerGenerated]
            get
            {
                return _Connect_Nesnesi_MasterPage_de;
            }
            [CompilerGenerated]
            set
            {
                _Connect_Nesnesi_MasterPage_de = value;
            }
        }

        /// <summary>
        /// Recorded by the Connect getter in design mode together with the connection name.
        /// </summary>
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Connect_Form_Adi;

        public string Connect_Form_Adi
        {
            [CompilerGenerated]
            get
            {
                return _Connect_Form_Adi;
            }
            [CompilerGenerated]
            set
            {
                _Connect_Form_Adi = value;
            }
        }

        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Connect_Name;

        public string Connect_Name
        {
            [CompilerGenerated]
            get
            {
                return _Connect_Name;
            }
            [CompilerGenerated]
            set
            {
                _Connect_Name = value;
            }
        }

        /// <summary>
        /// Cached connection: Connect_Yukle sets it directly, the design-time load handler replaces
        /// it when IDs match, and Connect_Getir overwrites it only with a non-null result or clears
        /// it for a Free license at runtime.
        /// </summary>
        public HMI_Connect connect;
        public void Connect_Yukle(HMI_Connect _connect)
        {
            this.connect = _connect;
        }

        /// <summary>
        /// Resolves lazily, using the cache when set and Connect_Getir otherwise. In design mode
        /// every read also records the form name, connection name and ID so the link can be found
        /// again by ID. If anything throws, for example when the containing form cannot be found,
        /// the lookup runs again and its result, possibly null, is returned.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public HMI_Connect Connect
        {
            get
            {
                try
                {
                    if (this.connect == null)
                    {
                        this.Connect_Getir();
                    }
                    if (this.connect != null && this.DesignMode)
                    {
                        this.Connect_Form_Adi = Tools.Nesnenin_Bulundugu_Form(this.connect).Name;
                        this.Connect_Name = this.connect.Name;
                        this.Connect_Nesne_ID = this.connect.Nesne_ID;
                    }
                    return this.connect;
                }
                catch (Exception)
                {
                    this.Connect_Getir();
                    return this.connect;
                }
            }
        }

        /// <summary>
        /// Returns null early when the control has no containing form or the form has no name, and
        /// leaves the cache untouched in that case.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public HMI_Connect Connect_Getir()
        {
            HMI_Connect _Connect = null;
            if (Tools.Nesnenin_Bulundugu_Form(this) == null) return null;
            if (Tools.Nesnenin_Bulundugu_Form(this).Name == null) return null;
            // Once the control has been seen in design mode, _Nesne_DesignMode stays true; it
            // gates both the master-page list search and the runtime master-page branch below.
            if (this.DesignMode) this._Nesne_DesignMode = true;
            if (!this.Connect_Nesnesi_MasterPage_de)
            {
                _Connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), this.Connect_Nesne_ID);
            }
            else if (this.DesignMode)
            {
                // Design mode with a master-page connection: the own form is tried first, then the
                // static master-page list.
                _Connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), this.Connect_Nesne_ID);
                if (_Connect == null && this._Nesne_DesignMode)
                {
                    try
                    {
                        // The list search runs only when Tools.Yuklendi is set and the list
                        // exists; otherwise null is returned without touching the cache.
                        if (!Tools.Yuklendi) return null;
                        if (Tools.MasterPage_Connect_Listesi == null) return null;
                        for (int i = 0; i < Tools.MasterPage_Connect_Listesi.Length; i++)
                        {
                            // Application.DoEvents pumps pending window messages on each pass, so
                            // other UI events can run inside this lookup.
                            Application.DoEvents();
                            if (Tools.MasterPage_Connect_Listesi[i] != null)
                            {
                                // IDs are compared after trimming both sides, so " 12" matches
                                // "12"; a null stored ID throws and the catch returns null.
                                if (Tools.MasterPage_Connect_Listesi[i].Nesne_ID.Trim() == this.Connect_Nesne_ID.Trim())
                                {
                                    _Connect = Tools.MasterPage_Connect_Listesi[i];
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
            else if (!this._Nesne_DesignMode)
            {
                // Runtime with a master-page connection: own form first, then Tools._MasterPage.
                // When _Nesne_DesignMode was set earlier this branch is skipped and nothing is
                // looked up.
                try
                {
                    _Connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), this.Connect_Nesne_ID);
                    if (_Connect == null) _Connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools._MasterPage, this.Connect_Nesne_ID);
                }
                catch (Exception)
                {
                    return null;
                }
            }
            if (!this.DesignMode)
            {
                // At runtime a connection whose LicenseStatus is Free is refused: the cache is
                // cleared and null returned, so every caller treats the control as unconnected.
                if (_Connect != null && _Connect.LicenseStatus == License_Status.Free)
                {
                    this.connect = null;
                    return null;
                }
            }
            // A null result leaves an earlier cached connection in place.
            if (_Connect != null)
            {
                this.connect = _Connect;
            }
            return _Connect;
        }

        /// <summary>
        /// Cached bool trigger tag, resolved from Seriye_Yaz_TagID by the picker or by
        /// Seriye_Yaz_Tag_Getir; its Tag_Changed event drives sending.
        /// </summary>
        private PLCTag Seriye_Yaz_Tag;

        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Seriye_Yaz_TagID;

        /// <summary>
        /// Stored trigger ID; Tools.Bos_TagID means no tag and is the value the constructor sets.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public int Seriye_Yaz_TagID
        {
            [CompilerGenerated]
            get
            {
                return _Seriye_Yaz_TagID;
            }
            [CompilerGenerated]
            set
            {
                _Seriye_Yaz_TagID = value;
            }
        }

        private Goruntulenme_Durumu _TagSec_Seriye_Yaz;

        /// <summary>
        /// Works as a property-grid command: setting Duzenleyiciyi_Ac opens the tag picker, and the
        /// value goes back to None afterwards. Hidden serialization keeps the command out of the
        /// designer code, so loading a form never opens the picker.
        /// </summary>
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        [ParenthesizePropertyName(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public Goruntulenme_Durumu TagSec_Seriye_Yaz
        {
            get
            {
                return this._TagSec_Seriye_Yaz;
            }
            set
            {
                this._TagSec_Seriye_Yaz = value;
                if (this._TagSec_Seriye_Yaz == Goruntulenme_Durumu.Duzenleyiciyi_Ac)
                {
                    // Without a connection the picker has no tag list, so nothing opens.
                    if (this.Connect == null) return;
                    // In design mode the connection's dosyaKonumAlmaizni flag is set and
                    // DesignModda_BaslangicVerileri runs before the picker reads the tag list.
                    if (DesignMode)
                    {
                        Connect.dosyaKonumAlmaizni = true;
                        Connect.DesignModda_BaslangicVerileri();
                    }
                    _Tag_Secimi_Form _Tag_Secimi_Form = new _Tag_Secimi_Form();
                    // The picker preselects the current tag or, when none is set,
                    // Connect.Secilen_SonTag, the last tag confirmed through any of these commands
                    // on this connection.
                    if (Seriye_Yaz_TagID == Tools.Bos_TagID) _Tag_Secimi_Form.Secili_Tag_ID = Connect.Secilen_SonTag; else _Tag_Secimi_Form.Secili_Tag_ID = Seriye_Yaz_TagID;
                    _Tag_Secimi_Form.Sec_Tiklandi = false;
                    _Tag_Secimi_Form.hmi_Connect = this.Connect;
                    _Tag_Secimi_Form.Bos_TagSec_Aktif = true;
                    // ShowDialog blocks until the picker closes; Sec_Tiklandi was cleared
                    // beforehand so only a confirmed choice changes anything.
                    _Tag_Secimi_Form.ShowDialog();
                    if (_Tag_Secimi_Form.Sec_Tiklandi)
                    {
                        // Choosing the empty entry, offered because Bos_TagSec_Aktif is true,
                        // clears the cached tag and stores the empty ID.
                        if (_Tag_Secimi_Form.Secili_Tag_ID == Tools.Bos_TagID)
                        {
                            this.Seriye_Yaz_Tag = null;
                            Seriye_Yaz_TagID = _Tag_Secimi_Form.Secili_Tag_ID;
                            return;
                        }
                        PLCTag _Temp = Tools.PLCTagList_tagID_To_PLCTag(this.Connect, _Tag_Secimi_Form.Secili_Tag_ID);
                        // The trigger must be a bool tag; any other type shows an error box and
                        // keeps the previous ID and tag.
                        if (_Temp.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool)
                        {
                            MessageBox.Show(a.bz.ftf(), a.bz.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this._TagSec_Seriye_Yaz = Goruntulenme_Durumu.None;
                            return;
                        }
                        Seriye_Yaz_TagID = _Tag_Secimi_Form.Secili_Tag_ID;
                        // A confirmed choice becomes the connection's remembered last tag, and the
                        // PLCTag is cached right away.
                        Connect.Secilen_SonTag = this.Seriye_Yaz_TagID;
                        this.Seriye_Yaz_Tag = this.Connect.PLCTagList.Cast<PLCTag>().Where((PLCTag c) => c.tagID == Seriye_Yaz_TagID).FirstOrDefault();
                    }
                }
                this._TagSec_Seriye_Yaz = Goruntulenme_Durumu.None;
            }
        }

        /// <summary>
        /// Returns null without a connection or tag list, "EMPTY" for no tag, the cached tag's
        /// address, a freshly looked-up address, or "TAG_ADRESS_NULL" when the ID is not in the
        /// list.
        /// </summary>
        [Browsable(true)]
        [Category("Sistem_Grubu")]
        [ParenthesizePropertyName(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        internal string Seriye_Yaz_TagAdresi
        {
            get
            {
                if (Connect == null || Connect.PLCTagList == null) return null;
                string _Seriye_Yaz_TagAdresi = "TAG_ADRESS_NULL";
                if (DesignMode) Connect.DesignModda_BaslangicVerileri();
                if (Seriye_Yaz_TagID == Tools.Bos_TagID)
                {
                    return "EMPTY";
                }
                else
                {
                    if (Seriye_Yaz_Tag == null)
                    {
                        // Without a cached tag, TagListi_Dosyadan_Yukle is called and the list
                        // searched by ID; the found tag supplies the address only and is not
                        // cached.
                        if (Connect != null)
                        {
                            Connect.TagListi_Dosyadan_Yukle();
                        }
                        PLCTag _PLCTag = Connect.PLCTagList.Cast<PLCTag>().Where((PLCTag c) => c.tagID == Seriye_Yaz_TagID).FirstOrDefault();
                        if (_PLCTag != null) _Seriye_Yaz_TagAdresi = _PLCTag.tagAddress;
                    }
                    if (Seriye_Yaz_Tag != null)
                    {
                        _Seriye_Yaz_TagAdresi = Seriye_Yaz_Tag.tagAddress;
                    }
                    // In design mode the address is copied into Text.
                    if (DesignMode && Seriye_Yaz_TagID != Tools.Bos_TagID) Text = _Seriye_Yaz_TagAdresi;
                    if (DesignMode && Seriye_Yaz_TagID == Tools.Bos_TagID)
                    {
                        Text = this.Text = a.bz.gky();
                    }
                    return _Seriye_Yaz_TagAdresi;
                }
            }
        }

        /// <summary>
        /// Cached bool tag that is set true after each successful send.
        /// </summary>
        private PLCTag Seriye_Yazildi_Tag;

        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Seriye_Yazildi_TagID;

        [RefreshProperties(RefreshProperties.Repaint)]
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public int Seriye_Yazildi_TagID
        {
            [CompilerGenerated]
            get
            {
                return _Seriye_Yazildi_TagID;
            }
            [CompilerGenerated]
            set
            {
                _Seriye_Yazildi_TagID = value;
            }
        }

        private Goruntulenme_Durumu _TagSec_Seriye_Yazildi;

        /// <summary>
        /// Same command pattern as TagSec_Seriye_Yaz, for the bool tag set true after a send.
        /// </summary>
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        [ParenthesizePropertyName(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public Goruntulenme_Durumu TagSec_Seriye_Yazildi
        {
            get
            {
                return this._TagSec_Seriye_Yazildi;
            }
            set
            {
                this._TagSec_Seriye_Yazildi = value;
                if (this._TagSec_Seriye_Yazildi == Goruntulenme_Durumu.Duzenleyiciyi_Ac)
                {
                    if (this.Connect == null) return;
                    if (DesignMode)
                    {
                        Connect.dosyaKonumAlmaizni = true;
                        Connect.DesignModda_BaslangicVerileri();
                    }
                    _Tag_Secimi_Form _Tag_Secimi_Form = new _Tag_Secimi_Form();
                    if (Seriye_Yazildi_TagID == Tools.Bos_TagID) _Tag_Secimi_Form.Secili_Tag_ID = Connect.Secilen_SonTag; else _Tag_Secimi_Form.Secili_Tag_ID = Seriye_Yazildi_TagID;
                    _Tag_Secimi_Form.Sec_Tiklandi = false;
                    _Tag_Secimi_Form.hmi_Connect = this.Connect;
                    _Tag_Secimi_Form.Bos_TagSec_Aktif = true;
                    _Tag_Secimi_Form.ShowDialog();
                    if (_Tag_Secimi_Form.Sec_Tiklandi)
                    {
                        if (_Tag_Secimi_Form.Secili_Tag_ID == Tools.Bos_TagID)
                        {
                            this.Seriye_Yazildi_Tag = null;
                            Seriye_Yazildi_TagID = _Tag_Secimi_Form.Secili_Tag_ID;
                            return;
                        }
                        PLCTag _Temp = Tools.PLCTagList_tagID_To_PLCTag(this.Connect, _Tag_Secimi_Form.Secili_Tag_ID);
                        // The sent flag must be a bool tag, because the send path writes true into
                        // it.
                        if (_Temp.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool)
                        {
                            MessageBox.Show(a.bz.ftf(), a.bz.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this._TagSec_Seriye_Yazildi = Goruntulenme_Durumu.None;
                            return;
                        }
                        Seriye_Yazildi_TagID = _Tag_Secimi_Form.Secili_Tag_ID;
                        Connect.Secilen_SonTag = Seriye_Yazildi_TagID;
                        this.Seriye_Yazildi_Tag = this.Connect.PLCTagList.Cast<PLCTag>().Where((PLCTag c) => c.tagID == Seriye_Yazildi_TagID).FirstOrDefault();
                    }
                }
                this._TagSec_Seriye_Yazildi = Goruntulenme_Durumu.None;
            }
        }

        /// <summary>
        /// Same result cases as Seriye_Yaz_TagAdresi, for the sent flag.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Sistem_Grubu")]
        [RefreshProperties(RefreshProperties.Repaint)]
        internal string Seriye_Yazildi_TagAdresi
        {
            get
            {
                if (Connect == null || Connect.PLCTagList == null) return null;
                string _Seriye_Yazildi_TagAdresi = "TAG_ADRESS_NULL";
                if (DesignMode) Connect.DesignModda_BaslangicVerileri();
                if (Seriye_Yazildi_TagID == Tools.Bos_TagID)
                {
                    return "EMPTY";
                }
                else
                {
                    if (Seriye_Yazildi_Tag == null)
                    {
                        if (Connect != null)
                        {
                            Connect.TagListi_Dosyadan_Yukle();
                        }
                        PLCTag _PLCTag = Connect.PLCTagList.Cast<PLCTag>().Where((PLCTag c) => c.tagID == Seriye_Yazildi_TagID).FirstOrDefault();
                        if (_PLCTag != null) _Seriye_Yazildi_TagAdresi = _PLCTag.tagAddress;
                    }
                    if (Seriye_Yazildi_Tag != null)
                    {
                        _Seriye_Yazildi_TagAdresi = Seriye_Yazildi_Tag.tagAddress;
                    }
                    if (DesignMode && Seriye_Yazildi_TagID != Tools.Bos_TagID) Text = _Seriye_Yazildi_TagAdresi;
                    if (DesignMode && Seriye_Yazildi_TagID == Tools.Bos_TagID)
                    {
                        Text = this.Text = a.bz.gky();
                    }
                    return _Seriye_Yazildi_TagAdresi;
                }
            }
        }

        /// <summary>
        /// Cached string tag whose current value is transmitted on each accepted rising edge.
        /// </summary>
        private PLCTag Yazilacak_Veri_Tag;

        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Yazilacak_Veri_TagID;

        [RefreshProperties(RefreshProperties.Repaint)]
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public int Yazilacak_Veri_TagID
        {
            [CompilerGenerated]
            get
            {
                return _Yazilacak_Veri_TagID;
            }
            [CompilerGenerated]
            set
            {
                _Yazilacak_Veri_TagID = value;
            }
        }

        private Goruntulenme_Durumu _TagSec_Yazilacak_Veri;

        /// <summary>
        /// Same command pattern, but this tag must hold text.
        /// </summary>
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        [ParenthesizePropertyName(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public Goruntulenme_Durumu TagSec_Yazilacak_Veri
        {
            get
            {
                return this._TagSec_Yazilacak_Veri;
            }
            set
            {
                this._TagSec_Yazilacak_Veri = value;
                if (this._TagSec_Yazilacak_Veri == Goruntulenme_Durumu.Duzenleyiciyi_Ac)
                {
                    if (this.Connect == null) return;
                    if (DesignMode)
                    {
                        Connect.dosyaKonumAlmaizni = true;
                        Connect.DesignModda_BaslangicVerileri();
                    }
                    _Tag_Secimi_Form _Tag_Secimi_Form = new _Tag_Secimi_Form();
                    if (Yazilacak_Veri_TagID == Tools.Bos_TagID) _Tag_Secimi_Form.Secili_Tag_ID = Connect.Secilen_SonTag; else _Tag_Secimi_Form.Secili_Tag_ID = Yazilacak_Veri_TagID;
                    _Tag_Secimi_Form.Sec_Tiklandi = false;
                    _Tag_Secimi_Form.hmi_Connect = this.Connect;
                    _Tag_Secimi_Form.Bos_TagSec_Aktif = true;
                    _Tag_Secimi_Form.ShowDialog();
                    if (_Tag_Secimi_Form.Sec_Tiklandi)
                    {
                        if (_Tag_Secimi_Form.Secili_Tag_ID == Tools.Bos_TagID)
                        {
                            this.Yazilacak_Veri_Tag = null;
                            Yazilacak_Veri_TagID = _Tag_Secimi_Form.Secili_Tag_ID;
                            return;
                        }
                        PLCTag _Temp = Tools.PLCTagList_tagID_To_PLCTag(this.Connect, _Tag_Secimi_Form.Secili_Tag_ID);
                        // Only VT_String passes, since the tag's value becomes the transmitted
                        // text.
                        if (_Temp.Adres_To_Veri_Tipi() != Veri_Tipi.VT_String)
                        {
                            MessageBox.Show(a.bz.gkx(), a.bz.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this._TagSec_Yazilacak_Veri = Goruntulenme_Durumu.None;
                            return;
                        }
                        Yazilacak_Veri_TagID = _Tag_Secimi_Form.Secili_Tag_ID;
                        Connect.Secilen_SonTag = this.Yazilacak_Veri_TagID;
                        this.Yazilacak_Veri_Tag = this.Connect.PLCTagList.Cast<PLCTag>().Where((PLCTag c) => c.tagID == Yazilacak_Veri_TagID).FirstOrDefault();
                    }
                }
                this._TagSec_Yazilacak_Veri = Goruntulenme_Durumu.None;
            }
        }

        /// <summary>
        /// Same result cases as Seriye_Yaz_TagAdresi, for the data tag that is sent.
        /// </summary>
        [Browsable(true)]
        [Category("Sistem_Grubu")]
        [ParenthesizePropertyName(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        internal string Yazilacak_Veri_TagAdresi
        {
            get
            {
                if (Connect == null || Connect.PLCTagList == null) return null;
                string _Yazilacak_Veri_TagAdresi = "TAG_ADRESS_NULL";
                if (DesignMode) Connect.DesignModda_BaslangicVerileri();
                if (Yazilacak_Veri_TagID == Tools.Bos_TagID)
                {
                    return "EMPTY";
                }
                else
                {
                    if (Yazilacak_Veri_Tag == null)
                    {
                        if (Connect != null)
                        {
                            Connect.TagListi_Dosyadan_Yukle();
                        }
                        PLCTag _PLCTag = Connect.PLCTagList.Cast<PLCTag>().Where((PLCTag c) => c.tagID == Yazilacak_Veri_TagID).FirstOrDefault();
                        if (_PLCTag != null) _Yazilacak_Veri_TagAdresi = _PLCTag.tagAddress;
                    }
                    if (Yazilacak_Veri_Tag != null)
                    {
                        _Yazilacak_Veri_TagAdresi = Yazilacak_Veri_Tag.tagAddress;
                    }
                    if (DesignMode && Yazilacak_Veri_TagID != Tools.Bos_TagID) Text = _Yazilacak_Veri_TagAdresi;
                    if (DesignMode && Yazilacak_Veri_TagID == Tools.Bos_TagID)
                    {
                        Text = this.Text = a.bz.gky();
                    }
                    return _Yazilacak_Veri_TagAdresi;
                }
            }
        }

        /// <summary>
        /// Cached bool tag set true after each read from the port.
        /// </summary>
        private PLCTag Seriden_Okundu_Tag;

        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Seriden_Okundu_TagID;

        [RefreshProperties(RefreshProperties.Repaint)]
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public int Seriden_Okundu_TagID
        {
            [CompilerGenerated]
            get
            {
                return _Seriden_Okundu_TagID;
            }
            [CompilerGenerated]
            set
            {
                _Seriden_Okundu_TagID = value;
            }
        }

        private Goruntulenme_Durumu _TagSec_Seriden_Okundu;

        [Browsable(false)]
        [Category("Sistem_Grubu")]
        [ParenthesizePropertyName(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public Goruntulenme_Durumu TagSec_Seriden_Okundu
        {
            get
            {
                return this._TagSec_Seriden_Okundu;
            }
            set
            {
                this._TagSec_Seriden_Okundu = value;
                if (this._TagSec_Seriden_Okundu == Goruntulenme_Durumu.Duzenleyiciyi_Ac)
                {
                    if (this.Connect == null) return;
                    if (DesignMode)
                    {
                        Connect.dosyaKonumAlmaizni = true;
                        Connect.DesignModda_BaslangicVerileri();
                    }
                    _Tag_Secimi_Form _Tag_Secimi_Form = new _Tag_Secimi_Form();
                    if (Seriden_Okundu_TagID == Tools.Bos_TagID) _Tag_Secimi_Form.Secili_Tag_ID = Connect.Secilen_SonTag; else _Tag_Secimi_Form.Secili_Tag_ID = Seriden_Okundu_TagID;
                    _Tag_Secimi_Form.Sec_Tiklandi = false;
                    _Tag_Secimi_Form.hmi_Connect = this.Connect;
                    _Tag_Secimi_Form.Bos_TagSec_Aktif = true;
                    _Tag_Secimi_Form.ShowDialog();
                    if (_Tag_Secimi_Form.Sec_Tiklandi)
                    {
                        if (_Tag_Secimi_Form.Secili_Tag_ID == Tools.Bos_TagID)
                        {
                            this.Seriden_Okundu_Tag = null;
                            Seriden_Okundu_TagID = _Tag_Secimi_Form.Secili_Tag_ID;
                            return;
                        }
                        PLCTag _Temp = Tools.PLCTagList_tagID_To_PLCTag(this.Connect, _Tag_Secimi_Form.Secili_Tag_ID);
                        // The read flag must be a bool tag because the DataReceived handler writes
                        // true into it.
                        if (_Temp.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool)
                        {
                            MessageBox.Show(a.bz.ftf(), a.bz.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this._TagSec_Seriden_Okundu = Goruntulenme_Durumu.None;
                            return;
                        }
                        Seriden_Okundu_TagID = _Tag_Secimi_Form.Secili_Tag_ID;
                        Connect.Secilen_SonTag = this.Seriden_Okundu_TagID;
                        this.Seriden_Okundu_Tag = this.Connect.PLCTagList.Cast<PLCTag>().Where((PLCTag c) => c.tagID == Seriden_Okundu_TagID).FirstOrDefault();
                    }
                }
                this._TagSec_Seriden_Okundu = Goruntulenme_Durumu.None;
            }
        }

        /// <summary>
        /// Same result cases as Seriye_Yaz_TagAdresi, for the read flag.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Sistem_Grubu")]
        [RefreshProperties(RefreshProperties.Repaint)]
        internal string Seriden_Okundu_TagAdresi
        {
            get
            {
                if (Connect == null || Connect.PLCTagList == null) return null;
                string _Seriden_Okundu_TagAdresi = "TAG_ADRESS_NULL";
                if (DesignMode) Connect.DesignModda_BaslangicVerileri();
                if (Seriden_Okundu_TagID == Tools.Bos_TagID)
                {
                    return "EMPTY";
                }
                else
                {
                    if (Seriden_Okundu_Tag == null)
                    {
                        if (Connect != null)
                        {
                            Connect.TagListi_Dosyadan_Yukle();
                        }
                        PLCTag _PLCTag = Connect.PLCTagList.Cast<PLCTag>().Where((PLCTag c) => c.tagID == Seriden_Okundu_TagID).FirstOrDefault();
                        if (_PLCTag != null) _Seriden_Okundu_TagAdresi = _PLCTag.tagAddress;
                    }
                    if (Seriden_Okundu_Tag != null)
                    {
                        _Seriden_Okundu_TagAdresi = Seriden_Okundu_Tag.tagAddress;
                    }
                    if (DesignMode && Seriden_Okundu_TagID != Tools.Bos_TagID) Text = _Seriden_Okundu_TagAdresi;
                    if (DesignMode && Seriden_Okundu_TagID == Tools.Bos_TagID)
                    {
                        Text = this.Text = a.bz.gky();
                    }
                    return _Seriden_Okundu_TagAdresi;
                }
            }
        }

        /// <summary>
        /// Cached string tag that receives the text read from the port.
        /// </summary>
        private PLCTag Okunan_Veri_Tag;

        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Okunan_Veri_TagID;

        [RefreshProperties(RefreshProperties.Repaint)]
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public int Okunan_Veri_TagID
        {
            [CompilerGenerated]
            get
            {
                return _Okunan_Veri_TagID;
            }
            [CompilerGenerated]
            set
            {
                _Okunan_Veri_TagID = value;
            }
        }

        private Goruntulenme_Durumu _TagSec_Okunan_Veri;

        [Browsable(false)]
        [Category("Sistem_Grubu")]
        [ParenthesizePropertyName(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public Goruntulenme_Durumu TagSec_Okunan_Veri
        {
            get
            {
                return this._TagSec_Okunan_Veri;
            }
            set
            {
                this._TagSec_Okunan_Veri = value;
                if (this._TagSec_Okunan_Veri == Goruntulenme_Durumu.Duzenleyiciyi_Ac)
                {
                    if (this.Connect == null) return;
                    if (DesignMode)
                    {
                        Connect.dosyaKonumAlmaizni = true;
                        Connect.DesignModda_BaslangicVerileri();
                    }
                    _Tag_Secimi_Form _Tag_Secimi_Form = new _Tag_Secimi_Form();
                    if (Okunan_Veri_TagID == Tools.Bos_TagID) _Tag_Secimi_Form.Secili_Tag_ID = Connect.Secilen_SonTag; else _Tag_Secimi_Form.Secili_Tag_ID = Okunan_Veri_TagID;
                    _Tag_Secimi_Form.Sec_Tiklandi = false;
                    _Tag_Secimi_Form.hmi_Connect = this.Connect;
                    _Tag_Secimi_Form.Bos_TagSec_Aktif = true;
                    _Tag_Secimi_Form.ShowDialog();
                    if (_Tag_Secimi_Form.Sec_Tiklandi)
                    {
                        if (_Tag_Secimi_Form.Secili_Tag_ID == Tools.Bos_TagID)
                        {
                            this.Okunan_Veri_Tag = null;
                            Okunan_Veri_TagID = _Tag_Secimi_Form.Secili_Tag_ID;
                            return;
                        }
                        PLCTag _Temp = Tools.PLCTagList_tagID_To_PLCTag(this.Connect, _Tag_Secimi_Form.Secili_Tag_ID);
                        // The receiving tag must be a string tag because the read text is written
                        // into it.
                        if (_Temp.Adres_To_Veri_Tipi() != Veri_Tipi.VT_String)
                        {
                            MessageBox.Show(a.bz.gkx(), a.bz.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this._TagSec_Okunan_Veri = Goruntulenme_Durumu.None;
                            return;
                        }
                        Okunan_Veri_TagID = _Tag_Secimi_Form.Secili_Tag_ID;
                        Connect.Secilen_SonTag = this.Okunan_Veri_TagID;
                        this.Okunan_Veri_Tag = this.Connect.PLCTagList.Cast<PLCTag>().Where((PLCTag c) => c.tagID == Okunan_Veri_TagID).FirstOrDefault();
                    }
                }
                this._TagSec_Okunan_Veri = Goruntulenme_Durumu.None;
            }
        }

        /// <summary>
        /// Same result cases as Seriye_Yaz_TagAdresi, for the receiving data tag.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Sistem_Grubu")]
        [RefreshProperties(RefreshProperties.Repaint)]
        internal string Okunan_Veri_TagAdresi
        {
            get
            {
                if (Connect == null || Connect.PLCTagList == null) return null;
                string _Okunan_Veri_TagAdresi = "TAG_ADRESS_NULL";
                if (DesignMode) Connect.DesignModda_BaslangicVerileri();
                if (Okunan_Veri_TagID == Tools.Bos_TagID)
                {
                    return "EMPTY";
                }
                else
                {
                    if (Okunan_Veri_Tag == null)
                    {
                        if (Connect != null)
                        {
                            Connect.TagListi_Dosyadan_Yukle();
                        }
                        PLCTag _PLCTag = Connect.PLCTagList.Cast<PLCTag>().Where((PLCTag c) => c.tagID == Okunan_Veri_TagID).FirstOrDefault();
                        if (_PLCTag != null) _Okunan_Veri_TagAdresi = _PLCTag.tagAddress;
                    }
                    if (Okunan_Veri_Tag != null)
                    {
                        _Okunan_Veri_TagAdresi = Okunan_Veri_Tag.tagAddress;
                    }
                    if (DesignMode && Okunan_Veri_TagID != Tools.Bos_TagID) Text = _Okunan_Veri_TagAdresi;
                    if (DesignMode && Okunan_Veri_TagID == Tools.Bos_TagID)
                    {
                        Text = this.Text = a.bz.gky();
                    }
                    return _Okunan_Veri_TagAdresi;
                }
            }
        }

        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _Goruntuleme_Araclari;

        public object Goruntuleme_Araclari
        {
            [CompilerGenerated]
            get
            {
                return _Goruntuleme_Araclari;
            }
            [CompilerGenerated]
            private set
            {
                _Goruntuleme_Araclari = value;
            }
        }
        #endregion

        #region LOCAL CLASS & METOTLAR

        /// <summary>
        /// Polls every 250 ms on a thread-pool thread until the connection and tag list are ready,
        /// is disabled after one successful load, and in design mode disposes itself and becomes
        /// null.
        /// </summary>
        public System.Timers.Timer timer_Yukleme = new System.Timers.Timer();

        /// <summary>
        /// Fires every 2000 ms into the timer overload of Yeni_Bildirim_Yuklendi; the form's
        /// closing handler stops it.
        /// </summary>
        public System.Timers.Timer timer_serialPort = new System.Timers.Timer();

        /// <summary>
        /// One port is shared by the timer, send and receive paths, which can run on different
        /// threads.
        /// </summary>
        public SerialPort serialPort = new SerialPort();

        public bool _Nesne_DesignMode = false;

        /// <summary>
        /// Set on the first timer pass and not cleared anywhere in this class, so only that pass
        /// drains and closes the port.
        /// </summary>
        private bool is_timerserial_isWorking = false;

        private bool timer_isWorking = false;

        /// <summary>
        /// Makes the closing handler run its shutdown once even if FormClosing is raised again, for
        /// example after a cancelled close.
        /// </summary>
        private bool _Form_Closed = false;

        /// <summary>
        /// Edge flag: true means the trigger has not gone false since the last accepted edge. It
        /// starts true so a trigger that is already true does not send until it has first been
        /// false.
        /// </summary>
        public bool yukselen_Kenar_HMI_Seriye_Yaz_Tag_Degisti = true;

        public HMI_Serial()
        {
            // The static Tools events hold references to this control until Dispose removes these
            // handlers.
            Tools.Yeni_Connect_Yuklendi += new Yeni_Connect_Yuklendi_Handler(this.Yeni_Connect_Yuklendi);
            Tools.Yeni_Bildirim_Yuklendi += new Connecte_Bagli_Nesnelere_Bildirim_Gonder_Handler(this.Yeni_Bildirim_Yuklendi);
            this.Visible = false;
            base.Width = 50;
            base.Height = 32;
            this.BackgroundImageLayout = ImageLayout.Zoom;
            this.BackgroundImage = Properties.Resources._64533___port_32;

            // The trigger starts with no tag; assigning None to TagSec_Seriye_Yaz only stores it
            // and opens nothing.
            this.Seriye_Yaz_TagID = Tools.Bos_TagID;
            this.TagSec_Seriye_Yaz = Goruntulenme_Durumu.None;

            // Reads and writes give up after 1000 ms with a TimeoutException.
            serialPort.ReadTimeout = 1000;
            serialPort.WriteTimeout = 1000; 
            serialPort.WriteBufferSize = 256;
            // The four Yeni_Bildirim_Yuklendi overloads are told apart by delegate type:
            // DataReceived and ErrorReceived bind the serial overloads, Elapsed the timer one and
            // the Tools event the notification one. SerialPort raises its events on a secondary
            // thread, not the UI thread.
            serialPort.DataReceived += new SerialDataReceivedEventHandler(this.Yeni_Bildirim_Yuklendi);
            serialPort.ErrorReceived += new SerialErrorReceivedEventHandler(this.Yeni_Bildirim_Yuklendi);

            this.Yazma_izin = Genel_Durum.Active;
            this.Okuma_izin = Genel_Durum.Active;

            this.timer_Yukleme.Elapsed += this.OnTimedEvent_Yukleme;
            this.timer_Yukleme.Interval = 250;
            // Polling starts right away; each tick returns until a connection with a loaded tag
            // list can be resolved.
            this.timer_Yukleme.Enabled = true;

            this.timer_serialPort.Elapsed += this.Yeni_Bildirim_Yuklendi;
            this.timer_serialPort.Interval = 2000;
            this.timer_serialPort.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Handlers are removed only on a disposing call; a new delegate removes the earlier
            // one because delegates with the same target and method compare equal.
            if (disposing)
            {
                Tools.Yeni_Connect_Yuklendi -= new Yeni_Connect_Yuklendi_Handler(this.Yeni_Connect_Yuklendi);
                Tools.Yeni_Bildirim_Yuklendi -= new Connecte_Bagli_Nesnelere_Bildirim_Gonder_Handler(this.Yeni_Bildirim_Yuklendi);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every ErrorReceived from the port becomes error 1, whatever the SerialError kind.
        /// </summary>
        private void Yeni_Bildirim_Yuklendi(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
        {
            if (On_Serial_ErrorEvent != null) On_Serial_ErrorEvent(this, new On_Serial_Error_EventArgs { Error_ID = 1, Error_Message = a.bz.gop() });
        }
        /// <summary>
        /// Each guard returns before reading, so bytes that arrive while reading is off or no data
        /// tag is bound stay in the input buffer.
        /// </summary>
        private void Yeni_Bildirim_Yuklendi(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            if (DesignMode) return;
            if (Okuma_izin == Genel_Durum.Passive) return;
            if (Connect == null) return;
            if (Okunan_Veri_Tag == null) return;
            Tools.Bekleme(500);
            // BytesToRead is sampled after Tools.Bekleme(500) returns; bytes arriving later are
            // left for a later DataReceived.
            int bytes = serialPort.BytesToRead;
            byte[] buffer = new byte[bytes];
            serialPort.Read(buffer, 0, bytes);
            string _Text = a.bz.dlz();
            // Each byte becomes the char with the same code: 0x41 0x42 0x0D give "AB" followed by
            // a carriage return, and bytes above 127 map one to one to code points 128 to 255,
            // with no UTF-8 decoding.
            for (int i = 0; i < buffer.Length; i++)
            {
                _Text += ((char)buffer[i]).ToString();
            }
            // The text is stored in the data tag before the read flag is set, so anything reacting
            // to the flag finds the data already written.
            Connect.TagList_Deger_Yaz(Okunan_Veri_Tag.tagID, _Text);
            Tools.Bekleme(250);
            // The read flag is set only when its ID is not the empty ID and resolves to a tag;
            // this class only ever writes true into it.
            if (Connect.TagID_To_PLCTag(Seriden_Okundu_TagID) != null) if (Seriden_Okundu_TagID != Tools.Bos_TagID)
                {
                    Connect.TagList_Deger_Yaz(Seriden_Okundu_TagID, true);
                }
            // Builds the event arguments from the "read" tag. When that tag is not set, the
            // address and tag fields are null.
            if (On_Read_from_SerialEvent != null) On_Read_from_SerialEvent(this, new On_Read_from_Serial_EventArgs { Read_Tag_ID = Seriden_Okundu_TagID, Read_TagAddress = Connect.TagID_To_PLCTag(Seriden_Okundu_TagID)?.tagAddress, Read_TagValue = Connect.TagID_To_PLCTag(Seriden_Okundu_TagID), Data = _Text });
        }

        /// <summary>
        /// With both permissions Passive nothing happens. With only reading active a data tag must
        /// be bound, with only writing active both the data and trigger tags; with both active no
        /// tag is required.
        /// </summary>
        private void Yeni_Bildirim_Yuklendi(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (Okuma_izin == Genel_Durum.Active || Yazma_izin == Genel_Durum.Active)
                {
                    if (Okuma_izin == Genel_Durum.Active && Yazma_izin == Genel_Durum.Passive) if (Okunan_Veri_Tag == null) return;
                    if (Yazma_izin == Genel_Durum.Active && Okuma_izin == Genel_Durum.Passive) if (Yazilacak_Veri_Tag == null || Seriye_Yaz_Tag == null) return;
                    // First pass: opens the port if needed, reads and discards whatever is
                    // buffered, closes it and returns.
                    if (!is_timerserial_isWorking)
                    {
                        is_timerserial_isWorking = true;
                        try
                        {
                            if (!serialPort.IsOpen) serialPort.Open();
                            int bytes = serialPort.BytesToRead;
                            byte[] buffer = new byte[bytes];
                            serialPort.Read(buffer, 0, bytes);
                            if (serialPort.IsOpen) serialPort.Close();
                            return;
                        }
                        catch (System.Exception)
                        {
                            // Any failure in the drain, such as a missing port, ends the pass
                            // silently.
                            return;
                        }
                    }
                    // Later passes only reopen a closed port, so it stays open for DataReceived;
                    // an Open failure is swallowed by the outer catch and tried again 2000 ms
                    // later.
                    if (!serialPort.IsOpen) serialPort.Open();
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
            }
        }

        /// <summary>
        /// Design mode only: when the notified connection has the same trimmed ID,
        /// Kaydetme_Yardimci gets a new value from Tools.Rastgele_Tam_Sayi(-1). A null connection
        /// or ID throws and is ignored.
        /// </summary>
        private void Yeni_Bildirim_Yuklendi(object sender, Connecte_Bagli_Nesnelere_Bildirim_Gonder_EventArgs e)
        {
            if (this.DesignMode)
            {
                try
                {
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == this.Connect_Nesne_ID.Trim())
                    {
                        this.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Design mode only: a newly loaded connection with the same trimmed ID replaces the cached
        /// one directly, without going through Connect_Getir.
        /// </summary>
        private void Yeni_Connect_Yuklendi(object sender, Yeni_Connect_Yuklendi_EventArgs e)
        {
            if (this.DesignMode)
            {
                try
                {
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == this.Connect_Nesne_ID.Trim())
                    {
                        this.connect = e.Yuklenen_Connect;
                    }
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// With OPC true the timer_isWorking guard is cleared first, so the call from the load
        /// timer always proceeds; at runtime the tags are bound before anything else.
        /// </summary>
        private void _Nesne_On_Load(bool OPC = false)
        {
            if (OPC) this.timer_isWorking = false;
            if (this.timer_isWorking) return;
            if (!this.DesignMode)
            {
                this.Seriye_Yaz_Tag_Getir();
            }
            // The address getter is read for its side effects: loading the tag list when the
            // trigger is not cached and, in design mode, writing the address into Text. The
            // returned string is not used.
            string _Seriye_Yaz_TagAdresi = this.Seriye_Yaz_TagAdresi;
            try
            {
                // In design mode the start data is prepared twice around Tools.Bekleme(500);
                // failures, including a null connection, are ignored.
                if (this.DesignMode)
                {
                    this.Connect.DesignModda_BaslangicVerileri();
                    Tools.Bekleme(500);
                    this.Connect.DesignModda_BaslangicVerileri();
                }
            }
            catch (System.Exception)
            {
            }
        }
        private void OnTimedEvent_Yukleme(System.Object source, System.Timers.ElapsedEventArgs e)
        {
            // In design mode the timer disposes itself on the first tick, so nothing loads on the
            // design surface; later reads of timer_Yukleme see null.
            if (this.DesignMode)
            {
                this.timer_Yukleme.Enabled = false;
                this.timer_Yukleme.Dispose();
                this.timer_Yukleme = null;
                return;
            }
            // Each check returns with the timer still running, so the load is retried every 250 ms
            // until a connection with a loaded, non-empty tag list exists.
            if (this.Connect == null) return;
            if (this.Connect.PLCTagList == null) return;
            if (!Connect.PLCTagList_Yuklendi) return;
            if (this.Connect.PLCTagList.Count == 0) return;
            this._Nesne_On_Load(true);
            if (!this.DesignMode)
            {
                // The containing form is looked up only now; if none is found, no closing handler
                // is added and this class does not close the port on exit.
                System.Windows.Forms.Form parentForm = Tools.Nesnenin_Bulundugu_Form(this);
                if (parentForm != null)
                {
                    parentForm.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.parentForm_FormClosing);
                }
            }
            // Disabling after one successful pass keeps the load and the FormClosing subscription
            // from repeating.
            this.timer_Yukleme.Enabled = false;
        }

        private void parentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_Form_Closed) return;
            _Form_Closed = true;
            // The 2000 ms timer is stopped before the port is closed so that later ticks do not
            // reopen it.
            this.timer_serialPort.Enabled = false;
            if (serialPort.IsOpen) serialPort.Close();
        }

        /// <summary>
        /// Resolves the text tags to send and to store from their IDs. Binds to the trigger tag
        /// only once, when its reference is still null. It then replays
        /// the current value so the edge flag starts from the real state, which keeps a trigger
        /// that is already true from sending.
        /// </summary>
        private void Seriye_Yaz_Tag_Getir()
        {
            // The two data tags are resolved again on every call; only the trigger is bound once.
            this.Yazilacak_Veri_Tag = this.Connect.TagID_To_PLCTag(Yazilacak_Veri_TagID);
            this.Okunan_Veri_Tag = this.Connect.TagID_To_PLCTag(Okunan_Veri_TagID);
            if (Seriye_Yaz_TagID == Tools.Bos_TagID)
            {
            }
            else if (this.Seriye_Yaz_Tag == null)
            {
                if (this.Connect != null)
                {
                    this.Seriye_Yaz_Tag = this.Connect.PLCTagList.Cast<PLCTag>().Where((PLCTag c) => c.tagID == Seriye_Yaz_TagID).FirstOrDefault();
                    if (this.Seriye_Yaz_Tag != null)
                    {
                        // Guarded by the null check above, so the Tag_Changed subscription is made
                        // once; this class never removes it.
                        this.Seriye_Yaz_Tag.Tag_Changed += new Tag_Value_Changed_Handler(this.Seriye_Yaz_Tag_Changed);
                        Tag_Value_Changed_EventArgs v = new Tag_Value_Changed_EventArgs();
                        v.new_Tag_Value = this.Connect.TagList_DegerAl(Seriye_Yaz_TagID);

                        // Replayed with a null sender; the handler ignores its arguments and reads
                        // the live trigger value from the connection.
                        this.Seriye_Yaz_Tag_Changed(null, v);

                    }
                }
            }
        }
        /// <summary>
        /// Runs on whatever thread raises Tag_Changed; the outer catch swallows every exception, so
        /// failures show only through the error event.
        /// </summary>
        private void Seriye_Yaz_Tag_Changed(object o, Tag_Value_Changed_EventArgs e)
        {
            try
            {
                if (DesignMode) return;
                if (Yazma_izin == Genel_Durum.Passive) return;
                if (Seriye_Yaz_TagID == Tools.Bos_TagID) return;
                if (Yazilacak_Veri_Tag == null) return;

                // A null data value returns before the edge flag is touched, so a pending edge is
                // not consumed.
                if (this.Connect.TagList_DegerAl(Yazilacak_Veri_Tag.tagID) == null) return;

                object _Value = this.Connect.TagList_DegerAl(Seriye_Yaz_TagID);
                if (_Value == null) return;
                try
                {
                    // The trial conversion filters out values Convert.ToBoolean rejects: true and
                    // "True" pass and int 0 gives false, but the string "1" throws FormatException
                    // and returns.
                    bool test_cevir = System.Convert.ToBoolean(_Value);
                }
                catch (Exception)
                {
                    return;
                }
                // Edge trace: the flag starts true; trigger true does nothing, false sets the flag
                // false, true again sets it true and sends once; staying true sends nothing more.
                if (!System.Convert.ToBoolean(_Value))
                {
                    this.yukselen_Kenar_HMI_Seriye_Yaz_Tag_Degisti = false;
                    return;
                }
                if (System.Convert.ToBoolean(_Value) && !this.yukselen_Kenar_HMI_Seriye_Yaz_Tag_Degisti)
                {

                    // The flag is set before the port is touched, so a failed open or write still
                    // consumes the edge; the trigger must go false and true again to retry.
                    this.yukselen_Kenar_HMI_Seriye_Yaz_Tag_Degisti = true;
                    try
                    {
                        // Exceptions from On_Serial_Write_Received subscribers are caught here and
                        // cannot stop the send.
                        if (On_Serial_Write_ReceivedEvent != null) On_Serial_Write_ReceivedEvent(this, new On_Serial_Write_Received_EventArgs { Write_Tag_ID = Seriye_Yaz_TagID, TagAddress = Connect.TagID_To_PLCTag(Seriye_Yaz_TagID).tagAddress , TagValue = _Value});
                    }
                    catch(Exception)
                    {

                    }

                    bool gonderim_yapildi = false;
                    // The data tag's value is sent as its ToString text.
                    string transmit_data = this.Connect.TagList_DegerAl(Yazilacak_Veri_Tag.tagID).ToString();
                    byte[] gonderilen_veri = null;

                    // The port is opened on demand because the periodic timer handler closes it
                    // after each drain. A port that cannot be opened (busy or missing) stays
                    // closed and raises error 2.
                    if (!serialPort.IsOpen) try { serialPort.Open(); } catch (Exception) { }
                    // A port that still is not open raises error 2 and ends this edge.
                    if (!serialPort.IsOpen)
                    {
                        if (On_Serial_ErrorEvent != null) On_Serial_ErrorEvent(this, new On_Serial_Error_EventArgs { Error_ID = 2, Error_Message = a.bz.goq() });
                        return;
                    }
                    // Each char is cast to byte, keeping only its low 8 bits: "AB" gives 65 66,
                    // while 'ğ' (U+011F, 287) becomes 31. An empty string writes zero bytes and,
                    // if Write returns normally, still counts as sent.
                    gonderilen_veri = new byte[transmit_data.Length];

                    for(int i=0;i< transmit_data.Length;i++)
                    {
                        gonderilen_veri[i] = (byte)transmit_data[i];
                    }

                    try
                    {
                        // Write uses the 1000 ms WriteTimeout and throws TimeoutException when the
                        // bytes cannot be queued in time; that becomes error 3.
                        serialPort.Write(gonderilen_veri, 0, gonderilen_veri.Length);
                        gonderim_yapildi = true;
                    }
                    catch(Exception)
                    {
                        if (On_Serial_ErrorEvent != null) On_Serial_ErrorEvent(this, new On_Serial_Error_EventArgs { Error_ID = 3, Error_Message = a.bz.gor() });
                    }
                    if (gonderim_yapildi)
                    {
                        // The sent flag is set true only when its ID is not the empty ID and
                        // resolves to a tag.
                        if (this.Connect.TagID_To_PLCTag(Seriye_Yazildi_TagID) != null) if (Seriye_Yazildi_TagID != Tools.Bos_TagID)
                        {
                            Connect.TagList_Deger_Yaz(Seriye_Yazildi_TagID, true);
                        }
                        // The event reports the trigger ID, its address, the trigger PLCTag object
                        // itself and the text that was sent.
                        if (On_Written_to_SerialEvent != null) On_Written_to_SerialEvent(this,new On_Written_to_Serial_EventArgs { Write_Tag_ID = Seriye_Yaz_TagID, Write_Tag_TagAddress = Connect.TagID_To_PLCTag(Seriye_Yaz_TagID).tagAddress, Write_Tag_TagValue = Connect.TagID_To_PLCTag(Seriye_Yaz_TagID), Data = transmit_data});
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The explicit interface property forwards to Control.Name, so both names always hold the
        /// same value.
        /// </summary>
        string ISolraRo_Control.Name { get => this.Name; set => this.Name = value; }
        #endregion
    }
}
