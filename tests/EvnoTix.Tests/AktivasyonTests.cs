using System;
using System.IO;
using App.Resources;
using EvnoTix.HMI_Kontrol;
using Xunit;

namespace EvnoTix.Tests
{
    [Collection("Baglanti")]
    public class AktivasyonTests
    {
        private readonly HMI_Connect baglanti;

        public AktivasyonTests(BaglantiOrtami ortam)
        {
            baglanti = ortam.Baglanti;
        }

        /// <summary>
        /// The licence check stays in force: an activation file in its place, written as the
        /// activation page saves it (the selected disk and the code), is refused and gives no
        /// registration number or project name.
        /// </summary>
        [Fact]
        public void Aktivasyon_dosyasi_yerinde_olsa_da_onaylanmaz()
        {
            string klasor = Path.Combine(Path.GetTempPath(), "EvnoTix_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(klasor);
            try
            {
                string dosya = Path.Combine(klasor, StringTable.GetString161());
                File.WriteAllLines(dosya, new[] { string.Join(",", Tools.DiskSeriNumaralariniGetir()), Tools.A_Code });
                string sicilNo = StringTable.GetString55();
                string projeAdi = StringTable.GetString55();

                Assert.False(Tools.Activasyon_Kontrol(Tools.DiskSeriNumaralariniGetir(), baglanti, dosya, ref sicilNo, ref projeAdi));
                Assert.Equal(StringTable.GetString55(), sicilNo);
                Assert.Equal(StringTable.GetString55(), projeAdi);
            }
            finally
            {
                Directory.Delete(klasor, true);
            }
        }
    }
}
