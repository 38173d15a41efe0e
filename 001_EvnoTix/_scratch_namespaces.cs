// TEMPORARY development aid, compiled only with -p:WholeLibrary=true: declares the namespaces
// that `using` lines name, so that the compiler gets past declarations and reports binding errors.
namespace EvnoTix.HMI_Kontrol { class SolraRoLocalizedString { } }
namespace EvnoTix.Language { class SolraRo_StringData { } }
namespace hmi_dil_taniticisi { class Kullanilan_Dil { } }
namespace a { class bz { } }
namespace Format_Manager { class bz { } }
