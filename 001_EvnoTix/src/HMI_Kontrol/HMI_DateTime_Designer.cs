/*
 * Designer attached to the HMI_DateTime control. It supplies the smart-tag panel by wrapping the
 * component in one HMI_DateTime_ActionList. It also adds two context-menu verbs whose handlers
 * perform the connection check and preparation that the action list's matching handlers perform.
 * The control reference is filled from Component by the first handler that runs. The action list
 * collection and the verb collection are each built once and cached.
 */
using EvnoTix.Genel_Formlar.Ayar_Araclari;
using EvnoTix.Genel_Formlar.Secim_Araclari;
using System;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Reflection;
using System.ComponentModel.Design.Serialization;
using System.Security.Permissions;

namespace EvnoTix.HMI_Kontrol
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class HMI_DateTime_Designer : ControlDesigner
    {
        /// <summary>
        /// Created on the first read of ActionLists, so later reads return the same collection and
        /// action list.
        /// </summary>
        DesignerActionListCollection actionLists;
        /// <summary>
        /// Starts null and is set from Component by the first handler that runs; GetPropertyByName
        /// reads it, so it must be set before any descriptor lookup.
        /// </summary>
        HMI_DateTime HMI_DateTime;
        DesignerVerbCollection Verb_Collection;

        public override DesignerActionListCollection ActionLists
        {
            get
            {
                if (actionLists == null)
                {
                    actionLists = new DesignerActionListCollection();
                    actionLists.Add(new HMI_DateTime_ActionList(this.Component));
                }
                return actionLists;
            }
        }

        /// <summary>
        /// Performs the same lookup as the action list's helper: it finds the property by name
        /// through TypeDescriptor on the control and throws ArgumentException when the name is
        /// absent.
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

        #region"DesignerActionList Ýþlemleri"

        private void TagListesini_Goruntule(object sender, EventArgs e)
        {
            try
            {
                if (HMI_DateTime == null)
                {
                    HMI_DateTime = (this.Component as HMI_DateTime);
                }

                if (HMI_DateTime.Connect == null)
                {
                    MessageBox.Show(NesneDillerinden.hmi_once_connect_at(), NesneDillerinden.hmi_uyari(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // TagSec must be set before TagAdresi_Getir so the tag list opens in editor mode.
                HMI_DateTime.TagSec = Goruntulenme_Durumu.Duzenleyiciyi_Ac;
                HMI_DateTime.TagAdresi_Getir();

                // TagID is stored through its descriptor so the designer records the selection.
                GetPropertyByName(NesneDillerinden.TagID()).SetValue(HMI_DateTime, HMI_DateTime.TagID);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Verb handler for dynamic properties; it uses the same form, targets and write-back as
        /// the action list, but exceptions from the form or the write-back are shown with their
        /// message.
        /// </summary>
        public void DinamikOzellik(object sender, EventArgs e)
        {
            if (HMI_DateTime == null)
            {
                HMI_DateTime = (this.Component as HMI_DateTime);
            }

            if (HMI_DateTime.Connect == null)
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
                catch (Exception hata)
                {
                    MessageBox.Show(hata.Message);
                }
            }
        }

        public void OlayYonetimi(object sender, EventArgs e)
        {
            if (HMI_DateTime == null)
            {
                HMI_DateTime = (this.Component as HMI_DateTime);
            }

            // Also checks HMI_DateTime for null, which covers a component that is not an
            // HMI_DateTime, where the as cast leaves the field null.
            if (HMI_DateTime == null || HMI_DateTime.Connect == null)
            {
                MessageBox.Show(NesneDillerinden.hmi_once_connect_at(), NesneDillerinden.hmi_uyari(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            HMI_DateTime.Connect.DesignModda_BaslangicVerileri();
        }
        #endregion

        /// <summary>
        /// Built once; the verb labels are read from NesneDillerinden on first access, and each
        /// verb calls its handler with the sender and EventArgs supplied by the designer.
        /// </summary>
        public override DesignerVerbCollection Verbs
        {
            get
            {
                if (Verb_Collection == null)
                {
                    Verb_Collection = new DesignerVerbCollection();
                    Verb_Collection.Add(new DesignerVerb(NesneDillerinden.DinamikOzelikler(), new EventHandler(DinamikOzellik)));
                    Verb_Collection.Add(new DesignerVerb(NesneDillerinden.OlayYonetimi(), new EventHandler(OlayYonetimi)));
                }

                return Verb_Collection;
            }
        }
    }
}
