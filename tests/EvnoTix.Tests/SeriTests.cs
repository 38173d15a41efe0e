/*
 * Tests that an HMI_Serial control on a test page sends a tag's text out of a pseudo-terminal when
 * a trigger tag rises, reports an error when its port cannot open, and stores text arriving from
 * the far end in a tag. Seri_Sayfa builds the page with five tags and starts socat to link two pty
 * ends. It waits until the control's port stays open, hands the far end to the test body, and
 * always kills socat afterwards. Yaz writes a tag and waits until reading it back agrees. Oku
 * reads a fixed byte count from the far end within a bounded wait.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvnoTix.HMI_Kontrol;
using Xunit;

namespace EvnoTix.Tests
{
    // HMI_Serial on an Offline page, its port one end of the serial device stand-in (stubs/serial:
    // a socat pty pair), the test on the other end. Mono's SerialPort opens a pty only with the
    // stand-in's modem lines preloaded: LD_PRELOAD=stubs/serial/modem_lines.so (.ci/run sets it).
    public class SeriTests
    {
        /// <summary>
        /// Builds a DataBlock 1 address; for strings the bit argument carries the length, so (10,
        /// 20) is a 20-byte string at byte 10.
        /// </summary>
        static string Tag(Veri_Tipi tip, string yazi, int baslangic, int bit) => Tools.Veri_To_TagGoruntusu(VeriAlani_Tipi.DataBlock, tip, yazi, 1, baslangic, bit, "");

        // Tags 1..5: trigger, text to send, "sent" flag, received text, "read" flag.
        static void Seri_Sayfa(Action<Offline_Sayfa, HMI_Serial, FileStream> test)
        {
            // The three flags share byte 0 (bits 0, 1, 2); the strings at bytes 10 and 40 with
            // length 20 do not overlap, since 10 + 20 = 30 < 40.
            using (var sayfa = Offline_Sayfa.Tag_ile(Tag(Veri_Tipi.VT_Bool, "Bool", 0, 0), Tag(Veri_Tipi.VT_String, "String", 10, 20),
                Tag(Veri_Tipi.VT_Bool, "Bool", 0, 1), Tag(Veri_Tipi.VT_String, "String", 40, 20), Tag(Veri_Tipi.VT_Bool, "Bool", 0, 2)))
            {
                string a = Path.Combine(sayfa.Klasor, "A"), b = Path.Combine(sayfa.Klasor, "B");
                // End A goes to the control and end B to the test; both links are created inside
                // the page's folder.
                var socat = Process.Start("socat", "pty,raw,echo=0,link=" + a + " pty,raw,echo=0,link=" + b);
                try
                {
                    // socat creates the links after it starts, so the control must not get A
                    // before both exist.
                    Assert.True(Offline_Sayfa.Bekle(() => File.Exists(a) && File.Exists(b)));
                    // As the designer saves it.
                    var seri = new HMI_Serial { Name = "hmI_Serial1", Connect_Nesne_ID = "1", PortName = a,
                        Seriye_Yaz_TagID = 1, Yazilacak_Veri_TagID = 2, Seriye_Yazildi_TagID = 3, Okunan_Veri_TagID = 4, Seriden_Okundu_TagID = 5 };
                    sayfa.Form.Controls.Add(seri);
                    sayfa.Baslat();
                    // The port tick's first pass opens, drains and closes the port; later ticks keep it open.
                    Assert.True(Offline_Sayfa.Bekle(() => seri.serialPort.IsOpen, 10000), "port not open: is LD_PRELOAD=stubs/serial/modem_lines.so set?");
                    // Waiting past the first pass keeps the next check from seeing only the brief
                    // first open.
                    Offline_Sayfa.Bekle(2500);
                    Assert.True(Offline_Sayfa.Bekle(() => seri.serialPort.IsOpen));
                    using (var uc = new FileStream(b, FileMode.Open, FileAccess.ReadWrite))
                        test(sayfa, seri, uc);
                }
                finally
                {
                    // Runs even when an assertion fails, so socat and its pty pair do not outlive
                    // the test.
                    socat.Kill();
                    socat.WaitForExit();
                }
            }
        }

        static void Yaz(Offline_Sayfa sayfa, int tagID, object deger)
        {
            sayfa.Connect.TagList_Deger_Yaz(tagID, deger);
            // The comparison uses deger.Equals, so the stored value must have the same boxed type
            // as the written one.
            Assert.True(Offline_Sayfa.Bekle(() => deger.Equals(sayfa.Connect.TagList_DegerAl(tagID))));
        }

        static string Oku(FileStream uc, int uzunluk)
        {
            var okuma = Task.Run(() =>
            {
                var veri = new byte[uzunluk];
                int n = 0, r;
                while (n < uzunluk && (r = uc.Read(veri, n, uzunluk - n)) > 0) n += r;
                return System.Text.Encoding.ASCII.GetString(veri, 0, n);
            });
            // Read has no timeout, so it runs on a task and only its completion is awaited within
            // Bekle's bound.
            Assert.True(Offline_Sayfa.Bekle(() => okuma.IsCompleted));
            return okuma.Result;
        }

        [Fact]
        public void The_text_goes_out_on_each_rising_edge_of_the_trigger_and_sets_the_sent_flag()
        {
            Seri_Sayfa((sayfa, seri, uc) =>
            {
                Yaz(sayfa, 2, "HELLO-1");
                Yaz(sayfa, 1, true);
                Assert.Equal("HELLO-1", Oku(uc, 7));
                Assert.True(Offline_Sayfa.Bekle(() => true.Equals(sayfa.Connect.TagList_DegerAl(3))));

                // The trigger drops to false first, so the next true is a new rising edge that
                // sends HELLO-2.
                Yaz(sayfa, 1, false);
                Yaz(sayfa, 2, "HELLO-2");
                Yaz(sayfa, 1, true);
                Assert.Equal("HELLO-2", Oku(uc, 7));
            });
        }

        [Fact]
        public void A_trigger_on_a_port_that_cannot_be_opened_raises_the_port_error()
        {
            using (var sayfa = Offline_Sayfa.Tag_ile(Tag(Veri_Tipi.VT_Bool, "Bool", 0, 0), Tag(Veri_Tipi.VT_String, "String", 10, 20)))
            {
                // Nothing creates this path, so opening the port fails.
                var seri = new HMI_Serial { Name = "hmI_Serial1", Connect_Nesne_ID = "1", PortName = Path.Combine(sayfa.Klasor, "yok"), Seriye_Yaz_TagID = 1, Yazilacak_Veri_TagID = 2 };
                // A concurrent queue lets the error handler add IDs while Bekle polls Contains.
                var hatalar = new System.Collections.Concurrent.ConcurrentQueue<int>();
                seri.On_Serial_Error += (s, e) => hatalar.Enqueue(e.Error_ID);
                sayfa.Form.Controls.Add(seri);
                sayfa.Baslat();
                Yaz(sayfa, 2, "HELLO-3");
                Yaz(sayfa, 1, true);
                Assert.True(Offline_Sayfa.Bekle(() => hatalar.Contains(2)));
            }
        }

        [Fact]
        public void Text_from_the_far_end_is_stored_in_the_received_tag_and_sets_the_read_flag()
        {
            Seri_Sayfa((sayfa, seri, uc) =>
            {
                uc.Write(System.Text.Encoding.ASCII.GetBytes("WORLD-9"), 0, 7);
                // Flush pushes the bytes into the pty before the handler reads them.
                uc.Flush();
                // Mono's SerialPort raises no DataReceived: its handler is called as the event would call it.
                typeof(HMI_Serial).GetMethod("Yeni_Bildirim_Yuklendi", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                    null, new[] { typeof(object), typeof(System.IO.Ports.SerialDataReceivedEventArgs) }, null).Invoke(seri, new object[] { seri.serialPort, null });

                // The read flag is set once the handler has stored the text, so it is awaited
                // before tag 4 is checked.
                Assert.True(Offline_Sayfa.Bekle(() => true.Equals(sayfa.Connect.TagList_DegerAl(5))));
                // The text starts with the hidden a.bz.dlz(), a placeholder here.
                Assert.Equal(a.bz.dlz() + "WORLD-9", sayfa.Connect.TagList_DegerAl(4));
            });
        }
    }
}
