/*
 * Supplies the smart-tag panel for an HMI_Grafik_Line control in the Windows Forms designer. Each
 * wrapper property reads straight from the control but writes through a PropertyDescriptor looked
 * up by name, so edits pass through the designer's change tracking. GetSortedActionItems builds
 * the panel from headers, property items bound to these wrappers by name, and method items that
 * call the action methods below. Every action method first checks Tools.MasterPage_Acik_mi(). All
 * but ConnectSec then require a Connect, call its DesignModda_BaslangicVerileri and open a modal
 * form on the control, and some push changed fields back through descriptors afterwards.
 * designerActionUISvc.Refresh rebuilds the panel after the title text or the connection changes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

using EvnoTix.Genel_Formlar.Ayar_Araclari;
using EvnoTix.Genel_Formlar.Secim_Araclari;

namespace EvnoTix.HMI_Kontrol
{
    public class HMI_Grafik_Line_ActionList : DesignerActionList
    {
        /// <summary>
        /// The control being edited. It is null when the component passed in is not an
        /// HMI_Grafik_Line, and then every wrapper getter throws a NullReferenceException.
        /// </summary>
        HMI_Grafik_Line nesne;
        /// <summary>
        /// Fetched once in the constructor. Calling Refresh on it makes the panel call
        /// GetSortedActionItems again, so text items pick up new values.
        /// </summary>
        DesignerActionUIService designerActionUISvc = null;

        public HMI_Grafik_Line_ActionList(IComponent component)
            : base(component)
        {
            this.nesne = component as HMI_Grafik_Line;
            designerActionUISvc = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
        }

        /// <summary>
        /// Looks the property up through TypeDescriptor, so it also finds properties that designers
        /// or type providers add. An unknown name throws ArgumentException, with propName as the
        /// parameter name. Setting a value through the returned descriptor, instead of assigning
        /// the property directly, lets the designer host record the change for undo and code
        /// serialization.
        /// </summary>
        private PropertyDescriptor GetPropertyByName(String propName)
        {
            PropertyDescriptor prop;
            prop = TypeDescriptor.GetProperties(nesne)[propName];
            if (prop == null)
                throw new ArgumentException(a.bz.drw(), propName);

            return prop;
        }

        //HMI_Grafik_Line
        #region HMI_Grafik_Line

        public Cizgi_Ozelligi CizgiOzelligi
        {
            get { return nesne.CizgiOzelligi; }
            // The same name is also the member name of a smart-tag item in GetSortedActionItems.
            // It must therefore name a public property both on this list, where the panel binds,
            // and on the control, where the value is written. The wrappers below follow the same
            // pattern: read directly, write through the descriptor.
            set { GetPropertyByName(a.bz.efu()).SetValue(nesne, value); }
        }

        public bool Izgara
        {
            get { return nesne.Izgara; }
            set { GetPropertyByName(a.bz.efv()).SetValue(nesne, value); }
        }

        public Color Izgara_Rengi
        {
            get { return nesne.Izgara_Rengi; }
            set { GetPropertyByName(a.bz.efw()).SetValue(nesne, value); }
        }

        public Color XEkseni_EksenRengi
        {
            get { return nesne.XEkseni_EksenRengi; }
            set { GetPropertyByName(a.bz.efx()).SetValue(nesne, value); }
        }

        public Color XEkseni_YaziRengi
        {
            get { return nesne.XEkseni_YaziRengi; }
            set { GetPropertyByName(a.bz.efy()).SetValue(nesne, value); }
        }

        public int XEkseni_YaziAcisi
        {
            get { return nesne.XEkseni_YaziAcisi; }
            set { GetPropertyByName(a.bz.efz()).SetValue(nesne, value); }
        }

        public Color YEkseni_EksenRengi
        {
            get { return nesne.YEkseni_EksenRengi; }
            set { GetPropertyByName(a.bz.ega()).SetValue(nesne, value); }
        }

        public Color YEkseni_YaziRengi
        {
            get { return nesne.YEkseni_YaziRengi; }
            set { GetPropertyByName(a.bz.egb()).SetValue(nesne, value); }
        }

        public int YEkseni_YaziAcisi
        {
            get { return nesne.YEkseni_YaziAcisi; }
            set { GetPropertyByName(a.bz.egc()).SetValue(nesne, value); }
        }

        public bool Baslik_Goster
        {
            get { return nesne.Baslik_Goster; }
            set { GetPropertyByName(a.bz.egd()).SetValue(nesne, value); }
        }

        public bool Cizgi_Aciklamasi_Goster
        {
            get { return nesne.Cizgi_Aciklamasi_Goster; }
            set { GetPropertyByName(a.bz.ege()).SetValue(nesne, value); }
        }

        public Color BaslikColor
        {
            get { return nesne.BaslikColor; }
            set { GetPropertyByName(a.bz.egf()).SetValue(nesne, value); }
        }

        public bool Noktada_Deger_Goster
        {
            get { return nesne.Noktada_Deger_Goster; }
            set { GetPropertyByName(a.bz.egg()).SetValue(nesne, value); }
        }

        public Color Noktada_Deger_YaziRengi
        {
            get { return nesne.Noktada_Deger_YaziRengi; }
            set { GetPropertyByName(a.bz.egh()).SetValue(nesne, value); }
        }

        #endregion

        //BaseControl
        #region BaseControl

        public Color ForeColor
        {
            get { return nesne.ForeColor; }
            set { GetPropertyByName(a.bz.dxq()).SetValue(nesne, value); }
        }

        public Color BorderColor
        {
            get { return nesne.BorderColor; }
            set { GetPropertyByName(a.bz.dxr()).SetValue(nesne, value); }
        }

        public int BorderSize
        {
            get { return nesne.BorderSize; }
            set { GetPropertyByName(a.bz.dxs()).SetValue(nesne, value); }
        }

        #endregion

        //Connect
        #region Connect

        public HMI_Connect Connect
        {
            // Read-only, so it gets no property item. The action methods test it for null to
            // decide whether a connection has been chosen.
            get { return nesne.Connect; }
        }

        #endregion

        /// <summary>
        /// The designer calls this each time the panel is shown or refreshed, so the connection
        /// text always reflects the current state. Items are grouped by their category argument. A
        /// method item names a public method of this list, and its final false keeps it out of the
        /// designer verbs.
        /// </summary>
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection items = new DesignerActionItemCollection();


            //Ozellikler
            items.Add(new DesignerActionHeaderItem(a.bz.egi()));
            items.Add(new DesignerActionMethodItem(this, a.bz.egj(), a.bz.egk(), a.bz.dyf(), a.bz.egk(), false));
            items.Add(new DesignerActionMethodItem(this, a.bz.dyg(), a.bz.eaf(), a.bz.dyf(), a.bz.eaf(), false));

            //Conenct
            items.Add(new DesignerActionHeaderItem(a.bz.dyi(), a.bz.dyj()));
            // When both saved names are set, the text item shows them joined, but only while
            // Connect resolves to an object; otherwise nothing is added. When either name is null,
            // a fixed text item is shown instead.
            if (nesne.Connect_Form_Adi != null && nesne.Connect_Name != null)
            {
                if (nesne.Connect != null)
                    items.Add(new DesignerActionTextItem(nesne.Connect_Form_Adi + a.bz.dyk() + nesne.Connect_Name, a.bz.dyj()));
            }
            else
                items.Add(new DesignerActionTextItem(a.bz.dyl(), a.bz.dyj()));

            items.Add(new DesignerActionMethodItem(this, a.bz.dym(), a.bz.egl(), a.bz.dyj(), a.bz.egl(), false));


            //Görsel
            items.Add(new DesignerActionHeaderItem(a.bz.egm()));

            // A property item resolves its first argument by reflection against this list's public
            // properties. That is why the wrappers above mirror the control's properties.
            items.Add(new DesignerActionPropertyItem(a.bz.efu(), a.bz.egn(), a.bz.ego(), a.bz.egn()));

            items.Add(new DesignerActionPropertyItem(a.bz.ege(), a.bz.egp(), a.bz.ego(), a.bz.egp()));

            items.Add(new DesignerActionPropertyItem(a.bz.dxr(), a.bz.dyu(), a.bz.dyv(), a.bz.egq()));
            items.Add(new DesignerActionPropertyItem(a.bz.dxs(), a.bz.dyx(), a.bz.dyv(), a.bz.dyx()));

            // Here one name serves as member, label, category and description.
            items.Add(new DesignerActionPropertyItem(a.bz.efv(), a.bz.efv(), a.bz.efv(), a.bz.efv()));
            items.Add(new DesignerActionPropertyItem(a.bz.efw(), a.bz.egr(), a.bz.efv(), a.bz.egr()));

            items.Add(new DesignerActionPropertyItem(a.bz.egd(), a.bz.egs(), a.bz.egt(), a.bz.egs()));
            // A method item placed in the same category as the title display options, so the title
            // text editor appears next to them.
            items.Add(new DesignerActionMethodItem(this, a.bz.egu(), a.bz.egv(), a.bz.egt(), a.bz.egv(), false));
            items.Add(new DesignerActionPropertyItem(a.bz.egf(), a.bz.egw(), a.bz.egt(), a.bz.egw()));

            items.Add(new DesignerActionPropertyItem(a.bz.egg(), a.bz.egx(), a.bz.egy(), a.bz.egx()));
            items.Add(new DesignerActionPropertyItem(a.bz.egh(), a.bz.egz(), a.bz.egy(), a.bz.egz()));


            //X
            items.Add(new DesignerActionHeaderItem(a.bz.eha(), a.bz.ehb()));

            items.Add(new DesignerActionPropertyItem(a.bz.efx(), a.bz.ehc(), a.bz.ehb(), a.bz.ehc()));
            items.Add(new DesignerActionPropertyItem(a.bz.efy(), a.bz.ehd(), a.bz.ehb(), a.bz.ehd()));
            items.Add(new DesignerActionPropertyItem(a.bz.efz(), a.bz.ehe(), a.bz.ehb(), a.bz.ehe()));


            //Y
            items.Add(new DesignerActionHeaderItem(a.bz.ehf(), a.bz.ehg()));

            // The Y axis items reuse the X axis labels and descriptions. Only the bound member and
            // the category differ.
            items.Add(new DesignerActionPropertyItem(a.bz.ega(), a.bz.ehc(), a.bz.ehg(), a.bz.ehc()));
            items.Add(new DesignerActionPropertyItem(a.bz.egb(), a.bz.ehd(), a.bz.ehg(), a.bz.ehd()));
            items.Add(new DesignerActionPropertyItem(a.bz.egc(), a.bz.ehe(), a.bz.ehg(), a.bz.ehe()));


            //Diger Ozellikler_Button
            items.Add(new DesignerActionMethodItem(this, a.bz.dzm(), a.bz.ehh(), a.bz.dyz(), a.bz.ehh(), false));

            return items;
        }

        #region Actions

        /// <summary>
        /// Opens the dynamic-property form with the control assigned to all three of its targets.
        /// After the dialog closes, the current dinamik_Visibility_Enable and dinamikKonum values
        /// are set back through their descriptors. This raises the designer's change notifications
        /// for whatever values the form left in them.
        /// </summary>
        public void DinamikOzellik()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                // Each action stops here, with a warning, while Tools.MasterPage_Acik_mi() returns
                // false.
                MessageBox.Show(a.bz.ehi(), a.bz.eft(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Connect == null)
                MessageBox.Show(a.bz.efs(), a.bz.eft(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                // Any exception from the connection or the form is caught and dropped, so the
                // action ends without a message.
                try
                {
                    // Runs before the form is created, as in every action that needs a connection.
                    nesne.Connect.DesignModda_BaslangicVerileri();
                    Dinamik_Ozellik_Form FRM = new Dinamik_Ozellik_Form();
                    FRM.Nesne = nesne;
                    FRM.Nesne_KonumDegistirme = nesne;
                    FRM.Nesne_Visibility_ve_Enable = nesne;
                    FRM.ShowDialog();
                    GetPropertyByName(a.bz.dxn()).SetValue(nesne, nesne.dinamik_Visibility_Enable);
                    GetPropertyByName(a.bz.dxo()).SetValue(nesne, nesne.dinamikKonum);
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Opens the event-management form. Nothing is written back through descriptors afterwards.
        /// </summary>
        public void OlayYonetimi()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(a.bz.ehi(), a.bz.eft(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Connect == null)
                MessageBox.Show(a.bz.efs(), a.bz.eft(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                try
                {
                    nesne.Connect.DesignModda_BaslangicVerileri();
                    Olay_Yonetimi_Form FRM = new Olay_Yonetimi_Form();
                    FRM.Nesne = nesne;
                    FRM.ShowDialog();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Copies statik_BaslikText into the text editor and reads the edited value back after the
        /// dialog. It then stores that value through its descriptor, calls Text_Guncelle and
        /// refreshes the panel. Unlike the other actions, it re-reads the component when nesne is
        /// null and shows the exception message instead of dropping it.
        /// </summary>
        public void BaslikTextDuzenle()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(a.bz.ehi(), a.bz.eft(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (nesne == null)
                nesne = Component as HMI_Grafik_Line;
            if (nesne.Connect == null)
                MessageBox.Show(a.bz.efs(), a.bz.eft(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                try
                {
                    nesne.Connect.DesignModda_BaslangicVerileri();
                    Text_Duzenle_Form FRM = new Text_Duzenle_Form();
                    FRM.Nesne = nesne;
                    FRM.statikText = nesne.statik_BaslikText;
                    FRM.ShowDialog();
                    nesne.statik_BaslikText = FRM.statikText;
                    GetPropertyByName(a.bz.ehj()).SetValue(nesne, nesne.statik_BaslikText);
                    nesne.Text_Guncelle();
                    designerActionUISvc.Refresh(Component);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// After the advanced form closes, SabitSinirCizgiVerileri and CizgiVerileri are passed
        /// back through their descriptors so the designer records them.
        /// </summary>
        public void GelismisOzellikler()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(a.bz.ehi(), a.bz.eft(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Connect == null)
                MessageBox.Show(a.bz.efs(), a.bz.eft(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                try
                {
                    nesne.Connect.DesignModda_BaslangicVerileri();
                    GrafikLine_GelismisOzellik_Form FRM = new GrafikLine_GelismisOzellik_Form();
                    FRM.Nesne = nesne;
                    FRM.ShowDialog();

                    GetPropertyByName(a.bz.ehk()).SetValue(nesne, nesne.SabitSinirCizgiVerileri);
                    GetPropertyByName(a.bz.ehl()).SetValue(nesne, nesne.CizgiVerileri);
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Opens the remaining-settings form. Like OlayYonetimi, it writes nothing back.
        /// </summary>
        public void DigerOzellikler()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(a.bz.ehi(), a.bz.eft(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Connect == null)
                MessageBox.Show(a.bz.efs(), a.bz.eft(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                try
                {
                    nesne.Connect.DesignModda_BaslangicVerileri();
                    Diger_Ozellikler_Form FRM = new Diger_Ozellikler_Form();
                    FRM.Nesne = nesne;
                    FRM.ShowDialog();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Makes no Connect null check before the dialog, since the list form is where the
        /// connection is set. If none is set, the later reads of nesne.Connect and nesne.connect
        /// throw and end in the catch.
        /// </summary>
        public void ConnectSec()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(a.bz.ehi(), a.bz.eft(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                ConnectListesi_Form FRM = new ConnectListesi_Form();
                FRM.Nesne = nesne;
                FRM.ShowDialog();
                // A value from Tools.Rastgele_Tam_Sayi(-1) goes into Kaydetme_Yardimci, and
                // another is set through a descriptor. The same is done again at the end. Each
                // descriptor write raises a change notification.
                nesne.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                GetPropertyByName(a.bz.dzu()).SetValue(nesne, Tools.Rastgele_Tam_Sayi(-1));
                // Stores the chosen connection's Nesne_ID on the control.
                GetPropertyByName(a.bz.dzv()).SetValue(nesne, nesne.Connect.Nesne_ID);
                // The boolean property is set true only when the form holding the connection has
                // the expected fixed name. Both branches store that form's name and the
                // connection's name.
                if (Tools.Nesnenin_Bulundugu_Form(nesne.connect).Name == a.bz.dmo())
                {
                    GetPropertyByName(a.bz.dzw()).SetValue(nesne, true);
                    GetPropertyByName(a.bz.dzx()).SetValue(nesne, Tools.Nesnenin_Bulundugu_Form(nesne.connect).Name);
                    GetPropertyByName(a.bz.dzy()).SetValue(nesne, nesne.connect.Name);
                }
                else
                {
                    GetPropertyByName(a.bz.dzw()).SetValue(nesne, false);
                    GetPropertyByName(a.bz.dzx()).SetValue(nesne, Tools.Nesnenin_Bulundugu_Form(nesne.connect).Name);
                    GetPropertyByName(a.bz.dzy()).SetValue(nesne, nesne.connect.Name);

                }
                // Makes GetSortedActionItems run again, so the connection text item shows the new
                // form and connection names.
                designerActionUISvc.Refresh(Component);
                nesne.Connect_Getir();

                HMI_Connect connect = nesne.Connect;

                nesne.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                GetPropertyByName(a.bz.dzu()).SetValue(nesne, Tools.Rastgele_Tam_Sayi(-1));
            }
            catch (Exception) { }
        }

        #endregion
    }
}
