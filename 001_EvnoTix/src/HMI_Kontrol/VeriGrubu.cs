using System.Windows.Forms;
using System.Drawing.Design;
using System.Net.Sockets;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;

namespace EvnoTix.HMI_Kontrol
{
    public class VeriGrubu
    {
        public int vgID { get; set; }

        /// <summary>
        /// A new group defaults to data block 1, and vgID defaults to 0.
        /// </summary>
        public VeriAlani_Tipi Tag_VeriAlani_Tip { get; set; } = VeriAlani_Tipi.DataBlock;

        /// <summary>
        /// Eger Veri_Alanin_Tipi icin 'DataBlock' denmisse, DataBlock' a atanacak sayiyi yaz
        /// </summary>
        public int Tag_VeriAlani_No { get; set; } = 1;

        public string Aciklama { get; set; } = Fonksiyonlar.Veri_Dizge;
    }
}
