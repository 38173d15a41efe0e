namespace EvnoTix.Properties
{
    using System.Drawing;

    /// <summary>
    /// Images of the library's forms and controls, read from Resources.resx beside this file. The
    /// art is not in the repository: every entry is the blank placeholder Resimler/Bos_Resim.png.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("EvnoTix.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static Bitmap Resim(string ad) => (Bitmap)ResourceManager.GetObject(ad);

        internal static Bitmap DataBlok => Resim("DataBlok");
        internal static Bitmap Genel => Resim("Genel");
        internal static Bitmap Marker => Resim("Marker");
        internal static Bitmap iptal => Resim("iptal");
        internal static Bitmap uyari => Resim("uyari");
        internal static Bitmap hata_1 => Resim("hata_1");
        internal static Bitmap soru => Resim("soru");
        internal static Bitmap iconfinder_Bolt_flashlight_lightning_power_thunder_4753035_sari_kucuk => Resim("iconfinder_Bolt_flashlight_lightning_power_thunder_4753035_sari_kucuk");
        internal static Bitmap _35656___application_lightning => Resim("_35656___application_lightning");
        internal static Bitmap _35673___listview => Resim("_35673___listview");
        internal static Bitmap _35974___disk_save_kucuk => Resim("_35974___disk_save_kucuk");
        internal static Bitmap _36102___help => Resim("_36102___help");
        internal static Bitmap _36121___images => Resim("_36121___images");
        internal static Bitmap _36247___edit_page => Resim("_36247___edit_page");
        internal static Bitmap _64533___port_32 => Resim("_64533___port_32");
        internal static Bitmap _64645___delete_shape_square => Resim("_64645___delete_shape_square");
        internal static Bitmap _64653___shape_square => Resim("_64653___shape_square");
        internal static Bitmap _64754___add_table => Resim("_64754___add_table");
        internal static Bitmap _64756___delete_table => Resim("_64756___delete_table");
        internal static Bitmap _64757___edit_table => Resim("_64757___edit_table");
        internal static Bitmap _64792___add_blue_tag => Resim("_64792___add_blue_tag");
        internal static Bitmap _64793___blue_delete_tag => Resim("_64793___blue_delete_tag");
        internal static Bitmap _64794___blue_edit_tag => Resim("_64794___blue_edit_tag");
        internal static Bitmap _64796___green_tag => Resim("_64796___green_tag");
        internal static Bitmap _64880___tick_kucuk => Resim("_64880___tick_kucuk");
        internal static Bitmap _64936___add_user => Resim("_64936___add_user");
        internal static Bitmap _64940___delete_user => Resim("_64940___delete_user");
    }
}
