namespace EvnoTix_Sayac.Properties
{
    using System.Drawing;

    /// <summary>
    /// Images of the chart settings form, read from Resources.resx beside this file; each entry is
    /// the blank placeholder Resimler/Bos_Resim.png (the art is not in the repository).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("EvnoTix_Sayac.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static Bitmap Resim(string ad) => (Bitmap)ResourceManager.GetObject(ad);

        internal static Bitmap iptal => Resim("iptal");
        internal static Bitmap _36247___edit_page => Resim("_36247___edit_page");
        internal static Bitmap _64754___add_table => Resim("_64754___add_table");
        internal static Bitmap _64756___delete_table => Resim("_64756___delete_table");
        internal static Bitmap _64796___green_tag => Resim("_64796___green_tag");
        internal static Bitmap _64880___tick_kucuk => Resim("_64880___tick_kucuk");
    }
}
