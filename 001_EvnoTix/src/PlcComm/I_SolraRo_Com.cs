namespace PlcComm
{
    public interface I_SolraRo_Com { }
    public enum Kontrol_Durum : int { }
    public enum PLC_Gonderme_Alma_Kanal_Secimi : int { }
    public class DataBlok { }
    public class M_Blok { }
    public class PendingWrite { }
}
