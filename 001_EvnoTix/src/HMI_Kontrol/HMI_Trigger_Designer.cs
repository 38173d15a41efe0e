/*
 * Design-time designer for HMI_Trigger that gives the control a smart-tag action list and three
 * context-menu verbs. The action list and the verbs are each built on first read and then cached.
 * Each verb handler first fills obje from Component if it is still null. It then opens a selection
 * dialog or sets the tag-editor state. Results are written back through property descriptors, so
 * the designer sees each change.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Security.Permissions;
using System.Windows.Forms.Design;
using EvnoTix.Genel_Formlar.Ayar_Araclari;
using EvnoTix.Genel_Formlar.Secim_Araclari;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Callers must hold the FullTrust permission set to use this designer.
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class HMI_Trigger_Designer : ControlDesigner
    {
        /// <summary>
        /// Stays null until ActionLists is first read.
        /// </summary>
        private DesignerActionListCollection actionLists;
        /// <summary>
        /// The trigger being designed. It stays null until a verb handler first runs and casts
        /// Component to HMI_Trigger.
        /// </summary>
        private HMI_Trigger obje;

        private DesignerVerbCollection verbs;

        /// <summary>
        /// The first read creates one HMI_Trigger_ActionList for this component, and later reads
        /// return that same collection.
        /// </summary>
        public override DesignerActionListCollection ActionLists
        {
            get
            {
                if (this.actionLists == null)
                {
                    this.actionLists = new DesignerActionListCollection();
                    this.actionLists.Add(new HMI_Trigger_ActionList(this.Component));

                }
                return this.actionLists;
            }
        }
        /// <summary>
        /// Finds the named property on obje through TypeDescriptor. An unknown name throws
        /// ArgumentException with a localized message and the name as parameter. obje must already
        /// be set, and each handler assigns it before calling here.
        /// </summary>
        private PropertyDescriptor GetPropertyByName(String propName)
        {
            PropertyDescriptor prop;
            prop = TypeDescriptor.GetProperties(obje)[propName];
            if (prop == null)
                throw new ArgumentException(AyarlarBasvurusu.Dil.Hata_NesnePropertyIstisna, propName);
            else
                return prop;
        }
        /// <summary>
        /// Tag-selection verb. It sets TagSec to open the editor, writes trig_TagID back through
        /// the Byte_TagID descriptor, and only then calls Trig_TagAdresi_Getir.
        /// </summary>
        private void Olay_Baslat(object sender, System.EventArgs e)
        {
            try
            {
                if (obje == null) obje = this.Component as HMI_Trigger;

                // With no connect chosen, it shows a warning and returns before any tag state
                // changes.
                if (obje.Connect == null)
                {
                    // Nesneye Veritabanındaki Bir Connect Nesne Seçilmemiş.
                    MessageBox.Show(AyarlarBasvurusu.Dil.Hata_Nesne_Basli_Connect_Bulunamadi, AyarlarBasvurusu.Dil.Dizayn_Modu, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                obje.TagSec = Goruntulenme_Durumu.Duzenleyiciyi_Ac;

                //Property
                GetPropertyByName("Byte_TagID").SetValue(obje, obje.trig_TagID);

                // Nesnenin Connect'e aktar.
                obje.Trig_TagAdresi_Getir();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Event-management verb. Unlike the other two handlers, the obje check sits outside the
        /// try block.
        /// </summary>
        public void OlayYonetimi(object sender, EventArgs e)
        {
            if (obje == null) obje = this.Component as HMI_Trigger;

            if (obje.Connect == null)
            {
                // Nesneye Veritabanındaki Bir Connect Nesne Seçilmemiş.
                MessageBox.Show(AyarlarBasvurusu.Dil.Hata_Nesne_Basli_Connect_Bulunamadi, AyarlarBasvurusu.Dil.Dizayn_Modu, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // The connect's design-mode data is prepared before the dialog that edits the
                // trigger's events is opened.
                obje.Connect.DesignModda_BaslangicVerileri();
                Olay_Yonetimi_Form _newForm = new Olay_Yonetimi_Form();
                _newForm.Nesne = obje;
                _newForm.ShowDialog();
                // Setting olayListesi to its own current value passes the dialog's edits through
                // the descriptor, so the designer records them.
                GetPropertyByName("olayListesi").SetValue(obje, obje.olayListesi);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Connect-selection verb. Unlike the other verbs, it needs no existing connect, because
        /// this dialog is what assigns one.
        /// </summary>
        public void ConnectSec(object sender, EventArgs e)
        {
            try
            {
                if (obje == null) obje = this.Component as HMI_Trigger;

                ConnectListesi_Form newConnectListesi = new ConnectListesi_Form();
                newConnectListesi.Nesne = obje;
                newConnectListesi.ShowDialog();

                // Bir Değer Ataması gerektor. Refresh Sorunu olmaması için.
                obje.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                //Property
                GetPropertyByName("Kaydetme_Yardimci").SetValue(obje, Tools.Rastgele_Tam_Sayi(-1));

                #region Connect Nesneyi Gerçek Referansı Otomatik
                // Connect Nesnesinin Gerçek Referansını Connect Property'de Güncelleme.
                //      Cünkü Secim Listesindeki Nesneyi Alıyor Gerçek Referansı.
                obje.Connect_Getir();

                // Connect Gerçek Referansı Otomatik Al
                HMI_Connect _Connect = obje.Connect;
                #endregion

                // Bir Değer Ataması gerektor. Refresh Sorunu olmaması için.
                obje.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                //Property
                GetPropertyByName("Kaydetme_Yardimci").SetValue(obje, Tools.Rastgele_Tam_Sayi(-1));
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// The verbs are built once, in this order: connect selection, tag selection, event
        /// management.
        /// </summary>
        public override DesignerVerbCollection Verbs
        {
            get
            {
                if (this.verbs == null)
                {
                    this.verbs = new DesignerVerbCollection();

                    //Connect
                    this.verbs.Add(new DesignerVerb(AyarlarBasvurusu.Dil.Verbs_Connect_Sec,
                        new EventHandler(this.ConnectSec)));

                    //Bool Tag Seçimi
                    this.verbs.Add(new DesignerVerb(AyarlarBasvurusu.Dil.Verbs_Trigger_Tag_Sec,
                        new EventHandler(this.Olay_Baslat)));

                    //Olay
                    this.verbs.Add(new DesignerVerb(AyarlarBasvurusu.Dil.Verbs_Trigger_Olay_Ekle_Cikart_Sira,
                        new EventHandler(this.OlayYonetimi)));
                }

                return this.verbs;
            }
        }
    }
}
