/*
 * Supplies the design-time smart-tag panel that the Windows Forms designer shows for an
 * HMI_AlarmList control. The constructor captures the control and the DesignerActionUIService.
 * GetSortedActionItems builds the panel from headers, a connection text line, property items bound
 * by name to this class's wrapper properties, and method items bound by name to its public
 * methods. Each wrapper property reads straight from the control but writes through the control's
 * PropertyDescriptor, fetched by OzellikGetir. The action methods first check that the master page
 * is open and, except for ConnectSec, that a connection exists; they then open an editor dialog on
 * the control and write the values it left back through descriptors.
 */
using EvnoTix.Genel_Formlar.Ayar_Araclari;
using EvnoTix.Genel_Formlar.Secim_Araclari;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Every DesignerActionPropertyItem and DesignerActionMethodItem in GetSortedActionItems names
    /// a public member of this class by string, so renaming such a member without changing the
    /// string breaks its panel entry.
    /// </summary>
    public class HMI_AlarmList_ActionList : DesignerActionList
    {
        /// <summary>
        /// Set by an as-cast, so it is null when the component is not an HMI_AlarmList, and every
        /// wrapper getter and action method then dereferences null.
        /// </summary>
        private HMI_AlarmList kontrol;
        /// <summary>
        /// Used only by ConnectSec to redraw the panel after the stored connection names change.
        /// </summary>
        private DesignerActionUIService uiService = null;


        public HMI_AlarmList_ActionList(IComponent component)
          : base(component)
        {
            kontrol = component as HMI_AlarmList;
            uiService = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
        }

        /// <summary>
        /// Looks up the named property on the control's type descriptor and throws
        /// ArgumentException, with the name as the parameter name, when it is absent. In
        /// DinamikOzellik, AlarmList and ConnectSec that exception reaches an empty catch; in
        /// DigerOzellikler its message is shown.
        /// </summary>
        private PropertyDescriptor OzellikGetir(string ozellikAdi)
        {
            PropertyDescriptor propertyDescriptor = TypeDescriptor.GetProperties(kontrol)[ozellikAdi];
            if (propertyDescriptor == null)
                throw new ArgumentException("Property wasn't found on Control!", ozellikAdi);
            return propertyDescriptor;
        }

        /// <summary>
        /// Getters read the control directly, while setters go through the PropertyDescriptor as
        /// the designer's property grid would, so the designer can record and serialize the change.
        /// Every writable wrapper below follows this shape.
        /// </summary>
        public Color BackColor
        {
            get
            {
                return kontrol.BackColor;
            }
            set
            {
                OzellikGetir("BackColor").SetValue(kontrol, value);
            }
        }

        public Color ForeColor
        {
            get
            {
                return kontrol.ForeColor;
            }
            set
            {
                OzellikGetir("ForeColor").SetValue(kontrol, value);
            }
        }
        public Color BorderColor
        {
            get
            {
                return kontrol.BorderColor;
            }
            set
            {
                OzellikGetir("BorderColor").SetValue(kontrol, value);
            }
        }
        public int BorderSize
        {
            get
            {
                return kontrol.BorderSize;
            }
            set
            {
                OzellikGetir("BorderSize").SetValue(kontrol, value);
            }
        }
        /// <summary>
        /// Width and visibility pairs for each column mirror the control's properties, and the
        /// values are passed unchecked to the control's own setters.
        /// </summary>
        public int ID_Sutunu_Genislik
        {
            get
            {
                return kontrol.ID_Sutunu_Genislik;
            }
            set
            {
                OzellikGetir("ID_Sutunu_Genislik").SetValue(kontrol, value);
            }
        }
        public bool ID_Sutunu
        {
            get
            {
                return kontrol.ID_Sutunu;
            }
            set
            {
                OzellikGetir("ID_Sutunu").SetValue(kontrol, value);
            }
        }
        public int Tarih_Sutunu_Genislik
        {
            get
            {
                return kontrol.Tarih_Sutunu_Genislik;
            }
            set
            {
                OzellikGetir("Tarih_Sutunu_Genislik").SetValue(kontrol, value);
            }
        }
        public bool Tarih_Sutunu
        {
            get
            {
                return kontrol.Tarih_Sutunu;
            }
            set
            {
                OzellikGetir("Tarih_Sutunu").SetValue(kontrol, value);
            }
        }
        public int Saat_Sutunu_Genislik
        {
            get
            {
                return kontrol.Saat_Sutunu_Genislik;
            }
            set
            {
                OzellikGetir("Saat_Sutunu_Genislik").SetValue(kontrol, value);
            }
        }
        public bool Saat_Sutunu
        {
            get
            {
                return kontrol.Saat_Sutunu;
            }
            set
            {
                OzellikGetir("Saat_Sutunu").SetValue(kontrol, value);
            }
        }
        public int Adres_Sutunu_Genislik
        {
            get
            {
                return kontrol.Adres_Sutunu_Genislik;
            }
            set
            {
                OzellikGetir("Adres_Sutunu_Genislik").SetValue(kontrol, value);
            }
        }
        public bool Adres_Sutunu
        {
            get
            {
                return kontrol.Adres_Sutunu;
            }
            set
            {
                OzellikGetir("Adres_Sutunu").SetValue(kontrol, value);
            }
        }
        public int Mesaj_Sutunu_Genislik
        {
            get
            {
                return kontrol.Mesaj_Sutunu_Genislik;
            }
            set
            {
                OzellikGetir("Mesaj_Sutunu_Genislik").SetValue(kontrol, value);
            }
        }
        public bool Mesaj_Sutunu
        {
            get
            {
                return kontrol.Mesaj_Sutunu;
            }
            set
            {
                OzellikGetir("Mesaj_Sutunu").SetValue(kontrol, value);
            }
        }
        /// <summary>
        /// Read-only, with no descriptor setter, and it is not listed as a panel item.
        /// </summary>
        public string TagAdresi
        {
            get { return kontrol.TagAdresi; }
        }
        /// <summary>
        /// Reads the control's Connect; DinamikOzellik, AlarmList and DigerOzellikler use it as
        /// their guard before opening a dialog.
        /// </summary>
        public HMI_Connect Connect
        {
            get { return kontrol.Connect; }
        }
        /// <summary>
        /// Rebuilt each time the panel is requested, including after uiService.Refresh. The order
        /// of the Add calls is the panel order, and each item appears under the header whose
        /// category string matches its own.
        /// </summary>
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection actionItemCollection = new DesignerActionItemCollection();
            actionItemCollection.Add(new DesignerActionHeaderItem("Hızlı Erişim"));
            actionItemCollection.Add(new DesignerActionMethodItem(this, "DinamikOzellik", "Dinamik Özellikler", "Hızlı Erişim", "Dinamik Özellikler", false));
            actionItemCollection.Add(new DesignerActionMethodItem(this, "AlarmList", "Alarm Listesi", "Hızlı Erişim", "Alarm Listesi", false));
            actionItemCollection.Add(new DesignerActionHeaderItem("Bağlantı", "Bağlantı Ayarları"));
            // The text line needs both stored names. If either is null it reads "Bağlı Nesne Yok";
            // if both are set but Connect is null, no text line appears. For example, form
            // "MasterPage" and name "connect1" show "MasterPage connect1".
            if (kontrol.Connect_Form_Adi != null && kontrol.Connect_Name != null)
            {
                if (kontrol.Connect != null)
                    actionItemCollection.Add(new DesignerActionTextItem(kontrol.Connect_Form_Adi + " " + kontrol.Connect_Name, "Bağlantı Ayarları"));
            }
            else
                actionItemCollection.Add(new DesignerActionTextItem("Bağlı Nesne Yok", "Bağlantı Ayarları"));
            // Added unconditionally, so a connection can be picked or replaced in every state.
            actionItemCollection.Add(new DesignerActionMethodItem(this, "ConnectSec", "Connect Seç", "Bağlantı Ayarları", "Connect Seç", false));

            actionItemCollection.Add(new DesignerActionHeaderItem("Özellikler"));
            // The first argument must match a public property of this class; the panel reads and
            // writes the value through that wrapper.
            actionItemCollection.Add(new DesignerActionPropertyItem("BackColor", "Arka Plan Rengi", "Özellikler", "Arka plan rengini ayarlayabilirsiniz"));
            actionItemCollection.Add(new DesignerActionPropertyItem("ForeColor", "Yazı Rengi", "Özellikler", "Yazının rengini ayarlayabilirsiniz"));
            actionItemCollection.Add(new DesignerActionPropertyItem("BorderColor", "Çerçeve Rengi", "Özellikler", "Çevreleyen Çerçeve rengini ayarlayabilirsiniz"));
            actionItemCollection.Add(new DesignerActionPropertyItem("BorderSize", "Çerçeve Boyutu", "Özellikler", "Çerçeve Boyutu"));
            actionItemCollection.Add(new DesignerActionPropertyItem("ID_Sutunu", "ID Sütunu Göster", "Özellikler", "ID Sütunu Göster"));
            actionItemCollection.Add(new DesignerActionPropertyItem("ID_Sutunu_Genislik", "ID Sütunu Genişliği", "Özellikler", "ID Sütunu Genişliği"));
            actionItemCollection.Add(new DesignerActionPropertyItem("Adres_Sutunu_Genislik", "Adres Sütunu Adı", "Özellikler", "Adres Sütunu Adı"));
            actionItemCollection.Add(new DesignerActionPropertyItem("Tarih_Sutunu", "Tarih Sütunu Göster", "Özellikler", "Tarih Sütunu Göster"));
            actionItemCollection.Add(new DesignerActionPropertyItem("Tarih_Sutunu_Genislik", "Tarih Sütunu Genişliği", "Özellikler", "Tarih Sütunu Genişliği"));
            actionItemCollection.Add(new DesignerActionPropertyItem("Saat_Sutunu", "Saat Sütunu Göster", "Özellikler", "Saat Sütunu Göster"));
            actionItemCollection.Add(new DesignerActionPropertyItem("Saat_Sutunu_Genislik", "Saat Sütunu Genişliği", "Özellikler", "Saat Sütunu Genişliği"));
            actionItemCollection.Add(new DesignerActionPropertyItem("Mesaj_Sutunu", "Mesaj Sütunu Göster", "Özellikler", "Mesaj Sütunu Göster"));
            actionItemCollection.Add(new DesignerActionPropertyItem("Mesaj_Sutunu_Genislik", "Mesaj Sütunu Genişliği", "Özellikler", "Mesaj Sütunu Genişliği"));

            // Opens the dialog that edits the column header names, which have no property items of
            // their own.
            actionItemCollection.Add(new DesignerActionMethodItem(this, "DigerOzellikler", "Diğer Özellikler", "Özellikler", "Diğer Özellikler", false));
            return actionItemCollection;
        }
        /// <summary>
        /// The MasterPage check runs first, then the Connect check, and each failure shows a
        /// warning and returns before any dialog. The same guards appear in AlarmList and
        /// DigerOzellikler.
        /// </summary>
        public void DinamikOzellik()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(ModuleStrings.strBakalim_jmjt, ModuleStrings.strDikkat_ilradf, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (Connect == null)
            {
                MessageBox.Show(ModuleStrings.strDinamikOzellik_ldokcj, ModuleStrings.strDikkat_ilradf, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                // Prepares the connection's design-mode data before the dialog opens.
                kontrol.Connect.DesignModda_BaslangicVerileri();
                Dinamik_Ozellik_Form dinamikOzellikForm = new Dinamik_Ozellik_Form();
                // One form receives the same control in three roles.
                dinamikOzellikForm.Nesne = kontrol;
                dinamikOzellikForm.Nesne_KonumDegistirme = kontrol;
                dinamikOzellikForm.Nesne_Visibility_ve_Enable = kontrol;
                dinamikOzellikForm.ShowDialog();
                // The form writes into dinamik_Visibility_Enable and dinamikKonum, and
                // DialogResult is not checked. Re-setting both through descriptors named by
                // ModuleStrings constants lets the designer persist them. If either lookup fails,
                // the empty catch drops the exception.
                OzellikGetir(ModuleStrings.str_Kaydet_DinamikAyarlar_szvb).SetValue(kontrol, kontrol.dinamik_Visibility_Enable);
                OzellikGetir(ModuleStrings.str_Kaydet_dinamik_konum_ayarlari_rypm).SetValue(kontrol, kontrol.dinamikKonum);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Has the same guards and preparation as DinamikOzellik; the editor gets the control both
        /// as Nesne and as Nesne_AlarmNesnesi.
        /// </summary>
        public void AlarmList()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(ModuleStrings.strBakalim_jmjt, ModuleStrings.strDikkat_ilradf, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (Connect == null)
            {
                MessageBox.Show(ModuleStrings.strDinamikOzellik_ldokcj, ModuleStrings.strDikkat_ilradf, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                kontrol.Connect.DesignModda_BaslangicVerileri();
                AlarmList_Duzenleme_Form alarmList_Duzenleme_Form = new AlarmList_Duzenleme_Form();
                alarmList_Duzenleme_Form.Nesne = kontrol;
                alarmList_Duzenleme_Form.Nesne_AlarmNesnesi = kontrol;
                alarmList_Duzenleme_Form.ShowDialog();
                // Writes the list the dialog left on the control back through its descriptor so
                // the designer stores it.
                OzellikGetir(ModuleStrings.str_alarmev).SetValue(kontrol, kontrol.alarmListesi);
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Unlike the other actions, this one surfaces exceptions as a message box.
        /// </summary>
        public void DigerOzellikler()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(ModuleStrings.strBakalim_jmjt, ModuleStrings.strDikkat_ilradf, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (Connect == null)
            {
                MessageBox.Show(ModuleStrings.strDinamikOzellik_ldokcj, ModuleStrings.strDikkat_ilradf, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                kontrol.Connect.DesignModda_BaslangicVerileri();
                Diger_Ozellikler_Form diger_Ozellikler_Form = new Diger_Ozellikler_Form();
                diger_Ozellikler_Form.Nesne = kontrol;
                diger_Ozellikler_Form.ShowDialog();

                // Writes the four header names back in sequence. If one descriptor is missing,
                // OzellikGetir throws and the names after it are not written.
                OzellikGetir("Adres_Sutun_Adi").SetValue(kontrol, kontrol.Adres_Sutun_Adi);
                OzellikGetir("Tarih_Sutun_Adi").SetValue(kontrol, kontrol.Tarih_Sutun_Adi);
                OzellikGetir("Saat_Sutun_Adi").SetValue(kontrol, kontrol.Saat_Sutun_Adi);
                OzellikGetir("Mesaj_Sutun_Adi").SetValue(kontrol, kontrol.Mesaj_Sutun_Adi);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Guards only on the master page, because this action is how a connection is set. Order:
        /// pick, helper write, ID, location flag and names, panel refresh, resolve, optional
        /// column-name load, helper write.
        /// </summary>
        public void ConnectSec()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                MessageBox.Show(ModuleStrings.strBakalim_jmjt, ModuleStrings.strDikkat_ilradf, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                ConnectListesi_Form cnctForm = new ConnectListesi_Form();
                cnctForm.Nesne = kontrol;
                cnctForm.ShowDialog();
                #region RastgeleDeğerVer

                // Assigns directly, then sets through the descriptor with a second call to
                // Tools.Rastgele_Tam_Sayi(-1). The stored value is the second one, and the
                // descriptor route registers a change on the component.
                kontrol.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                OzellikGetir("Kaydetme_Yardimci").SetValue(kontrol, Tools.Rastgele_Tam_Sayi(-1));
                #endregion
                // Reads kontrol.Connect.Nesne_ID. If Connect is null after the dialog, this
                // throws, and the empty catch skips every later step, including the refresh.
                OzellikGetir("Connect_Nesne_ID").SetValue(kontrol, kontrol.Connect.Nesne_ID);

                // A connection placed on the form named "MasterPage" is recorded as
                // belonging to the master page. Both branches store the same form and object names
                // and differ only in this flag.
                if (Tools.Nesnenin_Bulundugu_Form(kontrol.connect).Name == "MasterPage")
                {
                    OzellikGetir("Connect_Nesnesi_MasterPage_de").SetValue(kontrol, true);
                    OzellikGetir("Connect_Form_Adi").SetValue(kontrol, Tools.Nesnenin_Bulundugu_Form(kontrol.connect).Name);
                    OzellikGetir("Connect_Name").SetValue(kontrol, kontrol.connect.Name);
                }
                else
                {
                    OzellikGetir("Connect_Nesnesi_MasterPage_de").SetValue(kontrol, false);
                    OzellikGetir("Connect_Form_Adi").SetValue(kontrol, Tools.Nesnenin_Bulundugu_Form(kontrol.connect).Name);
                    OzellikGetir("Connect_Name").SetValue(kontrol, kontrol.connect.Name);
                }
                // Makes the designer call GetSortedActionItems again, so the connection text line
                // shows the names just stored.
                uiService.Refresh(this.Component);

                // Runs after the names are stored. Column names are reloaded only when the form
                // reports a selection, so closing it without choosing keeps the existing names.
                kontrol.Connect_Getir();
                if (cnctForm.Connect_Secildi)
                    kontrol.Sutun_Adi_Baslangic_DegerYukle();

                HMI_Connect Connect = kontrol.Connect;
                #region RastgeleDeğerVer

                // Repeats the two-step helper write after the connection is resolved and the
                // column names may have been reloaded.
                kontrol.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                OzellikGetir("Kaydetme_Yardimci").SetValue(kontrol, Tools.Rastgele_Tam_Sayi(-1));

                #endregion
            }
            catch (Exception)
            {
            }
        }

    }
}
