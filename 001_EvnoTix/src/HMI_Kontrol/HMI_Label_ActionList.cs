/*
 * Provides the design-time smart-tag panel for an HMI_Label. The constructor captures the label
 * and the DesignerActionUIService. GetSortedActionItems builds the panel from method items that
 * call this class's public methods and property items bound to its wrapper properties. Wrapper
 * setters and dialog methods write through TypeDescriptor property descriptors, so the designer
 * host is told about each change instead of a field being silently assigned. Each dialog method
 * first checks Tools.MasterPage_Acik_mi and, except ConnectSec, that a Connect is set. It then
 * calls DesignModda_BaslangicVerileri, opens its form and refreshes the panel through deda on
 * success.
 */
namespace EvnoTix.HMI_Kontrol
{
    using EvnoTix.Genel_Formlar.Ayar_Araclari;
    using EvnoTix.Genel_Formlar.Secim_Araclari;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    public class HMI_Label_ActionList : DesignerActionList
    {

        /// <summary>
        /// The label being edited; it is null when the component is not an HMI_Label because `as`
        /// is used, and only TextDuzenle re-reads it from Component.
        /// </summary>
        HMI_Label lbl;
        /// <summary>
        /// Fetched once in the constructor; every Refresh(Component) call goes through it to
        /// rebuild the panel so items that depend on label state, such as the connection text, are
        /// regenerated.
        /// </summary>
        DesignerActionUIService deda = null;

        public HMI_Label_ActionList(IComponent component)
          : base(component)
        {
            lbl = component as HMI_Label;
            deda = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
        }

        /// <summary>
        /// Resolves a property of lbl by name; an unknown name throws ArgumentException with ad as
        /// the parameter name, so a mismatched key fails loudly instead of skipping the write.
        /// </summary>
        private PropertyDescriptor GetPropertyByName(string ad)
        {
            PropertyDescriptor p = TypeDescriptor.GetProperties(lbl)[ad];

            if (p == null)
                throw new ArgumentException(Sbt.Manager(718), ad);

            return p;
        }

        /// <summary>
        /// Getters read lbl directly while setters go through descriptors; the same Sbt.Manager key
        /// names both this wrapper, for its property item in GetSortedActionItems, and the label
        /// property it writes, so the two names must agree.
        /// </summary>
        public Color BackColor
        {
            get
            {
                return lbl.BackColor;
            }
            set
            {
                GetPropertyByName(Sbt.Manager(803)).SetValue(lbl, value);
            }
        }

        public Color ForeColor
        {
            get
            {
                return lbl.ForeColor;
            }
            set
            {
                GetPropertyByName(Sbt.Manager(804)).SetValue(lbl, value);
            }
        }

        public Color BorderColor
        {
            get
            {
                return lbl.BorderColor;
            }
            set
            {
                GetPropertyByName(Sbt.Manager(739)).SetValue(lbl, value);
            }
        }

        public int BorderSize
        {
            get
            {
                return lbl.BorderSize;
            }
            set
            {
                GetPropertyByName(Sbt.Manager(809)).SetValue(lbl, value);
            }
        }

        /// <summary>
        /// DinamikOzellik, OlayYonetimi and DigerOzellikler test this getter for null before
        /// opening their forms.
        /// </summary>
        public HMI_Connect Connect
        {
            get
            {
                return lbl.Connect;
            }
            set
            {
                GetPropertyByName(Sbt.Manager(870)).SetValue(lbl, value);
            }
        }

        /// <summary>
        /// DesignerActionMethodItem and DesignerActionPropertyItem find their target member on this
        /// list by name, so each Sbt.Manager name used here must match a public method or property
        /// of this class; the trailing false keeps the method items out of the designer verb menu.
        /// </summary>
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection col = new DesignerActionItemCollection();

            col.Add(new DesignerActionHeaderItem(Sbt.Manager(720)));
            col.Add(new DesignerActionMethodItem(this, Sbt.Manager(719), Sbt.Manager(720), Sbt.Manager(666), Sbt.Manager(720), false));
            col.Add(new DesignerActionMethodItem(this, Sbt.Manager(762), Sbt.Manager(592), Sbt.Manager(666), Sbt.Manager(592), false));
            col.Add(new DesignerActionMethodItem(this, Sbt.Manager(721), Sbt.Manager(722), Sbt.Manager(666), Sbt.Manager(722), false));
            col.Add(new DesignerActionHeaderItem(Sbt.Manager(870),Sbt.Manager(742)));
            // When both stored names are non-null the status line joins them with
            // Sbt.Manager(723), but only if Connect also resolves; if the names exist and Connect
            // is null no status line is added, and if either name is null the Sbt.Manager(724)
            // text is shown.
            if (lbl.Connect_Form_Adi != null && lbl.Connect_Name != null)
            {

                if (lbl.Connect != null)
                    col.Add(new DesignerActionTextItem(lbl.Connect_Form_Adi + Sbt.Manager(723) + lbl.Connect_Name, Sbt.Manager(742)));
            }
            else
            {
                col.Add(new DesignerActionTextItem(Sbt.Manager(724), Sbt.Manager(742)));
            }
            col.Add(new DesignerActionMethodItem(this, Sbt.Manager(871), Sbt.Manager(872), Sbt.Manager(742), Sbt.Manager(872), false));
            col.Add(new DesignerActionHeaderItem(Sbt.Manager(725),Sbt.Manager(726)));
            col.Add(new DesignerActionPropertyItem(Sbt.Manager(803), Sbt.Manager(727), Sbt.Manager(726), Sbt.Manager(728)));
            col.Add(new DesignerActionPropertyItem(Sbt.Manager(804), Sbt.Manager(729), Sbt.Manager(726), Sbt.Manager(730)));
            col.Add(new DesignerActionPropertyItem(Sbt.Manager(739), Sbt.Manager(731), Sbt.Manager(726), Sbt.Manager(732)));
            col.Add(new DesignerActionPropertyItem(Sbt.Manager(809), Sbt.Manager(733), Sbt.Manager(726), Sbt.Manager(733)));
            col.Add(new DesignerActionMethodItem(this, Sbt.Manager(873), Sbt.Manager(874), Sbt.Manager(734), Sbt.Manager(720), false));
            return col;
        }

