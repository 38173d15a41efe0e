/*
 * Gives each string index from 1316 to 1732 its own static accessor, which returns the entry
 * already held in CachedStrings and calls DecodeString only when that entry is null. Each call
 * passes three numbers: the index, a start position and a length. The index always repeats the
 * number in the method name. Every start equals the previous start plus the previous length, so
 * the 417 spans sit back to back from 30368 up to 37575, with no gap and no overlap. The accessors
 * read CachedStrings and call DecodeString but hold no state of their own. Whatever DecodeString
 * returns is handed back unchanged, and no accessor here writes into CachedStrings.
 */
using System.Resources;
using System.Windows.Forms;

namespace App.Resources
{
    internal partial class StringTable
    {
        /// <summary>
        /// The slot CachedStrings[1316] is read first, and any non-null value there is returned
        /// without calling DecodeString. On null the call gets index 1316, start 30368 and length
        /// 22, so the span runs to 30368 + 22 = 30390. That end value is exactly the start passed
        /// by CachedString1317. This accessor is the first span covered by this part of the class,
        /// and every later start is built by adding lengths to 30368.
        /// </summary>
        public static string CachedString1316() => CachedStrings[1316] ?? DecodeString(1316, 30368, 22);

        /// <summary>
        /// The second argument here is 30390, which is 30368 + 22 carried over from the entry
        /// above. Because every start is derived this way, changing one length means shifting the
        /// start of each later accessor by the same amount. Otherwise two spans would overlap, or a
        /// gap would open between them. For example, raising this length from 22 to 23 would need
        /// 1318 to start at 30413 instead of 30412, and so on down the whole list to 1732.
        /// </summary>
        public static string CachedString1317() => CachedStrings[1317] ?? DecodeString(1317, 30390, 22);

        /// <summary>
        /// The first argument must stay equal to the slot number read on the left of ??. If the two
        /// disagreed, a null test on CachedStrings[1318] would lead to a call for another index.
        /// The slot that was checked and the index handed to DecodeString would then no longer
        /// match.
        /// </summary>
        public static string CachedString1318() => CachedStrings[1318] ?? DecodeString(1318, 30412, 22);

        /// <summary>
        /// The length steps up to 27 here, so the next start moves by 27 rather than 22: 30434 + 27
        /// = 30461, which is what CachedString1320 passes.
        /// </summary>
        public static string CachedString1319() => CachedStrings[1319] ?? DecodeString(1319, 30434, 27);

        public static string CachedString1320() => CachedStrings[1320] ?? DecodeString(1320, 30461, 18);

        /// <summary>
        /// Index 1321 covers 29 positions from 30479. Adding the two gives 30508, the start used by
        /// 1322. Lengths in this stretch vary between 14 and 29, and the starts follow them one by
        /// one.
        /// </summary>
        public static string CachedString1321() => CachedStrings[1321] ?? DecodeString(1321, 30479, 29);

        public static string CachedString1322() => CachedStrings[1322] ?? DecodeString(1322, 30508, 16);

        public static string CachedString1323() => CachedStrings[1323] ?? DecodeString(1323, 30524, 27);

        public static string CachedString1324() => CachedStrings[1324] ?? DecodeString(1324, 30551, 14);

        public static string CachedString1325() => CachedStrings[1325] ?? DecodeString(1325, 30565, 26);

        public static string CachedString1326() => CachedStrings[1326] ?? DecodeString(1326, 30591, 17);

        public static string CachedString1327() => CachedStrings[1327] ?? DecodeString(1327, 30608, 15);

        /// <summary>
        /// Four accessors in a row, 1328 to 1331, share length 7, with starts 30623, 30630, 30637
        /// and 30644, each 7 past the one before. Equal lengths do not make the calls alike: every
        /// one passes its own index and its own start, so each reads a separate, non-overlapping
        /// span.
        /// </summary>
        public static string CachedString1328() => CachedStrings[1328] ?? DecodeString(1328, 30623, 7);

        public static string CachedString1329() => CachedStrings[1329] ?? DecodeString(1329, 30630, 7);

        public static string CachedString1330() => CachedStrings[1330] ?? DecodeString(1330, 30637, 7);

        public static string CachedString1331() => CachedStrings[1331] ?? DecodeString(1331, 30644, 7);

        /// <summary>
        /// After the run of sevens, 30644 + 7 = 30651 becomes the start for 1332, which takes 16
        /// positions and hands 30667 on to 1333.
        /// </summary>
        public static string CachedString1332() => CachedStrings[1332] ?? DecodeString(1332, 30651, 16);

        public static string CachedString1333() => CachedStrings[1333] ?? DecodeString(1333, 30667, 13);

        public static string CachedString1334() => CachedStrings[1334] ?? DecodeString(1334, 30680, 18);

        public static string CachedString1335() => CachedStrings[1335] ?? DecodeString(1335, 30698, 17);

        public static string CachedString1336() => CachedStrings[1336] ?? DecodeString(1336, 30715, 16);

        public static string CachedString1337() => CachedStrings[1337] ?? DecodeString(1337, 30731, 23);

        public static string CachedString1338() => CachedStrings[1338] ?? DecodeString(1338, 30754, 21);

        public static string CachedString1339() => CachedStrings[1339] ?? DecodeString(1339, 30775, 16);

        public static string CachedString1340() => CachedStrings[1340] ?? DecodeString(1340, 30791, 15);

        /// <summary>
        /// The length 29 at index 1341 moves the running start from 30806 to 30835. That is the
        /// second-argument value of CachedString1342, which shows once more that starts never skip
        /// a position.
        /// </summary>
        public static string CachedString1341() => CachedStrings[1341] ?? DecodeString(1341, 30806, 29);

        public static string CachedString1342() => CachedStrings[1342] ?? DecodeString(1342, 30835, 19);

        public static string CachedString1343() => CachedStrings[1343] ?? DecodeString(1343, 30854, 22);

        public static string CachedString1344() => CachedStrings[1344] ?? DecodeString(1344, 30876, 19);

        public static string CachedString1345() => CachedStrings[1345] ?? DecodeString(1345, 30895, 29);

        public static string CachedString1346() => CachedStrings[1346] ?? DecodeString(1346, 30924, 19);

        public static string CachedString1347() => CachedStrings[1347] ?? DecodeString(1347, 30943, 16);

        public static string CachedString1348() => CachedStrings[1348] ?? DecodeString(1348, 30959, 27);

        public static string CachedString1349() => CachedStrings[1349] ?? DecodeString(1349, 30986, 22);

        public static string CachedString1350() => CachedStrings[1350] ?? DecodeString(1350, 31008, 21);

        public static string CachedString1351() => CachedStrings[1351] ?? DecodeString(1351, 31029, 23);

        public static string CachedString1352() => CachedStrings[1352] ?? DecodeString(1352, 31052, 28);

