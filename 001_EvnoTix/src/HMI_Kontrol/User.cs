/*
 * Holds one HMI user's name, password, description and sicil number, together with a numeric
 * veriID. The constructor sets veriID to -1 and fills all four strings from one StringTable entry.
 */
using System.ComponentModel;
using App.Resources;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// HMI içinde kullanıcının yetkisine göre hareket etmesini sağlayan yapı!
    /// </summary>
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
            User_Name = StringTable.GetString55();
            Password = StringTable.GetString55();
            Description = StringTable.GetString55();
            SicilNo = StringTable.GetString55();
        }
    }
}
