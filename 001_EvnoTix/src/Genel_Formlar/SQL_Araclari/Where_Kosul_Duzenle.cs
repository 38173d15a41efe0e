/*
 * Edits one WHERE condition made of three space-separated parts: column, condition and value,
 * exchanged with the caller through sorgu. The caller sets hMI_SQL and optionally sorgu. Load
 * fills the column list with NikServis.tumEntryKodlari followed by the active column names, then
 * splits sorgu and preselects the matching entry in each combo box. The last value entry stands
 * for a typed value, which shows textBox_Deger and the help button. OK rebuilds sorgu from the
 * three boxes and sets secimYapildi; Cancel leaves both unchanged.
 */
using EvnoTix.Genel_Formlar.Goruntuleme_Araclari;
using System;
using System.Windows.Forms;

namespace EvnoTix.Genel_Formlar.SQL_Araclari
{
    public partial class Where_Kosul_Duzenle : Form
    {
        /// <summary>
        /// True only after OK, even when a combo box is left empty.
        /// </summary>
        public bool secimYapildi = false;
        public HMI_Kontrol.HMI_SQL hMI_SQL = null;
        /// <summary>
        /// Expected shape is column, condition and value separated by single spaces, with a typed
        /// value wrapped in single quotes, e.g. Ad K 'abc'.
        /// </summary>
        public string sorgu = "";

        public Where_Kosul_Duzenle()
        {
            InitializeComponent();
        }

        #region BUTONLAR

        //DEĞER COMBO KUTUSU DEĞİŞTİĞİNDE
        private void comboBox_Deger_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 means nothing is chosen, so the extra controls are left as they are.
            if (comboBox_Deger.SelectedIndex == -1) return;

            // Only the last value entry takes free text; choosing any other entry hides the text
            // box and help button again.
            if (comboBox_Deger.SelectedIndex == comboBox_Deger.Items.Count - 1)
            {
                textBox_Deger.Visible = button_EkVeriGir.Visible = true;
            }
            else
            {
                textBox_Deger.Visible = button_EkVeriGir.Visible = false;
            }
        }

        //FORM İLK AÇILIŞ
        private void Where_Kosul_Duzenle_Load(object sender, EventArgs e)
        {
            // Without a table or column list, the column box stays empty and the column part of
            // sorgu cannot be preselected.
            if (hMI_SQL != null)
                if (hMI_SQL.tabloSutun_List != null)
                {
                    comboBox_Sutun.Items.Add(NikServis.tumEntryKodlari);
                    for (int i = 0; i < hMI_SQL.tabloSutun_List.Length; i++)
                    {
                        if (hMI_SQL.tabloSutun_List[i] != null)
                            if (hMI_SQL.tabloSutun_List[i].Aktif)
                            {
                                comboBox_Sutun.Items.Add(hMI_SQL.tabloSutun_List[i].sutunAdi);
                            }
                    }
                }

            if (sorgu != "")
            {
                string[] sorguAraliklari = sorgu.Split(' ');
                // Any other part count leaves all three boxes unselected, for example when a value
                // contains a space.
                if (sorguAraliklari.Length != 3) return;

                //SÜTUN
                for (int i = 0; i < comboBox_Sutun.Items.Count; i++)
                {
                    // The comparison trims and ignores case, so a stored name that differs only in
                    // case still selects its entry; no match leaves the box unselected.
                    if (comboBox_Sutun.Items[i].ToString().Trim().ToLower() == sorguAraliklari[0].Trim().ToLower())
                    {
                        comboBox_Sutun.SelectedIndex = i;
                        break;
                    }
                }

                //KOSUL
                for (int i = 0; i < comboBox_Kosul.Items.Count; i++)
                {
                    if (comboBox_Kosul.Items[i].ToString().Trim().ToLower() == sorguAraliklari[1].Trim().ToLower())
                    {
                        comboBox_Kosul.SelectedIndex = i;
                        break;
                    }
                }

                //DEĞER
                if (sorguAraliklari[2][0] == '\'') //ÖZEL DEĞERLER İÇİN
                {
                    // A leading quote marks a typed value. Choosing the last entry also shows the
                    // text box through SelectedIndexChanged, and the quotes are stripped before
                    // the text is shown.
                    comboBox_Deger.SelectedIndex = comboBox_Deger.Items.Count - 1;
                    string ozelDeger = sorguAraliklari[2].Replace("\'", "");
                    ozelDeger = ozelDeger.Replace("'", "");
                    textBox_Deger.Text = ozelDeger;
                }
                else
                {
                    for (int i = 0; i < comboBox_Deger.Items.Count; i++)
                    {
                        // Fixed values are matched like column and condition: trimmed and
                        // case-insensitive.
                        if (comboBox_Deger.Items[i].ToString().Trim().ToLower() == sorguAraliklari[2].Trim().ToLower())
                        {
                            comboBox_Deger.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        //OK BUTONU
        private void button_OK_Click(object sender, EventArgs e)
        {
            secimYapildi = true;

            //SQL SORGUSU BİTİMİ İÇİN
            if (comboBox_Deger.SelectedIndex == comboBox_Deger.Items.Count - 1) //ÖZEL DEĞER GİRİLDİ İSE
            {
                // Spaces and quotes are removed from the typed text before it is wrapped in
                // quotes, so the result splits back into exactly three parts; e.g. typed a b'c
                // gives 'abc'.
                sorgu = comboBox_Sutun.Text + " " + comboBox_Kosul.Text + " '" + textBox_Deger.Text.Trim().Replace(" ", "").Replace("'", "") + "'";
            }
            else
            {
                sorgu = comboBox_Sutun.Text + " " + comboBox_Kosul.Text + " " + comboBox_Deger.Text;
            }

            // Collapses a double space left by an empty combo text and trims the ends.
            sorgu = sorgu.Trim().Replace("  ", " ");

            Close();
        }

        //IPTAL BUTONU
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        //YARDIM BUTONU
        private void button_EkVeriGir_Click(object sender, EventArgs e)
        {
            // Shows one line per help topic, each a label and its explanation, as a warning-type
            // message.
            Tools.Message_Form(Language.nikDialog.tabloOzelYardimMesaj + "\n" +
                Language.nikDialog.kullaniciAdi + " - " + Language.nikDialog.kullaniciAdiMesaj + "\n" +
                Language.nikDialog.duzey + " - " + Language.nikDialog.duzeyMesaj + "\n" +
                Language.nikDialog.sirket + " - " + Language.nikDialog.sirketMesaj + "\n" +
                Language.nikDialog.bolumIsmi + " - " + Language.nikDialog.bolumIsmiMesaj + "\n" +
                Language.nikDialog.degerlendirenPersonel + " - " + Language.nikDialog.degerlendirenPersonelMesaj,
                "", Mesaj_Tipi.Uyari);
        }
        #endregion
    }
}
