/*
 * Supplies the Windows Forms designer smart-tag panel for an HMI_NumericBox: a DesignerActionList
 * whose shortcut properties and action methods the panel binds to. Setters and action methods
 * write values back through PropertyDescriptor.SetValue obtained from GetProperty, so the designer
 * host sees each change and can record and serialize it, rather than the fields being assigned
 * directly. GetSortedActionItems builds the panel, choosing headers and entries by the control's
 * Kontrol_Tipi and its connection fields. Most action methods first check Tools.MasterPage_Acik_mi
 * and, where needed, Connect, then open a modal form on the control, push its results back, and
 * refresh the panel through the DesignerActionUIService captured in the constructor.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms.Design;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// The designer matches each property item and method item to a public member of this class by
    /// the member name string it carries, through reflection, so those strings must name members
    /// declared here.
    /// </summary>
    public class HMI_NumericBox_ActionList : DesignerActionList
    {
        /// <summary>
        /// The control being edited; it is null if the component passed in is not an
        /// HMI_NumericBox, and members that read it then fail.
        /// </summary>
        private HMI_NumericBox ctrl;
        /// <summary>
        /// Refresh on this service makes the panel call GetSortedActionItems again, which is how a
        /// changed Kontrol_Tipi or connection becomes visible.
        /// </summary>
        private DesignerActionUIService designerActionUISvc = null;
        private bool anahtar = false;

        /// <summary>
        /// GetService can return null when the host offers no such service; the as-casts leave both
        /// fields null instead of throwing.
        /// </summary>
        public HMI_NumericBox_ActionList(IComponent component) : base(component)
        {
            this.ctrl = component as HMI_NumericBox;
            this.designerActionUISvc = GetService(typeof(DesignerActionUIService))
                as DesignerActionUIService;
        }
        #region Shortcut properties

        /// <summary>
        /// Looks the property up through TypeDescriptor, so SetValue on the returned descriptor
        /// raises component change notifications on a sited component and lets undo and code
        /// serialization pick the change up. An unknown name throws ArgumentException with that
        /// name as the parameter name.
        /// </summary>
        private PropertyDescriptor GetProperty(string ctrlProperty)
        {
            PropertyDescriptor ctrlProp = TypeDescriptor.GetProperties(ctrl)[ctrlProperty];

            if (ctrlProp == null)
                throw new ArgumentException(a.bz.drw(), ctrlProperty);
            return ctrlProp;
        }

        /// <summary>
        /// Getters read the control directly; setters go through GetProperty so the change is
        /// recorded by the designer instead of being applied unseen.
        /// </summary>
        public Color BackColor
        {
            get { return ctrl.BackColor; }
            set { GetProperty(a.bz.dxp()).SetValue(ctrl, value); }
        }
        public Color ForeColor
        {
            get { return ctrl.ForeColor; }
            set { GetProperty(a.bz.dxq()).SetValue(ctrl, value); }
        }
        public Color BorderColor
        {
            get { return ctrl.BorderColor; }
            set { GetProperty(a.bz.dxr()).SetValue(ctrl, value); }
        }
        public int BorderSize
        {
            get { return ctrl.BorderSize; }
            set { GetProperty(a.bz.dxs()).SetValue(ctrl, value); }
        }

        /// <summary>
        /// TagAdresi and Connect have no setter, so the panel can show them but cannot edit them.
        /// </summary>
        public string TagAdresi
        {
            get { return ctrl.TagAdresi; }
        }
        public Veri_Okuma_Yazma Veri_iletisim
        {
            get { return ctrl.Veri_iletisim; }
            set { GetProperty(a.bz.efk()).SetValue(ctrl, value); }
        }
        public HMI_Connect Connect
        {
            get { return ctrl.Connect; }
        }
        #endregion

        /// <summary>
        /// Rebuilds the whole list on every call. Kontrol_Tipi picks the leading header and method
        /// entry: PLC and Recipe each add their own, and any other type adds neither. Headers and
        /// text items take their category as the second argument, method and property items as the
        /// fourth, and the panel groups entries by that category.
        /// </summary>
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection items = new DesignerActionItemCollection();

            if (ctrl.Kontrol_Tipi == Component_Type.PLC)
                items.Add(new DesignerActionHeaderItem(a.bz.eau()));
            if (ctrl.Kontrol_Tipi == Component_Type.Recipe)
                items.Add(new DesignerActionHeaderItem(a.bz.ehy()));
            if (ctrl.Kontrol_Tipi == Component_Type.PLC)
                items.Add(new DesignerActionMethodItem(this, a.bz.efn(), a.bz.efo(), a.bz.efm(), a.bz.efo(), false));
            if (ctrl.Kontrol_Tipi == Component_Type.Recipe)
                items.Add(new DesignerActionMethodItem(this, a.bz.ehz(), a.bz.eia(), a.bz.efm(), a.bz.eia(), false));

            items.Add(new DesignerActionMethodItem(this, a.bz.dyg(), a.bz.dyh(), a.bz.dyf(), a.bz.dyh(), false));
            items.Add(new DesignerActionMethodItem(this, a.bz.eam(), a.bz.ean(), a.bz.dyf(), a.bz.ean(), false));

            items.Add(new DesignerActionHeaderItem(a.bz.dyi(), a.bz.dyj()));
            // Three outcomes: both names set and Connect non-null shows the joined names; both
            // names set but Connect null adds nothing; either name null shows the fallback text.
            if (ctrl.Connect_Form_Adi != null && ctrl.Connect_Name != null)
            {
                if (ctrl.Connect != null)
                    items.Add(new DesignerActionTextItem(ctrl.Connect_Form_Adi + a.bz.dyk() + ctrl.Connect_Name, a.bz.dyj()));
            }
            else
                items.Add(new DesignerActionTextItem(a.bz.dyl(), a.bz.dyj()));

            items.Add(new DesignerActionMethodItem(this, a.bz.dym(), a.bz.dyn(), a.bz.dyj(), a.bz.dyn(), false));

            items.Add(new DesignerActionHeaderItem(a.bz.eib(), a.bz.dzc()));
            if (ctrl.Kontrol_Tipi == Component_Type.PLC)
                items.Add(new DesignerActionTextItem(a.bz.eic(), a.bz.dzc()));
            if (ctrl.Kontrol_Tipi == Component_Type.Recipe)
                items.Add(new DesignerActionTextItem(a.bz.eid(), a.bz.dzc()));
            items.Add(new DesignerActionMethodItem(this, a.bz.eie(), a.bz.eif(), a.bz.dzc(), a.bz.eif(), false));

            items.Add(new DesignerActionHeaderItem(a.bz.dyo()));
            // Each property item's member name is the same string the matching setter passes to
            // GetProperty, so it must name a public property on this class and on HMI_NumericBox
            // alike.
            items.Add(new DesignerActionPropertyItem(a.bz.dxp(), a.bz.dyp(), a.bz.dyq(), a.bz.dyr()));
            items.Add(new DesignerActionPropertyItem(a.bz.dxq(), a.bz.dys(), a.bz.dyq(), a.bz.dyt()));
            items.Add(new DesignerActionPropertyItem(a.bz.dxr(), a.bz.dyu(), a.bz.dyv(), a.bz.dyw()));
            items.Add(new DesignerActionPropertyItem(a.bz.dxs(), a.bz.dyx(), a.bz.dyv(), a.bz.dyx()));
            items.Add(new DesignerActionPropertyItem(a.bz.efk(), a.bz.efr(), a.bz.ebm(), a.bz.efr()));

            items.Add(new DesignerActionMethodItem(this, a.bz.dzm(), a.bz.dzn(), a.bz.dyz(), a.bz.dzn(), false));

            return items;
        }


        #region Methods
        /// <summary>
        /// Both guards show a warning and return before the control is touched. Any exception in
        /// the try block ends the method with no message.
        /// </summary>
        public void TagListGoruntule()
        {
            if (!Tools.MasterPage_Acik_mi())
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
                // TagID is read only after TagAdresi_Get returns, so the value written through the
                // descriptor reflects whatever that call left on the control.
                ctrl.TagSec = Goruntulenme_Durumu.Duzenleyiciyi_Ac;
                ctrl.TagAdresi_Get();

                GetProperty(a.bz.dxm()).SetValue(ctrl, ctrl.TagID);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Loads the connection's design-time data, then shows the dialog with the control in all
        /// four of its target slots. After it closes, three values are copied from the control's
        /// own fields and set through descriptors, which is what makes the designer record them.
        /// </summary>
        public void DinamikOzellik()
        {
            if (!Tools.MasterPage_Acik_mi())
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
                ctrl.Connect.DesignModda_BaslangicVerileri();

                EvnoTix.Genel_Formlar.Ayar_Araclari.Dinamik_Ozellik_Form Dinamik_Ozellik_Form1 = new EvnoTix.Genel_Formlar.Ayar_Araclari.Dinamik_Ozellik_Form();
                Dinamik_Ozellik_Form1.Nesne = ctrl;
                Dinamik_Ozellik_Form1.Nesne_RenkDegistirme = ctrl;
                Dinamik_Ozellik_Form1.Nesne_KonumDegistirme = ctrl;
                Dinamik_Ozellik_Form1.Nesne_Visibility_ve_Enable = ctrl;
                // ShowDialog blocks until the form closes, and the write-back below runs whatever
                // result the dialog returns.
                Dinamik_Ozellik_Form1.ShowDialog();

                GetProperty(a.bz.eaa()).SetValue(ctrl, ctrl.dinamikRenk);
                GetProperty(a.bz.dxn()).SetValue(ctrl, ctrl.dinamik_Visibility_Enable);
                GetProperty(a.bz.dxo()).SetValue(ctrl, ctrl.dinamikKonum);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same guards and preparation as DinamikOzellik, but nothing is written back through
        /// descriptors once the dialog closes.
        /// </summary>
        public void OlayYonetimi()
        {
            if (!Tools.MasterPage_Acik_mi())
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
                ctrl.Connect.DesignModda_BaslangicVerileri();
                EvnoTix.Genel_Formlar.Ayar_Araclari.Olay_Yonetimi_Form Olay_Yonetimi_Form1 = new EvnoTix.Genel_Formlar.Ayar_Araclari.Olay_Yonetimi_Form();
                Olay_Yonetimi_Form1.Nesne = ctrl;
                Olay_Yonetimi_Form1.ShowDialog();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// This dialog opens even without a connection; only DesignModda_BaslangicVerileri is
        /// skipped when Connect is null. Afterwards true is set through a descriptor and the panel
        /// refreshed.
        /// </summary>
        public void DigerOzellikler()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                System.Windows.Forms.MessageBox.Show(a.bz.dzo(), a.bz.dsl(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            try
            {
                if (Connect != null)
                    ctrl.Connect.DesignModda_BaslangicVerileri();

                EvnoTix.Genel_Formlar.Ayar_Araclari.Diger_Ozellikler_Form Diger_Ozellikler_Form1 = new EvnoTix.Genel_Formlar.Ayar_Araclari.Diger_Ozellikler_Form();
                Diger_Ozellikler_Form1.Nesne = ctrl;
                Diger_Ozellikler_Form1.ShowDialog();

                anahtar = true;
                ctrl.Test_Degisken = true;
                GetProperty(a.bz.eig()).SetValue(ctrl, true);
                designerActionUISvc.Refresh(Component);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Only the master-page guard applies; no connection is needed to choose a type.
        /// </summary>
        public void KontrolTipiSec()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                System.Windows.Forms.MessageBox.Show(a.bz.dzo(), a.bz.dsl(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            try
            {
                EvnoTix.Genel_Formlar.Secim_Araclari.KontrolTipListesi_Form KontrolTipListesi_Form1 = new EvnoTix.Genel_Formlar.Secim_Araclari.KontrolTipListesi_Form();
                KontrolTipListesi_Form1.Nesne = ctrl;
                KontrolTipListesi_Form1.ShowDialog();

                // Tools.Rastgele_Tam_Sayi is called twice, so the field and the descriptor receive
                // separate values; the descriptor write gives the designer a changed property to
                // record.
                ctrl.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi();
                GetProperty(a.bz.dzu()).SetValue(ctrl, Tools.Rastgele_Tam_Sayi());

                // Writing Kontrol_Tipi back and then refreshing makes GetSortedActionItems rebuild
                // the panel with the entries for the new type.
                GetProperty(a.bz.eih()).SetValue(ctrl, ctrl.Kontrol_Tipi);
                designerActionUISvc.Refresh(Component);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Here the Connect check sits inside the try. A selection is applied only when both
        /// selected IDs differ from -1 and the dialog returned OK; otherwise the method ends
        /// without changes.
        /// </summary>
        public void ReceteSec()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                System.Windows.Forms.MessageBox.Show(a.bz.dzo(), a.bz.dsl(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            try
            {
                if (Connect == null)
                {
                    System.Windows.Forms.MessageBox.Show(a.bz.dxl(), a.bz.dsl(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                EvnoTix.Genel_Formlar.Recete_Araclari.Recete_VeriAlani_Secimi_Form Recete_VeriAlani_Secimi_Form1 = new EvnoTix.Genel_Formlar.Recete_Araclari.Recete_VeriAlani_Secimi_Form();
                Recete_VeriAlani_Secimi_Form1.Nesne = ctrl;
                System.Windows.Forms.DialogResult result = Recete_VeriAlani_Secimi_Form1.ShowDialog();

                if (Recete_VeriAlani_Secimi_Form1.Secilen_Recete_VeriAlaniID != -1 && Recete_VeriAlani_Secimi_Form1.Secilen_Recete_GrupID != -1)
                {
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        // The tag is resolved through Connect from the selected data area's tag
                        // ID; a null result shows an error and stops before anything is written.
                        PLCTag tag = Tools.PLCTagList_tagID_To_PLCTag(Connect, Recete_VeriAlani_Secimi_Form1.Secilen_Recete_VeriAlani_TagID);
                        if (tag == null)
                        {
                            System.Windows.Forms.MessageBox.Show(a.bz.eii(), a.bz.dxk(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            return;
                        }
                        // Rejects the tag when its address type is String, Bool, Char or Date, or
                        // is DTL; every other type passes. For example VT_Bool makes the inner
                        // conjunction false, its negation true, and the error is shown.
                        if (!(tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_String && tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool
                            && tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Char && tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Date) || tag.Adres_To_Veri_Tipi() == Veri_Tipi.VT_DTL)
                        {
                            System.Windows.Forms.MessageBox.Show(a.bz.eij(), a.bz.dxk(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            return;
                        }
                        ctrl.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi();
                        GetProperty(a.bz.dzu()).SetValue(ctrl, Tools.Rastgele_Tam_Sayi());

                        // The IDs are set on the control first so Text_Update runs with the new
                        // selection, then set again through descriptors so the designer records
                        // them before the panel refreshes.
                        ctrl.Recete_GrupID = Recete_VeriAlani_Secimi_Form1.Secilen_Recete_GrupID;
                        ctrl.Recete_VeriAlaniID = Recete_VeriAlani_Secimi_Form1.Secilen_Recete_VeriAlaniID;
                        ctrl.Text_Update();

                        GetProperty(a.bz.eik()).SetValue(ctrl, ctrl.Recete_GrupID);
                        GetProperty(a.bz.eil()).SetValue(ctrl, ctrl.Recete_VeriAlaniID);
                        designerActionUISvc.Refresh(Component);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Shows the connection list and then writes the chosen connection's Nesne_ID, its form
        /// name and its Name through descriptors, plus a flag set to whether that form name equals
        /// a fixed name; the two branches differ only in that flag.
        /// </summary>
        public void ConnectSec()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                System.Windows.Forms.MessageBox.Show(a.bz.dzo(), a.bz.dsl(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            try
            {
                EvnoTix.Genel_Formlar.Secim_Araclari.ConnectListesi_Form ConnectListesi1 = new EvnoTix.Genel_Formlar.Secim_Araclari.ConnectListesi_Form();
                ConnectListesi1.Nesne = ctrl;
                ConnectListesi1.ShowDialog();

                ctrl.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi();
                GetProperty(a.bz.dzu()).SetValue(ctrl, Tools.Rastgele_Tam_Sayi());

                // If the dialog left Connect null, this line throws and the catch ends the method
                // before any later step runs.
                GetProperty(a.bz.dzv()).SetValue(ctrl, ctrl.Connect.Nesne_ID);

                if (Tools.Nesnenin_Bulundugu_Form(ctrl.connect).Name == a.bz.dmo())
                {
                    GetProperty(a.bz.dzw()).SetValue(ctrl, true);
                    GetProperty(a.bz.dzx()).SetValue(ctrl,Tools.Nesnenin_Bulundugu_Form(ctrl.connect).Name);
                    GetProperty(a.bz.dzy()).SetValue(ctrl, ctrl.connect.Name);
                }
                else
                {
                    GetProperty(a.bz.dzw()).SetValue(ctrl, false);
                    GetProperty(a.bz.dzx()).SetValue(ctrl, Tools.Nesnenin_Bulundugu_Form(ctrl.connect).Name);
                    GetProperty(a.bz.dzy()).SetValue(ctrl, ctrl.connect.Name);
                }

                // The refresh comes before Connect_Getir, so the panel is rebuilt from the
                // descriptor values just written.
                designerActionUISvc.Refresh(Component);

                ctrl.Connect_Getir();
                // A non-null result from TagAdresi_Get becomes the control's Text; null keeps the
                // existing text.
                string testVar = ctrl.TagAdresi_Get();
                if (testVar != null)
                {
                    ctrl.Text = testVar;
                }

                HMI_Connect connect = ctrl.Connect;

                // A further random value is written after the text update, giving the designer one
                // more change to record at the end.
                ctrl.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi();
                GetProperty(a.bz.dzu()).SetValue(ctrl, Tools.Rastgele_Tam_Sayi());
            }
            catch (Exception)
            {

            }
        }
        #endregion
    }
}
