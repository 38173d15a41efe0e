/*
 * Shows a borderless, round-cornered dialog that lists macro names and returns the one the user
 * picks. The caller sets Nesne_SolraRo first; on load the form reads the HMI_PLC file under the
 * connection's design-mode path, cuts macro names out of its text and adds one grid row per name.
 * Confirming copies the selected row's Tag into sonuc_MakroAdi and closes with DialogResult.OK.
 */
using EvnoTix.Properties;
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using EvnoTix.HMI_Kontrol;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;

namespace EvnoTix.Genel_Formlar.Secim_Araclari
{
    public partial class MakroListesi_Form : Form
    {

        #region Degiskenler

        /// <summary>
        /// Must be assigned before the form loads, because Load reads its Connect property; a null
        /// Connect closes the form at once.
        /// </summary>
        public ISolraRo_Control Nesne_SolraRo;
        public string sonuc_MakroAdi = "";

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

        public MakroListesi_Form()
        {
            InitializeComponent();


            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            // Clips the window to a rounded rectangle with 15-pixel corners, sized from Width and
            // Height as InitializeComponent left them.
            Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, Width, Height, 15, 15));

        }

        #endregion

        #region Form Kapatma Button ve Form Acılma Panelinde Makro Listesinin Gösterilmesi

        private void button_iptal_Click(object sender, EventArgs e) //Kapat Buttonu
        {
            Close();
        }

        private void button_onay_Click(object sender, EventArgs e)
        {
            if (dataGridView_SelectBox.SelectedRows.Count == 0)
            {
                MessageBox.Show("Lütfen Makrolardan Birini Seçiniz.", "Makro Seçimi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            sonuc_MakroAdi = dataGridView_SelectBox.SelectedRows[0].Tag.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void MakroListesi_Form_Load(object sender, EventArgs e)
        {
            if (Nesne_SolraRo.Connect == null)
            {
                Close();
                return;
            }

            ArrayList makrolar = new ArrayList();
            string Addres = Nesne_SolraRo.Connect.Design_Modda_Dosya_Yolu + "\\" + Nesne_SolraRo.Connect.Design_Modda_Dosya_Adi;
            string dosyayolu = "";
            // The true and false lists from Tools.Adres_ile_Sinif_Listesi_Getir are indexed side
            // by side: the false list gives the entry name to compare, the true list the path to
            // read. If several entries match, the last wins; if none match, no rows are added.
            for (int i = 0; i < Tools.Adres_ile_Sinif_Listesi_Getir(Addres, true).Count; i++)
            {
                if (Tools.Adres_ile_Sinif_Listesi_Getir(Addres, false)[i].ToString() == "HMI_PLC")
                    dosyayolu = Tools.TxtDosyasiOku(Tools.Adres_ile_Sinif_Listesi_Getir(Addres, true)[i].ToString(), true);
            }

            dosyayolu = dosyayolu.Replace("\r", "");
            // Quotes are removed and the text is split on '$' so each segment can hold one Makro
            // assignment; the hidden textBox1 instead gets the text with quotes turned into line
            // breaks.
            var parcalar = dosyayolu.Replace("\"", "").Split('$');
            dosyayolu = dosyayolu.Replace("\"", Environment.NewLine);
            textBox1.Text = dosyayolu;

            String Parca_En = "";
            for (int i = 0; i < parcalar.Length; i++)
            {
                if (parcalar[i] == null)
                    continue;

                Parca_En = "";
                if (!(parcalar[i].IndexOf("Makro = ") == -1))
                {
                    if (!(parcalar[i].IndexOf(";") == -1))
                    {
                        try
                        {
                            // The name starts 10 characters past the start of "Makro = " and ends
                            // at the next ';', so "Makro = abM1;" gives "M1". If the segment is
                            // too short, or its only ';' comes earlier, Remove or Substring throws
                            // and the catch skips that segment.
                            Parca_En = parcalar[i].Remove(0, parcalar[i].IndexOf("Makro = ") + 10);
                            Parca_En = Parca_En.Substring(0, Parca_En.IndexOf(";"));
                            makrolar.Add(Parca_En);
                        }
                        catch (Exception)
                        {
                            continue;
                        }
                    }
                }
            }

            int index = -1;
            for (int i = 0; i < makrolar.Count; i++)
            {
                object[] rowb = { makrolar[i].ToString() };
                index = dataGridView_SelectBox.Rows.Add(rowb);
                // The Tag keeps the plain name that button_onay_Click returns.
                dataGridView_SelectBox.Rows[index].Tag = makrolar[i].ToString();
            }
        }

        private void MakroListesi_Form_Paint(object sender, PaintEventArgs e)
        {
            Tools.CerceveYerlestir(this, 1, Color.Silver, DashStyle.Solid);
        }

        #endregion

    }
}
