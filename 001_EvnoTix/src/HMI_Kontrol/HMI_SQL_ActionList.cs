/*
 * Supplies the Visual Studio smart-tag panel for an HMI_SQL control at design time. The
 * constructor captures the edited control and the designer action UI service. The wrapper
 * properties pass values through to the control. GetSortedActionItems builds the panel from
 * headers, tag-address texts, property items and method items that the designer binds by name to
 * this class's public members. The action methods check their preconditions and open selection or
 * management dialogs. They then write results back through property descriptors and refresh the
 * panel.
 */
using a;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Security.Principal;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.Design;
using System.Xml.Serialization;

using EvnoTix;
using EvnoTix.Genel_Formlar.SQL_Araclari;
using EvnoTix.Genel_Formlar.Secim_Araclari;

namespace EvnoTix.HMI_Kontrol
{
    // Custom DesignerActionList.
    public class HMI_SQL_ActionList : DesignerActionList
    {
        /// <summary>
        /// Holds the control being edited; the `as` cast leaves it null when the component is not
        /// an HMI_SQL.
        /// </summary>
        private HMI_SQL myControl;
        /// <summary>
        /// Looked up once in the constructor; every setter and action calls Refresh on it so the
        /// open panel redraws with the changed values.
        /// </summary>
        private DesignerActionUIService designerActionUISvc = null;


        public HMI_SQL_ActionList(IComponent component) : base(component)
        {
            this.myControl = component as HMI_SQL;
            this.designerActionUISvc = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
        }
        /// <summary>
        /// Writes go through the control's PropertyDescriptor rather than direct assignment so the
        /// designer host sees a component change, which drives undo and code serialization. An
        /// unknown name throws ArgumentException instead of returning null.
        /// </summary>
        PropertyDescriptor GetPropertyByName(string propName)
        {
            PropertyDescriptor prop = TypeDescriptor.GetProperties(myControl)[propName];
            if (null == prop)
                throw new ArgumentException(bz.dxk(), propName);
            else
                return prop;
        }

        public string TagAdresi
        {
            get { return myControl.SQL_Yaz_TagAdresi; }
        }
        public HMI_Connect Connect
        {
            get { return myControl.Connect; }
        }

        
        /// <summary>
        /// The getter reads the control directly, while the setter goes through the descriptor
        /// named by bz.ekz() and then refreshes the panel; the next two properties follow the same
        /// pattern.
        /// </summary>
        public string Connection_String
        {
            get { return myControl.Connection_String; }
            set
            {
                GetPropertyByName(bz.ekz()).SetValue(myControl, value);
                designerActionUISvc.Refresh(Component);
            }
        }
        public string Alternate_Connection_String
        {
            get { return myControl.Alternate_Connection_String; }
            set
            {
                GetPropertyByName(bz.ela()).SetValue(myControl, value);
                designerActionUISvc.Refresh(Component);
            }
        }
        public string Tablo_Adi
        {
            get { return myControl.Tablo_Adi; }
            set
            {
                GetPropertyByName(bz.elb()).SetValue(myControl, value);
                designerActionUISvc.Refresh(Component);
            }
        }

        /// <summary>
        /// The designer calls this each time the panel is built, so the texts reflect the control's
        /// current tag addresses and connection. Items sharing a category string are grouped under
        /// the header with that category.
        /// </summary>
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection acoll = new DesignerActionItemCollection();

            string asTagAdresi = bz.dlz();
            // The initial value is overwritten at once. A null address, or one whose trimmed form
            // equals bz.dlz(), is shown as the bz.dpb() text instead, so the text item never
            // concatenates null.
            asTagAdresi = myControl.SQL_Yaz_TagAdresi;
            if (asTagAdresi == null) asTagAdresi = bz.dpb();
            if (asTagAdresi.Trim() == bz.dlz()) asTagAdresi = bz.dpb();

