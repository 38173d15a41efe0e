/*
 * Holds the state of one TCP link as public fields: a client, its stream, a listener, the port, a
 * connect flag, and two timestamps with a speed figure.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;

namespace EvnoTix.HMI_Kontrol
{
    //Socket TCp baglantisini barindiracak class
    public class Baglanti_Parametreleri
    {
        public bool Localde_Network_Var_mi = false;
        public int Baglanti_ID = 0;

        public NetworkStream ns;
        public int Port = 0;

        public string Solraro_Server_ip_Adres = Fonksiyonlar.Veri_Dizge;

        public TcpClient tc = new TcpClient();

        public TcpListener myServer;
        public bool Baglan = true;

        //Baglanti hizi
        public double baglanti_Hizi = 0;
        public DateTime oncekiZaman;
        public DateTime simdikiZaman;
    }
}
