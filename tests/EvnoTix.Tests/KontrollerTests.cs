using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvnoTix.HMI_Kontrol;
using PlcComm;
using Xunit;

// The tests run one at a time: forms and fonts made on two threads at once can abort Mono
// (fontconfig's FcFontSetMatch assertion), and the controls share Tools' static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvnoTix.Tests
{
    // A form holding an Offline HMI_Connect and its controls, as a page designer lays them out.
    // The connection reads its project file from the exe folder (here by a path relative to it);
    // the file's tables are laid out as XML_VeriTabani reads them (their names are the
    // placeholders of the hidden holders) and its rows are written by XML_VeriTabani.
    sealed class Offline_Sayfa : IDisposable
    {
        public readonly Form Form = new Form { Name = "Test_Sayfasi", ShowInTaskbar = false };
        public readonly HMI_Connect Connect;
        public readonly string Klasor = Path.Combine(Path.GetTempPath(), "evnotix_" + Guid.NewGuid().ToString("N"));
        public readonly string Proje;

        public static readonly string Kullanici_Tablosu = System.Xml.XmlConvert.EncodeLocalName("!!__User_TAB");

        public static Offline_Sayfa Tag_ile(params string[] adresler) =>
            new Offline_Sayfa("TagList", new[] { "tagAddress", "enable", "veriAlani_Tipi", "veriGrubu_ID" }, adresler.Select(adres => new[] { adres, "True", ((int)VeriAlani_Tipi.DataBlock).ToString(), "-1002" }).ToArray());

        public Offline_Sayfa(string tablo, string[] sutunlar, params string[][] satirlar) : this(HaberlesmeTipi.Siemens_S7, tablo, sutunlar, satirlar) { }

        public Offline_Sayfa(HaberlesmeTipi tip, string tablo, string[] sutunlar, params string[][] satirlar)
        {
            Directory.CreateDirectory(Klasor);
            Proje = Path.Combine(Klasor, "Proje.xml");
            string recete = Path.Combine(Klasor, "Recete.xml");
            File.WriteAllText(Proje, Proje_Iskeleti());
            // Project files are single-line XML: the reader joins lines with a marker.
            File.WriteAllText(recete, System.Text.RegularExpressions.Regex.Replace(string.Format(Recete_XML_Sablon.Text, 0, 0, ""), @">\s+<", "><").Trim());
            var vt = new XML_VeriTabani { xml_VeriTabani_DosyaYolu = Proje };
            foreach (string[] satir in satirlar)
                Assert.True(vt.xml_SatirEkle(new ArrayList(sutunlar), new ArrayList(satir), tablo));

            Connect = new HMI_Connect();
            // Its timer would run the activation check, which refuses and opens a modal page.
            Connect.timer_Genel.Enabled = false;
            Connect.timer_Flasor.Enabled = false;
            Connect.Name = "hmI_Connect1";
            Connect.Nesne_ID = "1";
            Connect.Haberlesme_Tipi = tip;
            Connect.PLC_IP = "127.0.0.1";
            Connect.PLC_Veri_Alma_Hizi = 100;
            Connect.TagList_DosyaAdi = Exeye_Gore(Proje);
            Connect.Recete_DosyaAdi = Exeye_Gore(recete);
            Connect.ZZ_Nesne_Yuklendi = true;
            Form.Controls.Add(Connect);
        }

        // The connection joins the name of its file to the exe folder.
        public static string Exeye_Gore(string yol)
        {
            int derinlik = Path.GetDirectoryName(Application.ExecutablePath).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Length;
            return string.Concat(Enumerable.Repeat("../", derinlik)) + yol.TrimStart('/');
        }

        static string Proje_Iskeleti()
        {
            // The first field node holds the row counter and names the row-ID column; the row
            // writer passes it over by its exact name.
            string tablo(string ad, string id, params string[] sutunlar) =>
                "<" + ad + "><sutunlaralanasi><Alanadi sayac=\"0\" SUTUNADI=\"" + id + "\" SATIRID=\"satiridsabit\"/>"
                + string.Concat(sutunlar.Select(s => "<alanadi SUTUNADI=\"" + s + "\"/>")) + "</sutunlaralanasi></" + ad + ">";
            string aciklama = App.Resources.StringTable.GetString554();
            return "<Proje>" + tablo("TagList", "tagID", "tagAddress", "enable", "veriAlani_Tipi", "veriGrubu_ID")
                + tablo("VeriGrubu", "vgID", "Tag_VeriAlani_Tip", "Tag_VeriAlani_No", aciklama)
                + tablo(Kullanici_Tablosu, "vgID", "user_Name", "password", aciklama) + "</Proje>";
        }

        // The start of the connection: its load timer has read the project file.
        public void Yuklendi()
        {
            Assert.True(Bekle(() => Connect.timer_Yukleme == null, 15000));
        }

        // Goes Offline once the file is loaded and shows the page; the driver then echoes writes
        // into the tags.
        public void Baslat()
        {
            // The load timer ends by warning of Offline mode in a modal box, so the mode is set
            // once it has run.
            Yuklendi();
            Connect.Calisma_Tipi = CalismaTipi.Offline;
            // The driver timer_Genel would create.
            Connect.s7Connection = new PlcConnection(Connect);
            Form.Show();
            Assert.True(Bekle(() => Connect.PLC_BaglantiDurumu, 10000));
        }

        public static bool Bekle(Func<bool> kosul, int ms = 5000)
        {
            DateTime son = DateTime.Now.AddMilliseconds(ms);
            while (!kosul())
            {
                if (DateTime.Now > son) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }

        public static void Bekle(int ms) => Bekle(() => false, ms);

        public void Dispose()
        {
            Bekle(() => Connect.timer_Yukleme == null, 15000);
            if (Connect.s7Connection != null)
            {
                Connect.s7Connection.IsStopping = true;
                Connect.s7Connection.PollTimer.Dispose();
            }
            // The drivers of the other connection types, with the write loop that feeds them.
            if (Connect.modbusConnection != null || Connect.tcpConnection != null)
                Connect.Baglantilari_Kapat();
            if (Connect.modbusConnection != null)
            {
                Connect.modbusConnection.stopRequested = true;
                Connect.modbusConnection.plcPollTimer.Dispose();
                Connect.modbusConnection.disconnect();
            }
            if (Connect.tcpConnection != null)
            {
                Connect.tcpConnection.stopRequested = true;
                Connect.tcpConnection.pollTimer.Dispose();
                Connect.tcpConnection.disconnect();
            }
            Form.Close();
            Form.Dispose();
            try { Directory.Delete(Klasor, true); } catch (Exception) { }
        }
    }

    public class KontrollerTests
    {
        static readonly string BoolTag = Tools.Veri_To_TagGoruntusu(VeriAlani_Tipi.DataBlock, Veri_Tipi.VT_Bool, "Bool", 1, 0, 3, "");
        internal static readonly string IntTag = Tools.Veri_To_TagGoruntusu(VeriAlani_Tipi.DataBlock, Veri_Tipi.VT_int, "Int", 1, 2, 0, "");

        [Fact]
        public void The_connection_starts_when_its_page_is_shown_after_an_idle_moment()
        {
            using (var sayfa = Offline_Sayfa.Tag_ile(IntTag))
            {
                sayfa.Yuklendi();
                // The page has no window yet.
                Application.RaiseIdle(EventArgs.Empty);

                sayfa.Form.Show();

                Assert.True(Offline_Sayfa.Bekle(() => sayfa.Connect.bp_GenelBaglantiYonetimi != null));
            }
        }

        [Fact]
        public void A_value_written_to_a_tag_shows_on_the_text_box()
        {
            using (var sayfa = Offline_Sayfa.Tag_ile(IntTag))
            {
                var kutu = new HMI_TextBox { Name = "hmI_TextBox1", Connect_Nesne_ID = "1", TagID = 1 };
                sayfa.Form.Controls.Add(kutu);
                sayfa.Baslat();
                Assert.True(Offline_Sayfa.Bekle(() => kutu.Text == "0"));

                Assert.True(sayfa.Connect.TagList_Deger_Yaz(1, 42));

                Assert.True(Offline_Sayfa.Bekle(() => kutu.Text == "42"), kutu.Text);
            }
        }

        [Fact]
        public void A_button_click_runs_its_event_list_and_sets_the_bit_after_a_wait()
        {
            using (var sayfa = Offline_Sayfa.Tag_ile(BoolTag))
            {
                var buton = new HMI_Button { Name = "hmI_Button1", Connect_Nesne_ID = "1" };
                buton.olayListesi = new[] {
                    new Olay_Sinifi { olay_Adim_ID = 1, olay_Tipi = Olay_Tipi.OnClick,
                        olay_Event_Komut = new Event_Command { olay_Komut_Tipi = Olay_Event_Komut_Tipi.Wait, Bekleme_Zamani = 50 } },
                    new Olay_Sinifi { olay_Adim_ID = 2, olay_Tipi = Olay_Tipi.OnClick,
                        olay_Event_Komut = new Event_Command { olay_Komut_Tipi = Olay_Event_Komut_Tipi.Set_Bit, TagID = 1 } } };
                sayfa.Form.Controls.Add(buton);
                sayfa.Baslat();
                Assert.Equal(false, sayfa.Connect.TagList_DegerAl(1));

                buton.PerformClick();

                Assert.True(Offline_Sayfa.Bekle(() => true.Equals(sayfa.Connect.TagList_DegerAl(1))));
            }
        }

        [Fact]
        public void The_numeric_box_writes_a_value_within_its_limits_and_refuses_one_outside()
        {
            using (var sayfa = Offline_Sayfa.Tag_ile(IntTag))
            {
                var kutu = new HMI_NumericBox { Name = "hmI_NumericBox1", Connect_Nesne_ID = "1", TagID = 1, Minimum_Value = 0, Maximum_Value = 50 };
                sayfa.Form.Controls.Add(kutu);
                sayfa.Baslat();
                Assert.True(Offline_Sayfa.Bekle(() => kutu.Text == "0"));

                // What the keyboard hands over when Enter is pressed.
                Assert.True(kutu.TagDegeri_Degistir("25"));
                Assert.True(Offline_Sayfa.Bekle(() => kutu.Text == "25"), kutu.Text);

                Assert.False(kutu.TagDegeri_Degistir("75"));
                Assert.False(kutu.TagDegeri_Degistir("-1"));
                Offline_Sayfa.Bekle(300);
                Assert.Equal("25", sayfa.Connect.TagList_DegerAl(1).ToString());
                Assert.Equal("25", kutu.Text);
            }
        }

        [Fact]
        public void A_recipe_value_edited_and_saved_reads_back_and_a_second_save_still_loads()
        {
            using (var sayfa = Offline_Sayfa.Tag_ile(IntTag))
            {
                sayfa.Yuklendi();
                // A recipe file as the template ships it (declaration, root) holding one group of
                // two recipes, the second selected; the connection reloads it as the recipe
                // editor's save does.
                File.WriteAllText(Path.Combine(sayfa.Klasor, "Recete.xml"), "<?xml version=\"1.0\" encoding=\"utf-8\"?><recetesablon>"
                    + "<RecGrp vgID=\"1\" Aciklama=\"Hamur\"><Utag_VeriVerileri><Grup_Verileri recete_VeriAlani_ID=\"1\" recete_Grup_ID=\"1\" veriAlaniAdi=\"Isi\" recete_TagID=\"1\" /></Utag_VeriVerileri>"
                    + "<Grup_VerileriDugum Secili_VeriID=\"2\"><last_seleted_dataID vgID=\"2\" /><Grup_Verileri vgID=\"1\" ID_1_veri=\"100\" /><Grup_Verileri vgID=\"2\" ID_1_veri=\"200\" />"
                    + "</Grup_VerileriDugum></RecGrp></recetesablon>");
                sayfa.Connect.Recete_DataTable_Yukle_Genel();
                sayfa.Connect.Recete_DataTable_Yukle_Veri();
                // A group with no control on it, as the connection builds it, holds the row of the recipe chosen.
                var grup = new Recete_Grubu { Connect = sayfa.Connect, recete_Grup_ID = 1 };
                grup.Aktif_Recete = 1;
                Assert.Contains("100", grup.Aktif_Recete_DataRow.ItemArray);
                var kutu = new HMI_NumericBox { Name = "hmI_NumericBox1", Connect_Nesne_ID = "1", Kontrol_Tipi = Component_Type.Recipe,
                    Recete_GrupID = 1, Recete_VeriAlaniID = 1, Minimum_Value = 0, Maximum_Value = 1000 };
                var kaydet = new HMI_Button { Name = "hmI_Button1", Connect_Nesne_ID = "1" };
                kaydet.olayListesi = new[] { new Olay_Sinifi { olay_Adim_ID = 1, olay_Tipi = Olay_Tipi.OnClick,
                    olay_Event_Komut = new Event_Command { olay_Komut_Tipi = Olay_Event_Komut_Tipi.Save_Recipe, Recete_GrupID = 1 } } };
                sayfa.Form.Controls.Add(kutu);
                sayfa.Form.Controls.Add(kaydet);
                sayfa.Form.Show();
                Assert.True(Offline_Sayfa.Bekle(() => kutu.Text == "200"), kutu.Text);

                Assert.True(kutu.TagDegeri_Degistir("250"));
                kaydet.PerformClick();
                Assert.Equal("250", sayfa.Connect.Recete_Veriler_DataTable_VeriGetir(1, 1, 2));

                // The second save reads the file the first one wrote.
                Assert.True(kutu.TagDegeri_Degistir("260"));
                kaydet.PerformClick();
                Assert.Equal("260", sayfa.Connect.Recete_Veriler_DataTable_VeriGetir(1, 1, 2));
            }
        }

        [Fact]
        public void Keys_clicked_on_the_keyboard_write_the_numeric_box_and_shift_changes_only_the_letter_keys()
        {
            using (var sayfa = Offline_Sayfa.Tag_ile(IntTag))
            {
                var kutu = new HMI_NumericBox { Name = "hmI_NumericBox1", Connect_Nesne_ID = "1", TagID = 1 };
                sayfa.Form.Controls.Add(kutu);
                sayfa.Baslat();
                Assert.True(Offline_Sayfa.Bekle(() => kutu.Text == "0"));

                // A click on the box opens the keyboard as a modal dialog; its keys are clicked from a timer of the
                // dialog's message loop: Shift, then 7, 7 after the shown "0", then Enter.
                string[] once = null, sonra = null;
                var zamanlayici = new Timer { Interval = 200 };
                zamanlayici.Tick += (s, e) =>
                {
                    Form klavye = Application.OpenForms.OfType<Genel_Formlar.Klavye.Genel_Klavye>().FirstOrDefault();
                    if (klavye == null) return;
                    zamanlayici.Stop();
                    Button tus(string ad) => (Button)klavye.Controls.Find(ad, true).Single();
                    string[] metinler() => new[] { "btn_q", "Btn_Gonder", "btn_BackSpace", "btn_Silme", "Btn_Iptal" }.Select(ad => tus(ad).Text).ToArray();
                    once = metinler();
                    tus("btn_CapsLock").PerformClick();
                    sonra = metinler();
                    foreach (string ad in new[] { "Btn_7", "Btn_7", "Btn_Gonder" })
                        tus(ad).PerformClick();
                };
                zamanlayici.Start();
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(kutu, new object[] { EventArgs.Empty });
                zamanlayici.Dispose();

                Assert.True(Offline_Sayfa.Bekle(() => kutu.Text == "77"), kutu.Text);
                Assert.Equal("77", sayfa.Connect.TagList_DegerAl(1).ToString());
                Assert.NotEqual(once[0], sonra[0]);
                Assert.Equal(once[0], sonra[0], ignoreCase: true);
                Assert.Equal(once.Skip(1), sonra.Skip(1));
            }
        }

        [Fact]
        public void The_message_panel_shows_the_text_of_its_tags_value()
        {
            using (var sayfa = Offline_Sayfa.Tag_ile(IntTag))
            {
                DinamikText Mesaj(int deger, string yazi) => new DinamikText { TagDegeri = deger, textDegeri = new[] { new TextDegeri { Dil_ID = 1, Text = yazi } } };
                var panel = new HMI_MessagePanel { Name = "hmI_MessagePanel1", Connect_Nesne_ID = "1", dinamikTextList = new[] { Mesaj(0, "Ready"), Mesaj(2, "Motor on") } };
                panel.TagID = 1;
                sayfa.Form.Controls.Add(panel);
                sayfa.Baslat();
                Assert.True(Offline_Sayfa.Bekle(() => panel.Text == "Ready"), panel.Text);

                sayfa.Connect.TagList_Deger_Yaz(1, 2);
                Assert.True(Offline_Sayfa.Bekle(() => panel.Text == "Motor on"), panel.Text);
            }
        }

        [Fact]
        public void An_alarm_shows_in_the_alarm_list_while_its_bit_is_set()
        {
            using (var sayfa = Offline_Sayfa.Tag_ile(BoolTag))
            {
                var alarm = new Alarm_Sinifi { Byte_TagID = -1, Bool_TagAdresi = BoolTag,
                    alarm_TextDegeri = new[] { new TextDegeri { Dil_ID = 1, Text = "Motor hot" } } };
                var liste = new HMI_AlarmList { Name = "hmI_AlarmList1", Connect_Nesne_ID = "1", alarmListesi = new[] { alarm } };
                sayfa.Form.Controls.Add(liste);
                sayfa.Baslat();
                Offline_Sayfa.Bekle(500);
                Assert.Equal(0, liste.Rows.Count);

                sayfa.Connect.TagList_Deger_Yaz(1, true);

                Assert.True(Offline_Sayfa.Bekle(() => liste.Rows.Count == 1));
                Assert.Equal("Motor hot", liste.Rows[0].Cells["Mesaj"].Value);
                Assert.Equal(BoolTag, liste.Rows[0].Cells["Adres"].Value);

                sayfa.Connect.TagList_Deger_Yaz(1, false);

                Assert.True(Offline_Sayfa.Bekle(() => liste.Rows.Count == 0));
            }
        }
    }
}