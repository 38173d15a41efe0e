namespace Sablon_Proje.Properties
{
    using System.Drawing;

    /// <summary>
    /// Images of the template's pages, read from Resources.resx beside this file; each entry is the
    /// library's blank placeholder Resimler/Bos_Resim.png (the art is not in the repository).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Sablon_Proje.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static Bitmap Resim(string ad) => (Bitmap)ResourceManager.GetObject(ad);

        internal static Bitmap _36164___lock_secure => Resim("_36164___lock_secure");
        internal static Bitmap _36170___lock_mail_open => Resim("_36170___lock_mail_open");
        internal static Bitmap _58614___stop => Resim("_58614___stop");
        internal static Bitmap _92874___britain_flag_great => Resim("_92874___britain_flag_great");
        internal static Bitmap _93009___flag_turkey => Resim("_93009___flag_turkey");
        internal static Bitmap _93116___key_solid => Resim("_93116___key_solid");
    }
}