        /// <summary>
        /// Index 1353 takes 32 positions, from 31080 to 31112, the largest span so far. Any length
        /// is accepted by the pattern. Only the chaining rule constrains it: the next start, 31112,
        /// must equal 31080 + 32.
        /// </summary>
        public static string CachedString1353() => CachedStrings[1353] ?? DecodeString(1353, 31080, 32);

        public static string CachedString1354() => CachedStrings[1354] ?? DecodeString(1354, 31112, 16);

        public static string CachedString1355() => CachedStrings[1355] ?? DecodeString(1355, 31128, 21);

        /// <summary>
        /// Length 36 at 31149 ends at 31185, where CachedString1357 begins.
        /// </summary>
        public static string CachedString1356() => CachedStrings[1356] ?? DecodeString(1356, 31149, 36);

        public static string CachedString1357() => CachedStrings[1357] ?? DecodeString(1357, 31185, 24);

        public static string CachedString1358() => CachedStrings[1358] ?? DecodeString(1358, 31209, 29);

        /// <summary>
        /// Index 1359 spans 41 positions, from 31238 to 31279. A span of this size moves every
        /// later start by 41 in one step, so the chain stays correct only if 1360 begins at 31279.
        /// </summary>
        public static string CachedString1359() => CachedStrings[1359] ?? DecodeString(1359, 31238, 41);

        public static string CachedString1360() => CachedStrings[1360] ?? DecodeString(1360, 31279, 16);

        public static string CachedString1361() => CachedStrings[1361] ?? DecodeString(1361, 31295, 10);

        public static string CachedString1362() => CachedStrings[1362] ?? DecodeString(1362, 31305, 17);

        public static string CachedString1363() => CachedStrings[1363] ?? DecodeString(1363, 31322, 11);

        /// <summary>
        /// Short spans begin here. Index 1364 takes 5 positions from 31333 and 1365 takes 6 from
        /// 31338, while the arithmetic stays the same: 31333 + 5 = 31338 and 31338 + 6 = 31344.
        /// </summary>
        public static string CachedString1364() => CachedStrings[1364] ?? DecodeString(1364, 31333, 5);

        public static string CachedString1365() => CachedStrings[1365] ?? DecodeString(1365, 31338, 6);

        public static string CachedString1366() => CachedStrings[1366] ?? DecodeString(1366, 31344, 17);

        public static string CachedString1367() => CachedStrings[1367] ?? DecodeString(1367, 31361, 12);

        public static string CachedString1368() => CachedStrings[1368] ?? DecodeString(1368, 31373, 3);

        public static string CachedString1369() => CachedStrings[1369] ?? DecodeString(1369, 31376, 5);

        /// <summary>
        /// Index 1370 passes the smallest length in this part, 2, starting at 31381. The next start
        /// is therefore 31383, only two positions later. Even a span this small keeps its own slot
        /// and its own DecodeString call.
        /// </summary>
        public static string CachedString1370() => CachedStrings[1370] ?? DecodeString(1370, 31381, 2);

        public static string CachedString1371() => CachedStrings[1371] ?? DecodeString(1371, 31383, 5);

        public static string CachedString1372() => CachedStrings[1372] ?? DecodeString(1372, 31388, 5);

        public static string CachedString1373() => CachedStrings[1373] ?? DecodeString(1373, 31393, 11);

        public static string CachedString1374() => CachedStrings[1374] ?? DecodeString(1374, 31404, 13);

        public static string CachedString1375() => CachedStrings[1375] ?? DecodeString(1375, 31417, 17);

        public static string CachedString1376() => CachedStrings[1376] ?? DecodeString(1376, 31434, 18);

        /// <summary>
        /// A length of 3 from 31452 ends at 31455. Index 1378 starts there and, like 1379, takes 8
        /// positions.
        /// </summary>
        public static string CachedString1377() => CachedStrings[1377] ?? DecodeString(1377, 31452, 3);

        public static string CachedString1378() => CachedStrings[1378] ?? DecodeString(1378, 31455, 8);

        public static string CachedString1379() => CachedStrings[1379] ?? DecodeString(1379, 31463, 8);

        public static string CachedString1380() => CachedStrings[1380] ?? DecodeString(1380, 31471, 4);

        public static string CachedString1381() => CachedStrings[1381] ?? DecodeString(1381, 31475, 10);

        public static string CachedString1382() => CachedStrings[1382] ?? DecodeString(1382, 31485, 3);

        public static string CachedString1383() => CachedStrings[1383] ?? DecodeString(1383, 31488, 7);

        /// <summary>
        /// Length 44 from 31495 ends at 31539, the start passed by 1385. Long and short spans share
        /// one null-check-then-call shape, so the span size only changes the numbers passed, never
        /// the control flow.
        /// </summary>
        public static string CachedString1384() => CachedStrings[1384] ?? DecodeString(1384, 31495, 44);

        public static string CachedString1385() => CachedStrings[1385] ?? DecodeString(1385, 31539, 23);

        public static string CachedString1386() => CachedStrings[1386] ?? DecodeString(1386, 31562, 25);

        public static string CachedString1387() => CachedStrings[1387] ?? DecodeString(1387, 31587, 25);

        /// <summary>
        /// Index 1388 takes 58 positions, from 31612 to 31670. The span after it, 1389, is longer
        /// still at 88.
        /// </summary>
        public static string CachedString1388() => CachedStrings[1388] ?? DecodeString(1388, 31612, 58);

        /// <summary>
        /// The 88-position span of index 1389 runs from 31670 to 31758. Because the start of 1390
        /// is tied to that sum, editing this length alone would break the chain for every following
        /// accessor.
        /// </summary>
        public static string CachedString1389() => CachedStrings[1389] ?? DecodeString(1389, 31670, 88);

        public static string CachedString1390() => CachedStrings[1390] ?? DecodeString(1390, 31758, 11);

        public static string CachedString1391() => CachedStrings[1391] ?? DecodeString(1391, 31769, 38);

        public static string CachedString1392() => CachedStrings[1392] ?? DecodeString(1392, 31807, 58);

        /// <summary>
        /// Index 1393 carries the largest length in this part, 155, starting at 31865. The next
        /// start is 31865 + 155 = 32020, the value CachedString1394 passes. This single span covers
        /// more positions than the ten shortest spans in this part put together.
        /// </summary>
        public static string CachedString1393() => CachedStrings[1393] ?? DecodeString(1393, 31865, 155);

        public static string CachedString1394() => CachedStrings[1394] ?? DecodeString(1394, 32020, 46);

        /// <summary>
        /// Three accessors, 1395 to 1397, each take 5 positions, at 32066, 32071 and 32076. After
        /// them 1398 starts at 32081.
        /// </summary>
        public static string CachedString1395() => CachedStrings[1395] ?? DecodeString(1395, 32066, 5);

        public static string CachedString1396() => CachedStrings[1396] ?? DecodeString(1396, 32071, 5);

        public static string CachedString1397() => CachedStrings[1397] ?? DecodeString(1397, 32076, 5);

        public static string CachedString1398() => CachedStrings[1398] ?? DecodeString(1398, 32081, 12);

