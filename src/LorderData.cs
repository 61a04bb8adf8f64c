/*
 * Holds the order tiers, keyed by the level at which each tier starts, and answers gain lookups
 * against them. Init must run once on an instance before Getgain can find anything. Each
 * LorderTable carries its gain and display text, the key of the next tier, and the star counts and
 * images for a left and a right badge.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 总阶位置与数值倍数表
/// </summary>
public class LorderData
{
    public float MultiplyingFactor;//倍率系数
    /// <summary>
    /// 获取阶对应的加成系数
    /// </summary>
    /// <param name="LorderLV"></param>
    /// <returns></returns>
    public string Getgain(int LorderLV)
    {
        // Only exact tier keys match. A level between tiers, such as 30, or any level looked up
        // before Init has filled the table, falls through to the default below.
        if (!keyValuePairs.ContainsKey(LorderLV))
        {
            Debug.Log("此等阶索引不存在："+LorderLV);
            // The default is the bare text "1", not the "1.23X5" form that the entries use.
            return "1";
        }
        return keyValuePairs[LorderLV].gain;
    }



    //创建数表并链接至字典
    public void Init()
    {
        // In every entry the first argument equals its own key, and firstOrder names the next
        // entry's key: 0 leads to 25, 25 to 50, and so on. Dictionary.Add throws on a repeated
        // key, so a second Init on the same instance stops at this line.
        keyValuePairs.Add(0, new LorderTable(0, "1.00X0", 1,"2", 25,1,2,"sprits/icon/img_jieji1", "sprits/icon/img_jieji1"));
        keyValuePairs.Add(25, new LorderTable(25, "2.00X0", 1, "3", 50, 2, 3, "sprits/icon/img_jieji1", "sprits/icon/img_jieji1"));
        keyValuePairs.Add(50, new LorderTable(50,"6.00X0", 1,"4", 75,3,4, "sprits/icon/img_jieji1", "sprits/icon/img_jieji1"));
        keyValuePairs.Add(75, new LorderTable(75, "24.0X0", 1, "5", 100, 4, 5, "sprits/icon/img_jieji1", "sprits/icon/img_jieji1"));
        //--------------------------百---------------
        keyValuePairs.Add(100, new LorderTable(100, "120X0", 1, "4", 150, 5, 1, "sprits/icon/img_jieji1", "sprits/icon/img_jieji2"));
        // Star counts step left to right as 1→2, 2→3 and so on up to 5→1. The 5→1 wrap falls on
        // the first entry of each group, where the right image is already the next one; at key 100
        // that is 5 and 1 with img_jieji1 and img_jieji2.
        keyValuePairs.Add(150, new LorderTable(150, "480X0", 1, "5", 200, 1, 2, "sprits/icon/img_jieji2", "sprits/icon/img_jieji2"));
        keyValuePairs.Add(200, new LorderTable(200, "2.40X1", 1, "6", 300, 2, 3, "sprits/icon/img_jieji2", "sprits/icon/img_jieji2"));
        keyValuePairs.Add(300, new LorderTable(300, "14.4X1", 1, "8", 400, 3, 4, "sprits/icon/img_jieji2", "sprits/icon/img_jieji2"));
        keyValuePairs.Add(400, new LorderTable(400, "115X1", 1, "10", 500, 4, 5, "sprits/icon/img_jieji2", "sprits/icon/img_jieji2"));//最宽状态！
        //--------------------------千---------------
        keyValuePairs.Add(500, new LorderTable(500, "1.15X2", 1, "20", 600, 5, 1, "sprits/icon/img_jieji2", "sprits/icon/img_jieji3"));
        keyValuePairs.Add(600, new LorderTable(600, "23.0X2", 1, "30", 700, 1, 2, "sprits/icon/img_jieji3", "sprits/icon/img_jieji3"));
        keyValuePairs.Add(700, new LorderTable(700, "691X2", 1, "50", 800, 2, 3, "sprits/icon/img_jieji3", "sprits/icon/img_jieji3"));
        keyValuePairs.Add(800, new LorderTable(800, "34.6X3", 1, "200", 900, 3, 4, "sprits/icon/img_jieji3", "sprits/icon/img_jieji3"));
        keyValuePairs.Add(900, new LorderTable(900, "6.91X4", 1, "300", 1000, 4, 5, "sprits/icon/img_jieji3", "sprits/icon/img_jieji3"));
        //--------------------------万---------------
        keyValuePairs.Add(1000, new LorderTable(1000, "2.07X5", 1, "1.25a", 1250, 5, 1, "sprits/icon/img_jieji3", "sprits/icon/img_jieji4"));
        // From key 1000 on, ShowRatio ends in a letter, as in "1.25a". These are letters that
        // SequenceTable lists.
        keyValuePairs.Add(1250, new LorderTable(1250, "2.59X6", 1, "3.8a", 1500, 1, 2, "sprits/icon/img_jieji4", "sprits/icon/img_jieji4"));
        keyValuePairs.Add(1500, new LorderTable(1500, "9.83X7", 1, "150a", 2000, 2, 3, "sprits/icon/img_jieji4", "sprits/icon/img_jieji4"));
        keyValuePairs.Add(2000, new LorderTable(2000, "1.47X9", 1, "200a", 2500, 3, 4, "sprits/icon/img_jieji4", "sprits/icon/img_jieji4"));
        keyValuePairs.Add(2500, new LorderTable(2500, "294X10", 1, "300a", 3000, 4, 5, "sprits/icon/img_jieji4", "sprits/icon/img_jieji4"));
        //--------------------------亿---------------
        keyValuePairs.Add(3000, new LorderTable(3000, "88.2X12", 1, "500a", 3500, 5, 1, "sprits/icon/img_jieji4", "sprits/icon/img_jieji5"));
        keyValuePairs.Add(3500, new LorderTable(3500, "44.1X14", 1, "800a", 4000, 1, 2, "sprits/icon/img_jieji5", "sprits/icon/img_jieji5"));
        keyValuePairs.Add(4000, new LorderTable(4000, "35.3X16", 1, "10b", 4500, 2, 3, "sprits/icon/img_jieji5", "sprits/icon/img_jieji5"));
        keyValuePairs.Add(4500, new LorderTable(4500, "352X18", 1, "50b", 5000, 3, 4, "sprits/icon/img_jieji5", "sprits/icon/img_jieji5"));
        keyValuePairs.Add(5000, new LorderTable(5000, "17.6X21", 1, "100b", 5500, 4, 5, "sprits/icon/img_jieji5", "sprits/icon/img_jieji5"));
        //--------------------------十亿---------------
        keyValuePairs.Add(5500, new LorderTable(5500, "1.76X24", 1, "300b", 6000, 5, 1, "sprits/icon/img_jieji5", "sprits/icon/img_jieji6"));
        keyValuePairs.Add(6000, new LorderTable(6000, "528X26", 1, "500b", 6500, 1, 2, "sprits/icon/img_jieji6", "sprits/icon/img_jieji6"));
        keyValuePairs.Add(6500, new LorderTable(6500, "264X29", 1, "800b", 7000, 2, 3, "sprits/icon/img_jieji6", "sprits/icon/img_jieji6"));
        keyValuePairs.Add(7000, new LorderTable(7000, "221X32", 1, "20c", 7500, 3, 4, "sprits/icon/img_jieji6", "sprits/icon/img_jieji6"));//参考32位10亿（16+16）
        keyValuePairs.Add(7500, new LorderTable(7500, "4.42X36", 1, "200c", 8000, 4, 5, "sprits/icon/img_jieji6", "sprits/icon/img_jieji6"));
        // The last tier points firstOrder back at its own key, 8000, so following the chain never
        // leaves it. Its ShowRatio is text rather than a number, and both images stay img_jieji6.
        keyValuePairs.Add(8000, new LorderTable(8000, "884X39", 1, "满级", 8000, 5, 1, "sprits/icon/img_jieji6", "sprits/icon/img_jieji6"));//满阶
    }
    /// <summary>
    /// 阶位置与数值倍数的键值对
    /// </summary>
    public Dictionary<int, LorderTable> keyValuePairs = new Dictionary<int, LorderTable>();
    /// <summary>
    /// 创建阶位置与其他属性数据集
    /// </summary>
    public class LorderTable
    {
        /// <summary>
        /// 完成升阶任务需要的等级
        /// </summary>
        public int NeedRank;
        /// <summary>
        /// 收益倍数 公式：1.23X5 12.3万
        /// </summary>
        public string gain;
        /// <summary>
        /// 等阶要求的等级
        /// </summary>
        public int OrderEtc;
        /// <summary>
        /// 显示的倍率
        /// </summary>
        public string ShowRatio;
        /// <summary>
        /// 该等级的首段阶
        /// </summary>
        public int firstOrder;
        /// <summary>
        /// 左边图片的星星数
        /// </summary>
        public int LeftStarsNum;
        /// <summary>
        /// 右边图片的星星数
        /// </summary>
        public int RightStarsNum;
        /// <summary>
        /// 左图地址
        /// </summary>
        public string LeftImagePath;
        /// <summary>
        /// 右图地址
        /// </summary>
        public string RightImagePath;
        /// <summary>
        /// Stores all nine values exactly as given, with no checks.
        /// </summary>
        public LorderTable(int NeedRank, string gain, int OrderEtc, string ShowRatio, int firstOrder, int LeftStarsNum, int RightStarsNum,
             string LeftImagePath, string RightImagePath)
        {
            this.NeedRank = NeedRank;
            this.gain = gain;//收益倍数 公式：1.23X5 12.3万
            this.OrderEtc = OrderEtc;//等阶要求的等级
            this.ShowRatio = ShowRatio;//显示的倍率
            // firstOrder is used as a key into keyValuePairs, so it has to be one of the keys that
            // Init adds.
            this.firstOrder = firstOrder;
            // In every entry that Init adds, the left and right star counts each lie between 1 and
            // 5.
            this.LeftStarsNum = LeftStarsNum;
            this.RightStarsNum = RightStarsNum;
            this.LeftImagePath = LeftImagePath;
            this.RightImagePath = RightImagePath;
        }
    }
}
