/*
 * Supplies the smart-tag panel that the Windows Forms designer shows for an HMI_ComboBox at design
 * time. The constructor keeps the component and the DesignerActionUIService. GetSortedActionItems
 * then builds the panel from headers, text items, property items bound to the wrapped properties
 * below, and method items that the designer calls by name on this object. Each action method first
 * checks Tools.MasterPage_Acik_mi() and, except ConnectSec, also checks that a Connect is
 * assigned. It then opens a modal form on the combo box and writes results back through property
 * descriptors so the designer records them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Security.Permissions;
using System.ComponentModel.Design;

namespace EvnoTix.HMI_Kontrol
{
    public class HMI_ComboBox_ActionList : DesignerActionList
    {
        /// <summary>
        /// The combo box being edited, cast with "as", so it is null when the component is another
        /// type.
        /// </summary>
        HMI_ComboBox _nesne;
        /// <summary>
        /// Fetched once at construction; ConnectSec calls its Refresh so the panel is rebuilt and
        /// shows the new connection text.
        /// </summary>
        DesignerActionUIService designerActionUISvc = null;
        public HMI_ComboBox_ActionList(IComponent component) : base(component)
        {
            _nesne = component as HMI_ComboBox;
            designerActionUISvc = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
        }
        /// <summary>
        /// Looks up a property of the combo box through TypeDescriptor, so setting it goes through
        /// the same descriptor the designer uses. An unknown name throws ArgumentException with
        /// that name as the parameter name instead of returning null.
        /// </summary>
        private PropertyDescriptor GetPropertyByName(String propName)
        {
            PropertyDescriptor prop = TypeDescriptor.GetProperties(_nesne)[propName];
            if (null == prop)
                throw new ArgumentException(a.bz.drw(), propName);
            return prop;
        }
        /// <summary>
        /// Setters go through GetPropertyByName rather than assigning _nesne directly, so each
        /// change passes through the component's property descriptor and the designer is notified;
        /// getters read the control directly.
        /// </summary>
        public Color BackColor
        {
            get { return _nesne.BackColor; }
            set { GetPropertyByName(a.bz.dxp()).SetValue(_nesne, value); ;}
        }
        public Color ForeColor
        {
            get { return _nesne.ForeColor; }
            set { GetPropertyByName(a.bz.dxq()).SetValue(_nesne, value); ;}
        }
        public Color BorderColor
        {
            get { return _nesne.BorderColor; }
            set { GetPropertyByName(a.bz.dxr()).SetValue(_nesne, value); ;}
        }
        public Int32 BorderSize
        {
            get { return _nesne.BorderSize; }
            set { GetPropertyByName(a.bz.dxs()).SetValue(_nesne, value); ;}
        }
        /// <summary>
        /// Has no setter, so it cannot be edited through this list.
        /// </summary>
        public String TagAdresi
        {
            get { return _nesne.TagAdresi; }
        }
        public HMI_Connect Connect
        {
            get { return _nesne.Connect; }
            set { GetPropertyByName(a.bz.eat()).SetValue(_nesne, value); }
        }
        /// <summary>
        /// Builds the panel in display order, with each header starting a category. Each method or
        /// property item names a public member of this class that the designer resolves by
        /// reflection, so renaming such a member needs the matching name string changed too.
        /// </summary>
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection items = new DesignerActionItemCollection();
            items.Add(new DesignerActionHeaderItem(a.bz.eau())); //Category

            items.Add(new DesignerActionMethodItem(this, a.bz.dyg(), a.bz.dyh(), a.bz.dyf(), a.bz.dyh(), false));
            items.Add(new DesignerActionMethodItem(this, a.bz.eam(), a.bz.ean(), a.bz.dyf(), a.bz.ean(), false));

            items.Add(new DesignerActionHeaderItem(a.bz.dyi(), a.bz.dyj())); //Category
            // When both stored names are set and Connect is not null, the form name and connection
            // name are shown joined. When either name is null, a fixed text is shown. When both
            // names are set but Connect is null, no connection line appears.
            if (_nesne.Connect_Form_Adi != null && _nesne.Connect_Name != null)
            {
                if (_nesne.Connect != null)
                    items.Add(new DesignerActionTextItem(_nesne.Connect_Form_Adi + a.bz.dyk() + _nesne.Connect_Name, a.bz.dyj()));
            }
            else
                items.Add(new DesignerActionTextItem(a.bz.dyl(), a.bz.dyj()));
            items.Add(new DesignerActionMethodItem(this, a.bz.dym(), a.bz.dyn(), a.bz.dyj(), a.bz.dyn(), false));

            items.Add(new DesignerActionHeaderItem(a.bz.dyo())); //Category
            items.Add(new DesignerActionPropertyItem(a.bz.dxp(), a.bz.dyp(), a.bz.dyq(), a.bz.dyr()));
            items.Add(new DesignerActionPropertyItem(a.bz.dxq(), a.bz.dys(), a.bz.dyq(), a.bz.dyt()));

            items.Add(new DesignerActionMethodItem(this, a.bz.dzm(), a.bz.dzn(), a.bz.dyz(), a.bz.dzn(), false));

            return items;
        }
        /// <summary>
        /// TagSec is set to Duzenleyiciyi_Ac before TagAdresi is read, and the read value is
        /// discarded, so the getter is called only for what it does. TagID is then written through
        /// its descriptor so the designer records it. Any exception ends the action without a
        /// message.
        /// </summary>
        public void TagListGoruntule()
        {
            if (Tools.MasterPage_Acik_mi().Equals(false)) { MessageBox.Show(a.bz.dzo(), a.bz.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            if (Connect == null)
            {
                MessageBox.Show(a.bz.dxl(), a.bz.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                _nesne.TagSec = Goruntulenme_Durumu.Duzenleyiciyi_Ac;
                _ = _nesne.TagAdresi;
                GetPropertyByName(a.bz.dxm()).SetValue(_nesne, _nesne.TagID);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Calls DesignModda_BaslangicVerileri on the connection before opening
        /// Dinamik_Ozellik_Form, with the combo box passed to all four of the form's target
        /// properties.
        /// </summary>
        public void DinamikOzellik()
        {
            if (Tools.MasterPage_Acik_mi().Equals(false)) { MessageBox.Show(a.bz.dzo(), a.bz.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            if (Connect == null)
            {
                MessageBox.Show(a.bz.dxl(), a.bz.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                _nesne.Connect.DesignModda_BaslangicVerileri();
                EvnoTix.Genel_Formlar.Ayar_Araclari.Dinamik_Ozellik_Form Dinamik_Ozellik = new Genel_Formlar.Ayar_Araclari.Dinamik_Ozellik_Form();
                Dinamik_Ozellik.Nesne = _nesne;
                Dinamik_Ozellik.Nesne_KonumDegistirme = _nesne;
                Dinamik_Ozellik.Nesne_Visibility_ve_Enable = _nesne;
                Dinamik_Ozellik.Nesne_TextDegistirme = _nesne;
                // ShowDialog blocks until the form closes, so the write-back below sees whatever
                // the form left in dinamik_Visibility_Enable, dinamikKonum and dinamikTextList.
                // The DialogResult is not checked.
                Dinamik_Ozellik.ShowDialog();

                GetPropertyByName(a.bz.dxn()).SetValue(_nesne, _nesne.dinamik_Visibility_Enable);
                GetPropertyByName(a.bz.dxo()).SetValue(_nesne, _nesne.dinamikKonum);
                GetPropertyByName(a.bz.eac()).SetValue(_nesne, _nesne.dinamikTextList);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same guards and preparation as DinamikOzellik, but Olay_Yonetimi_Form only receives the
        /// combo box as Nesne, and nothing is written back through descriptors after the dialog.
        /// </summary>
        public void OlayYonetimi()
        {
            if (Tools.MasterPage_Acik_mi().Equals(false)) { MessageBox.Show(a.bz.dzo(), a.bz.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            if (Connect == null)
            {
                MessageBox.Show(a.bz.dxl(), a.bz.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                _nesne.Connect.DesignModda_BaslangicVerileri();
                EvnoTix.Genel_Formlar.Ayar_Araclari.Olay_Yonetimi_Form Olay_Yonetimi = new Genel_Formlar.Ayar_Araclari.Olay_Yonetimi_Form();
                Olay_Yonetimi.Nesne = _nesne;
                Olay_Yonetimi.ShowDialog();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same pattern for Diger_Ozellikler_Form, again with no write-back through descriptors
        /// after the dialog.
        /// </summary>
        public void DigerOzellikler()
        {
            if (Tools.MasterPage_Acik_mi().Equals(false)) { MessageBox.Show(a.bz.dzo(), a.bz.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            if (Connect == null)
            {
                MessageBox.Show(a.bz.dxl(), a.bz.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                _nesne.Connect.DesignModda_BaslangicVerileri();
                EvnoTix.Genel_Formlar.Ayar_Araclari.Diger_Ozellikler_Form Diger_Ozellikler = new Genel_Formlar.Ayar_Araclari.Diger_Ozellikler_Form();
                Diger_Ozellikler.Nesne = _nesne;
                Diger_Ozellikler.ShowDialog();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Unlike the other actions, this one does not require an existing Connect before opening
        /// ConnectListesi_Form.
        /// </summary>
        public void ConnectSec()
        {
            if (Tools.MasterPage_Acik_mi().Equals(false)) { MessageBox.Show(a.bz.dzo(), a.bz.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            try
            {
                EvnoTix.Genel_Formlar.Secim_Araclari.ConnectListesi_Form f = new Genel_Formlar.Secim_Araclari.ConnectListesi_Form();
                f.Nesne = _nesne;
                f.ShowDialog();

                // Kaydetme_Yardimci is assigned directly and the dzu property through its
                // descriptor, each from Tools.Rastgele_Tam_Sayi(-1). The same two writes are
                // repeated at the end, after the refresh.
                _nesne.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                GetPropertyByName(a.bz.dzu()).SetValue(_nesne, Tools.Rastgele_Tam_Sayi(-1));
                // Stores Nesne_ID of the connection, then the name of the form holding
                // _nesne.connect and the control's own name. The two branches differ only in the
                // boolean, which is true when that form name equals the string from a.bz.dmo().
                GetPropertyByName(a.bz.dzv()).SetValue(_nesne, _nesne.Connect.Nesne_ID);
                if (Tools.Nesnenin_Bulundugu_Form(_nesne.connect).Name == a.bz.dmo())
                {
                    GetPropertyByName(a.bz.dzw()).SetValue(_nesne, true);
                    GetPropertyByName(a.bz.dzx()).SetValue(_nesne, Tools.Nesnenin_Bulundugu_Form(_nesne.connect).Name);
                    GetPropertyByName(a.bz.dzy()).SetValue(_nesne, _nesne.connect.Name);
                }
                else
                {
                    GetPropertyByName(a.bz.dzw()).SetValue(_nesne, false);
                    GetPropertyByName(a.bz.dzx()).SetValue(_nesne, Tools.Nesnenin_Bulundugu_Form(_nesne.connect).Name);
                    GetPropertyByName(a.bz.dzy()).SetValue(_nesne, _nesne.connect.Name);
                }
                // Rebuilds the panel so GetSortedActionItems runs again with the newly stored
                // names; Connect_Getir is then called on the combo box.
                designerActionUISvc.Refresh(Component);
                _nesne.Connect_Getir();
                HMI_Connect hmiConnect = _nesne.Connect;
                _nesne.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                GetPropertyByName(a.bz.dzu()).SetValue(_nesne, Tools.Rastgele_Tam_Sayi(-1));
            }
            catch (Exception)
            {
            }
        }
    }
}
