/*
 * Serves strings by integer key, 2023 through 2118, with one static accessor per key. Each
 * accessor returns Cache's entry for its key when that entry is non-null, and otherwise returns
 * whatever LoadString produces. Every accessor passes its own key as LoadString's first argument,
 * so the number in the method name, the Cache index and that argument must all match. The second
 * arguments form an unbroken chain: each one equals the previous accessor's second argument plus
 * that accessor's third argument. The chain starts at 44263 and ends at 46422 + 19 = 46441. The
 * accessors assign nothing themselves and depend on no call order among one another.
 */
namespace App
{
	internal partial class StringTable
	{
		/// <summary>
		/// Starts the chain: 44263 plus the third argument 18 gives 44281, which is the second
		/// argument of GetString2024. The same sum links every neighbouring pair below.
		/// </summary>
		public static string GetString2023()
		{
			// The ?? operator evaluates Cache[2023] once. A non-null entry is returned as it is
			// and LoadString is never reached; a null entry sends key 2023 to LoadString, and that
			// call's result becomes the return value.
			return StringTable.Cache[2023] ?? StringTable.LoadString(2023, 44263, 18);
		}

		public static string GetString2024()
		{
			// The Cache index and LoadString's first argument are both 2024. Editing only one of
			// them would make the lookup and the fallback use different keys within the same
			// accessor.
			return StringTable.Cache[2024] ?? StringTable.LoadString(2024, 44281, 13);
		}

		public static string GetString2025()
		{
			return StringTable.Cache[2025] ?? StringTable.LoadString(2025, 44294, 10);
		}

		public static string GetString2026()
		{
			return StringTable.Cache[2026] ?? StringTable.LoadString(2026, 44304, 13);
		}

		public static string GetString2027()
		{
			return StringTable.Cache[2027] ?? StringTable.LoadString(2027, 44317, 15);
		}

		public static string GetString2028()
		{
			return StringTable.Cache[2028] ?? StringTable.LoadString(2028, 44332, 14);
		}

		public static string GetString2029()
		{
			return StringTable.Cache[2029] ?? StringTable.LoadString(2029, 44346, 14);
		}

		public static string GetString2030()
		{
			return StringTable.Cache[2030] ?? StringTable.LoadString(2030, 44360, 13);
		}

		public static string GetString2031()
		{
			return StringTable.Cache[2031] ?? StringTable.LoadString(2031, 44373, 17);
		}

		public static string GetString2032()
		{
			// The third argument 26 moves the chain from 44390 to 44416. Changing any third
			// argument without shifting every later second argument by the same amount would break
			// the chain from this accessor onward.
			return StringTable.Cache[2032] ?? StringTable.LoadString(2032, 44390, 26);
		}

		public static string GetString2033()
		{
			return StringTable.Cache[2033] ?? StringTable.LoadString(2033, 44416, 16);
		}

		public static string GetString2034()
		{
			return StringTable.Cache[2034] ?? StringTable.LoadString(2034, 44432, 7);
		}

		public static string GetString2035()
		{
			return StringTable.Cache[2035] ?? StringTable.LoadString(2035, 44439, 14);
		}

		public static string GetString2036()
		{
			return StringTable.Cache[2036] ?? StringTable.LoadString(2036, 44453, 7);
		}

		public static string GetString2037()
		{
			return StringTable.Cache[2037] ?? StringTable.LoadString(2037, 44460, 13);
		}

		public static string GetString2038()
		{
			return StringTable.Cache[2038] ?? StringTable.LoadString(2038, 44473, 25);
		}

		public static string GetString2039()
		{
			// 44498 + 33 = 44531, the second argument of GetString2040. At 33, this is the largest
			// third argument in the 2023–2039 range.
			return StringTable.Cache[2039] ?? StringTable.LoadString(2039, 44498, 33);
		}

		public static string GetString2040()
		{
			return StringTable.Cache[2040] ?? StringTable.LoadString(2040, 44531, 15);
		}

		public static string GetString2041()
		{
			return StringTable.Cache[2041] ?? StringTable.LoadString(2041, 44546, 8);
		}

