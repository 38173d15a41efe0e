namespace EvnoTix.HMI_Kontrol
{
    public class HMI_NumericBox : System.Windows.Forms.TextBox { }
}
