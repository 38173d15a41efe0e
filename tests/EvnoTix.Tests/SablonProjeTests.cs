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

                Form ayarlar = PaneldekiForm(panel);
                HMI_Button guvenlik = (HMI_Button)ayarlar.Controls["hmI_Button_Guvenlik"];
                guvenlik.OlayListesi_Calistir_ClickOlayi();

                Assert.IsType<Sablon_Proje.Security_Form>(PaneldekiForm(panel));
                Assert.True(ayarlar.IsDisposed);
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

        static void Bekle(Func<bool> kosul, int saniye = 30)
        {
            DateTime son = DateTime.Now.AddSeconds(saniye);
            while (!kosul() && DateTime.Now < son)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }
    }
}
