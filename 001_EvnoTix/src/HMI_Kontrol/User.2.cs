/*
 * Stores one user account; the constructor sets veriID to -1 and every string property to
 * Fonksiyonlar.Veri_Dizge, so none of them starts null.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace EvnoTix.HMI_Kontrol
{
    public class User
    {
        public int veriID { get; set; }
        public string User_Name { get; set; }
        public string Password { get; set; }
        public string Description { get; set; }
        public string SicilNo { get; set; }

        public User()
        {
            veriID = -1;
            User_Name = Fonksiyonlar.Veri_Dizge;
            Password = Fonksiyonlar.Veri_Dizge;
            Description = Fonksiyonlar.Veri_Dizge;
            SicilNo = Fonksiyonlar.Veri_Dizge;
        }
    }
}
