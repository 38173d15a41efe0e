// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
// Empty names the empty text and is empty.
namespace EvnoTix
{
    internal static class My_Definitions
    {
        internal const string Empty = "";
        internal const string Linux_NetworkAdapter_Ethernet = nameof(Linux_NetworkAdapter_Ethernet);
        internal const string Local_Loopback_Addr = nameof(Local_Loopback_Addr);
        internal const string NetworkSinifiEventsArgs_MesajiKutusu_Tr = nameof(NetworkSinifiEventsArgs_MesajiKutusu_Tr);
        internal const string Network_Adapter_Uygunluk_To_Check = nameof(Network_Adapter_Uygunluk_To_Check);
        internal const string Web_Connection = nameof(Web_Connection);
        internal const string Web_HtmlBaslama_Metodu_RetOlayi = nameof(Web_HtmlBaslama_Metodu_RetOlayi);
        internal const string Windows_NetworkAdapter_Ethernet = nameof(Windows_NetworkAdapter_Ethernet);
        internal const string foundAnyIP = nameof(foundAnyIP);
    }
}
