/*
 * Olay_Sinifi is a plain data holder for one event entry, with a step ID, an event type and an
 * event command, each stored in a private field behind a get/set property.
 */
namespace EvnoTix.HMI_Kontrol
{
    public class Olay_Sinifi
    {
        int olayAdimID;
        Olay_Tipi olayTipi;
        Event_Command olayEventKomut;

        public int olay_Adim_ID
        {
            get { return olayAdimID; }
            set { olayAdimID = value; }
        }
        public Olay_Tipi olay_Tipi
        {
            get { return olayTipi; }
            set { olayTipi = value; }
        }
        public Event_Command olay_Event_Komut
        {
            get { return olayEventKomut; }
            set { olayEventKomut = value; }
        }
    }
}
