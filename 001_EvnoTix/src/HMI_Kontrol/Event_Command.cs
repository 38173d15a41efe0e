/*
 * Holds the settings of one command as plain settable properties with no logic: enum selectors,
 * tag and step numbers, form and panel names, message texts, a wait time and SQL query data.
 * Nothing here checks which fields are filled, and each one starts at its type's default (zero,
 * false or null).
 */
using System.Windows.Forms;

namespace EvnoTix.HMI_Kontrol
{
    public class Event_Command
    {
        /// <summary>
        /// This is the only property typed Olay_Event_Komut_Tipi, and no other property is checked
        /// against it.
        /// </summary>
        public Olay_Event_Komut_Tipi olay_Komut_Tipi { get; set; }

        public int TagID { get; set; }

        public int if_Kosul_1_Tag_ID { get; set; }

        public int if_Kosul_2_Tag_ID { get; set; }

        public int if_Kosul_TrueDurumunda_Adim_No { get; set; }

        public int if_Kosul_FalseDurumunda_Adim_No { get; set; }

        public if_Kosul_Sart_Tipi if_kosul_Sart_Tipi { get; set; }

        public if_Kosul_Veri_Kaynagi if_kosul_Veri_Kaynagi { get; set; }

        public int if_Kosul_Sabit_Deger { get; set; }

        public int Adima_Git_Adim_No { get; set; }

        public int DilID { get; set; }

        /// <summary>
        /// Because it is typed object, any value fits: value types are boxed, and nothing here ties
        /// the stored value to veri_Gonder_Veri_Tipi.
        /// </summary>
        public object VeriGonder_GonderilecekVeri { get; set; }

        public Veri_Gonder_Veri_Tipi veri_Gonder_Veri_Tipi { get; set; }

        public string FormAdi { get; set; }

        public string PanelAdi { get; set; }

        public string Panelin_Bulundugu_Parent_FormAdi { get; set; }

        public string Goruntulenecek_Mesaj { get; set; }

        public Form_Gosterim_Tipi form_Gosterim_Tipi { get; set; }

        public string MakroAdi { get; set; }

        public int Bekleme_Zamani { get; set; }

        public int Recete_GrupID { get; set; }

        public bool Recete_Mesaj_Goruntule { get; set; }

        public string Recete_Sime_Uyari_Mesaj { get; set; }

        public string Recete_Kaydet_Mesaj { get; set; }

        public string Recete_Gonder_Mesaj { get; set; }


        public SQL_Sorgu_Tipi sQL_Sorgu_Tipi { get; set; }

        /// <summary>
        /// Defaults to null, not to an empty array.
        /// </summary>
        public SQL_Sorgu_Parametre[] sQL_Sorgu_Parametre { get; set; }

        /// <summary>
        /// Stores a reference, so this command and the grid's owner share the same control.
        /// </summary>
        public DataGridView sQL_Select_DataGridView { get; set; }

        public HMI_SQL sQL { get; set; }

        public string SQL_Where_Sorgu { get; set; }

        public TreeNode SQL_Where_gac_Yapisi { get; set; }

        public string SQL_Select_Sorgu { get; set; }

        public string SQL_insert_Sorgu { get; set; }

        public string SQL_Genel_Sorgu { get; set; }
    }
}
