using App.Resources;
using EvnoTix.HMI_Kontrol;
using PlcComm;
using Xunit;

namespace EvnoTix.Tests
{
    // The raw TCP driver ("Only_TCP", PlcComm/PlcClient.cs) against its device stand-in
    // (stubs/tcp_plc/tcp_plc.py on 127.0.0.1:18000), which CI starts before the tests. The tag comes
    // from the project file; the driver is made as timer_Genel makes it and the shown page starts
    // the write loop. The stand-in answers one tag a request (the XPath placeholder of slot 2276
    // selects only the answer's root), so the project holds one.
    public class TcpBaglantiTests
    {
        [Fact]
        public void Tag_cihaza_yazilir_ve_cihazdan_okunur()
        {
            string adres = "MW100" + StringTable.GetString70() + "Word";
            using (var sayfa = new Offline_Sayfa(HaberlesmeTipi.Only_TCP, "TagList", new[] { "tagAddress", "enable", "veriAlani_Tipi", "veriGrubu_ID" },
                new[] { adres, "True", ((int)VeriAlani_Tipi.Markers_Flags).ToString(), "-1001" }))
            {
                HMI_Connect connect = sayfa.Connect;
                connect.TCP_Port = 18000;
                sayfa.Yuklendi();
                Assert.Single(connect.PLCTagList);

                connect.tcpConnection = new PlcClient(connect);
                connect.tcpConnection.ConnectTo();
                sayfa.Form.Show();
                Assert.True(Offline_Sayfa.Bekle(() => connect.PLC_BaglantiDurumu));

                connect.TagList_Deger_Yaz(1, 4321);
                Assert.True(Offline_Sayfa.Bekle(() => Equals(connect.TagList_DegerAl(1), (short)4321)));
                // A write to an address that is not in the list is refused; the next one goes out.
                Assert.Equal(false, connect.PLC_e_Veri_Yaz("MW200" + StringTable.GetString70() + "Word", 5));
                connect.TagList_Deger_Yaz(1, 999);
                Assert.True(Offline_Sayfa.Bekle(() => Equals(connect.TagList_DegerAl(1), (short)999)));
                Assert.True(connect.PLC_BaglantiDurumu);
            }
        }
    }
}
