/*
 * Supplies the smart-tag panel that the Windows Forms designer shows for an HMI_ImageList.
 * GetSortedActionItems builds the panel from headers, from property items bound by name to this
 * class's color and border properties, and from method items bound by name to its public methods.
 * The dialog methods check that the master page is open and, apart from ConnectSec, that a
 * connection is set. They then open a modal form on the component and write the edited values back
 * through property descriptors. Changes go through TypeDescriptor so the designer sees them as
 * component changes, not as plain field writes.
 */
using System;
using System.Drawing.Design;

using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using EvnoTix.HMI_Kontrol;
using EvnoTix.Genel_Formlar.Ayar_Araclari;
using EvnoTix.Genel_Formlar.Secim_Araclari;

namespace EvnoTix.HMI_Kontrol
{
    public class HMI_ImageList_ActionList : DesignerActionList
    {
        /// <summary>
        /// The component this panel edits. Every member dereferences it, so the constructor must
        /// receive an HMI_ImageList.
        /// </summary>
        private HMI_ImageList Nesne;
        /// <summary>
        /// Used by ConnectSec to refresh the open panel so that the new connection text appears.
        /// </summary>
        private DesignerActionUIService designerAct = null;

        public HMI_ImageList_ActionList(IComponent component)
            : base(component)
        {
            Nesne = component as HMI_ImageList;
            designerAct = GetService(typeof(DesignerActionUIService))
                as DesignerActionUIService;

        }

        /// <summary>
        /// Looks up a property of the component by name. It throws ArgumentException carrying the
        /// name when no such property exists, so a misspelled name surfaces at once instead of
        /// writing nothing.
        /// </summary>
        private PropertyDescriptor GetProperty(string propertyName)
        {
            // Access the properties.
            PropertyDescriptor prop = TypeDescriptor.GetProperties(Nesne)[propertyName];
            if (prop == null)
                throw new ArgumentException("Olmayan Property", propertyName);
            else
                return prop;
        }

        # region Properties

        public Color BackColor
        {
            get { return Nesne.BackColor; }
            // Setters write through the property descriptor so the designer is notified of the
            // change and can serialize and undo it. Getters read the component directly.
            set
            {
                GetProperty("BackColor").SetValue(Nesne, value);

            }
        }

        public Color ForeColor
        {
            get { return Nesne.ForeColor; }
            set
            {
                GetProperty("ForeColor").SetValue(Nesne, value);

            }
        }

        public Color BorderColor
        {
            get { return Nesne.BorderColor; }
            set
            {
                GetProperty("BorderColor").SetValue(Nesne, value);
            }
        }
        public int BorderSize
        {
            get { return Nesne.BorderSize; }
            set
            {
                GetProperty("BorderSize").SetValue(Nesne, value);
            }
        }

        public string TagAdresi
        {
            get { return Nesne.TagAdresi; }
        }

        public HMI_Connect Connect
        {
            get { return Nesne.Connect; }
        }

        #endregion

        /// <summary>
        /// The designer calls this each time the panel is built or refreshed. Property item names
        /// and method item names are resolved by reflection on this class, so renaming a property
        /// or method here breaks the matching item. Passing false keeps the method items off the
        /// designer verb menu.
        /// </summary>
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection actionItems = new DesignerActionItemCollection();

            actionItems.Add(new DesignerActionHeaderItem(Yazilar.HMI_Image_Listesi_Nesnesi));

            actionItems.Add(new DesignerActionMethodItem(this, "TagListGoruntule", Yazilar.Nesne_Tag_Ayarlari, Yazilar.Nesne_Kategorileri, Yazilar.Nesne_Tag_Ayarlari, false));
            actionItems.Add(new DesignerActionMethodItem(this, "DigerOzellikler", Yazilar.Ozellikler, Yazilar.Nesne_Kategorileri, Yazilar.Ozellikler, false));
            actionItems.Add(new DesignerActionHeaderItem(Yazilar.Aktif_Connect_Nesnesi, Yazilar.Baglantilar));

