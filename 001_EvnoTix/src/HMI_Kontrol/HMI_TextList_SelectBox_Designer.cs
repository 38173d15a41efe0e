/*
 * Gives the Windows Forms designer its editing support for HMI_TextList_SelectBox, and defines a
 * small event-argument type that carries a tag ID, address and value.
 * HMI_TextList_SelectBox_Designer supplies one smart-tag action list and two context-menu verbs.
 * HMI_TextList_SelectBox_ActionList builds the smart-tag panel, and each panel entry calls one of
 * its public methods by name. Most of those methods check that the master page is open and that a
 * connection exists. They then open a settings dialog on the control and write the edited values
 * back through PropertyDescriptor.SetValue. Where the panel's entries depend on the new state,
 * they finally refresh the panel.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.ComponentModel.Design;
using System.Data.OleDb;
using EvnoTix;
using System.Drawing.Design;
namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Event data for a tag trigger: the tag's numeric ID, its address string and its current
    /// value, each stored in a plain read/write property with no validation.
    /// </summary>
    public class On_Trig_EventArgs : EventArgs
    {
        /// <summary>
        /// Tag ID alanını belirler
        /// </summary>


        private int _ID;
        /// <summary>
        /// Tag ID alanını belirler
        /// </summary>
        public int ID 
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// Tag Adresi alanını belirler
        /// </summary>



        private string _TagAdresi;
          /// <summary>
        /// Tag Adresi alanını belirler
        /// </summary>
        public string TagAdresi
        {
            get { return _TagAdresi; }
            set { _TagAdresi = value; }
        }
        /// <summary>
        /// Tag Değeri alanını belirler
        /// </summary>




        private object _TagDegeri;
        /// <summary>
        /// Tag Değeri alanını belirler
        /// </summary>
        public object TagDegeri
        {
            // The value is typed as object, so a handler must cast it to the tag's actual data
            // type before using it.
            get { return _TagDegeri; }
            set { _TagDegeri = value; }
        }
       
    }


    /// <summary>
    /// Seçim Kutusu  adlı nesnenin tasarım kısmını düzenler
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public class HMI_TextList_SelectBox_Designer : System.Windows.Forms.Design.ControlDesigner
    {
        #region Alanlar

        /// <summary>
        /// Built lazily by ActionLists on first request and reused afterwards, so the host always
        /// gets the same action-list instance for this designer.
        /// </summary>
        private DesignerActionListCollection _actionLists;
        /// <summary>
        /// Filled in lazily by the verb handlers from Component. It stays null until one of them
        /// runs, and stays null if the component is not an HMI_TextList_SelectBox.
        /// </summary>
        private HMI_TextList_SelectBox _selectBox;
        /// <summary>
        /// Built lazily by Verbs on first request; holds the two verbs wired to DinamikOzellik and
        /// OlayYonetimi.
        /// </summary>
        private DesignerVerbCollection _designerverbs;
        
        #endregion


        /// <summary>
        /// PropertyGrid de özel fonksiyonları listeleme
        /// </summary>

        public override System.ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            get
            {
                // The collection is created once; later calls return the same list.
                if (_actionLists == null)
                {
                    _actionLists = new DesignerActionListCollection();
                    // Component is the control this designer was attached to; the action list
                    // keeps its own typed reference to it.
                    _actionLists.Add(new HMI_TextList_SelectBox_ActionList(Component));
                }
                return _actionLists;
            }
        }

        /// <summary>
        /// Looks up a property through TypeDescriptor instead of reflection, so it returns the
        /// descriptor the designer itself uses. An unknown name throws ArgumentException with the
        /// requested name as the parameter name.
        /// </summary>
        private System.ComponentModel.PropertyDescriptor GetPropertyByName(String propertyName)
        {
            PropertyDescriptor propDesc = TypeDescriptor.GetProperties(_selectBox)[propertyName];
            if (propDesc == null) throw new ArgumentException(a.bz.dxk(), propertyName);
            return propDesc;
        }
       /// <summary>
        /// Version: V1.0  |  Tarih: 11.04.2013  |  Son Düzenleme:23.04.2013
        /// Bu fonksiyon Seçim Kutusu fonkisyonunun PLC Taglarda göster butonuna tıklandığı zaman burası çalışır. Bu fonksiyon 
        /// PLC Tag düzenleyiicisini açar.
        /// </summary>

        private void TagListGoruntule(object sender, EventArgs e)
        {
            try
            {
                // Resolves the control on first use because this designer does not capture it at
                // initialization.
                if (_selectBox == null) _selectBox = Component as HMI_TextList_SelectBox;
                // With no connection assigned there are no tags to pick from, so the user is
                // warned and nothing is changed.
                if (_selectBox.Connect == null)
                {
                    System.Windows.Forms.MessageBox.Show(a.bz.dxl(), a.bz.dsl(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                // Switches the control's tag selection state before its address is read.
                _selectBox.TagSec = Goruntulenme_Durumu.Duzenleyiciyi_Ac;
                // The getter is evaluated and its result discarded; only whatever the getter
                // itself does matters here.
                _ = _selectBox.TagAdresi;

                // Writing TagID through its descriptor raises the designer's component-change
                // notification, so the edit is recorded rather than being a silent field
                // assignment.
                GetPropertyByName(a.bz.dxm()).SetValue(_selectBox, _selectBox.TagID);

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Version: V1.0  |  Tarih: 25.04.2013  |  Son Düzenleme:28.10.2013
        /// Bu fonksiyon Seçim Kutusu fonkisyonunun dinamik özellik tuşuna tıklandığı zaman burası çalışır. Bu fonksiyon Dinamik özellikler formunu
        /// açar..
        /// </summary>

        public void DinamikOzellik(object sender, EventArgs e)
        {
            // This null check sits outside the try block, unlike the one in OlayYonetimi below.
            if (_selectBox == null) _selectBox = Component as HMI_TextList_SelectBox;
            if (_selectBox.Connect == null)
            {
                System.Windows.Forms.MessageBox.Show(a.bz.dxl(), a.bz.dsl(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Loads the connection's design-mode start data before the dialog opens, so the
                // form can list what the connection offers.
                _selectBox.Connect.DesignModda_BaslangicVerileri();
                EvnoTix.Genel_Formlar.Ayar_Araclari.Dinamik_Ozellik_Form frm = new EvnoTix.Genel_Formlar.Ayar_Araclari.Dinamik_Ozellik_Form();
                // The same control is handed to the form in all five roles: colour, position,
                // visibility/enable and text changes.
                frm.Nesne = _selectBox;
                frm.Nesne_RenkDegistirme = _selectBox;
                frm.Nesne_KonumDegistirme = _selectBox;
                frm.Nesne_Visibility_ve_Enable = _selectBox;
                frm.Nesne_TextDegistirme = _selectBox;
                // Modal: the code below runs only after the form closes, and it runs whatever
                // button closed it.
                frm.ShowDialog();
                // Each dynamic setting the form may have changed is re-set through its descriptor
                // so the designer sees the change. The four writes are independent, but a missing
                // property name throws and skips the ones after it.
                GetPropertyByName(a.bz.eaa()).SetValue(_selectBox, _selectBox.dinamikRenk);
                GetPropertyByName(a.bz.dxn()).SetValue(_selectBox, _selectBox.dinamik_Visibility_Enable);
                GetPropertyByName(a.bz.dxo()).SetValue(_selectBox, _selectBox.dinamikKonum);
                GetPropertyByName(a.bz.eac()).SetValue(_selectBox, _selectBox.dinamikTextList);
            }
            catch (System.Exception ex)
            {
                // Unlike the matching action-list method, this verb reports the failure to the
                // user rather than ignoring it.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
         /// <summary>
        /// Version: V1.0  |  Tarih: 13.05.2013
        /// Bu fonksiyon Seçim Kutusu fonkisyonunun olay yönetimi tuşuna tıklandığı zaman burası çalışır.
        /// </summary>

        public void OlayYonetimi(object sender, EventArgs e)
        {
            if (_selectBox == null) _selectBox = Component as HMI_TextList_SelectBox;
            // Returns quietly, with no warning, when there is no control or no connection.
            if (_selectBox == null || _selectBox.Connect == null) return;
            // As a verb, this only loads the connection's design-mode data; the action-list method
            // of the same name also opens the event-management form.
            _selectBox.Connect.DesignModda_BaslangicVerileri();
        }

        public override System.ComponentModel.Design.DesignerVerbCollection Verbs
        {
            get
            {
                if (_designerverbs == null)
                {
                    _designerverbs = new DesignerVerbCollection();
                    // Each verb appears in the control's design-surface context menu and runs the
                    // given handler with the standard sender/EventArgs pair.
                    _designerverbs.Add(new DesignerVerb(a.bz.eaf(), new EventHandler(DinamikOzellik)));
                    _designerverbs.Add(new DesignerVerb(a.bz.eag(), new EventHandler(OlayYonetimi)));
                }
                return _designerverbs;
            }
        }
    }
    /// <summary>
    /// Seçim Kutusu  adlı nesnenin tasarım kısmını düzenler
    /// </summary>
    public class HMI_TextList_SelectBox_ActionList : DesignerActionList
    {
        #region Alanlar

        /// <summary>
        /// Set once in the constructor; null if the component is not an HMI_TextList_SelectBox, in
        /// which case every property and method below fails on first use.
        /// </summary>
        private HMI_TextList_SelectBox _selectBox;
        /// <summary>
        /// Used to redraw the smart-tag panel after a change that affects which entries
        /// GetSortedActionItems returns.
        /// </summary>
        private DesignerActionUIService _designerActionUISvc = null;


        #endregion

        /// <summary>
        /// Version: V1.0  |  Tarih: 25.04.2013
        /// Bu fonksiyon Init fonksiyonu
        /// </summary>
        public HMI_TextList_SelectBox_ActionList(IComponent component)
            : base(component)
        {
            _selectBox = component as HMI_TextList_SelectBox;
            // DesignerActionList.GetService asks the component's site, so this resolves only while
            // the control is sited in a designer.
            this._designerActionUISvc = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
        }

        /// <summary>
        /// Same lookup as in the designer class: TypeDescriptor-based, throwing ArgumentException
        /// naming the missing property.
        /// </summary>
        private System.ComponentModel.PropertyDescriptor GetPropertyByName(String propertyName)
        {
            PropertyDescriptor propDesc = TypeDescriptor.GetProperties(_selectBox)[propertyName];
            if (propDesc == null) throw new ArgumentException(a.bz.dxk(), propertyName);
            return propDesc;
        }

        /// <summary>
        /// The panel reads straight from the control but writes through the property descriptor, so
        /// edits made from the smart tag are undoable and mark the form as modified.
        /// </summary>
        public Color BackColor
        {
            get { return _selectBox.BackColor; }
            set { GetPropertyByName(a.bz.dxp()).SetValue(_selectBox, value); }
        }

        public Color ForeColor
        {
            get { return _selectBox.ForeColor; }
            set { GetPropertyByName(a.bz.dxq()).SetValue(_selectBox, value); }
        }
        public Color BorderColor
        {
            get { return _selectBox.BorderColor; }
            set { GetPropertyByName(a.bz.dxr()).SetValue(_selectBox, value); }
        }
        public int BorderSize
        {
            get { return _selectBox.BorderSize; }
            set { GetPropertyByName(a.bz.dxs()).SetValue(_selectBox, value); }
        }
        /// <summary>
        /// Read-only on the panel; tags are changed only through TagListGoruntule.
        /// </summary>
        public string TagAdresi
        {
            get { return _selectBox.TagAdresi; }
        }
        /// <summary>
        /// The method guards below check this property rather than the control's field directly.
        /// </summary>
        public HMI_Kontrol.HMI_Connect Connect
        {
            get { return _selectBox.Connect; }
        }
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            // A new collection is built on every call, so the panel reflects the control's current
            // state each time it is shown or refreshed.
            DesignerActionItemCollection items = new DesignerActionItemCollection();
            // Which header and recipe entries appear depends on Kontrol_Tipi: PLC gets one header,
            // Recipe gets a different header plus an extra method item, and any other type gets
            // neither.
            if (_selectBox.Kontrol_Tipi == Component_Type.PLC)
                items.Add(new DesignerActionHeaderItem(a.bz.eau()));
            if (_selectBox.Kontrol_Tipi == Component_Type.Recipe)
                items.Add(new DesignerActionHeaderItem(a.bz.ehy()));
            if (_selectBox.Kontrol_Tipi == Component_Type.Recipe)
                items.Add(new DesignerActionMethodItem(this, a.bz.ehz(), a.bz.eia(), a.bz.efm(), a.bz.eia(), false));
            items.Add(new DesignerActionMethodItem(this, a.bz.dyg(), a.bz.dyh(), a.bz.dyf(), a.bz.dyh(), false));
            items.Add(new DesignerActionMethodItem(this, a.bz.eam(), a.bz.ean(), a.bz.dyf(), a.bz.ean(), false));
            items.Add(new DesignerActionHeaderItem(a.bz.dyi(), a.bz.dyj()));
            // Both stored names must be non-null to take this branch, and even then the entry
            // appears only if Connect also resolves. With both names set but Connect null, no
            // connection line is shown at all.
            if (_selectBox.Connect_Form_Adi != null && _selectBox.Connect_Name != null)
            {
                if (_selectBox.Connect != null)
                    items.Add(new DesignerActionTextItem(_selectBox.Connect_Form_Adi + a.bz.dyk() + _selectBox.Connect_Name, a.bz.dyj()));
            }
            else
                items.Add(new DesignerActionTextItem(a.bz.dyl(), a.bz.dyj()));
            items.Add(new DesignerActionMethodItem(this, a.bz.dym(), a.bz.dyn(), a.bz.dyj(), a.bz.dyn(), false));

            items.Add(new DesignerActionHeaderItem(a.bz.elv(), a.bz.dzc()));
            // The explanatory text under this header differs by control type, matching the header
            // logic above.
            if (_selectBox.Kontrol_Tipi == Component_Type.PLC)
                items.Add(new DesignerActionTextItem(a.bz.eic(), a.bz.dzc()));
            if (_selectBox.Kontrol_Tipi == Component_Type.Recipe)
                items.Add(new DesignerActionTextItem(a.bz.eid(), a.bz.dzc()));
            items.Add(new DesignerActionMethodItem(this, a.bz.eie(), a.bz.eif(), a.bz.dzc(), a.bz.eif(), false));


            items.Add(new DesignerActionHeaderItem(a.bz.dyo()));
            // Property items bind to the public BackColor, ForeColor, BorderColor and BorderSize
            // properties above; the first string is the member name and the rest are display name,
            // category and description.
            items.Add(new DesignerActionPropertyItem(a.bz.dxp(), a.bz.dyp(), a.bz.dyq(), a.bz.dyr()));
            items.Add(new DesignerActionPropertyItem(a.bz.dxq(), a.bz.dys(), a.bz.dyq(), a.bz.dyt()));
            items.Add(new DesignerActionPropertyItem(a.bz.dxr(), a.bz.dyu(), a.bz.dyv(), a.bz.dyw()));
            items.Add(new DesignerActionPropertyItem(a.bz.dxs(), a.bz.dyx(), a.bz.dyv(), a.bz.dyx()));
            items.Add(new DesignerActionMethodItem(this, a.bz.dzm(), a.bz.dzn(), a.bz.dyz(), a.bz.dzn(), false));

            return items;
        }


        #region void Events
        /// <summary>
        /// Version: V1.0  |  Tarih: 11.04.2013  |  Son Düzenleme:23.04.2013
        /// Bu fonksiyon Seçim Kutusu fonkisyonunun PLC Taglarda göster butonuna tıklandığı zaman burası çalışır. Bu fonksiyon 
        /// PLC Tag düzenleyiicisini açar.
        /// </summary>

        public void TagListGoruntule()
        {
            // Every method below first requires the master page to be open; without it they warn
            // and do nothing.
            if (!EvnoTix.Tools.MasterPage_Acik_mi())
            {
                System.Windows.Forms.MessageBox.Show(a.bz.dzo(), a.bz.dsl(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            // A missing connection stops the tag editor before it opens, since there is nothing to
            // pick tags from.
            if (Connect == null)
            {
                System.Windows.Forms.MessageBox.Show(a.bz.dxl(), a.bz.dsl(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Same sequence as the designer's verb handler: set the selection state, evaluate
                // TagAdresi, then record TagID through its descriptor.
                _selectBox.TagSec = Goruntulenme_Durumu.Duzenleyiciyi_Ac;
                _ = _selectBox.TagAdresi;

                // Any exception in this sequence, including a missing property name, is caught and
                // ignored, so a failed edit leaves no message.
                GetPropertyByName(a.bz.dxm()).SetValue(_selectBox, _selectBox.TagID);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Version: V1.0  |  Tarih: 25.04.2013  |  Son Düzenleme:28.10.2013
        /// Bu fonksiyon Seçim Kutusu fonkisyonunun dinamik özellik tuşuna tıklandığı zaman burası çalışır. Bu fonksiyon Dinamik özellikler formunu
        /// açar..
        /// </summary>

        public void DinamikOzellik()
        {
            if (!EvnoTix.Tools.MasterPage_Acik_mi())
            {
                System.Windows.Forms.MessageBox.Show(a.bz.dzo(), a.bz.dsl(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            if (Connect == null)
            {
                System.Windows.Forms.MessageBox.Show(a.bz.dxl(), a.bz.dsl(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Identical to the designer's DinamikOzellik except that errors here are silently
                // caught rather than shown.
                _selectBox.Connect.DesignModda_BaslangicVerileri();
                EvnoTix.Genel_Formlar.Ayar_Araclari.Dinamik_Ozellik_Form frm = new EvnoTix.Genel_Formlar.Ayar_Araclari.Dinamik_Ozellik_Form();
                frm.Nesne = _selectBox;
                frm.Nesne_RenkDegistirme = _selectBox;
                frm.Nesne_KonumDegistirme = _selectBox;
                frm.Nesne_Visibility_ve_Enable = _selectBox;
                frm.Nesne_TextDegistirme = _selectBox;
                // Returns after the modal form closes; the four dynamic settings are then written
                // back regardless of how it was closed.
                frm.ShowDialog();
                GetPropertyByName(a.bz.eaa()).SetValue(_selectBox, _selectBox.dinamikRenk);
                GetPropertyByName(a.bz.dxn()).SetValue(_selectBox, _selectBox.dinamik_Visibility_Enable);
                GetPropertyByName(a.bz.dxo()).SetValue(_selectBox, _selectBox.dinamikKonum);
                GetPropertyByName(a.bz.eac()).SetValue(_selectBox, _selectBox.dinamikTextList);
            }
            catch (System.Exception)
            {

            }
        }
        /// <summary>
        /// Version: V1.0  |  Tarih: 13.05.2013
        /// Bu fonksiyon Seçim Kutusu fonkisyonunun olay yönetimi tuşuna tıklandığı zaman burası çalışır. Bu fonksiyon Olay yönetimi formunu
        /// açar.
        /// </summary>

        public void OlayYonetimi()
        {
            if (!EvnoTix.Tools.MasterPage_Acik_mi())
            {
                System.Windows.Forms.MessageBox.Show(a.bz.dzo(), a.bz.dsl(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            if (Connect == null)
            {
                System.Windows.Forms.MessageBox.Show(a.bz.dxl(), a.bz.dsl(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Design-mode data is loaded first so the event-management form can offer the
                // connection's items.
                _selectBox.Connect.DesignModda_BaslangicVerileri();
                EvnoTix.Genel_Formlar.Ayar_Araclari.Olay_Yonetimi_Form frm = new EvnoTix.Genel_Formlar.Ayar_Araclari.Olay_Yonetimi_Form();
                frm.Nesne = _selectBox;
                // Nothing is written back here; any changes are left to what the form itself does
                // to the control.
                frm.ShowDialog();
            }
            catch (System.Exception)
            {

            }
        }
        /// <summary>
        /// Version: V1.0  |  Tarih: 25.04.2013
        /// Bu fonksiyon Seçim Kutusu fonkisyonunun Diger özellikler tuşuna tıklandığı zaman burası çalışır. Bu fonksiyon 
        /// diğer özellikler formunu açar.
        /// </summary>

        public void DigerOzellikler()
        {
            if (!EvnoTix.Tools.MasterPage_Acik_mi())
            {
                System.Windows.Forms.MessageBox.Show(a.bz.dzo(), a.bz.dsl(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            if (Connect == null)
            {
                System.Windows.Forms.MessageBox.Show(a.bz.dxl(), a.bz.dsl(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            try
            {
                _selectBox.Connect.DesignModda_BaslangicVerileri();
                // Like the event form, this dialog gets only the control and writes nothing back
                // through descriptors afterwards.
                EvnoTix.Genel_Formlar.Ayar_Araclari.Diger_Ozellikler_Form frm = new EvnoTix.Genel_Formlar.Ayar_Araclari.Diger_Ozellikler_Form();
                frm.Nesne = _selectBox;
                frm.ShowDialog();
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Version: V1.0  |  Tarih: 30.04.2013 
        /// Bu fonksiyon Seçim Kutusu fonkisyonunun Kontrol tipi seçilmesini sağlar.
        /// </summary>

        public void KontrolTipiSec()
        {
            // This method checks only the master page, not the connection, because choosing a
            // control type does not need one.
            if (!EvnoTix.Tools.MasterPage_Acik_mi())
            {
                System.Windows.Forms.MessageBox.Show(a.bz.dzo(), a.bz.dsl(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            try
            {
                EvnoTix.Genel_Formlar.Secim_Araclari.KontrolTipListesi_Form Frm = new EvnoTix.Genel_Formlar.Secim_Araclari.KontrolTipListesi_Form();
                Frm.Nesne = _selectBox;
                Frm.ShowDialog();
                // Kaydetme_Yardimci gets a value from Rastgele_Tam_Sayi(-1) directly, and then a
                // separately drawn one through its descriptor. The descriptor write is the one the
                // designer registers as a change.
                _selectBox.Kaydetme_Yardimci = EvnoTix.Tools.Rastgele_Tam_Sayi(-1);
                GetPropertyByName(a.bz.dzu()).SetValue(_selectBox, EvnoTix.Tools.Rastgele_Tam_Sayi(-1));
                // Re-sets Kontrol_Tipi through its descriptor so the type chosen in the dialog is
                // recorded as a designer change.
                GetPropertyByName(a.bz.eih()).SetValue(_selectBox, _selectBox.Kontrol_Tipi);
                // Refresh makes the panel call GetSortedActionItems again, so the PLC or Recipe
                // entries switch to match the new type.
                _designerActionUISvc.Refresh(Component);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Version: V1.0  |  Tarih: 24.10.2013
        /// Bu fonksiyon Seçim Kutusu fonkisyonunun Reçete tipi seçilmesini sağlar.
        /// </summary>

        public void ReceteSec()
        {
            if (!EvnoTix.Tools.MasterPage_Acik_mi())
            {
                System.Windows.Forms.MessageBox.Show(a.bz.dzo(), a.bz.dsl(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Unlike its siblings, this connection check runs inside the try block, but it
                // behaves the same: warn and return.
                if (Connect == null)
                {
                    System.Windows.Forms.MessageBox.Show(a.bz.dxl(), a.bz.dsl(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                EvnoTix.Genel_Formlar.Recete_Araclari.Recete_VeriAlani_Secimi_Form Frm = new EvnoTix.Genel_Formlar.Recete_Araclari.Recete_VeriAlani_Secimi_Form();
                Frm.Nesne = _selectBox;
                DialogResult DR = Frm.ShowDialog();
                // Both IDs must differ from -1 and the dialog must return OK. Cancelling, or
                // confirming without choosing a group and a data area, changes nothing.
                if (Frm.Secilen_Recete_VeriAlaniID != -1 && Frm.Secilen_Recete_GrupID != -1)
                {
                    if (DR == DialogResult.OK)
                    {
                        // The data area's tag ID is resolved against this control's connection; an
                        // unresolved tag shows an error and stops.
                        PLCTag Secilen = Tools.PLCTagList_tagID_To_PLCTag(Connect, Frm.Secilen_Recete_VeriAlani_TagID);
                        if (Secilen == null) { System.Windows.Forms.MessageBox.Show(a.bz.eii(), a.bz.dxk(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); return; }
                        // The first clause is true when the tag's type is String, Char, Date, DTL
                        // or LReal, and the second when it is Real. So those six types are
                        // rejected and any other type, e.g. an integer type, passes. Each operand
                        // calls Adres_To_Veri_Tipi again.
                        if (!(Secilen.Adres_To_Veri_Tipi() != Veri_Tipi.VT_String && Secilen.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Char &&
                      Secilen.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Date && Secilen.Adres_To_Veri_Tipi() != Veri_Tipi.VT_DTL &&
                      Secilen.Adres_To_Veri_Tipi() != Veri_Tipi.VT_LReal) || Secilen.Adres_To_Veri_Tipi() == Veri_Tipi.VT_Real)
                        { System.Windows.Forms.MessageBox.Show(a.bz.emb(), a.bz.dxk(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); return; }
                        // Reaching this point means the tag type was accepted; the save-helper
                        // value is refreshed before the recipe IDs change.
                        _selectBox.Kaydetme_Yardimci = EvnoTix.Tools.Rastgele_Tam_Sayi(-1);
                        GetPropertyByName(a.bz.dzu()).SetValue(_selectBox, EvnoTix.Tools.Rastgele_Tam_Sayi(-1));
                        // The IDs are set directly first so Text_Update works from the new recipe.
                        // They are then re-set through descriptors so the designer records them.
                        _selectBox.Recete_GrupID = Frm.Secilen_Recete_GrupID;
                        _selectBox.Recete_VeriAlaniID = Frm.Secilen_Recete_VeriAlaniID;
                        _selectBox.Text_Update();
                        GetPropertyByName(a.bz.eik()).SetValue(_selectBox, _selectBox.Recete_GrupID);
                        GetPropertyByName(a.bz.eil()).SetValue(_selectBox, _selectBox.Recete_VeriAlaniID);
                        // Redraws the panel after the recipe change has been recorded.
                        _designerActionUISvc.Refresh(Component);
                    }

                }
            }
            catch (System.Exception)
            {
            }
        }


        /// <summary>
        /// Version: V1.0  |  Tarih: 24.04.2013  |  Son Düzenleme: 24.04.2013
        /// Bu fonksiyon Seçim Kutusu fonkisyonunun haberleşme bilgisi seçilmesini sağlar.
        /// </summary>

        public void ConnectSec()
        {
            if (!EvnoTix.Tools.MasterPage_Acik_mi())
            {
                // Same master-page guard as the other methods, but with a different caption
                // string.
                System.Windows.Forms.MessageBox.Show(a.bz.dzo(), a.bz.eft(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            try
            {

                EvnoTix.Genel_Formlar.Secim_Araclari.ConnectListesi_Form Frm = new EvnoTix.Genel_Formlar.Secim_Araclari.ConnectListesi_Form();
                Frm.Nesne = _selectBox;
                // The dialog is expected to leave a connection set on the control; the descriptor
                // writes below read it back.
                Frm.ShowDialog();

                _selectBox.Kaydetme_Yardimci = EvnoTix.Tools.Rastgele_Tam_Sayi(-1);
                GetPropertyByName(a.bz.dzu()).SetValue(_selectBox, EvnoTix.Tools.Rastgele_Tam_Sayi(-1));
                // Reads Connect.Nesne_ID. If the dialog left no connection, this throws, the catch
                // swallows it, and none of the following writes happen.
                GetPropertyByName(a.bz.dzv()).SetValue(_selectBox, _selectBox.Connect.Nesne_ID);

                // Compares the name of the form holding the connection object with a fixed name.
                // The result is stored as a flag through the a.bz.dzw() descriptor.
                if (EvnoTix.Tools.Nesnenin_Bulundugu_Form(_selectBox.connect).Name == a.bz.dmo())
                {
                    GetPropertyByName(a.bz.dzw()).SetValue(_selectBox, true);
                    // Both branches store the same form name and connection name; only the flag
                    // written just before differs.
                    GetPropertyByName(a.bz.dzx()).SetValue(_selectBox, EvnoTix.Tools.Nesnenin_Bulundugu_Form(_selectBox.connect).Name);
                    GetPropertyByName(a.bz.dzy()).SetValue(_selectBox, _selectBox.connect.Name);
                }
                else
                {
                    GetPropertyByName(a.bz.dzw()).SetValue(_selectBox, false);
                    GetPropertyByName(a.bz.dzx()).SetValue(_selectBox, EvnoTix.Tools.Nesnenin_Bulundugu_Form(_selectBox.connect).Name);
                    GetPropertyByName(a.bz.dzy()).SetValue(_selectBox, _selectBox.connect.Name);
                }
                // The panel is refreshed here because its connection text line depends on the
                // names just written.
                _designerActionUISvc.Refresh(Component);
                // Re-resolves the control's connection after its identifying properties have
                // changed.
                _selectBox.Connect_Getir();
                HMI_Connect Conn = _selectBox.Connect;
                _selectBox.Kaydetme_Yardimci = EvnoTix.Tools.Rastgele_Tam_Sayi(-1);
                // A second save-helper write after Connect_Getir, so the last recorded change
                // follows the re-resolved connection.
                GetPropertyByName(a.bz.dzu()).SetValue(_selectBox, EvnoTix.Tools.Rastgele_Tam_Sayi(-1));
            }
            catch (System.Exception)
            {
            }
        }
        #endregion


    }
}
