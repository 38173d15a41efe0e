/*
 * A single settable flag, OzellikAktif, with no logic beyond storing and returning it.
 */
namespace EvnoTix.HMI_Kontrol
{
    #region DinamikKonum
    public class DinamikKonum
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
