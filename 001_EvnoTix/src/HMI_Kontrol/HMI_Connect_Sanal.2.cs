/*
 * Holds the design-time settings of a connect object: its name and ID, the owning form, a
 * design-mode file path and name, the project's form list, a tag-list file name and language data.
 * Each property is a plain get/set over a private field with no checks. Every property carries
 * Browsable(false), so property grids hide it, and ToolboxItem(false) keeps the class off the
 * toolbox. The constructor sets the three identifier strings and field initializers set the
 * file-related strings, all to Fonksiyonlar.Veri_Dizge; the arrays start null and the integers
 * start at zero.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace EvnoTix.HMI_Kontrol
{
    [ToolboxItem(false)  //Toolbox ta gorunmesin
    ,Browsable(false)    //Property penceresinde gorunmesin
    ]
    public class HMI_Connect_Sanal
    {
        [Browsable(false)]
        public string Connect_Nesne_Adi
        {
            get { return connect_Nesne_Adi; }
            set { connect_Nesne_Adi = value; }
        }
        private string connect_Nesne_Adi;


        [Browsable(false)]
        public string Nesne_ID
        {
            get { return nesne_Id; }
            set { nesne_Id = value; }
        }
        private string nesne_Id;

        [Browsable(false)]
        public string Bulundugu_Form_Adi
        {
            get { return bulundugu_Form_Adi; }
            set {
                bulundugu_Form_Adi = value;
            }
        }
        private string bulundugu_Form_Adi;


        [Browsable(false)]
        public string Design_Modda_Dosya_Yolu
        {
            get { return design_Modda_Dosya_Yolu; }
            set { design_Modda_Dosya_Yolu = value; }
        }
        private string design_Modda_Dosya_Yolu = Fonksiyonlar.Veri_Dizge;



        [Browsable(false)]
        public string Design_Modda_Dosya_Adi
        {
            get { return design_Modda_Dosya_Adi; }
            set { design_Modda_Dosya_Adi = value; }
        }
        private string design_Modda_Dosya_Adi = Fonksiyonlar.Veri_Dizge;


        [Browsable(false)]
        public string[] Projedeki_Form_Listesi
        {
            get { return projedeki_Form_Listesi; }
            set { projedeki_Form_Listesi = value; }
        }
        private string[] projedeki_Form_Listesi;


        [Browsable(false)]
        public string TagList_DosyaAdi
        {
            get { return tagList_DosyaAdi; }
            set { tagList_DosyaAdi = value; }
        }
        private string tagList_DosyaAdi = Fonksiyonlar.Veri_Dizge;


        [Browsable(false)]
        public int Son_Eklenen_Dil_ID
        {
            get { return son_Eklenen_Dil_ID; }
            set { son_Eklenen_Dil_ID = value; }
        }
        private int son_Eklenen_Dil_ID;


        /// <summary>
        /// The backing field takes a 1 suffix because C# does not allow a field to share the
        /// property's name.
        /// </summary>
        [Browsable(false)]
        public int secilen_Dil_ID
        {
            get { return secilen_Dil_ID1; }
            set { secilen_Dil_ID1 = value; }
        }
        private int secilen_Dil_ID1;


        /// <summary>
        /// Starts null, and nothing here checks that secilen_Dil_ID or Son_Eklenen_Dil_ID match an
        /// entry in it.
        /// </summary>
        [Browsable(false)]
        public Language_Class[] Dil_Listesi
        {
            get { return dil_Listesi; }
            set { dil_Listesi = value; }
        }
        private Language_Class[] dil_Listesi;



        /// <summary>
        /// These three identifier strings have no initializers, so without these assignments they
        /// would start null.
        /// </summary>
        public HMI_Connect_Sanal()
        {
            Nesne_ID = Fonksiyonlar.Veri_Dizge;
            Connect_Nesne_Adi = Fonksiyonlar.Veri_Dizge;
            Bulundugu_Form_Adi = Fonksiyonlar.Veri_Dizge;
        }


        /// <summary>
        /// Sanaldan Conect nesne ogesini getirme
        /// </summary>
        public HMI_Connect Sanaldan_Connect_Getir(string _Design_Modda_Dosya_Yolu = "")
        {
            return null;
        }

    }
}
