/*
 * Designer for HMI_MessagePanel that hands the smart-tag panel to HMI_MessagePanel_ActionList and
 * adds two verbs to the design surface. The action list collection and the verb collection are
 * each built on first access and reused afterwards. The verb handlers take the control lazily from
 * Component and require a connection before calling its design-time start-data load. The
 * dynamic-properties verb then opens an editor and pushes its results back through property
 * descriptors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Security.Permissions;
using System.Windows.Forms.Design;
using EvnoTix.Genel_Formlar.Ayar_Araclari;
using EvnoTix.Genel_Formlar.Secim_Araclari;
using static EvnoTix.Language.SolraRo_StringData;
using MessageBox = System.Windows.Forms.MessageBox;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Code access security demand for full trust on this designer type.
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class HMI_MessagePanel_Designer : ControlDesigner
    {
        private DesignerActionListCollection _actionLists;
        /// <summary>
        /// Set lazily by the handlers below rather than in a constructor. GetProperty relies on it
        /// having been assigned first.
        /// </summary>
        private HMI_MessagePanel myControl; //Kendi contorlümüzzz
        private DesignerVerbCollection _verbs;

        #region Action List volumesi eklemeyi kolaylaştırıyor..

        ////Here we override ActionLists and programmingly create HMI_MessagePanel_ActionList instance to return.
        ////we also provide a special constructor in our ActionList which accepts user control as parameter.
        public override DesignerActionListCollection ActionLists
        {
            get
            {
                // Built on first access and cached, so the designer always receives the same
                // action list instance for this component.
                if (_actionLists == null)
                {
                    _actionLists = new DesignerActionListCollection();
                    _actionLists.Add(new HMI_MessagePanel_ActionList(Component));
                }
                return _actionLists;
            }
        }

        #endregion

        #region Tasarım Zamanında Dinamik Değer Alma..

        /// <summary>
        /// Kontroller designer modda iken property değerlerine erişim sağlıyoruz. "VS" parantezi önüne denk gelen.. Verb diyorlar böyle olan seçenekler açılan dialog pencere gibi..
        /// </summary>
        public override System.ComponentModel.Design.DesignerVerbCollection Verbs
        {
            get
            {
                // Created once. Each verb takes its caption from the string data and is wired to a
                // handler in this class.
                if (_verbs == null)
                {
                    _verbs = new System.ComponentModel.Design.DesignerVerbCollection();
                    _verbs.Add(new System.ComponentModel.Design.DesignerVerb(Tr_DinamikOzellikler, new EventHandler(DinamikOzellik)));
                    _verbs.Add(new System.ComponentModel.Design.DesignerVerb(Tr_OlayYonetimi, new EventHandler(OlayYonetimi)));
                }
                return _verbs;
            }
        }

        /// <summary>
        ///  Property Descriptor sınıfından bir nesne döndüren yardımcı method ataydık
        /// </summary>
        /// <param name="propertyname"></param>
        /// <returns></returns>
        private System.ComponentModel.PropertyDescriptor GetProperty(string propertyname)
        {
            // Same lookup as the action list's GetProperty, but against myControl, which the
            // caller must already have assigned.
            System.ComponentModel.PropertyDescriptor prop = System.ComponentModel.TypeDescriptor.GetProperties(myControl)[propertyname];
            if (prop == null)
                throw new ArgumentException(Controller_MelvidexPanelNone, propertyname);
            return prop;
        }

        /// <summary>
        /// Tag listesi ekleme 
        /// </summary>
        void GenerateTags(Object sender, System.EventArgs e)
        {
            try
            {
                // Follows the action list's TagListGoruntule sequence with two differences: there
                // is no master-page check, and TagAdresi is read after TagID is written rather
                // than before.
                if (myControl == null)
                    myControl = this.Component as HMI_MessagePanel;

                if (myControl.Connect == null)
                {
                    MessageBox.Show(Controlde_ConnectObjesiYok, NullTextData, System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }

                myControl.TagSec = Goruntulenme_Durumu.Duzenleyiciyi_Ac;

                GetProperty(TagID_Text).SetValue(myControl, myControl.TagID);

                _ = myControl.TagAdresi;
            }
            catch (Exception)
            {
                // ignored
            }
        }

        #endregion

        #region DESİGN MOD -- Dinamik Özellikler ve Olay Yönetimi

        public void DinamikOzellik(object sender, EventArgs e)
        {
            if (myControl == null)
                myControl = this.Component as HMI_MessagePanel;

            // Like OlayYonetimi, this verb checks for a connection before calling into it.
            if (myControl.Connect == null)
            {
                MessageBox.Show(Controlde_ConnectObjesiYok, NullTextData, System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                myControl.Connect.DesignModda_BaslangicVerileri();
                Dinamik_Ozellik_Form frmm = new Dinamik_Ozellik_Form();
                frmm.Nesne = myControl;
                frmm.Nesne_RenkDegistirme = myControl;
                frmm.Nesne_KonumDegistirme = myControl;
                frmm.Nesne_Visibility_ve_Enable = myControl;
                frmm.Nesne_TextDegistirme = myControl;
                frmm.ShowDialog();
                // Literal names are used here where the action list uses string-data constants.
                // Each literal equals the member it reads, so lookups fail if those members are
                // renamed.
                GetProperty("dinamikRenk").SetValue(myControl, myControl.dinamikRenk);
                GetProperty("dinamik_Visibility_Enable").SetValue(myControl, myControl.dinamik_Visibility_Enable);
                GetProperty("dinamikKonum").SetValue(myControl, myControl.dinamikKonum);
                GetProperty("dinamikTextList").SetValue(myControl, myControl.dinamikTextList);
            }
            catch (Exception exp)
            {
                // Unlike the action list version, failures here are shown to the user as the
                // exception message instead of being ignored.
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Only loads connection start-up data; no form is shown. A control without a connection
        /// only warns the user.
        /// </summary>
        public void OlayYonetimi(object sender, EventArgs e)
        {
            if (myControl == null)
                myControl = this.Component as HMI_MessagePanel;

            if (myControl.Connect == null)
            {
                MessageBox.Show(Controlde_ConnectObjesiYok, NullTextData, System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            myControl.Connect.DesignModda_BaslangicVerileri();
        }
        #endregion
    }
}