        public static string CachedString1399() => CachedStrings[1399] ?? DecodeString(1399, 32093, 17);

        public static string CachedString1400() => CachedStrings[1400] ?? DecodeString(1400, 32110, 9);

        public static string CachedString1401() => CachedStrings[1401] ?? DecodeString(1401, 32119, 25);

        public static string CachedString1402() => CachedStrings[1402] ?? DecodeString(1402, 32144, 18);

        public static string CachedString1403() => CachedStrings[1403] ?? DecodeString(1403, 32162, 7);

        public static string CachedString1404() => CachedStrings[1404] ?? DecodeString(1404, 32169, 9);

        public static string CachedString1405() => CachedStrings[1405] ?? DecodeString(1405, 32178, 7);

        public static string CachedString1406() => CachedStrings[1406] ?? DecodeString(1406, 32185, 16);

        public static string CachedString1407() => CachedStrings[1407] ?? DecodeString(1407, 32201, 21);

        public static string CachedString1408() => CachedStrings[1408] ?? DecodeString(1408, 32222, 13);

        public static string CachedString1409() => CachedStrings[1409] ?? DecodeString(1409, 32235, 21);

        public static string CachedString1410() => CachedStrings[1410] ?? DecodeString(1410, 32256, 6);

        public static string CachedString1411() => CachedStrings[1411] ?? DecodeString(1411, 32262, 8);

        public static string CachedString1412() => CachedStrings[1412] ?? DecodeString(1412, 32270, 30);

        /// <summary>
        /// Index 1413 uses length 3 at 32300, and 1414 begins 3 later at 32303 with 15 positions.
        /// </summary>
        public static string CachedString1413() => CachedStrings[1413] ?? DecodeString(1413, 32300, 3);

        public static string CachedString1414() => CachedStrings[1414] ?? DecodeString(1414, 32303, 15);

        public static string CachedString1415() => CachedStrings[1415] ?? DecodeString(1415, 32318, 6);

        public static string CachedString1416() => CachedStrings[1416] ?? DecodeString(1416, 32324, 22);

        public static string CachedString1417() => CachedStrings[1417] ?? DecodeString(1417, 32346, 26);

        public static string CachedString1418() => CachedStrings[1418] ?? DecodeString(1418, 32372, 19);

        public static string CachedString1419() => CachedStrings[1419] ?? DecodeString(1419, 32391, 7);

        public static string CachedString1420() => CachedStrings[1420] ?? DecodeString(1420, 32398, 18);

        public static string CachedString1421() => CachedStrings[1421] ?? DecodeString(1421, 32416, 6);

        /// <summary>
        /// Length 20 at 32422 ends at 32442, where 1423 begins with 17 positions. Each
        /// expression-bodied accessor evaluates the slot once per call. A null slot leads to a
        /// DecodeString call on every call for as long as the slot stays null, since nothing here
        /// fills it.
        /// </summary>
        public static string CachedString1422() => CachedStrings[1422] ?? DecodeString(1422, 32422, 20);

        public static string CachedString1423() => CachedStrings[1423] ?? DecodeString(1423, 32442, 17);

        public static string CachedString1424() => CachedStrings[1424] ?? DecodeString(1424, 32459, 16);

        public static string CachedString1425() => CachedStrings[1425] ?? DecodeString(1425, 32475, 7);

        public static string CachedString1426() => CachedStrings[1426] ?? DecodeString(1426, 32482, 6);

        public static string CachedString1427() => CachedStrings[1427] ?? DecodeString(1427, 32488, 33);

        public static string CachedString1428() => CachedStrings[1428] ?? DecodeString(1428, 32521, 24);

        public static string CachedString1429() => CachedStrings[1429] ?? DecodeString(1429, 32545, 8);

        public static string CachedString1430() => CachedStrings[1430] ?? DecodeString(1430, 32553, 25);

        public static string CachedString1431() => CachedStrings[1431] ?? DecodeString(1431, 32578, 9);

        public static string CachedString1432() => CachedStrings[1432] ?? DecodeString(1432, 32587, 18);

        public static string CachedString1433() => CachedStrings[1433] ?? DecodeString(1433, 32605, 33);

        public static string CachedString1434() => CachedStrings[1434] ?? DecodeString(1434, 32638, 18);

        public static string CachedString1435() => CachedStrings[1435] ?? DecodeString(1435, 32656, 32);

        public static string CachedString1436() => CachedStrings[1436] ?? DecodeString(1436, 32688, 17);

        public static string CachedString1437() => CachedStrings[1437] ?? DecodeString(1437, 32705, 16);

        public static string CachedString1438() => CachedStrings[1438] ?? DecodeString(1438, 32721, 12);

        public static string CachedString1439() => CachedStrings[1439] ?? DecodeString(1439, 32733, 24);

        public static string CachedString1440() => CachedStrings[1440] ?? DecodeString(1440, 32757, 16);

        public static string CachedString1441() => CachedStrings[1441] ?? DecodeString(1441, 32773, 13);

        public static string CachedString1442() => CachedStrings[1442] ?? DecodeString(1442, 32786, 16);

        /// <summary>
        /// Three consecutive accessors, 1442 to 1444, each take 16 positions, from 32802 through
        /// 32818 and 32834 up to 32850. The next span, index 1445, starts at 32834 + 16 = 32850 and
        /// takes 13.
        /// </summary>
        public static string CachedString1443() => CachedStrings[1443] ?? DecodeString(1443, 32802, 16);

        public static string CachedString1444() => CachedStrings[1444] ?? DecodeString(1444, 32818, 16);

        public static string CachedString1445() => CachedStrings[1445] ?? DecodeString(1445, 32834, 13);

        public static string CachedString1446() => CachedStrings[1446] ?? DecodeString(1446, 32847, 10);

        public static string CachedString1447() => CachedStrings[1447] ?? DecodeString(1447, 32857, 6);

        public static string CachedString1448() => CachedStrings[1448] ?? DecodeString(1448, 32863, 22);

        public static string CachedString1449() => CachedStrings[1449] ?? DecodeString(1449, 32885, 6);

        public static string CachedString1450() => CachedStrings[1450] ?? DecodeString(1450, 32891, 9);

        public static string CachedString1451() => CachedStrings[1451] ?? DecodeString(1451, 32900, 14);

        public static string CachedString1452() => CachedStrings[1452] ?? DecodeString(1452, 32914, 5);

        public static string CachedString1453() => CachedStrings[1453] ?? DecodeString(1453, 32919, 11);

        public static string CachedString1454() => CachedStrings[1454] ?? DecodeString(1454, 32930, 13);

        public static string CachedString1455() => CachedStrings[1455] ?? DecodeString(1455, 32943, 13);

        public static string CachedString1456() => CachedStrings[1456] ?? DecodeString(1456, 32956, 9);

        public static string CachedString1457() => CachedStrings[1457] ?? DecodeString(1457, 32965, 7);

