/*
 * Pairs a numeric language ID with a display name.
 */
using App.Resources;

namespace EvnoTix.HMI_Kontrol
{
    public class Language_Class
    {
        public int Language_ID { get; set; }

        public string Language_Name { get; set; } = StringTable.GetString55();
    }
}
