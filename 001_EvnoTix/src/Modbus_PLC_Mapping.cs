/*
 * Holds one PLC's Modbus mapping: a name, start addresses for inputs, outputs, markers and
 * registers, and bit addressing modes for inputs and outputs.
 */
using EvnoTix.HMI_Kontrol;

namespace EvnoTix
{
    public class Modbus_PLC_Mapping
    {
        public string PLC_Name { get; set; }

        public int Input_Start { get; set; }
        public BitAddressingMode Input_Bit_Addressing_Mode { get; set; }

        public int Output_Start { get; set; }
        public BitAddressingMode Output_Bit_Addressing_Mode { get; set; }

        public int Marker_Start { get; set; }
        public int Register_Start { get; set; }
    }

}
