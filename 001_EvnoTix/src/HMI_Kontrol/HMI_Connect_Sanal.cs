/*
 * Holds design-time connection settings for the HMI connect control: object and form names, file
 * paths, the tag list file name, a form list and language IDs and entries. The ToolboxItem(false)
 * and Browsable(false) attributes on the class and on every property keep it out of the designer
 * toolbox and the property grid. The constructor fills the object ID and both names from
 * StringTable, so they start with fixed values before any caller assigns them.
 */
using System.Windows.Forms;
using System.ComponentModel;
using App.Resources;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// hmi_connect kontrol'ün Design modda kullanılan versiyonu
    /// </summary>
    [ToolboxItem(false)]
    [Browsable(false)]
    public class HMI_Connect_Sanal
    {
        [Browsable(false)]
        public string Connect_Nesne_Adi { get; set; }

        [Browsable(false)]
        public string Nesne_ID { get; set; }

        [Browsable(false)]
        public string Bulundugu_Form_Adi { get; set; }

        [Browsable(false)]
        public string Design_Modda_Dosya_Yolu { get; set; } = StringTable.GetString55();

        [Browsable(false)]
        public string Design_Modda_Dosya_Adi { get; set; } = StringTable.GetString55();

        [Browsable(false)]
        public string[] Projedeki_Form_Listesi { get; set; }

        [Browsable(false)]
        public string TagList_DosyaAdi { get; set; } = StringTable.GetString55();

        [Browsable(false)]
        public int Son_Eklenen_Dil_ID { get; set; } = 0;

        [Browsable(false)]
        public int secilen_Dil_ID { get; set; } = 0;

        [Browsable(false)]
        public Language_Class[] Dil_Listesi { get; set; }

        /// <summary>
        /// Nesne_ID takes the same StringTable entry as the path and file-name defaults, and both
        /// names share a second entry.
        /// </summary>
        public HMI_Connect_Sanal()
        {
            Nesne_ID = StringTable.GetString55();
            Connect_Nesne_Adi = StringTable.GetString533();
            Bulundugu_Form_Adi = StringTable.GetString533();
        }

        public HMI_Connect Sanaldan_Connect_Getir(string _Design_Modda_Dosya_Yolu = "")
        {
            return null;
        }
    }
}
