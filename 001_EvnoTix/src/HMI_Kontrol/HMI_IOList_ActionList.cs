/*
 * Supplies the smart-tag panel for HMI_IOList in the Windows Forms designer. It exposes some of
 * the control's properties as panel properties, and their setters go through TypeDescriptor
 * property descriptors. GetSortedActionItems lists the headers, text, property and method items of
 * the panel, and the public methods here are what the method items invoke. Each editing method
 * first checks Tools.MasterPage_Acik_mi, and all but ConnectSec also require a connection. It then
 * opens a modal form bound to the control and writes the form's results back through descriptors.
 * ConnectSec stores which connection was picked and refreshes the panel so the connection text
 * updates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Reflection;
using System.Reflection.Emit;
using EvnoTix.Genel_Formlar.Ayar_Araclari;
using EvnoTix.Genel_Formlar.Secim_Araclari;

namespace EvnoTix.HMI_Kontrol
{
    public class HMI_IOList_ActionList : DesignerActionList
    {        
        /// <summary>
        /// Taken from the designer's service provider in the constructor; IOList and ConnectSec
        /// call its Refresh to rebuild the smart-tag panel after the control changes.
        /// </summary>
        DesignerActionUIService designerService = null;

        /// <summary>
        /// The edited component cast to HMI_IOList; every getter and action in this class reads the
        /// control through this field.
        /// </summary>
        private HMI_IOList vHmiKontrolu;
        
        public HMI_IOList_ActionList(IComponent component) : base(component)
        {
            vHmiKontrolu = component as HMI_IOList;
            designerService = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
        }

        /// <summary>
        /// Looks the control's property up through TypeDescriptor so writes go through
        /// PropertyDescriptor.SetValue, which in the designer raises component-change
        /// notifications; the form is then marked dirty and the value is serialized and can be
        /// undone. An unknown name throws ArgumentException with propName as the parameter name.
        /// </summary>
        private PropertyDescriptor GetPropertyByName(String propName)
        {
            PropertyDescriptor prop;
            prop = TypeDescriptor.GetProperties(vHmiKontrolu)[propName];
            if (prop == null)
                throw new ArgumentException(Yazilar.Property_Bulunamadi(), propName);
            return prop;
        }

        /// <summary>
        /// Getters read the control directly; setters write through GetPropertyByName so panel
        /// edits are recorded like Properties-window edits. The same Yazilar name is passed as the
        /// member name of the property item in GetSortedActionItems, so it has to name both this
        /// property and the control's.
        /// </summary>
        public Color BackgroundColor
        {
            get { return vHmiKontrolu.BackgroundColor; }
            set { GetPropertyByName(Yazilar.Kontrol_BackgroundColor_Adi()).SetValue(vHmiKontrolu, value); }
        }

        public Color ForeColor
        {
            get { return vHmiKontrolu.ForeColor; }
            set { GetPropertyByName(Yazilar.Kontrol_ForeColor_Adi()).SetValue(vHmiKontrolu, value); }
        }

        public Color BorderColor
        {
            get { return vHmiKontrolu.BorderColor; }
            set { GetPropertyByName(Yazilar.Kontrol_BorderColor_Adi()).SetValue(vHmiKontrolu, value); }
        }

        public int BorderSize
        {
            get { return vHmiKontrolu.BorderSize; }
            set { GetPropertyByName(Yazilar.Kontrol_BorderSize_Adi()).SetValue(vHmiKontrolu, value); }
        }

        /// <summary>
        /// The result of Kontrol_Kontrol_Zamani is turned into a string with ToString before the
        /// lookup, both here and where its property item is added in GetSortedActionItems.
        /// </summary>
        public int Kontrol_Zamani
        {
            get { return vHmiKontrolu.Kontrol_Zamani; }
            set { GetPropertyByName(Yazilar.Kontrol_Kontrol_Zamani().ToString()).SetValue(vHmiKontrolu, value); }
        }

        /// <summary>
        /// TagAdresi and Connect are read-only here and get no property item; the action methods
        /// below use Connect for their null check.
        /// </summary>
        public string TagAdresi
        {
            get { return vHmiKontrolu.TagAdresi; }
        }

        public HMI_Connect Connect
        {
            get { return vHmiKontrolu.Connect; }
        }        

        /// <summary>
        /// Built anew each time the designer asks, so the connection line reflects the control's
        /// current Connect_Form_Adi and Connect_Name. A method item names a public method of this
        /// class to invoke, and a property item names a property of this class. The category
        /// strings from Yazilar group the items in the panel.
        /// </summary>
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection items = new DesignerActionItemCollection();
            items.Add(new DesignerActionHeaderItem(Yazilar.Kontrol_Stil_Baslik_Adi()));
            items.Add(new DesignerActionMethodItem(this, Yazilar.Kontrol_Stil_Adi(), Yazilar.Kontrol_Stil_Yazi(), Yazilar.Kontrol_Kategori_Stil_Baslik_Adi(), Yazilar.Kontrol_Stil_Yazi(), false));
            items.Add(new DesignerActionMethodItem(this, Yazilar.Kontrol_Diger_Ozellikler_Adi(), Yazilar.Kontrol_Diger_Ozellikler_Yazi(), Yazilar.Kontrol_Kategori_Stil_Baslik_Adi(), Yazilar.Kontrol_Diger_Ozellikler_Yazi(), false));

            items.Add(new DesignerActionHeaderItem(Yazilar.Kontrol_Connect_Baslik_Adi(), Yazilar.Kontrol_Kategori_Connect_Baslik_Adi()));

            // When both names are set and Connect resolves, the text is form name + separator +
            // connection name. If either name is null, the not-selected text is shown instead. If
            // both are set but Connect is null, no text line is added.
            if (vHmiKontrolu.Connect_Form_Adi != null && vHmiKontrolu.Connect_Name != null)
            {
                if (vHmiKontrolu.Connect != null)
                    items.Add(new DesignerActionTextItem(vHmiKontrolu.Connect_Form_Adi + Yazilar.Kontrol_Connect_Ayrac() + vHmiKontrolu.Connect_Name, Yazilar.Kontrol_Kategori_Connect_Baslik_Adi()));
            }
            else
            {
                items.Add(new DesignerActionTextItem(Yazilar.Kontrol_Connect_Secilmedi_Yazi(), Yazilar.Kontrol_Kategori_Connect_Baslik_Adi()));
            }

            items.Add(new DesignerActionMethodItem(this, Yazilar.Kontrol_ConnectSec_Adi(), Yazilar.Kontrol_ConnectSec_Yazi(), Yazilar.Kontrol_Kategori_Connect_Baslik_Adi(), Yazilar.Kontrol_ConnectSec_Yazi(), false));


            items.Add(new DesignerActionHeaderItem(Yazilar.Kontrol_Sekillendirme_Baslik_Adi()));
            items.Add(new DesignerActionPropertyItem(Yazilar.Kontrol_BackgroundColor_Adi(), Yazilar.Kontrol_BackgroundColor_Baslik_Adi(), Yazilar.Kontrol_Kategori_Renk_Baslik_Adi(), Yazilar.Kontrol_BackgroundColor_Yazi()));
            items.Add(new DesignerActionPropertyItem(Yazilar.Kontrol_BorderColor_Adi(), Yazilar.Kontrol_BorderColor_Baslik_Adi(), Yazilar.Kontrol_Kategori_Kenarlik_Baslik_Adi(), Yazilar.Kontrol_BorderColor_Yazi()));
            items.Add(new DesignerActionPropertyItem(Yazilar.Kontrol_BorderSize_Adi(), Yazilar.Kontrol_BorderSize_Baslik_Adi(), Yazilar.Kontrol_Kategori_Kenarlik_Baslik_Adi(), Yazilar.Kontrol_BorderSize_Baslik_Adi()));

            items.Add(new DesignerActionPropertyItem(Yazilar.Kontrol_Kontrol_Zamani().ToString(), Yazilar.Kontrol_Kontrol_Zamani_Baslik_Adi(), Yazilar.Kontrol_Yonetim_Sekillendirme_Baslik(), Yazilar.Kontrol_Kontrol_Zamani_Baslik_Adi()));

            items.Add(new DesignerActionMethodItem(this, Yazilar.Kontrol_IOList_Sekillendirme_Adi(), Yazilar.Kontrol_IOList_Sekillendirme_Yazi(), Yazilar.Kontrol_Kategori_IOList_Baslik_Adi(), Yazilar.Kontrol_IOList_Sekillendirme_Yazi(), false));
            
            return items;
        }

        /// <summary>
        /// Opens the dynamic-property form with the control as all three of its targets. It then
        /// writes dinamik_Visibility_Enable and dinamikKonum back through descriptors so the values
        /// the form left on the control are recorded by the designer. The write-back runs however
        /// the dialog was closed, and exceptions end here with no message.
        /// </summary>
        public void DinamikOzellik()
        {
            // Each editing method starts with this guard: it shows a warning and opens nothing
            // unless Tools.MasterPage_Acik_mi returns true.
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(Yazilar.Opmessagebox_show_pplease_open_the_designer_of_a_slave_page_before_editingadafadfa(), Yazilar.UyariFormu_MesajBaslik(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (Connect == null)
            {
                MessageBox.Show(Yazilar.Connect_Hatali_Uyari(), Yazilar.UyariFormu_MesajBaslik(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // Every editing form in this class is opened only after
                // DesignModda_BaslangicVerileri has been called on the connection.
                vHmiKontrolu.Connect.DesignModda_BaslangicVerileri();
                Dinamik_Ozellik_Form dof = new Dinamik_Ozellik_Form();
                dof.Nesne = vHmiKontrolu;
                dof.Nesne_KonumDegistirme = vHmiKontrolu;
                dof.Nesne_Visibility_ve_Enable = vHmiKontrolu;
                dof.ShowDialog();

                GetPropertyByName(Yazilar.Kontrol_Visible_ve_Enable_Adi()).SetValue(vHmiKontrolu, vHmiKontrolu.dinamik_Visibility_Enable);
                GetPropertyByName(Yazilar.Kontrol_DKomut().ToString()).SetValue(vHmiKontrolu, vHmiKontrolu.dinamikKonum);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Unlike DinamikOzellik, this writes ioListesi back only when the dialog returns OK. After
        /// that it refreshes the panel and runs TagTransferi_Yukleme on the control. Errors are
        /// shown in a plain message box.
        /// </summary>
        public void IOList()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(Yazilar.Opmessagebox_show_pplease_open_the_designer_of_a_slave_page_before_editingadafadfa(), Yazilar.UyariFormu_MesajBaslik(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (Connect == null)
            {
                MessageBox.Show(Yazilar.Connect_Hatali_Uyari(), Yazilar.UyariFormu_MesajBaslik(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                vHmiKontrolu.Connect.DesignModda_BaslangicVerileri();
                IOList_Duzenleme_Form dtf = new IOList_Duzenleme_Form();
                dtf.Nesne = vHmiKontrolu;
                dtf.Nesne_IONesnesi = vHmiKontrolu;
                if (dtf.ShowDialog() == DialogResult.OK)
                {
                    GetPropertyByName(Yazilar.Kontrol_IOListesi_adi()).SetValue(vHmiKontrolu, vHmiKontrolu.ioListesi);
                    designerService.Refresh(Component);
                    vHmiKontrolu.TagTransferi_Yukleme();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Opens the other-properties form bound to the control; this method writes nothing back
        /// through descriptors itself.
        /// </summary>
        public void DigerOzellikler()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(Yazilar.Opmessagebox_show_pplease_open_the_designer_of_a_slave_page_before_editingadafadfa(), Yazilar.UyariFormu_MesajBaslik(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (Connect == null)
            {
                MessageBox.Show(Yazilar.Connect_Hatali_Uyari(), Yazilar.UyariFormu_MesajBaslik(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                vHmiKontrolu.Connect.DesignModda_BaslangicVerileri();
                Diger_Ozellikler_Form dof = new Diger_Ozellikler_Form();
                dof.Nesne = vHmiKontrolu;
                dof.ShowDialog();
            }
            catch (Exception ex) 
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// There is no Connect null check here, because choosing a connection is how Connect gets
        /// set. After the list form closes, the code reads Connect.Nesne_ID and the form and name
        /// of the connection. If no connection was chosen, those reads throw and the exception is
        /// discarded.
        /// </summary>
        public void ConnectSec()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(Yazilar.Opmessagebox_show_pplease_open_the_designer_of_a_slave_page_before_editingadafadfa(), Yazilar.UyariFormu_MesajBaslik(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                ConnectListesi_Form cs = new ConnectListesi_Form();
                cs.Nesne = vHmiKontrolu;                
                cs.ShowDialog();

                // Kaydetme_Yardimci is assigned directly, then written through its descriptor with
                // the value of a second Tools.Rastgele_Tam_Sayi(-1) call. The same pair runs again
                // at the end of the method.
                vHmiKontrolu.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                GetPropertyByName(Yazilar.Kontrol_Kaydetme_Yardimci()).SetValue(vHmiKontrolu, Tools.Rastgele_Tam_Sayi(-1));
                GetPropertyByName(Yazilar.Diger_Ozellikler_Baglanti_ID_Adi()).SetValue(vHmiKontrolu, vHmiKontrolu.Connect.Nesne_ID);

                // Both branches store the same form and connection names and differ only in the
                // master-page flag. The flag is true when the form holding the connection has the
                // name returned by Yazilar.MasterPage_Form_Adi, and false otherwise.
                if (Tools.Nesnenin_Bulundugu_Form(vHmiKontrolu.connect).Name == Yazilar.MasterPage_Form_Adi())
                {
                    GetPropertyByName(Yazilar.Diger_Ozellikler_2_MasterPage_In_Connect_Adi()).SetValue(vHmiKontrolu, true);
                    GetPropertyByName(Yazilar.Diger_Ozellikler_2_Connect_Form_Adi()).SetValue(vHmiKontrolu, Tools.Nesnenin_Bulundugu_Form(vHmiKontrolu.connect).Name);
                    GetPropertyByName(Yazilar.Diger_Ozellikler_2_Connect_Name_Adi()).SetValue(vHmiKontrolu, vHmiKontrolu.connect.Name);
                }
                else
                {
                    GetPropertyByName(Yazilar.Diger_Ozellikler_2_MasterPage_In_Connect_Adi()).SetValue(vHmiKontrolu, false);
                    GetPropertyByName(Yazilar.Diger_Ozellikler_2_Connect_Form_Adi()).SetValue(vHmiKontrolu, Tools.Nesnenin_Bulundugu_Form(vHmiKontrolu.connect).Name);
                    GetPropertyByName(Yazilar.Diger_Ozellikler_2_Connect_Name_Adi()).SetValue(vHmiKontrolu, vHmiKontrolu.connect.Name);
                }
                // Rebuilds the panel so GetSortedActionItems shows the form and connection names
                // just stored.
                designerService.Refresh(Component);

                // Connect_Getir runs only after the form and connection names have been written to
                // the control.
                vHmiKontrolu.Connect_Getir();
                HMI_Connect temp = vHmiKontrolu.Connect;

                vHmiKontrolu.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                GetPropertyByName(Yazilar.Kontrol_Kaydetme_Yardimci()).SetValue(vHmiKontrolu, Tools.Rastgele_Tam_Sayi(-1));
            }
            catch (Exception) { }
        }
    }
}