        /// <summary>
        /// Hands lbl to the form under four roles, then copies three dynamic settings back through
        /// descriptors; any exception ends the method with no message and no panel refresh.
        /// </summary>
        public void DinamikOzellik()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                System.Windows.Forms.MessageBox.Show(Sbt.Manager(740), Sbt.Manager(666), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (Connect == null)
            {
                System.Windows.Forms.MessageBox.Show(Sbt.Manager(668), Sbt.Manager(666), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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

                // Reads the values now on lbl after the dialog and writes them back through their
                // descriptors, routing them through the property system rather than leaving them
                // as direct field changes.
                GetPropertyByName(Sbt.Manager(763)).SetValue(lbl, lbl.dinamikRenk);
                GetPropertyByName(Sbt.Manager(680)).SetValue(lbl, lbl.dinamik_Visibility_Enable);
                GetPropertyByName(Sbt.Manager(681)).SetValue(lbl, lbl.dinamikKonum);
                deda.Refresh(Component);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Unlike the other dialog methods, this one reloads lbl from Component when it is null and
        /// shows the exception message on failure.
        /// </summary>
        public void TextDuzenle()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                System.Windows.Forms.MessageBox.Show(Sbt.Manager(740), Sbt.Manager(666), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (lbl == null)
                lbl = this.Component as HMI_Label;

            if (lbl.Connect == null)
            {
                System.Windows.Forms.MessageBox.Show(Sbt.Manager(668), Sbt.Manager(666), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                lbl.Connect.DesignModda_BaslangicVerileri();
                Text_Duzenle_Form td = new Text_Duzenle_Form();
                td.Nesne = lbl;
                // The edited text is copied back whatever the dialog result, since ShowDialog's
                // return value is not checked; Text_Guncelle then runs after the descriptor write.
                td.statikText = lbl.statikText;
                td.ShowDialog();
                lbl.statikText = td.statikText;
                GetPropertyByName(Sbt.Manager(592)).SetValue(lbl, lbl.statikText);
                lbl.Text_Guncelle();
                deda.Refresh(Component);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the event form for lbl after the same master-page and Connect checks; exceptions
        /// are swallowed.
        /// </summary>
        public void OlayYonetimi()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                System.Windows.Forms.MessageBox.Show(Sbt.Manager(740), Sbt.Manager(666), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (Connect == null)
            {
                System.Windows.Forms.MessageBox.Show(Sbt.Manager(668), Sbt.Manager(666), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                lbl.Connect.DesignModda_BaslangicVerileri();
                Olay_Yonetimi_Form sec = new Olay_Yonetimi_Form();
                sec.Nesne = lbl;
                sec.ShowDialog();
                deda.Refresh(Component);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same pattern as OlayYonetimi with Diger_Ozellikler_Form.
        /// </summary>
        public void DigerOzellikler()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                System.Windows.Forms.MessageBox.Show(Sbt.Manager(740), Sbt.Manager(666), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (Connect == null)
            {
                System.Windows.Forms.MessageBox.Show(Sbt.Manager(668), Sbt.Manager(666), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                lbl.Connect.DesignModda_BaslangicVerileri();
                Diger_Ozellikler_Form sec = new Diger_Ozellikler_Form();
                sec.Nesne = lbl;
                sec.ShowDialog();
                deda.Refresh(Component);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Does not require an existing Connect; it returns early if the list form reports
        /// Connect_Secildi false, otherwise it stores the chosen connection's identity on the label
        /// through descriptors.
        /// </summary>
        public void ConnectSec()
        {
            if (!Tools.MasterPage_Acik_mi())
            {
                System.Windows.Forms.MessageBox.Show(Sbt.Manager(740), Sbt.Manager(666), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                ConnectListesi_Form frm = new ConnectListesi_Form();
                frm.Nesne = lbl;
                frm.ShowDialog();

                if (frm.Connect_Secildi == false)
                    return;

                // The field and the Sbt.Manager(745) property each get their own
                // Tools.Rastgele_Tam_Sayi(-1) call, and the same pair of writes is repeated after
                // Connect_Getir.
                lbl.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                GetPropertyByName(Sbt.Manager(745)).SetValue(lbl, Tools.Rastgele_Tam_Sayi(-1));
                GetPropertyByName(Sbt.Manager(746)).SetValue(lbl, lbl.Connect.Nesne_ID);

                // The two branches differ only in the boolean written to the Sbt.Manager(747)
                // property: true when the connection's containing form is named Sbt.Manager(743),
                // false otherwise; form name and connection name are stored either way.
                if (Tools.Nesnenin_Bulundugu_Form(lbl.connect).Name == Sbt.Manager(743))
                {
                    GetPropertyByName(Sbt.Manager(747)).SetValue(lbl, true);
                    GetPropertyByName(Sbt.Manager(748)).SetValue(lbl, Tools.Nesnenin_Bulundugu_Form(lbl.connect).Name);
                    GetPropertyByName(Sbt.Manager(749)).SetValue(lbl, lbl.connect.Name);
                }
                else
                {
                    GetPropertyByName(Sbt.Manager(747)).SetValue(lbl, false);
                    GetPropertyByName(Sbt.Manager(748)).SetValue(lbl, Tools.Nesnenin_Bulundugu_Form(lbl.connect).Name);
                    GetPropertyByName(Sbt.Manager(749)).SetValue(lbl, lbl.connect.Name);
                }

                // The panel is refreshed before Connect_Getir and again after a Tools.Bekleme(250)
                // pause, so the panel is redrawn once the label has re-fetched its connection.
                deda.Refresh(Component);
                lbl.Connect_Getir();
                Tools.Bekleme(250);
                deda.Refresh(Component);
                HMI_Connect secilenConnect = lbl.Connect;
                lbl.Kaydetme_Yardimci = Tools.Rastgele_Tam_Sayi(-1);
                GetPropertyByName(Sbt.Manager(745)).SetValue(lbl, Tools.Rastgele_Tam_Sayi(-1));

            }
            catch (Exception)
            {

            }
        }
    }
}
