/*
 * Declares the delegate types behind the program's events, each taking the sender and a matching
 * EventArgs type in the usual .NET event form.
 */
using System.Windows.Forms;

namespace EvnoTix
{
    public delegate void Connecte_Bagli_Nesnelere_Bildirim_Gonder_Handler(object sender, Connecte_Bagli_Nesnelere_Bildirim_Gonder_EventArgs e);

    public delegate void Yeni_Connect_Yuklendi_Handler(object sender, Yeni_Connect_Yuklendi_EventArgs e);

    public delegate void Parca_Gonderildi_Handler(object sender, Parca_Gonderildi_EventArgs e);
    public delegate void Veri_Geldi_Handler(object sender, Veri_Geldi_EventArgs e);

    public delegate void Veri_Gonderildi_Handler(object sender, Veri_Gonderildi_EventArgs e);

    public delegate void AktifRecete_Degisti_Handler(object sender, AktifRecete_Degisti_EventArgs e);
    public delegate void ReceteDegeri_Degisti_Handler(object sender, ReceteDegeri_Degisti_EventArgs e);
    public delegate void ReceteKayit_Yapildi_Handler(object sender, ReceteKayit_Yapildi_EventArgs e);

    /// <summary>
    /// IpBulunduOlayi and IpKontrolOlayi share one signature but are distinct types: a method group
    /// converts to either, yet an instance of one cannot be assigned to the other.
    /// </summary>
    public delegate void IpBulunduOlayi(object sender, NetworkSinifiEventsArgs e);
    public delegate void IpKontrolOlayi(object sender, NetworkSinifiEventsArgs e);
}
namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Takes the same EventArgs type as Connecte_Bagli_Nesnelere_Bildirim_Gonder_Handler, so one
    /// handler method can be subscribed through either delegate.
    /// </summary>
    public delegate void Touch_Click_Handler(object sender, Connecte_Bagli_Nesnelere_Bildirim_Gonder_EventArgs e);
}
