using System.Windows.Forms;
using EvnoTix.Designer;

namespace EvnoTix.HMI_Kontrol
{
    public enum Veri_Tipi
    {
        /// <summary>
        /// VT_None is 0, so an unset Veri_Tipi reads as none. The types after it take positions 1
        /// (VT_Bool) to 19 (VT_WordBLK).
        /// </summary>
        VT_None,
        VT_Bool,
        VT_Byte,
        VT_Sint,
        VT_int,
        VT_Dint,
        VT_USint,
        VT_Uint,
        VT_UDint,
        VT_Word,
        VT_DWord,
        VT_Real,
        VT_LReal,
        VT_Time,
        VT_Date,
        VT_DTL,
        VT_Char,
        VT_String,
        VT_ByteBLK,
        VT_WordBLK
    }
    public enum Veri_Gonder_Veri_Tipi
    {
        Constant_Data,
        Active_User_ID,
        Login_Status,
    }
}
