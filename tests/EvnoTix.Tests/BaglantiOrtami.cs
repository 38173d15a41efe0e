using System;
using System.Diagnostics;
using System.Threading;
using EvnoTix.HMI_Kontrol;
using Xunit;

namespace EvnoTix.Tests
{
    /// <summary>
    /// One HMI_Connect for the tests that need a connection, made as a form makes it. Its
    /// constructor starts timers on pool threads: timer_Genel runs the activation check, which
    /// refuses and opens the activation page as a modal dialog, so it is stopped at once with
    /// timer_Flasor. timer_Yukleme has already fired: it loads the start data from the exe folder
    /// (the test host's holds no project or recipe file, so it ends in the recipe message box on
    /// its own thread). The connection is handed out once that load has set its file paths, so the
    /// paths a test sets stay.
    /// </summary>
    public sealed class BaglantiOrtami : IDisposable
    {
        public readonly HMI_Connect Baglanti;

        public BaglantiOrtami()
        {
            Baglanti = new HMI_Connect();
            Baglanti.timer_Genel.Stop();
            Baglanti.timer_Flasor.Stop();
            Baglanti.ZZ_Nesne_Yuklendi = true;

            // The load ends with Security_Metin_Listesi_Yukle, then waits 1250 ms before the recipes.
            Stopwatch sure = Stopwatch.StartNew();
            while (Baglanti.Security_Metin_Listesi == null && sure.ElapsedMilliseconds < 30000) Thread.Sleep(20);
            Thread.Sleep(1000);
        }

        public void Dispose()
        {
            Baglanti.Dispose();
        }
    }

    [CollectionDefinition("Baglanti")]
    public class BaglantiKoleksiyonu : ICollectionFixture<BaglantiOrtami> { }
}
