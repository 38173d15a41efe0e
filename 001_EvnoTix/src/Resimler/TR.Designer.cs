namespace EvnoTix.Resimler
{
    using System.Drawing;

    /// <summary>
    /// Images of the SQL and recipe forms, read from TR.resx beside this file; each entry is the
    /// blank placeholder Bos_Resim.png (the art is not in the repository). Callers name the class
    /// through the alias b.
    /// </summary>
    internal class TR
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("EvnoTix.Resimler.TR", typeof(TR).Assembly);
                return resourceMan;
            }
        }

        private static Bitmap Resim(string ad) => (Bitmap)ResourceManager.GetObject(ad);

        internal static Bitmap _58530___database => Resim("_58530___database");

        internal static class ac
        {
            internal static Bitmap iptal => Resim("iptal");
            internal static Bitmap Bos_Tag_Sade_PNG_kucuk => Resim("Bos_Tag_Sade_PNG_kucuk");
            internal static Bitmap _64754___add_table => Resim("_64754___add_table");
            internal static Bitmap _64756___delete_table => Resim("_64756___delete_table");
            internal static Bitmap _64796___green_tag => Resim("_64796___green_tag");
            internal static Bitmap _64880___tick_kucuk => Resim("_64880___tick_kucuk");
        }
    }
}
