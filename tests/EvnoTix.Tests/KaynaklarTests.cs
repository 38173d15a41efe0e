using System.Linq;
using System.Windows.Forms;
using EvnoTix.Genel_Formlar.Recete_Araclari;
using Xunit;

namespace EvnoTix.Tests
{
    // The forms take their button images from the resource classes (here EvnoTix.Properties.Resources),
    // which read them from the .resx files embedded in the library; a missing or misnamed resource throws
    // while the form is built.
    public class KaynaklarTests
    {
        [Fact]
        public void ReceteGrubu_Ekle_Form_opens_with_its_button_images()
        {
            using (var form = new ReceteGrubu_Ekle_Form())
            {
                var butonlar = form.Controls.OfType<GroupBox>().SelectMany(g => g.Controls.OfType<Button>()).ToList();

                Assert.Equal(2, butonlar.Count);
                Assert.All(butonlar, b => Assert.NotNull(b.Image));
            }
        }
    }
}
