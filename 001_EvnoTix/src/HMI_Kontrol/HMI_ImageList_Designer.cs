/*
 * Designer for HMI_ImageList that attaches the smart-tag panel and two context-menu verbs.
 * ActionLists and Verbs are each built on first access and cached in their fields. The verb
 * handlers resolve the component into Nesne only when first run, and GetProperty depends on that
 * having happened. The handlers repeat part of the action list's work, but without its master-page
 * check.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.Security.Permissions;
using System.ComponentModel;
using System.Drawing.Design;
using EvnoTix.HMI_Kontrol;
using EvnoTix.Genel_Formlar.Ayar_Araclari;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Demands full trust from every caller on the call stack under .NET Framework code access
    /// security.
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class HMI_ImageList_Designer : System.Windows.Forms.Design.ControlDesigner
    {
        #region Smart Tag Design

        private DesignerActionListCollection _actionLists;
        /// <summary>
        /// Null until a verb handler assigns it from Component. GetProperty reads it, so
        /// GetProperty may only be called after that assignment.
        /// </summary>
        private HMI_ImageList Nesne;

        public override DesignerActionListCollection ActionLists
        {
            get
            {
                // Built on first access and reused afterwards, so the designer receives the same
                // collection each time.
                if (_actionLists == null)
                {
                    _actionLists = new DesignerActionListCollection();
                    _actionLists.Add(new HMI_ImageList_ActionList(this.Component));
                }

                return _actionLists;
            }
        }
        private PropertyDescriptor GetProperty(string propertyName)
        {
            // Access the properties.
            PropertyDescriptor prop = TypeDescriptor.GetProperties(Nesne)[propertyName];
            if (prop == null)
                throw new ArgumentException("Olmayan Property", propertyName);
            else
                return prop;
        }

        #endregion

        #region Tasarimci Verbs

        /// <summary>
        /// Resolves the component and checks its connection in the same way as the action list's
        /// TagListGoruntule, but does not check whether the master page is open.
        /// </summary>
        private void TagListSecimi(object sender, EventArgs e)
        {
            try
            {

                if (Nesne == null)
                    Nesne = this.Component as HMI_ImageList;

                if (Nesne.Connect == null)
                {
                    MessageBox.Show(Yazilar.Nesneyi_Kontrol_Hata_Cerivesine_Alin, Yazilar.Dikkat, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Nesne.TagSec = Goruntulenme_Durumu.Duzenleyiciyi_Ac;

                GetProperty("TagID").SetValue(Nesne, Nesne.TagID);


                _ = Nesne.TagAdresi;

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Verb version of the dynamic-properties dialog. It has no master-page check, and any
        /// exception from the setup, the dialog or the write-backs is shown in a message box.
        /// </summary>
        public void DinamikOzellik(object sender, EventArgs e)
        {
            if (Nesne == null)
                Nesne = this.Component as HMI_ImageList;

            if (Nesne.Connect == null)
            {
                MessageBox.Show(Yazilar.Nesneyi_Kontrol_Hata_Cerivesine_Alin, Yazilar.Dikkat, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                Nesne.Connect.DesignModda_BaslangicVerileri();

                Dinamik_Ozellik_Form Form = new Dinamik_Ozellik_Form();

                Form.Nesne = Nesne;
                Form.Nesne_RenkDegistirme = Nesne;
                Form.Nesne_KonumDegistirme = Nesne;
                Form.Nesne_Visibility_ve_Enable = Nesne;
                Form.Nesne_ImageDegistirme = Nesne;

                Form.ShowDialog();

                GetProperty("dinamikRenk").SetValue(Nesne, Nesne.dinamikRenk);
                GetProperty("dinamikImage").SetValue(Nesne, Nesne.dinamikImage);
                GetProperty("dinamik_Visibility_Enable").SetValue(Nesne, Nesne.dinamik_Visibility_Enable);
                GetProperty("dinamikKonum").SetValue(Nesne, Nesne.dinamikKonum);


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only resolves the component and calls DesignModda_BaslangicVerileri on its connection.
        /// It opens no form, and it returns silently when the component or its connection is
        /// missing.
        /// </summary>
        public void OlayYonetimi(object sender, EventArgs e)
        {
            if (Nesne == null)
                Nesne = this.Component as HMI_ImageList;

            if (Nesne == null || Nesne.Connect == null)
                return;

            Nesne.Connect.DesignModda_BaslangicVerileri();
        }

        private DesignerVerbCollection _verbs;
        /// <summary>
        /// Holds two verbs, created once: the dynamic-properties dialog and OlayYonetimi, in that
        /// menu order.
        /// </summary>
        public override DesignerVerbCollection Verbs
        {
            get
            {
                if (_verbs == null)
                {
                    _verbs = new DesignerVerbCollection();
                    _verbs.Add(new DesignerVerb(Yazilar.Dinamik_Ozellik, new EventHandler(DinamikOzellik)));
                    _verbs.Add(new DesignerVerb(Yazilar.Olay_Yonetimi, new EventHandler(OlayYonetimi)));
                }

                return _verbs;
            }
        }

        #endregion
    }
}
