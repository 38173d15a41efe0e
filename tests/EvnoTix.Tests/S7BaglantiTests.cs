using System;
using System.Diagnostics;
using System.Windows.Forms;
using App.Resources;
using EvnoTix.HMI_Kontrol;
using PlcComm;
using Xunit;

namespace EvnoTix.Tests
{
    // The S7 driver against the PLC stand-in (stubs/plc/plc.js on 127.0.0.1:102, DB1.DBW0 = 12345),
    // which CI starts before the tests. The connection is made the way HMI_Connect's timer_Genel makes
    // it (new PlcConnection(this), ConnectTo), without the timer: its activation check stays in force
    // and opens the activation page, so the timer is stopped here.
    public class S7BaglantiTests
    {
        [Fact]
        public void S7_tag_degeri_PLC_ye_yazilir_ve_PLC_den_okunur()
        {
            HMI_Connect connect = new HMI_Connect();
            connect.timer_Genel.Enabled = false;
            try
            {
                connect.Haberlesme_Tipi = HaberlesmeTipi.Siemens_S7;
                connect.Calisma_Tipi = CalismaTipi.Online;
                connect.PLC_IP = "127.0.0.1";
                connect.PLC_Rack = 0;
                connect.PLC_Slot = 0;
                PLCTag hazir = Tag(connect, 1, "DB1.DBW0" + StringTable.GetString70() + "int");
                PLCTag yazilan = Tag(connect, 2, "DB5.DBD20" + StringTable.GetString70() + "Dint");

                connect.s7Connection = new PlcConnection(connect);
                connect.s7Connection.ConnectTo();
                // ConnectTo's result is not the state: the driver's poll timer reports it.
                Assert.True(Bekle(() => connect.PLC_BaglantiDurumu));

                // A control writes through its tag: the value is queued on the connection, whose
                // write loop (started by Baglan, as the form's Shown does) hands it to the driver.
                object once = connect.Get_Values_from_PLC(yazilan.tagAddress);
                Assert.IsType<int>(once);
                int deger = (int)once == -123456 ? 654321 : -123456;
                connect.Baglan();
                yazilan.TagDegeri_Degistir(deger);
                Assert.True(Bekle(() => Equals(connect.Get_Values_from_PLC(yazilan.tagAddress), deger)));
                Assert.Equal((short)12345, connect.Get_Values_from_PLC(hazir.tagAddress));

                // The driver's poll timer reads the blocks and hands the values to the tags.
                Bekle(() => Equals(hazir.PLC_deki_Tag_Degeri, (short)12345) && Equals(yazilan.PLC_deki_Tag_Degeri, deger));
                Assert.Equal((short)12345, hazir.PLC_deki_Tag_Degeri);
                Assert.Equal(deger, yazilan.PLC_deki_Tag_Degeri);
            }
            finally
            {
                connect.Baglantilari_Kapat();
                if (connect.s7Connection != null)
                {
                    connect.s7Connection.IsStopping = true;
                    connect.s7Connection.PollTimer.Dispose();
                    connect.s7Connection.ReconnectTimer.Dispose();
                    connect.s7Connection.disconnect();
                }
                connect.timer_Flasor.Dispose();
                connect.timer_Genel.Dispose();
                connect.Dispose();
            }
        }

        private static bool Bekle(Func<bool> kosul)
        {
            Stopwatch sure = Stopwatch.StartNew();
            while (!kosul() && sure.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return kosul();
        }

        private static PLCTag Tag(HMI_Connect connect, int id, string adres)
        {
            PLCTag tag = new PLCTag();
            tag.Connect = connect;
            tag.tagID = id;
            tag.veriAlani_Tipi = VeriAlani_Tipi.DataBlock;
            tag.tagAddress = adres;
            connect.PLCTagList.Add(tag);
            return tag;
        }
    }
}
