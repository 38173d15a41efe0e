using System;
using EvnoTix;
using Xunit;

namespace EvnoTix.Tests
{
    // The S7 driver writes values with these (PlcConnection.WriteAddress) and reads SInt with
    // BitTo_small_Short; the Modbus driver packs registers and texts with the others
    // (Modbus_Tools, Modbus_Sonuc_Cozucu); the text list editor grows and shrinks its arrays.
    public class DonusumlerTests
    {
        [Fact]
        public void S7_values_are_written_big_endian_and_SInt_is_signed()
        {
            Assert.Equal(new byte[] { 0x12, 0x34 }, Tools.UShortToByte(0x1234));
            Assert.Equal(new byte[] { 0xFE, 0xDC, 0xBA, 0x98 }, Tools.UIntToByte(0xFEDCBA98));
            // IEEE 754 double 1.5 is 0x3FF8000000000000.
            Assert.Equal(new byte[] { 0x3F, 0xF8, 0, 0, 0, 0, 0, 0 }, Tools.DoubleToBytes(1.5));
            Assert.Equal(new byte[] { 0x85 }, Tools.SmallShort_ToByte(-123));

            // Bits of 0x85, bit 0 first: an SInt of -123; 0x7F is 127.
            Assert.Equal((sbyte)-123, Tools.BitTo_small_Short(new[] { true, false, true, false, false, false, false, true }));
            Assert.Equal((sbyte)127, Tools.BitTo_small_Short(new[] { true, true, true, true, true, true, true, false }));
        }

        [Fact]
        public void Modbus_registers_take_the_high_byte_first_unless_asked_otherwise()
        {
            byte[] cerceve = { 0x12, 0x34, 0xAB, 0xCD, 0x07 };
            Assert.Equal(new ushort[] { 0x1234, 0xABCD }, Tools.ByteDizisini_UShortDizisineCevir(cerceve, littleEndian: false));
            Assert.Equal(new ushort[] { 0x3412, 0xCDAB }, Tools.ByteDizisini_UShortDizisineCevir(cerceve, littleEndian: true));

            Assert.Equal(new byte[] { 0x12, 0x34, 0xAB, 0xCD }, Tools.UShortDizisini_ByteDizisineCevir(new ushort[] { 0x1234, 0xABCD }, true));
            // Machine order, which ConvertValueToRegisterBytes swaps per register as it does for
            // BitConverter's output.
            Assert.Equal(new byte[] { 0x34, 0x12, 0xCD, 0xAB }, Tools.UShortDizisini_ByteDizisineCevir(new ushort[] { 0x1234, 0xABCD }, false));
        }

        [Fact]
        public void Modbus_text_fills_its_registers_and_reads_back_to_the_first_zero()
        {
            // "ABC" in 2 registers: 'A','B' | 'C',0.
            Assert.Equal(new byte[] { 0x41, 0x42, 0x43, 0x00 }, Tools.Stringi_ModbusByteDizisineCevir("ABC", 2, false));
            Assert.Equal(new byte[] { 0x42, 0x41, 0x00, 0x43 }, Tools.Stringi_ModbusByteDizisineCevir("ABC", 2, true));
            // Too long a text is cut to the registers; no register count still gives one.
            Assert.Equal(new byte[] { 0x41, 0x42, 0x43, 0x44 }, Tools.Stringi_ModbusByteDizisineCevir("ABCDE", 2, false));
            Assert.Equal(new byte[] { 0x41, 0x42 }, Tools.Stringi_ModbusByteDizisineCevir("AB", 0, false));

            Assert.Equal("ABC", Tools.WordIcindeki_Stringi_Oku(new byte[] { 0x41, 0x42, 0x43, 0x00, 0x44, 0x45 }, false));
            Assert.Equal("ABC", Tools.WordIcindeki_Stringi_Oku(new byte[] { 0x42, 0x41, 0x00, 0x43 }, true));
        }

        [Fact]
        public void Arrays_get_a_new_copy_with_the_element_added_or_removed()
        {
            string[] ilk = { "a", "b", "c" };
            Assert.Equal(new[] { "x" }, Tools.DiziyeEleman_Add<string>(null, "x"));
            Assert.Equal(new[] { "a", "b", "c", "d" }, Tools.DiziyeEleman_Add(ilk, "d"));
            Assert.Equal(new[] { "a", "c" }, Tools.DizidenEleman_RemoveAt(ilk, 1));
            Assert.Equal(new[] { "a", "b", "c" }, ilk);
            Assert.ThrowsAny<ArgumentException>(() => Tools.DizidenEleman_RemoveAt(ilk, 3));
        }
    }
}