		public static string GetString2042()
		{
			return StringTable.Cache[2042] ?? StringTable.LoadString(2042, 44554, 14);
		}

		public static string GetString2043()
		{
			return StringTable.Cache[2043] ?? StringTable.LoadString(2043, 44568, 14);
		}

		public static string GetString2044()
		{
			return StringTable.Cache[2044] ?? StringTable.LoadString(2044, 44582, 8);
		}

		public static string GetString2045()
		{
			return StringTable.Cache[2045] ?? StringTable.LoadString(2045, 44590, 8);
		}

		public static string GetString2046()
		{
			return StringTable.Cache[2046] ?? StringTable.LoadString(2046, 44598, 18);
		}

		public static string GetString2047()
		{
			return StringTable.Cache[2047] ?? StringTable.LoadString(2047, 44616, 15);
		}

		public static string GetString2048()
		{
			return StringTable.Cache[2048] ?? StringTable.LoadString(2048, 44631, 14);
		}

		public static string GetString2049()
		{
			return StringTable.Cache[2049] ?? StringTable.LoadString(2049, 44645, 8);
		}

		public static string GetString2050()
		{
			return StringTable.Cache[2050] ?? StringTable.LoadString(2050, 44653, 18);
		}

		public static string GetString2051()
		{
			return StringTable.Cache[2051] ?? StringTable.LoadString(2051, 44671, 25);
		}

		public static string GetString2052()
		{
			return StringTable.Cache[2052] ?? StringTable.LoadString(2052, 44696, 15);
		}

		public static string GetString2053()
		{
			// 44711 + 9 = 44720 carries the chain into GetString2054. Inserting a new accessor
			// here would mean taking 44720 as its second argument and renumbering the keys after
			// it.
			return StringTable.Cache[2053] ?? StringTable.LoadString(2053, 44711, 9);
		}

		public static string GetString2054()
		{
			return StringTable.Cache[2054] ?? StringTable.LoadString(2054, 44720, 14);
		}

		public static string GetString2055()
		{
			return StringTable.Cache[2055] ?? StringTable.LoadString(2055, 44734, 17);
		}

		public static string GetString2056()
		{
			return StringTable.Cache[2056] ?? StringTable.LoadString(2056, 44751, 18);
		}

		public static string GetString2057()
		{
			return StringTable.Cache[2057] ?? StringTable.LoadString(2057, 44769, 18);
		}

		public static string GetString2058()
		{
			return StringTable.Cache[2058] ?? StringTable.LoadString(2058, 44787, 16);
		}

		public static string GetString2059()
		{
			return StringTable.Cache[2059] ?? StringTable.LoadString(2059, 44803, 19);
		}

		public static string GetString2060()
		{
			return StringTable.Cache[2060] ?? StringTable.LoadString(2060, 44822, 24);
		}

		public static string GetString2061()
		{
			// The third argument 38 advances the chain from 44846 to 44884, the value
			// GetString2062 uses.
			return StringTable.Cache[2061] ?? StringTable.LoadString(2061, 44846, 38);
		}

		public static string GetString2062()
		{
			return StringTable.Cache[2062] ?? StringTable.LoadString(2062, 44884, 15);
		}

		public static string GetString2063()
		{
			return StringTable.Cache[2063] ?? StringTable.LoadString(2063, 44899, 22);
		}

		public static string GetString2064()
		{
			return StringTable.Cache[2064] ?? StringTable.LoadString(2064, 44921, 19);
		}

		public static string GetString2065()
		{
			return StringTable.Cache[2065] ?? StringTable.LoadString(2065, 44940, 12);
		}

		public static string GetString2066()
		{
			return StringTable.Cache[2066] ?? StringTable.LoadString(2066, 44952, 27);
		}

		public static string GetString2067()
		{
			return StringTable.Cache[2067] ?? StringTable.LoadString(2067, 44979, 15);
		}

		public static string GetString2068()
		{
			return StringTable.Cache[2068] ?? StringTable.LoadString(2068, 44994, 22);
		}

		public static string GetString2069()
		{
			return StringTable.Cache[2069] ?? StringTable.LoadString(2069, 45016, 19);
		}

