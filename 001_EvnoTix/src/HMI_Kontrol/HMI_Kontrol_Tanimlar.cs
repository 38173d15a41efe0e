namespace EvnoTix
{
    public enum HaberlesmeTipi : int { }
    public enum Siemens_PLCTipi : int { }
    public enum Modbus_PLCTipi : int { }
    public enum License_Status_UI : int { }
    public enum PLC_Kontrol_Gosterilecek_Tab : int { }
    public enum BitAddressingMode : int { Decimal, Octal }
    public enum ModbusArea : int { None, HoldingRegister, InputRegister, Coil, DiscreteInput }
    public enum Transaction_Tipi : int { SadeceTag, AdresBlogu }
    public enum Modbus_Gonderim_Tipi : int { PLCden_Veri_Al, PLC_Veri_Yaz }

    public class TextList_Grubu { }
}
