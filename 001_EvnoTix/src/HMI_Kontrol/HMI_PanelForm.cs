/*
 * A WinForms panel that links to an HMI connect object by ID and, at run time, opens a chosen
 * startup form inside itself. The Connect property resolves the link lazily through Connect_Getir
 * and caches it in the connect field. Connect_Getir searches the panel's own form, the master page
 * form, or, in design mode, Tools.MasterPage_Connect_Listesi. At run time the first Paint opens
 * the startup form, and a 250 ms timer polls until the connect's PLC tag list has loaded. In the
 * Visual Studio designer, the designer class and its smart-tag action list let the user pick the
 * connect and the startup form, then write back the persisted properties.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.Security.Permissions;
using EvnoTix.Genel_Formlar;
using System.Timers;
using Timer = System.Threading.Timer;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// The Designer attribute attaches HMI_PanelForm_Designer, which supplies the smart-tag panel
    /// defined further down.
    /// </summary>
    [Designer(typeof(HMI_PanelForm_Designer))]
    [ToolboxItem(true)]
    [Browsable(false)]
    [RefreshPropertiesAttribute(RefreshProperties.None)]
    public class HMI_PanelForm : Panel, ISolraRo_Control
    {
        /// <summary>
        /// Cached connect returned by the Connect getter. Connect_Yukle and the
        /// Yeni_Connect_Yuklendi handler set it directly, without any lookup.
        /// </summary>
        public HMI_Connect connect;
        /// <summary>
        /// Its value has no meaning of its own. Each write of a fresh random number through a
        /// PropertyDescriptor or Tools.Nesne_Ozellik_Degeri_Degistir counts as a component change,
        /// so the designer registers that the form changed.
        /// </summary>
        [Browsable(false)] 
        public int Kaydetme_Yardimci { get; set; }
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public HMI_Connect_Sanal Connect_Sanal { get; set; }
        /// <summary>
        /// The trimmed value is the key Connect_Getir matches against each candidate connect's
        /// Nesne_ID.
        /// </summary>
        public string Connect_Nesne_ID { get; set; }
        /// <summary>
        /// Selects the lookup path in Connect_Getir. When false, only the panel's own form is
        /// searched. When true, the master page is also searched.
        /// </summary>
        public bool Connect_Nesnesi_MasterPage_de { get; set; }
        public string Connect_Form_Adi { get; set; }
        public string Connect_Name { get; set; }

        /// <summary>
        /// Defaults to Metinler.bos, which AcilisFormu_Ac treats as "no startup form" after
        /// trimming.
        /// </summary>
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public string AcilisFormAdi { get; set; } = Bilgilendirme.Metinler.bos;

        /// <summary>
        /// İlk seçilen formu açar
        /// </summary>
        public void AcilisFormu_Ac()
        {
            // The startup form is only opened at run time; in the designer the method returns at
            // once.
            if (DesignMode) return;
            if (AcilisFormAdi == null) return;
            if (AcilisFormAdi.Trim() == Bilgilendirme.Metinler.bos) return;
            try
            {
                Event_Command _event_komut = new Event_Command();
                // The command carries both the panel's host form and the panel's own name, so the
                // executor can locate this panel as the show-in-panel target.
                _event_komut.Panelin_Bulundugu_Parent_FormAdi = Tools.Nesnenin_Bulundugu_Form(this).Name;
                _event_komut.FormAdi = AcilisFormAdi;
                _event_komut.PanelAdi = Name;
                _event_komut.form_Gosterim_Tipi = Form_Gosterim_Tipi.Show_In_Panel;
                Olay_Event_Komut_Calistirma komut_calistirma_nesnesi = new Olay_Event_Komut_Calistirma();
                komut_calistirma_nesnesi.KomutCalistir_Form_Ac(this, _event_komut);
            }
            catch (Exception err)
            {
                // Any failure, including a null host form from Nesnenin_Bulundugu_Form, ends in
                // this message and the panel stays empty.
                MessageBox.Show(Bilgilendirme.Metinler.AcilisFormu_Ac_Okuyamadi);      
            }

        }
        public void Connect_Yukle(HMI_Connect _connect)
        {
            connect = _connect;
        }
        [ParenthesizePropertyName]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public HMI_Connect Connect
        {
            get
            {
                try
                {
                    // Lookup runs only while the field is null, so a resolved connect is reused on
                    // every later read.
                    if (connect == null)
                    {
                        Connect_Getir();
                    }
                    // In the designer, the connect's form name, Name and Nesne_ID are copied into
                    // the persisted properties on each read, keeping them in step with the linked
                    // object.
                    if (connect != null && DesignMode)
                    {
                        Connect_Form_Adi = Tools.Nesnenin_Bulundugu_Form(connect).Name;
                        Connect_Name = connect.Name;
                        Connect_Nesne_ID = connect.Nesne_ID;
                    }
                    return connect;
                }
                catch (Exception err)
                {
                    // If copying the details throws, the lookup is retried and whatever is cached
                    // is returned, which may be null.
                    Connect_Getir();
                    return connect;
                }
            }
        }
        [ParenthesizePropertyName]
        [Browsable(false)]
        [Category("Sistem_Grubu")]
        public HMI_Connect Connect_Getir()
        {
            HMI_Connect _connect = null;

            // A panel not yet placed on a form, or whose form has no name, has nowhere to search
            // and gets null.
            if (Tools.Nesnenin_Bulundugu_Form(this) == null) return null;
            if (Tools.Nesnenin_Bulundugu_Form(this).Name == null) return null;

            // Once set, this flag stays true for the object's life and keeps the run-time
            // master-page branch below from running.
            if (DesignMode)
                _Nesne_DesignMode = true;

            if (!Connect_Nesnesi_MasterPage_de)
            {
                // A connect on the panel's own form is looked up by Connect_Nesne_ID.
                _connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
            }
            else
            {
                if (DesignMode)
                {
                    // In the designer the own form is tried first. The static master-page list is
                    // only consulted when that fails.
                    _connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                    if (_connect == null && _Nesne_DesignMode)
                    {
                        try
                        {
                            // The static list is only read after Tools reports it has finished
                            // loading; otherwise the lookup gives null.
                            if (!Tools.Yuklendi) return null;
                            if (Tools.MasterPage_Connect_Listesi == null) return null;
                            for (int i = 0; i < Tools.MasterPage_Connect_Listesi.Length; i++)
                            {
                                // Pumps pending window messages on each pass so the designer stays
                                // responsive during the scan.
                                Application.DoEvents();
                                if (Tools.MasterPage_Connect_Listesi[i] != null)
                                {
                                    // IDs are compared after trimming, so a stored ID with
                                    // surrounding spaces still matches. A null Connect_Nesne_ID
                                    // throws here and ends in the catch, which returns null.
                                    if (Tools.MasterPage_Connect_Listesi[i].Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                                    {
                                        _connect = Tools.MasterPage_Connect_Listesi[i];
                                        break;
                                    }

                                }
                            }

                        }
                        catch (Exception err)
                        {
                            return null;
                        }

                    }
                }
                else if (!DesignMode && !_Nesne_DesignMode)
                {
                    try
                    {
                        // At run time the own form is tried first and then the live master page
                        // form, so a connect placed on either is found.
                        _connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools.Nesnenin_Bulundugu_Form(this), Connect_Nesne_ID);
                        if (_connect == null)
                            _connect = (HMI_Connect)Tools.Formdan_Connect_Nesnesi_Getir(Tools._MasterPage, Connect_Nesne_ID);
                    }
                    catch (Exception err)
                    {
                        return null;
                    }
                }


            }

            // A failed lookup does not clear an earlier cached connect; only a found one replaces
            // it.
            if (_connect != null)
            {
                connect = _connect;
            }
            return _connect;

        }

        /// <summary>
        /// Yükleme kontrolü için periyodik çalışan timer
        /// </summary>
        public System.Timers.Timer timer_Yukleme = new System.Timers.Timer();
        /// <summary>
        /// Tasarım modunda çalışıldığını tespit için kullanılan kontrol değişkeni
        /// </summary>
        public bool _Nesne_DesignMode = false;

        /// <summary>
        /// Paint eventinde kullanılan geçici değişken
        /// </summary>
        int _Paint_ilk_Fonk_Calisma_KontrolDegisk = 0;
        /// <summary>
        /// Makes the design-time setup in form_Layout happen once per panel.
        /// </summary>
        bool _Paint_ilk_Fonk_Calisma_KontrolDegisk2 = false;
        /// <summary>
        /// Per-panel guard for FormAyarlari; passing focus_Ver as true clears it to allow a rerun.
        /// </summary>
        bool _Start_Fonksiyon_Calisti = false;
        public HMI_PanelForm()
        {
            BorderStyle = BorderStyle.None;
            BackColor = Color.Silver;
            // Both events are static on Tools and share the overloaded Bildirim_Yuklendi handler,
            // chosen by event-args type. The handlers are removed when the panel is disposed.
            Tools.Yeni_Connect_Yuklendi += Bildirim_Yuklendi;
            Tools.Yeni_Bildirim_Yuklendi += Bildirim_Yuklendi;
            Paint += form_Paint;
            Layout += form_Layout;
            timer_Yukleme.Elapsed += timer_yukleme_tick;
            // Polls every 250 ms from construction onward until timer_yukleme_tick turns it off.
            timer_Yukleme.Interval = 250;
            timer_Yukleme.Enabled = true;
        }
        /// <summary>
        /// Detaches from the static Tools events so the static event lists no longer hold this
        /// panel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Tools.Yeni_Connect_Yuklendi -= Bildirim_Yuklendi;
                Tools.Yeni_Bildirim_Yuklendi -= Bildirim_Yuklendi;
            }
            base.Dispose(disposing);
        }
        private void form_Paint(object sender, PaintEventArgs e)
        {
            _Paint_ilk_Fonk_Calisma_KontrolDegisk++;
            // Only the count of 1 opens the form. Later repaints just increment the counter.
            if (_Paint_ilk_Fonk_Calisma_KontrolDegisk == 1)
            {
                AcilisFormu_Ac();
            }
        }
        private void form_Layout(object sender, LayoutEventArgs e)
        {
            // Design-time only; it waits until a Connect resolves before calling FormAyarlari,
            // then never runs again for this panel.
            if (!DesignMode) return;
            if (_Paint_ilk_Fonk_Calisma_KontrolDegisk2) return;
            if (Connect == null) return;
            _Paint_ilk_Fonk_Calisma_KontrolDegisk2 = true;
            FormAyarlari();
            
        }
        private void FormAyarlari(bool focus_Ver = false)
        {
            // A true argument clears the guard so the body runs even if it ran before.
            if (focus_Ver)
                _Start_Fonksiyon_Calisti = false;

            if (_Start_Fonksiyon_Calisti) return;
            // Tools.Start_Fonksiyon is only reached in design mode, and only while
            // Tools.start_Fonksiyon_Calisti is false. At run time this method only sets the guard
            // flag.
            if (DesignMode)
                if (!Tools.start_Fonksiyon_Calisti)
                {
                    Tools.Start_Fonksiyon(this, Bilgilendirme.Metinler.bos);
                }

            _Start_Fonksiyon_Calisti = true;
        }
        #region Olaylar
        private void timer_yukleme_tick(object sender, ElapsedEventArgs e)
        {
            // In the designer the timer is stopped, disposed and dropped on its first tick, since
            // polling only serves run time.
            if (DesignMode)
            {
                timer_Yukleme.Enabled = false;
                timer_Yukleme.Dispose();
                timer_Yukleme = null;
                return;
            }
            // Each check returns and leaves the timer running, so the poll repeats until a connect
            // exists with a non-empty, loaded tag list.
            if (Connect == null) return;
            if (Connect.PLCTagList == null) return;
            if (!Connect.PLCTagList_Yuklendi) return;

            if (Connect.PLCTagList.Count == 0) return;
            // After FormAyarlari, disabling the timer ends polling. For example, a tag list of 12
            // entries loaded by the third tick stops the timer at about 750 ms.
            FormAyarlari(true);
            timer_Yukleme.Enabled = false;
        }
        /// <summary>
        /// Raised when a connect notifies its bound objects. The matching panel gets a new random
        /// Kaydetme_Yardimci so the designer sees a change. Exceptions, such as a null ID, are
        /// swallowed.
        /// </summary>
        private void Bildirim_Yuklendi(object sender, Connecte_Bagli_Nesnelere_Bildirim_Gonder_EventArgs e)
        {
            if (DesignMode)
            {
                try
                {
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                    {
                        Tools.Nesne_Ozellik_Degeri_Degistir(this, Bilgilendirme.Metinler.Kaydetme_Yardimci, Tools.Rastgele_Tam_Sayi());

                    }
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// When a connect with the same trimmed ID finishes loading in the designer, the panel
        /// adopts that new instance in place of the cached one.
        /// </summary>
        private void Bildirim_Yuklendi(object sender, Yeni_Connect_Yuklendi_EventArgs e)
        {
            if (DesignMode)
            {
                try
                {
                    if (e.Yuklenen_Connect.Nesne_ID.Trim() == Connect_Nesne_ID.Trim())
                    {
                        connect = e.Yuklenen_Connect;
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        #endregion

        #region Interface

        /// <summary>
        /// Explicit interface member that forwards to the control's own Name.
        /// </summary>
        string ISolraRo_Control.Name { get => Name; set => Name = value; }

        #endregion
    }

    [PermissionSetAttribute(SecurityAction.Demand, Name = "FullTrust")]
    public class HMI_PanelForm_Designer : ControlDesigner
    {
        private DesignerActionListCollection _actionListCollection;
        private HMI_PanelForm _Form;
        private DesignerVerbCollection _DesignerVerbsCollection;

        /// <summary>
        /// The action list is created once per designer and reused on later reads.
        /// </summary>
        public override DesignerActionListCollection ActionLists
        {
            get
            {
                if (this._actionListCollection == null)
                {
                    this._actionListCollection = new DesignerActionListCollection();
                    this._actionListCollection.Add(new HMI_PanelForm_ActionList(this.Component));
                }

                return this._actionListCollection;
            }
        }


        /// <summary>
        /// Looks up a property descriptor by name on _Form and throws ArgumentException when none
        /// matches.
        /// </summary>
        private System.ComponentModel.PropertyDescriptor getProperty(string propertyName)
        {
            System.ComponentModel.PropertyDescriptor property =
               System.ComponentModel.TypeDescriptor.GetProperties(
                  this._Form)[propertyName];

            if (property == null)
                throw new ArgumentException(
                   Bilgilendirme.Metinler.property_Null_error, propertyName);

            return property;
        }
        
        /// <summary>
        /// Returns an empty verb collection, created once and reused.
        /// </summary>
        public override DesignerVerbCollection Verbs
        {
            get
            {
                if (_DesignerVerbsCollection == null)
                {
                    _DesignerVerbsCollection = new DesignerVerbCollection();
                }
                return _DesignerVerbsCollection;
            }
        }
    }

    /// <summary>
    /// Backs the panel's smart-tag panel. Its public members are bound by name from
    /// GetSortedActionItems.
    /// </summary>
    public class HMI_PanelForm_ActionList : DesignerActionList
    {
        private HMI_PanelForm _component;
        private DesignerActionUIService designerActionUISvc = null;

        public HMI_PanelForm_ActionList(IComponent component)
                 : base(component)
        {
            // The component is cast with as, so a component of another type leaves _component
            // null.
            _component = component as HMI_PanelForm;
            // The UI service is used after each change to redraw the smart-tag panel with updated
            // texts.
            designerActionUISvc = GetService(typeof(DesignerActionUIService))
                as DesignerActionUIService;

        }


        /// <summary>
        /// Setters use this so changes go through the component's PropertyDescriptor instead of a
        /// plain assignment. That way the designer's change notification covers them.
        /// </summary>
        private System.ComponentModel.PropertyDescriptor getProperty(string propertyName)
        {
            System.ComponentModel.PropertyDescriptor property =
               System.ComponentModel.TypeDescriptor.GetProperties(
                  _component)[propertyName];

            if (property == null)
                throw new ArgumentException(
                   Bilgilendirme.Metinler.property_Null_error, propertyName);

            return property;
        }

        // Properties:
        public Color BackColor
        {
            get
            {
                // Reads come straight from the control. Only writes take the descriptor route.
                return _component.BackColor;
            }
            set
            {
                getProperty("BackColor").SetValue(_component, value);

            }
        }

        public Color ForeColor
        {
            get
            {
                return _component.ForeColor;
            }
            set
            {
                getProperty("ForeColor").SetValue(_component, value);

            }
        }
        /// <summary>
        /// Reading it triggers the panel's lazy lookup and, in the designer, the refresh of its
        /// stored connect details.
        /// </summary>
        public HMI_Connect Connect { get { return _component.Connect; } }

        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection items =
                   new DesignerActionItemCollection();

            items.Add(new DesignerActionHeaderItem(Bilgilendirme.Metinler.Tasarim_Yardimcisi));
            items.Add(new DesignerActionHeaderItem(Bilgilendirme.Metinler.Connect_baglantisi, Bilgilendirme.Metinler.Ozellikler));
            // If both stored names exist but the connect cannot be resolved, no connect text line
            // is added. The info text appears only when a name is missing.
            if (_component.Connect_Form_Adi != null && _component.Connect_Name != null)
            {
                if(_component.Connect != null)
                items.Add(new DesignerActionTextItem(_component.Connect_Form_Adi + Bilgilendirme.Metinler.Nokta + _component.Connect_Name, Bilgilendirme.Metinler.Ozellikler));

            }
            else
                items.Add(new DesignerActionTextItem(Bilgilendirme.Metinler.Connect_Bilgi, Bilgilendirme.Metinler.Ozellikler));
            // The second argument of DesignerActionMethodItem is the member name invoked by
            // reflection, so the Metinler value must match a public method on this class.
            items.Add(new DesignerActionMethodItem(this, Bilgilendirme.Metinler.ConnectSec_Baslik, Bilgilendirme.Metinler.ConnectSec_Aciklama, Bilgilendirme.Metinler.Ozellikler, Bilgilendirme.Metinler.ConnectSec_Aciklama, false));

            items.Add(new DesignerActionHeaderItem(Bilgilendirme.Metinler.FormSec_Baslik, Bilgilendirme.Metinler.Ozellikler1));
            // Shows the currently stored startup form name after a fixed label.
            items.Add(new DesignerActionTextItem(Bilgilendirme.Metinler.AcilacakForm + _component.AcilisFormAdi, Bilgilendirme.Metinler.Ozellikler1));

            items.Add(new DesignerActionMethodItem(this, Bilgilendirme.Metinler.FormSec_Baslik, Bilgilendirme.Metinler.FormSec_Aciklama, Bilgilendirme.Metinler.Ozellikler1, Bilgilendirme.Metinler.FormSec_Aciklama, false));
            items.Add(new DesignerActionMethodItem(this, Bilgilendirme.Metinler.FormSec_iptal_Baslik, Bilgilendirme.Metinler.FormSec_iptal_Aciklama, Bilgilendirme.Metinler.Ozellikler1, Bilgilendirme.Metinler.FormSec_iptal_Aciklama, false));

            items.Add(new DesignerActionHeaderItem(Bilgilendirme.Metinler.Sekil_fonk));

            // "BackColor" must match the BackColor property declared on this action list, which
            // the smart tag edits.
            items.Add(new DesignerActionPropertyItem("BackColor", Bilgilendirme.Metinler.Arkaplan, Bilgilendirme.Metinler.Sekil_fonk,
                               Bilgilendirme.Metinler.Arkaplan_Aciklama));

            return items;

        }
        /// <summary>
        /// Açılış formu seçimini iptal eder.
        /// </summary>
        public void FormSec_iptal()
        {
            // Every action requires the master page to be open in the designer; otherwise a
            // warning is shown and nothing changes.
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(Bilgilendirme.Metinler.AcilisFormAdi_secimi_icin_Ana_form_HMI_MasterPage_acilmasi_lazim, 
                    Bilgilendirme.Metinler.Uyari, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Resets to the same value the property defaults to, which AcilisFormu_Ac reads as no
            // startup form.
            _component.AcilisFormAdi = Bilgilendirme.Metinler.bos;
            _component.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi();
            // The descriptor write is what gets the change recorded; the direct assignment above
            // it does not by itself notify the designer.
            getProperty(Bilgilendirme.Metinler.Kaydetme_Yardimci).SetValue(_component, Tools.Rastgele_Tam_Sayi());
            designerActionUISvc.Refresh(Component);
        }
        public void FormSec()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(Bilgilendirme.Metinler.AcilisFormAdi_secimi_icin_Ana_form_HMI_MasterPage_acilmasi_lazim,
                    Bilgilendirme.Metinler.Uyari, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                if (_component == null) return;
                // A startup form can only be chosen once the panel has a resolvable connect.
                if (_component.Connect == null)
                {
                    MessageBox.Show(Bilgilendirme.Metinler.Connect_Bilgi_Uyari, Bilgilendirme.Metinler.Uyari, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Genel_Formlar.Secim_Araclari.FormListesi_Form _form = new Genel_Formlar.Secim_Araclari.FormListesi_Form();
                _form.Nesne_SolraRo = _component;
                _form.ShowDialog();
                // A dialog closed without a choice leaves sonucForm null and keeps the old startup
                // form.
                if (_form.sonucForm != null)
                {
                    _component.AcilisFormAdi = _form.sonucForm;
                }
                // The panel is marked changed even when no form was picked.
                _component.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi();
                getProperty(Bilgilendirme.Metinler.Kaydetme_Yardimci).SetValue(_component, Tools.Rastgele_Tam_Sayi());
                designerActionUISvc.Refresh(Component);
            }
            catch (Exception)
            {

            }
        }
        public void ConnectSec()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(Bilgilendirme.Metinler.AcilisFormAdi_secimi_icin_Ana_form_HMI_MasterPage_acilmasi_lazim,
                    Bilgilendirme.Metinler.Uyari, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Genel_Formlar.Secim_Araclari.ConnectListesi_Form _form = new Genel_Formlar.Secim_Araclari.ConnectListesi_Form();
                _form.Nesne = _component;
                _form.ShowDialog();
                _component.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi();
                getProperty(Bilgilendirme.Metinler.Kaydetme_Yardimci).SetValue(_component, Tools.Rastgele_Tam_Sayi());
                // The chosen connect's Nesne_ID is stored through the descriptor. If the dialog
                // left no connect, this throws and the catch ends the method silently.
                getProperty(Bilgilendirme.Metinler.Connect_Nesne_ID).SetValue(_component, _component.Connect.Nesne_ID);
                // The host form's name is compared with Metinler.MasterPage; only the master-page
                // flag differs between the two branches.
                if (Tools.Nesnenin_Bulundugu_Form(_component.connect).Name == Bilgilendirme.Metinler.MasterPage)
                {
                    getProperty(Bilgilendirme.Metinler.Connect_Nesnesi_MasterPage_de).SetValue(_component, true);
                    getProperty(Bilgilendirme.Metinler.Connect_Form_Adi).SetValue(_component, Tools.Nesnenin_Bulundugu_Form(_component.connect).Name);
                    getProperty(Bilgilendirme.Metinler.Connect_Name).SetValue(_component, _component.connect.Name);
                }
                else
                {
                    getProperty(Bilgilendirme.Metinler.Connect_Nesnesi_MasterPage_de).SetValue(_component, false);
                    getProperty(Bilgilendirme.Metinler.Connect_Form_Adi).SetValue(_component, Tools.Nesnenin_Bulundugu_Form(_component.connect).Name);
                    getProperty(Bilgilendirme.Metinler.Connect_Name).SetValue(_component, _component.connect.Name);
                }
                designerActionUISvc.Refresh(Component);
                // Re-resolves the link from the newly stored ID and flag. Reading Connect then
                // refreshes the stored form name, connect name and ID.
                _component.Connect_Getir();
                HMI_Connect connect = _component.Connect;
                // A final random write records the whole selection as one more component change.
                _component.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi();
                getProperty(Bilgilendirme.Metinler.Kaydetme_Yardimci).SetValue(_component, Tools.Rastgele_Tam_Sayi());
            }
            catch (Exception)
            {

            }
        }
    }

}
