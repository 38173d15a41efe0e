/*
 * Serves 414 fixed text values by cutting UTF-8 bytes out of one shared byte array and converting
 * each cut into a string the first time it is asked for. Each StringN accessor reads slot N of the
 * shared Cache array and calls Decode only when that slot is null, passing the same index plus a
 * byte offset and a byte length. Decode converts the bytes, stores the string in the slot and
 * returns it, so later calls are a single array read. The spans sit end to end from byte 0 to byte
 * 12885, each offset being the previous offset plus the previous length. Nothing here assigns Data
 * or Cache, so both must be set before the first accessor runs.
 */
using System.Runtime.InteropServices;

namespace Resources
{
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal partial class StringTable
    {
        /// <summary>
        /// Holds the UTF-8 bytes that the accessors cut up; the code here only reads it. It must
        /// reach the end of the last span, 12864 + 21 = 12885 bytes, or the accessors for the
        /// highest spans throw ArgumentOutOfRangeException from GetString. If it is null, the first
        /// accessor whose slot is still empty throws ArgumentNullException inside Decode. Accessors
        /// whose slots are already filled keep working, because they never touch this array again.
        /// </summary>
        internal static byte[] Data;
        /// <summary>
        /// One slot per accessor, indexed by the number in the accessor's name, so it needs at
        /// least 414 entries (0 to 413). A null slot means the text has not been converted yet. A
        /// non-null slot is returned as is. If the array itself is null, every accessor throws
        /// NullReferenceException on its first read, before Decode is reached. Setting a slot back
        /// to null makes the next call convert the same bytes again.
        /// </summary>
        internal static string[] Cache;
        /// <summary>
        /// Converts one span and memoizes it. The index picks the Cache slot, and the offset and
        /// length pick the bytes. All three are constants written into the calling accessor, so a
        /// given slot always receives text converted from the same bytes. Lengths count bytes, not
        /// characters.
        /// </summary>
        private static string Decode(int index, int offset, int length)
        {
            // GetString reads length bytes starting at offset. A negative value, or an offset plus
            // length past the end of Data, throws ArgumentOutOfRangeException and leaves the slot
            // null, so the next call tries again. Multi-byte characters make the string shorter
            // than the byte count: the three bytes of one CJK character give a string of length 1.
            // Invalid byte sequences become U+FFFD under Encoding.UTF8 instead of throwing.
            string text = System.Text.Encoding.UTF8.GetString(StringTable.Data, offset, length);
            // Storing the string before returning it is what lets later calls skip conversion.
            // There is no lock. Two threads that both see a null slot both convert and both write.
            // The bytes are the same, so each write stores an equal string, but the two callers
            // may hold different string instances.
            StringTable.Cache[index] = text;
            // The returned reference is the one now held in the slot, so this caller and every
            // later caller share one instance until the slot is overwritten.
            return text;
        }
        /// <summary>
        /// The accessors are public, but the class is internal, so they are reachable only from
        /// inside the same assembly.
        /// </summary>
        public static string String0()
        {
            // The null-coalescing operator is the whole caching rule. Any stored string, including
            // an empty one, is returned directly, and only null falls through to Decode. This
            // first span takes bytes 0 to 33 (34 bytes), so the next span starts at 34.
            return StringTable.Cache[0] ?? StringTable.Decode(0, 0, 34);
        }
        public static string String1()
        {
            // 34 + 14 = 48, exactly where String2 begins. If a length here changes, every later
            // offset must shift by the same amount, or the spans will overlap or leave gaps.
            return StringTable.Cache[1] ?? StringTable.Decode(1, 34, 14);
        }
        public static string String2()
        {
            // The index 2 appears twice, once for the read and once for Decode. If the two ever
            // differed, the text would be stored in a slot this accessor never reads, and it would
            // convert again on every call. 48 + 12 = 60.
            return StringTable.Cache[2] ?? StringTable.Decode(2, 48, 12);
        }
        public static string String3()
        {
            // A zero-length span converts to an empty string without reading any byte, so
            // GetString accepts offset 60 here as long as Data has at least 60 bytes. The result
            // is not null, so after the first call this slot is served from the cache like any
            // other.
            return StringTable.Cache[3] ?? StringTable.Decode(3, 60, 0);
        }
        public static string String4()
        {
            // Shares offset 60 with String3. Because String3 reads no bytes, the two spans do not
            // overlap. 60 + 7 = 67, where String5 starts.
            return StringTable.Cache[4] ?? StringTable.Decode(4, 60, 7);
        }
        public static string String5()
        {
            return StringTable.Cache[5] ?? StringTable.Decode(5, 67, 7);
        }
        public static string String6()
        {
            // 74 + 6 = 80. The spans up to String11 are all between 0 and 34 bytes, so their
            // conversions are cheap; the cache saves the most on the long spans that follow.
            return StringTable.Cache[6] ?? StringTable.Decode(6, 74, 6);
        }
        public static string String7()
        {
            return StringTable.Cache[7] ?? StringTable.Decode(7, 80, 7);
        }
        public static string String8()
        {
            // Two bytes decode either to two ASCII characters or to one two-byte character, so
            // this string has length 2 or 1 depending on the data. 87 + 2 = 89.
            return StringTable.Cache[8] ?? StringTable.Decode(8, 87, 2);
        }
        public static string String9()
        {
            // A one-byte span yields a real character only when that byte is below 0x80. A lone
            // byte at 0x80 or above is an incomplete UTF-8 sequence and comes back as U+FFFD.
            return StringTable.Cache[9] ?? StringTable.Decode(9, 89, 1);
        }
        public static string String10()
        {
            return StringTable.Cache[10] ?? StringTable.Decode(10, 90, 15);
        }
        public static string String11()
        {
            // 105 + 22 = 127, the start of the first long span.
            return StringTable.Cache[11] ?? StringTable.Decode(11, 105, 22);
        }
        public static string String12()
        {
            // Covers bytes 127 through 613 (487 bytes). Together with the next span, these two
            // take 487 + 5923 = 6410 of the 12885 bytes.
            return StringTable.Cache[12] ?? StringTable.Decode(12, 127, 487);
        }
        public static string String13()
        {
            // The longest span: 5923 bytes from 614 through 6536, and 614 + 5923 = 6537 is where
            // String14 begins. The cache pays off most here, since without the slot every call
            // would allocate and convert almost six thousand bytes again.
            return StringTable.Cache[13] ?? StringTable.Decode(13, 614, 5923);
        }
        public static string String14()
        {
            // After the two long spans the offsets go back to small steps: 6537 + 23 = 6560 for
            // String15.
            return StringTable.Cache[14] ?? StringTable.Decode(14, 6537, 23);
        }
        public static string String15()
        {
            return StringTable.Cache[15] ?? StringTable.Decode(15, 6560, 24);
        }
        public static string String16()
        {
            return StringTable.Cache[16] ?? StringTable.Decode(16, 6584, 8);
        }
        public static string String17()
        {
            return StringTable.Cache[17] ?? StringTable.Decode(17, 6592, 10);
        }
        public static string String18()
        {
            return StringTable.Cache[18] ?? StringTable.Decode(18, 6602, 10);
        }
        public static string String19()
        {
            return StringTable.Cache[19] ?? StringTable.Decode(19, 6612, 12);
        }
        public static string String20()
        {
            return StringTable.Cache[20] ?? StringTable.Decode(20, 6624, 10);
        }
        public static string String21()
        {
            // 6634 + 20 = 6654. A span can be converted on its own because the spans meet only at
            // offsets, so String22 does not depend on this slot being filled.
            return StringTable.Cache[21] ?? StringTable.Decode(21, 6634, 20);
        }
        public static string String22()
        {
            return StringTable.Cache[22] ?? StringTable.Decode(22, 6654, 15);
        }
        public static string String23()
        {
            return StringTable.Cache[23] ?? StringTable.Decode(23, 6669, 5);
        }
        public static string String24()
        {
            return StringTable.Cache[24] ?? StringTable.Decode(24, 6674, 7);
        }
        public static string String25()
        {
            return StringTable.Cache[25] ?? StringTable.Decode(25, 6681, 12);
        }
        public static string String26()
        {
            return StringTable.Cache[26] ?? StringTable.Decode(26, 6693, 12);
        }
        public static string String27()
        {
            return StringTable.Cache[27] ?? StringTable.Decode(27, 6705, 12);
        }
        public static string String28()
        {
            return StringTable.Cache[28] ?? StringTable.Decode(28, 6717, 15);
        }
        public static string String29()
        {
            return StringTable.Cache[29] ?? StringTable.Decode(29, 6732, 9);
        }
        public static string String30()
        {
            return StringTable.Cache[30] ?? StringTable.Decode(30, 6741, 12);
        }
        public static string String31()
        {
            // 6753 + 27 = 6780. Calling accessors in any order gives the same results; only the
            // first call for each index does any conversion work.
            return StringTable.Cache[31] ?? StringTable.Decode(31, 6753, 27);
        }
        public static string String32()
        {
            return StringTable.Cache[32] ?? StringTable.Decode(32, 6780, 11);
        }
        public static string String33()
        {
            return StringTable.Cache[33] ?? StringTable.Decode(33, 6791, 4);
        }
        public static string String34()
        {
            return StringTable.Cache[34] ?? StringTable.Decode(34, 6795, 20);
        }
        public static string String35()
        {
            return StringTable.Cache[35] ?? StringTable.Decode(35, 6815, 14);
        }
        public static string String36()
        {
            return StringTable.Cache[36] ?? StringTable.Decode(36, 6829, 11);
        }
        public static string String37()
        {
            return StringTable.Cache[37] ?? StringTable.Decode(37, 6840, 11);
        }
        public static string String38()
        {
            return StringTable.Cache[38] ?? StringTable.Decode(38, 6851, 11);
        }
        public static string String39()
        {
            return StringTable.Cache[39] ?? StringTable.Decode(39, 6862, 11);
        }
        public static string String40()
        {
            return StringTable.Cache[40] ?? StringTable.Decode(40, 6873, 11);
        }
        public static string String41()
        {
            return StringTable.Cache[41] ?? StringTable.Decode(41, 6884, 28);
        }
        public static string String42()
        {
            return StringTable.Cache[42] ?? StringTable.Decode(42, 6912, 14);
        }
        public static string String43()
        {
            // A 64-byte span from 6926 through 6989. 6926 + 64 = 6990, which String44 uses.
            return StringTable.Cache[43] ?? StringTable.Decode(43, 6926, 64);
        }
        public static string String44()
        {
            return StringTable.Cache[44] ?? StringTable.Decode(44, 6990, 7);
        }
        public static string String45()
        {
            return StringTable.Cache[45] ?? StringTable.Decode(45, 6997, 7);
        }
        public static string String46()
        {
            return StringTable.Cache[46] ?? StringTable.Decode(46, 7004, 11);
        }
        public static string String47()
        {
            return StringTable.Cache[47] ?? StringTable.Decode(47, 7015, 11);
        }
        public static string String48()
        {
            return StringTable.Cache[48] ?? StringTable.Decode(48, 7026, 12);
        }
        public static string String49()
        {
            return StringTable.Cache[49] ?? StringTable.Decode(49, 7038, 24);
        }
        public static string String50()
        {
            return StringTable.Cache[50] ?? StringTable.Decode(50, 7062, 9);
        }
        public static string String51()
        {
            return StringTable.Cache[51] ?? StringTable.Decode(51, 7071, 27);
        }
        public static string String52()
        {
            return StringTable.Cache[52] ?? StringTable.Decode(52, 7098, 24);
        }
        public static string String53()
        {
            // 7122 + 38 = 7160, which is also the offset of the one-byte String54 that follows.
            return StringTable.Cache[53] ?? StringTable.Decode(53, 7122, 38);
        }
        public static string String54()
        {
            // A single byte at 7160. The next span starts at 7161, so a multi-byte character
            // cannot run across this boundary without both spans decoding to U+FFFD pieces.
            return StringTable.Cache[54] ?? StringTable.Decode(54, 7160, 1);
        }
        public static string String55()
        {
            return StringTable.Cache[55] ?? StringTable.Decode(55, 7161, 6);
        }
        public static string String56()
        {
            return StringTable.Cache[56] ?? StringTable.Decode(56, 7167, 21);
        }
        public static string String57()
        {
            return StringTable.Cache[57] ?? StringTable.Decode(57, 7188, 1);
        }
        public static string String58()
        {
            return StringTable.Cache[58] ?? StringTable.Decode(58, 7189, 8);
        }
        public static string String59()
        {
            return StringTable.Cache[59] ?? StringTable.Decode(59, 7197, 7);
        }
        public static string String60()
        {
            return StringTable.Cache[60] ?? StringTable.Decode(60, 7204, 5);
        }
        public static string String61()
        {
            return StringTable.Cache[61] ?? StringTable.Decode(61, 7209, 9);
        }
        public static string String62()
        {
            return StringTable.Cache[62] ?? StringTable.Decode(62, 7218, 7);
        }
        public static string String63()
        {
            // Two one-byte spans sit side by side: this one reads byte 7225 and String64 reads
            // byte 7226. String65 then starts at 7227.
            return StringTable.Cache[63] ?? StringTable.Decode(63, 7225, 1);
        }
        public static string String64()
        {
            // 7226 + 1 = 7227. Each single-byte span still gets its own cache slot and its own
            // string instance.
            return StringTable.Cache[64] ?? StringTable.Decode(64, 7226, 1);
        }
        public static string String65()
        {
            return StringTable.Cache[65] ?? StringTable.Decode(65, 7227, 18);
        }
        public static string String66()
        {
            return StringTable.Cache[66] ?? StringTable.Decode(66, 7245, 20);
        }
        public static string String67()
        {
            return StringTable.Cache[67] ?? StringTable.Decode(67, 7265, 16);
        }
        public static string String68()
        {
            return StringTable.Cache[68] ?? StringTable.Decode(68, 7281, 10);
        }
        public static string String69()
        {
            return StringTable.Cache[69] ?? StringTable.Decode(69, 7291, 7);
        }
        public static string String70()
        {
            return StringTable.Cache[70] ?? StringTable.Decode(70, 7298, 12);
        }
        public static string String71()
        {
            return StringTable.Cache[71] ?? StringTable.Decode(71, 7310, 9);
        }
        public static string String72()
        {
            return StringTable.Cache[72] ?? StringTable.Decode(72, 7319, 9);
        }
        public static string String73()
        {
            return StringTable.Cache[73] ?? StringTable.Decode(73, 7328, 8);
        }
        public static string String74()
        {
            return StringTable.Cache[74] ?? StringTable.Decode(74, 7336, 7);
        }
        public static string String75()
        {
            return StringTable.Cache[75] ?? StringTable.Decode(75, 7343, 12);
        }
        public static string String76()
        {
            return StringTable.Cache[76] ?? StringTable.Decode(76, 7355, 8);
        }
        public static string String77()
        {
            return StringTable.Cache[77] ?? StringTable.Decode(77, 7363, 8);
        }
        public static string String78()
        {
            return StringTable.Cache[78] ?? StringTable.Decode(78, 7371, 7);
        }
        public static string String79()
        {
            // 7378 + 8 = 7386. Short spans like this one convert quickly, and the saved cost of
            // caching is mostly the avoided allocation.
            return StringTable.Cache[79] ?? StringTable.Decode(79, 7378, 8);
        }
        public static string String80()
        {
            return StringTable.Cache[80] ?? StringTable.Decode(80, 7386, 6);
        }
        public static string String81()
        {
            return StringTable.Cache[81] ?? StringTable.Decode(81, 7392, 12);
        }
        public static string String82()
        {
            return StringTable.Cache[82] ?? StringTable.Decode(82, 7404, 15);
        }
        public static string String83()
        {
            return StringTable.Cache[83] ?? StringTable.Decode(83, 7419, 4);
        }
        public static string String84()
        {
            return StringTable.Cache[84] ?? StringTable.Decode(84, 7423, 10);
        }
        public static string String85()
        {
            return StringTable.Cache[85] ?? StringTable.Decode(85, 7433, 5);
        }
        public static string String86()
        {
            return StringTable.Cache[86] ?? StringTable.Decode(86, 7438, 10);
        }
        public static string String87()
        {
            return StringTable.Cache[87] ?? StringTable.Decode(87, 7448, 9);
        }
        public static string String88()
        {
            // 7457 + 16 = 7473, the start of String89.
            return StringTable.Cache[88] ?? StringTable.Decode(88, 7457, 16);
        }
        public static string String89()
        {
            return StringTable.Cache[89] ?? StringTable.Decode(89, 7473, 15);
        }
        public static string String90()
        {
            return StringTable.Cache[90] ?? StringTable.Decode(90, 7488, 17);
        }
        public static string String91()
        {
            return StringTable.Cache[91] ?? StringTable.Decode(91, 7505, 1);
        }
        public static string String92()
        {
            return StringTable.Cache[92] ?? StringTable.Decode(92, 7506, 13);
        }
        public static string String93()
        {
            return StringTable.Cache[93] ?? StringTable.Decode(93, 7519, 11);
        }
        public static string String94()
        {
            return StringTable.Cache[94] ?? StringTable.Decode(94, 7530, 25);
        }
        public static string String95()
        {
            return StringTable.Cache[95] ?? StringTable.Decode(95, 7555, 23);
        }
        public static string String96()
        {
            // 7578 + 32 = 7610. A span of 32 bytes can give anywhere from 8 to 32 characters,
            // depending on how many bytes each character uses.
            return StringTable.Cache[96] ?? StringTable.Decode(96, 7578, 32);
        }
        public static string String97()
        {
            return StringTable.Cache[97] ?? StringTable.Decode(97, 7610, 16);
        }
        public static string String98()
        {
            return StringTable.Cache[98] ?? StringTable.Decode(98, 7626, 7);
        }
        public static string String99()
        {
            return StringTable.Cache[99] ?? StringTable.Decode(99, 7633, 21);
        }
        public static string String100()
        {
            // A single byte at 7654. String101 starts at 7655.
            return StringTable.Cache[100] ?? StringTable.Decode(100, 7654, 1);
        }
        public static string String101()
        {
            return StringTable.Cache[101] ?? StringTable.Decode(101, 7655, 11);
        }
        public static string String102()
        {
            return StringTable.Cache[102] ?? StringTable.Decode(102, 7666, 16);
        }
        public static string String103()
        {
            return StringTable.Cache[103] ?? StringTable.Decode(103, 7682, 21);
        }
        public static string String104()
        {
            return StringTable.Cache[104] ?? StringTable.Decode(104, 7703, 21);
        }
        public static string String105()
        {
            // Bytes 7724 and 7725 form two one-byte spans, this one and String106. 7724 + 1 + 1 =
            // 7726 starts String107.
            return StringTable.Cache[105] ?? StringTable.Decode(105, 7724, 1);
        }
        public static string String106()
        {
            return StringTable.Cache[106] ?? StringTable.Decode(106, 7725, 1);
        }
        public static string String107()
        {
            return StringTable.Cache[107] ?? StringTable.Decode(107, 7726, 7);
        }
        public static string String108()
        {
            // Another one-byte span, at 7733, placed between the 7-byte String107 (7726 through
            // 7732) and the 12-byte String109 starting at 7734.
            return StringTable.Cache[108] ?? StringTable.Decode(108, 7733, 1);
        }
        public static string String109()
        {
            return StringTable.Cache[109] ?? StringTable.Decode(109, 7734, 12);
        }
        public static string String110()
        {
            return StringTable.Cache[110] ?? StringTable.Decode(110, 7746, 6);
        }
        public static string String111()
        {
            return StringTable.Cache[111] ?? StringTable.Decode(111, 7752, 4);
        }
        public static string String112()
        {
            return StringTable.Cache[112] ?? StringTable.Decode(112, 7756, 6);
        }
        public static string String113()
        {
            return StringTable.Cache[113] ?? StringTable.Decode(113, 7762, 11);
        }
        public static string String114()
        {
            return StringTable.Cache[114] ?? StringTable.Decode(114, 7773, 6);
        }
        public static string String115()
        {
            return StringTable.Cache[115] ?? StringTable.Decode(115, 7779, 6);
        }
        public static string String116()
        {
            return StringTable.Cache[116] ?? StringTable.Decode(116, 7785, 6);
        }
        public static string String117()
        {
            // 7791 + 39 = 7830. This is the longest span among String100 to String140.
            return StringTable.Cache[117] ?? StringTable.Decode(117, 7791, 39);
        }
        public static string String118()
        {
            return StringTable.Cache[118] ?? StringTable.Decode(118, 7830, 5);
        }
        public static string String119()
        {
            return StringTable.Cache[119] ?? StringTable.Decode(119, 7835, 16);
        }
        public static string String120()
        {
            return StringTable.Cache[120] ?? StringTable.Decode(120, 7851, 5);
        }
        public static string String121()
        {
            return StringTable.Cache[121] ?? StringTable.Decode(121, 7856, 20);
        }
        public static string String122()
        {
            return StringTable.Cache[122] ?? StringTable.Decode(122, 7876, 16);
        }
        public static string String123()
        {
            return StringTable.Cache[123] ?? StringTable.Decode(123, 7892, 14);
        }
        public static string String124()
        {
            return StringTable.Cache[124] ?? StringTable.Decode(124, 7906, 14);
        }
        public static string String125()
        {
            return StringTable.Cache[125] ?? StringTable.Decode(125, 7920, 16);
        }
        public static string String126()
        {
            return StringTable.Cache[126] ?? StringTable.Decode(126, 7936, 14);
        }
        public static string String127()
        {
            return StringTable.Cache[127] ?? StringTable.Decode(127, 7950, 15);
        }
        public static string String128()
        {
            return StringTable.Cache[128] ?? StringTable.Decode(128, 7965, 14);
        }
        public static string String129()
        {
            return StringTable.Cache[129] ?? StringTable.Decode(129, 7979, 15);
        }
        public static string String130()
        {
            // Offsets 7994 and 8012 each begin an 18-byte span. 7994 + 18 = 8012 and 8012 + 18 =
            // 8030.
            return StringTable.Cache[130] ?? StringTable.Decode(130, 7994, 18);
        }
        public static string String131()
        {
            return StringTable.Cache[131] ?? StringTable.Decode(131, 8012, 18);
        }
        public static string String132()
        {
            return StringTable.Cache[132] ?? StringTable.Decode(132, 8030, 14);
        }
        public static string String133()
        {
            return StringTable.Cache[133] ?? StringTable.Decode(133, 8044, 15);
        }
        public static string String134()
        {
            return StringTable.Cache[134] ?? StringTable.Decode(134, 8059, 15);
        }
        public static string String135()
        {
            return StringTable.Cache[135] ?? StringTable.Decode(135, 8074, 16);
        }
        public static string String136()
        {
            return StringTable.Cache[136] ?? StringTable.Decode(136, 8090, 12);
        }
        public static string String137()
        {
            return StringTable.Cache[137] ?? StringTable.Decode(137, 8102, 9);
        }
        public static string String138()
        {
            return StringTable.Cache[138] ?? StringTable.Decode(138, 8111, 9);
        }
        public static string String139()
        {
            return StringTable.Cache[139] ?? StringTable.Decode(139, 8120, 9);
        }
        public static string String140()
        {
            return StringTable.Cache[140] ?? StringTable.Decode(140, 8129, 10);
        }
        public static string String141()
        {
            // Begins a run of very short spans, String141 to String148, with lengths 1, 2, 1, 2,
            // 1, 2, 1 and 3. Together they cover bytes 8139 through 8151, 13 bytes in all.
            return StringTable.Cache[141] ?? StringTable.Decode(141, 8139, 1);
        }
        public static string String142()
        {
            return StringTable.Cache[142] ?? StringTable.Decode(142, 8140, 2);
        }
        public static string String143()
        {
            return StringTable.Cache[143] ?? StringTable.Decode(143, 8142, 1);
        }
        public static string String144()
        {
            return StringTable.Cache[144] ?? StringTable.Decode(144, 8143, 2);
        }
        public static string String145()
        {
            return StringTable.Cache[145] ?? StringTable.Decode(145, 8145, 1);
        }
        public static string String146()
        {
            return StringTable.Cache[146] ?? StringTable.Decode(146, 8146, 2);
        }
        public static string String147()
        {
            return StringTable.Cache[147] ?? StringTable.Decode(147, 8148, 1);
        }
        public static string String148()
        {
            // The 3-byte end of the short run: 8149 + 3 = 8152, where the 61-byte String149
            // starts.
            return StringTable.Cache[148] ?? StringTable.Decode(148, 8149, 3);
        }
        public static string String149()
        {
            // 8152 + 61 = 8213.
            return StringTable.Cache[149] ?? StringTable.Decode(149, 8152, 61);
        }
        public static string String150()
        {
            // 153 bytes, from 8213 through 8365. 8213 + 153 = 8366 starts String151.
            return StringTable.Cache[150] ?? StringTable.Decode(150, 8213, 153);
        }
        public static string String151()
        {
            return StringTable.Cache[151] ?? StringTable.Decode(151, 8366, 45);
        }
        public static string String152()
        {
            return StringTable.Cache[152] ?? StringTable.Decode(152, 8411, 18);
        }
        public static string String153()
        {
            return StringTable.Cache[153] ?? StringTable.Decode(153, 8429, 5);
        }
        public static string String154()
        {
            return StringTable.Cache[154] ?? StringTable.Decode(154, 8434, 1);
        }
        public static string String155()
        {
            return StringTable.Cache[155] ?? StringTable.Decode(155, 8435, 2);
        }
        public static string String156()
        {
            return StringTable.Cache[156] ?? StringTable.Decode(156, 8437, 4);
        }
        public static string String157()
        {
            return StringTable.Cache[157] ?? StringTable.Decode(157, 8441, 21);
        }
        public static string String158()
        {
            return StringTable.Cache[158] ?? StringTable.Decode(158, 8462, 4);
        }
        public static string String159()
        {
            return StringTable.Cache[159] ?? StringTable.Decode(159, 8466, 4);
        }
        public static string String160()
        {
            return StringTable.Cache[160] ?? StringTable.Decode(160, 8470, 2);
        }
        public static string String161()
        {
            return StringTable.Cache[161] ?? StringTable.Decode(161, 8472, 7);
        }
        public static string String162()
        {
            return StringTable.Cache[162] ?? StringTable.Decode(162, 8479, 10);
        }
        public static string String163()
        {
            return StringTable.Cache[163] ?? StringTable.Decode(163, 8489, 17);
        }
        public static string String164()
        {
            return StringTable.Cache[164] ?? StringTable.Decode(164, 8506, 10);
        }
        public static string String165()
        {
            return StringTable.Cache[165] ?? StringTable.Decode(165, 8516, 19);
        }
        public static string String166()
        {
            return StringTable.Cache[166] ?? StringTable.Decode(166, 8535, 5);
        }
        public static string String167()
        {
            return StringTable.Cache[167] ?? StringTable.Decode(167, 8540, 10);
        }
        public static string String168()
        {
            return StringTable.Cache[168] ?? StringTable.Decode(168, 8550, 5);
        }
        public static string String169()
        {
            return StringTable.Cache[169] ?? StringTable.Decode(169, 8555, 15);
        }
        public static string String170()
        {
            // 180 bytes, from 8570 through 8749, and 8570 + 180 = 8750. This is the longest span
            // among String140 to String180.
            return StringTable.Cache[170] ?? StringTable.Decode(170, 8570, 180);
        }
        public static string String171()
        {
            return StringTable.Cache[171] ?? StringTable.Decode(171, 8750, 7);
        }
        public static string String172()
        {
            return StringTable.Cache[172] ?? StringTable.Decode(172, 8757, 11);
        }
        public static string String173()
        {
            return StringTable.Cache[173] ?? StringTable.Decode(173, 8768, 48);
        }
        public static string String174()
        {
            // 173 bytes, from 8816 through 8988. 8816 + 173 = 8989, the start of String175.
            return StringTable.Cache[174] ?? StringTable.Decode(174, 8816, 173);
        }
        public static string String175()
        {
            return StringTable.Cache[175] ?? StringTable.Decode(175, 8989, 20);
        }
        public static string String176()
        {
            return StringTable.Cache[176] ?? StringTable.Decode(176, 9009, 28);
        }
        public static string String177()
        {
            return StringTable.Cache[177] ?? StringTable.Decode(177, 9037, 3);
        }
        public static string String178()
        {
            return StringTable.Cache[178] ?? StringTable.Decode(178, 9040, 7);
        }
        public static string String179()
        {
            return StringTable.Cache[179] ?? StringTable.Decode(179, 9047, 8);
        }
        public static string String180()
        {
            return StringTable.Cache[180] ?? StringTable.Decode(180, 9055, 3);
        }
        public static string String181()
        {
            return StringTable.Cache[181] ?? StringTable.Decode(181, 9058, 6);
        }
        public static string String182()
        {
            return StringTable.Cache[182] ?? StringTable.Decode(182, 9064, 5);
        }
        public static string String183()
        {
            return StringTable.Cache[183] ?? StringTable.Decode(183, 9069, 4);
        }
        public static string String184()
        {
            return StringTable.Cache[184] ?? StringTable.Decode(184, 9073, 4);
        }
        public static string String185()
        {
            return StringTable.Cache[185] ?? StringTable.Decode(185, 9077, 8);
        }
        public static string String186()
        {
            return StringTable.Cache[186] ?? StringTable.Decode(186, 9085, 4);
        }
        public static string String187()
        {
            return StringTable.Cache[187] ?? StringTable.Decode(187, 9089, 8);
        }
        public static string String188()
        {
            // The third-longest span after the 5923- and 487-byte ones: 333 bytes from 9097
            // through 9429. 9097 + 333 = 9430 starts String189.
            return StringTable.Cache[188] ?? StringTable.Decode(188, 9097, 333);
        }
        public static string String189()
        {
            return StringTable.Cache[189] ?? StringTable.Decode(189, 9430, 12);
        }
        public static string String190()
        {
            return StringTable.Cache[190] ?? StringTable.Decode(190, 9442, 11);
        }
        public static string String191()
        {
            return StringTable.Cache[191] ?? StringTable.Decode(191, 9453, 8);
        }
        public static string String192()
        {
            return StringTable.Cache[192] ?? StringTable.Decode(192, 9461, 13);
        }
        public static string String193()
        {
            return StringTable.Cache[193] ?? StringTable.Decode(193, 9474, 6);
        }
        public static string String194()
        {
            return StringTable.Cache[194] ?? StringTable.Decode(194, 9480, 5);
        }
        public static string String195()
        {
            // 9485 + 47 = 9532.
            return StringTable.Cache[195] ?? StringTable.Decode(195, 9485, 47);
        }
        public static string String196()
        {
            return StringTable.Cache[196] ?? StringTable.Decode(196, 9532, 18);
        }
        public static string String197()
        {
            return StringTable.Cache[197] ?? StringTable.Decode(197, 9550, 5);
        }
        public static string String198()
        {
            return StringTable.Cache[198] ?? StringTable.Decode(198, 9555, 9);
        }
        public static string String199()
        {
            return StringTable.Cache[199] ?? StringTable.Decode(199, 9564, 4);
        }
        public static string String200()
        {
            return StringTable.Cache[200] ?? StringTable.Decode(200, 9568, 8);
        }
        public static string String201()
        {
            return StringTable.Cache[201] ?? StringTable.Decode(201, 9576, 5);
        }
        public static string String202()
        {
            return StringTable.Cache[202] ?? StringTable.Decode(202, 9581, 16);
        }
        public static string String203()
        {
            return StringTable.Cache[203] ?? StringTable.Decode(203, 9597, 5);
        }
        public static string String204()
        {
            return StringTable.Cache[204] ?? StringTable.Decode(204, 9602, 13);
        }
        public static string String205()
        {
            // A one-byte span at 9615, followed by the 3-byte String206 at 9616 through 9618.
            return StringTable.Cache[205] ?? StringTable.Decode(205, 9615, 1);
        }
        public static string String206()
        {
            return StringTable.Cache[206] ?? StringTable.Decode(206, 9616, 3);
        }
        public static string String207()
        {
            // 9619 + 30 = 9649. This begins a long run, up to about String283, where most spans
            // are between 13 and 31 bytes.
            return StringTable.Cache[207] ?? StringTable.Decode(207, 9619, 30);
        }
        public static string String208()
        {
            return StringTable.Cache[208] ?? StringTable.Decode(208, 9649, 17);
        }
        public static string String209()
        {
            return StringTable.Cache[209] ?? StringTable.Decode(209, 9666, 16);
        }
        public static string String210()
        {
            return StringTable.Cache[210] ?? StringTable.Decode(210, 9682, 14);
        }
        public static string String211()
        {
            return StringTable.Cache[211] ?? StringTable.Decode(211, 9696, 24);
        }
        public static string String212()
        {
            return StringTable.Cache[212] ?? StringTable.Decode(212, 9720, 13);
        }
        public static string String213()
        {
            return StringTable.Cache[213] ?? StringTable.Decode(213, 9733, 15);
        }
        public static string String214()
        {
            return StringTable.Cache[214] ?? StringTable.Decode(214, 9748, 18);
        }
        public static string String215()
        {
            return StringTable.Cache[215] ?? StringTable.Decode(215, 9766, 25);
        }
        public static string String216()
        {
            return StringTable.Cache[216] ?? StringTable.Decode(216, 9791, 22);
        }
        public static string String217()
        {
            return StringTable.Cache[217] ?? StringTable.Decode(217, 9813, 25);
        }
        public static string String218()
        {
            return StringTable.Cache[218] ?? StringTable.Decode(218, 9838, 31);
        }
        public static string String219()
        {
            return StringTable.Cache[219] ?? StringTable.Decode(219, 9869, 17);
        }
        public static string String220()
        {
            return StringTable.Cache[220] ?? StringTable.Decode(220, 9886, 19);
        }
        public static string String221()
        {
            return StringTable.Cache[221] ?? StringTable.Decode(221, 9905, 20);
        }
        public static string String222()
        {
            return StringTable.Cache[222] ?? StringTable.Decode(222, 9925, 18);
        }
        public static string String223()
        {
            return StringTable.Cache[223] ?? StringTable.Decode(223, 9943, 14);
        }
        public static string String224()
        {
            return StringTable.Cache[224] ?? StringTable.Decode(224, 9957, 15);
        }
        public static string String225()
        {
            // 9972 + 30 = 10002.
            return StringTable.Cache[225] ?? StringTable.Decode(225, 9972, 30);
        }
        public static string String226()
        {
            return StringTable.Cache[226] ?? StringTable.Decode(226, 10002, 20);
        }
        public static string String227()
        {
            return StringTable.Cache[227] ?? StringTable.Decode(227, 10022, 15);
        }
        public static string String228()
        {
            return StringTable.Cache[228] ?? StringTable.Decode(228, 10037, 21);
        }
        public static string String229()
        {
            return StringTable.Cache[229] ?? StringTable.Decode(229, 10058, 16);
        }
        public static string String230()
        {
            return StringTable.Cache[230] ?? StringTable.Decode(230, 10074, 25);
        }
        public static string String231()
        {
            return StringTable.Cache[231] ?? StringTable.Decode(231, 10099, 14);
        }
        public static string String232()
        {
            return StringTable.Cache[232] ?? StringTable.Decode(232, 10113, 13);
        }
        public static string String233()
        {
            return StringTable.Cache[233] ?? StringTable.Decode(233, 10126, 16);
        }
        public static string String234()
        {
            return StringTable.Cache[234] ?? StringTable.Decode(234, 10142, 17);
        }
        public static string String235()
        {
            return StringTable.Cache[235] ?? StringTable.Decode(235, 10159, 18);
        }
        public static string String236()
        {
            return StringTable.Cache[236] ?? StringTable.Decode(236, 10177, 20);
        }
        public static string String237()
        {
            return StringTable.Cache[237] ?? StringTable.Decode(237, 10197, 28);
        }
        public static string String238()
        {
            return StringTable.Cache[238] ?? StringTable.Decode(238, 10225, 24);
        }
        public static string String239()
        {
            return StringTable.Cache[239] ?? StringTable.Decode(239, 10249, 21);
        }
        public static string String240()
        {
            return StringTable.Cache[240] ?? StringTable.Decode(240, 10270, 21);
        }
        public static string String241()
        {
            return StringTable.Cache[241] ?? StringTable.Decode(241, 10291, 20);
        }
        public static string String242()
        {
            return StringTable.Cache[242] ?? StringTable.Decode(242, 10311, 25);
        }
        public static string String243()
        {
            return StringTable.Cache[243] ?? StringTable.Decode(243, 10336, 19);
        }
        public static string String244()
        {
            return StringTable.Cache[244] ?? StringTable.Decode(244, 10355, 18);
        }
        public static string String245()
        {
            return StringTable.Cache[245] ?? StringTable.Decode(245, 10373, 21);
        }
        public static string String246()
        {
            // 10394 + 19 = 10413. An offset that is wrong by one byte shifts this text and
            // corrupts the spans on both sides, so offsets here must be kept exact.
            return StringTable.Cache[246] ?? StringTable.Decode(246, 10394, 19);
        }
        public static string String247()
        {
            return StringTable.Cache[247] ?? StringTable.Decode(247, 10413, 21);
        }
        public static string String248()
        {
            return StringTable.Cache[248] ?? StringTable.Decode(248, 10434, 21);
        }
        public static string String249()
        {
            return StringTable.Cache[249] ?? StringTable.Decode(249, 10455, 18);
        }
        public static string String250()
        {
            return StringTable.Cache[250] ?? StringTable.Decode(250, 10473, 24);
        }
        public static string String251()
        {
            return StringTable.Cache[251] ?? StringTable.Decode(251, 10497, 21);
        }
        public static string String252()
        {
            return StringTable.Cache[252] ?? StringTable.Decode(252, 10518, 24);
        }
        public static string String253()
        {
            return StringTable.Cache[253] ?? StringTable.Decode(253, 10542, 22);
        }
        public static string String254()
        {
            return StringTable.Cache[254] ?? StringTable.Decode(254, 10564, 18);
        }
        public static string String255()
        {
            return StringTable.Cache[255] ?? StringTable.Decode(255, 10582, 13);
        }
        public static string String256()
        {
            return StringTable.Cache[256] ?? StringTable.Decode(256, 10595, 19);
        }
        public static string String257()
        {
            return StringTable.Cache[257] ?? StringTable.Decode(257, 10614, 17);
        }
        public static string String258()
        {
            return StringTable.Cache[258] ?? StringTable.Decode(258, 10631, 20);
        }
        public static string String259()
        {
            return StringTable.Cache[259] ?? StringTable.Decode(259, 10651, 13);
        }
        public static string String260()
        {
            return StringTable.Cache[260] ?? StringTable.Decode(260, 10664, 19);
        }
        public static string String261()
        {
            return StringTable.Cache[261] ?? StringTable.Decode(261, 10683, 23);
        }
        public static string String262()
        {
            return StringTable.Cache[262] ?? StringTable.Decode(262, 10706, 13);
        }
        public static string String263()
        {
            return StringTable.Cache[263] ?? StringTable.Decode(263, 10719, 25);
        }
        public static string String264()
        {
            // 10744 + 26 = 10770.
            return StringTable.Cache[264] ?? StringTable.Decode(264, 10744, 26);
        }
        public static string String265()
        {
            return StringTable.Cache[265] ?? StringTable.Decode(265, 10770, 23);
        }
        public static string String266()
        {
            return StringTable.Cache[266] ?? StringTable.Decode(266, 10793, 16);
        }
        public static string String267()
        {
            return StringTable.Cache[267] ?? StringTable.Decode(267, 10809, 17);
        }
        public static string String268()
        {
            return StringTable.Cache[268] ?? StringTable.Decode(268, 10826, 19);
        }
        public static string String269()
        {
            return StringTable.Cache[269] ?? StringTable.Decode(269, 10845, 23);
        }
        public static string String270()
        {
            return StringTable.Cache[270] ?? StringTable.Decode(270, 10868, 21);
        }
        public static string String271()
        {
            return StringTable.Cache[271] ?? StringTable.Decode(271, 10889, 22);
        }
        public static string String272()
        {
            return StringTable.Cache[272] ?? StringTable.Decode(272, 10911, 20);
        }
        public static string String273()
        {
            return StringTable.Cache[273] ?? StringTable.Decode(273, 10931, 21);
        }
        public static string String274()
        {
            return StringTable.Cache[274] ?? StringTable.Decode(274, 10952, 19);
        }
        public static string String275()
        {
            return StringTable.Cache[275] ?? StringTable.Decode(275, 10971, 18);
        }
        public static string String276()
        {
            // 10989 + 29 = 11018. At 29 bytes, this is the longest span in the run of
            // medium-length entries.
            return StringTable.Cache[276] ?? StringTable.Decode(276, 10989, 29);
        }
        public static string String277()
        {
            return StringTable.Cache[277] ?? StringTable.Decode(277, 11018, 12);
        }
        public static string String278()
        {
            return StringTable.Cache[278] ?? StringTable.Decode(278, 11030, 15);
        }
        public static string String279()
        {
            return StringTable.Cache[279] ?? StringTable.Decode(279, 11045, 21);
        }
        public static string String280()
        {
            return StringTable.Cache[280] ?? StringTable.Decode(280, 11066, 19);
        }
        public static string String281()
        {
            return StringTable.Cache[281] ?? StringTable.Decode(281, 11085, 20);
        }
        public static string String282()
        {
            return StringTable.Cache[282] ?? StringTable.Decode(282, 11105, 22);
        }
        public static string String283()
        {
            return StringTable.Cache[283] ?? StringTable.Decode(283, 11127, 15);
        }
        public static string String284()
        {
            return StringTable.Cache[284] ?? StringTable.Decode(284, 11142, 13);
        }
        public static string String285()
        {
            return StringTable.Cache[285] ?? StringTable.Decode(285, 11155, 7);
        }
        public static string String286()
        {
            return StringTable.Cache[286] ?? StringTable.Decode(286, 11162, 12);
        }
        public static string String287()
        {
            return StringTable.Cache[287] ?? StringTable.Decode(287, 11174, 16);
        }
        public static string String288()
        {
            return StringTable.Cache[288] ?? StringTable.Decode(288, 11190, 22);
        }
        public static string String289()
        {
            return StringTable.Cache[289] ?? StringTable.Decode(289, 11212, 8);
        }
        public static string String290()
        {
            return StringTable.Cache[290] ?? StringTable.Decode(290, 11220, 8);
        }
        public static string String291()
        {
            return StringTable.Cache[291] ?? StringTable.Decode(291, 11228, 5);
        }
        public static string String292()
        {
            return StringTable.Cache[292] ?? StringTable.Decode(292, 11233, 6);
        }
        public static string String293()
        {
            return StringTable.Cache[293] ?? StringTable.Decode(293, 11239, 6);
        }
        public static string String294()
        {
            // 69 bytes, from 11245 through 11313. 11245 + 69 = 11314, where the 5-byte String295
            // begins.
            return StringTable.Cache[294] ?? StringTable.Decode(294, 11245, 69);
        }
        public static string String295()
        {
            return StringTable.Cache[295] ?? StringTable.Decode(295, 11314, 5);
        }
        public static string String296()
        {
            return StringTable.Cache[296] ?? StringTable.Decode(296, 11319, 6);
        }
        public static string String297()
        {
            return StringTable.Cache[297] ?? StringTable.Decode(297, 11325, 6);
        }
        public static string String298()
        {
            return StringTable.Cache[298] ?? StringTable.Decode(298, 11331, 4);
        }
        public static string String299()
        {
            return StringTable.Cache[299] ?? StringTable.Decode(299, 11335, 5);
        }
        public static string String300()
        {
            return StringTable.Cache[300] ?? StringTable.Decode(300, 11340, 5);
        }
        public static string String301()
        {
            // 11345 + 23 = 11368.
            return StringTable.Cache[301] ?? StringTable.Decode(301, 11345, 23);
        }
        public static string String302()
        {
            return StringTable.Cache[302] ?? StringTable.Decode(302, 11368, 5);
        }
        public static string String303()
        {
            return StringTable.Cache[303] ?? StringTable.Decode(303, 11373, 25);
        }
        public static string String304()
        {
            return StringTable.Cache[304] ?? StringTable.Decode(304, 11398, 12);
        }
        public static string String305()
        {
            return StringTable.Cache[305] ?? StringTable.Decode(305, 11410, 9);
        }
        public static string String306()
        {
            return StringTable.Cache[306] ?? StringTable.Decode(306, 11419, 9);
        }
        public static string String307()
        {
            return StringTable.Cache[307] ?? StringTable.Decode(307, 11428, 11);
        }
        public static string String308()
        {
            return StringTable.Cache[308] ?? StringTable.Decode(308, 11439, 10);
        }
        public static string String309()
        {
            return StringTable.Cache[309] ?? StringTable.Decode(309, 11449, 18);
        }
        public static string String310()
        {
            return StringTable.Cache[310] ?? StringTable.Decode(310, 11467, 21);
        }
        public static string String311()
        {
            return StringTable.Cache[311] ?? StringTable.Decode(311, 11488, 12);
        }
        public static string String312()
        {
            return StringTable.Cache[312] ?? StringTable.Decode(312, 11500, 20);
        }
        public static string String313()
        {
            return StringTable.Cache[313] ?? StringTable.Decode(313, 11520, 11);
        }
        public static string String314()
        {
            return StringTable.Cache[314] ?? StringTable.Decode(314, 11531, 21);
        }
        public static string String315()
        {
            return StringTable.Cache[315] ?? StringTable.Decode(315, 11552, 12);
        }
        public static string String316()
        {
            return StringTable.Cache[316] ?? StringTable.Decode(316, 11564, 21);
        }
        public static string String317()
        {
            return StringTable.Cache[317] ?? StringTable.Decode(317, 11585, 12);
        }
        public static string String318()
        {
            return StringTable.Cache[318] ?? StringTable.Decode(318, 11597, 10);
        }
        public static string String319()
        {
            return StringTable.Cache[319] ?? StringTable.Decode(319, 11607, 9);
        }
        public static string String320()
        {
            return StringTable.Cache[320] ?? StringTable.Decode(320, 11616, 10);
        }
        public static string String321()
        {
            // A one-byte span at 11626. String322 takes the next 14 bytes from 11627.
            return StringTable.Cache[321] ?? StringTable.Decode(321, 11626, 1);
        }
        public static string String322()
        {
            return StringTable.Cache[322] ?? StringTable.Decode(322, 11627, 14);
        }
        public static string String323()
        {
            return StringTable.Cache[323] ?? StringTable.Decode(323, 11641, 16);
        }
        public static string String324()
        {
            return StringTable.Cache[324] ?? StringTable.Decode(324, 11657, 7);
        }
        public static string String325()
        {
            // A one-byte span at 11664. It sits between the 7-byte String324 (11657 through 11663)
            // and the 5-byte String326 at 11665.
            return StringTable.Cache[325] ?? StringTable.Decode(325, 11664, 1);
        }
        public static string String326()
        {
            return StringTable.Cache[326] ?? StringTable.Decode(326, 11665, 5);
        }
        public static string String327()
        {
            return StringTable.Cache[327] ?? StringTable.Decode(327, 11670, 13);
        }
        public static string String328()
        {
            return StringTable.Cache[328] ?? StringTable.Decode(328, 11683, 10);
        }
        public static string String329()
        {
            return StringTable.Cache[329] ?? StringTable.Decode(329, 11693, 14);
        }
        public static string String330()
        {
            return StringTable.Cache[330] ?? StringTable.Decode(330, 11707, 18);
        }
        public static string String331()
        {
            return StringTable.Cache[331] ?? StringTable.Decode(331, 11725, 10);
        }
        public static string String332()
        {
            return StringTable.Cache[332] ?? StringTable.Decode(332, 11735, 10);
        }
        public static string String333()
        {
            // 11745 + 32 = 11777.
            return StringTable.Cache[333] ?? StringTable.Decode(333, 11745, 32);
        }
        public static string String334()
        {
            return StringTable.Cache[334] ?? StringTable.Decode(334, 11777, 10);
        }
        public static string String335()
        {
            return StringTable.Cache[335] ?? StringTable.Decode(335, 11787, 26);
        }
        public static string String336()
        {
            return StringTable.Cache[336] ?? StringTable.Decode(336, 11813, 12);
        }
        public static string String337()
        {
            return StringTable.Cache[337] ?? StringTable.Decode(337, 11825, 6);
        }
        public static string String338()
        {
            return StringTable.Cache[338] ?? StringTable.Decode(338, 11831, 28);
        }
        public static string String339()
        {
            return StringTable.Cache[339] ?? StringTable.Decode(339, 11859, 11);
        }
        public static string String340()
        {
            return StringTable.Cache[340] ?? StringTable.Decode(340, 11870, 9);
        }
        public static string String341()
        {
            // Starts a stretch where one-byte spans alternate with longer ones. Single bytes sit
            // at 11879, 11901, 11913, 11935 and 11960, each belonging to its own accessor and
            // slot.
            return StringTable.Cache[341] ?? StringTable.Decode(341, 11879, 1);
        }
        public static string String342()
        {
            return StringTable.Cache[342] ?? StringTable.Decode(342, 11880, 8);
        }
        public static string String343()
        {
            return StringTable.Cache[343] ?? StringTable.Decode(343, 11888, 13);
        }
        public static string String344()
        {
            return StringTable.Cache[344] ?? StringTable.Decode(344, 11901, 1);
        }
        public static string String345()
        {
            return StringTable.Cache[345] ?? StringTable.Decode(345, 11902, 11);
        }
        public static string String346()
        {
            // 11913 + 1 = 11914. The 10-byte String347 follows and ends at 11923.
            return StringTable.Cache[346] ?? StringTable.Decode(346, 11913, 1);
        }
        public static string String347()
        {
            return StringTable.Cache[347] ?? StringTable.Decode(347, 11914, 10);
        }
        public static string String348()
        {
            return StringTable.Cache[348] ?? StringTable.Decode(348, 11924, 11);
        }
        public static string String349()
        {
            return StringTable.Cache[349] ?? StringTable.Decode(349, 11935, 1);
        }
        public static string String350()
        {
            return StringTable.Cache[350] ?? StringTable.Decode(350, 11936, 10);
        }
        public static string String351()
        {
            return StringTable.Cache[351] ?? StringTable.Decode(351, 11946, 14);
        }
        public static string String352()
        {
            // The last of that stretch of single bytes, at 11960. 11960 + 1 = 11961 starts
            // String353.
            return StringTable.Cache[352] ?? StringTable.Decode(352, 11960, 1);
        }
        public static string String353()
        {
            return StringTable.Cache[353] ?? StringTable.Decode(353, 11961, 13);
        }
        public static string String354()
        {
            return StringTable.Cache[354] ?? StringTable.Decode(354, 11974, 15);
        }
        public static string String355()
        {
            return StringTable.Cache[355] ?? StringTable.Decode(355, 11989, 16);
        }
        public static string String356()
        {
            // 12005 + 36 = 12041.
            return StringTable.Cache[356] ?? StringTable.Decode(356, 12005, 36);
        }
        public static string String357()
        {
            return StringTable.Cache[357] ?? StringTable.Decode(357, 12041, 12);
        }
        public static string String358()
        {
            return StringTable.Cache[358] ?? StringTable.Decode(358, 12053, 15);
        }
        public static string String359()
        {
            return StringTable.Cache[359] ?? StringTable.Decode(359, 12068, 15);
        }
        public static string String360()
        {
            return StringTable.Cache[360] ?? StringTable.Decode(360, 12083, 14);
        }
        public static string String361()
        {
            return StringTable.Cache[361] ?? StringTable.Decode(361, 12097, 15);
        }
        public static string String362()
        {
            return StringTable.Cache[362] ?? StringTable.Decode(362, 12112, 17);
        }
        public static string String363()
        {
            return StringTable.Cache[363] ?? StringTable.Decode(363, 12129, 16);
        }
        public static string String364()
        {
            // 12145 + 29 = 12174.
            return StringTable.Cache[364] ?? StringTable.Decode(364, 12145, 29);
        }
        public static string String365()
        {
            return StringTable.Cache[365] ?? StringTable.Decode(365, 12174, 16);
        }
        public static string String366()
        {
            return StringTable.Cache[366] ?? StringTable.Decode(366, 12190, 12);
        }
        public static string String367()
        {
            return StringTable.Cache[367] ?? StringTable.Decode(367, 12202, 10);
        }
        public static string String368()
        {
            return StringTable.Cache[368] ?? StringTable.Decode(368, 12212, 11);
        }
        public static string String369()
        {
            return StringTable.Cache[369] ?? StringTable.Decode(369, 12223, 12);
        }
        public static string String370()
        {
            return StringTable.Cache[370] ?? StringTable.Decode(370, 12235, 15);
        }
        public static string String371()
        {
            return StringTable.Cache[371] ?? StringTable.Decode(371, 12250, 11);
        }
        public static string String372()
        {
            return StringTable.Cache[372] ?? StringTable.Decode(372, 12261, 13);
        }
        public static string String373()
        {
            return StringTable.Cache[373] ?? StringTable.Decode(373, 12274, 16);
        }
        public static string String374()
        {
            return StringTable.Cache[374] ?? StringTable.Decode(374, 12290, 21);
        }
        public static string String375()
        {
            return StringTable.Cache[375] ?? StringTable.Decode(375, 12311, 5);
        }
        public static string String376()
        {
            return StringTable.Cache[376] ?? StringTable.Decode(376, 12316, 19);
        }
        public static string String377()
        {
            return StringTable.Cache[377] ?? StringTable.Decode(377, 12335, 12);
        }
        public static string String378()
        {
            return StringTable.Cache[378] ?? StringTable.Decode(378, 12347, 11);
        }
        public static string String379()
        {
            return StringTable.Cache[379] ?? StringTable.Decode(379, 12358, 9);
        }
        public static string String380()
        {
            return StringTable.Cache[380] ?? StringTable.Decode(380, 12367, 12);
        }
        public static string String381()
        {
            return StringTable.Cache[381] ?? StringTable.Decode(381, 12379, 16);
        }
        public static string String382()
        {
            return StringTable.Cache[382] ?? StringTable.Decode(382, 12395, 12);
        }
        public static string String383()
        {
            // 12407 + 24 = 12431.
            return StringTable.Cache[383] ?? StringTable.Decode(383, 12407, 24);
        }
        public static string String384()
        {
            return StringTable.Cache[384] ?? StringTable.Decode(384, 12431, 12);
        }
        public static string String385()
        {
            return StringTable.Cache[385] ?? StringTable.Decode(385, 12443, 11);
        }
        public static string String386()
        {
            return StringTable.Cache[386] ?? StringTable.Decode(386, 12454, 12);
        }
        public static string String387()
        {
            return StringTable.Cache[387] ?? StringTable.Decode(387, 12466, 7);
        }
        public static string String388()
        {
            return StringTable.Cache[388] ?? StringTable.Decode(388, 12473, 19);
        }
        public static string String389()
        {
            // A 3-byte span, 12492 through 12494. Three bytes can hold one three-byte character or
            // up to three ASCII characters.
            return StringTable.Cache[389] ?? StringTable.Decode(389, 12492, 3);
        }
        public static string String390()
        {
            return StringTable.Cache[390] ?? StringTable.Decode(390, 12495, 9);
        }
        public static string String391()
        {
            return StringTable.Cache[391] ?? StringTable.Decode(391, 12504, 6);
        }
        public static string String392()
        {
            return StringTable.Cache[392] ?? StringTable.Decode(392, 12510, 14);
        }
        public static string String393()
        {
            return StringTable.Cache[393] ?? StringTable.Decode(393, 12524, 26);
        }
        public static string String394()
        {
            return StringTable.Cache[394] ?? StringTable.Decode(394, 12550, 4);
        }
        public static string String395()
        {
            return StringTable.Cache[395] ?? StringTable.Decode(395, 12554, 4);
        }
        public static string String396()
        {
            // 12558 + 22 = 12580.
            return StringTable.Cache[396] ?? StringTable.Decode(396, 12558, 22);
        }
        public static string String397()
        {
            return StringTable.Cache[397] ?? StringTable.Decode(397, 12580, 7);
        }
        public static string String398()
        {
            return StringTable.Cache[398] ?? StringTable.Decode(398, 12587, 12);
        }
        public static string String399()
        {
            return StringTable.Cache[399] ?? StringTable.Decode(399, 12599, 19);
        }
        public static string String400()
        {
            return StringTable.Cache[400] ?? StringTable.Decode(400, 12618, 14);
        }
        public static string String401()
        {
            return StringTable.Cache[401] ?? StringTable.Decode(401, 12632, 12);
        }
        public static string String402()
        {
            return StringTable.Cache[402] ?? StringTable.Decode(402, 12644, 12);
        }
        public static string String403()
        {
            // 12656 + 37 = 12693.
            return StringTable.Cache[403] ?? StringTable.Decode(403, 12656, 37);
        }
        public static string String404()
        {
            return StringTable.Cache[404] ?? StringTable.Decode(404, 12693, 9);
        }
        public static string String405()
        {
            // 55 bytes, from 12702 through 12756, and 12702 + 55 = 12757. This is the longest span
            // among String380 to String413.
            return StringTable.Cache[405] ?? StringTable.Decode(405, 12702, 55);
        }
        public static string String406()
        {
            return StringTable.Cache[406] ?? StringTable.Decode(406, 12757, 4);
        }
        public static string String407()
        {
            return StringTable.Cache[407] ?? StringTable.Decode(407, 12761, 6);
        }
        public static string String408()
        {
            return StringTable.Cache[408] ?? StringTable.Decode(408, 12767, 21);
        }
        public static string String409()
        {
            return StringTable.Cache[409] ?? StringTable.Decode(409, 12788, 12);
        }
        public static string String410()
        {
            return StringTable.Cache[410] ?? StringTable.Decode(410, 12800, 14);
        }
        public static string String411()
        {
            return StringTable.Cache[411] ?? StringTable.Decode(411, 12814, 13);
        }
        public static string String412()
        {
            // 12827 + 37 = 12864, where the final span begins.
            return StringTable.Cache[412] ?? StringTable.Decode(412, 12827, 37);
        }
        public static string String413()
        {
            // The last span, bytes 12864 through 12884, so Data needs at least 12864 + 21 = 12885
            // bytes. If Data is shorter, only the accessors whose spans run past its end throw;
            // earlier ones still convert normally. Cache index 413 is the highest slot used, so
            // Cache needs 414 slots.
            return StringTable.Cache[413] ?? StringTable.Decode(413, 12864, 21);
        }
    }
}
