/*
 * Provides Windows Forms design-time support for HMI_Button: a control designer that offers three
 * context-menu verbs, and a smart-tag action list that groups editor commands, connect selection
 * and common appearance properties. Each command runs the same sequence. It checks the
 * preconditions (an open master page in the action list, and an assigned Connect), calls
 * Connect.DesignModda_BaslangicVerileri, opens a modal form that is given the button, and then
 * writes the edited properties back through TypeDescriptor property descriptors. Writing through
 * the descriptor rather than the plain setter routes the change through the designer's
 * component-change tracking. ConnectSec records the chosen connect's ID, form name, name and
 * master-page flag, then refreshes the smart-tag panel.
 */
using EvnoTix.HMI_Kontrol;
using System;
using System.Drawing;
using System.Windows.Forms;
using Image = System.Drawing.Image;

namespace EvnoTix
{
    // Tasarım zamanı veya çalışma zamanında HMI_Button nesnesinin nasıl davranacağını TypeDescriptive sayesinde gösteriyoruz.
    namespace HMI_Kontrol
    {
        //Özel Çalışma Yapmak
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
        public partial class HMI_Button_Designer : System.Windows.Forms.Design.ControlDesigner
        {
            /// <summary>
            /// Lazily built cache: created on the first ActionLists read and returned unchanged on
            /// every later read.
            /// </summary>
            System.ComponentModel.Design.DesignerActionListCollection actionLists;
            private HMI_Button hmi_Button;
            /// <summary>
            /// Supplies the smart-tag panel with a single HMI_Button_ActionList bound to this
            /// designer's component.
            /// </summary>
            public override System.ComponentModel.Design.DesignerActionListCollection ActionLists
            {
                get
                {
                    if (null == actionLists)
                    {
                        actionLists = new System.ComponentModel.Design.DesignerActionListCollection();
                        actionLists.Add(new HMI_Button_ActionList(this.Component));
                    }
                    return actionLists;
                }
            }
            /// <summary>
            /// Looks up a property descriptor by name on the cached hmi_Button and throws
            /// ArgumentException for an unknown name. Callers must assign hmi_Button before calling
            /// this, which every verb handler does on its first line.
            /// </summary>
            private System.ComponentModel.PropertyDescriptor GetProperty(string propName)
            {
                System.ComponentModel.PropertyDescriptor pdCojoined = System.ComponentModel.TypeDescriptor.GetProperties(hmi_Button)[propName];
                if (pdCojoined == null) throw new System.ArgumentException("Değer Bulunamadı", propName);
                return pdCojoined;
            }
            /// <summary>
            /// Verb handler for "Text Düzenle": it edits statikText in a dialog, stores the result
            /// through its descriptor, then refreshes the displayed text.
            /// </summary>
            public void TextDuzenle(object sender, EventArgs e)
            {
                // The field starts null, so the first verb call fills it from Component; later
                // calls reuse it.
                if (hmi_Button == null) hmi_Button = this.Component as HMI_Button;
                // With no Connect assigned only a warning is shown, and no dialog opens and no
                // property changes.
                if (hmi_Button.Connect == null)
                {
                    MessageBox.Show("Lütfen Seçim Yapın!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    try
                    {
                        // Runs before the form is created, in every editor path of this file that
                        // has a Connect.
                        hmi_Button.Connect.DesignModda_BaslangicVerileri();

                        Genel_Formlar.Ayar_Araclari.Text_Duzenle_Form Text_Duzenle_Form = new Genel_Formlar.Ayar_Araclari.Text_Duzenle_Form();
                        Text_Duzenle_Form.Nesne = hmi_Button;
                        // The form works on a copy of the current text. The dialog result is not
                        // examined, so the form's statikText is copied back however the dialog was
                        // closed.
                        Text_Duzenle_Form.statikText = hmi_Button.statikText;

                        Text_Duzenle_Form.ShowDialog();

                        // Sets the field first and then the descriptor with the same value, so the
                        // designer sees the change. Text_Guncelle(true) then redraws from the
                        // stored text.
                        hmi_Button.statikText = Text_Duzenle_Form.statikText;
                        //Özelliğin'in Set Edilmesi
                        GetProperty("statikText").SetValue(hmi_Button, hmi_Button.statikText);
                        //Label Text Bilgisinin Yenilenmesi.
                        hmi_Button.Text_Guncelle(true);
                    }
                    catch (Exception hata)
                    {
                        // Any failure, including GetProperty's ArgumentException for a missing
                        // name, is reported only as a message box with the exception text.
                        MessageBox.Show(hata.Message);
                    }
                }
            }
            /// <summary>
            /// Tag selection handler: it opens the tag editor state on the button and records the
            /// resulting TagID through its descriptor.
            /// </summary>
            private void TagSecim(object sender, EventArgs e)
            {
                // Every exception in this method is swallowed without a message, including a
                // failed cast that leaves hmi_Button null.
                try
                {
                    if (hmi_Button == null) hmi_Button = this.Component as HMI_Button;
                    if (hmi_Button.Connect == null)
                    {
                        MessageBox.Show("Lütfen Seçim Yapın!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    else
                    {
                        // Per the existing note, the tag editor must be open at design time, so
                        // the state is set before TagAdresi is read.
                        hmi_Button.TagSec = Goruntulenme_Durumu.Duzenleyiciyi_Ac; //Goruntulenme Durumu, Runtime'da kapalı fakat tasarım anında açık olmalı.
                        // The value is discarded; the read is kept only for whatever the TagAdresi
                        // getter does once TagSec is set to Duzenleyiciyi_Ac.
                        _ = hmi_Button.TagAdresi;
                        // TagID is read after TagAdresi is read and written back through the
                        // descriptor, so the designer records the tag chosen in the editor.
                        GetProperty("TagID").SetValue(hmi_Button, hmi_Button.TagID);

                    }
                }
                catch (Exception)
                {
                }
            }
            /// <summary>
            /// Verb handler for "Dinamik Özellikler": one dialog edits five dynamic-behaviour
            /// properties, which are then written back.
            /// </summary>
            public void DinamikOzellik(object sender, EventArgs e)
            {
                if (hmi_Button == null) hmi_Button = this.Component as HMI_Button;

                if (hmi_Button.Connect == null)
                {
                    MessageBox.Show("Lütfen Seçim Yapın!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    try
                    {
                        hmi_Button.Connect.DesignModda_BaslangicVerileri();
                        Genel_Formlar.Ayar_Araclari.Dinamik_Ozellik_Form Dinamik_renk_Form = new Genel_Formlar.Ayar_Araclari.Dinamik_Ozellik_Form();
                        Dinamik_renk_Form.Nesne = hmi_Button;
                        // The same button object fills every Nesne_* role on the form, so all five
                        // editors act on this one control.
                        Dinamik_renk_Form.Nesne_RenkDegistirme = hmi_Button;
                        Dinamik_renk_Form.Nesne_KonumDegistirme = hmi_Button;
                        Dinamik_renk_Form.Nesne_Visibility_ve_Enable = hmi_Button;
                        Dinamik_renk_Form.Nesne_TextDegistirme = hmi_Button;
                        Dinamik_renk_Form.Nesne_ImageDegistirme = hmi_Button;
                        Dinamik_renk_Form.ShowDialog();

                        // Write-backs run in sequence and stop at the first exception. For
                        // example, if the "dinamikImage" lookup threw, dinamikRenk would already
                        // be recorded but the remaining three would not be.
                        GetProperty("dinamikRenk").SetValue(hmi_Button, hmi_Button.dinamikRenk);
                        GetProperty("dinamikImage").SetValue(hmi_Button, hmi_Button.dinamikImage);
                        GetProperty("dinamik_Visibility_Enable").SetValue(hmi_Button, hmi_Button.dinamik_Visibility_Enable);
                        GetProperty("dinamikKonum").SetValue(hmi_Button, hmi_Button.dinamikKonum);
                        GetProperty("dinamikTextList").SetValue(hmi_Button, hmi_Button.dinamikTextList);

                    }
                    catch (Exception hata)
                    {

                        MessageBox.Show(hata.Message);
                    }
                }
            }
            /// <summary>
            /// Verb handler for "Olay Yönetimi". Unlike the two handlers above, it swallows errors
            /// silently instead of showing them.
            /// </summary>
            public void OlayYonetimi(object sender, EventArgs e)
            {
                if (hmi_Button == null) hmi_Button = this.Component as HMI_Button;

                if (hmi_Button.Connect == null)
                {
                    MessageBox.Show("Lütfen Seçim Yapın!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    try
                    {
                        hmi_Button.Connect.DesignModda_BaslangicVerileri();
                        Genel_Formlar.Ayar_Araclari.Olay_Yonetimi_Form Olay_Yonetimi_Form = new Genel_Formlar.Ayar_Araclari.Olay_Yonetimi_Form();
                        Olay_Yonetimi_Form.Nesne = hmi_Button;
                        Olay_Yonetimi_Form.ShowDialog();

                        // Only olayListesi is pushed through its descriptor after the
                        // event-management dialog closes.
                        GetProperty("olayListesi").SetValue(hmi_Button, hmi_Button.olayListesi);
                    }
                    catch (Exception) { }
                }
            }
            // window designer verb collection
            private System.ComponentModel.Design.DesignerVerbCollection _verbs;
            /// <summary>
            /// Builds the three context-menu verbs once; each label is wired to the handler method
            /// of the same purpose on this designer.
            /// </summary>
            public override System.ComponentModel.Design.DesignerVerbCollection Verbs
            {
                get
                {
                    if (null == _verbs)
                    {
                        _verbs = new System.ComponentModel.Design.DesignerVerbCollection();
                        _verbs.Add(new System.ComponentModel.Design.DesignerVerb("Text Düzenle", new System.EventHandler(this.TextDuzenle)));
                        _verbs.Add(new System.ComponentModel.Design.DesignerVerb("Dinamik Özellikler", new System.EventHandler(this.DinamikOzellik)));
                        _verbs.Add(new System.ComponentModel.Design.DesignerVerb("Olay Yönetimi", new System.EventHandler(this.OlayYonetimi)));
                    }
                    return _verbs;
                }
            }
        }


        //ActionBarlar Üzerinden İslemler
        public class HMI_Button_ActionList : System.ComponentModel.Design.DesignerActionList
        {
            /// <summary>
            /// Set by the constructor from the component. TextDuzenle re-reads it if the cast
            /// produced null.
            /// </summary>
            HMI_Button hmi_Button;
            /// <summary>
            /// Resolved once in the constructor. ConnectSec uses it to rebuild the smart-tag panel
            /// after changing connect data.
            /// </summary>
            private System.ComponentModel.Design.DesignerActionUIService designerActions = null;
            /// <summary>
            /// The component is cast with "as", so a component that is not an HMI_Button leaves
            /// hmi_Button null.
            /// </summary>
            public HMI_Button_ActionList(System.ComponentModel.IComponent component) : base(component)
            {
                hmi_Button = component as HMI_Button;
                designerActions = this.GetService(typeof(System.ComponentModel.Design.DesignerActionUIService)) as System.ComponentModel.Design.DesignerActionUIService;
            }
            /// <summary>
            /// Same descriptor lookup as the designer's, bound to this list's hmi_Button. An
            /// unknown name throws ArgumentException.
            /// </summary>
            private System.ComponentModel.PropertyDescriptor GetProperty(string propName)
            {
                System.ComponentModel.PropertyDescriptor pdCojoined = System.ComponentModel.TypeDescriptor.GetProperties(hmi_Button)[propName];
                if (pdCojoined == null) throw new System.ArgumentException("PropertyDescriptor bulunamadı", propName);
                return pdCojoined;
            }

            //Actionların Özelliklerle Bağlantısı 
            public Color BackColor { get { return hmi_Button.BackColor; } set { GetProperty("BackColor").SetValue(hmi_Button, value); } }
            public Color ForeColor { get { return hmi_Button.ForeColor; } set { GetProperty("ForeColor").SetValue(hmi_Button, value); } }
            public Color BorderColor { get { return hmi_Button.BorderColor; } set { GetProperty("BorderColor").SetValue(hmi_Button, value); } }
            public int BorderSize { get { return hmi_Button.BorderSize; } set { GetProperty("BorderSize").SetValue(hmi_Button, value); } }
            public Image Image { get { return hmi_Button.Image; } set { GetProperty("Image").SetValue(hmi_Button, value); } }
            public Resim_Konumlandirma resim_Konumlandirma { get { return hmi_Button.resim_Konumlandirma; } set { GetProperty("resim_Konumlandirma").SetValue(hmi_Button, value); } }
            public Button_Style button_Style { get { return hmi_Button.button_Style; } set { GetProperty("button_Style").SetValue(hmi_Button, value); } }
            /// <summary>
            /// Read-only pass-throughs. Connect is what the guard checks below test, and neither
            /// property is listed as an item in the panel.
            /// </summary>
            public string TagAdresi { get { return hmi_Button.TagAdresi; } }
            public HMI_Connect Connect { get { return hmi_Button.Connect; } }
            /// <summary>
            /// Rebuilt on every call, so a Refresh shows current connect data. Method and property
            /// items refer to members of this class by name string, so renaming a public method or
            /// property here without updating its string breaks that item.
            /// </summary>
            public override System.ComponentModel.Design.DesignerActionItemCollection GetSortedActionItems() //Actionları Listeye Alıyoruz methodlar halinde
            {
                System.ComponentModel.Design.DesignerActionItemCollection items = new System.ComponentModel.Design.DesignerActionItemCollection();

                items.Add(new System.ComponentModel.Design.DesignerActionMethodItem(this, "TextDuzenle", "Text Düzenle", "İslemler", "Text Düzenle", false));
                items.Add(new System.ComponentModel.Design.DesignerActionMethodItem(this, "DinamikOzellik", "Dinamik Özellikler", "İslemler", "Dinamik Özellikler", false));
                items.Add(new System.ComponentModel.Design.DesignerActionMethodItem(this, "OlayYonetimi", "Olay Yönetimi", "İslemler", "Olay Yönetimi", false));

                items.Add(new System.ComponentModel.Design.DesignerActionHeaderItem("Secilen Connect", "Secilen Connect")); // Başlık Özelliği
                // Connect caption cases: with both names set and Connect assigned, it shows for
                // example "Form1 c1" for Connect_Form_Adi "Form1" and Connect_Name "c1". With both
                // names set but Connect null, no text item is added. If either name is null, it
                // shows "Connect Seçmediniz.".
                if (hmi_Button.Connect_Form_Adi != null && hmi_Button.Connect_Name != null)
                {
                    if (hmi_Button.Connect != null) items.Add(new System.ComponentModel.Design.DesignerActionTextItem(hmi_Button.Connect_Form_Adi + " " + hmi_Button.Connect_Name, "Secilen Connect"));
                }
                else items.Add(new System.ComponentModel.Design.DesignerActionTextItem("Connect Seçmediniz.", "Secilen Connect"));
                // The tag list sits under the "Secilen Connect" header. ConnectSec's category
                // string "Diger Ozellikler" differs from "Diger Özellikler" used by
                // DigerOzellikler, so they form separate groups.
                items.Add(new System.ComponentModel.Design.DesignerActionMethodItem(this, "TagListGoruntule", "Tag Adresleri", "Secilen Connect", "Tag Adresleri", false));
                items.Add(new System.ComponentModel.Design.DesignerActionMethodItem(this, "ConnectSec", "Connect Sec", "Diger Ozellikler", "Connect Sec", false));

                items.Add(new System.ComponentModel.Design.DesignerActionHeaderItem("En Bilinen Özellikler"));
                items.Add(new System.ComponentModel.Design.DesignerActionPropertyItem("BackColor", "Arkaplan Rengi", "En Bilinen Özellikler", "Arkaplan Rengi"));
                items.Add(new System.ComponentModel.Design.DesignerActionPropertyItem("ForeColor", "Ön Plan Rengi", "En Bilinen Özellikler", "Ön Plan Rengi"));
                items.Add(new System.ComponentModel.Design.DesignerActionPropertyItem("BorderColor", "Kenar Rengi", "En Bilinen Özellikler", "Kenar Rengi"));
                items.Add(new System.ComponentModel.Design.DesignerActionPropertyItem("BorderSize", "Kenar Büyüklüğü", "En Bilinen Özellikler", "Kenar Büyüklüğü"));

                items.Add(new System.ComponentModel.Design.DesignerActionHeaderItem("Image"));
                items.Add(new System.ComponentModel.Design.DesignerActionPropertyItem("Image", "Image", "Image", "Image"));
                items.Add(new System.ComponentModel.Design.DesignerActionPropertyItem("resim_Konumlandirma", "Resim Konumu", "Image", "Resim Konumu"));
                // button_Style is placed in its own "button_Style" category rather than under the
                // Image header.
                items.Add(new System.ComponentModel.Design.DesignerActionPropertyItem("button_Style", "Stil", "button_Style", "Stil"));

                items.Add(new System.ComponentModel.Design.DesignerActionMethodItem(this, "DigerOzellikler", "Diger Özellikler", "Diger Özellikler", "Diger Özellikler", false));
                return items;
            }
            /// <summary>
            /// Same tag-selection steps as the designer's TagSecim, guarded first by the
            /// master-page check and then by the Connect check. Errors are swallowed.
            /// </summary>
            public void TagListGoruntule()
            {
                if (!Tools.MasterPage_Acik_mi())
                {
                    MessageBox.Show("Master Page Açık Değil Lütfen Açın Daha Sonra Diğer Kontrolleri Ekleyip Ayarlayın.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (Connect == null)
                {
                    MessageBox.Show("Lütfen Seçim Yapın!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    try
                    {

                        hmi_Button.TagSec = Goruntulenme_Durumu.Duzenleyiciyi_Ac; //Goruntulenme Durumu, Runtime'da kapalı fakat tasarım anında açık olmalı.
                        _ = hmi_Button.TagAdresi;
                        GetProperty("TagID").SetValue(hmi_Button, hmi_Button.TagID);

                    }
                    catch (Exception)
                    {
                    }
                }
            }
            // TEXT DÜZENLEME

            public void TextDuzenle()
            {
                // Every action-list command except ConnectSec refuses to run unless
                // Tools.MasterPage_Acik_mi reports an open master page. ConnectSec still checks
                // this but does not need a Connect.
                if (!Tools.MasterPage_Acik_mi())
                {
                    MessageBox.Show("Master Page Açık Değil Lütfen Açın Daha Sonra Diğer Kontrolleri Ekleyip Ayarlayın.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Recovers the button from Component when the constructor's cast left the
                    // field null.
                    if (hmi_Button == null) hmi_Button = this.Component as HMI_Button;

                    if (hmi_Button.Connect == null)
                    {
                        MessageBox.Show("Lütfen Seçim Yapın!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        try
                        {
                            hmi_Button.Connect.DesignModda_BaslangicVerileri();

                            Genel_Formlar.Ayar_Araclari.Text_Duzenle_Form Text_Duzenle_Form = new Genel_Formlar.Ayar_Araclari.Text_Duzenle_Form();
                            Text_Duzenle_Form.Nesne = hmi_Button;
                            Text_Duzenle_Form.statikText = hmi_Button.statikText;

                            Text_Duzenle_Form.ShowDialog();

                            hmi_Button.statikText = Text_Duzenle_Form.statikText;
                            //Özelliğin'in Set Edilmesi
                            GetProperty("statikText").SetValue(hmi_Button, hmi_Button.statikText);
                            //Label Text Bilgisinin Yenilenmesi.
                            hmi_Button.Text_Guncelle(true);
                        }
                        catch (Exception hata)
                        {
                            MessageBox.Show(hata.Message);
                        }
                    }
                }
            }
            // DİNAMİK ÖZELLİK

            public void DinamikOzellik()
            {
                // Same steps as the designer verb of the same name, except that failures here are
                // swallowed with no message box.
                if (!Tools.MasterPage_Acik_mi())
                {
                    MessageBox.Show("Master Page Açık Değil Lütfen Açın Daha Sonra Diğer Kontrolleri Ekleyip Ayarlayın.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (Connect == null)
                {
                    MessageBox.Show("Lütfen Seçim Yapın!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    try
                    {
                        hmi_Button.Connect.DesignModda_BaslangicVerileri();
                        Genel_Formlar.Ayar_Araclari.Dinamik_Ozellik_Form Dinamik_renk_Form = new Genel_Formlar.Ayar_Araclari.Dinamik_Ozellik_Form();
                        Dinamik_renk_Form.Nesne = hmi_Button;
                        Dinamik_renk_Form.Nesne_RenkDegistirme = hmi_Button;
                        Dinamik_renk_Form.Nesne_KonumDegistirme = hmi_Button;
                        Dinamik_renk_Form.Nesne_Visibility_ve_Enable = hmi_Button;
                        Dinamik_renk_Form.Nesne_TextDegistirme = hmi_Button;
                        Dinamik_renk_Form.Nesne_ImageDegistirme = hmi_Button;
                        Dinamik_renk_Form.ShowDialog();

                        GetProperty("dinamikRenk").SetValue(hmi_Button, hmi_Button.dinamikRenk);
                        GetProperty("dinamikImage").SetValue(hmi_Button, hmi_Button.dinamikImage);
                        GetProperty("dinamik_Visibility_Enable").SetValue(hmi_Button, hmi_Button.dinamik_Visibility_Enable);
                        GetProperty("dinamikKonum").SetValue(hmi_Button, hmi_Button.dinamikKonum);
                        GetProperty("dinamikTextList").SetValue(hmi_Button, hmi_Button.dinamikTextList);

                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // OLAY YONETIMI

            public void OlayYonetimi()
            {
                if (!Tools.MasterPage_Acik_mi())
                {
                    MessageBox.Show("Master Page Açık Değil Lütfen Açın Daha Sonra Diğer Kontrolleri Ekleyip Ayarlayın.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (Connect == null)
                {
                    MessageBox.Show("Lütfen Seçim Yapın!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    try
                    {
                        hmi_Button.Connect.DesignModda_BaslangicVerileri();
                        Genel_Formlar.Ayar_Araclari.Olay_Yonetimi_Form Olay_Yonetimi_Form = new Genel_Formlar.Ayar_Araclari.Olay_Yonetimi_Form();
                        Olay_Yonetimi_Form.Nesne = hmi_Button;
                        Olay_Yonetimi_Form.ShowDialog();

                        GetProperty("olayListesi").SetValue(hmi_Button, hmi_Button.olayListesi);
                    }
                    catch (Exception) { }
                }
            }

            /// <summary>
            /// Opens the other-properties form for the button. No property is written back through
            /// a descriptor after this dialog closes.
            /// </summary>
            public void DigerOzellikler()
            {
                if (!Tools.MasterPage_Acik_mi())
                {
                    MessageBox.Show("Master Page Açık Değil Lütfen Açın Daha Sonra Diğer Kontrolleri Ekleyip Ayarlayın.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (Connect == null)
                {
                    MessageBox.Show("Lütfen Seçim Yapın!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    try
                    {
                        hmi_Button.Connect.DesignModda_BaslangicVerileri();
                        Genel_Formlar.Ayar_Araclari.Diger_Ozellikler_Form Diger_Ozellikler_Form = new Genel_Formlar.Ayar_Araclari.Diger_Ozellikler_Form();
                        Diger_Ozellikler_Form.Nesne = hmi_Button;
                        Diger_Ozellikler_Form.ShowDialog();

                    }
                    catch (Exception)
                    {
                    }
                }
            }

            //Yetki Seçimi 
            public void Yetki_Secimi()
            {
                if (!Tools.MasterPage_Acik_mi())
                {
                    MessageBox.Show("Master Page Açık Değil Lütfen Açın Daha Sonra Diğer Kontrolleri Ekleyip Ayarlayın.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (Connect == null)
                {
                    MessageBox.Show("Lütfen Seçim Yapın!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    try
                    {
                        hmi_Button.Connect.DesignModda_BaslangicVerileri();

                        Genel_Formlar.Guvenlik_Araclari.Kullanici_Secim_Form kullanici_Secim_Form = new Genel_Formlar.Guvenlik_Araclari.Kullanici_Secim_Form();
                        kullanici_Secim_Form.Connect = hmi_Button.Connect;
                        kullanici_Secim_Form.hmi_Button = hmi_Button;
                        kullanici_Secim_Form.ShowDialog();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            /// <summary>
            /// Connect selection: the only command that does not require an existing Connect,
            /// because this is where one is assigned.
            /// </summary>
            public void ConnectSec()
            {
                if (!Tools.MasterPage_Acik_mi())
                {
                    MessageBox.Show("Master Page Açık Değil Lütfen Açın Daha Sonra Diğer Kontrolleri Ekleyip Ayarlayın.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                else
                {
                    try
                    {
                        Genel_Formlar.Secim_Araclari.ConnectListesi_Form ConnectListesi_Form = new Genel_Formlar.Secim_Araclari.ConnectListesi_Form();
                        ConnectListesi_Form.Nesne = hmi_Button;
                        ConnectListesi_Form.ShowDialog();

                        // Kaydetme_Yardimci is given a value from Tools.Rastgele_Tam_Sayi(-1) on
                        // the field and again through the descriptor, so a component change is
                        // recorded even if the connect data compares equal.
                        hmi_Button.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                        GetProperty("Kaydetme_Yardimci").SetValue(hmi_Button, Tools.Rastgele_Tam_Sayi(-1));
                        //Connect_ID ve Connect_Form_Adi Atama İşlemi
                        GetProperty("Connect_ID").SetValue(hmi_Button, hmi_Button.Connect.Nesne_ID);
                        // The container form's name decides the master-page flag. For example, a
                        // connect on MasterPageForm gives Connect_Master_Page_Mi true and
                        // Connect_Form_Adi "MasterPageForm".
                        if (Tools.Nesnenin_Bulundugu_Form(hmi_Button.connect).Name == "MasterPageForm")
                        {
                            //MasterPage Bulunuyorsa Connect_Master_Page_Mi Bool'u True Olmalı.
                            GetProperty("Connect_Master_Page_Mi").SetValue(hmi_Button, true);
                            // Both branches store the container form's name and the connect's name
                            // in the same way; only the boolean flag differs between them.
                            GetProperty("Connect_Form_Adi").SetValue(hmi_Button, Tools.Nesnenin_Bulundugu_Form(hmi_Button.connect).Name); // MasterPageForm'u Koy
                            GetProperty("Connect_Name").SetValue(hmi_Button, hmi_Button.connect.Name);
                        }

                        else
                        {
                            //MasterPage Bulunmuyorsa Form Adı Güncellenerek Set Edilir.
                            GetProperty("Connect_Master_Page_Mi").SetValue(hmi_Button, false);
                            GetProperty("Connect_Form_Adi").SetValue(hmi_Button, Tools.Nesnenin_Bulundugu_Form(hmi_Button.connect).Name); // Form Adını Güncelle
                            GetProperty("Connect_Name").SetValue(hmi_Button, hmi_Button.connect.Name);
                        }

                        // Refresh makes the panel call GetSortedActionItems again, so the "Secilen
                        // Connect" caption reflects the new names.
                        this.designerActions.Refresh(Component); //Atamalar Sonrası Component'e Refresh Vermek Lazım.
                        // Connect_Getir runs only after the ID, form name and name have been
                        // stored through their descriptors.
                        hmi_Button.Connect_Getir();
                        HMI_Connect Connect_Test = hmi_Button.Connect;
                        // A second Kaydetme_Yardimci write after Connect_Getir, followed by
                        // another refresh, records a change after the connect has been resolved.
                        hmi_Button.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                        GetProperty("Kaydetme_Yardimci").SetValue(hmi_Button, Tools.Rastgele_Tam_Sayi(-1));
                        this.designerActions.Refresh(Component); //Olan Atamalı Actionların Değeri Göstermesi Için Refresh Verdik.
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }
}
