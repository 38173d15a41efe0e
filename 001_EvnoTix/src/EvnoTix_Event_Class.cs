/*
 * Scans an IPv4 subnet by ping and probes the local network state. IpTarama checks a gateway
 * address and then starts a background thread running Tara. Tara pings hosts .0 to .254 under the
 * gateway's first three octets, raising IpBulundu for each reply and IpKontrolEdildi for every
 * address tried. The caller and the thread share ipTaramaSirasi and ipTaramaDurdur, which lets the
 * scan be followed and stopped. The remaining methods are standalone helpers for gateway lookup,
 * DNS in both directions, a single ping, WinNT directory listing, internet reachability, IPv4
 * format checks, HTML fetching and finding a usable local IPv4 address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EvnoTix
{
    /// <summary>
    /// Each constructor fills only its own properties and leaves the others at their defaults: a
    /// found address in one case, a progress index with its address in the other.
    /// </summary>
    public class NetworkSinifiEventsArgs : EventArgs
    {
        public string bulunanIpAdresi { get; set; }
        public int ipTaramaSirasi { get; set; }
        public string kontrolEdilenIpAdresi { get; set; }

        public NetworkSinifiEventsArgs(string bIA)
        {
            bulunanIpAdresi = bIA;
        }

        public NetworkSinifiEventsArgs(int iTS, string kEIA)
        {
            ipTaramaSirasi = iTS;
            kontrolEdilenIpAdresi = kEIA;
        }
    }

    public class NetworkSinifi
    {
        public event IpBulunduOlayi IpBulundu;
        public event IpKontrolOlayi IpKontrolEdildi;

        public int ipTaramaSirasi { get; set; }
        /// <summary>
        /// Read by Tara after each address. Setting it to true ends the scan once the address in
        /// progress has been pinged and reported.
        /// </summary>
        public bool ipTaramaDurdur { get; set; }

        public NetworkSinifi()
        {

        }

        /// <summary>
        /// Returns at once and does not wait for the scan. Results arrive through the events, which
        /// are raised on the worker thread rather than the caller's thread. Invalid input shows a
        /// message box and starts no thread.
        /// </summary>
        public void IpTarama(string agGecidi)
        {
            if (!IPv4GecerlilikKontrolu(agGecidi))
            {
                System.Windows.Forms.MessageBox.Show(My_Definitions.NetworkSinifiEventsArgs_MesajiKutusu_Tr);
                return;
            }
            Control.CheckForIllegalCrossThreadCalls = false;
            // Reset before the thread starts, so an earlier stop request does not end the new scan
            // at its first address.
            ipTaramaSirasi = 0;
            ipTaramaDurdur = false;
            System.Threading.Thread CalismaParcasi = new System.Threading.Thread(() => Tara(agGecidi));
            try
            {
                // A background thread does not keep the process alive if the application exits
                // mid-scan.
                CalismaParcasi.IsBackground = true;
                CalismaParcasi.Priority = System.Threading.ThreadPriority.Normal;
                CalismaParcasi.Start();
            }
            catch (Exception ex)
            {
                CalismaParcasi.Abort();
            }
        }

        /// <summary>
        /// Records the index just finished and writes the stop flag back with the value it was
        /// given.
        /// </summary>
        private void Degistir(int sira, bool ipTD)
        {
            ipTaramaSirasi = sira;
            ipTaramaDurdur = ipTD;
        }

        private void Tara(string agGecidi)
        {
            bool varmi;
            string ip = My_Definitions.Empty;

            string[] gelen = agGecidi.Split('.');

            string ip_base = gelen[0] + "." + gelen[1] + "." + gelen[2];

            for (int i = 0; i < 255; i++)
            {
                ip = ip_base + "." + i.ToString();
                // Pings run one after another and block, so each silent host holds up the loop
                // until its ping gives up.
                varmi = pingAt(ip);
                if (varmi && IpBulundu != null)
                {
                    IpBulundu(this, new NetworkSinifiEventsArgs(ip));
                }
                if (IpKontrolEdildi != null)
                {
                    IpKontrolEdildi(this, new NetworkSinifiEventsArgs(i, ip));
                }
                // Stored after both events, so ipTaramaSirasi reflects the last address fully
                // handled.
                Degistir(i, ipTaramaDurdur);
                if (ipTaramaDurdur)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Takes the first gateway listed on any interface that is up and not loopback, in
        /// enumeration order. It may be IPv4 or IPv6, and it is null when no interface has a
        /// gateway.
        /// </summary>
        public IPAddress VarsayilanAgGecidi()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up)
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(n => n.GetIPProperties()?.GatewayAddresses)
                .Select(g => g?.Address)
                .Where(a => a != null).FirstOrDefault();
        }
        /// <summary>
        /// Returns the first IPv4 address that DNS gives back, or null when the name resolves only
        /// to other address families.
        /// </summary>
        public IPAddress HostNameToIp(string HostAdi)
        {
            IPAddress[] ipAdress = Dns.GetHostAddresses(HostAdi);
            IPAddress sonucIp = null;
            foreach (IPAddress adres in ipAdress)
            {
                if (adres.AddressFamily == AddressFamily.InterNetwork)
                {
                    sonucIp = adres;
                    break;
                }
            }
            return sonucIp;

        }
        public string IpToHostName(string ip)
        {
            IPHostEntry hostEntry = Dns.GetHostEntry(ip);
            return hostEntry.HostName;
        }

        /// <summary>
        /// Uses Ping.Send's default timeout. Any exception, such as a name that cannot be resolved,
        /// is reported as unreachable.
        /// </summary>
        public bool pingAt(string IpVeyaHosAdi)
        {
            Ping ping = new Ping();
            try
            {
                PingReply reply = ping.Send(IpVeyaHosAdi);
                if (reply.Status == IPStatus.Success)
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Walks the WinNT directory two levels deep: its top entries, then each one's children.
        /// The SchemaClassName comparison ignores case, and every child is added when cihazTipi
        /// equals My_Definitions.Empty.
        /// </summary>
        public List<string> AgdakiCihazlariListele(string cihazTipi)
        {
            List<string> sonuc = new List<string>();

            System.DirectoryServices.DirectoryEntry agMetni = new System.DirectoryServices.DirectoryEntry("WinNT:");

            foreach (System.DirectoryServices.DirectoryEntry WinNT_Domain in agMetni.Children)
            {
                foreach (System.DirectoryServices.DirectoryEntry agCihazlari in WinNT_Domain.Children)
                {
                    if (agCihazlari.SchemaClassName.ToLower() == cihazTipi.ToLower())
                        sonuc.Add(agCihazlari.Name);
                    else if (cihazTipi == My_Definitions.Empty)
                        sonuc.Add(agCihazlari.Name);
                }
            }
            return sonuc;
        }
        public bool InternetBaglantiKontrolu()
        {
            try
            {
                // Opening the stream is the whole test. Nothing is read, both objects are
                // disposed, and any failure returns false.
                using (var client = new System.Net.WebClient())
                using (client.OpenRead(My_Definitions.Web_Connection))
                    return true;
            }
            catch
            {
                return false;
            }
        }
        public bool IPv4GecerlilikKontrolu(string ipAdres)
        {
            if (string.IsNullOrWhiteSpace(ipAdres)) return false;
            // Exactly four dot-separated parts are required because IPAddress.Parse also accepts
            // shorter forms such as "10.1", which it expands into a full address.
            var octets = ipAdres.Split('.');
            if (octets.Length != 4)
                return false;
            IPAddress objectIP;
            try
            {
                objectIP = IPAddress.Parse(ipAdres);
                if (objectIP.AddressFamily != AddressFamily.InterNetwork)
                    throw new Exception();
            }
            catch (Exception ex)
            {
                return false;
            }
            byte octet;
            // Each part must also parse as a byte, so a non-numeric part or a value above 255
            // fails.
            return octets.All(x => byte.TryParse(x, out octet));
        }
        
        public string WebHtmlAl(string siteAdresi)
        {
            string html = My_Definitions.Empty;
            WebClient wc = new WebClient();
            try
            {
                html = wc.DownloadString(siteAdresi);
                // Cuts the page so it starts at the marker. If the marker is absent, IndexOf gives
                // -1 and Substring throws; the catch then shows the message and returns
                // My_Definitions.Empty.
                html = html.Substring(html.IndexOf(My_Definitions.Web_HtmlBaslama_Metodu_RetOlayi));
                return html;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return My_Definitions.Empty;
            }
        }

        // Yerel Network Bilgilerini İstediğimiz Gibi Verir
        public string Local_IP_Adresim(ref bool ip_Kontrol, NetworkInterfaceType Network_Tipi = NetworkInterfaceType.Unknown)
        {
            try
            {
                // The first IPv4 address passing every filter is returned, and ip_Kontrol is set
                // to true. When none passes, or an error occurs, ip_Kontrol is false and the
                // result is My_Definitions.foundAnyIP.
                var host = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface adapter in host)
                {

                    // On Windows and Linux, adapters can be limited to the platform's Ethernet
                    // type name, and adapters whose description contains the check marker are
                    // skipped. For any other isletimSistemi value, no adapter is filtered.
                    if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    {
                        if (Network_Tipi == NetworkInterfaceType.Ethernet)
                            if (adapter.NetworkInterfaceType.ToString().Trim().ToLower() != My_Definitions.Windows_NetworkAdapter_Ethernet)
                            {
                                continue;
                            }
                        if (adapter.Description.ToString().ToLower().IndexOf(My_Definitions.Network_Adapter_Uygunluk_To_Check) != -1)
                        {
                            continue;
                        }
                    }
                    else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    {
                        if (Network_Tipi == NetworkInterfaceType.Ethernet)
                            if (adapter.NetworkInterfaceType.ToString().Trim().ToLower() != My_Definitions.Linux_NetworkAdapter_Ethernet)
                            {
                                continue;
                            }
                        if (adapter.Description.ToString().ToLower().IndexOf(My_Definitions.Network_Adapter_Uygunluk_To_Check) != -1)
                        {
                            continue;
                        }
                    }


                    UnicastIPAddressInformationCollection uniCast = adapter.GetIPProperties().UnicastAddresses;
                    foreach (UnicastIPAddressInformation uni in uniCast)
                    {

                        // Keeps only addresses whose text has four dot-separated parts, which
                        // drops IPv6 addresses written with colons.
                        if (uni.Address.ToString().Split('.').Length != 4)
                        {
                            continue;
                        }
                        else
                        {
                            if (uni.Address.ToString().Trim() == My_Definitions.Local_Loopback_Addr)
                            {
                                continue;
                            }
                            // Only addresses marked as eligible for DNS registration are accepted.
                            if (!uni.IsDnsEligible)
                            {
                                continue;
                            }
                            else
                            {
                                ip_Kontrol = true;
                                return uni.Address.ToString();
                            }
                        }

                    }
                }
            }
            catch (Exception hata)
            {
                // After showing the error, control falls through to the not-found result below.
                MessageBox.Show(hata.Message);
            }
            ip_Kontrol = false;
            return My_Definitions.foundAnyIP;
        }


        /// <summary>
        /// Applies the same adapter and address filters as Local_IP_Adresim but only reports
        /// whether any address passes; exceptions give false without a message.
        /// </summary>
        public bool Localde_Network_Var_mi(NetworkInterfaceType Network_Tipi = NetworkInterfaceType.Unknown)
        {
            try
            {
                var host = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface adapter in host)
                {
                    if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    {
                        if (Network_Tipi == NetworkInterfaceType.Ethernet)
                            if (adapter.NetworkInterfaceType.ToString().Trim().ToLower() != My_Definitions.Windows_NetworkAdapter_Ethernet)
                            {
                                continue;
                            }
                        if (adapter.Description.ToString().ToLower().IndexOf(My_Definitions.Network_Adapter_Uygunluk_To_Check) != -1)
                        {
                            continue;
                        }
                    }
                    else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    {
                        if (Network_Tipi == NetworkInterfaceType.Ethernet)
                            if (adapter.NetworkInterfaceType.ToString().Trim().ToLower() != My_Definitions.Linux_NetworkAdapter_Ethernet)
                            {
                                continue;
                            }
                        if (adapter.Description.ToString().ToLower().IndexOf(My_Definitions.Network_Adapter_Uygunluk_To_Check) != -1)
                        {
                            continue;
                        }
                    }

                    UnicastIPAddressInformationCollection uniCast = adapter.GetIPProperties().UnicastAddresses;
                    foreach (UnicastIPAddressInformation uni in uniCast)
                    {

                        if (uni.Address.ToString().Split('.').Length != 4)
                        {
                            continue;
                        }
                        else
                        {
                            if (uni.Address.ToString().Trim() == My_Definitions.Local_Loopback_Addr)
                            {
                                continue;
                            }
                            if (!uni.IsDnsEligible)
                            {
                                continue;
                            }
                            else
                            {
                                return true;
                            }
                        }

                    }
                }
            }
            catch (Exception hata)
            {
                return false;
            }
            return false;
        }

    }
}
