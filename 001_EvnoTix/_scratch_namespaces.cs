// TEMPORARY development aid, compiled only with -p:WholeLibrary=true: declares the namespaces
// that `using` lines name, so that the compiler gets past declarations and reports binding errors.
namespace EvnoTix.Genel_Formlar.HMI_EkranlariOzellikleri { class _ns { } }
namespace EvnoTix.Tema { class _ns { } }
namespace EvnoTix.Genel_Formlar.Secim_Araclari.AlarmArrow { class _ns { } }
namespace EvnoTix.Basliklar.Alarm { class _ns { } }
namespace EvnoTix.Teknojikler { class _ns { } }
namespace Binational.Tools { class Tool { } }
namespace EvnoTix.Yardimci_Araclar { class _ns { } }
namespace EvnoTix.Languages { class _ns { } }
namespace EvnoTix.Designer.Gorsel_Araclar { class _ns { } }
namespace EvnoTix.Genel_Formlar.Display { class _ns { } }
namespace EvnoTix.Veri_Tabani { class _ns { } }
namespace EvnoTix.Genel_Formlar.Connect_Ozellikleri { class _ns { } }
namespace EvnoTix.Array_Islemleri { class _ns { } }
namespace EvnoTix.Ayar_Araclari { class _ns { } }
namespace EvnoTix.Serilestirme_Formatlari { class _ns { } }
namespace EvnoTix.MySql { class _ns { } }
namespace EvnoTix.CS_HMI_Kod { class _ns { } }
namespace EvnoTix.CS_HMI_Tanımlamalar { class _ns { } }
namespace EvnoTix.KaynakDosyalari { class _ns { } }
namespace EvnoTix.Genel_Formlar { enum LineKind { Tag, Array, Struct } }
