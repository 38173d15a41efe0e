/*
 * Attaches the smart-tag panel and two context-menu verbs to HMI_Grafik_Line in the Windows Forms
 * designer. ActionLists and Verbs build their collections on first access and return the cached
 * ones afterwards. The verb handlers find the control from Component on first use. The first
 * handler opens the same dynamic-property form as the action list, but without its
 * Tools.MasterPage_Acik_mi() check. The second only prepares the connection's design-time data.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using EvnoTix.Genel_Formlar.Ayar_Araclari;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Demands full trust, through code access security, from callers of this designer.
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class HMI_Grafik_Line_Designer : ControlDesigner
    {
        DesignerActionListCollection actionLists;
        HMI_Grafik_Line nesne;

        DesignerVerbCollection verbs;

        public override DesignerActionListCollection ActionLists
        {
            get
            {
                if (actionLists == null)
                {
                    actionLists = new DesignerActionListCollection();
                    // Each designer gets one action list, built over the same component.
                    actionLists.Add(new HMI_Grafik_Line_ActionList(Component));
                }

                return actionLists;
            }
        }

        private PropertyDescriptor GetPropertyByName(String propName)
        {
            PropertyDescriptor prop;
            prop = TypeDescriptor.GetProperties(nesne)[propName];
            if (prop == null)
                throw new ArgumentException(a.bz.drw(), propName);

            return prop;
        }

        public void DinamikOzellik(Object sender, EventArgs e)
        {
            // nesne must be set before GetPropertyByName is used, because the lookup reads
            // properties from it.
            if (nesne == null)
                nesne = Component as HMI_Grafik_Line;
            if (nesne.Connect == null)
                MessageBox.Show(a.bz.efs(), a.bz.eft(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                try
                {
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

        public void OlayYonetimi(Object sender, EventArgs e)
        {
            if (nesne == null)
                nesne = Component as HMI_Grafik_Line;
            // Only calls DesignModda_BaslangicVerileri. No form is opened and nothing is written
            // back.
            if (nesne != null && nesne.Connect != null)
                nesne.Connect.DesignModda_BaslangicVerileri();
        }

        public override DesignerVerbCollection Verbs
        {
            get
            {
                if (verbs == null)
                {
                    verbs = new DesignerVerbCollection();
                    // The handlers are bound once; later reads of Verbs reuse these DesignerVerb
                    // objects.
                    verbs.Add(new DesignerVerb(a.bz.eaf(), new EventHandler(DinamikOzellik)));
                    verbs.Add(new DesignerVerb(a.bz.eag(), new EventHandler(OlayYonetimi)));
                }

                return verbs;
            }
        }
    }
}
