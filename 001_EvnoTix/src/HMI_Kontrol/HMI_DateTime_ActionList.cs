/*
 * Backs the smart-tag panel that the Windows Forms designer shows for an HMI_DateTime control. The
 * designer calls GetSortedActionItems to build the panel. Its property items read and write
 * through the wrapper properties here, and its method items run the public handlers below by name.
 * Each handler first checks that the master page is open and, except ConnectSec, that a Connect is
 * set. It then opens a modal settings form on the control and writes the changed values back
 * through TypeDescriptor so the designer records them. DesignerActionUIService.Refresh rebuilds
 * the panel after tag or connection changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvnoTix.Genel_Formlar.Ayar_Araclari;
using EvnoTix.Genel_Formlar.Secim_Araclari;

namespace EvnoTix.HMI_Kontrol
{
    public class HMI_DateTime_ActionList : DesignerActionList
    {
        #region "Deðiþkenler"

        /// <summary>
        /// The control this panel edits; it is null when the component passed in is not an
        /// HMI_DateTime, because the constructor casts it with as.
        /// </summary>
        HMI_DateTime HMI_DateTime;

        /// <summary>
        /// Used only to call Refresh, which makes the designer call GetSortedActionItems again so
        /// text items such as the tag address and the connection name show their new values.
        /// </summary>
        DesignerActionUIService designerActionUISvc = null;
        

        #endregion


        public HMI_DateTime_ActionList(IComponent component)
            : base(component)
        {
            this.HMI_DateTime = component as HMI_DateTime;
            designerActionUISvc = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
        }

        /// <summary>
        /// Looks up a property of the control by name through TypeDescriptor. An unknown name
        /// throws ArgumentException with propName as the parameter name instead of returning null,
        /// so each setter and write-back below stops at a mismatched name.
        /// </summary>
        private PropertyDescriptor GetPropertyByName(String propName)
        {
            PropertyDescriptor prop;
            prop = TypeDescriptor.GetProperties(HMI_DateTime)[propName];
            if (null == prop)
                throw new ArgumentException(NesneDillerinden.HMI_dilinden(), propName);
            else
                return prop;
        }

        #region "Özellikler"

        /// <summary>
        /// Getters read the control directly, but setters go through the PropertyDescriptor. That
        /// routes the change through the designer's change notifications, so it is recorded and
        /// serialized with the form, which a plain assignment to the control would bypass.
        /// </summary>
        public Color BackColor
        {
            get { return HMI_DateTime.BackColor; }
            set { GetPropertyByName(NesneDillerinden.BackColor()).SetValue(HMI_DateTime, value); }
        }

        public Color ForeColor
        {
            get { return HMI_DateTime.ForeColor; }
            set { GetPropertyByName(NesneDillerinden.ForeColor()).SetValue(HMI_DateTime, value); }
        }

        public Color BorderColor
        {
            get { return HMI_DateTime.BorderColor; }
            set
            {
                GetPropertyByName(NesneDillerinden.BorderColor()).SetValue(HMI_DateTime, value);
            }
        }

        public int BorderSize
        {
            get { return HMI_DateTime.BorderSize; }
            set
            {
                GetPropertyByName(NesneDillerinden.BorderSize()).SetValue(HMI_DateTime, value);
            }
        }

        /// <summary>
        /// There is no setter, so the panel only displays the address as text.
        /// </summary>
        public string TagAdresi
        {
            get { return (HMI_DateTime.TagAdresi); }
        }

        /// <summary>
        /// Shown in the panel under this name but mapped to the control's CustomFormat property.
        /// </summary>
        public string Format
        {
            get
            {
                return (HMI_DateTime.CustomFormat);
            }
            set
            {
                GetPropertyByName(NesneDillerinden.CustomFormat()).SetValue(HMI_DateTime, value);
            }
        }

        public Veri_Okuma_Yazma Veri_iletisim
        {
            get { return HMI_DateTime.Veri_iletisim; }
            set { GetPropertyByName(NesneDillerinden.Veri_iletisim()).SetValue(HMI_DateTime, value); }
        }

        public HMI_Connect Connect
        {
            get { return HMI_DateTime.Connect; }
            set { GetPropertyByName(NesneDillerinden.connect()).SetValue(HMI_DateTime, value); }
        }

        #endregion

        /// <summary>
        /// Builds the panel from top to bottom in four groups: tag and communication, Connect,
        /// properties, and other settings. Items with the same category string are grouped together
        /// by the designer.
        /// </summary>
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            string tag = NesneDillerinden.Bos();
            tag = HMI_DateTime.TagAdresi;
            // A null address is replaced first so that the Trim call in the next check cannot
            // throw; an address that equals NesneDillerinden.Bos() once trimmed gets the same
            // fallback text.
            if (tag == null)
                tag = NesneDillerinden.Etiket_Yukleniyor();
            if (tag.Trim() == NesneDillerinden.Bos())
                tag = NesneDillerinden.Etiket_Yukleniyor();

            DesignerActionItemCollection Collection = new DesignerActionItemCollection();

            Collection.Add(new DesignerActionHeaderItem(NesneDillerinden.tag_ve_Veri_iletisim()));

            Collection.Add(new DesignerActionTextItem(NesneDillerinden.Tagadresi() + tag, NesneDillerinden.Aciklama_Resetlendi()));
            // For each DesignerActionMethodItem, the second argument must name a public method of
            // this class, such as TagListGoruntule or ConnectSec, because the framework finds and
            // invokes it by reflection; the final false keeps the item off the verb menu.
            Collection.Add(new DesignerActionMethodItem(this, NesneDillerinden.TagListGoruntule(), NesneDillerinden.TagIDDuzenle(), NesneDillerinden.Aciklama_Resetlendi(), NesneDillerinden.TagIDDuzenle(), false));
            Collection.Add(new DesignerActionMethodItem(this, NesneDillerinden.DinamikOzellik(), NesneDillerinden.DinamikOzeliklerDes(), NesneDillerinden.Dinamik_Kategori(), NesneDillerinden.DinamikOzeliklerDes(), false));
            Collection.Add(new DesignerActionMethodItem(this, NesneDillerinden.Olay_Yonetimi(), NesneDillerinden.Olay_YonetimiDes(), NesneDillerinden.Dinamik_Kategori(), NesneDillerinden.Olay_YonetimiDes(), false));

            Collection.Add(new DesignerActionHeaderItem(NesneDillerinden.Connect(), NesneDillerinden.Connect_velatar()));
            // When both saved names are present, the text shows the form and control names, but
            // only while Connect resolves. For example, names saved with Connect null gives no
            // text line, only the select button. If either name is null, the prompt text is shown
            // instead.
            if (HMI_DateTime.Connect_Form_Adi != null && HMI_DateTime.Connect_Name != null)
            {

                if (HMI_DateTime.Connect != null)
                    Collection.Add(new DesignerActionTextItem(HMI_DateTime.Connect_Form_Adi + NesneDillerinden.Form() + HMI_DateTime.Connect_Name, NesneDillerinden.Connect_velatar()));
            }
            else
                Collection.Add(new DesignerActionTextItem(NesneDillerinden.Connect_Sec(), NesneDillerinden.Connect_velatar()));
            Collection.Add(new DesignerActionMethodItem(this, NesneDillerinden.Connect_Sec1(), NesneDillerinden.Connect_SecDes(), NesneDillerinden.Connect_velatar(), NesneDillerinden.Connect_SecDes(), false));

            Collection.Add(new DesignerActionHeaderItem(NesneDillerinden.Ozellikler()));
            // Property items bind by their first string to the Format and Veri_iletisim properties
            // of this class, so edits made in the panel go through GetPropertyByName.
            Collection.Add(new DesignerActionPropertyItem(NesneDillerinden.Format(), NesneDillerinden.Format(), NesneDillerinden.Gorunum(), NesneDillerinden.FormatDes()));
            Collection.Add(new DesignerActionPropertyItem(NesneDillerinden.Veri_iletisim(), NesneDillerinden.Veri_iletisimDes(), NesneDillerinden.Gorunum(), NesneDillerinden.Veri_iletisimDes()));

            Collection.Add(new DesignerActionMethodItem(this, NesneDillerinden.DigerOzellikler(), NesneDillerinden.DigerOzelliklerDes(), NesneDillerinden.Diger_Kategori(), NesneDillerinden.DigerOzelliklerDes(), false));

            return Collection;
        }

        #region "Action List Ýþlemleri"

        /// <summary>
        /// Both guards return before anything is changed. TagAdresi_Getir lets the control pick its
        /// tag. The TagID it leaves is then written back through its descriptor so the designer
        /// keeps it, and Refresh redraws the tag text item.
        /// </summary>
        public void TagListGoruntule()
        {
            if (Tools.MasterPage_Acik_mi() == false)
            {
                MessageBox.Show(NesneDillerinden.MasterPage_Kapali(), NesneDillerinden.hmi_uyari(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (Connect == null)
            {
                MessageBox.Show(NesneDillerinden.hmi_once_connect_at(), NesneDillerinden.hmi_uyari(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                HMI_DateTime.TagSec = Goruntulenme_Durumu.Duzenleyiciyi_Ac;
                HMI_DateTime.TagAdresi_Getir();

                GetPropertyByName(NesneDillerinden.TagID()).SetValue(HMI_DateTime, HMI_DateTime.TagID);
                designerActionUISvc.Refresh(Component);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The Connect is prepared with DesignModda_BaslangicVerileri before the form opens, and
        /// the same control is handed to the form as all three targets. Once ShowDialog returns,
        /// the two dynamic settings the form may have changed on the control are set again through
        /// their descriptors so the designer records them.
        /// </summary>
        public void DinamikOzellik()
        {
            if (Tools.MasterPage_Acik_mi() == false)
            {
                MessageBox.Show(NesneDillerinden.MasterPage_Kapali(), NesneDillerinden.hmi_uyari(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (Connect == null)
            {
                MessageBox.Show(NesneDillerinden.hmi_once_connect_at(), NesneDillerinden.hmi_uyari(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    HMI_DateTime.Connect.DesignModda_BaslangicVerileri();
                    Dinamik_Ozellik_Form Frm = new Dinamik_Ozellik_Form();
                    Frm.Nesne = HMI_DateTime;
                    Frm.Nesne_KonumDegistirme = HMI_DateTime;
                    Frm.Nesne_Visibility_ve_Enable = HMI_DateTime;
                    Frm.ShowDialog();

                    GetPropertyByName(NesneDillerinden.dinamik_Visibility_Enable()).SetValue(HMI_DateTime, HMI_DateTime.dinamik_Visibility_Enable);
                    GetPropertyByName(NesneDillerinden.dinamikKonum()).SetValue(HMI_DateTime, HMI_DateTime.dinamikKonum);
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Uses the same guards and preparation as DinamikOzellik, but only the Nesne target is
        /// set, and no values are written back through descriptors after the form closes.
        /// </summary>
        public void OlayYonetimi()
        {
            if (Tools.MasterPage_Acik_mi() == false)
            {
                MessageBox.Show(NesneDillerinden.MasterPage_Kapali(), NesneDillerinden.hmi_uyari(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (Connect == null)
            {
                MessageBox.Show(NesneDillerinden.hmi_once_connect_at(), NesneDillerinden.hmi_uyari(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    HMI_DateTime.Connect.DesignModda_BaslangicVerileri();
                    EvnoTix.Genel_Formlar.Ayar_Araclari.Olay_Yonetimi_Form Frm = new EvnoTix.Genel_Formlar.Ayar_Araclari.Olay_Yonetimi_Form();
                    Frm.Nesne = HMI_DateTime;
                    Frm.ShowDialog();
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Follows the same pattern for the remaining settings form: the Connect is prepared, the
        /// control is passed as Nesne, and nothing is written back afterwards.
        /// </summary>
        public void DigerOzellikler()
        {
            if (Tools.MasterPage_Acik_mi() == false)
            {
                MessageBox.Show(NesneDillerinden.MasterPage_Kapali(), NesneDillerinden.hmi_uyari(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (Connect == null)
            {
                MessageBox.Show(NesneDillerinden.hmi_once_connect_at(), NesneDillerinden.hmi_uyari(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    HMI_DateTime.Connect.DesignModda_BaslangicVerileri();
                    Diger_Ozellikler_Form Frm = new Diger_Ozellikler_Form();
                    Frm.Nesne = HMI_DateTime;
                    Frm.ShowDialog();
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Unlike the other handlers, this one needs no existing Connect, because choosing one is
        /// its job. After the selection form closes, it stores the chosen Connect's Nesne_ID and
        /// the names of the connection and its form, flagging whether that form is the master page.
        /// It then refreshes the panel and calls Connect_Getir.
        /// </summary>
        public void ConnectSec()
        {
            if (Tools.MasterPage_Acik_mi() == false)
            {
                MessageBox.Show(NesneDillerinden.MasterPage_Kapali(), NesneDillerinden.hmi_uyari(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                ConnectListesi_Form CF = new ConnectListesi_Form();
                CF.Nesne = HMI_DateTime;
                CF.ShowDialog();

                // Kaydetme_Yardimci is given a value from Tools.Rastgele_Tam_Sayi both directly
                // and through its descriptor; only the descriptor write passes through the
                // designer's change notifications.
                HMI_DateTime.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                GetPropertyByName(NesneDillerinden.Kaydetme_Yardimci()).SetValue(HMI_DateTime, Tools.Rastgele_Tam_Sayi(-1));

                // Reads HMI_DateTime.Connect right after the dialog; if none was chosen, this
                // dereference throws and the catch ends the method before any name is stored.
                GetPropertyByName(NesneDillerinden.Connect_ID()).SetValue(HMI_DateTime, HMI_DateTime.Connect.Nesne_ID);

                // The two branches differ only in the Connect_Master_Page flag: it is true when
                // the connection's form has the master page name and false otherwise. The form and
                // control names are stored the same way in both.
                if (Tools.Nesnenin_Bulundugu_Form(HMI_DateTime.connect).Name == NesneDillerinden.hmi_ana_master_page_name())
                {
                    GetPropertyByName(NesneDillerinden.Connect_Master_Page()).SetValue(HMI_DateTime, true);
                    GetPropertyByName(NesneDillerinden.Connect_Form_Adi()).SetValue(HMI_DateTime, Tools.Nesnenin_Bulundugu_Form(HMI_DateTime.connect).Name);
                    GetPropertyByName(NesneDillerinden.Connect_Name()).SetValue(HMI_DateTime, HMI_DateTime.connect.Name);
                }
                else
                {
                    GetPropertyByName(NesneDillerinden.Connect_Master_Page()).SetValue(HMI_DateTime, false);
                    GetPropertyByName(NesneDillerinden.Connect_Form_Adi()).SetValue(HMI_DateTime, Tools.Nesnenin_Bulundugu_Form(HMI_DateTime.connect).Name);
                    GetPropertyByName(NesneDillerinden.Connect_Name()).SetValue(HMI_DateTime, HMI_DateTime.connect.Name);
                }


                // Refresh makes GetSortedActionItems run again, so the Connect group shows the
                // form and control names just stored.
                designerActionUISvc.Refresh(Component);

                HMI_DateTime.Connect_Getir();

                HMI_Connect Test = HMI_DateTime.Connect;
                HMI_DateTime.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                GetPropertyByName(NesneDillerinden.Kaydetme_Yardimci()).SetValue(HMI_DateTime, Tools.Rastgele_Tam_Sayi(-1));
            }
            catch (Exception)
            {

            }
        }
        #endregion

    }
}
