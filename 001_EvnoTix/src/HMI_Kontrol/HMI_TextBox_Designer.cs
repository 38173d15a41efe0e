/*
 * Design-time support for HMI_TextBox: a control designer adds context-menu verbs and a smart-tag
 * panel, and the panel is built by HMI_TextBox_ActionList. Both classes follow the same pattern.
 * They lazily take the edited control from Component and check that the control has a connection
 * (and, in the action list, that Tools.MasterPage_Acik_mi() passes). They then open a modal editor
 * form that changes the control directly, and afterwards write the changed values back through the
 * control's PropertyDescriptors. The panel's contents depend on Kontrol_Tipi and on the stored
 * connection names, and it is rebuilt after a selection dialog calls designerActionUISvc.Refresh.
 * Exceptions inside the editing steps are caught and the action simply ends.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using EvnoTix.Genel_Formlar.Ayar_Araclari;
using EvnoTix.Genel_Formlar.Recete_Araclari;
using EvnoTix.Genel_Formlar.Secim_Araclari;

namespace EvnoTix.HMI_Kontrol
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class HMI_TextBox_Designer : ControlDesigner
    {
        /// <summary>
        /// Cached smart-tag list. It is created on the first read of ActionLists and reused after
        /// that.
        /// </summary>
        private DesignerActionListCollection _actionLists;
        /// <summary>
        /// The control being designed. It is filled lazily from Component by each handler, because
        /// the handlers can run before anything else has set it.
        /// </summary>
        private HMI_TextBox Nesne;
        /// <summary>
        /// Cached verb list. Its contents are decided once, on the first read of Verbs.
        /// </summary>
        private DesignerVerbCollection _verbs;

        /// <summary>
        /// The design surface reads this to build the smart-tag panel. The collection holds a
        /// single HMI_TextBox_ActionList bound to the same component.
        /// </summary>
        public override DesignerActionListCollection ActionLists
        {
            get
            {
                if (_actionLists == null)
                {
                    _actionLists = new DesignerActionListCollection();
                    _actionLists.Add(new HMI_TextBox_ActionList(Component));
                }
                return _actionLists;
            }
        }

        /// <summary>
        /// Looks a property up through TypeDescriptor instead of setting it on the control
        /// directly. Writing through the descriptor lets the design environment register the
        /// change. An unknown name raises ArgumentException with the name as the parameter.
        /// </summary>
        private PropertyDescriptor GetPropertyByName(String propName)
        {
            PropertyDescriptor prop = TypeDescriptor.GetProperties(Nesne)[propName];
            if (prop == null) throw new ArgumentException(Hata_Mesajlari.Hata12, propName);
            return prop;
        }

        /// <summary>
        /// Verb handler for choosing a tag. It only works when the control has a connection;
        /// otherwise a warning box is shown and nothing changes.
        /// </summary>
        private void HMI_TextBox_TagID_Act(object sender, EventArgs e)
        {
            try
            {
                if (Nesne == null) Nesne = Component as HMI_TextBox;

                if (Nesne.Connect == null)
                {
                    MessageBox.Show(Hata_Mesajlari.Hata78, Hata_Mesajlari.Hata12, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // TagSec is set before TagAdresi_Getir is called, so that call runs in the state
                // that opens the editor.
                Nesne.TagSec = Goruntulenme_Durumu.Duzenleyiciyi_Ac;
                Nesne.TagAdresi_Getir();
                // TagAdresi_Getir updates TagID on the control. Re-setting TagID through its
                // descriptor makes the designer record the new value.
                GetPropertyByName("TagID").SetValue(Nesne, Nesne.TagID);
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Verb handler for the dynamic-property editor. The same control instance is handed to all
        /// four roles of Dinamik_Ozellik_Form.
        /// </summary>
        public void DinamikOzellik(object sender, EventArgs e)
        {
            if (Nesne == null) Nesne = Component as HMI_TextBox;
            if (Nesne.Connect == null)
            {
                MessageBox.Show(Hata_Mesajlari.Hata78, Hata_Mesajlari.Hata12, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    // The connection prepares its design-mode data before the form opens, because
                    // the form works against that connection.
                    Nesne.Connect.DesignModda_BaslangicVerileri();
                    var form = new Dinamik_Ozellik_Form();
                    form.Nesne = Nesne;
                    form.Nesne_RenkDegistirme = Nesne;
                    form.Nesne_KonumDegistirme = Nesne;
                    form.Nesne_Visibility_ve_Enable = Nesne;
                    form.ShowDialog();

                    // The three dynamic settings are written back only after the modal dialog has
                    // closed. Until then the form has changed the control's fields directly, so
                    // these calls are what push the new values to the designer.
                    GetPropertyByName("dinamikRenk").SetValue(Nesne, Nesne.dinamikRenk);
                    GetPropertyByName("dinamik_Visibility_Enable").SetValue(Nesne, Nesne.dinamik_Visibility_Enable);
                    GetPropertyByName("dinamikKonum").SetValue(Nesne, Nesne.dinamikKonum);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Verb handler for event management. Its only action is the connection's design-mode
        /// initialisation; the event form is opened by the action list's parameterless
        /// OlayYonetimi.
        /// </summary>
        public void OlayYonetimi(object sender, EventArgs e)
        {
            // Without a connection a warning is shown instead.
            if (Nesne == null) Nesne = Component as HMI_TextBox;
            if (Nesne.Connect == null)
            {
                MessageBox.Show(Hata_Mesajlari.Hata78, Hata_Mesajlari.Hata12, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Nesne.Connect.DesignModda_BaslangicVerileri();
        }

        /// <summary>
        /// Supplies the verbs shown in the designer's context menu. The list is built once and
        /// cached, so it reflects Kontrol_Tipi at the time of the first read.
        /// </summary>
        public override DesignerVerbCollection Verbs
        {
            get
            {
                if (_verbs == null)
                {
                    _verbs = new DesignerVerbCollection();

                    if (Nesne == null) Nesne = Component as HMI_TextBox;
                    // The tag-selection verb is added only for PLC-type controls. Other types get
                    // just the dynamic-property and event verbs.
                    if (Nesne.Kontrol_Tipi == Component_Type.PLC)
                        _verbs.Add(new DesignerVerb(Hata_Mesajlari.Hata5581, HMI_TextBox_TagID_Act));
                    _verbs.Add(new DesignerVerb(Hata_Mesajlari.Hata5562, DinamikOzellik));
                    _verbs.Add(new DesignerVerb(Hata_Mesajlari.Hata5584, OlayYonetimi));
                }

                return _verbs;
            }
        }
    }


    /// <summary>
    /// Smart-tag panel for HMI_TextBox. The panel's property items bind by name to the public
    /// properties below, and its method items bind to the public parameterless methods of this
    /// class.
    /// </summary>
    public class HMI_TextBox_ActionList : DesignerActionList
    {
        /// <summary>
        /// The edited control, cast from the component passed to the constructor.
        /// </summary>
        private HMI_TextBox Nesne;

        /// <summary>
        /// Used to rebuild the smart-tag panel after a dialog changes values that decide which
        /// items appear.
        /// </summary>
        private DesignerActionUIService designerActionUISvc = null;

        public HMI_TextBox_ActionList(IComponent component) : base(component)
        {
            this.Nesne = component as HMI_TextBox;
            // The service is looked up once, here. The dialog methods rely on it when they call
            // Refresh.
            this.designerActionUISvc = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
        }

        /// <summary>
        /// Same descriptor lookup as the designer's. Every setter below uses it, so an edit made in
        /// the panel reaches the designer as a property change.
        /// </summary>
        private PropertyDescriptor GetPropertyByName(String propName)
        {
            PropertyDescriptor prop = TypeDescriptor.GetProperties(Nesne)[propName];
            if (prop == null) throw new ArgumentException(Hata_Mesajlari.Hata5527, propName);
            return prop;
        }

        /// <summary>
        /// Each proxy property reads straight from the control, and its setter goes through the
        /// matching descriptor.
        /// </summary>
        public Color BackColor
        {
            get { return Nesne.BackColor; }
            set { GetPropertyByName("BackColor").SetValue(Nesne, value); }
        }

        public Color ForeColor
        {
            get { return Nesne.ForeColor; }
            set { GetPropertyByName("ForeColor").SetValue(Nesne, value); }
        }

        public Color BorderColor
        {
            get { return Nesne.BorderColor; }
            set { GetPropertyByName("BorderColor").SetValue(Nesne, value); }
        }

        public int BorderSize
        {
            get { return Nesne.BorderSize; }
            set { GetPropertyByName("BorderSize").SetValue(Nesne, value); }
        }

        /// <summary>
        /// Read-only proxy: the panel can show the tag address but not edit it.
        /// </summary>
        public string TagAdresi
        {
            get { return Nesne.TagAdresi; }
        }

        public Boolean Sifreli_Ekran
        {
            get { return Nesne.Sifreli_Ekran; }
            set { GetPropertyByName("Sifreli_Ekran").SetValue(Nesne, value); }
        }

        public Veri_Okuma_Yazma Veri_iletisim
        {
            get { return Nesne.Veri_iletisim; }
            set { GetPropertyByName("Veri_iletisim").SetValue(Nesne, value); }
        }

        public Int32 Karakter_Adedi
        {
            get { return Nesne.Karakter_Adedi; }
            set { GetPropertyByName("Karakter_Adedi").SetValue(Nesne, value); }
        }

        /// <summary>
        /// Read-only proxy. The dialog methods below test it for null to decide whether a
        /// connection exists.
        /// </summary>
        public HMI_Connect Connect
        {
            get { return Nesne.Connect; }
        }

        #region Göster Gizle Area

        /// <summary>
        /// The panel is rebuilt on every call. After designerActionUISvc.Refresh, it therefore
        /// matches the current Kontrol_Tipi and connection names.
        /// </summary>
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection items = new DesignerActionItemCollection();

            // The first header and the selection method differ by type: PLC gets TagListGoruntule
            // and Recipe gets ReceteSec. Any other type gets neither.
            if (Nesne.Kontrol_Tipi == Component_Type.PLC)
                items.Add(new DesignerActionHeaderItem(Hata_Mesajlari.Hata5563));

            if (Nesne.Kontrol_Tipi == Component_Type.Recipe)
                items.Add(new DesignerActionHeaderItem(Hata_Mesajlari.Hata763));

            if (Nesne.Kontrol_Tipi == Component_Type.PLC)
            {
                items.Add(new DesignerActionMethodItem(this, nameof(TagListGoruntule), Hata_Mesajlari.Hata5575,
                    Hata_Mesajlari.Hata5554, Hata_Mesajlari.Hata5575, false));
            }

            if (Nesne.Kontrol_Tipi == Component_Type.Recipe)
            {
                items.Add(new DesignerActionMethodItem(this, nameof(ReceteSec), Hata_Mesajlari.Hata5576,
                    Hata_Mesajlari.Hata5554, Hata_Mesajlari.Hata5576, false));
            }

            items.Add(new DesignerActionMethodItem(this, nameof(DinamikOzellik), Hata_Mesajlari.Hata5564,
                Hata_Mesajlari.Hata5523, Hata_Mesajlari.Hata5564, false));

            items.Add(new DesignerActionMethodItem(this, nameof(OlayYonetimi), Hata_Mesajlari.Hata5568,
                Hata_Mesajlari.Hata5523, Hata_Mesajlari.Hata5568, false));

            items.Add(new DesignerActionHeaderItem(Hata_Mesajlari.Hata5528, Hata_Mesajlari.Hata5524));

            // A connection caption appears only when both stored names are non-null and Connect is
            // also resolved. When either name is null, a different fixed text is shown instead. If
            // both names are set but Connect is null, no text item is added at all.
            if (Nesne.Connect_Form_Adi != null && Nesne.Connect_Name != null)
            {
                if (Nesne.Connect != null)
                    items.Add(new DesignerActionTextItem(
                        Nesne.Connect_Form_Adi + Hata_Mesajlari.Hata5565 + Nesne.Connect_Name,
                        Hata_Mesajlari.Hata5524));
            }
            else
            {
                items.Add(new DesignerActionTextItem(Hata_Mesajlari.Hata299, Hata_Mesajlari.Hata5524));
            }


            items.Add(new DesignerActionMethodItem(this, nameof(ConnectSec), Hata_Mesajlari.Hata5566,
                Hata_Mesajlari.Hata5524, Hata_Mesajlari.Hata5566, false));


            items.Add(new DesignerActionHeaderItem(Hata_Mesajlari.Hata5585, Hata_Mesajlari.Hata5539));

            // The text showing the current type is chosen by Kontrol_Tipi. A type other than PLC
            // or Recipe shows no text, only the KontrolTipiSec button.
            if (Nesne.Kontrol_Tipi == Component_Type.PLC)
                items.Add(new DesignerActionTextItem(Hata_Mesajlari.Hata5586, Hata_Mesajlari.Hata5539));
            if (Nesne.Kontrol_Tipi == Component_Type.Recipe)
                items.Add(new DesignerActionTextItem(Hata_Mesajlari.Hata5587, Hata_Mesajlari.Hata5539));

            items.Add(new DesignerActionMethodItem(this, nameof(KontrolTipiSec), Hata_Mesajlari.Hata5571,
                Hata_Mesajlari.Hata5539, Hata_Mesajlari.Hata5571, false));

            items.Add(new DesignerActionHeaderItem(Hata_Mesajlari.Hata5577));

            // Each property item's first argument has to match a public property of this class
            // exactly, or the panel cannot bind it.
            items.Add(new DesignerActionPropertyItem("Karakter_Adedi", Hata_Mesajlari.Hata5588,
                Hata_Mesajlari.Hata5525, Hata_Mesajlari.Hata5588));

            items.Add(new DesignerActionPropertyItem("BackColor", Hata_Mesajlari.Hata5568,
                Hata_Mesajlari.Hata5525, Hata_Mesajlari.Hata5536));

            items.Add(new DesignerActionPropertyItem("ForeColor", Hata_Mesajlari.Hata5570,
                Hata_Mesajlari.Hata5525, Hata_Mesajlari.Hata5537));

            items.Add(new DesignerActionPropertyItem("BorderColor", Hata_Mesajlari.Hata5579,
                Hata_Mesajlari.Hata5580, Hata_Mesajlari.Hata5550));

            items.Add(new DesignerActionPropertyItem("BorderSize", Hata_Mesajlari.Hata5590, Hata_Mesajlari.Hata5580,
                Hata_Mesajlari.Hata5590));

            items.Add(new DesignerActionPropertyItem("Sifreli_Ekran", Hata_Mesajlari.Hata6013,
                Hata_Mesajlari.Hata5567, Hata_Mesajlari.Hata6013));

            items.Add(new DesignerActionPropertyItem("Veri_iletisim", Hata_Mesajlari.Hata5620,
                Hata_Mesajlari.Hata5557, Hata_Mesajlari.Hata5620));

            items.Add(new DesignerActionMethodItem(this, nameof(DigerOzellikler), Hata_Mesajlari.Hata5627,
                Hata_Mesajlari.Hata5518, Hata_Mesajlari.Hata5627, false));

            return items;
        }

        /// <summary>
        /// Panel version of tag selection. It first checks MasterPage_Acik_mi and then checks for a
        /// connection, and each failed check shows its own warning.
        /// </summary>
        public void TagListGoruntule()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(Hata_Mesajlari.Hata5515, Hata_Mesajlari.Hata5510, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            if (Connect == null)
            {
                MessageBox.Show(Hata_Mesajlari.Hata78, Hata_Mesajlari.Hata5510, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    Nesne.TagSec = Goruntulenme_Durumu.Duzenleyiciyi_Ac;
                    Nesne.TagAdresi_Getir();
                    // TagID is pushed through its descriptor after TagAdresi_Getir has updated it.
                    GetPropertyByName("TagID").SetValue(Nesne, Nesne.TagID);
                }
                catch (Exception)
                {
                }
            }
           
        }

        /// <summary>
        /// Mirrors the designer's DinamikOzellik, with the extra MasterPage_Acik_mi check in front.
        /// </summary>
        public void DinamikOzellik()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(Hata_Mesajlari.Hata5515, Hata_Mesajlari.Hata5510, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            if (Connect == null)
            {
                MessageBox.Show(Hata_Mesajlari.Hata78, Hata_Mesajlari.Hata5510, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    Nesne.Connect.DesignModda_BaslangicVerileri();
                    var form = new Dinamik_Ozellik_Form();
                    form.Nesne = Nesne;
                    form.Nesne_RenkDegistirme = Nesne;
                    form.Nesne_KonumDegistirme = Nesne;
                    form.Nesne_Visibility_ve_Enable = Nesne;
                    form.ShowDialog();
                    GetPropertyByName("dinamikRenk").SetValue(Nesne, Nesne.dinamikRenk);
                    GetPropertyByName("dinamik_Visibility_Enable").SetValue(Nesne, Nesne.dinamik_Visibility_Enable);
                    GetPropertyByName("dinamikKonum").SetValue(Nesne, Nesne.dinamikKonum);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Unlike the designer verb of the same name, this opens Olay_Yonetimi_Form for the control
        /// after the connection's design-mode initialisation.
        /// </summary>
        public void OlayYonetimi()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(Hata_Mesajlari.Hata5515, Hata_Mesajlari.Hata5510, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            if (Connect == null)
            {
                MessageBox.Show(Hata_Mesajlari.Hata78, Hata_Mesajlari.Hata5510, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    Nesne.Connect.DesignModda_BaslangicVerileri();
                    var form = new Olay_Yonetimi_Form();
                    form.Nesne = Nesne;
                    form.ShowDialog();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// This works even without a connection. In that case the design-mode initialisation is
        /// skipped and the form opens anyway.
        /// </summary>
        public void DigerOzellikler()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(Hata_Mesajlari.Hata5515, Hata_Mesajlari.Hata5510, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                // The public Connect proxy is what gets tested, while the call goes through
                // Nesne.Connect. Both read the same control property.
                if (Connect != null) Nesne.Connect.DesignModda_BaslangicVerileri();
                var form = new Diger_Ozellikler_Form();
                form.Nesne = Nesne;
                form.ShowDialog();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lets the user pick Kontrol_Tipi in a dialog, then refreshes the panel so the items for
        /// that type appear.
        /// </summary>
        public void KontrolTipiSec()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(Hata_Mesajlari.Hata5515, Hata_Mesajlari.Hata5510, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                var form = new KontrolTipListesi_Form();
                form.Nesne = Nesne;
                form.ShowDialog();

                // Kaydetme_Yardimci gets a value from Tools.Rastgele_Tam_Sayi(-1), first directly
                // and then through its descriptor, before the type is written back.
                Nesne.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                GetPropertyByName("Kaydetme_Yardimci").SetValue(Nesne, Tools.Rastgele_Tam_Sayi(-1));
                GetPropertyByName("Kontrol_Tipi").SetValue(Nesne, Nesne.Kontrol_Tipi);

                // Refresh calls GetSortedActionItems again. A change from PLC to Recipe, for
                // example, swaps the tag item for the recipe item.
                designerActionUISvc.Refresh(Component);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lets the user pick a connection, then stores its identity on the control: object ID,
        /// hosting form name, connection name and a flag for whether that form matches
        /// Hata_Mesajlari.Hata7.
        /// </summary>
        public void ConnectSec()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(Hata_Mesajlari.Hata5515, Hata_Mesajlari.Hata5510, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                var form = new ConnectListesi_Form();
                form.Nesne = Nesne;
                form.ShowDialog();

                Nesne.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                GetPropertyByName("Kaydetme_Yardimci").SetValue(Nesne, Tools.Rastgele_Tam_Sayi(-1));
                // This reads Nesne.Connect.Nesne_ID. If no connection was chosen, Connect is null,
                // the statement throws, and the rest of the method is skipped by the catch.
                GetPropertyByName("Connect_Nesne_ID").SetValue(Nesne, Nesne.Connect.Nesne_ID);
                // Both branches store the hosting form name and the connection name; only the
                // Connect_Nesnesi_MasterPage_de flag differs, depending on whether the connection's form
                // name equals Hata_Mesajlari.Hata7.
                if (Tools.Nesnenin_Bulundugu_Form(Nesne.connect).Name == Hata_Mesajlari.Hata7)
                {
                    GetPropertyByName("Connect_Nesnesi_MasterPage_de").SetValue(Nesne, true);
                    GetPropertyByName("Connect_Form_Adi").SetValue(Nesne, Tools.Nesnenin_Bulundugu_Form(Nesne.connect).Name);
                    GetPropertyByName("Connect_Name").SetValue(Nesne, Nesne.connect.Name);
                }
                else
                {
                    GetPropertyByName("Connect_Nesnesi_MasterPage_de").SetValue(Nesne, false);
                    GetPropertyByName("Connect_Form_Adi").SetValue(Nesne, Tools.Nesnenin_Bulundugu_Form(Nesne.connect).Name);
                    GetPropertyByName("Connect_Name").SetValue(Nesne, Nesne.connect.Name);
                }

                // The panel is refreshed before Connect_Getir runs, so the caption comes from the
                // stored form and connection names.
                designerActionUISvc.Refresh(Component);

                // Connect_Getir runs after the names and the ID have been written.
                Nesne.Connect_Getir();
                var temp = Nesne.Connect;

                Nesne.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                // Kaydetme_Yardimci is set once more after the connection has been resolved, again
                // both directly and through its descriptor.
                GetPropertyByName("Kaydetme_Yardimci").SetValue(Nesne, Tools.Rastgele_Tam_Sayi(-1));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lets the user pick a recipe group and data area. The choice is accepted only if it maps
        /// to an existing string tag on the connection.
        /// </summary>
        public void ReceteSec()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(Hata_Mesajlari.Hata5515, Hata_Mesajlari.Hata5510, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                if (Connect == null)
                {
                    MessageBox.Show(Hata_Mesajlari.Hata78, Hata_Mesajlari.Hata5510, MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }

                var form = new Recete_VeriAlani_Secimi_Form();
                form.Nesne = Nesne;
                var result = form.ShowDialog();

                // This check comes before the dialog result is examined. For example, a group of 3
                // with a data area of -1 returns at once, whatever button closed the form, and
                // nothing on the control changes.
                if (form.Secilen_Recete_VeriAlaniID == -1 || form.Secilen_Recete_GrupID == -1) return;

                if (result == DialogResult.OK)
                {

                    // The tag ID of the selected data area is resolved against the connection's
                    // tag list. A null result means no such tag exists.
                    var temp = Tools.PLCTagList_tagID_To_PLCTag(Connect, form.Secilen_Recete_VeriAlani_TagID);
                    if (temp == null)
                    {
                        MessageBox.Show(Hata_Mesajlari.Hata7500, Hata_Mesajlari.Hata5527, MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                        return;
                    }

                    // Only tags whose address resolves to VT_String are accepted. Any other data
                    // type shows an error and leaves the control as it was.
                    if (temp.Adres_To_Veri_Tipi() != Veri_Tipi.VT_String)
                    {
                        MessageBox.Show(Hata_Mesajlari.Hata7659, Hata_Mesajlari.Hata5527, MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                        return;
                    }

                    Nesne.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                    GetPropertyByName("Kaydetme_Yardimci").SetValue(Nesne, Tools.Rastgele_Tam_Sayi(-1));

                    // The IDs are assigned directly first so that Text_Update sees the new
                    // selection. They are then re-set through their descriptors so the designer
                    // records them.
                    Nesne.Recete_GrupID = form.Secilen_Recete_GrupID;
                    Nesne.Recete_VeriAlaniID = form.Secilen_Recete_VeriAlaniID;

                    Nesne.Text_Update();
                    GetPropertyByName("Recete_GrupID").SetValue(Nesne, Nesne.Recete_GrupID);
                    GetPropertyByName("Recete_VeriAlaniID").SetValue(Nesne, Nesne.Recete_VeriAlaniID);

                    // The panel is rebuilt after the recipe selection has been stored.
                    designerActionUISvc.Refresh(Component);
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