        public static string CachedString1458() => CachedStrings[1458] ?? DecodeString(1458, 32972, 5);

        /// <summary>
        /// Index 1459 takes 23 positions from 32977, so 1460 begins at 33000 and takes 11.
        /// </summary>
        public static string CachedString1459() => CachedStrings[1459] ?? DecodeString(1459, 32977, 23);

        public static string CachedString1460() => CachedStrings[1460] ?? DecodeString(1460, 33000, 11);

        public static string CachedString1461() => CachedStrings[1461] ?? DecodeString(1461, 33011, 22);

        public static string CachedString1462() => CachedStrings[1462] ?? DecodeString(1462, 33033, 18);

        public static string CachedString1463() => CachedStrings[1463] ?? DecodeString(1463, 33051, 22);

        public static string CachedString1464() => CachedStrings[1464] ?? DecodeString(1464, 33073, 8);

        public static string CachedString1465() => CachedStrings[1465] ?? DecodeString(1465, 33081, 7);

        public static string CachedString1466() => CachedStrings[1466] ?? DecodeString(1466, 33088, 18);

        public static string CachedString1467() => CachedStrings[1467] ?? DecodeString(1467, 33106, 14);

        public static string CachedString1468() => CachedStrings[1468] ?? DecodeString(1468, 33120, 15);

        public static string CachedString1469() => CachedStrings[1469] ?? DecodeString(1469, 33135, 15);

        public static string CachedString1470() => CachedStrings[1470] ?? DecodeString(1470, 33150, 8);

        public static string CachedString1471() => CachedStrings[1471] ?? DecodeString(1471, 33158, 14);

        public static string CachedString1472() => CachedStrings[1472] ?? DecodeString(1472, 33172, 11);

        public static string CachedString1473() => CachedStrings[1473] ?? DecodeString(1473, 33183, 5);

        public static string CachedString1474() => CachedStrings[1474] ?? DecodeString(1474, 33188, 10);

        public static string CachedString1475() => CachedStrings[1475] ?? DecodeString(1475, 33198, 12);

        public static string CachedString1476() => CachedStrings[1476] ?? DecodeString(1476, 33210, 11);

        /// <summary>
        /// Length 31 from 33221 ends at 33252, the start of 1478.
        /// </summary>
        public static string CachedString1477() => CachedStrings[1477] ?? DecodeString(1477, 33221, 31);

        public static string CachedString1478() => CachedStrings[1478] ?? DecodeString(1478, 33252, 16);

        public static string CachedString1479() => CachedStrings[1479] ?? DecodeString(1479, 33268, 8);

        public static string CachedString1480() => CachedStrings[1480] ?? DecodeString(1480, 33276, 15);

        public static string CachedString1481() => CachedStrings[1481] ?? DecodeString(1481, 33291, 16);

        public static string CachedString1482() => CachedStrings[1482] ?? DecodeString(1482, 33307, 15);

        public static string CachedString1483() => CachedStrings[1483] ?? DecodeString(1483, 33322, 14);

        public static string CachedString1484() => CachedStrings[1484] ?? DecodeString(1484, 33336, 15);

        public static string CachedString1485() => CachedStrings[1485] ?? DecodeString(1485, 33351, 14);

        public static string CachedString1486() => CachedStrings[1486] ?? DecodeString(1486, 33365, 15);

        public static string CachedString1487() => CachedStrings[1487] ?? DecodeString(1487, 33380, 13);

        /// <summary>
        /// Index 1488 takes 4 positions from 33393 and 1489 takes 3 from 33397. The running start
        /// is 33400 after both.
        /// </summary>
        public static string CachedString1488() => CachedStrings[1488] ?? DecodeString(1488, 33393, 4);

        public static string CachedString1489() => CachedStrings[1489] ?? DecodeString(1489, 33397, 3);

        public static string CachedString1490() => CachedStrings[1490] ?? DecodeString(1490, 33400, 14);

        public static string CachedString1491() => CachedStrings[1491] ?? DecodeString(1491, 33414, 14);

        public static string CachedString1492() => CachedStrings[1492] ?? DecodeString(1492, 33428, 7);

        public static string CachedString1493() => CachedStrings[1493] ?? DecodeString(1493, 33435, 3);

        public static string CachedString1494() => CachedStrings[1494] ?? DecodeString(1494, 33438, 7);

        /// <summary>
        /// Indexes 1494 to 1496 repeat length 7 at 33438, 33445 and 33452, three back-to-back spans
        /// of equal size.
        /// </summary>
        public static string CachedString1495() => CachedStrings[1495] ?? DecodeString(1495, 33445, 7);

        public static string CachedString1496() => CachedStrings[1496] ?? DecodeString(1496, 33452, 7);

        public static string CachedString1497() => CachedStrings[1497] ?? DecodeString(1497, 33459, 14);

        public static string CachedString1498() => CachedStrings[1498] ?? DecodeString(1498, 33473, 14);

        public static string CachedString1499() => CachedStrings[1499] ?? DecodeString(1499, 33487, 5);

        public static string CachedString1500() => CachedStrings[1500] ?? DecodeString(1500, 33492, 4);

        public static string CachedString1501() => CachedStrings[1501] ?? DecodeString(1501, 33496, 6);

        public static string CachedString1502() => CachedStrings[1502] ?? DecodeString(1502, 33502, 3);

        /// <summary>
        /// Index 1503 is the other span of length 2 in this part, from 33505 to 33507. 1504 picks
        /// up at 33507.
        /// </summary>
        public static string CachedString1503() => CachedStrings[1503] ?? DecodeString(1503, 33505, 2);

        public static string CachedString1504() => CachedStrings[1504] ?? DecodeString(1504, 33507, 8);

        public static string CachedString1505() => CachedStrings[1505] ?? DecodeString(1505, 33515, 16);

        public static string CachedString1506() => CachedStrings[1506] ?? DecodeString(1506, 33531, 11);

        public static string CachedString1507() => CachedStrings[1507] ?? DecodeString(1507, 33542, 5);

        public static string CachedString1508() => CachedStrings[1508] ?? DecodeString(1508, 33547, 11);

        public static string CachedString1509() => CachedStrings[1509] ?? DecodeString(1509, 33558, 12);

        public static string CachedString1510() => CachedStrings[1510] ?? DecodeString(1510, 33570, 5);

        public static string CachedString1511() => CachedStrings[1511] ?? DecodeString(1511, 33575, 20);

        public static string CachedString1512() => CachedStrings[1512] ?? DecodeString(1512, 33595, 9);

        /// <summary>
        /// Length 34 from 33604 ends at 33638, where 1514 begins with 21 positions.
        /// </summary>
        public static string CachedString1513() => CachedStrings[1513] ?? DecodeString(1513, 33604, 34);

        public static string CachedString1514() => CachedStrings[1514] ?? DecodeString(1514, 33638, 21);

        public static string CachedString1515() => CachedStrings[1515] ?? DecodeString(1515, 33659, 13);

