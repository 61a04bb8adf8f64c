/*
 * Fills a dictionary the caller supplies with 52 letter codes. Keys 1 to 26 map to "a" through
 * "z", and keys 27 to 52 map to "z" followed by "a" through "z". Single letters such as "a" and
 * "b" also end the ShowRatio texts in LorderData.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 阶段序列表
/// </summary>
public class SequenceTable
{
    /// <summary>
    /// 阶段序列表
    /// </summary>
    /// <param name="StrToNumberDic"></param>
    public static void Init(Dictionary<int, string> StrToNumberDic)
    {
        // There is no key 0. Dictionary.Add throws on a key already present, so the dictionary
        // must not yet hold any key from 1 to 52.
        StrToNumberDic.Add(1, "a");
        StrToNumberDic.Add(2, "b");
        StrToNumberDic.Add(3, "c");
        StrToNumberDic.Add(4, "d");
        StrToNumberDic.Add(5, "e");

        StrToNumberDic.Add(6, "f");
        StrToNumberDic.Add(7, "g");
        StrToNumberDic.Add(8, "h");
        StrToNumberDic.Add(9, "i");
        StrToNumberDic.Add(10, "j");

        StrToNumberDic.Add(11, "k");
        StrToNumberDic.Add(12, "l");
        StrToNumberDic.Add(13, "m");
        StrToNumberDic.Add(14, "n");
        StrToNumberDic.Add(15, "o");

        StrToNumberDic.Add(16, "p");
        StrToNumberDic.Add(17, "q");
        StrToNumberDic.Add(18, "r");
        StrToNumberDic.Add(19, "s");
        StrToNumberDic.Add(20, "t");

        StrToNumberDic.Add(21, "u");
        StrToNumberDic.Add(22, "v");
        StrToNumberDic.Add(23, "w");
        StrToNumberDic.Add(24, "x");
        StrToNumberDic.Add(25, "y");
        StrToNumberDic.Add(26, "z");
        //--------26---------
        StrToNumberDic.Add(1 + 26, "za");
        // Each two-letter key is written as n + 26, so its second letter is the nth letter: 2 + 26
        // = 28 gives "zb".
        StrToNumberDic.Add(2 + 26, "zb");
        StrToNumberDic.Add(3 + 26, "zc");
        StrToNumberDic.Add(4 + 26, "zd");
        StrToNumberDic.Add(5 + 26, "ze");

        StrToNumberDic.Add(6 + 26, "zf");
        StrToNumberDic.Add(7 + 26, "zg");
        StrToNumberDic.Add(8 + 26, "zh");
        StrToNumberDic.Add(9 + 26, "zi");
        StrToNumberDic.Add(10 + 26, "zj");

        StrToNumberDic.Add(11 + 26, "zk");
        StrToNumberDic.Add(12 + 26, "zl");
        StrToNumberDic.Add(13 + 26, "zm");
        StrToNumberDic.Add(14 + 26, "zn");
        StrToNumberDic.Add(15 + 26, "zo");

        StrToNumberDic.Add(16 + 26, "zp");
        StrToNumberDic.Add(17 + 26, "zq");
        StrToNumberDic.Add(18 + 26, "zr");
        StrToNumberDic.Add(19 + 26, "zs");
        StrToNumberDic.Add(20 + 26, "zt");

        StrToNumberDic.Add(21 + 26, "zu");
        StrToNumberDic.Add(22 + 26, "zv");
        StrToNumberDic.Add(23 + 26, "zw");
        StrToNumberDic.Add(24 + 26, "zx");
        StrToNumberDic.Add(25 + 26, "zy");
        // 52 is the largest key, and no number above it has an entry.
        StrToNumberDic.Add(26 + 26, "zz");
        //----52----
    }
}