            string asTagAdresi_2 = bz.dlz();
            asTagAdresi_2 = myControl.SQL_Yazildi_TagAdresi;
            if (asTagAdresi_2 == null) asTagAdresi_2 = bz.dpb();
            if (asTagAdresi_2.Trim() == bz.dlz()) asTagAdresi_2 = bz.dpb();


            acoll.Add(new DesignerActionHeaderItem(bz.eau()));
            acoll.Add(new DesignerActionHeaderItem(bz.elc(), bz.efm()));
            acoll.Add(new DesignerActionTextItem(bz.efl() + asTagAdresi, bz.efm()));
            // The final false keeps this action out of the designer verbs, so it appears only on
            // the smart-tag panel; the other method items use the same flag.
            acoll.Add(new DesignerActionMethodItem(this, bz.eld(), bz.ele(), bz.efm(), bz.ele(), false));
            acoll.Add(new DesignerActionHeaderItem(bz.elf(), bz.dyf()));
            acoll.Add(new DesignerActionTextItem(bz.efl() + asTagAdresi_2, bz.dyf()));
            acoll.Add(new DesignerActionMethodItem(this, bz.elg(), bz.elh(), bz.dyf(), bz.elh(), false));

            acoll.Add(new DesignerActionHeaderItem(bz.eli(), bz.dyj()));
            // Property items bind by name to public properties of this class, so the names passed
            // here must match Tablo_Adi, Connection_String and Alternate_Connection_String.
            acoll.Add(new DesignerActionPropertyItem(bz.elb(), bz.elj(), bz.dyj(), bz.elj()));
            acoll.Add(new DesignerActionMethodItem(this, bz.elk(), bz.ell(), bz.dyj(), bz.ell(), false));


            acoll.Add(new DesignerActionHeaderItem(bz.elm(), bz.dyz()));
            acoll.Add(new DesignerActionPropertyItem(bz.ekz(), bz.eln(), bz.dyz(), bz.eln()));
            acoll.Add(new DesignerActionPropertyItem(bz.ela(), bz.elo(), bz.dyz(), bz.elo()));

            acoll.Add(new DesignerActionHeaderItem(bz.dyi(), bz.dzc()));
            // When both connection names are set, the text appears only if Connect also resolves;
            // when either name is null, the bz.dyl() text is shown in its place.
            if (myControl.Connect_Form_Adi != null && myControl.Connect_Name != null)
            {
                if (myControl.Connect != null)
                    acoll.Add(new DesignerActionTextItem(myControl.Connect_Form_Adi + bz.dyk() + myControl.Connect_Name, bz.dzc()));
            }
            else acoll.Add(new DesignerActionTextItem(bz.dyl(), bz.dzc()));
            acoll.Add(new DesignerActionMethodItem(this, bz.dym(), bz.dyn(), bz.dzc(), bz.dyn(), false));




            return acoll;
        }


