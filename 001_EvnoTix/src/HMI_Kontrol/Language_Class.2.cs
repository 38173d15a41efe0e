/*
 * Pairs a numeric language ID with its display name.
 */
using System.Windows.Forms;

namespace EvnoTix.HMI_Kontrol
{
    public class Language_Class
    {
        public int Language_ID { get; set; }
        public string Language_Name { get; set; } = Fonksiyonlar.Veri_Dizge;
    }
}
