/*
 * Event data for an IP scan: one constructor carries a found address, the other a scan position
 * plus the address being checked.
 */
using System;

namespace EvnoTix
{
    public class NetworkSinifiEventsArgs : EventArgs
    {
        public NetworkSinifiEventsArgs(string bIA) { bulunanIpAdresi = bIA; }
        public string bulunanIpAdresi { get; set; }
        public NetworkSinifiEventsArgs(int iTS, string kEIA) { this.ipTaramaSirasi = iTS; this.kontrolEdilenIpAdresi = kEIA; }
        public int ipTaramaSirasi { get; set; }
        public string kontrolEdilenIpAdresi { get; set; }
    }
}
