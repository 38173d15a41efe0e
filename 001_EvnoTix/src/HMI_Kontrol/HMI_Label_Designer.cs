/*
 * Design-time designer for HMI_Label that supplies the smart-tag panel through
 * HMI_Label_ActionList plus three context-menu verbs, each collection built lazily on first access
 * and then cached. Verb handlers resolve lbl from Component on first use, require a Connect and
 * call DesignModda_BaslangicVerileri before acting. Unlike the action list, they do not check
 * Tools.MasterPage_Acik_mi or refresh the panel.
 */
namespace EvnoTix.HMI_Kontrol
{
    using EvnoTix.Genel_Formlar.Ayar_Araclari;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class HMI_Label_Designer : ControlDesigner
    {

        /// <summary>
        /// Cached action list collection, created on the first read of ActionLists.
        /// </summary>
        DesignerActionListCollection dl;
        /// <summary>
        /// Filled from Component by the verb handlers on first use; GetPropertyByName relies on it,
        /// so it must be called only after a handler has set it.
        /// </summary>
        HMI_Label lbl;

        public override DesignerActionListCollection ActionLists
        {
            get
            {
                if (dl == null)
                {
                    dl = new DesignerActionListCollection();
                    dl.Add(new HMI_Label_ActionList(this.Component));
                }
                return dl;
            }
        }

        /// <summary>
        /// Same lookup as in the action list: an unknown name throws ArgumentException carrying ad.
        /// </summary>
        private PropertyDescriptor GetPropertyByName(string ad)
        {
            PropertyDescriptor p = TypeDescriptor.GetProperties(lbl)[ad];

            if (p == null)
                throw new ArgumentException(Sbt.Manager(718), ad);

            return p;
        }

        /// <summary>
        /// Mirrors the action list's TextDuzenle: copies statikText into the form, copies it back
        /// after the dialog regardless of result, writes it through the Sbt.Manager(592)
        /// descriptor, then calls Text_Guncelle.
        /// </summary>
        public void TextDuzenle(object sender, EventArgs e)
        {
            if (lbl == null)
                lbl = this.Component as HMI_Label;

            if (lbl.Connect == null)
            {
                MessageBox.Show(Sbt.Manager(668), Sbt.Manager(666), MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                return;
            }

            try
            {
                lbl.Connect.DesignModda_BaslangicVerileri();
                Text_Duzenle_Form td = new Text_Duzenle_Form();
                td.Nesne = lbl;
                td.statikText = lbl.statikText;
                td.ShowDialog();
                lbl.statikText = td.statikText;
                GetPropertyByName(Sbt.Manager(592)).SetValue(lbl, lbl.statikText);
                lbl.Text_Guncelle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private DesignerVerbCollection verbs = null;

        /// <summary>
        /// After the dialog, writes lbl's three dynamic settings back through descriptors; errors
        /// are shown in a message box rather than swallowed.
        /// </summary>
        public void DinamikOzellik(object sender, EventArgs e)
        {
            if (lbl == null)
                lbl = this.Component as HMI_Label;

            if (lbl.Connect == null)
            {
                MessageBox.Show(Sbt.Manager(668), Sbt.Manager(666), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {

                lbl.Connect.DesignModda_BaslangicVerileri();
                Dinamik_Ozellik_Form sec = new Dinamik_Ozellik_Form();
                sec.Nesne = lbl;
                sec.Nesne_RenkDegistirme = lbl;
                sec.Nesne_KonumDegistirme = lbl;
                sec.Nesne_Visibility_ve_Enable = lbl;
                sec.ShowDialog();

                GetPropertyByName(Sbt.Manager(763)).SetValue(lbl, lbl.dinamikRenk);
                GetPropertyByName(Sbt.Manager(680)).SetValue(lbl, lbl.dinamik_Visibility_Enable);
                GetPropertyByName(Sbt.Manager(681)).SetValue(lbl, lbl.dinamikKonum);


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens no form: it only prepares the connection's design-time data, and returns silently
        /// when there is no label or no Connect.
        /// </summary>
        public void OlayYonetimi(object sender, EventArgs e)
        {
            if (lbl == null)
                lbl = this.Component as HMI_Label;

            if (lbl == null || lbl.Connect == null)
                return;

            lbl.Connect.DesignModda_BaslangicVerileri();
        }

        /// <summary>
        /// The verb list is built once with three entries mapped to the handlers above and reused
        /// on later reads.
        /// </summary>
        public override DesignerVerbCollection Verbs
        {
            get
            {
                if (verbs == null)
                {
                    verbs = new DesignerVerbCollection();
                    verbs.Add(new DesignerVerb(Sbt.Manager(762), new EventHandler(TextDuzenle)));
                    verbs.Add(new DesignerVerb(Sbt.Manager(761), new EventHandler(DinamikOzellik)));
                    verbs.Add(new DesignerVerb(Sbt.Manager(760), new EventHandler(OlayYonetimi)));
                }
                return verbs;
            }
        }

    }

}
