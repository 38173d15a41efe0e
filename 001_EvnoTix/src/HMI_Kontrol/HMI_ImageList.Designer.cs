using EvnoTix.HMI_Kontrol;

namespace EvnoTix.HMI_Kontrol
{
    [System.ComponentModel.Designer(typeof(HMI_ImageList_Designer))]
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.None)]
    public partial class HMI_ImageList : System.Windows.Forms.PictureBox, 
    ISolraRo_Control, 
    ISolraRo_DinamikOzellik_RenkDegistirebilir,
    ISolraRo_DinamikOzellik_KonumDegistirebilir,
    ISolraRo_DinamikOzellik_Visibility_ve_Enable,
    I_Border_Ozelligi_Var,
    ISolraRo_DinamikOzellik_Image_Degistirebilir
    {
    }
}