        public static string CachedString1516() => CachedStrings[1516] ?? DecodeString(1516, 33672, 24);

        /// <summary>
        /// Index 1517 spans 37 positions, 33696 to 33733.
        /// </summary>
        public static string CachedString1517() => CachedStrings[1517] ?? DecodeString(1517, 33696, 37);

        public static string CachedString1518() => CachedStrings[1518] ?? DecodeString(1518, 33733, 13);

        public static string CachedString1519() => CachedStrings[1519] ?? DecodeString(1519, 33746, 18);

        public static string CachedString1520() => CachedStrings[1520] ?? DecodeString(1520, 33764, 19);

        /// <summary>
        /// Index 1521 takes 80 positions from 33783. The next start, 33863, is 33783 + 80, and 1522
        /// passes exactly that.
        /// </summary>
        public static string CachedString1521() => CachedStrings[1521] ?? DecodeString(1521, 33783, 80);

        public static string CachedString1522() => CachedStrings[1522] ?? DecodeString(1522, 33863, 15);

        public static string CachedString1523() => CachedStrings[1523] ?? DecodeString(1523, 33878, 35);

        public static string CachedString1524() => CachedStrings[1524] ?? DecodeString(1524, 33913, 23);

        public static string CachedString1525() => CachedStrings[1525] ?? DecodeString(1525, 33936, 20);

        public static string CachedString1526() => CachedStrings[1526] ?? DecodeString(1526, 33956, 21);

        public static string CachedString1527() => CachedStrings[1527] ?? DecodeString(1527, 33977, 25);

        public static string CachedString1528() => CachedStrings[1528] ?? DecodeString(1528, 34002, 6);

        public static string CachedString1529() => CachedStrings[1529] ?? DecodeString(1529, 34008, 13);

        public static string CachedString1530() => CachedStrings[1530] ?? DecodeString(1530, 34021, 6);

        public static string CachedString1531() => CachedStrings[1531] ?? DecodeString(1531, 34027, 13);

        /// <summary>
        /// From 1532 to 1547 the lengths alternate 22 and 10: 1532 takes 22 at 34040, 1533 takes 10
        /// at 34062, 1534 takes 22 at 34072, and so on. Each pair advances the start by 32. Over
        /// the eight pairs this runs from 34040 to 34296.
        /// </summary>
        public static string CachedString1532() => CachedStrings[1532] ?? DecodeString(1532, 34040, 22);

        public static string CachedString1533() => CachedStrings[1533] ?? DecodeString(1533, 34062, 10);

        public static string CachedString1534() => CachedStrings[1534] ?? DecodeString(1534, 34072, 22);

        public static string CachedString1535() => CachedStrings[1535] ?? DecodeString(1535, 34094, 10);

        public static string CachedString1536() => CachedStrings[1536] ?? DecodeString(1536, 34104, 22);

        public static string CachedString1537() => CachedStrings[1537] ?? DecodeString(1537, 34126, 10);

        public static string CachedString1538() => CachedStrings[1538] ?? DecodeString(1538, 34136, 22);

        /// <summary>
        /// Inside the alternating run, 1539 takes 10 at 34158 and 1540 takes 22 at 34168. Each pair
        /// of 22 and 10 adds 32, so the starts of the even-numbered entries of the run step 34040,
        /// 34072, 34104, 34136, 34168 and onward.
        /// </summary>
        public static string CachedString1539() => CachedStrings[1539] ?? DecodeString(1539, 34158, 10);

        public static string CachedString1540() => CachedStrings[1540] ?? DecodeString(1540, 34168, 22);

        public static string CachedString1541() => CachedStrings[1541] ?? DecodeString(1541, 34190, 10);

        public static string CachedString1542() => CachedStrings[1542] ?? DecodeString(1542, 34200, 22);

        public static string CachedString1543() => CachedStrings[1543] ?? DecodeString(1543, 34222, 10);

        public static string CachedString1544() => CachedStrings[1544] ?? DecodeString(1544, 34232, 22);

        public static string CachedString1545() => CachedStrings[1545] ?? DecodeString(1545, 34254, 10);

        public static string CachedString1546() => CachedStrings[1546] ?? DecodeString(1546, 34264, 22);

        /// <summary>
        /// Index 1547 closes the alternating run with 10 positions at 34286, ending at 34296. Index
        /// 1548 breaks the pattern with length 29 from there.
        /// </summary>
        public static string CachedString1547() => CachedStrings[1547] ?? DecodeString(1547, 34286, 10);

        public static string CachedString1548() => CachedStrings[1548] ?? DecodeString(1548, 34296, 29);

        public static string CachedString1549() => CachedStrings[1549] ?? DecodeString(1549, 34325, 28);

        public static string CachedString1550() => CachedStrings[1550] ?? DecodeString(1550, 34353, 5);

        public static string CachedString1551() => CachedStrings[1551] ?? DecodeString(1551, 34358, 17);

        public static string CachedString1552() => CachedStrings[1552] ?? DecodeString(1552, 34375, 21);

        public static string CachedString1553() => CachedStrings[1553] ?? DecodeString(1553, 34396, 21);

        public static string CachedString1554() => CachedStrings[1554] ?? DecodeString(1554, 34417, 22);

        public static string CachedString1555() => CachedStrings[1555] ?? DecodeString(1555, 34439, 28);

        public static string CachedString1556() => CachedStrings[1556] ?? DecodeString(1556, 34467, 22);

        public static string CachedString1557() => CachedStrings[1557] ?? DecodeString(1557, 34489, 17);

        public static string CachedString1558() => CachedStrings[1558] ?? DecodeString(1558, 34506, 21);

        public static string CachedString1559() => CachedStrings[1559] ?? DecodeString(1559, 34527, 15);

        /// <summary>
        /// Length 37 at 34542 ends at 34579, the start of 1561, which takes 26.
        /// </summary>
        public static string CachedString1560() => CachedStrings[1560] ?? DecodeString(1560, 34542, 37);

        public static string CachedString1561() => CachedStrings[1561] ?? DecodeString(1561, 34579, 26);

        public static string CachedString1562() => CachedStrings[1562] ?? DecodeString(1562, 34605, 33);

        public static string CachedString1563() => CachedStrings[1563] ?? DecodeString(1563, 34638, 21);

        public static string CachedString1564() => CachedStrings[1564] ?? DecodeString(1564, 34659, 20);

        /// <summary>
        /// Index 1565 spans 33 positions from 34679 to 34712. Index 1566 then takes 11.
        /// </summary>
        public static string CachedString1565() => CachedStrings[1565] ?? DecodeString(1565, 34679, 33);

        public static string CachedString1566() => CachedStrings[1566] ?? DecodeString(1566, 34712, 11);

        public static string CachedString1567() => CachedStrings[1567] ?? DecodeString(1567, 34723, 26);

        public static string CachedString1568() => CachedStrings[1568] ?? DecodeString(1568, 34749, 10);

        public static string CachedString1569() => CachedStrings[1569] ?? DecodeString(1569, 34759, 27);

