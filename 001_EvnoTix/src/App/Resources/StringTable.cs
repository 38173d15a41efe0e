/*
 * Returns text entries stored back to back in one shared UTF-8 byte buffer, decoding each entry
 * only when it is first requested and then caching it. Every numbered accessor reads its own slot
 * of the string cache, and when that slot is null it calls the private decoder with the same index
 * plus a fixed byte offset and byte length into the buffer. The decoder turns that byte range into
 * a string, stores it in the slot and returns it, so later calls get the stored object without
 * touching the buffer. Both static arrays must be assigned before the first accessor runs.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace App.Resources
{
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal partial class StringTable
    {
        /// <summary>
        /// Holds the encoded bytes of every entry, packed with no separators; each entry is found
        /// only by the offset and length written into its accessor. It must be assigned before any
        /// accessor reads an empty slot. It must also hold at least 14947 bytes, the end of the
        /// last range (14939 + 8); if it is shorter, Encoding.GetString throws
        /// ArgumentOutOfRangeException for ranges past its end. Replacing the array after strings
        /// are cached does not refresh them, because filled slots are never decoded again.
        /// </summary>
        internal static byte[] Utf8Data;
        /// <summary>
        /// One cache slot per accessor, indexed by the accessor's number; a null slot means the
        /// entry has not been decoded yet. The array must exist before the first call, otherwise
        /// reading a slot throws NullReferenceException. It needs at least 447 elements, since the
        /// highest index used is 446; a shorter array throws IndexOutOfRangeException in the high
        /// accessors. Setting a slot to null makes the next call decode again, and putting any
        /// string into a slot makes its accessor return that string as is.
        /// </summary>
        internal static string[] CachedStrings;
        /// <summary>
        /// Decodes one entry and fills its cache slot. The index names the slot, and the
        /// offset/length pair names a byte range in Utf8Data; the caller must pass values that
        /// belong to the same entry. Length counts bytes, not characters, so a range holding
        /// multi-byte sequences gives a shorter string: for example, a 6-byte range made of three
        /// two-byte characters decodes to a string of length 3. The method does not check the slot
        /// first, because every caller does that with its null-coalescing test.
        /// </summary>
        private static string DecodeString(int index, int offset, int length)
        {
            // Encoding.UTF8 replaces byte sequences it cannot decode with U+FFFD instead of
            // throwing. A range whose start or end falls inside a multi-byte character therefore
            // produces replacement characters rather than an error, so offsets must sit on
            // character boundaries for the text to stay intact. A length of zero yields an empty
            // string.
            string value = Encoding.UTF8.GetString(Utf8Data, offset, length);
            // Storing before returning is what makes the lazy scheme pay off: the next call of the
            // same accessor finds a non-null slot and returns this exact object. Two threads that
            // reach an empty slot together can both decode and both store. The later write wins,
            // and both calls return equal text as long as Utf8Data does not change in between.
            CachedStrings[index] = value;
            // Returns the instance just stored, so the first call and all later calls of an
            // accessor return the same reference unless the slot is overwritten.
            return value;
        }
        /// <summary>
        /// Every accessor has this shape: read slot N, and only if it is null call DecodeString
        /// with N, the entry's start offset and its byte length. The first entry starts at byte 0
        /// and spans 34 bytes, bytes 0 through 33, so the next entry starts at 34.
        /// </summary>
        public static string GetString0() => CachedStrings[0] ?? DecodeString(0, 0, 34);
        /// <summary>
        /// Offsets are cumulative: each entry begins where the previous one ends, here 0 + 34 = 34,
        /// and this entry covers bytes 34 and 35. Changing the byte length of any entry therefore
        /// means shifting the offset of every entry after it by the same amount.
        /// </summary>
        public static string GetString1() => CachedStrings[1] ?? DecodeString(1, 34, 2);
        /// <summary>
        /// A traced check of the chain: 34 + 2 = 36 is the offset used here, and 36 + 31 = 67 is
        /// where the next accessor begins.
        /// </summary>
        public static string GetString2() => CachedStrings[2] ?? DecodeString(2, 36, 31);
        public static string GetString3() => CachedStrings[3] ?? DecodeString(3, 67, 24);
        public static string GetString4() => CachedStrings[4] ?? DecodeString(4, 91, 22);
        /// <summary>
        /// Once the slot is filled, a repeated call costs one array read and a null test. Only the
        /// first call reaches Encoding.UTF8 and decodes bytes 113 through 138.
        /// </summary>
        public static string GetString5() => CachedStrings[5] ?? DecodeString(5, 113, 26);
        public static string GetString6() => CachedStrings[6] ?? DecodeString(6, 139, 26);
        public static string GetString7() => CachedStrings[7] ?? DecodeString(7, 165, 23);
        public static string GetString8() => CachedStrings[8] ?? DecodeString(8, 188, 24);
        /// <summary>
        /// The index tested by ?? and the index passed to DecodeString are the same, so the value
        /// written is the value found on the next call. If the two differed, this accessor would
        /// decode on every call and would also put its text into another accessor's slot.
        /// </summary>
        public static string GetString9() => CachedStrings[9] ?? DecodeString(9, 212, 34);
        public static string GetString10() => CachedStrings[10] ?? DecodeString(10, 246, 26);
        public static string GetString11() => CachedStrings[11] ?? DecodeString(11, 272, 22);
        public static string GetString12() => CachedStrings[12] ?? DecodeString(12, 294, 22);
        public static string GetString13() => CachedStrings[13] ?? DecodeString(13, 316, 26);
        public static string GetString14() => CachedStrings[14] ?? DecodeString(14, 342, 43);
        public static string GetString15() => CachedStrings[15] ?? DecodeString(15, 385, 30);
        public static string GetString16() => CachedStrings[16] ?? DecodeString(16, 415, 31);
        public static string GetString17() => CachedStrings[17] ?? DecodeString(17, 446, 17);
        /// <summary>
        /// 446 + 17 = 463 links this entry to the one above; its 45-byte range is the longest among
        /// the first twenty entries.
        /// </summary>
        public static string GetString18() => CachedStrings[18] ?? DecodeString(18, 463, 45);
        public static string GetString19() => CachedStrings[19] ?? DecodeString(19, 508, 24);
        public static string GetString20() => CachedStrings[20] ?? DecodeString(20, 532, 26);
        public static string GetString21() => CachedStrings[21] ?? DecodeString(21, 558, 37);
        public static string GetString22() => CachedStrings[22] ?? DecodeString(22, 595, 24);
        public static string GetString23() => CachedStrings[23] ?? DecodeString(23, 619, 26);
        public static string GetString24() => CachedStrings[24] ?? DecodeString(24, 645, 28);
        public static string GetString25() => CachedStrings[25] ?? DecodeString(25, 673, 24);
        public static string GetString26() => CachedStrings[26] ?? DecodeString(26, 697, 24);
        public static string GetString27() => CachedStrings[27] ?? DecodeString(27, 721, 28);
        public static string GetString28() => CachedStrings[28] ?? DecodeString(28, 749, 22);
        /// <summary>
        /// 749 + 22 = 771. Entries 29 and 30 are both 21 bytes long, covering 771–791 and 792–812,
        /// but each has its own offset and slot, so neither reuses the other's decoded string.
        /// </summary>
        public static string GetString29() => CachedStrings[29] ?? DecodeString(29, 771, 21);
        public static string GetString30() => CachedStrings[30] ?? DecodeString(30, 792, 21);
        public static string GetString31() => CachedStrings[31] ?? DecodeString(31, 813, 28);
        public static string GetString32() => CachedStrings[32] ?? DecodeString(32, 841, 21);
        public static string GetString33() => CachedStrings[33] ?? DecodeString(33, 862, 22);
        public static string GetString34() => CachedStrings[34] ?? DecodeString(34, 884, 28);
        public static string GetString35() => CachedStrings[35] ?? DecodeString(35, 912, 28);
        public static string GetString36() => CachedStrings[36] ?? DecodeString(36, 940, 32);
        public static string GetString37() => CachedStrings[37] ?? DecodeString(37, 972, 24);
        public static string GetString38() => CachedStrings[38] ?? DecodeString(38, 996, 26);
        public static string GetString39() => CachedStrings[39] ?? DecodeString(39, 1022, 24);
        /// <summary>
        /// One of the longer early entries: 58 bytes from 1046 through 1103, so the next entry
        /// starts at 1104. The decoded string is shorter than 58 characters whenever the range
        /// includes multi-byte characters.
        /// </summary>
        public static string GetString40() => CachedStrings[40] ?? DecodeString(40, 1046, 58);
        public static string GetString41() => CachedStrings[41] ?? DecodeString(41, 1104, 22);
        public static string GetString42() => CachedStrings[42] ?? DecodeString(42, 1126, 33);
        public static string GetString43() => CachedStrings[43] ?? DecodeString(43, 1159, 17);
        public static string GetString44() => CachedStrings[44] ?? DecodeString(44, 1176, 45);
        public static string GetString45() => CachedStrings[45] ?? DecodeString(45, 1221, 23);
        public static string GetString46() => CachedStrings[46] ?? DecodeString(46, 1244, 66);
        public static string GetString47() => CachedStrings[47] ?? DecodeString(47, 1310, 33);
        public static string GetString48() => CachedStrings[48] ?? DecodeString(48, 1343, 26);
        public static string GetString49() => CachedStrings[49] ?? DecodeString(49, 1369, 34);
        public static string GetString50() => CachedStrings[50] ?? DecodeString(50, 1403, 30);
        public static string GetString51() => CachedStrings[51] ?? DecodeString(51, 1433, 23);
        /// <summary>
        /// A one-byte range: 1433 + 23 = 1456, and the entry is the single byte at that position. A
        /// lone UTF-8 byte decodes either to one character below U+0080 or to one replacement
        /// character, so the resulting string always has length 1.
        /// </summary>
        public static string GetString52() => CachedStrings[52] ?? DecodeString(52, 1456, 1);
        public static string GetString53() => CachedStrings[53] ?? DecodeString(53, 1457, 14);
        public static string GetString54() => CachedStrings[54] ?? DecodeString(54, 1471, 12);
        /// <summary>
        /// A zero-length range: offset 1483 equals the end of the previous entry (1471 + 12), and
        /// no bytes are read. GetString returns an empty string, which is non-null, so the slot
        /// counts as filled after the first call and later calls skip decoding. The offset is still
        /// checked against the buffer length, so 1483 must not exceed Utf8Data.Length.
        /// </summary>
        public static string GetString55() => CachedStrings[55] ?? DecodeString(55, 1483, 0);
        /// <summary>
        /// Shares its start offset with the zero-length entry before it, because that entry used no
        /// bytes. The seven bytes 1483 through 1489 belong to this entry alone, and 1483 + 7 = 1490
        /// starts the next one.
        /// </summary>
        public static string GetString56() => CachedStrings[56] ?? DecodeString(56, 1483, 7);
        public static string GetString57() => CachedStrings[57] ?? DecodeString(57, 1490, 7);
        public static string GetString58() => CachedStrings[58] ?? DecodeString(58, 1497, 6);
        public static string GetString59() => CachedStrings[59] ?? DecodeString(59, 1503, 7);
        public static string GetString60() => CachedStrings[60] ?? DecodeString(60, 1510, 2);
        public static string GetString61() => CachedStrings[61] ?? DecodeString(61, 1512, 1);
        public static string GetString62() => CachedStrings[62] ?? DecodeString(62, 1513, 15);
        public static string GetString63() => CachedStrings[63] ?? DecodeString(63, 1528, 22);
        /// <summary>
        /// A long entry: 487 bytes from 1550, ending just before 2037. Because decoding happens
        /// once and the result stays in the cache, the cost of a long range is paid only on first
        /// access, and the string stays in memory as long as the cache array refers to it.
        /// </summary>
        public static string GetString64() => CachedStrings[64] ?? DecodeString(64, 1550, 487);
        /// <summary>
        /// The largest range in the table is 6431 bytes, over two fifths of the whole buffer. 2037
        /// + 6431 = 8468 is the next offset. The decoded string has at most 6431 characters, and
        /// fewer when multi-byte characters appear.
        /// </summary>
        public static string GetString65() => CachedStrings[65] ?? DecodeString(65, 2037, 6431);
        public static string GetString66() => CachedStrings[66] ?? DecodeString(66, 8468, 23);
        public static string GetString67() => CachedStrings[67] ?? DecodeString(67, 8491, 10);
        /// <summary>
        /// Entries 68 to 77 are one or two bytes each, laid end to end from 8501 to 8513. Each
        /// still has its own slot, so even a one-character string is decoded once and then shared.
        /// </summary>
        public static string GetString68() => CachedStrings[68] ?? DecodeString(68, 8501, 1);
        public static string GetString69() => CachedStrings[69] ?? DecodeString(69, 8502, 2);
        public static string GetString70() => CachedStrings[70] ?? DecodeString(70, 8504, 1);
        public static string GetString71() => CachedStrings[71] ?? DecodeString(71, 8505, 1);
        public static string GetString72() => CachedStrings[72] ?? DecodeString(72, 8506, 1);
        public static string GetString73() => CachedStrings[73] ?? DecodeString(73, 8507, 1);
        public static string GetString74() => CachedStrings[74] ?? DecodeString(74, 8508, 1);
        public static string GetString75() => CachedStrings[75] ?? DecodeString(75, 8509, 2);
        public static string GetString76() => CachedStrings[76] ?? DecodeString(76, 8511, 1);
        public static string GetString77() => CachedStrings[77] ?? DecodeString(77, 8512, 2);
        /// <summary>
        /// 8512 + 2 = 8514 closes the run of short entries; this 49-byte range runs through 8562.
        /// </summary>
        public static string GetString78() => CachedStrings[78] ?? DecodeString(78, 8514, 49);
        public static string GetString79() => CachedStrings[79] ?? DecodeString(79, 8563, 54);
        public static string GetString80() => CachedStrings[80] ?? DecodeString(80, 8617, 65);
        public static string GetString81() => CachedStrings[81] ?? DecodeString(81, 8682, 10);
        /// <summary>
        /// 8682 + 10 = 8692. Accessors can be called in any order: each reads only its own range
        /// and slot, so calling this one first decodes no earlier entry.
        /// </summary>
        public static string GetString82() => CachedStrings[82] ?? DecodeString(82, 8692, 8);
        public static string GetString83() => CachedStrings[83] ?? DecodeString(83, 8700, 24);
        public static string GetString84() => CachedStrings[84] ?? DecodeString(84, 8724, 25);
        public static string GetString85() => CachedStrings[85] ?? DecodeString(85, 8749, 4);
        public static string GetString86() => CachedStrings[86] ?? DecodeString(86, 8753, 3);
        public static string GetString87() => CachedStrings[87] ?? DecodeString(87, 8756, 4);
        public static string GetString88() => CachedStrings[88] ?? DecodeString(88, 8760, 4);
        public static string GetString89() => CachedStrings[89] ?? DecodeString(89, 8764, 5);
        public static string GetString90() => CachedStrings[90] ?? DecodeString(90, 8769, 4);
        public static string GetString91() => CachedStrings[91] ?? DecodeString(91, 8773, 7);
        public static string GetString92() => CachedStrings[92] ?? DecodeString(92, 8780, 7);
        public static string GetString93() => CachedStrings[93] ?? DecodeString(93, 8787, 6);
        public static string GetString94() => CachedStrings[94] ?? DecodeString(94, 8793, 27);
        public static string GetString95() => CachedStrings[95] ?? DecodeString(95, 8820, 29);
        public static string GetString96() => CachedStrings[96] ?? DecodeString(96, 8849, 13);
        public static string GetString97() => CachedStrings[97] ?? DecodeString(97, 8862, 17);
        public static string GetString98() => CachedStrings[98] ?? DecodeString(98, 8879, 13);
        public static string GetString99() => CachedStrings[99] ?? DecodeString(99, 8892, 38);
        public static string GetString100() => CachedStrings[100] ?? DecodeString(100, 8930, 6);
        public static string GetString101() => CachedStrings[101] ?? DecodeString(101, 8936, 21);
        public static string GetString102() => CachedStrings[102] ?? DecodeString(102, 8957, 1);
        public static string GetString103() => CachedStrings[103] ?? DecodeString(103, 8958, 8);
        public static string GetString104() => CachedStrings[104] ?? DecodeString(104, 8966, 7);
        public static string GetString105() => CachedStrings[105] ?? DecodeString(105, 8973, 5);
        public static string GetString106() => CachedStrings[106] ?? DecodeString(106, 8978, 9);
        public static string GetString107() => CachedStrings[107] ?? DecodeString(107, 8987, 7);
        public static string GetString108() => CachedStrings[108] ?? DecodeString(108, 8994, 1);
        public static string GetString109() => CachedStrings[109] ?? DecodeString(109, 8995, 1);
        /// <summary>
        /// Entries are located only by offset and length, so the buffer holds no terminators
        /// between them; 8995 + 1 = 8996 places this entry directly after the previous single byte.
        /// </summary>
        public static string GetString110() => CachedStrings[110] ?? DecodeString(110, 8996, 18);
        public static string GetString111() => CachedStrings[111] ?? DecodeString(111, 9014, 20);
        public static string GetString112() => CachedStrings[112] ?? DecodeString(112, 9034, 16);
        public static string GetString113() => CachedStrings[113] ?? DecodeString(113, 9050, 10);
        public static string GetString114() => CachedStrings[114] ?? DecodeString(114, 9060, 7);
        public static string GetString115() => CachedStrings[115] ?? DecodeString(115, 9067, 12);
        public static string GetString116() => CachedStrings[116] ?? DecodeString(116, 9079, 9);
        public static string GetString117() => CachedStrings[117] ?? DecodeString(117, 9088, 9);
        public static string GetString118() => CachedStrings[118] ?? DecodeString(118, 9097, 8);
        public static string GetString119() => CachedStrings[119] ?? DecodeString(119, 9105, 7);
        public static string GetString120() => CachedStrings[120] ?? DecodeString(120, 9112, 12);
        public static string GetString121() => CachedStrings[121] ?? DecodeString(121, 9124, 8);
        public static string GetString122() => CachedStrings[122] ?? DecodeString(122, 9132, 8);
        public static string GetString123() => CachedStrings[123] ?? DecodeString(123, 9140, 7);
        public static string GetString124() => CachedStrings[124] ?? DecodeString(124, 9147, 8);
        public static string GetString125() => CachedStrings[125] ?? DecodeString(125, 9155, 6);
        public static string GetString126() => CachedStrings[126] ?? DecodeString(126, 9161, 12);
        public static string GetString127() => CachedStrings[127] ?? DecodeString(127, 9173, 15);
        /// <summary>
        /// A four-byte range can hold anything from one four-byte character, which .NET returns as
        /// a surrogate pair of length 2, to four one-byte characters. The byte length alone does
        /// not fix the string length.
        /// </summary>
        public static string GetString128() => CachedStrings[128] ?? DecodeString(128, 9188, 4);
        public static string GetString129() => CachedStrings[129] ?? DecodeString(129, 9192, 10);
        public static string GetString130() => CachedStrings[130] ?? DecodeString(130, 9202, 5);
        public static string GetString131() => CachedStrings[131] ?? DecodeString(131, 9207, 10);
        public static string GetString132() => CachedStrings[132] ?? DecodeString(132, 9217, 9);
        public static string GetString133() => CachedStrings[133] ?? DecodeString(133, 9226, 24);
        public static string GetString134() => CachedStrings[134] ?? DecodeString(134, 9250, 12);
        public static string GetString135() => CachedStrings[135] ?? DecodeString(135, 9262, 10);
        public static string GetString136() => CachedStrings[136] ?? DecodeString(136, 9272, 20);
        public static string GetString137() => CachedStrings[137] ?? DecodeString(137, 9292, 16);
        public static string GetString138() => CachedStrings[138] ?? DecodeString(138, 9308, 15);
        public static string GetString139() => CachedStrings[139] ?? DecodeString(139, 9323, 12);
        public static string GetString140() => CachedStrings[140] ?? DecodeString(140, 9335, 17);
        public static string GetString141() => CachedStrings[141] ?? DecodeString(141, 9352, 9);
        /// <summary>
        /// The adjacent single-byte entries at 9361 and 9362 each keep their own slot, so their
        /// strings are decoded and cached separately, even if their bytes happen to match.
        /// </summary>
        public static string GetString142() => CachedStrings[142] ?? DecodeString(142, 9361, 1);
        public static string GetString143() => CachedStrings[143] ?? DecodeString(143, 9362, 1);
        public static string GetString144() => CachedStrings[144] ?? DecodeString(144, 9363, 4);
        public static string GetString145() => CachedStrings[145] ?? DecodeString(145, 9367, 5);
        public static string GetString146() => CachedStrings[146] ?? DecodeString(146, 9372, 4);
        public static string GetString147() => CachedStrings[147] ?? DecodeString(147, 9376, 26);
        public static string GetString148() => CachedStrings[148] ?? DecodeString(148, 9402, 12);
        public static string GetString149() => CachedStrings[149] ?? DecodeString(149, 9414, 44);
        public static string GetString150() => CachedStrings[150] ?? DecodeString(150, 9458, 40);
        public static string GetString151() => CachedStrings[151] ?? DecodeString(151, 9498, 9);
        /// <summary>
        /// 9498 + 9 = 9507; this 111-byte entry ends at 9617.
        /// </summary>
        public static string GetString152() => CachedStrings[152] ?? DecodeString(152, 9507, 111);
        public static string GetString153() => CachedStrings[153] ?? DecodeString(153, 9618, 13);
        public static string GetString154() => CachedStrings[154] ?? DecodeString(154, 9631, 6);
        public static string GetString155() => CachedStrings[155] ?? DecodeString(155, 9637, 15);
        public static string GetString156() => CachedStrings[156] ?? DecodeString(156, 9652, 1);
        public static string GetString157() => CachedStrings[157] ?? DecodeString(157, 9653, 29);
        public static string GetString158() => CachedStrings[158] ?? DecodeString(158, 9682, 5);
        public static string GetString159() => CachedStrings[159] ?? DecodeString(159, 9687, 13);
        public static string GetString160() => CachedStrings[160] ?? DecodeString(160, 9700, 7);
        public static string GetString161() => CachedStrings[161] ?? DecodeString(161, 9707, 14);
        public static string GetString162() => CachedStrings[162] ?? DecodeString(162, 9721, 21);
        public static string GetString163() => CachedStrings[163] ?? DecodeString(163, 9742, 24);
        public static string GetString164() => CachedStrings[164] ?? DecodeString(164, 9766, 24);
        public static string GetString165() => CachedStrings[165] ?? DecodeString(165, 9790, 3);
        public static string GetString166() => CachedStrings[166] ?? DecodeString(166, 9793, 7);
        public static string GetString167() => CachedStrings[167] ?? DecodeString(167, 9800, 10);
        public static string GetString168() => CachedStrings[168] ?? DecodeString(168, 9810, 6);
        public static string GetString169() => CachedStrings[169] ?? DecodeString(169, 9816, 10);
        public static string GetString170() => CachedStrings[170] ?? DecodeString(170, 9826, 10);
        public static string GetString171() => CachedStrings[171] ?? DecodeString(171, 9836, 24);
        public static string GetString172() => CachedStrings[172] ?? DecodeString(172, 9860, 11);
        /// <summary>
        /// 87 bytes from 9871; 9871 + 87 = 9958 is the next offset. If an edit to this entry
        /// changes its UTF-8 byte count, for instance by replacing an ASCII letter with an accented
        /// one, every offset from here to the end of the table shifts.
        /// </summary>
        public static string GetString173() => CachedStrings[173] ?? DecodeString(173, 9871, 87);
        public static string GetString174() => CachedStrings[174] ?? DecodeString(174, 9958, 13);
        public static string GetString175() => CachedStrings[175] ?? DecodeString(175, 9971, 11);
        public static string GetString176() => CachedStrings[176] ?? DecodeString(176, 9982, 25);
        public static string GetString177() => CachedStrings[177] ?? DecodeString(177, 10007, 23);
        public static string GetString178() => CachedStrings[178] ?? DecodeString(178, 10030, 32);
        public static string GetString179() => CachedStrings[179] ?? DecodeString(179, 10062, 16);
        public static string GetString180() => CachedStrings[180] ?? DecodeString(180, 10078, 7);
        public static string GetString181() => CachedStrings[181] ?? DecodeString(181, 10085, 21);
        /// <summary>
        /// 10085 + 21 = 10106. If DecodeString throws, for instance because the buffer is too short
        /// for the range, nothing is stored and the slot stays null, so each later call retries the
        /// decode and throws again.
        /// </summary>
        public static string GetString182() => CachedStrings[182] ?? DecodeString(182, 10106, 1);
        public static string GetString183() => CachedStrings[183] ?? DecodeString(183, 10107, 11);
        public static string GetString184() => CachedStrings[184] ?? DecodeString(184, 10118, 16);
        public static string GetString185() => CachedStrings[185] ?? DecodeString(185, 10134, 21);
        public static string GetString186() => CachedStrings[186] ?? DecodeString(186, 10155, 19);
        public static string GetString187() => CachedStrings[187] ?? DecodeString(187, 10174, 21);
        public static string GetString188() => CachedStrings[188] ?? DecodeString(188, 10195, 1);
        public static string GetString189() => CachedStrings[189] ?? DecodeString(189, 10196, 1);
        public static string GetString190() => CachedStrings[190] ?? DecodeString(190, 10197, 7);
        public static string GetString191() => CachedStrings[191] ?? DecodeString(191, 10204, 1);
        public static string GetString192() => CachedStrings[192] ?? DecodeString(192, 10205, 12);
        public static string GetString193() => CachedStrings[193] ?? DecodeString(193, 10217, 6);
        public static string GetString194() => CachedStrings[194] ?? DecodeString(194, 10223, 4);
        public static string GetString195() => CachedStrings[195] ?? DecodeString(195, 10227, 6);
        public static string GetString196() => CachedStrings[196] ?? DecodeString(196, 10233, 11);
        public static string GetString197() => CachedStrings[197] ?? DecodeString(197, 10244, 6);
        public static string GetString198() => CachedStrings[198] ?? DecodeString(198, 10250, 6);
        public static string GetString199() => CachedStrings[199] ?? DecodeString(199, 10256, 6);
        /// <summary>
        /// 10256 + 6 = 10262. The 39 bytes 10262 through 10300 are the only data this accessor
        /// depends on, so rewriting other ranges in place without changing their lengths does not
        /// affect it.
        /// </summary>
        public static string GetString200() => CachedStrings[200] ?? DecodeString(200, 10262, 39);
        public static string GetString201() => CachedStrings[201] ?? DecodeString(201, 10301, 5);
        public static string GetString202() => CachedStrings[202] ?? DecodeString(202, 10306, 16);
        public static string GetString203() => CachedStrings[203] ?? DecodeString(203, 10322, 5);
        public static string GetString204() => CachedStrings[204] ?? DecodeString(204, 10327, 20);
        public static string GetString205() => CachedStrings[205] ?? DecodeString(205, 10347, 16);
        /// <summary>
        /// This starts a run of entries of 14 to 18 bytes each, through accessor 218, covering
        /// bytes 10363 to 10560 and handing off to offset 10561.
        /// </summary>
        public static string GetString206() => CachedStrings[206] ?? DecodeString(206, 10363, 14);
        public static string GetString207() => CachedStrings[207] ?? DecodeString(207, 10377, 14);
        public static string GetString208() => CachedStrings[208] ?? DecodeString(208, 10391, 16);
        public static string GetString209() => CachedStrings[209] ?? DecodeString(209, 10407, 14);
        public static string GetString210() => CachedStrings[210] ?? DecodeString(210, 10421, 15);
        public static string GetString211() => CachedStrings[211] ?? DecodeString(211, 10436, 14);
        public static string GetString212() => CachedStrings[212] ?? DecodeString(212, 10450, 15);
        public static string GetString213() => CachedStrings[213] ?? DecodeString(213, 10465, 18);
        public static string GetString214() => CachedStrings[214] ?? DecodeString(214, 10483, 18);
        public static string GetString215() => CachedStrings[215] ?? DecodeString(215, 10501, 14);
        public static string GetString216() => CachedStrings[216] ?? DecodeString(216, 10515, 15);
        public static string GetString217() => CachedStrings[217] ?? DecodeString(217, 10530, 15);
        public static string GetString218() => CachedStrings[218] ?? DecodeString(218, 10545, 16);
        public static string GetString219() => CachedStrings[219] ?? DecodeString(219, 10561, 12);
        public static string GetString220() => CachedStrings[220] ?? DecodeString(220, 10573, 9);
        public static string GetString221() => CachedStrings[221] ?? DecodeString(221, 10582, 9);
        public static string GetString222() => CachedStrings[222] ?? DecodeString(222, 10591, 9);
        public static string GetString223() => CachedStrings[223] ?? DecodeString(223, 10600, 10);
        public static string GetString224() => CachedStrings[224] ?? DecodeString(224, 10610, 7);
        public static string GetString225() => CachedStrings[225] ?? DecodeString(225, 10617, 11);
        /// <summary>
        /// Accessors 226 to 232 are one to three bytes each, packed from 10628 to 10639. 10637 + 3
        /// = 10640 is where the 61-byte entry after them begins.
        /// </summary>
        public static string GetString226() => CachedStrings[226] ?? DecodeString(226, 10628, 2);
        public static string GetString227() => CachedStrings[227] ?? DecodeString(227, 10630, 1);
        public static string GetString228() => CachedStrings[228] ?? DecodeString(228, 10631, 2);
        public static string GetString229() => CachedStrings[229] ?? DecodeString(229, 10633, 1);
        public static string GetString230() => CachedStrings[230] ?? DecodeString(230, 10634, 2);
        public static string GetString231() => CachedStrings[231] ?? DecodeString(231, 10636, 1);
        public static string GetString232() => CachedStrings[232] ?? DecodeString(232, 10637, 3);
        public static string GetString233() => CachedStrings[233] ?? DecodeString(233, 10640, 61);
        /// <summary>
        /// 10640 + 61 = 10701; this 153-byte range covers 10701 through 10853.
        /// </summary>
        public static string GetString234() => CachedStrings[234] ?? DecodeString(234, 10701, 153);
        public static string GetString235() => CachedStrings[235] ?? DecodeString(235, 10854, 45);
        public static string GetString236() => CachedStrings[236] ?? DecodeString(236, 10899, 18);
        public static string GetString237() => CachedStrings[237] ?? DecodeString(237, 10917, 5);
        public static string GetString238() => CachedStrings[238] ?? DecodeString(238, 10922, 1);
        public static string GetString239() => CachedStrings[239] ?? DecodeString(239, 10923, 2);
        public static string GetString240() => CachedStrings[240] ?? DecodeString(240, 10925, 4);
        public static string GetString241() => CachedStrings[241] ?? DecodeString(241, 10929, 21);
        public static string GetString242() => CachedStrings[242] ?? DecodeString(242, 10950, 4);
        public static string GetString243() => CachedStrings[243] ?? DecodeString(243, 10954, 4);
        public static string GetString244() => CachedStrings[244] ?? DecodeString(244, 10958, 2);
        public static string GetString245() => CachedStrings[245] ?? DecodeString(245, 10960, 7);
        public static string GetString246() => CachedStrings[246] ?? DecodeString(246, 10967, 10);
        public static string GetString247() => CachedStrings[247] ?? DecodeString(247, 10977, 17);
        public static string GetString248() => CachedStrings[248] ?? DecodeString(248, 10994, 10);
        public static string GetString249() => CachedStrings[249] ?? DecodeString(249, 11004, 19);
        public static string GetString250() => CachedStrings[250] ?? DecodeString(250, 11023, 5);
        public static string GetString251() => CachedStrings[251] ?? DecodeString(251, 11028, 10);
        public static string GetString252() => CachedStrings[252] ?? DecodeString(252, 11038, 5);
        public static string GetString253() => CachedStrings[253] ?? DecodeString(253, 11043, 15);
        /// <summary>
        /// 11043 + 15 = 11058, and 11058 + 180 = 11238 starts the next entry.
        /// </summary>
        public static string GetString254() => CachedStrings[254] ?? DecodeString(254, 11058, 180);
        public static string GetString255() => CachedStrings[255] ?? DecodeString(255, 11238, 7);
        public static string GetString256() => CachedStrings[256] ?? DecodeString(256, 11245, 11);
        public static string GetString257() => CachedStrings[257] ?? DecodeString(257, 11256, 48);
        public static string GetString258() => CachedStrings[258] ?? DecodeString(258, 11304, 173);
        public static string GetString259() => CachedStrings[259] ?? DecodeString(259, 11477, 20);
        public static string GetString260() => CachedStrings[260] ?? DecodeString(260, 11497, 28);
        public static string GetString261() => CachedStrings[261] ?? DecodeString(261, 11525, 3);
        public static string GetString262() => CachedStrings[262] ?? DecodeString(262, 11528, 7);
        public static string GetString263() => CachedStrings[263] ?? DecodeString(263, 11535, 8);
        public static string GetString264() => CachedStrings[264] ?? DecodeString(264, 11543, 3);
        public static string GetString265() => CachedStrings[265] ?? DecodeString(265, 11546, 6);
        public static string GetString266() => CachedStrings[266] ?? DecodeString(266, 11552, 5);
        public static string GetString267() => CachedStrings[267] ?? DecodeString(267, 11557, 4);
        public static string GetString268() => CachedStrings[268] ?? DecodeString(268, 11561, 4);
        public static string GetString269() => CachedStrings[269] ?? DecodeString(269, 11565, 8);
        public static string GetString270() => CachedStrings[270] ?? DecodeString(270, 11573, 4);
        public static string GetString271() => CachedStrings[271] ?? DecodeString(271, 11577, 8);
        /// <summary>
        /// 11577 + 8 = 11585; this 333-byte range ends at 11917, so the next entry starts at 11918.
        /// </summary>
        public static string GetString272() => CachedStrings[272] ?? DecodeString(272, 11585, 333);
        /// <summary>
        /// This and the next accessor each take exactly 100 bytes, 11918 to 12017 and 12018 to
        /// 12117. Equal lengths do not imply equal text; each range is decoded on its own and
        /// cached in its own slot.
        /// </summary>
        public static string GetString273() => CachedStrings[273] ?? DecodeString(273, 11918, 100);
        public static string GetString274() => CachedStrings[274] ?? DecodeString(274, 12018, 100);
        public static string GetString275() => CachedStrings[275] ?? DecodeString(275, 12118, 10);
        public static string GetString276() => CachedStrings[276] ?? DecodeString(276, 12128, 1);
        public static string GetString277() => CachedStrings[277] ?? DecodeString(277, 12129, 2);
        public static string GetString278() => CachedStrings[278] ?? DecodeString(278, 12131, 11);
        public static string GetString279() => CachedStrings[279] ?? DecodeString(279, 12142, 8);
        public static string GetString280() => CachedStrings[280] ?? DecodeString(280, 12150, 13);
        public static string GetString281() => CachedStrings[281] ?? DecodeString(281, 12163, 6);
        public static string GetString282() => CachedStrings[282] ?? DecodeString(282, 12169, 5);
        /// <summary>
        /// 12169 + 5 = 12174; this 47-byte entry runs through 12220.
        /// </summary>
        public static string GetString283() => CachedStrings[283] ?? DecodeString(283, 12174, 47);
        public static string GetString284() => CachedStrings[284] ?? DecodeString(284, 12221, 18);
        public static string GetString285() => CachedStrings[285] ?? DecodeString(285, 12239, 5);
        public static string GetString286() => CachedStrings[286] ?? DecodeString(286, 12244, 9);
        public static string GetString287() => CachedStrings[287] ?? DecodeString(287, 12253, 8);
        public static string GetString288() => CachedStrings[288] ?? DecodeString(288, 12261, 5);
        public static string GetString289() => CachedStrings[289] ?? DecodeString(289, 12266, 16);
        public static string GetString290() => CachedStrings[290] ?? DecodeString(290, 12282, 5);
        public static string GetString291() => CachedStrings[291] ?? DecodeString(291, 12287, 13);
        public static string GetString292() => CachedStrings[292] ?? DecodeString(292, 12300, 1);
        public static string GetString293() => CachedStrings[293] ?? DecodeString(293, 12301, 3);
        /// <summary>
        /// 12301 + 3 = 12304. From here through accessor 380, every entry is between 12 and 31
        /// bytes long, and together they fill bytes 12304 to 14014 with no gaps.
        /// </summary>
        public static string GetString294() => CachedStrings[294] ?? DecodeString(294, 12304, 30);
        public static string GetString295() => CachedStrings[295] ?? DecodeString(295, 12334, 17);
        public static string GetString296() => CachedStrings[296] ?? DecodeString(296, 12351, 16);
        public static string GetString297() => CachedStrings[297] ?? DecodeString(297, 12367, 14);
        public static string GetString298() => CachedStrings[298] ?? DecodeString(298, 12381, 20);
        public static string GetString299() => CachedStrings[299] ?? DecodeString(299, 12401, 19);
        public static string GetString300() => CachedStrings[300] ?? DecodeString(300, 12420, 18);
        public static string GetString301() => CachedStrings[301] ?? DecodeString(301, 12438, 24);
        public static string GetString302() => CachedStrings[302] ?? DecodeString(302, 12462, 13);
        public static string GetString303() => CachedStrings[303] ?? DecodeString(303, 12475, 15);
        public static string GetString304() => CachedStrings[304] ?? DecodeString(304, 12490, 18);
        public static string GetString305() => CachedStrings[305] ?? DecodeString(305, 12508, 25);
        public static string GetString306() => CachedStrings[306] ?? DecodeString(306, 12533, 25);
        public static string GetString307() => CachedStrings[307] ?? DecodeString(307, 12558, 22);
        public static string GetString308() => CachedStrings[308] ?? DecodeString(308, 12580, 25);
        public static string GetString309() => CachedStrings[309] ?? DecodeString(309, 12605, 31);
        public static string GetString310() => CachedStrings[310] ?? DecodeString(310, 12636, 17);
        public static string GetString311() => CachedStrings[311] ?? DecodeString(311, 12653, 12);
        public static string GetString312() => CachedStrings[312] ?? DecodeString(312, 12665, 14);
        public static string GetString313() => CachedStrings[313] ?? DecodeString(313, 12679, 15);
        public static string GetString314() => CachedStrings[314] ?? DecodeString(314, 12694, 27);
        public static string GetString315() => CachedStrings[315] ?? DecodeString(315, 12721, 19);
        public static string GetString316() => CachedStrings[316] ?? DecodeString(316, 12740, 20);
        public static string GetString317() => CachedStrings[317] ?? DecodeString(317, 12760, 18);
        public static string GetString318() => CachedStrings[318] ?? DecodeString(318, 12778, 14);
        public static string GetString319() => CachedStrings[319] ?? DecodeString(319, 12792, 15);
        /// <summary>
        /// Decoding cost is per accessor: calling this one decodes only its 30 bytes, however many
        /// other entries are still uncached.
        /// </summary>
        public static string GetString320() => CachedStrings[320] ?? DecodeString(320, 12807, 30);
        public static string GetString321() => CachedStrings[321] ?? DecodeString(321, 12837, 20);
        public static string GetString322() => CachedStrings[322] ?? DecodeString(322, 12857, 15);
        public static string GetString323() => CachedStrings[323] ?? DecodeString(323, 12872, 21);
        public static string GetString324() => CachedStrings[324] ?? DecodeString(324, 12893, 16);
        public static string GetString325() => CachedStrings[325] ?? DecodeString(325, 12909, 25);
        public static string GetString326() => CachedStrings[326] ?? DecodeString(326, 12934, 14);
        public static string GetString327() => CachedStrings[327] ?? DecodeString(327, 12948, 13);
        public static string GetString328() => CachedStrings[328] ?? DecodeString(328, 12961, 16);
        public static string GetString329() => CachedStrings[329] ?? DecodeString(329, 12977, 17);
        public static string GetString330() => CachedStrings[330] ?? DecodeString(330, 12994, 18);
        public static string GetString331() => CachedStrings[331] ?? DecodeString(331, 13012, 20);
        /// <summary>
        /// 13012 + 20 = 13032. Every accessor is public and static, so callers reach the text by
        /// number without an instance, and the cache is the only shared state.
        /// </summary>
        public static string GetString332() => CachedStrings[332] ?? DecodeString(332, 13032, 28);
        public static string GetString333() => CachedStrings[333] ?? DecodeString(333, 13060, 24);
        public static string GetString334() => CachedStrings[334] ?? DecodeString(334, 13084, 21);
        public static string GetString335() => CachedStrings[335] ?? DecodeString(335, 13105, 21);
        public static string GetString336() => CachedStrings[336] ?? DecodeString(336, 13126, 20);
        public static string GetString337() => CachedStrings[337] ?? DecodeString(337, 13146, 25);
        public static string GetString338() => CachedStrings[338] ?? DecodeString(338, 13171, 19);
        public static string GetString339() => CachedStrings[339] ?? DecodeString(339, 13190, 18);
        public static string GetString340() => CachedStrings[340] ?? DecodeString(340, 13208, 21);
        public static string GetString341() => CachedStrings[341] ?? DecodeString(341, 13229, 19);
        public static string GetString342() => CachedStrings[342] ?? DecodeString(342, 13248, 21);
        public static string GetString343() => CachedStrings[343] ?? DecodeString(343, 13269, 21);
        public static string GetString344() => CachedStrings[344] ?? DecodeString(344, 13290, 18);
        public static string GetString345() => CachedStrings[345] ?? DecodeString(345, 13308, 24);
        public static string GetString346() => CachedStrings[346] ?? DecodeString(346, 13332, 25);
        public static string GetString347() => CachedStrings[347] ?? DecodeString(347, 13357, 21);
        public static string GetString348() => CachedStrings[348] ?? DecodeString(348, 13378, 24);
        public static string GetString349() => CachedStrings[349] ?? DecodeString(349, 13402, 22);
        public static string GetString350() => CachedStrings[350] ?? DecodeString(350, 13424, 18);
        public static string GetString351() => CachedStrings[351] ?? DecodeString(351, 13442, 13);
        /// <summary>
        /// A filled slot keeps its string reachable through the static array for as long as that
        /// array is referenced, so the cache grows only as more distinct accessors are called, and
        /// it holds at most one string per index.
        /// </summary>
        public static string GetString352() => CachedStrings[352] ?? DecodeString(352, 13455, 19);
        public static string GetString353() => CachedStrings[353] ?? DecodeString(353, 13474, 17);
        public static string GetString354() => CachedStrings[354] ?? DecodeString(354, 13491, 20);
        public static string GetString355() => CachedStrings[355] ?? DecodeString(355, 13511, 13);
        public static string GetString356() => CachedStrings[356] ?? DecodeString(356, 13524, 19);
        public static string GetString357() => CachedStrings[357] ?? DecodeString(357, 13543, 23);
        public static string GetString358() => CachedStrings[358] ?? DecodeString(358, 13566, 13);
        public static string GetString359() => CachedStrings[359] ?? DecodeString(359, 13579, 25);
        public static string GetString360() => CachedStrings[360] ?? DecodeString(360, 13604, 26);
        public static string GetString361() => CachedStrings[361] ?? DecodeString(361, 13630, 23);
        public static string GetString362() => CachedStrings[362] ?? DecodeString(362, 13653, 16);
        public static string GetString363() => CachedStrings[363] ?? DecodeString(363, 13669, 17);
        public static string GetString364() => CachedStrings[364] ?? DecodeString(364, 13686, 19);
        public static string GetString365() => CachedStrings[365] ?? DecodeString(365, 13705, 23);
        public static string GetString366() => CachedStrings[366] ?? DecodeString(366, 13728, 21);
        public static string GetString367() => CachedStrings[367] ?? DecodeString(367, 13749, 22);
        public static string GetString368() => CachedStrings[368] ?? DecodeString(368, 13771, 20);
        public static string GetString369() => CachedStrings[369] ?? DecodeString(369, 13791, 21);
        public static string GetString370() => CachedStrings[370] ?? DecodeString(370, 13812, 19);
        public static string GetString371() => CachedStrings[371] ?? DecodeString(371, 13831, 18);
        public static string GetString372() => CachedStrings[372] ?? DecodeString(372, 13849, 29);
        public static string GetString373() => CachedStrings[373] ?? DecodeString(373, 13878, 12);
        public static string GetString374() => CachedStrings[374] ?? DecodeString(374, 13890, 15);
        public static string GetString375() => CachedStrings[375] ?? DecodeString(375, 13905, 21);
        public static string GetString376() => CachedStrings[376] ?? DecodeString(376, 13926, 19);
        public static string GetString377() => CachedStrings[377] ?? DecodeString(377, 13945, 20);
        public static string GetString378() => CachedStrings[378] ?? DecodeString(378, 13965, 22);
        public static string GetString379() => CachedStrings[379] ?? DecodeString(379, 13987, 15);
        public static string GetString380() => CachedStrings[380] ?? DecodeString(380, 14002, 13);
        /// <summary>
        /// 14002 + 13 = 14015 ends the run of mid-length entries. From here to the end, most ranges
        /// are under 30 bytes; the exceptions are accessor 390 (69 bytes), 415 (118 bytes) and 438
        /// (32 bytes).
        /// </summary>
        public static string GetString381() => CachedStrings[381] ?? DecodeString(381, 14015, 7);
        public static string GetString382() => CachedStrings[382] ?? DecodeString(382, 14022, 12);
        public static string GetString383() => CachedStrings[383] ?? DecodeString(383, 14034, 16);
        public static string GetString384() => CachedStrings[384] ?? DecodeString(384, 14050, 22);
        public static string GetString385() => CachedStrings[385] ?? DecodeString(385, 14072, 8);
        public static string GetString386() => CachedStrings[386] ?? DecodeString(386, 14080, 8);
        public static string GetString387() => CachedStrings[387] ?? DecodeString(387, 14088, 5);
        public static string GetString388() => CachedStrings[388] ?? DecodeString(388, 14093, 6);
        public static string GetString389() => CachedStrings[389] ?? DecodeString(389, 14099, 6);
        /// <summary>
        /// 14099 + 6 = 14105; this 69-byte range runs through 14173.
        /// </summary>
        public static string GetString390() => CachedStrings[390] ?? DecodeString(390, 14105, 69);
        public static string GetString391() => CachedStrings[391] ?? DecodeString(391, 14174, 5);
        public static string GetString392() => CachedStrings[392] ?? DecodeString(392, 14179, 6);
        public static string GetString393() => CachedStrings[393] ?? DecodeString(393, 14185, 6);
        public static string GetString394() => CachedStrings[394] ?? DecodeString(394, 14191, 4);
        public static string GetString395() => CachedStrings[395] ?? DecodeString(395, 14195, 5);
        public static string GetString396() => CachedStrings[396] ?? DecodeString(396, 14200, 5);
        public static string GetString397() => CachedStrings[397] ?? DecodeString(397, 14205, 5);
        public static string GetString398() => CachedStrings[398] ?? DecodeString(398, 14210, 23);
        public static string GetString399() => CachedStrings[399] ?? DecodeString(399, 14233, 5);
        /// <summary>
        /// 14233 + 5 = 14238; 25 bytes through 14262, followed by entry 401 at 14263.
        /// </summary>
        public static string GetString400() => CachedStrings[400] ?? DecodeString(400, 14238, 25);
        public static string GetString401() => CachedStrings[401] ?? DecodeString(401, 14263, 12);
        public static string GetString402() => CachedStrings[402] ?? DecodeString(402, 14275, 9);
        public static string GetString403() => CachedStrings[403] ?? DecodeString(403, 14284, 9);
        public static string GetString404() => CachedStrings[404] ?? DecodeString(404, 14293, 11);
        public static string GetString405() => CachedStrings[405] ?? DecodeString(405, 14304, 10);
        public static string GetString406() => CachedStrings[406] ?? DecodeString(406, 14314, 18);
        public static string GetString407() => CachedStrings[407] ?? DecodeString(407, 14332, 21);
        public static string GetString408() => CachedStrings[408] ?? DecodeString(408, 14353, 12);
        public static string GetString409() => CachedStrings[409] ?? DecodeString(409, 14365, 20);
        public static string GetString410() => CachedStrings[410] ?? DecodeString(410, 14385, 11);
        public static string GetString411() => CachedStrings[411] ?? DecodeString(411, 14396, 21);
        public static string GetString412() => CachedStrings[412] ?? DecodeString(412, 14417, 12);
        public static string GetString413() => CachedStrings[413] ?? DecodeString(413, 14429, 21);
        public static string GetString414() => CachedStrings[414] ?? DecodeString(414, 14450, 12);
        /// <summary>
        /// 14450 + 12 = 14462, and 14462 + 118 = 14580. This is the largest range among the last
        /// sixty or so accessors.
        /// </summary>
        public static string GetString415() => CachedStrings[415] ?? DecodeString(415, 14462, 118);
        public static string GetString416() => CachedStrings[416] ?? DecodeString(416, 14580, 12);
        public static string GetString417() => CachedStrings[417] ?? DecodeString(417, 14592, 11);
        public static string GetString418() => CachedStrings[418] ?? DecodeString(418, 14603, 10);
        public static string GetString419() => CachedStrings[419] ?? DecodeString(419, 14613, 10);
        public static string GetString420() => CachedStrings[420] ?? DecodeString(420, 14623, 9);
        public static string GetString421() => CachedStrings[421] ?? DecodeString(421, 14632, 10);
        /// <summary>
        /// Single-byte entries like this one at 14642 still advance the chain by exactly one, so
        /// the next entry begins at 14643.
        /// </summary>
        public static string GetString422() => CachedStrings[422] ?? DecodeString(422, 14642, 1);
        public static string GetString423() => CachedStrings[423] ?? DecodeString(423, 14643, 14);
        public static string GetString424() => CachedStrings[424] ?? DecodeString(424, 14657, 16);
        public static string GetString425() => CachedStrings[425] ?? DecodeString(425, 14673, 7);
        public static string GetString426() => CachedStrings[426] ?? DecodeString(426, 14680, 5);
        public static string GetString427() => CachedStrings[427] ?? DecodeString(427, 14685, 13);
        public static string GetString428() => CachedStrings[428] ?? DecodeString(428, 14698, 10);
        public static string GetString429() => CachedStrings[429] ?? DecodeString(429, 14708, 14);
        public static string GetString430() => CachedStrings[430] ?? DecodeString(430, 14722, 9);
        public static string GetString431() => CachedStrings[431] ?? DecodeString(431, 14731, 10);
        public static string GetString432() => CachedStrings[432] ?? DecodeString(432, 14741, 1);
        public static string GetString433() => CachedStrings[433] ?? DecodeString(433, 14742, 12);
        /// <summary>
        /// 14742 + 12 = 14754. The ranges stay contiguous to the end, and 14754 + 13 = 14767 is
        /// where entry 435 starts.
        /// </summary>
        public static string GetString434() => CachedStrings[434] ?? DecodeString(434, 14754, 13);
        public static string GetString435() => CachedStrings[435] ?? DecodeString(435, 14767, 18);
        public static string GetString436() => CachedStrings[436] ?? DecodeString(436, 14785, 10);
        public static string GetString437() => CachedStrings[437] ?? DecodeString(437, 14795, 10);
        public static string GetString438() => CachedStrings[438] ?? DecodeString(438, 14805, 32);
        public static string GetString439() => CachedStrings[439] ?? DecodeString(439, 14837, 10);
        public static string GetString440() => CachedStrings[440] ?? DecodeString(440, 14847, 26);
        public static string GetString441() => CachedStrings[441] ?? DecodeString(441, 14873, 12);
        public static string GetString442() => CachedStrings[442] ?? DecodeString(442, 14885, 6);
        public static string GetString443() => CachedStrings[443] ?? DecodeString(443, 14891, 28);
        public static string GetString444() => CachedStrings[444] ?? DecodeString(444, 14919, 11);
        public static string GetString445() => CachedStrings[445] ?? DecodeString(445, 14930, 9);
        /// <summary>
        /// The last entry is 8 bytes at 14939, so 14947 is the minimum length of Utf8Data and 447
        /// the minimum length of CachedStrings. A new entry appended after it would take offset
        /// 14947, index 447 and a matching accessor, with both arrays enlarged to fit.
        /// </summary>
        public static string GetString446() => CachedStrings[446] ?? DecodeString(446, 14939, 8);
    }
}
