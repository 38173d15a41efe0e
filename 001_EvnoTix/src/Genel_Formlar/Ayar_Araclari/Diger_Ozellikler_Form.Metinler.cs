using System.Resources;

namespace EvnoTix.Genel_Formlar.Ayar_Araclari
{
    public partial class Diger_Ozellikler_Form
    {
        // The form's text resource is not in the repository: each lookup returns its key as the
        // placeholder, the same every time.
        private static readonly Anahtar_Kaynagi rm = new Anahtar_Kaynagi();

        private class Anahtar_Kaynagi : ResourceManager
        {
            public override string GetString(string name) => name;
        }
    }
}
