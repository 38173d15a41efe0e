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
    /// Smart-tag list for HMI_Trigger; its method items are bound by name, so renaming a public
    /// method here breaks its item.
    /// </summary>
    public class HMI_Trigger_ActionList : DesignerActionList
    {
        // Permanent variable to store a reference to the associated trigger object.
        private HMI_Trigger myPanel;

        // DesignerActionUIService - refreshes the smart tag panel.
        DesignerActionUIService designerActionUISvc = null;

        public HMI_Trigger_ActionList(IComponent component)
            : base(component)
        {
            // Cast the component argument to type HMI_Trigger.
            this.myPanel = component as HMI_Trigger;

            // The service can be missing; every refresh except the one in ConnectSec checks for
            // null.
            designerActionUISvc = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
        }
        // Helper method to retrieve control properties. Use of GetProperties enables undo and menu status to work properly.
        private PropertyDescriptor GetPropertyByName(String propName)
        {
            PropertyDescriptor prop;
            prop = TypeDescriptor.GetProperties(myPanel)[propName];
            if (null == prop)
                throw new ArgumentException(AyarlarBasvurusu.Dil.Hata_NesnePropertyIstisna, propName);
            else
                return prop;
        }

        // Properties that specify non-action items.
        //
        public string TagAdresi
        {
            get
            {
                return myPanel.Trig_TagAdresi;
            }
        }
        public HMI_Connect Connect
        {
            get
            {
                return myPanel.Connect;
            }
        }
        // Method that returns SmartTagActionItemCollection. 
        public override DesignerActionItemCollection GetSortedActionItems()
        {

            //Property'lerin Methodları.
            DesignerActionItemCollection _items = new DesignerActionItemCollection();

            //  Trig_Tag Adresi..
            String _TagAdresi = AyarlarBasvurusu.Dil.Form_Yukleme_KarakterYok;
            //  Trig_Calisti Adresi..
            String _CalistiTagAdresi = AyarlarBasvurusu.Dil.Form_Yukleme_KarakterYok;

            // Trig_Tag Bilgisini Al
            _TagAdresi = myPanel.Trig_TagAdresi;
            // Null, or a value equal to the empty-text setting once trimmed, both show the "tag
            // not selected" text.
            if (_TagAdresi == null || _TagAdresi.Trim() == AyarlarBasvurusu.Dil.Form_Yukleme_KarakterYok)
                _TagAdresi = AyarlarBasvurusu.Dil.Form_Trigger_TagSeciliDegil;

            // Trig_Calisti Adresimi..
            _CalistiTagAdresi = myPanel.Trig_Calisti_TagAdresi;
            if (_CalistiTagAdresi == null || _CalistiTagAdresi.Trim() == AyarlarBasvurusu.Dil.Form_Yukleme_KarakterYok)
                _CalistiTagAdresi = AyarlarBasvurusu.Dil.Form_Trigger_TagSeciliDegil;


            //Adres Guncelleme
            _items.Add(new DesignerActionHeaderItem(AyarlarBasvurusu.Dil.HMI_ChartVerbs_Trigger_Durumu));
            // The tag address is shown as text only; it is picked through the method item below.
            _items.Add(new DesignerActionTextItem(AyarlarBasvurusu.Dil.HMI_ChartVerbs_Trigger_Tag + _TagAdresi, AyarlarBasvurusu.Dil.HMI_ActionList_Kategori_Eylemler));
            // The method name string must match Trig_TagListGoruntule exactly, as it is resolved
            // by reflection.
            _items.Add(new DesignerActionMethodItem(
                this,													//	Action methodologies target
                "Trig_TagListGoruntule",        //	Method name
                AyarlarBasvurusu.Dil.HMI_ActionList_Tag_Goruntule,										//	User-facing display name
                AyarlarBasvurusu.Dil.HMI_ActionList_Kategori_Eylemler,			//	Action methodology category
                AyarlarBasvurusu.Dil.HMI_ActionList_Tag_Goruntule,										//	Small description of functionality
                false													//	Include as verb (below designer rectangle)
                ));

            // Second section is for the completion tag (Trig_Calisti) and repeats the layout of
            // the trigger tag.
            _items.Add(new DesignerActionHeaderItem(AyarlarBasvurusu.Dil.HMI_ChartVerbs_Trigger_UzunAdim_Sonucu));
            _items.Add(new DesignerActionTextItem(AyarlarBasvurusu.Dil.HMI_ChartVerbs_Trigger_Tag + _CalistiTagAdresi, AyarlarBasvurusu.Dil.HMI_ActionList_Kategori_Eylemler));
            _items.Add(new DesignerActionMethodItem(
                this,													//	Action methodologies target
                "Trig_Calisti_TagListGoruntule",        //	Method name
                AyarlarBasvurusu.Dil.HMI_ActionList_Tag_Goruntule,										//	User-facing display name
                AyarlarBasvurusu.Dil.HMI_ActionList_Kategori_Eylemler,			//	Action methodology category
                AyarlarBasvurusu.Dil.HMI_ActionList_Tag_Goruntule,										//	Small description of functionality
                false													//	Include as verb (below designer rectangle)
                ));

            //Olay Yönetimi
            _items.Add(new DesignerActionMethodItem(
                this,													//	Action methodologies target
                "OlayYonetimi",        //	Method name
                AyarlarBasvurusu.Dil.HMI_ActionList_OlayYonetimi,										//	User-facing display name
                AyarlarBasvurusu.Dil.HMI_ActionList_Kategori_Eylemler,			//	Action methodology category
                AyarlarBasvurusu.Dil.HMI_ActionList_OlayYonetimi,										//	Small description of functionality
                false													//	Include as verb (below designer rectangle)
                ));


            //User'ın Çalıştığı Connect Baslığında bilgi gosterilecek
            _items.Add(new DesignerActionHeaderItem(AyarlarBasvurusu.Dil.HMI_ActionList_Kategori_Connect,
                AyarlarBasvurusu.Dil.HMI_ActionList_Kategori_Connect_bilgiDialog));
            // Both the form name and the connect name are needed to build the info line; if either
            // is null the "no connect" text is shown.
            if (myPanel.Connect_Form_Adi != null && myPanel.Connect_Name != null)
            {
                // When both names exist but Connect is null, no info line is added at all.
                if (myPanel.Connect != null)
                    _items.Add(new DesignerActionTextItem(myPanel.Connect_Form_Adi + AyarlarBasvurusu.Dil.HMI_ActionList_Kategori_Connect_bilgiDialog_SeparatorBuFormDa
                        + myPanel.Connect_Name, AyarlarBasvurusu.Dil.HMI_ActionList_Kategori_Connect_bilgiDialog));
            }
            else
                _items.Add(new DesignerActionTextItem(AyarlarBasvurusu.Dil.HMI_ActionList_Kategori_Connect_Yok,
                    AyarlarBasvurusu.Dil.HMI_ActionList_Kategori_Connect_bilgiDialog));

            //Connect'i değiştirme.
            _items.Add(new DesignerActionMethodItem(
                this,													//	Action methodologies target
                "ConnectSec",                       //	Method name
                AyarlarBasvurusu.Dil.HMI_ActionList_Kategori_Connect_Sec,									//	User-facing display name
                AyarlarBasvurusu.Dil.HMI_ActionList_Kategori_Connect_bilgiDialog,			//	Action methodology category
                AyarlarBasvurusu.Dil.HMI_ActionList_Kategori_Connect_Sec,	//	Small description of functionality
                false													//	Include as verb (below designer rectangle)
                ));

            return _items;
        }
        //
        // Method implementations for the action items.
        //

        // Method that opens the tag editor and sets the trigger tag value. This method is connected to
        // the Trig_TagListGoruntule action item.
        public void Trig_TagListGoruntule()
        {
            // Every action first requires the master page to be open; otherwise a warning is shown
            // and nothing changes.
            if (!Tools.MasterPage_Acik_mi())
            {
                // Kutucuk pasif. Eğer Web Sayfası Kullanılıyorsa.
                MessageBox.Show(AyarlarBasvurusu.Dil.Hata_Kutucuk_Pasif_WebForm, AyarlarBasvurusu.Dil.Dizayn_Modu, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Tag selection needs a connect to list tags from.
            if (Connect == null)
            {
                // Nesneye Veritabanındaki Bir Connect Nesne Seçilmemiş.
                MessageBox.Show(AyarlarBasvurusu.Dil.Hata_Nesne_Basli_Connect_Bulunamadi, AyarlarBasvurusu.Dil.Dizayn_Modu, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // TagSec must be set before the push so the connect opens the editor for this
                // object.
                myPanel.TagSec = Goruntulenme_Durumu.Duzenleyiciyi_Ac;

                // The push comes before the property write, so Byte_TagID gets the trig_TagID the
                // editor chose.
                myPanel.Trig_TagAdresi_Getir();

                //Property
                GetPropertyByName("Byte_TagID").SetValue(myPanel, myPanel.trig_TagID);

                // designerActionUISvc'yi her refresh edişte çökmemesi için kullandık. Null kontrolü ile.
                if (designerActionUISvc != null)
                    designerActionUISvc.Refresh(this.Component);
            }
            catch (Exception ex)
            {

            }
        }

        // Method that opens the tag editor and sets Trig_Calisti_TagID value. This method is connected to
        // the Trig_Calisti_TagListGoruntule action item.
        public void Trig_Calisti_TagListGoruntule()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                // Kutucuk pasif. Eğer Web Sayfası Kullanılıyorsa.
                MessageBox.Show(AyarlarBasvurusu.Dil.Hata_Kutucuk_Pasif_WebForm, AyarlarBasvurusu.Dil.Dizayn_Modu, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (Connect == null)
            {
                // Nesneye Veritabanındaki Bir Connect Nesne Seçilmemiş.
                MessageBox.Show(AyarlarBasvurusu.Dil.Hata_Nesne_Basli_Connect_Bulunamadi, AyarlarBasvurusu.Dil.Dizayn_Modu, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // Same sequence as the trigger tag, using the completion-tag mode and push
                // methods.
                myPanel.Trig_Calisti_tagSec = Goruntulenme_Durumu.Duzenleyiciyi_Ac;

                myPanel.Trig_Calisti_TagAdresi_Getir();

                //Property
                GetPropertyByName("Trig_Calisti_TagID").SetValue(myPanel, myPanel.Trig_Calisti_TagID);

                // designerActionUISvc'yi her refresh edişte çökmemesi için kullandık. Null kontrolü ile.
                if (designerActionUISvc != null)
                    designerActionUISvc.Refresh(this.Component);
            }
            catch (Exception ex)
            {

            }
        }

        // Method that opens the event management dialog and sets olayListesi value. This method is connected to
        // the OlayYonetimi action item.
        public void OlayYonetimi()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                // Kutucuk pasif. Eğer Web Sayfası Kullanılıyorsa.
                MessageBox.Show(AyarlarBasvurusu.Dil.Hata_Kutucuk_Pasif_WebForm, AyarlarBasvurusu.Dil.Dizayn_Modu, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (Connect == null)
            {
                // Nesneye Veritabanındaki Bir Connect Nesne Seçilmemiş.
                MessageBox.Show(AyarlarBasvurusu.Dil.Hata_Nesne_Basli_Connect_Bulunamadi, AyarlarBasvurusu.Dil.Dizayn_Modu, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // Same steps as the designer's events verb, but this path also checks the master
                // page first.
                myPanel.Connect.DesignModda_BaslangicVerileri();
                Olay_Yonetimi_Form _newForm = new Olay_Yonetimi_Form();
                _newForm.Nesne = myPanel;
                _newForm.ShowDialog();
                GetPropertyByName("olayListesi").SetValue(myPanel, myPanel.olayListesi);
            }
            catch (Exception ex)
            {

            }
        }

        // Method that opens the connect list dialog and sets the connect values. This method is connected to
        // the ConnectSec action item.
        public void ConnectSec()
        {
            // No connect check here, since this action is what sets the connect.
            if (!Tools.MasterPage_Acik_mi())
            {
                // Kutucuk pasif. Eğer Web Sayfası Kullanılıyorsa.
                MessageBox.Show(AyarlarBasvurusu.Dil.Hata_Kutucuk_Pasif_WebForm, AyarlarBasvurusu.Dil.Dizayn_Modu, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                ConnectListesi_Form _newForm = new ConnectListesi_Form();
                _newForm.Nesne = myPanel;
                _newForm.ShowDialog();
                // Assigned directly and through the descriptor with two separate random values, so
                // the stored value is the second one.
                myPanel.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);   // Bir Değer Ataması gerektor. Refresh Sorunu olmaması için.
                GetPropertyByName("Kaydetme_Yardimci").SetValue(myPanel, Tools.Rastgele_Tam_Sayi(-1));

                //Gerçek Bilgilere Aktar.

                GetPropertyByName("Connect_Id").SetValue(myPanel, myPanel.Connect.Nesne_ID);

                // Connect_Data is true only when the connect sits on the form named by this
                // setting; form and connect names are stored either way.
                if (Tools.Nesnenin_Bulundugu_Form(myPanel.connect).Name == AyarlarBasvurusu.Dil.Form_Yukleme_Veri_Ust_Panel_Form_Name)
                {
                    GetPropertyByName("Connect_Data").SetValue(myPanel, true);
                    GetPropertyByName("Connect_Form_Adi").SetValue(myPanel, Tools.Nesnenin_Bulundugu_Form(myPanel.connect).Name);
                    GetPropertyByName("Connect_Name").SetValue(myPanel, myPanel.connect.Name);
                }
                else
                {
                    GetPropertyByName("Connect_Data").SetValue(myPanel, false);
                    GetPropertyByName("Connect_Form_Adi").SetValue(myPanel, Tools.Nesnenin_Bulundugu_Form(myPanel.connect).Name);
                    GetPropertyByName("Connect_Name").SetValue(myPanel, myPanel.connect.Name);
                }

                // No null check on this refresh; a missing service throws and the steps after it
                // are skipped.
                designerActionUISvc.Refresh(this.Component);

                #region Connect Nesneyi Gerçek Referansı Otomatik
                // Connect Nesnesinin Gerçek Referansını Connect Property'de Güncelleme.
                //      Cünkü Secim Listesindeki Nesneyi Alıyor Gerçek Referansı.
                myPanel.Connect_Getir();

                // Connect Gerçek Referansı Otomatik Al
                HMI_Connect _Connect = myPanel.Connect;
                #endregion

                // Bir Değer Ataması gerektor. Refresh Sorunu olmaması için.
                myPanel.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                //Property
                GetPropertyByName("Kaydetme_Yardimci").SetValue(myPanel, Tools.Rastgele_Tam_Sayi(-1));


            }
            catch (Exception ex)
            {
            }


        }
    }
}