        /// <summary>
        /// Shows a warning and returns without changes unless the master page is open and a
        /// connection is assigned, checked in that order.
        /// </summary>
        public void SQL_Yaz_TagListGoruntule()
        {
            if (Tools.MasterPage_Acik_mi() == false)
            {
                MessageBox.Show(bz.dzo(), bz.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                if (Connect == null)
                {
                    MessageBox.Show(bz.dxl(), bz.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                try
                {
                    // The mode is set before the address is read, and the read result is
                    // discarded, so only the getter's effects in that mode matter. The resulting
                    // tag ID is then stored through the descriptor. Any exception is caught, and
                    // the panel is then not refreshed.
                    myControl.TagSec_SQL_Yaz = Goruntulenme_Durumu.Duzenleyiciyi_Ac;
                    _ = myControl.SQL_Yaz_TagAdresi;
                    GetPropertyByName(bz.elp()).SetValue(myControl, myControl.SQL_Yaz_TagID);
                    designerActionUISvc.Refresh(Component);
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Mirrors SQL_Yaz_TagListGoruntule for the second tag, using TagSec_SQL_Yazildi,
        /// SQL_Yazildi_TagAdresi and SQL_Yazildi_TagID.
        /// </summary>
        public void SQL_Yazildi_TagListGoruntule()
        {
            if (Tools.MasterPage_Acik_mi() == false)
            {
                MessageBox.Show(bz.dzo(), bz.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                if (Connect == null)
                {
                    MessageBox.Show(bz.dxl(), bz.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                try
                {
                    myControl.TagSec_SQL_Yazildi = Goruntulenme_Durumu.Duzenleyiciyi_Ac;
                    _ = myControl.SQL_Yazildi_TagAdresi;
                    GetPropertyByName(bz.elq()).SetValue(myControl, myControl.SQL_Yazildi_TagID);
                    designerActionUISvc.Refresh(Component);
                }
                catch (Exception)
                {
                }
            }
        }


        public void VT_Tablo_Yonetimi()
        {
            if (Tools.MasterPage_Acik_mi() == false)
            {
                MessageBox.Show(bz.dzo(), bz.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                if (Connect == null)
                {
                    MessageBox.Show(bz.dxl(), bz.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                try
                {
                    if (myControl == null)
                        MessageBox.Show(bz.elr());
                    // Design-mode start-up data is loaded on the connection before the modal table
                    // dialog opens. After the dialog closes, the control's tabloSutun_List is
                    // written through the descriptor so the designer records the column list.
                    myControl.Connect.DesignModda_BaslangicVerileri();
                    Tablo_Yonetimi aco = new Tablo_Yonetimi();
                    aco.Nesne = myControl;
                    aco.ShowDialog();
                    GetPropertyByName(bz.els()).SetValue(myControl, myControl.tabloSutun_List);
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// Only the master-page check applies here, because this is where a connection is chosen in
        /// the first place.
        /// </summary>
        public void ConnectSec()
        {
            if (Tools.MasterPage_Acik_mi() == false)
            {
                MessageBox.Show(bz.dzo(), bz.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                try
                {
                    ConnectListesi_Form aco = new ConnectListesi_Form();
                    aco.Nesne = myControl;
                    aco.ShowDialog();
                    // A value from Tools.Rastgele_Tam_Sayi(-1) is assigned both directly and
                    // through the bz.dzu() descriptor. The same pair of steps runs again after
                    // Connect_Getir.
                    myControl.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                    GetPropertyByName(bz.dzu()).SetValue(myControl, Tools.Rastgele_Tam_Sayi(-1));

                    GetPropertyByName(bz.dzv()).SetValue(myControl, myControl.Connect.Nesne_ID);
                    // Both branches store the connection's form name and object name. They differ
                    // only in the boolean, which is true when that form's name equals bz.dmo().
                    if (Tools.Nesnenin_Bulundugu_Form(myControl.connect).Name == bz.dmo())
                    {
                        GetPropertyByName(bz.dzw()).SetValue(myControl, true);
                        GetPropertyByName(bz.dzx()).SetValue(myControl, Tools.Nesnenin_Bulundugu_Form(myControl.connect).Name);
                        GetPropertyByName(bz.dzy()).SetValue(myControl, myControl.connect.Name);
                    }
                    else
                    {
                        GetPropertyByName(bz.dzw()).SetValue(myControl, false);
                        GetPropertyByName(bz.dzx()).SetValue(myControl, Tools.Nesnenin_Bulundugu_Form(myControl.connect).Name);
                        GetPropertyByName(bz.dzy()).SetValue(myControl, myControl.connect.Name);
                    }
                    designerActionUISvc.Refresh(Component);

                    // Runs after the designer properties are set and the panel is refreshed, so
                    // the lookup can use the stored form and connection names.
                    myControl.Connect_Getir();
                    HMI_Connect xConnect_X = myControl.Connect;

                    myControl.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                    GetPropertyByName(bz.dzu()).SetValue(myControl, Tools.Rastgele_Tam_Sayi(-1));
                }
                catch (Exception)
                {
                }

            }
        }
    }
}
