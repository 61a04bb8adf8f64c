/*
 * Fills one static lookup of decoration level rows, keyed by text of the form group, hyphen,
 * level, for groups 0 to 24 and levels 0 to 5. Each row is a TableDecor carrying two float values
 * and an integer diamond count. Init must run before any lookup, and every caller reads the same
 * shared dictionary.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 装饰物表
/// </summary>
public class decorationTable
{

    /// <summary>
    /// A row of public fields set by the constructor; no method in this class changes them after
    /// construction.
    /// </summary>
    public class TableDecor
    {
        //                             当前值，当前钻石值
        /// <summary>Decor装饰物   就是1代表1花朵
        /// </summary>
        public TableDecor(float bonus, float bonus2, int CurDiamond)
        {
            this.bonus = bonus;
            this.bonus2 = bonus2;
            this.CurDiamond = CurDiamond;

        }

        /// <summary>
        /// First value of a level. It is 0 at level 0 in every group, and each later level repeats
        /// the previous level's bonus2: "0-2" has 10, the bonus2 of "0-1".
        /// </summary>
        public float bonus;
        /// <summary>
        /// Second value of a level. At level 5 it equals bonus in every group, for example 30 and
        /// 30 in "0-5".
        /// </summary>
        public float bonus2;
        /// <summary>
        /// Diamond count, an int unlike the two floats. In every group, level 5 repeats level 4's
        /// count, such as 150 for both "0-4" and "0-5".
        /// </summary>
        public int CurDiamond;


    }

    /// <summary>
    /// Static and public, so all callers share this one instance. Keys carry no zero padding, so
    /// group ten level zero is "10-0". A key such as "25-0" or "3-6" is absent: the indexer throws
    /// KeyNotFoundException and TryGetValue returns false.
    /// </summary>
    public static Dictionary<string, TableDecor> DicDecorationTable = new Dictionary<string, TableDecor>();

    /// <summary>
    /// Adds 150 rows, six levels for each of 25 groups, in group order. Dictionary.Add throws on a
    /// repeated key, so a second call without clearing DicDecorationTable fails at "0-0".
    /// </summary>
    public static void Init()
    {
        // Group 0 rises 0, 5, 10, 15, 20, 30, with a last step twice the others. Diamonds go up by
        // 25 a level to 100, then reach 150.
        DicDecorationTable.Add("0-0", new TableDecor(0, 5, 25));
        DicDecorationTable.Add("0-1", new TableDecor(5, 10, 50));
        DicDecorationTable.Add("0-2", new TableDecor(10, 15, 75));
        DicDecorationTable.Add("0-3", new TableDecor(15, 20, 100));
        DicDecorationTable.Add("0-4", new TableDecor(20, 30, 150));
        DicDecorationTable.Add("0-5", new TableDecor(30, 30, 150));


        // Group 1 steps by 20 up to 80, then jumps to 150. Its diamonds, 50, 100, 150, 200, 300,
        // are double group 0's.
        DicDecorationTable.Add("1-0", new TableDecor(0, 20, 50));
        DicDecorationTable.Add("1-1", new TableDecor(20, 40, 100));
        DicDecorationTable.Add("1-2", new TableDecor(40, 60, 150));
        DicDecorationTable.Add("1-3", new TableDecor(60, 80, 200));
        DicDecorationTable.Add("1-4", new TableDecor(80, 150, 300));
        DicDecorationTable.Add("1-5", new TableDecor(150, 150, 300));

        // Group 2 steps by 10 up to 40, then jumps to 80, and uses the same diamond counts as
        // group 1.
        DicDecorationTable.Add("2-0", new TableDecor(0, 10, 50));
        DicDecorationTable.Add("2-1", new TableDecor(10, 20, 100));
        DicDecorationTable.Add("2-2", new TableDecor(20, 30, 150));
        DicDecorationTable.Add("2-3", new TableDecor(30, 40, 200));
        DicDecorationTable.Add("2-4", new TableDecor(40, 80, 300));
        DicDecorationTable.Add("2-5", new TableDecor(80, 80, 300));

        // Group 3 repeats group 0's values with group 1's diamond counts, so the same values cost
        // twice the diamonds of group 0.
        DicDecorationTable.Add("3-0", new TableDecor(0, 5, 50));
        DicDecorationTable.Add("3-1", new TableDecor(5, 10, 100));
        DicDecorationTable.Add("3-2", new TableDecor(10, 15, 150));
        DicDecorationTable.Add("3-3", new TableDecor(15, 20, 200));
        DicDecorationTable.Add("3-4", new TableDecor(20, 30, 300));
        DicDecorationTable.Add("3-5", new TableDecor(30, 30, 300));

        // Group 4 goes 0, 22, 33, 44, 55, 83. Its diamonds, 100 to 400 and then 800, are the
        // largest in the table.
        DicDecorationTable.Add("4-0", new TableDecor(0, 22, 100));
        DicDecorationTable.Add("4-1", new TableDecor(22, 33, 200));
        DicDecorationTable.Add("4-2", new TableDecor(33, 44, 300));
        DicDecorationTable.Add("4-3", new TableDecor(44, 55, 400));
        DicDecorationTable.Add("4-4", new TableDecor(55, 83, 800));
        DicDecorationTable.Add("4-5", new TableDecor(83, 83, 800));

        // From here on, odd groups follow 0, 10, 20, 30, 40, 60 and even groups follow 0, 2, 4, 6,
        // 8, 15. Each odd group shares its diamond column with the even group after it, here 20,
        // 30, 40, 50, 80.
        DicDecorationTable.Add("5-0", new TableDecor(0, 10, 20));
        DicDecorationTable.Add("5-1", new TableDecor(10, 20, 30));
        DicDecorationTable.Add("5-2", new TableDecor(20, 30, 40));
        DicDecorationTable.Add("5-3", new TableDecor(30, 40, 50));
        DicDecorationTable.Add("5-4", new TableDecor(40, 60, 80));
        DicDecorationTable.Add("5-5", new TableDecor(60, 60, 80));

        DicDecorationTable.Add("6-0", new TableDecor(0, 2, 20));
        DicDecorationTable.Add("6-1", new TableDecor(2, 4, 30));
        DicDecorationTable.Add("6-2", new TableDecor(4, 6, 40));
        DicDecorationTable.Add("6-3", new TableDecor(6, 8, 50));
        DicDecorationTable.Add("6-4", new TableDecor(8, 15, 80));
        DicDecorationTable.Add("6-5", new TableDecor(15, 15, 80));

        // Groups 7 and 8 start at 40 diamonds, double group 5's 20. From groups 9 and 10 on, each
        // pair adds exactly 20 to every level of the pair before, so level 4 goes 160, 180, 200
        // and onward.
        DicDecorationTable.Add("7-0", new TableDecor(0, 10, 40));
        DicDecorationTable.Add("7-1", new TableDecor(10, 20, 60));
        DicDecorationTable.Add("7-2", new TableDecor(20, 30, 80));
        DicDecorationTable.Add("7-3", new TableDecor(30, 40, 100));
        DicDecorationTable.Add("7-4", new TableDecor(40, 60, 160));
        DicDecorationTable.Add("7-5", new TableDecor(60, 60, 160));

        DicDecorationTable.Add("8-0", new TableDecor(0, 2, 40));
        DicDecorationTable.Add("8-1", new TableDecor(2, 4, 60));
        DicDecorationTable.Add("8-2", new TableDecor(4, 6, 80));
        DicDecorationTable.Add("8-3", new TableDecor(6, 8, 100));
        DicDecorationTable.Add("8-4", new TableDecor(8, 15, 160));
        DicDecorationTable.Add("8-5", new TableDecor(15, 15, 160));

        // In every pair from here on, levels 0 to 3 rise by 20 and level 4 adds 60: 60, 80, 100,
        // 120, 180.
        DicDecorationTable.Add("9-0", new TableDecor(0, 10, 60));
        DicDecorationTable.Add("9-1", new TableDecor(10, 20, 80));
        DicDecorationTable.Add("9-2", new TableDecor(20, 30, 100));
        DicDecorationTable.Add("9-3", new TableDecor(30, 40, 120));
        DicDecorationTable.Add("9-4", new TableDecor(40, 60, 180));
        DicDecorationTable.Add("9-5", new TableDecor(60, 60, 180));

        DicDecorationTable.Add("10-0", new TableDecor(0, 2, 60));
        DicDecorationTable.Add("10-1", new TableDecor(2, 4, 80));
        DicDecorationTable.Add("10-2", new TableDecor(4, 6, 100));
        DicDecorationTable.Add("10-3", new TableDecor(6, 8, 120));
        DicDecorationTable.Add("10-4", new TableDecor(8, 15, 180));
        DicDecorationTable.Add("10-5", new TableDecor(15, 15, 180));

        DicDecorationTable.Add("11-0", new TableDecor(0, 10, 80));
        DicDecorationTable.Add("11-1", new TableDecor(10, 20, 100));
        DicDecorationTable.Add("11-2", new TableDecor(20, 30, 120));
        DicDecorationTable.Add("11-3", new TableDecor(30, 40, 140));
        DicDecorationTable.Add("11-4", new TableDecor(40, 60, 200));
        DicDecorationTable.Add("11-5", new TableDecor(60, 60, 200));

        DicDecorationTable.Add("12-0", new TableDecor(0, 2, 80));
        DicDecorationTable.Add("12-1", new TableDecor(2, 4, 100));
        DicDecorationTable.Add("12-2", new TableDecor(4, 6, 120));
        DicDecorationTable.Add("12-3", new TableDecor(6, 8, 140));
        DicDecorationTable.Add("12-4", new TableDecor(8, 15, 200));
        DicDecorationTable.Add("12-5", new TableDecor(15, 15, 200));

        DicDecorationTable.Add("13-0", new TableDecor(0, 10, 100));
        DicDecorationTable.Add("13-1", new TableDecor(10, 20, 120));
        DicDecorationTable.Add("13-2", new TableDecor(20, 30, 140));
        DicDecorationTable.Add("13-3", new TableDecor(30, 40, 160));
        DicDecorationTable.Add("13-4", new TableDecor(40, 60, 220));
        DicDecorationTable.Add("13-5", new TableDecor(60, 60, 220));

        DicDecorationTable.Add("14-0", new TableDecor(0, 2, 100));
        DicDecorationTable.Add("14-1", new TableDecor(2, 4, 120));
        DicDecorationTable.Add("14-2", new TableDecor(4, 6, 140));
        DicDecorationTable.Add("14-3", new TableDecor(6, 8, 160));
        DicDecorationTable.Add("14-4", new TableDecor(8, 15, 220));
        DicDecorationTable.Add("14-5", new TableDecor(15, 15, 220));

        // Example lookup: "15-2" gives bonus 20, bonus2 30 and 160 diamonds, the third row of the
        // odd pattern on a column that starts at 120.
        DicDecorationTable.Add("15-0", new TableDecor(0, 10, 120));
        DicDecorationTable.Add("15-1", new TableDecor(10, 20, 140));
        DicDecorationTable.Add("15-2", new TableDecor(20, 30, 160));
        DicDecorationTable.Add("15-3", new TableDecor(30, 40, 180));
        DicDecorationTable.Add("15-4", new TableDecor(40, 60, 240));
        DicDecorationTable.Add("15-5", new TableDecor(60, 60, 240));

        DicDecorationTable.Add("16-0", new TableDecor(0, 2, 120));
        DicDecorationTable.Add("16-1", new TableDecor(2, 4, 140));
        DicDecorationTable.Add("16-2", new TableDecor(4, 6, 160));
        DicDecorationTable.Add("16-3", new TableDecor(6, 8, 180));
        DicDecorationTable.Add("16-4", new TableDecor(8, 15, 240));
        DicDecorationTable.Add("16-5", new TableDecor(15, 15, 240));

        DicDecorationTable.Add("17-0", new TableDecor(0, 10, 140));
        DicDecorationTable.Add("17-1", new TableDecor(10, 20, 160));
        DicDecorationTable.Add("17-2", new TableDecor(20, 30, 180));
        DicDecorationTable.Add("17-3", new TableDecor(30, 40, 200));
        DicDecorationTable.Add("17-4", new TableDecor(40, 60, 260));
        DicDecorationTable.Add("17-5", new TableDecor(60, 60, 260));

        DicDecorationTable.Add("18-0", new TableDecor(0, 2, 140));
        DicDecorationTable.Add("18-1", new TableDecor(2, 4, 160));
        DicDecorationTable.Add("18-2", new TableDecor(4, 6, 180));
        DicDecorationTable.Add("18-3", new TableDecor(6, 8, 200));
        DicDecorationTable.Add("18-4", new TableDecor(8, 15, 260));
        DicDecorationTable.Add("18-5", new TableDecor(15, 15, 260));

        DicDecorationTable.Add("19-0", new TableDecor(0, 10, 160));
        DicDecorationTable.Add("19-1", new TableDecor(10, 20, 180));
        DicDecorationTable.Add("19-2", new TableDecor(20, 30, 200));
        DicDecorationTable.Add("19-3", new TableDecor(30, 40, 220));
        DicDecorationTable.Add("19-4", new TableDecor(40, 60, 280));
        DicDecorationTable.Add("19-5", new TableDecor(60, 60, 280));

        DicDecorationTable.Add("20-0", new TableDecor(0, 2, 160));
        DicDecorationTable.Add("20-1", new TableDecor(2, 4, 180));
        DicDecorationTable.Add("20-2", new TableDecor(4, 6, 200));
        DicDecorationTable.Add("20-3", new TableDecor(6, 8, 220));
        DicDecorationTable.Add("20-4", new TableDecor(8, 15, 280));
        DicDecorationTable.Add("20-5", new TableDecor(15, 15, 280));

        DicDecorationTable.Add("21-0", new TableDecor(0, 10, 180));
        DicDecorationTable.Add("21-1", new TableDecor(10, 20, 200));
        DicDecorationTable.Add("21-2", new TableDecor(20, 30, 220));
        DicDecorationTable.Add("21-3", new TableDecor(30, 40, 240));
        DicDecorationTable.Add("21-4", new TableDecor(40, 60, 300));
        DicDecorationTable.Add("21-5", new TableDecor(60, 60, 300));

        DicDecorationTable.Add("22-0", new TableDecor(0, 2, 180));
        DicDecorationTable.Add("22-1", new TableDecor(2, 4, 200));
        DicDecorationTable.Add("22-2", new TableDecor(4, 6, 220));
        DicDecorationTable.Add("22-3", new TableDecor(6, 8, 240));
        DicDecorationTable.Add("22-4", new TableDecor(8, 15, 300));
        DicDecorationTable.Add("22-5", new TableDecor(15, 15, 300));

        DicDecorationTable.Add("23-0", new TableDecor(0, 10, 200));
        DicDecorationTable.Add("23-1", new TableDecor(10, 20, 220));
        DicDecorationTable.Add("23-2", new TableDecor(20, 30, 240));
        DicDecorationTable.Add("23-3", new TableDecor(30, 40, 260));
        DicDecorationTable.Add("23-4", new TableDecor(40, 60, 320));
        DicDecorationTable.Add("23-5", new TableDecor(60, 60, 320));

        // Group 24 is the last prefix and "24-5" the last row, so a computed group number above 24
        // finds no entry.
        DicDecorationTable.Add("24-0", new TableDecor(0, 2, 200));
        DicDecorationTable.Add("24-1", new TableDecor(2, 4, 220));
        DicDecorationTable.Add("24-2", new TableDecor(4, 6, 240));
        DicDecorationTable.Add("24-3", new TableDecor(6, 8, 260));
        DicDecorationTable.Add("24-4", new TableDecor(8, 15, 320));
        DicDecorationTable.Add("24-5", new TableDecor(15, 15, 320));
    }
}