		public static string GetString2070()
		{
			return StringTable.Cache[2070] ?? StringTable.LoadString(2070, 45035, 19);
		}

		public static string GetString2071()
		{
			return StringTable.Cache[2071] ?? StringTable.LoadString(2071, 45054, 18);
		}

		public static string GetString2072()
		{
			// From this accessor through GetString2086, the third arguments stay small (4, 6, 14,
			// 6, 12, 14, 7, 8, 5, 5, 1, 4, 2, 12, 6). Together they move the chain from 45072 to
			// 45178, a step of 106.
			return StringTable.Cache[2072] ?? StringTable.LoadString(2072, 45072, 4);
		}

		public static string GetString2073()
		{
			return StringTable.Cache[2073] ?? StringTable.LoadString(2073, 45076, 6);
		}

		public static string GetString2074()
		{
			return StringTable.Cache[2074] ?? StringTable.LoadString(2074, 45082, 14);
		}

		public static string GetString2075()
		{
			return StringTable.Cache[2075] ?? StringTable.LoadString(2075, 45096, 6);
		}

		public static string GetString2076()
		{
			return StringTable.Cache[2076] ?? StringTable.LoadString(2076, 45102, 12);
		}

		public static string GetString2077()
		{
			return StringTable.Cache[2077] ?? StringTable.LoadString(2077, 45114, 14);
		}

		public static string GetString2078()
		{
			return StringTable.Cache[2078] ?? StringTable.LoadString(2078, 45128, 7);
		}

		public static string GetString2079()
		{
			return StringTable.Cache[2079] ?? StringTable.LoadString(2079, 45135, 8);
		}

		public static string GetString2080()
		{
			return StringTable.Cache[2080] ?? StringTable.LoadString(2080, 45143, 5);
		}

		public static string GetString2081()
		{
			return StringTable.Cache[2081] ?? StringTable.LoadString(2081, 45148, 5);
		}

		public static string GetString2082()
		{
			// The third argument 1 is the smallest in the table. The chain still advances, 45153 +
			// 1 = 45154, so neighbouring entries never share a second argument.
			return StringTable.Cache[2082] ?? StringTable.LoadString(2082, 45153, 1);
		}

		public static string GetString2083()
		{
			return StringTable.Cache[2083] ?? StringTable.LoadString(2083, 45154, 4);
		}

		public static string GetString2084()
		{
			// 45158 + 2 = 45160. Like GetString2107, this accessor has a third argument of 2.
			return StringTable.Cache[2084] ?? StringTable.LoadString(2084, 45158, 2);
		}

		public static string GetString2085()
		{
			return StringTable.Cache[2085] ?? StringTable.LoadString(2085, 45160, 12);
		}

		public static string GetString2086()
		{
			return StringTable.Cache[2086] ?? StringTable.LoadString(2086, 45172, 6);
		}

		public static string GetString2087()
		{
			// Starts a run of larger third arguments: 52, 79, 50, 50, 84, 98 and 43 across keys
			// 2087–2093. Together they take the chain from 45178 to 45634, a step of 456.
			return StringTable.Cache[2087] ?? StringTable.LoadString(2087, 45178, 52);
		}

		public static string GetString2088()
		{
			return StringTable.Cache[2088] ?? StringTable.LoadString(2088, 45230, 79);
		}

		public static string GetString2089()
		{
			return StringTable.Cache[2089] ?? StringTable.LoadString(2089, 45309, 50);
		}

		public static string GetString2090()
		{
			return StringTable.Cache[2090] ?? StringTable.LoadString(2090, 45359, 50);
		}

		public static string GetString2091()
		{
			return StringTable.Cache[2091] ?? StringTable.LoadString(2091, 45409, 84);
		}

		public static string GetString2092()
		{
			// The third argument 98 is the largest in the 2087–2093 run: 45493 + 98 = 45591.
			return StringTable.Cache[2092] ?? StringTable.LoadString(2092, 45493, 98);
		}

		public static string GetString2093()
		{
			return StringTable.Cache[2093] ?? StringTable.LoadString(2093, 45591, 43);
		}

		public static string GetString2094()
		{
			return StringTable.Cache[2094] ?? StringTable.LoadString(2094, 45634, 3);
		}

