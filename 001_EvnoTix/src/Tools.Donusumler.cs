using System;
using System.Text;
using System.Xml;
using App.Resources;

namespace EvnoTix
{
    public partial class Tools
    {
        /// <summary>
        /// Eight bits, bit 0 first as ByteToBit gives them, read as an S7 SInt: 0xFF gives -1.
        /// </summary>
        public static sbyte BitTo_small_Short(bool[] bitler)
        {
            int deger = 0;
            for (int i = 0; i < 8; i++)
                if (bitler[i]) deger |= 1 << i;
            return unchecked((sbyte)deger);
        }

        public static byte[] SmallShort_ToByte(sbyte value)
        {
            return new byte[] { unchecked((byte)value) };
        }

        /// <summary>
        /// Big-endian, as IntToByte and ShortToByte: 0x1234 gives 12 34.
        /// </summary>
        public static byte[] UShortToByte(ushort value)
        {
            byte[] dizi = BitConverter.GetBytes(value);
            Array.Reverse(dizi);
            return dizi;
        }

        public static byte[] UIntToByte(uint value)
        {
            byte[] dizi = BitConverter.GetBytes(value);
            Array.Reverse(dizi);
            return dizi;
        }

        /// <summary>
        /// Big-endian, as an S7 LReal is stored: 1.0 gives 3F F0 00 00 00 00 00 00.
        /// </summary>
        public static byte[] DoubleToBytes(double value)
        {
            byte[] dizi = BitConverter.GetBytes(value);
            Array.Reverse(dizi);
            return dizi;
        }

        /// <summary>
        /// Two bytes a word. With littleEndian false the first byte of each pair is the high byte,
        /// as Modbus sends registers: 12 34 56 78 gives 0x1234, 0x5678. A last odd byte is left out.
        /// </summary>
        public static ushort[] ByteDizisini_UShortDizisineCevir(byte[] dizi, bool littleEndian)
        {
            ushort[] sonuc = new ushort[dizi.Length / 2];
            for (int i = 0; i < sonuc.Length; i++)
            {
                byte ilk = dizi[2 * i], ikinci = dizi[2 * i + 1];
                sonuc[i] = littleEndian ? (ushort)((ikinci << 8) | ilk) : (ushort)((ilk << 8) | ikinci);
            }
            return sonuc;
        }

        /// <summary>
        /// Two bytes a word. With bigEndian false the low byte comes first, the machine order that
        /// BitConverter gives the other types in Modbus_Tools.ConvertValueToRegisterBytes before
        /// its register byte swap: 0x1234 gives 34 12.
        /// </summary>
        public static byte[] UShortDizisini_ByteDizisineCevir(ushort[] dizi, bool bigEndian)
        {
            byte[] sonuc = new byte[dizi.Length * 2];
            for (int i = 0; i < dizi.Length; i++)
            {
                byte yuksek = (byte)(dizi[i] >> 8), dusuk = (byte)(dizi[i] & 0xFF);
                sonuc[2 * i] = bigEndian ? yuksek : dusuk;
                sonuc[2 * i + 1] = bigEndian ? dusuk : yuksek;
            }
            return sonuc;
        }

        /// <summary>
        /// A text held two characters a register, the first in the high byte; byteSwap swaps the
        /// two in each register. The text ends at the first zero byte.
        /// </summary>
        public static string WordIcindeki_Stringi_Oku(byte[] dizi, bool byteSwap)
        {
            byte[] b = (byte[])dizi.Clone();
            if (byteSwap) CiftleriDegistir(b);
            string metin = Encoding.ASCII.GetString(b);
            int son = metin.IndexOf('\0');
            return son < 0 ? metin : metin.Substring(0, son);
        }

        /// <summary>
        /// The text in wordCount registers (at least one), cut to fit or filled with zero bytes;
        /// byteSwap swaps the two bytes in each register.
        /// </summary>
        public static byte[] Stringi_ModbusByteDizisineCevir(string metin, int wordCount, bool byteSwap)
        {
            byte[] sonuc = new byte[Math.Max(wordCount, 1) * 2];
            byte[] yazi = Encoding.ASCII.GetBytes(metin ?? string.Empty);
            Array.Copy(yazi, sonuc, Math.Min(yazi.Length, sonuc.Length));
            if (byteSwap) CiftleriDegistir(sonuc);
            return sonuc;
        }

        private static void CiftleriDegistir(byte[] b)
        {
            for (int i = 0; i + 1 < b.Length; i += 2)
            {
                byte t = b[i];
                b[i] = b[i + 1];
                b[i + 1] = t;
            }
        }

        /// <summary>
        /// A new array with the element added at the end; a null array counts as empty.
        /// </summary>
        public static T[] DiziyeEleman_Add<T>(T[] dizi, T eleman)
        {
            int adet = dizi == null ? 0 : dizi.Length;
            Array.Resize(ref dizi, adet + 1);
            dizi[adet] = eleman;
            return dizi;
        }

        /// <summary>
        /// A new array without the element at index.
        /// </summary>
        public static T[] DizidenEleman_RemoveAt<T>(T[] dizi, int index)
        {
            T[] sonuc = new T[dizi.Length - 1];
            Array.Copy(dizi, 0, sonuc, 0, index);
            Array.Copy(dizi, index + 1, sonuc, index, dizi.Length - index - 1);
            return sonuc;
        }

        /// <summary>
        /// Request templates of the Only_TCP driver (PlcComm.PlcClient): the root is the node that
        /// PlcClient.AppendTagXml finds by the path StringTable.CachedString2273 and adds the tags
        /// under. The protocol's own texts are hidden data, so the request is named by the
        /// method's own name.
        /// </summary>
        public static string TCP_Only_TagList_XML()
        {
            return TCP_Only_Istek_XML(nameof(TCP_Only_TagList_XML));
        }

        public static string TCP_Only_VeriYaz_XML()
        {
            return TCP_Only_Istek_XML(nameof(TCP_Only_VeriYaz_XML));
        }

        private static string TCP_Only_Istek_XML(string istek)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement kok = doc.CreateElement(StringTable.CachedString2273().TrimStart('/'));
            kok.AppendChild(doc.CreateElement(istek));
            doc.AppendChild(kok);
            return doc.OuterXml;
        }
    }
}
