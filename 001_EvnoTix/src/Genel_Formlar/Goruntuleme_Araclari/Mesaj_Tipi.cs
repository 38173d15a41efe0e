/*
 * Lists three message kinds: error, question and warning; Hata is 0, so it is the default.
 */
using EvnoTix.HMI_Kontrol;
using System.Windows.Forms;

namespace EvnoTix.Genel_Formlar.Goruntuleme_Araclari
{
    public enum Mesaj_Tipi
    {
        Hata,
        Soru,
        Uyari
    }
}
