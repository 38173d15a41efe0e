/*
 * Shows a borderless, round-cornered dialog that lists HMI_PanelForm panels and returns the one
 * the user picks. The caller sets Nesne_SolraRo first. On load the list comes from the form
 * holding that control plus the master page, or from all open forms when it is not a Control. Each
 * row shows a label and keeps the panel itself in its Tag; confirming casts that Tag into
 * sonucPanel and closes with DialogResult.OK.
 */
using EvnoTix.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;
using EvnoTix.HMI_Kontrol;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Collections;

namespace EvnoTix.Genel_Formlar.Secim_Araclari
{
    public partial class PanelListesi_Form : Form
    {

        #region Degiskenler

        /// <summary>
        /// Read in Load: a null Connect closes the form at once, and whether this is a Control
        /// decides where panels are gathered from.
        /// </summary>
        public ISolraRo_Control Nesne_SolraRo;
        /// <summary>
        /// Stays null unless the user confirms a row.
        /// </summary>
        public HMI_PanelForm sonucPanel = null;

        #endregion

        #region Gd132

        [DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(
            int P,
            int P_2,
            int P_3,
            int P_4,
            int P_5,
            int P_6
            );

        #endregion

        #region Yapıcı Metodlar

        public PanelListesi_Form()
        {
            InitializeComponent();


            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            // Clips the window to a rounded rectangle with 15-pixel corners, sized from Width and
            // Height as InitializeComponent left them.
            Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, Width, Height, 15, 15));

        }

        #endregion

        #region Form Kapatma Button ve Form Acılma Panelinde Panel Listesinin Gösterilmesi

        private void PanelListesi_Form_Load(object sender, EventArgs e)
        {
            if (Nesne_SolraRo.Connect == null)
            {
                Close();
                return;
            }

            if (Nesne_SolraRo is Control)
            {
                Control Nesnem = Nesne_SolraRo as Control;
                Form nesneninBulundugu_Form = Tools.Nesnenin_Bulundugu_Form(Nesnem);
                // Every control on the owning form is checked, and each HMI_PanelForm adds a row
                // that shows its Name.
                object[] kontroller = Tools.KontroldakiTumKontroller(nesneninBulundugu_Form);
                object[] rowb;
                int index = -1;
                for (int i = 0; i < kontroller.Length; i++)
                {
                    if ((Control)(kontroller[i]) is HMI_PanelForm)
                    {
                        rowb = new object[] { (kontroller[i] as HMI_PanelForm).Name };
                        index = dataGridView_SelectBox.Rows.Add(rowb);
                        dataGridView_SelectBox.Rows[index].Tag = (Control)(kontroller[i]);
                    }
                }

                // Master-page panels get a "Master : " prefix. They are added only when a master
                // page exists and is not the form already scanned, so the same form is never
                // listed twice.
                if (Tools._MasterPage != null)
                    if (Tools._MasterPage != nesneninBulundugu_Form)
                    {
                        kontroller = Tools.KontroldakiTumKontroller(Tools._MasterPage);
                        index = -1;
                        for (int i = 0; i < kontroller.Length; i++)
                        {
                            if ((Control)(kontroller[i]) is HMI_PanelForm)
                            {
                                rowb = new object[] { "Master : " + (kontroller[i] as HMI_PanelForm).Name };
                                index = dataGridView_SelectBox.Rows.Add(rowb);
                                dataGridView_SelectBox.Rows[index].Tag = (Control)(kontroller[i]);
                            }
                        }
                    }


            }
            else
            {
                // With no host control, panels come from all open forms, and each label names the
                // owning form first: panel1 on Form2 shows as "Form2 : panel1".
                ArrayList acikPanelFormlari = Tools.Acik_Formlarda_Nesne_Kontrolu(typeof(HMI_PanelForm).Name);
                object[] rowb;
                int index = -1;
                for (int i = 0; i < acikPanelFormlari.Count; i++)
                {
                    if ((Control)(acikPanelFormlari[i]) is HMI_PanelForm)
                    {
                        rowb = new object[] { Tools.Nesnenin_Bulundugu_Form((HMI_PanelForm)(acikPanelFormlari[i])).Name + " : " + (acikPanelFormlari[i] as HMI_PanelForm).Name };
                        index = dataGridView_SelectBox.Rows.Add(rowb);
                        dataGridView_SelectBox.Rows[index].Tag = (Control)(acikPanelFormlari[i]);
                    }
                }
            }

        }

        private void button_onay_Click(object sender, EventArgs e)
        {
            if (dataGridView_SelectBox.SelectedRows.Count == 0)
            {
                MessageBox.Show("Lütfen Panel Ekranlarından Birini Seçiniz.", "Panel Seçimi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The Tag holds the panel control itself, so the caller receives that instance rather
            // than its name.
            sonucPanel = (HMI_PanelForm)dataGridView_SelectBox.SelectedRows[0].Tag;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button_iptal_Click(object sender, EventArgs e) //Kapat Buttonu
        {
            Close();
        }

        private void PanelListesi_Form_Paint(object sender, PaintEventArgs e)
        {
            Tools.CerceveYerlestir(this, 1, Color.Silver, DashStyle.Solid);
        }

        #endregion

    }
}