        public static string CachedString1570() => CachedStrings[1570] ?? DecodeString(1570, 34786, 20);

        public static string CachedString1571() => CachedStrings[1571] ?? DecodeString(1571, 34806, 24);

        public static string CachedString1572() => CachedStrings[1572] ?? DecodeString(1572, 34830, 22);

        public static string CachedString1573() => CachedStrings[1573] ?? DecodeString(1573, 34852, 24);

        public static string CachedString1574() => CachedStrings[1574] ?? DecodeString(1574, 34876, 12);

        public static string CachedString1575() => CachedStrings[1575] ?? DecodeString(1575, 34888, 11);

        /// <summary>
        /// Indexes 1576 and 1577 both take 7 positions, at 34899 and 34906, and 1578 starts at
        /// 34913.
        /// </summary>
        public static string CachedString1576() => CachedStrings[1576] ?? DecodeString(1576, 34899, 7);

        public static string CachedString1577() => CachedStrings[1577] ?? DecodeString(1577, 34906, 7);

        public static string CachedString1578() => CachedStrings[1578] ?? DecodeString(1578, 34913, 18);

        public static string CachedString1579() => CachedStrings[1579] ?? DecodeString(1579, 34931, 15);

        public static string CachedString1580() => CachedStrings[1580] ?? DecodeString(1580, 34946, 15);

        public static string CachedString1581() => CachedStrings[1581] ?? DecodeString(1581, 34961, 14);

        public static string CachedString1582() => CachedStrings[1582] ?? DecodeString(1582, 34975, 15);

        public static string CachedString1583() => CachedStrings[1583] ?? DecodeString(1583, 34990, 5);

        public static string CachedString1584() => CachedStrings[1584] ?? DecodeString(1584, 34995, 6);

        /// <summary>
        /// A cluster of short spans runs from 1583 to 1588, with lengths 5, 6, 4, 3, 5 and 4 from
        /// 34990 to 35017. Together they cover 27 positions, and 1589 begins at 34990 + 27 = 35017.
        /// </summary>
        public static string CachedString1585() => CachedStrings[1585] ?? DecodeString(1585, 35001, 4);

        public static string CachedString1586() => CachedStrings[1586] ?? DecodeString(1586, 35005, 3);

        public static string CachedString1587() => CachedStrings[1587] ?? DecodeString(1587, 35008, 5);

        public static string CachedString1588() => CachedStrings[1588] ?? DecodeString(1588, 35013, 4);

        public static string CachedString1589() => CachedStrings[1589] ?? DecodeString(1589, 35017, 26);

        public static string CachedString1590() => CachedStrings[1590] ?? DecodeString(1590, 35043, 22);

        public static string CachedString1591() => CachedStrings[1591] ?? DecodeString(1591, 35065, 14);

        public static string CachedString1592() => CachedStrings[1592] ?? DecodeString(1592, 35079, 21);

        public static string CachedString1593() => CachedStrings[1593] ?? DecodeString(1593, 35100, 29);

        public static string CachedString1594() => CachedStrings[1594] ?? DecodeString(1594, 35129, 13);

        /// <summary>
        /// Length 34 from 35142 ends at 35176. Index 1596 begins there with 6 positions.
        /// </summary>
        public static string CachedString1595() => CachedStrings[1595] ?? DecodeString(1595, 35142, 34);

        public static string CachedString1596() => CachedStrings[1596] ?? DecodeString(1596, 35176, 6);

        public static string CachedString1597() => CachedStrings[1597] ?? DecodeString(1597, 35182, 23);

        public static string CachedString1598() => CachedStrings[1598] ?? DecodeString(1598, 35205, 16);

        public static string CachedString1599() => CachedStrings[1599] ?? DecodeString(1599, 35221, 19);

        public static string CachedString1600() => CachedStrings[1600] ?? DecodeString(1600, 35240, 11);

        public static string CachedString1601() => CachedStrings[1601] ?? DecodeString(1601, 35251, 18);

        public static string CachedString1602() => CachedStrings[1602] ?? DecodeString(1602, 35269, 24);

        public static string CachedString1603() => CachedStrings[1603] ?? DecodeString(1603, 35293, 16);

        public static string CachedString1604() => CachedStrings[1604] ?? DecodeString(1604, 35309, 23);

        public static string CachedString1605() => CachedStrings[1605] ?? DecodeString(1605, 35332, 17);

        public static string CachedString1606() => CachedStrings[1606] ?? DecodeString(1606, 35349, 16);

        public static string CachedString1607() => CachedStrings[1607] ?? DecodeString(1607, 35365, 12);

        /// <summary>
        /// Index 1608 takes 4 positions at 35377, so 1609 starts at 35381.
        /// </summary>
        public static string CachedString1608() => CachedStrings[1608] ?? DecodeString(1608, 35377, 4);

        public static string CachedString1609() => CachedStrings[1609] ?? DecodeString(1609, 35381, 13);

        public static string CachedString1610() => CachedStrings[1610] ?? DecodeString(1610, 35394, 20);

        public static string CachedString1611() => CachedStrings[1611] ?? DecodeString(1611, 35414, 22);

        public static string CachedString1612() => CachedStrings[1612] ?? DecodeString(1612, 35436, 18);

        public static string CachedString1613() => CachedStrings[1613] ?? DecodeString(1613, 35454, 23);

        public static string CachedString1614() => CachedStrings[1614] ?? DecodeString(1614, 35477, 12);

        public static string CachedString1615() => CachedStrings[1615] ?? DecodeString(1615, 35489, 16);

        public static string CachedString1616() => CachedStrings[1616] ?? DecodeString(1616, 35505, 11);

        public static string CachedString1617() => CachedStrings[1617] ?? DecodeString(1617, 35516, 7);

        public static string CachedString1618() => CachedStrings[1618] ?? DecodeString(1618, 35523, 11);

        public static string CachedString1619() => CachedStrings[1619] ?? DecodeString(1619, 35534, 19);

        public static string CachedString1620() => CachedStrings[1620] ?? DecodeString(1620, 35553, 14);

        /// <summary>
        /// From 1621 to 1637 every odd index takes 22 positions, and each even index between them
        /// takes a varying length of 12, 13, 11, 12, 6, 11, 9 or 10. For example, 1621 runs 35567
        /// to 35589, 1622 runs 35589 to 35601, and 1623 runs 35601 to 35623.
        /// </summary>
        public static string CachedString1621() => CachedStrings[1621] ?? DecodeString(1621, 35567, 22);

        public static string CachedString1622() => CachedStrings[1622] ?? DecodeString(1622, 35589, 12);

        public static string CachedString1623() => CachedStrings[1623] ?? DecodeString(1623, 35601, 22);

        public static string CachedString1624() => CachedStrings[1624] ?? DecodeString(1624, 35623, 13);

        public static string CachedString1625() => CachedStrings[1625] ?? DecodeString(1625, 35636, 22);

