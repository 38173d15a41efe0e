/*
 * Designer attached to HMI_NumericBox: it gives the host one HMI_NumericBox_ActionList for the
 * smart-tag panel and a verb list for the context menu. Both collections are created on first
 * request and reused afterwards, and ctrl is filled from Component by whichever handler or getter
 * runs first. The verb handlers repeat the connection check of the action list, and DinamikOzellik
 * writes its results back through PropertyDescriptor so the designer records them.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel;
using System.Security.Permissions;
using System.Windows.Forms.Design;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Requires callers up the stack to hold full trust under code access security.
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class HMI_NumericBox_Designer : ControlDesigner
    {
        private DesignerActionListCollection actionLists;
        private HMI_NumericBox ctrl;
        private DesignerVerbCollection verbs;

        /// <summary>
        /// Created once and cached; the single action list keeps its own reference to the
        /// component.
        /// </summary>
        public override DesignerActionListCollection ActionLists
        {
            get
            {
                if (actionLists == null)
                {
                    actionLists = new DesignerActionListCollection();
                    actionLists.Add(new HMI_NumericBox_ActionList(Component));
                }
                return actionLists;
            }
        }

        /// <summary>
        /// Same lookup as the action list's helper: an unknown property name throws
        /// ArgumentException carrying that name.
        /// </summary>
        private PropertyDescriptor GetProperty(string ctrlProperty)
        {
            PropertyDescriptor ctrlProp = TypeDescriptor.GetProperties(ctrl)[ctrlProperty];

            if (ctrlProp == null)
                throw new ArgumentException(a.bz.dxk(), ctrlProperty);

            return ctrlProp;
        }

        /// <summary>
        /// Registered as a verb only for PLC controls. It skips the master-page check the action
        /// list applies; the connection check runs inside the try.
        /// </summary>
        void Ozellik_Tag_Sec_Button_Click(object sender, EventArgs e)
        {
            try
            {
                if (ctrl == null)
                    ctrl = Component as HMI_NumericBox;

                if (ctrl.Connect == null)
                {
                    System.Windows.Forms.MessageBox.Show(a.bz.dxl(), a.bz.dsl(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                ctrl.TagSec = Goruntulenme_Durumu.Duzenleyiciyi_Ac;
                ctrl.TagAdresi_Get();

                GetProperty(a.bz.dxm()).SetValue(ctrl, ctrl.TagID);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same sequence as the action list's DinamikOzellik but without the master-page check, and
        /// the connection check runs outside the try, so an exception there is not caught here.
        /// </summary>
        public void DinamikOzellik(object sender, EventArgs e)
        {
            if (ctrl == null)
                ctrl = Component as HMI_NumericBox;

            if (ctrl.Connect == null)
            {
                System.Windows.Forms.MessageBox.Show(a.bz.dxl(), a.bz.dsl(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            try
            {
                ctrl.Connect.DesignModda_BaslangicVerileri();

                EvnoTix.Genel_Formlar.Ayar_Araclari.Dinamik_Ozellik_Form Dinamik_Ozellik_Form1 = new EvnoTix.Genel_Formlar.Ayar_Araclari.Dinamik_Ozellik_Form();
                Dinamik_Ozellik_Form1.Nesne = ctrl;
                Dinamik_Ozellik_Form1.Nesne_RenkDegistirme = ctrl;
                Dinamik_Ozellik_Form1.Nesne_KonumDegistirme = ctrl;
                Dinamik_Ozellik_Form1.Nesne_Visibility_ve_Enable = ctrl;
                Dinamik_Ozellik_Form1.ShowDialog();

                GetProperty(a.bz.eaa()).SetValue(ctrl, ctrl.dinamikRenk);
                GetProperty(a.bz.dxn()).SetValue(ctrl, ctrl.dinamik_Visibility_Enable);
                GetProperty(a.bz.dxo()).SetValue(ctrl, ctrl.dinamikKonum);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Like the other verbs this resolves the control and checks the connection before use.
        /// </summary>
        public void OlayYonetimi(object sender, EventArgs e)
        {
            if (ctrl == null)
                ctrl = Component as HMI_NumericBox;

            if (ctrl.Connect == null)
            {
                System.Windows.Forms.MessageBox.Show(a.bz.dxl(), a.bz.dsl(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            // Called outside any try block, so an exception here reaches the designer host.
            ctrl.Connect.DesignModda_BaslangicVerileri();
        }

        /// <summary>
        /// Built once on first access, so the PLC-only tag verb reflects Kontrol_Tipi at that
        /// moment; changing the type later neither adds nor removes it.
        /// </summary>
        public override DesignerVerbCollection Verbs
        {
            get
            {
                if (verbs == null)
                {
                    if (ctrl == null)
                        ctrl = Component as HMI_NumericBox;

                    verbs = new DesignerVerbCollection();
                    if (ctrl.Kontrol_Tipi == Component_Type.PLC)
                        verbs.Add(new DesignerVerb(a.bz.ehx(), new EventHandler(Ozellik_Tag_Sec_Button_Click)));
                    verbs.Add(new DesignerVerb(a.bz.eaf(), new EventHandler(DinamikOzellik)));
                    verbs.Add(new DesignerVerb(a.bz.eag(), new EventHandler(OlayYonetimi)));
                }
                return verbs;
            }
        }
    }
}
