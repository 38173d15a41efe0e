/*
 * Declares two notification kinds; None is 0, so an unset value means no notification.
 */
using EvnoTix.HMI_Kontrol;

namespace EvnoTix
{
    public enum Bildirim_Tipi
    {
        None,
        Veri_Degisti
    }
}