        public static string CachedString1626() => CachedStrings[1626] ?? DecodeString(1626, 35658, 11);

        public static string CachedString1627() => CachedStrings[1627] ?? DecodeString(1627, 35669, 22);

        public static string CachedString1628() => CachedStrings[1628] ?? DecodeString(1628, 35691, 12);

        public static string CachedString1629() => CachedStrings[1629] ?? DecodeString(1629, 35703, 22);

        /// <summary>
        /// Index 1630 takes only 6 positions at 35725, so the following 22-position entry, 1631,
        /// starts at 35731 rather than 5 or 6 positions further on.
        /// </summary>
        public static string CachedString1630() => CachedStrings[1630] ?? DecodeString(1630, 35725, 6);

        public static string CachedString1631() => CachedStrings[1631] ?? DecodeString(1631, 35731, 22);

        public static string CachedString1632() => CachedStrings[1632] ?? DecodeString(1632, 35753, 11);

        public static string CachedString1633() => CachedStrings[1633] ?? DecodeString(1633, 35764, 22);

        public static string CachedString1634() => CachedStrings[1634] ?? DecodeString(1634, 35786, 9);

        public static string CachedString1635() => CachedStrings[1635] ?? DecodeString(1635, 35795, 22);

        public static string CachedString1636() => CachedStrings[1636] ?? DecodeString(1636, 35817, 10);

        /// <summary>
        /// Index 1637 ends the 22-length stretch, 35827 to 35849. Index 1638 then takes 8.
        /// </summary>
        public static string CachedString1637() => CachedStrings[1637] ?? DecodeString(1637, 35827, 22);

        public static string CachedString1638() => CachedStrings[1638] ?? DecodeString(1638, 35849, 8);

        public static string CachedString1639() => CachedStrings[1639] ?? DecodeString(1639, 35857, 6);

        public static string CachedString1640() => CachedStrings[1640] ?? DecodeString(1640, 35863, 18);

        public static string CachedString1641() => CachedStrings[1641] ?? DecodeString(1641, 35881, 15);

        public static string CachedString1642() => CachedStrings[1642] ?? DecodeString(1642, 35896, 16);

        /// <summary>
        /// Length 3 at 35912 and length 6 at 35915 keep the chain tight: 35912 + 3 = 35915 and
        /// 35915 + 6 = 35921.
        /// </summary>
        public static string CachedString1643() => CachedStrings[1643] ?? DecodeString(1643, 35912, 3);

        public static string CachedString1644() => CachedStrings[1644] ?? DecodeString(1644, 35915, 6);

        public static string CachedString1645() => CachedStrings[1645] ?? DecodeString(1645, 35921, 8);

        public static string CachedString1646() => CachedStrings[1646] ?? DecodeString(1646, 35929, 21);

        /// <summary>
        /// Index 1647 takes 3 positions at 35950, and 1648 follows at 35953 with 25.
        /// </summary>
        public static string CachedString1647() => CachedStrings[1647] ?? DecodeString(1647, 35950, 3);

        public static string CachedString1648() => CachedStrings[1648] ?? DecodeString(1648, 35953, 25);

        public static string CachedString1649() => CachedStrings[1649] ?? DecodeString(1649, 35978, 21);

        public static string CachedString1650() => CachedStrings[1650] ?? DecodeString(1650, 35999, 7);

        public static string CachedString1651() => CachedStrings[1651] ?? DecodeString(1651, 36006, 24);

        public static string CachedString1652() => CachedStrings[1652] ?? DecodeString(1652, 36030, 7);

        public static string CachedString1653() => CachedStrings[1653] ?? DecodeString(1653, 36037, 17);

        public static string CachedString1654() => CachedStrings[1654] ?? DecodeString(1654, 36054, 13);

        public static string CachedString1655() => CachedStrings[1655] ?? DecodeString(1655, 36067, 7);

        public static string CachedString1656() => CachedStrings[1656] ?? DecodeString(1656, 36074, 20);

        public static string CachedString1657() => CachedStrings[1657] ?? DecodeString(1657, 36094, 24);

        /// <summary>
        /// Indexes 1657 and 1658 each take 24 positions, at 36094 and 36118. Index 1659 begins at
        /// 36142.
        /// </summary>
        public static string CachedString1658() => CachedStrings[1658] ?? DecodeString(1658, 36118, 24);

        public static string CachedString1659() => CachedStrings[1659] ?? DecodeString(1659, 36142, 7);

        public static string CachedString1660() => CachedStrings[1660] ?? DecodeString(1660, 36149, 17);

        public static string CachedString1661() => CachedStrings[1661] ?? DecodeString(1661, 36166, 7);

        public static string CachedString1662() => CachedStrings[1662] ?? DecodeString(1662, 36173, 16);

        public static string CachedString1663() => CachedStrings[1663] ?? DecodeString(1663, 36189, 18);

        public static string CachedString1664() => CachedStrings[1664] ?? DecodeString(1664, 36207, 12);

        public static string CachedString1665() => CachedStrings[1665] ?? DecodeString(1665, 36219, 25);

        public static string CachedString1666() => CachedStrings[1666] ?? DecodeString(1666, 36244, 7);

        public static string CachedString1667() => CachedStrings[1667] ?? DecodeString(1667, 36251, 14);

        public static string CachedString1668() => CachedStrings[1668] ?? DecodeString(1668, 36265, 20);

        public static string CachedString1669() => CachedStrings[1669] ?? DecodeString(1669, 36285, 12);

        public static string CachedString1670() => CachedStrings[1670] ?? DecodeString(1670, 36297, 22);

        public static string CachedString1671() => CachedStrings[1671] ?? DecodeString(1671, 36319, 18);

        public static string CachedString1672() => CachedStrings[1672] ?? DecodeString(1672, 36337, 21);

        /// <summary>
        /// Index 1673 spans 30 positions, 36358 to 36388.
        /// </summary>
        public static string CachedString1673() => CachedStrings[1673] ?? DecodeString(1673, 36358, 30);

        public static string CachedString1674() => CachedStrings[1674] ?? DecodeString(1674, 36388, 22);

        public static string CachedString1675() => CachedStrings[1675] ?? DecodeString(1675, 36410, 29);

        public static string CachedString1676() => CachedStrings[1676] ?? DecodeString(1676, 36439, 20);

        public static string CachedString1677() => CachedStrings[1677] ?? DecodeString(1677, 36459, 12);

        public static string CachedString1678() => CachedStrings[1678] ?? DecodeString(1678, 36471, 19);

        public static string CachedString1679() => CachedStrings[1679] ?? DecodeString(1679, 36490, 17);

        public static string CachedString1680() => CachedStrings[1680] ?? DecodeString(1680, 36507, 9);

        public static string CachedString1681() => CachedStrings[1681] ?? DecodeString(1681, 36516, 16);

        public static string CachedString1682() => CachedStrings[1682] ?? DecodeString(1682, 36532, 18);

        public static string CachedString1683() => CachedStrings[1683] ?? DecodeString(1683, 36550, 10);

