/*
 * Design-time support for an HMI_ComboBox, offering the Windows Forms designer two entry points:
 * the smart-tag panel from HMI_ComboBox_ActionList and a short verb menu. Both collections are
 * created on first request and reused afterwards. The verb handlers resolve the combo box from
 * Component on first use, because GetPropertyByName reads the cached _nesne field and needs it set
 * first.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Security.Permissions;

namespace EvnoTix.HMI_Kontrol
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class HMI_ComboBox_Designer : System.Windows.Forms.Design.ControlDesigner
    {
        /// <summary>
        /// Created once per designer instance; every later request returns the same collection
        /// holding one HMI_ComboBox_ActionList.
        /// </summary>
        DesignerActionListCollection actionLists;
        public override DesignerActionListCollection ActionLists
        {
            get
            {
                if (actionLists == null)
                {
                    actionLists = new DesignerActionListCollection();
                    actionLists.Add(new HMI_ComboBox_ActionList(Component));
                }
                return actionLists;
            }
        }
        /// <summary>
        /// Same lookup as in the action list, against _nesne, which the calling handler must
        /// already have assigned; an unknown name throws ArgumentException.
        /// </summary>
        private PropertyDescriptor GetPropertyByName(String propName)
        {
            PropertyDescriptor prop = TypeDescriptor.GetProperties(_nesne)[propName];
            if (null == prop)
                throw new ArgumentException(a.bz.dxk(), propName);
            return prop;
        }
        private void TagSecVerb(Object sender, EventArgs e)
        {
            try
            {
                if(_nesne == null)
                    _nesne = Component as HMI_ComboBox;
                if (_nesne.Connect == null)
                {
                    MessageBox.Show(a.bz.dxl(), a.bz.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                _nesne.TagSec = Goruntulenme_Durumu.Duzenleyiciyi_Ac;
                _ = _nesne.TagAdresi;
                GetPropertyByName(a.bz.dxm()).SetValue(_nesne, _nesne.TagID);
            }
            catch (Exception)
            { 
            }
        }
        /// <summary>
        /// Follows the action-list version of DinamikOzellik, but an exception inside the try is
        /// shown in a message box instead of being ignored. The Connect check and the assignment of
        /// _nesne sit outside the try.
        /// </summary>
        public void DinamikOzellik(Object sender, EventArgs e)
        {
            if (_nesne == null)
                _nesne = Component as HMI_ComboBox;
            if (_nesne.Connect == null)
            {
                MessageBox.Show(a.bz.dxl(), a.bz.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                _nesne.Connect.DesignModda_BaslangicVerileri();
                EvnoTix.Genel_Formlar.Ayar_Araclari.Dinamik_Ozellik_Form Dinamik_Ozellik = new Genel_Formlar.Ayar_Araclari.Dinamik_Ozellik_Form();
                Dinamik_Ozellik.Nesne = _nesne;
                Dinamik_Ozellik.Nesne_KonumDegistirme = _nesne;
                Dinamik_Ozellik.Nesne_Visibility_ve_Enable = _nesne;
                Dinamik_Ozellik.Nesne_TextDegistirme = _nesne;
                Dinamik_Ozellik.ShowDialog();

                GetPropertyByName(a.bz.dxn()).SetValue(_nesne, _nesne.dinamik_Visibility_Enable);
                GetPropertyByName(a.bz.dxo()).SetValue(_nesne, _nesne.dinamikKonum);
                GetPropertyByName(a.bz.eac()).SetValue(_nesne, _nesne.dinamikTextList);
            }
            catch (Exception hata)
            {
                MessageBox.Show(hata.Message);
            }
        }
        /// <summary>
        /// Checks Connect and then calls only DesignModda_BaslangicVerileri; no form is opened
        /// here.
        /// </summary>
        public void OlayYonetimi(Object sender, EventArgs e)
        {
            if (_nesne == null)
                _nesne = Component as HMI_ComboBox;
            if (_nesne.Connect == null)
            {
                MessageBox.Show(a.bz.dxl(), a.bz.dsl(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            _nesne.Connect.DesignModda_BaslangicVerileri();
        }
        /// <summary>
        /// The verb collection holds two verbs, DinamikOzellik and OlayYonetimi, and is built once.
        /// Each handler must match the EventHandler signature to be wrapped.
        /// </summary>
        public override DesignerVerbCollection Verbs
        {
            get
            {
                if (mVerbs == null)
                {
                    mVerbs = new DesignerVerbCollection();
                    mVerbs.Add(new DesignerVerb(a.bz.eaf(), new System.EventHandler(DinamikOzellik)));
                    mVerbs.Add(new DesignerVerb(a.bz.eag(), new System.EventHandler(OlayYonetimi)));
                }
                return mVerbs;
            }
        }
        DesignerVerbCollection mVerbs;
        HMI_ComboBox _nesne;
    }
}
