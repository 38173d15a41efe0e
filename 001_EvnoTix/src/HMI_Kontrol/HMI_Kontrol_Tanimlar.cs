/*
 * Holds the small enumerations that the PLC, Modbus, licence and simulation code share across
 * three namespaces. Each one counts from 0 unless a value is set.
 */
namespace EvnoTix
{
    public enum Modbus_PLCTipi : int { none, Universal, Delta, Fatek }
    /// <summary>
    /// Values 1 to 3 have no name here, so casting them gives an unnamed License_Status_UI.
    /// </summary>
    public enum License_Status_UI : int { Free = 0, Only_TCP = 4, Full_Licensed = 5 }
    public enum BitAddressingMode : int { Decimal, Octal }
    public enum ModbusArea : int { None, HoldingRegister, InputRegister, Coil, DiscreteInput }
    public enum Transaction_Tipi : int { SadeceTag, AdresBlogu }
    public enum Modbus_Gonderim_Tipi : int { PLCden_Veri_Al, PLC_Veri_Yaz }
}

namespace EvnoTix.HMI_Kontrol
{
    public enum HaberlesmeTipi : int { Siemens_S7, Only_TCP, Modbus_TCP }
}

namespace EvnoTix.Genel_Formlar.PLC_Kontrol_Simulasyon
{
    public enum PLC_Kontrol_Gosterilecek_Tab : int { PLC, Alarm, DB_Marker, Activation, Tumu }
}
