/*
 * Shows a connection indicator for a PLC link: a PictureBox that displays ConnectON or ConnectOFF
 * as an HMI_Connect object reports status changes, and draws its own border. The linked connect
 * object is found lazily by Connect and Connect_Getir from Connect_Nesne_ID, searching the hosting
 * form and, when flagged, the master page. At runtime a 250 ms timer polls until that object has a
 * non-empty, loaded PLCTagList, and then Fonksiyonlar_Yuklendi subscribes to its status event. In
 * the designer, a smart-tag action list edits the images and the border, and ConnectSec records
 * the chosen connect object's identity through property descriptors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Security.Permissions;
using EvnoTix.HMI_Kontrol;
using EvnoTix.Genel_Formlar.Secim_Araclari;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Timers;
using System.Threading;
using Metin = EvnoTix. HMI_Kontrol.SolraRoLocalizedString;
using Kaynak = EvnoTix.Designer.EvnoTix_Control_Library.Resources;

namespace EvnoTix.HMI_Kontrol {
    /// <summary>
    /// The Designer attribute attaches HMI_Connect_Status_Designer, whose action list below builds
    /// the smart-tag panel for this control.
    /// </summary>
    [Designer(typeof(HMI_Connect_Status_Designer))]
    [ToolboxItem(true)]
    [Browsable(false)]
    [RefreshProperties(RefreshProperties.None)]
    public class HMI_Connect_Status:PictureBox, ISolraRo_Control, I_Border_Ozelligi_Var {

        /// <summary>
        /// Cache of the resolved connect object, null until something fills it. Connect_Yukle, a
        /// successful Connect_Getir and the design-mode load event can fill it, and the Connect
        /// getter runs a lookup only while it is still null.
        /// </summary>
        public HMI_Connect connect;

        /// <summary>
        /// This value is not read in this file. ConnectSec and the notification handler write a new
        /// random number to it, so the designer sees a changed property after a connect object is
        /// chosen or loaded.
        /// </summary>
        [Browsable(false)]
        public int Kaydetme_Yardimci {
            get;
            set;
        }
        [Browsable(false)]
        public BindingContext DataBindings {
            get;
            set;
        }
        /// <summary>
        /// In design mode the setter also shows the image at once as a preview. At runtime Image
        /// only changes when a status event arrives.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        public Image ConnectOFF {
            get {
                return m_ConnectOFF;
            }
            set {
                m_ConnectOFF = value;
                if ( DesignMode )
                    Image = value;
            }
        }
        /// <summary>
        /// This image is stored only. It is shown when a status event reports a connection.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        public Image ConnectON {
            get {
                return m_ConnectON;
            }
            set {
                m_ConnectON = value;
            }
        }
        /// <summary>
        /// The constructor sets this to Read_Only.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Display_Grubu")]
        public Veri_Okuma_Yazma Veri_iletisim {
            get;
            set;
        }

        /// <summary>
        /// Görsellik için kullanılan genişlik ve ya yüksekliğin piksel miktarı.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Border")]
        public int BorderSize {
            get {
                return m_BorderSize;
            }
            set {
                m_BorderSize = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Görsellik için kullanılan çizgiler.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Border")]
        public Border_Tipi BorderTipi {
            get {
                return m_BorderTipi;
            }
            set {
                m_BorderTipi = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Görsellik için kullanılan renk sistemi.
        /// </summary>
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Category("Border")]
        public Color BorderColor {
            get {
                return m_BorderColor;
            }
            set {
                m_BorderColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Hidden from the property grid but passed through to the base class. It is separate from
        /// the border that OnPaint draws.
        /// </summary>
        [Browsable(false)]
        [Category("Border")]
        public new BorderStyle BorderStyle {
            get {
                return base.BorderStyle;
            }
            set {
                base.BorderStyle = value;
            }
        }



        public HMI_Connect_Sanal Connect_Sanal {
            get;
            set;
        }
        /// <summary>
        /// Arayüzün eleman Adı
        /// </summary>
        public string Connect_Nesne_ID {
            get;
            set;
        }
        /// <summary>
        /// Chooses which lookup path Connect_Getir takes. ConnectSec sets it by checking whether
        /// the chosen object's form is the master page.
        /// </summary>
        public bool Connect_Nesnesi_MasterPage_de {
            get;
            set;
        }
        /// <summary>
        /// The Connect getter fills this in design mode, and so does ConnectSec. Together with
        /// Connect_Name it forms the "form---name" text in the smart-tag panel.
        /// </summary>
        public string Connect_Form_Adi {
            get;
            set;
        }
        public string Connect_Name {
            get;
            set;
        }
        /// <summary>
        /// Sets the cache directly. Because Connect looks up only while the cache is null, an
        /// object passed in here is used without any search.
        /// </summary>
        public void Connect_Yukle(HMI_Connect _connect) {
            connect = _connect;
        }
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public HMI_Connect Connect {
            get {
                try {
                    if ( connect == null ) {
                        Connect_Getir();
                    }

                    if ( connect != null && DesignMode ) {
                        Connect_Form_Adi = Tools.Nesnenin_Bulundugu_Form( connect ).Name;
                        Connect_Name = connect.Name;
                        Connect_Nesne_ID = connect.Nesne_ID;
                    }
                    return connect;
                }
                catch ( Exception ) {
                    Connect_Getir();
                    return connect;
                }
            }

        }
        [ParenthesizePropertyName(true)]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public HMI_Connect Connect_Getir() {
            HMI_Connect _connect = null;
            if ( Tools.Nesnenin_Bulundugu_Form( this ) == null )
                return null;
            else if ( Tools.Nesnenin_Bulundugu_Form( this ).Name == null )
                return null;
            else {

                // This only sets the flag to true and never clears it, which blocks the runtime
                // master-page branch below for this instance.
                if ( DesignMode )
                    _Nesne_DesignMode = true;


                if ( !Connect_Nesnesi_MasterPage_de ) {
                    _connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir( Tools.Nesnenin_Bulundugu_Form( this ), Connect_Nesne_ID );
                }
                else {

                    if ( DesignMode ) {
                        _connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir( Tools.Nesnenin_Bulundugu_Form( this ), Connect_Nesne_ID );

                        // The master-page list is scanned only when the own form gave no match.
                        if ( _connect == null && _Nesne_DesignMode ) {
                            try {
                                if ( !Tools.Yuklendi )
                                    return null;

                                if ( Tools.MasterPage_Connect_Listesi == null )
                                    return null;
                                // The first entry whose trimmed Nesne_ID equals the trimmed
                                // Connect_Nesne_ID wins, and null entries are skipped.
                                for ( int i = 0; i < Tools.MasterPage_Connect_Listesi.Length; i++ ) {
                                    // Pending window messages are pumped on each pass, so the
                                    // designer keeps responding and other event handlers can run
                                    // in the middle of the scan.
                                    Application.DoEvents();
                                    if ( Tools.MasterPage_Connect_Listesi[ i ] != null ) {
                                        if ( Tools.MasterPage_Connect_Listesi[ i ].Nesne_ID.Trim() == Connect_Nesne_ID.Trim() ) {
                                            _connect = Tools.MasterPage_Connect_Listesi[ i ];
                                            break;
                                        }
                                    }

                                }
                            }
                            catch ( Exception ) {
                                return null;
                            }

                        }
                    }
                    else if ( !DesignMode && !_Nesne_DesignMode ) {
                        try {
                            _connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir( Tools.Nesnenin_Bulundugu_Form( this ), Connect_Nesne_ID );

                            // Falls back to the master-page form when the control's own form has
                            // no object with this ID.
                            if ( _connect == null )
                                _connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir( Tools._MasterPage, Connect_Nesne_ID );

                        }
                        catch ( Exception ) {
                            return null;
                        }
                    }
                }

                // The cache is replaced only on success, so a failed lookup leaves an earlier
                // result in place.
                if ( _connect != null ) {
                    connect = _connect;
                }

                return _connect;
            }

        }

        /// <summary>
        /// Raises Elapsed on a thread-pool thread every 250 ms. In design mode the first tick
        /// disposes it and sets it to null, so code that uses it afterwards must check for null.
        /// </summary>
        public System.Timers.Timer timer_Yukleme = new System.Timers. Timer();

        /// <summary>
        /// Becomes true once Connect_Getir runs while DesignMode is set. Once true, the runtime
        /// master-page search is skipped.
        /// </summary>
        public bool _Nesne_DesignMode = false;

        #region Fields
        /// <summary>
        /// Set true at the end of Fonksiyonlar_Yuklendi, so later calls return early unless they
        /// pass true to reset it.
        /// </summary>
        bool Yukleme = false;
        int m_BorderSize = 1;
        Color m_BorderColor = Color.Black;
        Image m_ConnectOFF;
        Image m_ConnectON;
        Border_Tipi m_BorderTipi;
        #endregion

        #region Constructors


        /// <summary>
        /// Turns off the cross-thread check. timer_Yukleme's Elapsed handler, which runs on a
        /// thread-pool thread, and the connection-status event pass their work to the UI thread
        /// once the handle exists. It subscribes to the static Tools events, which keep a reference
        /// to this control until it is disposed.
        /// </summary>
        public HMI_Connect_Status() {

            // CheckForIllegalCrossThreadCalls is a static member of Control, so this setting
            // applies to every control in the process, not only this one.
            CheckForIllegalCrossThreadCalls = false;
            // Both events use the same handler name, and overload resolution picks the method
            // whose second parameter matches each event's argument type.
            Tools.Yeni_Connect_Yuklendi += Hmi_Connect_Status_Yeni_Connect_Yuklendi;
            Tools.Yeni_Bildirim_Yuklendi += Hmi_Connect_Status_Yeni_Connect_Yuklendi;
            this.AutoSize = false;
            this.Veri_iletisim = Veri_Okuma_Yazma.Read_Only;
            // m_ConnectOFF is still null at this point, so the control starts with no image until
            // ConnectOFF is assigned or a status event arrives.
            Image = ConnectOFF;
            Font = new Font( Font.FontFamily, 10f, FontStyle.Bold );
            this.Width = 32;
            this.Height = 32;
            this.Veri_iletisim = Veri_Okuma_Yazma.Read_Only;
            this.Cursor = Cursors.Arrow;

            timer_Yukleme.Elapsed += timer_Yukleme_Elapsed;
            timer_Yukleme.Interval = 250;
            timer_Yukleme.Enabled = true;
        }

        /// <summary>
        /// Only acts in design mode. When the loaded object's trimmed ID matches this control's ID,
        /// it writes a new random value to Kaydetme_Yardimci through Tools. Any exception, such as
        /// one from a null ID, is absorbed.
        /// </summary>
        void Hmi_Connect_Status_Yeni_Connect_Yuklendi( object c, Connecte_Bagli_Nesnelere_Bildirim_Gonder_EventArgs d ) {
            if ( DesignMode ) {
                try {
                    if ( d.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim() ) {
                        Tools.Nesne_Ozellik_Degeri_Degistir( this, "Kaydetme_Yardimci", Tools.Rastgele_Tam_Sayi( -1 ) );
                    }
                }
                catch ( Exception ) {

                }
            }
        }

        /// <summary>
        /// Only acts in design mode. When the IDs match, it stores the new object in the cache, so
        /// Connect returns it without a search.
        /// </summary>
        void Hmi_Connect_Status_Yeni_Connect_Yuklendi( object c, Yeni_Connect_Yuklendi_EventArgs d ) {
            if ( DesignMode ) {
                try {
                    if ( d.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim() ) {
                        connect = d.Yuklenen_Connect;

                    }
                }
                catch ( Exception ) {

                }
            }
        }




        /// <summary>
        /// Each call reads Connect again, which may run a lookup. At runtime it subscribes the
        /// status handler on the resolved object. In design mode it starts the shared Tools
        /// start-up once, runs the connect object's design-time initial data once (its run counter
        /// must be 0), and shows a stretched resource image as a preview. Design-mode failures are
        /// absorbed, and Yukleme is set at the end.
        /// </summary>
        void Fonksiyonlar_Yuklendi( bool _tekrar_yukle = false ) {
            if ( _tekrar_yukle )
                Yukleme = false;

            if ( Yukleme )
                return;

            if ( DesignMode )
                if ( !Tools.start_Fonksiyon_Calisti )
                    Tools.Start_Fonksiyon( this,"Fonksiyonlar_Yuklendi");

            if ( !DesignMode ) {
                if ( Connect != null ) {
                    // Dispose removes this subscription, but only from the object held in the
                    // connect field.
                    Connect.On_PLC_Connection_Status_Changed+=Hmi_Connect_Status_On_PLC_Connection_Status_Changed;
                }
            }

            try {
                if ( DesignMode ) {
                    if ( Connect != null ) if ( Connect.DesignModda_BaslangicVerileri_Calisma_Adedi == 0 )
                            Connect.DesignModda_BaslangicVerileri();
                    
                    Image = Kaynak._36121___images;
                    SizeMode = PictureBoxSizeMode.StretchImage;
                }
            }
            catch ( Exception ) {
            }
            Yukleme = true;
        }

        /// <summary>
        /// If called off the UI thread, it re-posts itself with BeginInvoke and returns, so Image
        /// is always set on the UI thread. True shows ConnectON and false shows ConnectOFF. An
        /// exception, such as BeginInvoke failing before the control has a handle, is absorbed, and
        /// that status change is lost.
        /// </summary>
        void Hmi_Connect_Status_On_PLC_Connection_Status_Changed( object sender, PLC_Connection_Status_EventArgs e ) {
            try {
                if ( InvokeRequired ) {
                    BeginInvoke( new Action( () => Hmi_Connect_Status_On_PLC_Connection_Status_Changed( sender, e ) ) );
                    return;
                }
                if ( e.plc_ConnectionStatus ) {
                    Image = ConnectON;
                }
                else Image = ConnectOFF;
            }
            catch ( Exception ) {

            }
        }

        /// <summary>
        /// In design mode the first tick stops and drops the timer, so the designer never polls. At
        /// runtime each tick moves to the UI thread and returns early until Connect resolves,
        /// PLCTagList exists, is flagged as loaded and holds at least one entry. While any check
        /// fails, the timer keeps ticking every 250 ms.
        /// </summary>
        void timer_Yukleme_Elapsed( object sender, ElapsedEventArgs e ) {
            try {

                if ( DesignMode ) {
                    timer_Yukleme.Enabled = false;
                    timer_Yukleme.Dispose();
                    timer_Yukleme = null;
                    return;
                }

                if ( InvokeRequired ) {
                    BeginInvoke( new ElapsedEventHandler( timer_Yukleme_Elapsed ), sender, e );
                    return;
                }
                // A tick queued before the load stopped the timer does not load again.
                if ( !timer_Yukleme.Enabled )
                    return;

                if ( this.Connect == null )
                    return;
                if ( this.Connect.PLCTagList == null )
                    return;
                if ( !this.Connect.PLCTagList_Yuklendi )
                    return;
                if ( this.Connect.PLCTagList.Count == 0 )
                    return;

                // Passing true clears the Yukleme guard, so the load always runs here even if an
                // earlier call had set it.
                Fonksiyonlar_Yuklendi( true );

                // Stopping here means the status subscription in Fonksiyonlar_Yuklendi is added
                // once under normal flow.
                timer_Yukleme.Enabled = false;

               
            }
            catch ( Exception ) {
                // A failure re-enables polling, so the next tick retries the whole sequence.
                timer_Yukleme.Enabled = true;
            }

        }

        /// <summary>
        /// The base call paints the image first, and the border goes on top. Each loop pass draws a
        /// rectangle inset by one more pixel. DrawRectangle covers width+1 pixels, so "- 1" keeps
        /// the outline inside. For example, on a 32x32 client area with BorderSize 2, pass 0 draws
        /// at (0,0) with size 31x31, covering pixels 0–31, and pass 1 draws at (1,1) with size
        /// 29x29, covering pixels 1–30.
        /// </summary>
        protected override void OnPaint( PaintEventArgs e ) {
            base.OnPaint( e );
            int x = 0;
            int width = this.ClientSize.Width;
            int height = this.ClientSize.Height;
            Pen pen = new Pen( m_BorderColor );
            System.Drawing.Drawing2D.DashStyle dashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            switch ( BorderTipi ) {
                case Border_Tipi.Solid:
                dashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                break;
                case Border_Tipi.Line:
                dashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                break;
                case Border_Tipi.Dot:
                dashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                break;
                case Border_Tipi.Dash_Dot:
                dashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                break;
                case Border_Tipi.Dash_Dot_Dot:
                dashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                break;
                default:
                dashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                break;
            }
            pen.DashStyle = dashStyle;

            for ( int i = 0; i < m_BorderSize; i++ )
                e.Graphics.DrawRectangle( pen, x + i, x + i, width - ( i * 2 ) - 1, height - ( i * 2 ) - 1 );
        }

        /// <summary>
        /// Removes the handlers from the static Tools events and from the cached connect object.
        /// The timer is checked for null because a design-mode tick may already have disposed it
        /// and set it to null.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if ( disposing ) {
                Tools.Yeni_Connect_Yuklendi -= Hmi_Connect_Status_Yeni_Connect_Yuklendi;
                Tools.Yeni_Bildirim_Yuklendi -= Hmi_Connect_Status_Yeni_Connect_Yuklendi;
                if ( connect != null )
                    connect.On_PLC_Connection_Status_Changed -= Hmi_Connect_Status_On_PLC_Connection_Status_Changed;
                if ( timer_Yukleme != null )
                    timer_Yukleme.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion
        /// <summary>
        /// An explicit interface implementation that reads and writes Control.Name.
        /// </summary>
        string ISolraRo_Control.Name {
            get {
                return base.Name;
            }
            set {
                base.Name = value;
            }
        }
    }
    #region

    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class HMI_Connect_Status_Designer:ControlDesigner {

        DesignerActionListCollection m_ActionLists;
        HMI_Connect_Status txt;
        DesignerVerbCollection m_Verbs;

        /// <summary>
        /// Built on first access and reused afterwards, so the designer holds a single action list
        /// for the component.
        /// </summary>
        public override DesignerActionListCollection ActionLists {
            get {
                if ( m_ActionLists == null ) {
                    m_ActionLists = new DesignerActionListCollection();
                    m_ActionLists.Add( new HMI_Connect_Status_ActionList( Component ) );
                }
                return m_ActionLists;
            }
        }

        PropertyDescriptor GetProperty( string propName ) {
            PropertyDescriptor pd = TypeDescriptor.GetProperties( txt )[ propName ];
            if ( pd == null )
                //Should not reach here...
                throw new ArgumentException( Metin.Özellik_Bulunamadı, propName );
            return pd;
        }


        //Be able to add Verbs to action glyph using standard verb design
        public override DesignerVerbCollection Verbs {
            // Starts empty and is created only once.
            get {
                if ( m_Verbs == null ) {
                    m_Verbs = new DesignerVerbCollection();
                }
                return m_Verbs;
            }
        }
    }

    /// <summary>
    /// Getters read the control directly. Setters go through PropertyDescriptor.SetValue, so the
    /// designer's change notifications, undo and code serialization record each edit. td is null
    /// when the component is not an HMI_Connect_Status.
    /// </summary>
    public class HMI_Connect_Status_ActionList:DesignerActionList {
        HMI_Connect_Status td;
        DesignerActionUIService designerActionUISvc = null;

        public HMI_Connect_Status_ActionList( IComponent component )
            : base( component ) {
            this.td = component as HMI_Connect_Status;

            //Cache a reference to DesignerActionUIService, so the
            //DesigneractionList can be refreshed.
            designerActionUISvc = GetService( typeof( DesignerActionUIService ) ) as DesignerActionUIService;

        }
        /// <summary>
        /// Throws ArgumentException when no property of the control has the given name.
        /// </summary>
        PropertyDescriptor GetProperty( string propName ) {
            PropertyDescriptor pd = TypeDescriptor.GetProperties( td )[ propName ];
            if ( pd == null )
                //Should not reach here...
                throw new ArgumentException( Metin.Özellik_Bulunamadı, propName );
            return pd;
        }
        #region designer Menüsü

        public Color BackColor {
            get {

                return td.BackColor;
            }
            set {
                GetProperty( "BackColor" ).SetValue( td, value );
            }
        }

        public Color ForeColor {
            get {

                return td.ForeColor;
            }
            set {
                GetProperty( "ForeColor" ).SetValue( td, value );
            }
        }
        public Color BorderColor {
            get {

                return td.BorderColor;
            }
            set {
                GetProperty( "BorderColor" ).SetValue( td, value );
            }
        }
        public int BorderSize {
            get {

                return td.BorderSize;
            }
            set {
                GetProperty( "BorderSize" ).SetValue( td, value );
            }
        }
        public Image ConnectON {
            get {
                return td.ConnectON;
            }
            set {
                GetProperty( "ConnectON" ).SetValue( td, value );
            }
        }
        public Image ConnectOFF {
            get {
                return td.ConnectOFF;
            }
            set {
                GetProperty( "ConnectOFF" ).SetValue( td, value );
            }
        }
        public PictureBoxSizeMode SizeMode {
            get {
                return td.SizeMode;
            }
            set {
                GetProperty( "SizeMode" ).SetValue( td, value );
            }
        }
        /// <summary>
        /// This property is read-only, and reading it can trigger the control's lazy lookup.
        /// </summary>
        public HMI_Connect Connect {
            get {
                return td.Connect;
            }
        }



        /// <summary>
        /// DesignerActionPropertyItem binds to a property of this action list by name, so every
        /// name passed here must match a property above. The connect group shows "form---name" when
        /// both names are set and Connect resolves. If either name is null, it shows the not-found
        /// text instead. If both names are set but Connect is null, it shows no text line.
        /// </summary>
        public override DesignerActionItemCollection GetSortedActionItems() {
            DesignerActionItemCollection items = new DesignerActionItemCollection();
            items.Add( new DesignerActionHeaderItem( Metin.Görünümleri_Flash_Ediyor ) );
            items.Add( new DesignerActionHeaderItem( "Connect", Metin.Bağlanılan_Connect ) );

            if ( td.Connect_Form_Adi != null && td.Connect_Name != null ) {
                if ( td.Connect != null )
                    items.Add( new DesignerActionTextItem( td.Connect_Form_Adi + "---" + td.Connect_Name, Metin.Bağlanılan_Connect ) );
            }
            else
                items.Add( new DesignerActionTextItem( Metin.Filtreleme_Nesnesi_Bulunamadı, Metin.Bağlanılan_Connect ) );


            // Binds by name to the ConnectSec method. The last argument, false, keeps it out of
            // the designer verb list.
            items.Add( new DesignerActionMethodItem( this, "ConnectSec", Metin.Connect_Da_Object_Sec, Metin.Bağlanılan_Connect, Metin.Connect_Da_Object_Sec, false ) );


            items.Add( new DesignerActionHeaderItem( Metin.Nesne_Ayarlarý ) );
            items.Add( new DesignerActionPropertyItem( "ConnectON", Metin.Connect_ON, Metin.Nesne_Ayarlarý, Metin.Connect_ON ) );
            items.Add( new DesignerActionPropertyItem( "ConnectOFF", Metin.Connect_OFF, Metin.Nesne_Ayarlarý, Metin.Connect_OFF ) );
            items.Add( new DesignerActionPropertyItem( "SizeMode", Metin.Boyut_Modu, Metin.Nesne_Ayarlarý, Metin.Boyut_Modu ) );

            items.Add( new DesignerActionHeaderItem( Metin.Nesne_Görünüm_Ayarlarý ) );
            items.Add( new DesignerActionPropertyItem( "BackColor", Metin.Arka_Plan_Rengi, Metin.Arkaplan_Rengi_Görünüm_Ayarý, Metin.Arka_Plan_Rengi_Seçin ) );

            items.Add( new DesignerActionPropertyItem( "BorderColor", Metin.Panel___Picture_Box_Border_Rengi, Metin.Görsellik_Panel, Metin.Border_Çizgileri_Ayarý ) );

            items.Add( new DesignerActionPropertyItem( "BorderSize", Metin.Panel___Picture_Box_Border_Kalýnlýðý, Metin.Görsellik_Panel, Metin.Panel___Picture_Box_Border_Kalýnlýðý ) );

            return items;
        }

        /// <summary>
        /// When the master page is not open, it only shows a warning. Otherwise it opens
        /// ConnectListesi_Form modally for this control, then writes Connect_Nesne_ID and the
        /// master-page flag, form name and connect name through descriptors. If td.Connect is null
        /// after the dialog, reading Nesne_ID throws, and the catch ends the method without writing
        /// anything further.
        /// </summary>
        public void ConnectSec() {
            if ( !Tools.MasterPage_Acik_mi() ) {
                MessageBox.Show( Metin.Connect_Seçebilmek_Ýçin, Metin.Uyarý, MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return;
            }

            try {
                ConnectListesi_Form SnrListesi = new ConnectListesi_Form();
                SnrListesi.Nesne = td;
                SnrListesi.ShowDialog();

                td.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi( -1 );
                GetProperty( "Kaydetme_Yardimci" ).SetValue( td, Tools.Rastgele_Tam_Sayi( -1 ) );
                GetProperty( "Connect_Nesne_ID" ).SetValue( td, td.Connect.Nesne_ID );
                // The flag is set by comparing the chosen object's form name with the master
                // page's name. Both branches write the same two names, and the flag later selects
                // the search path in Connect_Getir.
                if ( Tools.Nesnenin_Bulundugu_Form( td.connect ).Name == Tools._MasterPage.Name ) {
                    GetProperty( "Connect_Nesnesi_MasterPage_de" ).SetValue( td, true );
                    GetProperty( "Connect_Form_Adi" ).SetValue( td, Tools.Nesnenin_Bulundugu_Form( td.connect ).Name );
                    GetProperty( "Connect_Name" ).SetValue( td, td.connect.Name );

                }
                else {
                    GetProperty( "Connect_Nesnesi_MasterPage_de" ).SetValue( td, false );
                    GetProperty( "Connect_Form_Adi" ).SetValue( td, Tools.Nesnenin_Bulundugu_Form( td.connect ).Name );
                    GetProperty( "Connect_Name" ).SetValue( td, td.connect.Name );

                }

                // Rebuilds the smart-tag panel, so GetSortedActionItems shows the new
                // "form---name" text.
                designerActionUISvc.Refresh( Component );

                // Runs the lookup again with the new ID and caches any match. Reading Connect
                // afterwards also copies the names again in design mode.
                td.Connect_Getir();
                HMI_Connect connect = td.Connect;


                td.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi( -1 );
                GetProperty( "Kaydetme_Yardimci" ).SetValue( td, Tools.Rastgele_Tam_Sayi( -1 ) );
                return;
            }
            catch ( Exception ) {
            }
        }
        #endregion

    }




    #endregion

}
