/*
 * Carries one on/off flag, OzellikAktif, backed by a private field, and nothing in the class reads
 * or acts on it.
 */
namespace EvnoTix.HMI_Kontrol
{
    #region Dinamik_Visibility_ve_Enable
        public class Dinamik_Visibility_ve_Enable
        {
            private bool ozellikAktif;
            
            public bool OzellikAktif
            {
                get { return ozellikAktif; }
                set { this.ozellikAktif = value; }
            }
        }
        #endregion
}
