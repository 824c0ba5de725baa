public partial class SignalParser : Common.ParserBase {
    /// <summary>
    /// Builds a new eight-entry array on each call, so no two callers share one array. Only entries
    /// 0 to 3 are assigned values. Entry 1 matches entry 1 of BuildKeyTable1418; entries 0, 2 and 3
    /// differ.
    /// </summary>
    private static long[] BuildKeyTable1379() {
        long[] data = new long[8];
        data[0] = 7971371205154308064L;
        data[1] = -576188086319317526L;
        data[2] = -576530016704651313L;
        data[3] = 262143L;
        // Sets entries 4 through 7 to zero. A new C# long array already holds zeros, so the upper
        // four entries of the result are zero either way.
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    /// <summary>
    /// Entries 0 and 3 match those of BuildKeyTable1407, so only entries 1 and 2 separate the two
    /// tables. Entry 3 also appears in BuildKeyTable1390, BuildKeyTable1419 and BuildKeyTable1428.
    /// </summary>
    private static long[] BuildKeyTable1380() {
        long[] data = new long[8];
        data[0] = -579676550026264590L;
        data[1] = -1152358555223866611L;
        data[2] = -8796230909953L;
        data[3] = 33374975L;
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    /// <summary>
    /// Five entries, and only entry 0 is assigned, so entries 1 to 4 keep the default zero. The
    /// tables do not all have the same length: some have five entries, some six and some eight.
    /// </summary>
    private static long[] BuildKeyTable1381() {
        long[] data = new long[5];
        data[0] = -4602678550737190912L;
        return data;
    }

    private static long[] BuildKeyTable1382() {
        long[] data = new long[5];
        data[0] = -4593671351482449920L;
        return data;
    }

    /// <summary>
    /// Entries 1 to 3 equal those of BuildKeyTable1385 and BuildKeyTable1429, so these three tables
    /// differ only in entry 0. Entry 0 equals entry 0 of BuildKeyTable1404 and BuildKeyTable1405.
    /// </summary>
    private static long[] BuildKeyTable1383() {
        long[] data = new long[8];
        data[0] = 1239618000869392384L;
        data[1] = 8070670447458386440L;
        data[2] = -576478344489467185L;
        data[3] = 33309439L;
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    /// <summary>
    /// Assigns entries 0 and 1 of a five-entry array and leaves entries 2 to 4 at zero.
    /// </summary>
    private static long[] BuildKeyTable1384() {
        long[] data = new long[5];
        data[0] = 259845521408L;
        data[1] = 1L;
        return data;
    }

    private static long[] BuildKeyTable1385() {
        long[] data = new long[8];
        data[0] = -7983754035985383424L;
        data[1] = 8070670447458386440L;
        data[2] = -576478344489467185L;
        data[3] = 33309439L;
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    /// <summary>
    /// Has the same single-entry shape as BuildKeyTable1381; only the value in entry 0 differs.
    /// </summary>
    private static long[] BuildKeyTable1386() {
        long[] data = new long[5];
        data[0] = 4620693477527650304L;
        return data;
    }

    private static long[] BuildKeyTable1387() {
        long[] data = new long[5];
        data[0] = 4611686278272909312L;
        return data;
    }

    private static long[] BuildKeyTable1388() {
        long[] data = new long[5];
        data[0] = -4602678550737190910L;
        return data;
    }

    /// <summary>
    /// Only entry 0 is set, as in BuildKeyTable1381 and BuildKeyTable1389.
    /// </summary>
    private static long[] BuildKeyTable1389() {
        long[] data = new long[5];
        data[0] = -4611685749991931902L;
        return data;
    }

    /// <summary>
    /// Entries 0, 2 and 3 equal those of BuildKeyTable1419, so the two tables differ only in entry
    /// 1.
    /// </summary>
    private static long[] BuildKeyTable1390() {
        long[] data = new long[8];
        data[0] = 3995963079195719698L;
        data[1] = 8070731456898384397L;
        data[2] = -8796231291185L;
        data[3] = 33374975L;
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    /// <summary>
    /// Entry 0 stays zero and only entry 1 is set. BuildKeyTable1394 has the same layout with a
    /// different value in entry 1.
    /// </summary>
    private static long[] BuildKeyTable1391() {
        long[] data = new long[5];
        data[1] = 1L;
        return data;
    }

    private static long[] BuildKeyTable1392() {
        long[] data = new long[5];
        data[0] = 34359738368L;
        return data;
    }

    /// <summary>
    /// Entries 2 and 3 are shared with BuildKeyTable1395 and BuildKeyTable1396. This table matches
    /// BuildKeyTable1395 except in entry 0, and matches BuildKeyTable1396 except in entry 1.
    /// </summary>
    private static long[] BuildKeyTable1393() {
        long[] data = new long[8];
        data[0] = 5631705117360192L;
        data[1] = -1152921487426977784L;
        data[2] = 70368760955903L;
        data[3] = 328320L;
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    private static long[] BuildKeyTable1394() {
        long[] data = new long[5];
        data[1] = 4L;
        return data;
    }

    /// <summary>
    /// Differs from BuildKeyTable1393 only in entry 0.
    /// </summary>
    private static long[] BuildKeyTable1395() {
        long[] data = new long[8];
        data[0] = 5631702969876544L;
        data[1] = -1152921487426977784L;
        data[2] = 70368760955903L;
        data[3] = 328320L;
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    /// <summary>
    /// Differs from BuildKeyTable1393 only in entry 1.
    /// </summary>
    private static long[] BuildKeyTable1396() {
        long[] data = new long[8];
        data[0] = 5631705117360192L;
        data[1] = -1152921487426977780L;
        data[2] = 70368760955903L;
        data[3] = 328320L;
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    /// <summary>
    /// Only entry 0 is set; BuildKeyTable1398 follows the same pattern with another value.
    /// </summary>
    private static long[] BuildKeyTable1397() {
        long[] data = new long[5];
        data[0] = 18014404951932928L;
        return data;
    }

    private static long[] BuildKeyTable1398() {
        long[] data = new long[5];
        data[0] = 18014400656965632L;
        return data;
    }

    /// <summary>
    /// Entry 0 equals the only value in BuildKeyTable1400; this table also sets entry 1.
    /// </summary>
    private static long[] BuildKeyTable1399() {
        long[] data = new long[5];
        data[0] = 9007199254740992L;
        data[1] = 1024L;
        return data;
    }

    private static long[] BuildKeyTable1400() {
        long[] data = new long[5];
        data[0] = 9007199254740992L;
        return data;
    }

    /// <summary>
    /// Uses an array initializer, so all six entries are written explicitly. Entries 0 and 2 match
    /// BuildKeyTable1423, which differs only in entry 1.
    /// </summary>
    private static long[] BuildKeyTable1401() {
        long[] data = new long[] { 12077581858832L, 224L, 16777216L, 0L, 0L, 0L };
        return data;
    }

    /// <summary>
    /// Six entries with only entries 1 and 2 set. The value in entry 2 is also the entry 2 value of
    /// BuildKeyTable1401, 1410, 1411, 1415, 1416, 1422 and 1423.
    /// </summary>
    private static long[] BuildKeyTable1402() {
        long[] data = new long[6];
        data[1] = 6144L;
        data[2] = 16777216L;
        return data;
    }

    private static long[] BuildKeyTable1403() {
        long[] data = new long[5];
        data[0] = 140737488355328L;
        data[1] = 3401614098432L;
        return data;
    }

    /// <summary>
    /// Differs from BuildKeyTable1405 only in entry 2. Entries 0 and 3 also match
    /// BuildKeyTable1383.
    /// </summary>
    private static long[] BuildKeyTable1404() {
        long[] data = new long[8];
        data[0] = 1239618000869392384L;
        data[1] = 8070670434573484552L;
        data[2] = 1152886320234768079L;
        data[3] = 33309439L;
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    private static long[] BuildKeyTable1405() {
        long[] data = new long[8];
        data[0] = 1239618000869392384L;
        data[1] = 8070670434573484552L;
        data[2] = 1152886320234767055L;
        data[3] = 33309439L;
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    /// <summary>
    /// Entries 1 and 3 match those of BuildKeyTable1417; entries 0 and 2 differ.
    /// </summary>
    private static long[] BuildKeyTable1406() {
        long[] data = new long[8];
        data[0] = 77689297007804416L;
        data[1] = 8070450532247928840L;
        data[2] = 105553116267215L;
        data[3] = 262784L;
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    /// <summary>
    /// Shares entries 0 and 3 with BuildKeyTable1380.
    /// </summary>
    private static long[] BuildKeyTable1407() {
        long[] data = new long[8];
        data[0] = -579676550026264590L;
        data[1] = -1152640030200577523L;
        data[2] = -8796231286785L;
        data[3] = 33374975L;
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    /// <summary>
    /// Entries 1 and 3 match the BuildKeyTable1383 group, but entries 0 and 2 differ from that
    /// group.
    /// </summary>
    private static long[] BuildKeyTable1408() {
        long[] data = new long[8];
        data[0] = 1816078753172815872L;
        data[1] = 8070670447458386440L;
        data[2] = -17592186035505L;
        data[3] = 33309439L;
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    /// <summary>
    /// Entries 1 to 3 equal those of BuildKeyTable1430 and BuildKeyTable1431, so the three tables
    /// differ only in entry 0.
    /// </summary>
    private static long[] BuildKeyTable1409() {
        long[] data = new long[8];
        data[0] = 23646103626842112L;
        data[1] = 8070450549427798024L;
        data[2] = 70368760955599L;
        data[3] = 328320L;
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    /// <summary>
    /// All six entries are written through an initializer. Entries 3 to 5 are zero, and entry 2
    /// holds the value common to the six-entry tables.
    /// </summary>
    private static long[] BuildKeyTable1410() {
        long[] data = new long[] { 137438953472L, 65536L, 16777216L, 0L, 0L, 0L };
        return data;
    }

    /// <summary>
    /// Like BuildKeyTable1402, this table sets only entries 1 and 2. Only the value in entry 1
    /// differs.
    /// </summary>
    private static long[] BuildKeyTable1411() {
        long[] data = new long[6];
        data[1] = 262144L;
        data[2] = 16777216L;
        return data;
    }

    /// <summary>
    /// Entries 0 and 1 are set and entries 2 to 4 stay zero, as in BuildKeyTable1403, 1413 and
    /// 1414.
    /// </summary>
    private static long[] BuildKeyTable1412() {
        long[] data = new long[5];
        data[0] = 8589934592L;
        data[1] = 17179869184L;
        return data;
    }

    private static long[] BuildKeyTable1413() {
        long[] data = new long[5];
        data[0] = 268435456000L;
        data[1] = 287667426198814720L;
        return data;
    }

    private static long[] BuildKeyTable1414() {
        long[] data = new long[5];
        data[0] = 257698037760L;
        data[1] = 549755813888L;
        return data;
    }

    private static long[] BuildKeyTable1415() {
        long[] data = new long[6];
        data[1] = 412316860416L;
        data[2] = 16777216L;
        return data;
    }

    /// <summary>
    /// Only entry 2 is set. Entries 0 and 1, which other six-entry tables fill, stay zero here.
    /// </summary>
    private static long[] BuildKeyTable1416() {
        long[] data = new long[6];
        data[2] = 16777216L;
        return data;
    }

    private static long[] BuildKeyTable1417() {
        long[] data = new long[8];
        data[0] = 5631702969876480L;
        data[1] = 8070450532247928840L;
        data[2] = 70368744178383L;
        data[3] = 262784L;
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    /// <summary>
    /// Shares entry 1 with BuildKeyTable1379. The other set entries differ.
    /// </summary>
    private static long[] BuildKeyTable1418() {
        long[] data = new long[8];
        data[0] = 7971371209449275360L;
        data[1] = -576188086319317526L;
        data[2] = -576494832332562481L;
        data[3] = 253951L;
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    /// <summary>
    /// Matches BuildKeyTable1390 in entries 0, 2 and 3 and differs only in entry 1.
    /// </summary>
    private static long[] BuildKeyTable1419() {
        long[] data = new long[8];
        data[0] = 3995963079195719698L;
        data[1] = 8358398883096674829L;
        data[2] = -8796231291185L;
        data[3] = 33374975L;
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    /// <summary>
    /// None of its four set values appears in any other table in this part of the class.
    /// </summary>
    private static long[] BuildKeyTable1420() {
        long[] data = new long[8];
        data[0] = 9223372036854775794L;
        data[1] = -288511851128422417L;
        data[2] = -8796093399089L;
        data[3] = 33546239L;
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    /// <summary>
    /// Entry 3 equals entry 3 of the BuildKeyTable1383 group; entries 0 to 2 are its own.
    /// </summary>
    private static long[] BuildKeyTable1421() {
        long[] data = new long[8];
        data[0] = 3977948669948819458L;
        data[1] = 8070731438628487688L;
        data[2] = -17591787573553L;
        data[3] = 33309439L;
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    /// <summary>
    /// Entries 0 and 2 are set; entry 1 stays zero.
    /// </summary>
    private static long[] BuildKeyTable1422() {
        long[] data = new long[6];
        data[0] = 4294967312L;
        data[2] = 16777216L;
        return data;
    }

    /// <summary>
    /// Differs from BuildKeyTable1401 only in entry 1.
    /// </summary>
    private static long[] BuildKeyTable1423() {
        long[] data = new long[] { 12077581858832L, 576460752303423712L, 16777216L, 0L, 0L, 0L };
        return data;
    }

    /// <summary>
    /// Entry 1 matches entry 1 of BuildKeyTable1401, 1426 and 1427. Entry 0 is close to, but not
    /// equal to, entry 0 of BuildKeyTable1401.
    /// </summary>
    private static long[] BuildKeyTable1424() {
        long[] data = new long[5];
        data[0] = 12077581858816L;
        data[1] = 224L;
        return data;
    }

    /// <summary>
    /// Only entry 0 is set.
    /// </summary>
    private static long[] BuildKeyTable1425() {
        long[] data = new long[5];
        data[0] = 2199023384576L;
        return data;
    }

    /// <summary>
    /// Shares the entry 1 value with BuildKeyTable1427; only entry 0 differs.
    /// </summary>
    private static long[] BuildKeyTable1426() {
        long[] data = new long[5];
        data[0] = 274878035968L;
        data[1] = 224L;
        return data;
    }

    private static long[] BuildKeyTable1427() {
        long[] data = new long[5];
        data[0] = 549755942912L;
        data[1] = 224L;
        return data;
    }

    /// <summary>
    /// Entry 3 equals the entry 3 of BuildKeyTable1380, 1390, 1407 and 1419.
    /// </summary>
    private static long[] BuildKeyTable1428() {
        long[] data = new long[8];
        data[0] = -579694142212704238L;
        data[1] = 8070732006654198285L;
        data[2] = -8796231287089L;
        data[3] = 33374975L;
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    /// <summary>
    /// Differs from BuildKeyTable1383 and BuildKeyTable1385 only in entry 0.
    /// </summary>
    private static long[] BuildKeyTable1429() {
        long[] data = new long[8];
        data[0] = 1257632401526358016L;
        data[1] = 8070670447458386440L;
        data[2] = -576478344489467185L;
        data[3] = 33309439L;
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    /// <summary>
    /// Shares entries 1 to 3 with BuildKeyTable1409.
    /// </summary>
    private static long[] BuildKeyTable1430() {
        long[] data = new long[8];
        data[0] = -4606054047022055422L;
        data[1] = 8070450549427798024L;
        data[2] = 70368760955599L;
        data[3] = 328320L;
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    /// <summary>
    /// Shares entries 1 to 3 with BuildKeyTable1409 and 1430.
    /// </summary>
    private static long[] BuildKeyTable1431() {
        long[] data = new long[8];
        data[0] = 23646361324879872L;
        data[1] = 8070450549427798024L;
        data[2] = 70368760955599L;
        data[3] = 328320L;
        for (int i = 4; i <= 7; i++) {
            data[i] = 0L;
        }
        return data;
    }

    /// <summary>
    /// Matches BuildKeyTable1433 in entries 1 and 2; only this table sets entry 0.
    /// </summary>
    private static long[] BuildKeyTable1432() {
        long[] data = new long[] { 4294967296L, 8192L, 3670016L, 0L, 0L, 0L };
        return data;
    }

    /// <summary>
    /// The same as BuildKeyTable1432 except that entry 0 is zero.
    /// </summary>
    private static long[] BuildKeyTable1433() {
        long[] data = new long[6];
        data[1] = 8192L;
        data[2] = 3670016L;
        return data;
    }

    /// <summary>
    /// Entry 0 equals the only value in BuildKeyTable1435. This table has six entries, and it also
    /// fills entries 1 and 2.
    /// </summary>
    private static long[] BuildKeyTable1434() {
        long[] data = new long[] { 4629700427674288128L, 281474976710656L, 507904L, 0L, 0L, 0L };
        return data;
    }

    /// <summary>
    /// Five entries with only entry 0 set, so its length differs from the six-entry
    /// BuildKeyTable1434 even though they share entry 0.
    /// </summary>
    private static long[] BuildKeyTable1435() {
        long[] data = new long[5];
        data[0] = 4629700427674288128L;
        return data;
    }
}
