/*
 * Supplies the smart-tag panel for an HMI_MessagePanel at design time. The constructor keeps the
 * control and the designer action UI service. GetSortedActionItems then builds the panel from
 * headers, text lines, method items and property items that bind by name to the public properties
 * here. Property setters and method items write back through GetProperty, which resolves a
 * PropertyDescriptor on the control, so values travel through the component model rather than by
 * direct assignment. Every method item first requires the master page to be open, and all except
 * ConnectSec also require a connection on the control; exceptions after those checks are caught
 * and dropped.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Reflection;
using EvnoTix.Genel_Formlar.Ayar_Araclari;
using EvnoTix.Genel_Formlar.Secim_Araclari;
using static EvnoTix.Language.SolraRo_StringData;
using MessageBox = System.Windows.Forms.MessageBox;

namespace EvnoTix.HMI_Kontrol
{
    public class HMI_MessagePanel_ActionList : DesignerActionList
    {
        /// <summary>
        /// The control this panel edits. The as cast leaves it null when the component is some
        /// other type, and every member below dereferences it.
        /// </summary>
        private readonly HMI_MessagePanel mMyAssociatedControl;
        /// <summary>
        /// Looked up once in the constructor; ConnectSec uses it to rebuild the panel after a
        /// connection is chosen.
        /// </summary>
        private DesignerActionUIService mDesignerActionUiService = null;

        public HMI_MessagePanel_ActionList(IComponent component) : base(component)
        {
            mMyAssociatedControl = component as HMI_MessagePanel;
            mDesignerActionUiService = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
        }

        /// <summary>
        /// Finds a property on the control by name through TypeDescriptor and throws
        /// ArgumentException, with the name as the parameter name, when none exists. Setting values
        /// through the returned descriptor rather than the property itself lets the designer see
        /// the change for serialization and undo.
        /// </summary>
        private PropertyDescriptor GetProperty(string propertyname)
        {
            PropertyDescriptor prop = TypeDescriptor.GetProperties(mMyAssociatedControl)[propertyname];
            if (prop == null)
                throw new ArgumentException(Controller_MelvidexPanelNone, propertyname);
            return prop;
        }

        #region Sağ Ok Genel Ayar

        /// <summary>
        /// Getters read the control directly, while setters go through GetProperty. The
        /// BackColor_Text style constants must therefore name real control properties, or the
        /// setter throws; these setters have no catch.
        /// </summary>
        public Color BackColor
        {
            get { return mMyAssociatedControl.BackColor; }
            set { GetProperty(BackColor_Text).SetValue(mMyAssociatedControl, value); }
        }

        public Color ForeColor
        {
            get { return mMyAssociatedControl.ForeColor; }
            set { GetProperty(ForeColor_Text).SetValue(mMyAssociatedControl, value); }
        }

        public Color BorderColor
        {
            get { return mMyAssociatedControl.BorderColor; }
            set { GetProperty(BorderColor_Text).SetValue(mMyAssociatedControl, value); }
        }

        public int BorderSize
        {
            get { return mMyAssociatedControl.BorderSize; }
            set { GetProperty(BorderSize_Text).SetValue(mMyAssociatedControl, value); }
        }

        /// <summary>
        /// Read-only pass-throughs to the control. Connect is the value tested by the method items'
        /// connection guard.
        /// </summary>
        public string TagAdresi { get { return mMyAssociatedControl.TagAdresi; } }
        public HMI_Connect Connect { get { return mMyAssociatedControl.Connect; } }

        /// <summary>
        /// Rebuilt each time the designer asks for the panel, so the connection text always
        /// reflects the control's current stored names.
        /// </summary>
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection dsi = new DesignerActionItemCollection();

            // sağ ok yapımız bu şekilde..
            dsi.Add(new DesignerActionHeaderItem(Controller_Genel_Ayarlar));

            #region Sağ Ok Tag Text Ayar bölümü
            // Method items name their target with nameof, so renaming TagListGoruntule or
            // DinamikOzellik keeps the panel working. The final false keeps them off the designer
            // verb list.
            dsi.Add(new DesignerActionMethodItem(this, nameof(TagListGoruntule), Controller_TagListGoruntule, Controller_TagListGoruntule_Rekla, Controller_TagListGoruntule, false));
            dsi.Add(new DesignerActionMethodItem(this, nameof(DinamikOzellik), Controller_DinamikOzellik, Controller_TagListGoruntule_Rekla, Controller_DinamikOzellik, false));
            #endregion

            dsi.Add(new DesignerActionHeaderItem(Controller_Connect_Ayarlar, Controller_Connect_Ayarlar_Rekla));
            // Three outcomes. With both stored names and a live Connect, a line of the form name,
            // the joining text and the connection name is shown, e.g. "MainForm" + joiner +
            // "plc1". With either name null, the generic prompt is shown. With both names set but
            // no Connect, no line is added at all.
            if (mMyAssociatedControl.Connect_Form_Adi != null && mMyAssociatedControl.Connect_Name != null)
            {
                if (mMyAssociatedControl.Connect != null)
                    dsi.Add(new DesignerActionTextItem($"{mMyAssociatedControl.Connect_Form_Adi}{Controller_BaglantiHarfBirlestirme}{mMyAssociatedControl.Connect_Name}", Controller_Connect_Ayarlar_Rekla));
            }
            else
                dsi.Add(new DesignerActionTextItem(Controller_BaglantiyaUygun, Controller_Connect_Ayarlar_Rekla));

            // Always offered, even without a connection, because choosing one is what this item
            // does.
            dsi.Add(new DesignerActionMethodItem(this, nameof(ConnectSec), Controller_ConnectSec, Controller_Connect_Ayarlar_Rekla, Controller_ConnectSec, false));

            // Sağ okta gözükmesini istediğimiz yazı bölümü
            dsi.Add(new DesignerActionHeaderItem(Controller_StilAdi));
            //Appearance Renkler
            dsi.Add(new DesignerActionPropertyItem(BackColor_Text, Controller_BackColor, Controller_BtnRenk, Controller_BackColor_Rekla));
            // The first argument of a property item names a public property of this action list.
            // BackColor_Text and the others must therefore equal the property names above, as well
            // as the names looked up on the control.
            dsi.Add(new DesignerActionPropertyItem(ForeColor_Text, Controller_ForeColor, Controller_BtnRenk, Controller_ForeColor_Rekla));
            dsi.Add(new DesignerActionPropertyItem(BorderColor_Text, Controller_BorderColor, Controller_Renk_Buruston, Controller_BorderColor_Rekla));
            //Size
            dsi.Add(new DesignerActionPropertyItem(BorderSize_Text, Controller_BorderSize, Controller_Renk_Buruston, Controller_BorderSize));

            // The last entry, placed after the style group, opens the remaining-settings form.
            dsi.Add(new DesignerActionMethodItem(this, nameof(DigerOzellikler), Controller_DigerOzellikler, Controller_DigerOzellikler_Rekla, Controller_DigerOzellikler, false));


            return dsi;
        }


        #region Sağ Ok ile Gelen Methodlar

        //Window User Control ortamındaki bazı içerikleri yapabilmek için proje adımızınsağında call etmemiz gerekli birçok diğer temel fonksiyonlar buraya eklenir..
        // TagList okumak için sağ ok Methodu
        public void TagListGoruntule()
        {
            // Shared guard: none of the work below runs unless the master page is open.
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(TasarimMasterPage_Acik_Degil, MessageBoxTextData, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            if (Connect == null)
            {
                MessageBox.Show(Controlde_ConnectObjesiYok, MessageBoxTextData, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // TagSec is set before TagAdresi is read. The read result is discarded, so the
                // line exists only to run the getter with the editor state already set.
                mMyAssociatedControl.TagSec = Goruntulenme_Durumu.Duzenleyiciyi_Ac;
                _ = mMyAssociatedControl.TagAdresi;
                // Writing TagID back through its descriptor records, as a designer change,
                // whatever value the previous steps left on the control. Any exception here,
                // including a missing property name, is swallowed.
                GetProperty(TagID_Text).SetValue(mMyAssociatedControl, mMyAssociatedControl.TagID);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        public void DinamikOzellik()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(TasarimMasterPage_Acik_Degil, MessageBoxTextData, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            if (Connect == null)
            {
                MessageBox.Show(Controlde_ConnectObjesiYok, MessageBoxTextData, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // The connection's design-time start data is loaded before the form is
                // constructed.
                mMyAssociatedControl.Connect.DesignModda_BaslangicVerileri();
                Dinamik_Ozellik_Form frm = new Dinamik_Ozellik_Form();
                // The same control is handed to the form in five roles: general object, colour,
                // position, visibility/enable and text changes.
                frm.Nesne = mMyAssociatedControl; // Frame
                frm.Nesne_RenkDegistirme = mMyAssociatedControl;
                frm.Nesne_KonumDegistirme = mMyAssociatedControl;
                frm.Nesne_Visibility_ve_Enable = mMyAssociatedControl;
                frm.Nesne_TextDegistirme = mMyAssociatedControl;
                frm.ShowDialog();
                // After the modal dialog closes, the four dynamic collections are reassigned
                // through their descriptors, so the designer records whatever the form left in
                // them.
                GetProperty(Controller_DinamikRenklerText).SetValue(mMyAssociatedControl, mMyAssociatedControl.dinamikRenk);
                GetProperty(Controller_Dinamik_Visible_EnableText).SetValue(mMyAssociatedControl, mMyAssociatedControl.dinamik_Visibility_Enable);
                GetProperty(Controller_DinamikKonumText).SetValue(mMyAssociatedControl, mMyAssociatedControl.dinamikKonum);
                GetProperty(Controller_DinamikOzellik_TextListesiText).SetValue(mMyAssociatedControl, mMyAssociatedControl.dinamikTextList);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Same guards and start-data load as DinamikOzellik, but it opens the event-management
        /// form with the control as its only target and writes nothing back afterwards.
        /// </summary>
        public void OlayYonetimi()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(TasarimMasterPage_Acik_Degil, MessageBoxTextData, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            if (Connect == null)
            {
                MessageBox.Show(Controlde_ConnectObjesiYok, MessageBoxTextData, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                mMyAssociatedControl.Connect.DesignModda_BaslangicVerileri();
                Olay_Yonetimi_Form frm = new Olay_Yonetimi_Form();
                frm.Nesne = mMyAssociatedControl; // Frame
                frm.ShowDialog();
            }
            catch (Exception)
            {
                // ignored
            }
        }


        /// <summary>
        /// Same pattern as OlayYonetimi, opening the remaining-settings form; any changes are left
        /// on the control without descriptor writes here.
        /// </summary>
        public void DigerOzellikler()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(TasarimMasterPage_Acik_Degil, MessageBoxTextData, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            if (Connect == null)
            {
                MessageBox.Show(Controlde_ConnectObjesiYok, MessageBoxTextData, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                mMyAssociatedControl.Connect.DesignModda_BaslangicVerileri();
                Diger_Ozellikler_Form frm = new Diger_Ozellikler_Form();
                frm.Nesne = mMyAssociatedControl; // Frame
                frm.ShowDialog();
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Only the master-page guard applies here. After the selection dialog, the chosen
        /// connection's identity is stored in the control's serializable properties.
        /// </summary>
        public void ConnectSec()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(TasarimMasterPage_Acik_Degil, MessageBoxTextData, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            try
            {

                ConnectListesi_Form frm = new ConnectListesi_Form();
                frm.Nesne = mMyAssociatedControl; // Frame
                frm.ShowDialog();

                #region Render etme

                // Kaydetme_Yardimci gets a random number directly and then another through its
                // descriptor, so its value changes on each pass and the write is reported as a
                // change. The same pair runs again at the end.
                mMyAssociatedControl.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                GetProperty(Kaydetme_Yardimci_Text).SetValue(mMyAssociatedControl, Tools.Rastgele_Tam_Sayi(-1));
                // Connect is read here without a null check. If the dialog left it null, the
                // resulting exception is caught and nothing after this line runs.
                GetProperty(ConnectID_Text).SetValue(mMyAssociatedControl, mMyAssociatedControl.Connect.Nesne_ID);
                // Both branches store the same form name and connection name. Only the
                // MasterPageMi flag differs: it is true when the containing form's name equals
                // Master_Page_Adi.
                if (Tools.Nesnenin_Bulundugu_Form(mMyAssociatedControl.connect).Name == Master_Page_Adi)
                {
                    GetProperty(Connect_MasterPageMi_Text).SetValue(mMyAssociatedControl, true);
                    GetProperty(Connect_Form_Adi_Text).SetValue(mMyAssociatedControl, Tools.Nesnenin_Bulundugu_Form(mMyAssociatedControl.connect).Name);
                    GetProperty(Connect_Adi_Text).SetValue(mMyAssociatedControl, mMyAssociatedControl.connect.Name);
                }
                else
                {
                    GetProperty(Connect_MasterPageMi_Text).SetValue(mMyAssociatedControl, false);
                    GetProperty(Connect_Form_Adi_Text).SetValue(mMyAssociatedControl, Tools.Nesnenin_Bulundugu_Form(mMyAssociatedControl.connect).Name);
                    GetProperty(Connect_Adi_Text).SetValue(mMyAssociatedControl, mMyAssociatedControl.connect.Name);
                }
                // Refreshing makes the designer call GetSortedActionItems again, so the panel's
                // connection line shows the newly stored names.
                mDesignerActionUiService.Refresh(Component);
                // Runs only after the identifiers above have been stored on the control.
                mMyAssociatedControl.Connect_Getir();

                HMI_Connect tt = mMyAssociatedControl.Connect;

                mMyAssociatedControl.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                GetProperty(Kaydetme_Yardimci_Text).SetValue(mMyAssociatedControl, Tools.Rastgele_Tam_Sayi(-1));
                #endregion
            }
            catch (Exception)
            {
                // ignored
            }
        }
        #endregion

        #endregion


    }
}
