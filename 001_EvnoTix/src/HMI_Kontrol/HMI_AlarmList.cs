namespace EvnoTix.HMI_Kontrol
{
    public class HMI_AlarmList : System.Windows.Forms.ListView { }
}