            // The saved connection appears as "Form.Name" only when both names are stored and
            // Connect resolves. For example, "FormA" and "connect1" give "FormA.connect1". If
            // either name is null, a prompt to choose a connection is shown instead. If both names
            // are set but Connect is null, no text line appears.
            if (Nesne.Connect_Form_Adi != null && Nesne.Connect_Name != null)
            {
                if (Nesne.Connect != null)
                    actionItems.Add(new DesignerActionTextItem(Nesne.Connect_Form_Adi + "."
                        + Nesne.Connect_Name, Yazilar.Baglantilar));
            }
            else
                actionItems.Add(new DesignerActionTextItem(Yazilar.Baglantilar_Connect_Belirle, Yazilar.Baglantilar));


            actionItems.Add(new DesignerActionMethodItem(this, "ConnectSec", Yazilar.Baglantilar_Connect_Sec, Yazilar.Baglantilar, Yazilar.Baglantilar_Connect_Sec, false));

            actionItems.Add(new DesignerActionHeaderItem(Yazilar.Nesne_Gorunum_ve_KalinlikRenk));

            actionItems.Add(new DesignerActionPropertyItem("BackColor", Yazilar.Nesne_Renk_BackColor, Yazilar.Nesne_Gorunum_ve_KalinlikRenk, Yazilar.Nesne_Renk_BackColor_Aciklama));
            actionItems.Add(new DesignerActionPropertyItem("BorderColor", Yazilar.Nesne_Renk_BorderColor, Yazilar.Nesne_Gorunum_ve_KalinlikRenk, Yazilar.Nesne_Renk_BorderColor_Aciklama));

            actionItems.Add(new DesignerActionPropertyItem("BorderSize", Yazilar.Nesne_Kalinlik_BorderSize, Yazilar.Nesne_Gorunum_ve_KalinlikRenk, Yazilar.Nesne_Kalinlik_BorderSize));


            actionItems.Add(new DesignerActionMethodItem(this, "DinamikOzellik", Yazilar.Nesne_Dinamik_Ozellikler, Yazilar.Diger_Nesne_Ayarlari, Yazilar.Nesne_Dinamik_Ozellikler, false));

            return actionItems;
        }

        #region Metodlar