		public static string GetString2095()
		{
			return StringTable.Cache[2095] ?? StringTable.LoadString(2095, 45637, 14);
		}

		public static string GetString2096()
		{
			return StringTable.Cache[2096] ?? StringTable.LoadString(2096, 45651, 12);
		}

		public static string GetString2097()
		{
			return StringTable.Cache[2097] ?? StringTable.LoadString(2097, 45663, 17);
		}

		public static string GetString2098()
		{
			return StringTable.Cache[2098] ?? StringTable.LoadString(2098, 45680, 22);
		}

		public static string GetString2099()
		{
			return StringTable.Cache[2099] ?? StringTable.LoadString(2099, 45702, 17);
		}

		public static string GetString2100()
		{
			// As a cross-check, the 77 accessors for keys 2023–2099 together span 45719 − 44263 =
			// 1456. That total must equal the sum of their third arguments.
			return StringTable.Cache[2100] ?? StringTable.LoadString(2100, 45719, 20);
		}

		public static string GetString2101()
		{
			return StringTable.Cache[2101] ?? StringTable.LoadString(2101, 45739, 54);
		}

		public static string GetString2102()
		{
			// The third argument 213 is far above its neighbours, 54 before and 3 after, yet the
			// chain still holds: 45793 + 213 = 46006.
			return StringTable.Cache[2102] ?? StringTable.LoadString(2102, 45793, 213);
		}

		public static string GetString2103()
		{
			return StringTable.Cache[2103] ?? StringTable.LoadString(2103, 46006, 3);
		}

		public static string GetString2104()
		{
			return StringTable.Cache[2104] ?? StringTable.LoadString(2104, 46009, 12);
		}

		public static string GetString2105()
		{
			return StringTable.Cache[2105] ?? StringTable.LoadString(2105, 46021, 5);
		}

		public static string GetString2106()
		{
			return StringTable.Cache[2106] ?? StringTable.LoadString(2106, 46026, 18);
		}

		public static string GetString2107()
		{
			// 46044 + 2 = 46046, which GetString2108 takes as its second argument.
			return StringTable.Cache[2107] ?? StringTable.LoadString(2107, 46044, 2);
		}

		public static string GetString2108()
		{
			return StringTable.Cache[2108] ?? StringTable.LoadString(2108, 46046, 17);
		}

		public static string GetString2109()
		{
			return StringTable.Cache[2109] ?? StringTable.LoadString(2109, 46063, 14);
		}

		public static string GetString2110()
		{
			return StringTable.Cache[2110] ?? StringTable.LoadString(2110, 46077, 12);
		}

		public static string GetString2111()
		{
			return StringTable.Cache[2111] ?? StringTable.LoadString(2111, 46089, 19);
		}

		public static string GetString2112()
		{
			return StringTable.Cache[2112] ?? StringTable.LoadString(2112, 46108, 22);
		}

		public static string GetString2113()
		{
			return StringTable.Cache[2113] ?? StringTable.LoadString(2113, 46130, 5);
		}

		public static string GetString2114()
		{
			return StringTable.Cache[2114] ?? StringTable.LoadString(2114, 46135, 16);
		}

		public static string GetString2115()
		{
			return StringTable.Cache[2115] ?? StringTable.LoadString(2115, 46151, 17);
		}

		public static string GetString2116()
		{
			// The third argument 226 is the largest in the whole table. It moves the chain from
			// 46168 to 46394, the second argument of GetString2117.
			return StringTable.Cache[2116] ?? StringTable.LoadString(2116, 46168, 226);
		}

		public static string GetString2117()
		{
			// 46394 + 28 = 46422 leads into the final accessor.
			return StringTable.Cache[2117] ?? StringTable.LoadString(2117, 46394, 28);
		}

		public static string GetString2118()
		{
			// Closes the chain at 46422 + 19 = 46441, so the 96 accessors span 46441 − 44263 =
			// 2178 in total. A key 2119 added after this one would continue the chain with 46441
			// as its second argument.
			return StringTable.Cache[2118] ?? StringTable.LoadString(2118, 46422, 19);
		}
	}
}
