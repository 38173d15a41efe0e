/*
 * Attaches design-time behaviour to HMI_IOList. ActionLists gives the designer one
 * HMI_IOList_ActionList for the smart-tag panel, and Verbs returns a verb collection created empty
 * on first use. The handler-shaped methods act on the same control through a field filled from
 * Component on first use. They write values back through TypeDescriptor property descriptors so
 * the designer records them as component changes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Security.Permissions;
using EvnoTix.Genel_Formlar.Ayar_Araclari;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Under code access security this demand requires every caller up the stack to hold full trust
    /// before the designer is used.
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class HMI_IOList_Designer : ControlDesigner
    {
        /// <summary>
        /// Created on the first read of ActionLists and reused afterwards, so each designer
        /// instance keeps a single action list for its component.
        /// </summary>
        DesignerActionListCollection actionLists;
        /// <summary>
        /// Filled from Component by TagSecimi or DinamikOzellik when they find it null.
        /// </summary>
        private HMI_IOList vHMIKontrol;

        public override DesignerActionListCollection ActionLists
        {
            get
            {
                if (actionLists == null)
                {
                    actionLists = new DesignerActionListCollection();
                    actionLists.Add(new HMI_IOList_ActionList(this.Component));
                }
                return actionLists;
            }
        }

        /// <summary>
        /// Same lookup as in HMI_IOList_ActionList: a name the control does not have throws
        /// ArgumentException.
        /// </summary>
        private PropertyDescriptor GetPropertyByName(String propName)
        {
            PropertyDescriptor prop;
            prop = TypeDescriptor.GetProperties(vHMIKontrol)[propName];
            if (prop == null)
                throw new ArgumentException(Yazilar.Property_Bulunamadi(), propName);
            return prop;
        }

        /// <summary>
        /// Needs a connection; it sets TagSec to Duzenleyiciyi_Ac, writes TagID through its
        /// descriptor and then calls TagAdresi_Getir. Exceptions are discarded.
        /// </summary>
        private void TagSecimi(Object sender, EventArgs e)
        {
            try
            {
                if (vHMIKontrol == null)
                    vHMIKontrol = this.Component as HMI_IOList;
                if (vHMIKontrol.Connect == null)
                {
                    MessageBox.Show(Yazilar.Connect_Hatali_Uyari(), Yazilar.UyariFormu_MesajBaslik(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                vHMIKontrol.TagSec = Goruntulenme_Durumu.Duzenleyiciyi_Ac;
                GetPropertyByName(Yazilar.Kontrol_TagID_Adi()).SetValue(vHMIKontrol, vHMIKontrol.TagID);
                vHMIKontrol.TagAdresi_Getir();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same flow as DinamikOzellik in the action list, but there is no master-page check, the
        /// Connect check runs outside the try, and errors appear in a message box.
        /// </summary>
        public void DinamikOzellik(object sender, System.EventArgs e)
        {
            if (vHMIKontrol == null)
                vHMIKontrol = this.Component as HMI_IOList;
            if (vHMIKontrol.Connect == null)
            {
                MessageBox.Show(Yazilar.Connect_Hatali_Uyari(), Yazilar.UyariFormu_MesajBaslik(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                vHMIKontrol.Connect.DesignModda_BaslangicVerileri();
                Dinamik_Ozellik_Form dof = new Dinamik_Ozellik_Form();
                dof.Nesne = vHMIKontrol;
                dof.Nesne_KonumDegistirme = vHMIKontrol;
                dof.Nesne_Visibility_ve_Enable = vHMIKontrol;
                dof.ShowDialog();

                GetPropertyByName(Yazilar.Kontrol_Visible_ve_Enable_Adi()).SetValue(vHMIKontrol, vHMIKontrol.dinamik_Visibility_Enable);
                GetPropertyByName(Yazilar.Kontrol_DKomut().ToString()).SetValue(vHMIKontrol, vHMIKontrol.dinamikKonum);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        public void OlayYonetimi(object sender, System.EventArgs e)
        {
            vHMIKontrol.Connect.DesignModda_BaslangicVerileri();
        }

        /// <summary>
        /// The collection is created empty on first read, and no verbs are added to it in this
        /// class.
        /// </summary>
        public override DesignerVerbCollection Verbs
        {
            get
            {
                if (verbs == null)
                {
                    verbs = new DesignerVerbCollection();
                }
                return verbs;
            }
        }

        private DesignerVerbCollection verbs;

    }
}
