namespace EvnoTix
{
    public enum HaberlesmeTipi : int { }
    public enum Siemens_PLCTipi : int { }
    public enum Modbus_PLCTipi : int { }
    public enum License_Status_UI : int { }
    public enum PLC_Kontrol_Gosterilecek_Tab : int { }
    public enum BitAddressingMode : int { }
    public enum ModbusArea : int { }
    public enum Transaction_Tipi : int { }
    public enum Modbus_Gonderim_Tipi : int { }

    public class TextList_Grubu { }
}