        public static string CachedString1684() => CachedStrings[1684] ?? DecodeString(1684, 36560, 17);

        public static string CachedString1685() => CachedStrings[1685] ?? DecodeString(1685, 36577, 21);

        public static string CachedString1686() => CachedStrings[1686] ?? DecodeString(1686, 36598, 13);

        public static string CachedString1687() => CachedStrings[1687] ?? DecodeString(1687, 36611, 20);

        public static string CachedString1688() => CachedStrings[1688] ?? DecodeString(1688, 36631, 21);

        public static string CachedString1689() => CachedStrings[1689] ?? DecodeString(1689, 36652, 13);

        /// <summary>
        /// Length 35 from 36665 ends at 36700, the start of 1691.
        /// </summary>
        public static string CachedString1690() => CachedStrings[1690] ?? DecodeString(1690, 36665, 35);

        public static string CachedString1691() => CachedStrings[1691] ?? DecodeString(1691, 36700, 17);

        public static string CachedString1692() => CachedStrings[1692] ?? DecodeString(1692, 36717, 6);

        /// <summary>
        /// Indexes 1693 and 1694 each take 38 positions, at 36723 and 36761, followed by 1695 with
        /// 30 at 36799. Together that is 106 positions, ending at 36829.
        /// </summary>
        public static string CachedString1693() => CachedStrings[1693] ?? DecodeString(1693, 36723, 38);

        public static string CachedString1694() => CachedStrings[1694] ?? DecodeString(1694, 36761, 38);

        public static string CachedString1695() => CachedStrings[1695] ?? DecodeString(1695, 36799, 30);

        public static string CachedString1696() => CachedStrings[1696] ?? DecodeString(1696, 36829, 7);

        public static string CachedString1697() => CachedStrings[1697] ?? DecodeString(1697, 36836, 6);

        public static string CachedString1698() => CachedStrings[1698] ?? DecodeString(1698, 36842, 15);

        public static string CachedString1699() => CachedStrings[1699] ?? DecodeString(1699, 36857, 20);

        /// <summary>
        /// Indexes 1700 and 1701 each take 37 positions, 36877 to 36914 and 36914 to 36951.
        /// </summary>
        public static string CachedString1700() => CachedStrings[1700] ?? DecodeString(1700, 36877, 37);

        public static string CachedString1701() => CachedStrings[1701] ?? DecodeString(1701, 36914, 37);

        public static string CachedString1702() => CachedStrings[1702] ?? DecodeString(1702, 36951, 29);

        public static string CachedString1703() => CachedStrings[1703] ?? DecodeString(1703, 36980, 7);

        public static string CachedString1704() => CachedStrings[1704] ?? DecodeString(1704, 36987, 6);

        /// <summary>
        /// A second 38, 38, 30 sequence appears at 1705 to 1707, starting at 36993 and ending at
        /// 37099. Like the first one, it needs its own starts; matching lengths do not let one
        /// entry borrow another's offset.
        /// </summary>
        public static string CachedString1705() => CachedStrings[1705] ?? DecodeString(1705, 36993, 38);

        public static string CachedString1706() => CachedStrings[1706] ?? DecodeString(1706, 37031, 38);

        public static string CachedString1707() => CachedStrings[1707] ?? DecodeString(1707, 37069, 30);

        public static string CachedString1708() => CachedStrings[1708] ?? DecodeString(1708, 37099, 7);

        public static string CachedString1709() => CachedStrings[1709] ?? DecodeString(1709, 37106, 7);

        /// <summary>
        /// Indexes 1708 to 1710 take 7 positions each, at 37099, 37106 and 37113. Index 1711 starts
        /// at 37120 with 28.
        /// </summary>
        public static string CachedString1710() => CachedStrings[1710] ?? DecodeString(1710, 37113, 7);

        public static string CachedString1711() => CachedStrings[1711] ?? DecodeString(1711, 37120, 28);

        public static string CachedString1712() => CachedStrings[1712] ?? DecodeString(1712, 37148, 38);

        /// <summary>
        /// Index 1713 repeats length 38 at 37186, ending at 37224, where 1714 begins.
        /// </summary>
        public static string CachedString1713() => CachedStrings[1713] ?? DecodeString(1713, 37186, 38);

        public static string CachedString1714() => CachedStrings[1714] ?? DecodeString(1714, 37224, 14);

        public static string CachedString1715() => CachedStrings[1715] ?? DecodeString(1715, 37238, 20);

        public static string CachedString1716() => CachedStrings[1716] ?? DecodeString(1716, 37258, 19);

        public static string CachedString1717() => CachedStrings[1717] ?? DecodeString(1717, 37277, 20);

        public static string CachedString1718() => CachedStrings[1718] ?? DecodeString(1718, 37297, 13);

        public static string CachedString1719() => CachedStrings[1719] ?? DecodeString(1719, 37310, 25);

        public static string CachedString1720() => CachedStrings[1720] ?? DecodeString(1720, 37335, 19);

        /// <summary>
        /// Eight accessors, 1720 to 1727, each take 19 positions, starting at 37335 and stepping by
        /// 19 up to 37468. The run covers 8 × 19 = 152 positions, ending at 37487.
        /// </summary>
        public static string CachedString1721() => CachedStrings[1721] ?? DecodeString(1721, 37354, 19);

        public static string CachedString1722() => CachedStrings[1722] ?? DecodeString(1722, 37373, 19);

        public static string CachedString1723() => CachedStrings[1723] ?? DecodeString(1723, 37392, 19);

        public static string CachedString1724() => CachedStrings[1724] ?? DecodeString(1724, 37411, 19);

        public static string CachedString1725() => CachedStrings[1725] ?? DecodeString(1725, 37430, 19);

        public static string CachedString1726() => CachedStrings[1726] ?? DecodeString(1726, 37449, 19);

        public static string CachedString1727() => CachedStrings[1727] ?? DecodeString(1727, 37468, 19);

        /// <summary>
        /// Length 23 at 37487 follows the run of nineteens, ending at 37510, where 1729 starts with
        /// 15.
        /// </summary>
        public static string CachedString1728() => CachedStrings[1728] ?? DecodeString(1728, 37487, 23);

        public static string CachedString1729() => CachedStrings[1729] ?? DecodeString(1729, 37510, 15);

        public static string CachedString1730() => CachedStrings[1730] ?? DecodeString(1730, 37525, 22);

        public static string CachedString1731() => CachedStrings[1731] ?? DecodeString(1731, 37547, 18);

        /// <summary>
        /// Index 1732 is the last accessor in this part, taking 10 positions from 37565 to 37575.
        /// Any accessor added after it would follow the same chain, with index 1733, start 37575
        /// and its own length. The slot CachedStrings[1732] must exist, or the read on the left of
        /// ?? fails before DecodeString is reached.
        /// </summary>
        public static string CachedString1732() => CachedStrings[1732] ?? DecodeString(1732, 37565, 10);
    }
}