        /// <summary>
        /// Each guard shows a warning and returns when the master page is closed or no connection
        /// is set.
        /// </summary>
        public void TagListGoruntule()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(Yazilar.Hata_Taglist_MasterPage_Acin, Yazilar.Dikkat, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (Connect == null)
            {
                MessageBox.Show(Yazilar.Nesneyi_Kontrol_Hata_Cerivesine_Alin, Yazilar.Dikkat, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Here TagAdresi is read before TagID is written back, so the value the list step
            // set is the one committed. Designer.TagListSecimi uses the reverse order.
            try
            {
                Nesne.TagSec = Goruntulenme_Durumu.Duzenleyiciyi_Ac;

                _ = Nesne.TagAdresi;

                // Writing TagID back unchanged through its descriptor registers a component
                // change, so the designer keeps whatever TagID the previous steps left.
                GetProperty("TagID").SetValue(Nesne, Nesne.TagID);
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Uses the same guards as TagListGoruntule. The same component is handed to the dialog
        /// under five roles, and the dialog edits it in place.
        /// </summary>
        public void DinamikOzellik()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(Yazilar.Hata_Taglist_MasterPage_Acin, Yazilar.Dikkat, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (Connect == null)
            {
                MessageBox.Show(Yazilar.Nesneyi_Kontrol_Hata_Cerivesine_Alin, Yazilar.Dikkat, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {

                // Each dialog-opening method calls this on the connection before it constructs its
                // form.
                Nesne.Connect.DesignModda_BaslangicVerileri();

                Dinamik_Ozellik_Form Form = new Dinamik_Ozellik_Form();

                Form.Nesne = Nesne;
                Form.Nesne_RenkDegistirme = Nesne;
                Form.Nesne_KonumDegistirme = Nesne;
                Form.Nesne_Visibility_ve_Enable = Nesne;
                Form.Nesne_ImageDegistirme = Nesne;

                Form.ShowDialog();

                // After the modal dialog closes, however it was closed, each dynamic setting is
                // written back to itself so the designer records the edits made in place.
                GetProperty("dinamikRenk").SetValue(Nesne, Nesne.dinamikRenk);
                GetProperty("dinamikImage").SetValue(Nesne, Nesne.dinamikImage);
                GetProperty("dinamik_Visibility_Enable").SetValue(Nesne, Nesne.dinamik_Visibility_Enable);
                GetProperty("dinamikKonum").SetValue(Nesne, Nesne.dinamikKonum);



            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Uses the same guards and setup as DinamikOzellik, but writes nothing back after the
        /// dialog closes.
        /// </summary>
        public void OlayYonetimi()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(Yazilar.Hata_Taglist_MasterPage_Acin, Yazilar.Dikkat, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (Connect == null)
            {
                MessageBox.Show(Yazilar.Nesneyi_Kontrol_Hata_Cerivesine_Alin, Yazilar.Dikkat, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                Nesne.Connect.DesignModda_BaslangicVerileri();

                Olay_Yonetimi_Form Form = new Olay_Yonetimi_Form();

                Form.Nesne = Nesne;

                Form.ShowDialog();

            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Shows a different warning text (Hata_MasterPage_Acin) when the master page is closed.
        /// Otherwise it follows the same pattern of guards, setup and dialog, and writes nothing
        /// back.
        /// </summary>
        public void DigerOzellikler()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(Yazilar.Hata_MasterPage_Acin, Yazilar.Dikkat, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            if (Connect == null)
            {
                MessageBox.Show(Yazilar.Nesneyi_Kontrol_Hata_Cerivesine_Alin, Yazilar.Dikkat, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            try
            {
                Nesne.Connect.DesignModda_BaslangicVerileri();

                Diger_Ozellikler_Form Form = new Diger_Ozellikler_Form();

                Form.Nesne = Nesne;

                Form.ShowDialog();

            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        /// <summary>
        /// This method has no Connect check, since this is where the connection is chosen. After
        /// the list form closes, the component stores the chosen connection's ID, the name of the
        /// form the connection sits on, and the connection's own name.
        /// </summary>
        public void ConnectSec()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(Yazilar.Hata_Taglist_MasterPage_Acin, Yazilar.Dikkat, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                ConnectListesi_Form Form = new ConnectListesi_Form();

                Form.Nesne = Nesne;

                Form.ShowDialog();

                // The direct assignment and the descriptor write each draw their own random
                // integer, so the value that stays is the second one. The descriptor write is what
                // marks the component as changed.
                Nesne.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi();
                GetProperty("Kaydetme_Yardimci").SetValue(Nesne, Tools.Rastgele_Tam_Sayi());

                GetProperty("Connect_Nesne_ID").SetValue(Nesne, Nesne.Connect.Nesne_ID);

                // Connect_Bagli_mi is true only when the connection sits on the form named
                // 100_Istasyon_MASTER. The form name and connection name are stored in both
                // branches.
                if (Tools.Nesnenin_Bulundugu_Form(Nesne.connect).Name == "100_Istasyon_MASTER")
                {
                    GetProperty("Connect_Bagli_mi").SetValue(Nesne, true);
                    GetProperty("Connect_Form_Adi").SetValue(Nesne, Tools.Nesnenin_Bulundugu_Form(Nesne.connect).Name);
                    GetProperty("Connect_Name").SetValue(Nesne, Nesne.connect.Name);
                }
                else
                {
                    GetProperty("Connect_Bagli_mi").SetValue(Nesne, false);
                    GetProperty("Connect_Form_Adi").SetValue(Nesne, Tools.Nesnenin_Bulundugu_Form(Nesne.connect).Name);
                    GetProperty("Connect_Name").SetValue(Nesne, Nesne.connect.Name);
                }

                // Refreshing re-runs GetSortedActionItems, so the connection line shows the names
                // just stored.
                designerAct.Refresh(Component);

                Nesne.Connect_Getir();


                HMI_Connect temp = Nesne.Connect;


                // A second pair of random writes, made after Connect_Getir, records one more
                // change once the connection has been fetched.
                Nesne.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi();
                GetProperty("Kaydetme_Yardimci").SetValue(Nesne, Tools.Rastgele_Tam_Sayi());

            }
            catch (Exception ex)
            {
            }
        }

    }
}
