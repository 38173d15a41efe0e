using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using EvnoTix.HMI_Kontrol;
using Xunit;

namespace EvnoTix.Tests
{
    // The template's start runs alone: its connection's timers open modal windows, and a modal window disables every
    // open form of the process.
    [CollectionDefinition(nameof(SablonProjeTests), DisableParallelization = true)]
    public class SablonProjeKoleksiyonu { }

    // The template application as Program.Main starts it. The library finds the program's pages (in its exe) and its
    // project file (next to it) through Application.ExecutablePath, which Mono reads from the process's first
    // argument; the test names Sablon_Proje.exe there, as `mono Sablon_Proje.exe` does, while it runs.
    [Collection(nameof(SablonProjeTests))]
    public class SablonProjeTests
    {
        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        [Fact]
        public void MasterPage_opens_the_settings_page_and_its_security_button_opens_the_security_page()
        {
            Sablonla((master, connect, panel) =>
            {
                Form ayarlar = PaneldekiForm(panel);
                HMI_Button guvenlik = (HMI_Button)ayarlar.Controls["hmI_Button_Guvenlik"];
                guvenlik.OlayListesi_Calistir_ClickOlayi();

                Assert.IsType<Sablon_Proje.Security_Form>(PaneldekiForm(panel));
                Assert.True(ayarlar.IsDisposed);
            });
        }

        [Fact]
        public void The_settings_pages_English_button_switches_the_language_and_Default_switches_it_back()
        {
            Sablonla((master, connect, panel) =>
            {
                Form ayarlar = PaneldekiForm(panel);
                HMI_Button ingilizce = (HMI_Button)ayarlar.Controls["hmI_Button_Ayarlar"];
                HMI_Button guvenlik = (HMI_Button)ayarlar.Controls["hmI_Button_Guvenlik"];
                string Metni(int dil) => guvenlik.statikText.textDegeri.Single(t => t.Dil_ID == dil).Text;
                Assert.Equal(1, connect.Secilen_Dil_ID);

                ingilizce.OlayListesi_Calistir_ClickOlayi();

                Assert.Equal(2, connect.Secilen_Dil_ID);
                Assert.True(Bekle(() => guvenlik.Text == Metni(2), 5), guvenlik.Text);

                ((HMI_Button)ayarlar.Controls["hmI_Button1"]).OlayListesi_Calistir_ClickOlayi();

                Assert.Equal(1, connect.Secilen_Dil_ID);
                Assert.True(Bekle(() => guvenlik.Text == Metni(1), 5), guvenlik.Text);
            });
        }

        [Fact]
        public void An_Open_Form_command_shows_the_in_out_page_in_MasterPages_panel()
        {
            Sablonla((master, connect, panel) =>
            {
                var buton = new HMI_Button { Name = "hmI_Button_InOut", Connect_Nesne_ID = "1" };
                buton.olayListesi = new[] { new Olay_Sinifi { olay_Adim_ID = 1, olay_Tipi = Olay_Tipi.OnClick,
                    olay_Event_Komut = new Event_Command { olay_Komut_Tipi = Olay_Event_Komut_Tipi.Open_Form, FormAdi = "InOut_Form",
                        form_Gosterim_Tipi = Form_Gosterim_Tipi.Show_In_Panel, PanelAdi = "hmI_PanelForm", Panelin_Bulundugu_Parent_FormAdi = "MasterPage" } } };
                master.Controls.Add(buton);
                // A page that fails to open shows the error in a modal box on this thread; it is closed so the test ends.
                var zamanlayici = new System.Windows.Forms.Timer { Interval = 500 };
                zamanlayici.Tick += (s, e) => Kapat(master);
                zamanlayici.Start();

                buton.OlayListesi_Calistir_ClickOlayi();
                zamanlayici.Dispose();

                Assert.IsType<Sablon_Proje.InOut_Form>(PaneldekiForm(panel));
                Assert.True(PaneldekiForm(panel).Visible);
            });
        }

        // Starts the template as Program.Main does, waits for the settings page and the project file, runs the job,
        // then closes the connection's windows and stops its timers.
        static void Sablonla(Action<MasterPage, HMI_Connect, HMI_PanelForm> is_)
        {
            string[] hostArgs = Environment.GetCommandLineArgs();
            mono_runtime_set_main_args(1, new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sablon_Proje.exe") });
            MasterPage master = null;
            HMI_Connect connect = null;
            try
            {
                master = new MasterPage();
                master.Show();
                connect = master.Controls.OfType<HMI_Connect>().Single();
                HMI_PanelForm panel = master.Controls.OfType<HMI_PanelForm>().Single();

                Bekle(() => PaneldekiForm(panel) != null && connect.PLCTagList_Yuklendi);
                Assert.IsType<Sablon_Proje.Settings_Form>(PaneldekiForm(panel));
                Assert.Equal(new[] { 8, 10 }, connect.PLCTagList.Select(t => t.tagID));

                is_(master, connect, panel);
            }
            finally
            {
                if (connect != null)
                {
                    // The connection's timers show the activation page of the licence check and their messages on
                    // their own threads; each is closed, then the timers stop after their last run.
                    Bekle(() => { Kapat(master); return connect.timer_Yukleme == null && Application.OpenForms.Cast<Form>().All(f => f == master || !f.TopLevel); });
                    connect.timer_Genel.Dispose();
                    connect.timer_Flasor.Dispose();
                    Bekle(() => false, 2);
                    if (connect.s7Connection != null)
                    {
                        connect.s7Connection.IsStopping = true;
                        connect.s7Connection.disconnect();
                    }
                }
                if (master != null)
                {
                    master.Close();
                    master.Dispose();
                }
                Tools._MasterPage = null;
                Tools.Calisma_Zamani_Acilan_Form_Listesi.Clear();
                mono_runtime_set_main_args(hostArgs.Length, hostArgs);
            }
        }

        static Form PaneldekiForm(HMI_PanelForm panel)
        {
            return panel.Controls.OfType<Form>().SingleOrDefault();
        }

        static void Kapat(Form master)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (f != master && f.TopLevel && !f.IsDisposed)
                    f.BeginInvoke(new Action(f.Close));
        }

        static bool Bekle(Func<bool> kosul, int saniye = 30)
        {
            DateTime son = DateTime.Now.AddSeconds(saniye);
            while (!kosul() && DateTime.Now < son)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return kosul();
        }
    }
}
