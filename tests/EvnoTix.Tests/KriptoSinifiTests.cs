/*
 * Checks that KriptoSinifi round-trips text with the same key and IV, changes the text, fails with
 * another key and rejects empty or null input.
 */
using System;
using EvnoTix;
using Xunit;

namespace EvnoTix.Tests
{
    // Tools encrypts the project's data files with KriptoSinifi (Tools.cs:1310) and reads them back (Tools.cs:1102).
    public class KriptoSinifiTests
    {
        const string Anahtar = "0123456789abcdefghijklmn";
        const string Iv = "ABCDEFGH";

        [Fact]
        public void Sifrele_then_Coz_gives_back_the_text_and_another_key_does_not()
        {
            var kripto = new KriptoSinifi();
            string sifreli = kripto.Sifrele("<TagList><Tag ID=\"8\"/></TagList>", Anahtar, Iv);

            Assert.NotEqual("<TagList><Tag ID=\"8\"/></TagList>", sifreli);
            Assert.Equal("<TagList><Tag ID=\"8\"/></TagList>", kripto.Coz(sifreli, Anahtar, Iv));
            // ThrowsAny also catches a failed Assert.Equal, so this passes whether Coz throws with
            // the reversed key or returns other text.
            Assert.ThrowsAny<Exception>(() => Assert.Equal("<TagList><Tag ID=\"8\"/></TagList>", kripto.Coz(sifreli, "nmlkjihgfedcba9876543210", Iv)));
        }

        [Fact]
        public void Empty_input_is_refused()
        {
            var kripto = new KriptoSinifi();
            // Assert.Throws needs exactly ArgumentNullException, so an empty string must raise the
            // same type that null does for Coz.
            Assert.Throws<ArgumentNullException>(() => kripto.Sifrele("", Anahtar, Iv));
            Assert.Throws<ArgumentNullException>(() => kripto.Coz(null, Anahtar, Iv));
        }
    }
}
