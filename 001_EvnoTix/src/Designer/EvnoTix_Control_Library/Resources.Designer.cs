namespace EvnoTix.Designer.EvnoTix_Control_Library
{
    using System.Drawing;

    /// <summary>
    /// Images of the connection status control, read from Resources.resx beside this file; the
    /// entry is the blank placeholder Resimler/Bos_Resim.png (the art is not in the repository).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("EvnoTix.Designer.EvnoTix_Control_Library.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap _36121___images => (Bitmap)ResourceManager.GetObject("_36121___images");
    }
}
