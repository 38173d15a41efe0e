/*
 * Gives each string slot from 2149 to 2420 of the shared CachedStrings table its own static
 * accessor, 272 in all, as one part of the partial StringTable class. An accessor reads its slot
 * first and calls DecodeString only when that slot holds null, passing the slot index and then two
 * numbers. In the runs traced below, each accessor's second number equals the previous accessor's
 * second number plus its third, so the pairs sit end to end like start and length values.
 * CachedStrings and DecodeString belong to the whole class, so indexes and numbers here must stay
 * consistent with them.
 */
namespace App.Resources
{
	internal partial class StringTable
	{
		/// <summary>
		/// Returns the slot 2149 entry as soon as it is non-null; otherwise the result is whatever
		/// DecodeString(2149, 47273, 33) returns. The chain starts here: 47273 + 33 = 47306, the
		/// start the next accessor passes.
		/// </summary>
		public static string CachedString2149() => CachedStrings[2149] ?? DecodeString(2149, 47273, 33);
		/// <summary>
		/// Length 9 after 47306 gives 47315, the next accessor's start. Changing one length without
		/// shifting every later start would leave neighbouring ranges overlapping or with a gap
		/// between them.
		/// </summary>
		public static string CachedString2150() => CachedStrings[2150] ?? DecodeString(2150, 47306, 9);
		/// <summary>
		/// The slot index, the first DecodeString argument and the number in the method name are
		/// the same in each accessor here, so copying a line and editing only one of them would
		/// read one slot but pass another index.
		/// </summary>
		public static string CachedString2151() => CachedStrings[2151] ?? DecodeString(2151, 47315, 44);
		public static string CachedString2152() => CachedStrings[2152] ?? DecodeString(2152, 47359, 18);
		public static string CachedString2153() => CachedStrings[2153] ?? DecodeString(2153, 47377, 28);
		public static string CachedString2154() => CachedStrings[2154] ?? DecodeString(2154, 47405, 20);
		public static string CachedString2155() => CachedStrings[2155] ?? DecodeString(2155, 47425, 36);
		public static string CachedString2156() => CachedStrings[2156] ?? DecodeString(2156, 47461, 26);
		public static string CachedString2157() => CachedStrings[2157] ?? DecodeString(2157, 47487, 35);
		public static string CachedString2158() => CachedStrings[2158] ?? DecodeString(2158, 47522, 13);
		/// <summary>
		/// This accessor only reads CachedStrings[2159] and never writes it. Whether a later call
		/// skips DecodeString therefore depends on the slot being filled by other code in the
		/// class, not by this line.
		/// </summary>
		public static string CachedString2159() => CachedStrings[2159] ?? DecodeString(2159, 47535, 41);
		public static string CachedString2160() => CachedStrings[2160] ?? DecodeString(2160, 47576, 30);
		public static string CachedString2161() => CachedStrings[2161] ?? DecodeString(2161, 47606, 37);
		public static string CachedString2162() => CachedStrings[2162] ?? DecodeString(2162, 47643, 25);
		public static string CachedString2163() => CachedStrings[2163] ?? DecodeString(2163, 47668, 38);
		/// <summary>
		/// 11 from 47706 puts the next start at 47717, which then takes 33 and leads to 47750.
		/// </summary>
		public static string CachedString2164() => CachedStrings[2164] ?? DecodeString(2164, 47706, 11);
		public static string CachedString2165() => CachedStrings[2165] ?? DecodeString(2165, 47717, 33);
		/// <summary>
		/// Like 2151, this span is 44 long, but it starts at 47750 rather than 47315. Equal lengths
		/// do not mean shared data, and the chain continues at 47750 + 44 = 47794.
		/// </summary>
		public static string CachedString2166() => CachedStrings[2166] ?? DecodeString(2166, 47750, 44);
		public static string CachedString2167() => CachedStrings[2167] ?? DecodeString(2167, 47794, 28);
		public static string CachedString2168() => CachedStrings[2168] ?? DecodeString(2168, 47822, 40);
		public static string CachedString2169() => CachedStrings[2169] ?? DecodeString(2169, 47862, 14);
		/// <summary>
		/// Begins a run of eight accessors, 2170 through 2177, that all pass length 18, so their
		/// starts climb in steps of 18: 47876, 47894, 47912 and on up to 48002.
		/// </summary>
		public static string CachedString2170() => CachedStrings[2170] ?? DecodeString(2170, 47876, 18);
		public static string CachedString2171() => CachedStrings[2171] ?? DecodeString(2171, 47894, 18);
		public static string CachedString2172() => CachedStrings[2172] ?? DecodeString(2172, 47912, 18);
		public static string CachedString2173() => CachedStrings[2173] ?? DecodeString(2173, 47930, 18);
		public static string CachedString2174() => CachedStrings[2174] ?? DecodeString(2174, 47948, 18);
		public static string CachedString2175() => CachedStrings[2175] ?? DecodeString(2175, 47966, 18);
		public static string CachedString2176() => CachedStrings[2176] ?? DecodeString(2176, 47984, 18);
		public static string CachedString2177() => CachedStrings[2177] ?? DecodeString(2177, 48002, 18);
		/// <summary>
		/// The run of 18s ends with a length of 15 at 48020, so slot 2179 starts at 48035 rather
		/// than the 48038 another 18 would give.
		/// </summary>
		public static string CachedString2178() => CachedStrings[2178] ?? DecodeString(2178, 48020, 15);
		public static string CachedString2179() => CachedStrings[2179] ?? DecodeString(2179, 48035, 18);
		public static string CachedString2180() => CachedStrings[2180] ?? DecodeString(2180, 48053, 13);
		public static string CachedString2181() => CachedStrings[2181] ?? DecodeString(2181, 48066, 12);
		public static string CachedString2182() => CachedStrings[2182] ?? DecodeString(2182, 48078, 13);
		public static string CachedString2183() => CachedStrings[2183] ?? DecodeString(2183, 48091, 15);
		public static string CachedString2184() => CachedStrings[2184] ?? DecodeString(2184, 48106, 18);
		/// <summary>
		/// A short span of 5 from 48124 places the next accessor at 48129, which then takes 9 and
		/// leads to 48138.
		/// </summary>
		public static string CachedString2185() => CachedStrings[2185] ?? DecodeString(2185, 48124, 5);
		public static string CachedString2186() => CachedStrings[2186] ?? DecodeString(2186, 48129, 9);
		/// <summary>
		/// Slots 2187 to 2189 each take 24, then 2190 takes 17 and 2191 takes 9. Traced from 48138:
		/// +24 gives 48162, +24 gives 48186, +24 gives 48210, +17 gives 48227 and +9 gives 48236.
		/// </summary>
		public static string CachedString2187() => CachedStrings[2187] ?? DecodeString(2187, 48138, 24);
		public static string CachedString2188() => CachedStrings[2188] ?? DecodeString(2188, 48162, 24);
		public static string CachedString2189() => CachedStrings[2189] ?? DecodeString(2189, 48186, 24);
		public static string CachedString2190() => CachedStrings[2190] ?? DecodeString(2190, 48210, 17);
		public static string CachedString2191() => CachedStrings[2191] ?? DecodeString(2191, 48227, 9);
		/// <summary>
		/// From here through 2201, lengths alternate 24 and 17. From 48236 the starts run 48260,
		/// 48277, 48301, 48318 and on to 48424.
		/// </summary>
		public static string CachedString2192() => CachedStrings[2192] ?? DecodeString(2192, 48236, 24);
		public static string CachedString2193() => CachedStrings[2193] ?? DecodeString(2193, 48260, 17);
		public static string CachedString2194() => CachedStrings[2194] ?? DecodeString(2194, 48277, 24);
		public static string CachedString2195() => CachedStrings[2195] ?? DecodeString(2195, 48301, 17);
		public static string CachedString2196() => CachedStrings[2196] ?? DecodeString(2196, 48318, 24);
		public static string CachedString2197() => CachedStrings[2197] ?? DecodeString(2197, 48342, 17);
		public static string CachedString2198() => CachedStrings[2198] ?? DecodeString(2198, 48359, 24);
		public static string CachedString2199() => CachedStrings[2199] ?? DecodeString(2199, 48383, 17);
		public static string CachedString2200() => CachedStrings[2200] ?? DecodeString(2200, 48400, 24);
		public static string CachedString2201() => CachedStrings[2201] ?? DecodeString(2201, 48424, 17);
		/// <summary>
		/// A 17 follows a 17, which ends the alternation. 48441 + 17 = 48458 is where 2203 begins.
		/// </summary>
		public static string CachedString2202() => CachedStrings[2202] ?? DecodeString(2202, 48441, 17);
		public static string CachedString2203() => CachedStrings[2203] ?? DecodeString(2203, 48458, 20);
		public static string CachedString2204() => CachedStrings[2204] ?? DecodeString(2204, 48478, 11);
		public static string CachedString2205() => CachedStrings[2205] ?? DecodeString(2205, 48489, 20);
		public static string CachedString2206() => CachedStrings[2206] ?? DecodeString(2206, 48509, 5);
		public static string CachedString2207() => CachedStrings[2207] ?? DecodeString(2207, 48514, 14);
		public static string CachedString2208() => CachedStrings[2208] ?? DecodeString(2208, 48528, 18);
		public static string CachedString2209() => CachedStrings[2209] ?? DecodeString(2209, 48546, 14);
		public static string CachedString2210() => CachedStrings[2210] ?? DecodeString(2210, 48560, 17);
		public static string CachedString2211() => CachedStrings[2211] ?? DecodeString(2211, 48577, 27);
		/// <summary>
		/// Slots 2212 to 2214 each pass length 11, starting at 48604, 48615 and 48626. Their starts
		/// differ, so despite equal sizes they name three separate ranges.
		/// </summary>
		public static string CachedString2212() => CachedStrings[2212] ?? DecodeString(2212, 48604, 11);
		public static string CachedString2213() => CachedStrings[2213] ?? DecodeString(2213, 48615, 11);
		public static string CachedString2214() => CachedStrings[2214] ?? DecodeString(2214, 48626, 11);
		public static string CachedString2215() => CachedStrings[2215] ?? DecodeString(2215, 48637, 13);
		public static string CachedString2216() => CachedStrings[2216] ?? DecodeString(2216, 48650, 17);
		public static string CachedString2217() => CachedStrings[2217] ?? DecodeString(2217, 48667, 23);
		public static string CachedString2218() => CachedStrings[2218] ?? DecodeString(2218, 48690, 18);
		public static string CachedString2219() => CachedStrings[2219] ?? DecodeString(2219, 48708, 9);
		public static string CachedString2220() => CachedStrings[2220] ?? DecodeString(2220, 48717, 15);
		public static string CachedString2221() => CachedStrings[2221] ?? DecodeString(2221, 48732, 20);
		/// <summary>
		/// 25 from 48752 gives 48777, and the next 26 gives 48803. Adjacent lengths differ by one
		/// here, so a slip of one in either would shift every later start by one.
		/// </summary>
		public static string CachedString2222() => CachedStrings[2222] ?? DecodeString(2222, 48752, 25);
		public static string CachedString2223() => CachedStrings[2223] ?? DecodeString(2223, 48777, 26);
		public static string CachedString2224() => CachedStrings[2224] ?? DecodeString(2224, 48803, 13);
		public static string CachedString2225() => CachedStrings[2225] ?? DecodeString(2225, 48816, 19);
		public static string CachedString2226() => CachedStrings[2226] ?? DecodeString(2226, 48835, 20);
		public static string CachedString2227() => CachedStrings[2227] ?? DecodeString(2227, 48855, 16);
		public static string CachedString2228() => CachedStrings[2228] ?? DecodeString(2228, 48871, 26);
		public static string CachedString2229() => CachedStrings[2229] ?? DecodeString(2229, 48897, 10);
		public static string CachedString2230() => CachedStrings[2230] ?? DecodeString(2230, 48907, 16);
		public static string CachedString2231() => CachedStrings[2231] ?? DecodeString(2231, 48923, 17);
		public static string CachedString2232() => CachedStrings[2232] ?? DecodeString(2232, 48940, 16);
		public static string CachedString2233() => CachedStrings[2233] ?? DecodeString(2233, 48956, 36);
		public static string CachedString2234() => CachedStrings[2234] ?? DecodeString(2234, 48992, 23);
		public static string CachedString2235() => CachedStrings[2235] ?? DecodeString(2235, 49015, 13);
		/// <summary>
		/// Longer spans begin here: 51 at 49028, then 72 and 67. The chain runs 49028 to 49079 to
		/// 49151 to 49218.
		/// </summary>
		public static string CachedString2236() => CachedStrings[2236] ?? DecodeString(2236, 49028, 51);
		public static string CachedString2237() => CachedStrings[2237] ?? DecodeString(2237, 49079, 72);
		public static string CachedString2238() => CachedStrings[2238] ?? DecodeString(2238, 49151, 67);
		public static string CachedString2239() => CachedStrings[2239] ?? DecodeString(2239, 49218, 26);
		public static string CachedString2240() => CachedStrings[2240] ?? DecodeString(2240, 49244, 23);
		public static string CachedString2241() => CachedStrings[2241] ?? DecodeString(2241, 49267, 8);
		public static string CachedString2242() => CachedStrings[2242] ?? DecodeString(2242, 49275, 17);
		/// <summary>
		/// 14 from 49292 gives 49306, then 18 gives 49324. The same start-plus-length rule holds
		/// through this stretch of shorter spans.
		/// </summary>
		public static string CachedString2243() => CachedStrings[2243] ?? DecodeString(2243, 49292, 14);
		public static string CachedString2244() => CachedStrings[2244] ?? DecodeString(2244, 49306, 18);
		public static string CachedString2245() => CachedStrings[2245] ?? DecodeString(2245, 49324, 17);
		public static string CachedString2246() => CachedStrings[2246] ?? DecodeString(2246, 49341, 24);
		public static string CachedString2247() => CachedStrings[2247] ?? DecodeString(2247, 49365, 17);
		public static string CachedString2248() => CachedStrings[2248] ?? DecodeString(2248, 49382, 13);
		public static string CachedString2249() => CachedStrings[2249] ?? DecodeString(2249, 49395, 16);
		public static string CachedString2250() => CachedStrings[2250] ?? DecodeString(2250, 49411, 12);
		public static string CachedString2251() => CachedStrings[2251] ?? DecodeString(2251, 49423, 24);
		public static string CachedString2252() => CachedStrings[2252] ?? DecodeString(2252, 49447, 22);
		public static string CachedString2253() => CachedStrings[2253] ?? DecodeString(2253, 49469, 10);
		public static string CachedString2254() => CachedStrings[2254] ?? DecodeString(2254, 49479, 15);
		public static string CachedString2255() => CachedStrings[2255] ?? DecodeString(2255, 49494, 21);
		public static string CachedString2256() => CachedStrings[2256] ?? DecodeString(2256, 49515, 13);
		public static string CachedString2257() => CachedStrings[2257] ?? DecodeString(2257, 49528, 17);
		public static string CachedString2258() => CachedStrings[2258] ?? DecodeString(2258, 49545, 8);
		/// <summary>
		/// Slots 2259 to 2262 take lengths 36, 32, 33 and 31, and slots 2267 to 2270 repeat those
		/// lengths. Their starts differ, 49553 against 50017, so the two groups are separate ranges
		/// even though their sizes line up.
		/// </summary>
		public static string CachedString2259() => CachedStrings[2259] ?? DecodeString(2259, 49553, 36);
		public static string CachedString2260() => CachedStrings[2260] ?? DecodeString(2260, 49589, 32);
		public static string CachedString2261() => CachedStrings[2261] ?? DecodeString(2261, 49621, 33);
		public static string CachedString2262() => CachedStrings[2262] ?? DecodeString(2262, 49654, 31);
		/// <summary>
		/// The largest span up to this point is 186 from 49685, so the next accessor starts at
		/// 49685 + 186 = 49871.
		/// </summary>
		public static string CachedString2263() => CachedStrings[2263] ?? DecodeString(2263, 49685, 186);
		public static string CachedString2264() => CachedStrings[2264] ?? DecodeString(2264, 49871, 39);
		/// <summary>
		/// 87 from 49910 puts the following accessor at 49997, after which spans drop back to 20
		/// and then 36.
		/// </summary>
		public static string CachedString2265() => CachedStrings[2265] ?? DecodeString(2265, 49910, 87);
		public static string CachedString2266() => CachedStrings[2266] ?? DecodeString(2266, 49997, 20);
		public static string CachedString2267() => CachedStrings[2267] ?? DecodeString(2267, 50017, 36);
		public static string CachedString2268() => CachedStrings[2268] ?? DecodeString(2268, 50053, 32);
		public static string CachedString2269() => CachedStrings[2269] ?? DecodeString(2269, 50085, 33);
		public static string CachedString2270() => CachedStrings[2270] ?? DecodeString(2270, 50118, 31);
		public static string CachedString2271() => CachedStrings[2271] ?? DecodeString(2271, 50149, 19);
		public static string CachedString2272() => CachedStrings[2272] ?? DecodeString(2272, 50168, 13);
		/// <summary>
		/// Two small spans in a row: 5 from 50181 reaches 50186, and 7 from there reaches 50193.
		/// </summary>
		public static string CachedString2273() => CachedStrings[2273] ?? DecodeString(2273, 50181, 5);
		public static string CachedString2274() => CachedStrings[2274] ?? DecodeString(2274, 50186, 7);
		public static string CachedString2275() => CachedStrings[2275] ?? DecodeString(2275, 50193, 13);
		public static string CachedString2276() => CachedStrings[2276] ?? DecodeString(2276, 50206, 17);
		public static string CachedString2277() => CachedStrings[2277] ?? DecodeString(2277, 50223, 20);
		/// <summary>
		/// A 5 from 50243 is followed by a 51 from 50248, which reaches 50299. Lengths change
		/// sharply between neighbours, so each start must come from the one before it, not from a
		/// fixed stride.
		/// </summary>
		public static string CachedString2278() => CachedStrings[2278] ?? DecodeString(2278, 50243, 5);
		public static string CachedString2279() => CachedStrings[2279] ?? DecodeString(2279, 50248, 51);
		public static string CachedString2280() => CachedStrings[2280] ?? DecodeString(2280, 50299, 12);
		public static string CachedString2281() => CachedStrings[2281] ?? DecodeString(2281, 50311, 14);
		/// <summary>
		/// Length 4 at 50325 puts 2283 at 50329.
		/// </summary>
		public static string CachedString2282() => CachedStrings[2282] ?? DecodeString(2282, 50325, 4);
		public static string CachedString2283() => CachedStrings[2283] ?? DecodeString(2283, 50329, 13);
		public static string CachedString2284() => CachedStrings[2284] ?? DecodeString(2284, 50342, 16);
		public static string CachedString2285() => CachedStrings[2285] ?? DecodeString(2285, 50358, 5);
		public static string CachedString2286() => CachedStrings[2286] ?? DecodeString(2286, 50363, 10);
		public static string CachedString2287() => CachedStrings[2287] ?? DecodeString(2287, 50373, 8);
		/// <summary>
		/// The shortest span in this part is length 1 at 50381, so slot 2289 starts at 50382.
		/// </summary>
		public static string CachedString2288() => CachedStrings[2288] ?? DecodeString(2288, 50381, 1);
		public static string CachedString2289() => CachedStrings[2289] ?? DecodeString(2289, 50382, 5);
		/// <summary>
		/// Length 2 at 50387 ends at 50389, where 2291 takes a span of 93 and the chain reaches
		/// 50482.
		/// </summary>
		public static string CachedString2290() => CachedStrings[2290] ?? DecodeString(2290, 50387, 2);
		public static string CachedString2291() => CachedStrings[2291] ?? DecodeString(2291, 50389, 93);
		public static string CachedString2292() => CachedStrings[2292] ?? DecodeString(2292, 50482, 18);
		public static string CachedString2293() => CachedStrings[2293] ?? DecodeString(2293, 50500, 14);
		public static string CachedString2294() => CachedStrings[2294] ?? DecodeString(2294, 50514, 9);
		public static string CachedString2295() => CachedStrings[2295] ?? DecodeString(2295, 50523, 31);
		public static string CachedString2296() => CachedStrings[2296] ?? DecodeString(2296, 50554, 15);
		public static string CachedString2297() => CachedStrings[2297] ?? DecodeString(2297, 50569, 16);
		public static string CachedString2298() => CachedStrings[2298] ?? DecodeString(2298, 50585, 15);
		public static string CachedString2299() => CachedStrings[2299] ?? DecodeString(2299, 50600, 12);
		public static string CachedString2300() => CachedStrings[2300] ?? DecodeString(2300, 50612, 6);
		public static string CachedString2301() => CachedStrings[2301] ?? DecodeString(2301, 50618, 8);
		public static string CachedString2302() => CachedStrings[2302] ?? DecodeString(2302, 50626, 15);
		public static string CachedString2303() => CachedStrings[2303] ?? DecodeString(2303, 50641, 11);
		public static string CachedString2304() => CachedStrings[2304] ?? DecodeString(2304, 50652, 15);
		public static string CachedString2305() => CachedStrings[2305] ?? DecodeString(2305, 50667, 8);
		public static string CachedString2306() => CachedStrings[2306] ?? DecodeString(2306, 50675, 8);
		public static string CachedString2307() => CachedStrings[2307] ?? DecodeString(2307, 50683, 18);
		public static string CachedString2308() => CachedStrings[2308] ?? DecodeString(2308, 50701, 13);
		public static string CachedString2309() => CachedStrings[2309] ?? DecodeString(2309, 50714, 10);
		public static string CachedString2310() => CachedStrings[2310] ?? DecodeString(2310, 50724, 13);
		public static string CachedString2311() => CachedStrings[2311] ?? DecodeString(2311, 50737, 15);
		public static string CachedString2312() => CachedStrings[2312] ?? DecodeString(2312, 50752, 14);
		public static string CachedString2313() => CachedStrings[2313] ?? DecodeString(2313, 50766, 14);
		public static string CachedString2314() => CachedStrings[2314] ?? DecodeString(2314, 50780, 15);
		/// <summary>
		/// 19 from 50795 gives 50814, and then 21 gives 50835. Steady mid-size spans continue
		/// through the following accessors.
		/// </summary>
		public static string CachedString2315() => CachedStrings[2315] ?? DecodeString(2315, 50795, 19);
		public static string CachedString2316() => CachedStrings[2316] ?? DecodeString(2316, 50814, 21);
		public static string CachedString2317() => CachedStrings[2317] ?? DecodeString(2317, 50835, 16);
		public static string CachedString2318() => CachedStrings[2318] ?? DecodeString(2318, 50851, 17);
		public static string CachedString2319() => CachedStrings[2319] ?? DecodeString(2319, 50868, 26);
		public static string CachedString2320() => CachedStrings[2320] ?? DecodeString(2320, 50894, 16);
		public static string CachedString2321() => CachedStrings[2321] ?? DecodeString(2321, 50910, 7);
		public static string CachedString2322() => CachedStrings[2322] ?? DecodeString(2322, 50917, 14);
		public static string CachedString2323() => CachedStrings[2323] ?? DecodeString(2323, 50931, 7);
		public static string CachedString2324() => CachedStrings[2324] ?? DecodeString(2324, 50938, 13);
		public static string CachedString2325() => CachedStrings[2325] ?? DecodeString(2325, 50951, 25);
		public static string CachedString2326() => CachedStrings[2326] ?? DecodeString(2326, 50976, 15);
		public static string CachedString2327() => CachedStrings[2327] ?? DecodeString(2327, 50991, 18);
		public static string CachedString2328() => CachedStrings[2328] ?? DecodeString(2328, 51009, 8);
		public static string CachedString2329() => CachedStrings[2329] ?? DecodeString(2329, 51017, 14);
		public static string CachedString2330() => CachedStrings[2330] ?? DecodeString(2330, 51031, 14);
		public static string CachedString2331() => CachedStrings[2331] ?? DecodeString(2331, 51045, 8);
		public static string CachedString2332() => CachedStrings[2332] ?? DecodeString(2332, 51053, 8);
		public static string CachedString2333() => CachedStrings[2333] ?? DecodeString(2333, 51061, 18);
		public static string CachedString2334() => CachedStrings[2334] ?? DecodeString(2334, 51079, 14);
		public static string CachedString2335() => CachedStrings[2335] ?? DecodeString(2335, 51093, 18);
		public static string CachedString2336() => CachedStrings[2336] ?? DecodeString(2336, 51111, 10);
		public static string CachedString2337() => CachedStrings[2337] ?? DecodeString(2337, 51121, 11);
		public static string CachedString2338() => CachedStrings[2338] ?? DecodeString(2338, 51132, 8);
		/// <summary>
		/// Length 4 at 51140 reaches 51144, then 9 gives 51153.
		/// </summary>
		public static string CachedString2339() => CachedStrings[2339] ?? DecodeString(2339, 51140, 4);
		public static string CachedString2340() => CachedStrings[2340] ?? DecodeString(2340, 51144, 9);
		public static string CachedString2341() => CachedStrings[2341] ?? DecodeString(2341, 51153, 14);
		public static string CachedString2342() => CachedStrings[2342] ?? DecodeString(2342, 51167, 16);
		public static string CachedString2343() => CachedStrings[2343] ?? DecodeString(2343, 51183, 7);
		public static string CachedString2344() => CachedStrings[2344] ?? DecodeString(2344, 51190, 19);
		public static string CachedString2345() => CachedStrings[2345] ?? DecodeString(2345, 51209, 19);
		public static string CachedString2346() => CachedStrings[2346] ?? DecodeString(2346, 51228, 25);
		public static string CachedString2347() => CachedStrings[2347] ?? DecodeString(2347, 51253, 15);
		public static string CachedString2348() => CachedStrings[2348] ?? DecodeString(2348, 51268, 9);
		public static string CachedString2349() => CachedStrings[2349] ?? DecodeString(2349, 51277, 14);
		public static string CachedString2350() => CachedStrings[2350] ?? DecodeString(2350, 51291, 17);
		/// <summary>
		/// 27 from 51308 gives 51335. The next two accessors each take 18, giving 51353 and then
		/// 51371.
		/// </summary>
		public static string CachedString2351() => CachedStrings[2351] ?? DecodeString(2351, 51308, 27);
		public static string CachedString2352() => CachedStrings[2352] ?? DecodeString(2352, 51335, 18);
		public static string CachedString2353() => CachedStrings[2353] ?? DecodeString(2353, 51353, 18);
		public static string CachedString2354() => CachedStrings[2354] ?? DecodeString(2354, 51371, 16);
		public static string CachedString2355() => CachedStrings[2355] ?? DecodeString(2355, 51387, 19);
		public static string CachedString2356() => CachedStrings[2356] ?? DecodeString(2356, 51406, 24);
		public static string CachedString2357() => CachedStrings[2357] ?? DecodeString(2357, 51430, 38);
		public static string CachedString2358() => CachedStrings[2358] ?? DecodeString(2358, 51468, 15);
		public static string CachedString2359() => CachedStrings[2359] ?? DecodeString(2359, 51483, 22);
		public static string CachedString2360() => CachedStrings[2360] ?? DecodeString(2360, 51505, 19);
		public static string CachedString2361() => CachedStrings[2361] ?? DecodeString(2361, 51524, 12);
		public static string CachedString2362() => CachedStrings[2362] ?? DecodeString(2362, 51536, 27);
		public static string CachedString2363() => CachedStrings[2363] ?? DecodeString(2363, 51563, 15);
		public static string CachedString2364() => CachedStrings[2364] ?? DecodeString(2364, 51578, 22);
		public static string CachedString2365() => CachedStrings[2365] ?? DecodeString(2365, 51600, 19);
		public static string CachedString2366() => CachedStrings[2366] ?? DecodeString(2366, 51619, 18);
		/// <summary>
		/// A stretch of short spans from 2 to 14 runs from here to 2381. From 51637 the chain goes
		/// 51641, 51647, 51661 and 51667.
		/// </summary>
		public static string CachedString2367() => CachedStrings[2367] ?? DecodeString(2367, 51637, 4);
		public static string CachedString2368() => CachedStrings[2368] ?? DecodeString(2368, 51641, 6);
		public static string CachedString2369() => CachedStrings[2369] ?? DecodeString(2369, 51647, 14);
		public static string CachedString2370() => CachedStrings[2370] ?? DecodeString(2370, 51661, 6);
		public static string CachedString2371() => CachedStrings[2371] ?? DecodeString(2371, 51667, 12);
		public static string CachedString2372() => CachedStrings[2372] ?? DecodeString(2372, 51679, 14);
		public static string CachedString2373() => CachedStrings[2373] ?? DecodeString(2373, 51693, 7);
		public static string CachedString2374() => CachedStrings[2374] ?? DecodeString(2374, 51700, 8);
		public static string CachedString2375() => CachedStrings[2375] ?? DecodeString(2375, 51708, 5);
		public static string CachedString2376() => CachedStrings[2376] ?? DecodeString(2376, 51713, 5);
		public static string CachedString2377() => CachedStrings[2377] ?? DecodeString(2377, 51718, 4);
		/// <summary>
		/// Length 2 at 51722 reaches 51724. Slot 2379 then takes 12 and reaches 51736.
		/// </summary>
		public static string CachedString2378() => CachedStrings[2378] ?? DecodeString(2378, 51722, 2);
		public static string CachedString2379() => CachedStrings[2379] ?? DecodeString(2379, 51724, 12);
		public static string CachedString2380() => CachedStrings[2380] ?? DecodeString(2380, 51736, 5);
		public static string CachedString2381() => CachedStrings[2381] ?? DecodeString(2381, 51741, 6);
		/// <summary>
		/// Seven longer spans follow, 52, 79, 50, 50, 84, 98 and 43. Their starts step from 51747
		/// through 51799, 51878, 51928, 51978, 52062 and 52160 to 52203.
		/// </summary>
		public static string CachedString2382() => CachedStrings[2382] ?? DecodeString(2382, 51747, 52);
		public static string CachedString2383() => CachedStrings[2383] ?? DecodeString(2383, 51799, 79);
		public static string CachedString2384() => CachedStrings[2384] ?? DecodeString(2384, 51878, 50);
		public static string CachedString2385() => CachedStrings[2385] ?? DecodeString(2385, 51928, 50);
		public static string CachedString2386() => CachedStrings[2386] ?? DecodeString(2386, 51978, 84);
		public static string CachedString2387() => CachedStrings[2387] ?? DecodeString(2387, 52062, 98);
		public static string CachedString2388() => CachedStrings[2388] ?? DecodeString(2388, 52160, 43);
		/// <summary>
		/// Length 3 at 52203 reaches 52206 and returns to short spans after the longer run above.
		/// </summary>
		public static string CachedString2389() => CachedStrings[2389] ?? DecodeString(2389, 52203, 3);
		public static string CachedString2390() => CachedStrings[2390] ?? DecodeString(2390, 52206, 14);
		public static string CachedString2391() => CachedStrings[2391] ?? DecodeString(2391, 52220, 12);
		public static string CachedString2392() => CachedStrings[2392] ?? DecodeString(2392, 52232, 17);
		public static string CachedString2393() => CachedStrings[2393] ?? DecodeString(2393, 52249, 22);
		public static string CachedString2394() => CachedStrings[2394] ?? DecodeString(2394, 52271, 17);
		public static string CachedString2395() => CachedStrings[2395] ?? DecodeString(2395, 52288, 20);
		public static string CachedString2396() => CachedStrings[2396] ?? DecodeString(2396, 52308, 54);
		/// <summary>
		/// 213 from 52362 puts the next start at 52575. This is one of only three spans in this
		/// part longer than 150, alongside 186 at 2263 and 226 at 2411.
		/// </summary>
		public static string CachedString2397() => CachedStrings[2397] ?? DecodeString(2397, 52362, 213);
		/// <summary>
		/// Another 3-long span, at 52575, reaches 52578, where 2399 takes 12.
		/// </summary>
		public static string CachedString2398() => CachedStrings[2398] ?? DecodeString(2398, 52575, 3);
		public static string CachedString2399() => CachedStrings[2399] ?? DecodeString(2399, 52578, 12);
		public static string CachedString2400() => CachedStrings[2400] ?? DecodeString(2400, 52590, 5);
		public static string CachedString2401() => CachedStrings[2401] ?? DecodeString(2401, 52595, 18);
		/// <summary>
		/// Length 2 at 52613 reaches 52615, where 2403 takes 17.
		/// </summary>
		public static string CachedString2402() => CachedStrings[2402] ?? DecodeString(2402, 52613, 2);
		public static string CachedString2403() => CachedStrings[2403] ?? DecodeString(2403, 52615, 17);
		public static string CachedString2404() => CachedStrings[2404] ?? DecodeString(2404, 52632, 14);
		public static string CachedString2405() => CachedStrings[2405] ?? DecodeString(2405, 52646, 12);
		public static string CachedString2406() => CachedStrings[2406] ?? DecodeString(2406, 52658, 19);
		public static string CachedString2407() => CachedStrings[2407] ?? DecodeString(2407, 52677, 22);
		public static string CachedString2408() => CachedStrings[2408] ?? DecodeString(2408, 52699, 5);
		public static string CachedString2409() => CachedStrings[2409] ?? DecodeString(2409, 52704, 16);
		public static string CachedString2410() => CachedStrings[2410] ?? DecodeString(2410, 52720, 17);
		/// <summary>
		/// The longest span in this part is 226 from 52737, ending where 2412 begins at 52963.
		/// </summary>
		public static string CachedString2411() => CachedStrings[2411] ?? DecodeString(2411, 52737, 226);
		public static string CachedString2412() => CachedStrings[2412] ?? DecodeString(2412, 52963, 28);
		public static string CachedString2413() => CachedStrings[2413] ?? DecodeString(2413, 52991, 19);
		public static string CachedString2414() => CachedStrings[2414] ?? DecodeString(2414, 53010, 38);
		public static string CachedString2415() => CachedStrings[2415] ?? DecodeString(2415, 53048, 17);
		public static string CachedString2416() => CachedStrings[2416] ?? DecodeString(2416, 53065, 22);
		public static string CachedString2417() => CachedStrings[2417] ?? DecodeString(2417, 53087, 6);
		public static string CachedString2418() => CachedStrings[2418] ?? DecodeString(2418, 53093, 7);
		/// <summary>
		/// 42 from 53100 gives 53142, the start passed by the final accessor below.
		/// </summary>
		public static string CachedString2419() => CachedStrings[2419] ?? DecodeString(2419, 53100, 42);
		/// <summary>
		/// The last accessor in this part, slot 2420, takes 17 from 53142, so its span ends at
		/// 53159.
		/// </summary>
		public static string CachedString2420() => CachedStrings[2420] ?? DecodeString(2420, 53142, 17);
	}
}
