using System.Windows.Forms;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Veri tabanına yapılacak olan sorgular için parametre tipi
    /// </summary>
    public class SQL_Sorgu_Parametre
    {
        /// <summary>
        /// Component_Control is not set here, so it stays null until a caller assigns it; code that
        /// reads it must handle null.
        /// </summary>
        public SQL_Sorgu_Parametre()
        {
            // başlangıç değerleri
            Parametre_Tipi = SQL_Sorgu_Parametre_Tipi.Passive;   // tipi
            TagID = Tools.Bos_TagID;                            // tagid
            // The default name comes from the resource string table, so changing that entry
            // changes the name every new parameter starts with.
            Component_Name = App.Resources.StringTable.GetString55(); // kontrol isimi
        }

        /// <summary>
        /// Sorguda kullanılacak olan değişkenin tipi
        /// </summary>
        public SQL_Sorgu_Parametre_Tipi Parametre_Tipi { get; set; }

        /// <summary>
        /// Sorguda kullanılacak olan değişkenin Tag ID No numarası
        /// </summary>
        public int TagID { get; set; }

        /// <summary>
        /// Sorguda kullanılacak olan değişkenin Kontrol Name özelliği
        /// </summary>
        public string Component_Name { get; set; }

        /// <summary>
        /// Sorguda kullanılacak olan formdaki kontrol
        /// </summary>
        public Control Component_Control { get; set; }
    }
}
