/*
 * Carries one tag write: an address and a value, with tagID -1 and the value null by default.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace EvnoTix.HMI_Kontrol
{
    public class Write_Data
    {
        public int tagID = -1;
        public string tagAddress = Fonksiyonlar.Veri_Dizge;
        public object tagValue = null;
    }
}
