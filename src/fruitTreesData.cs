/*
 * Describes one fruit tree's stats and handles numbers written as text: a value, the letter X,
 * then a unit index, where each unit step stands for a factor of 1000. InitData fills a dictionary
 * the caller supplies, and GetNumOrUnitNum splits the text form. calculatingUnit2 folds a plain
 * float back into that text form. GetShowStr and calculatingUnit build display text with unit
 * names from GameManager.Instance.GetUnitStr.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
 
public class fruitTreesData 
{
    public int id;// Id
    public bool isunLock;
    public string fruitTreesName;//果树名称
    public string fImagePath;// 资源
    /// <summary>
    /// The prices here are value X unit texts such as "2.40X1", read with GetNumOrUnitNum. The
    /// coefficient fields beside them are plain floats.
    /// </summary>
    public string initialPrice; //初始价格
    public float PriceCoefficient;//价格系数
    public float InitialGatheringSpeed;//初始采集速度
    public float GatheringSpeedCoefficient;//采集速度系数
    public string InitialimprovePrice;///初始改良价格
    public float ImprovedPriceCoefficient;///改良价格系数
    public string InitialfosterPrice;//初始培育价格
    public float BreedingPriceCoefficient;//培育价格系数
    public string SkinName;//皮肤资源名
    public string describe;

    public fruitTreesData(int id, string fruitTreesName, string fImagePath, bool isunLock, string initialPrice, float PriceCoefficient, float InitialGatheringSpeed, float GatheringSpeedCoefficient, string InitialimprovePrice, float ImprovedPriceCoefficient, string InitialfosterPrice, float BreedingPriceCoefficient, string SkinName,string describe )
    {
        this.id = id;
        this.fruitTreesName = fruitTreesName;
        this.fImagePath = fImagePath;
        this.isunLock = isunLock;
        this.initialPrice = initialPrice;
        this.PriceCoefficient = PriceCoefficient;
        this.InitialGatheringSpeed = InitialGatheringSpeed;
        this.GatheringSpeedCoefficient = GatheringSpeedCoefficient;
        this.InitialimprovePrice = InitialimprovePrice;
        this.ImprovedPriceCoefficient = ImprovedPriceCoefficient;
        this.InitialfosterPrice = InitialfosterPrice;
        this.BreedingPriceCoefficient = BreedingPriceCoefficient;
        this.SkinName = SkinName;
        this.describe = describe;

    }



    /// <summary>
    /// Adds ten trees under keys 0 to 9, each id equal to its key, and only tree 0 starts unlocked.
    /// A key already in the caller's dictionary makes Add throw ArgumentException.
    /// </summary>
    public static void InitData(Dictionary<int,fruitTreesData> keyValuePairs)
    {
        keyValuePairs.Add(0, new fruitTreesData(0, "梨子", "sprits/icon/fruit1", true, "200X0", 0.1f, 30f, 1.5f, "18.0X1", 1.8f, "200X0", 1.06f,"lizi","皮薄肉多的大鸭梨，一口咬下去满是汁水。"));
        keyValuePairs.Add(1, new fruitTreesData(1, "苹果", "sprits/icon/fruit2", false, "2.40X1", 0.1f, 20f, 1.0f, "180X1", 1.8f, "10.0X1", 1.06f, "pingguo", "酸酸甜甜的青苹果，香气四溢，清爽芬芳。"));
        keyValuePairs.Add(2, new fruitTreesData(2, "桃子", "sprits/icon/fruit3", false, "10.0X1", 0.1f, 7.88f, 0.37f, "1.80X2", 1.8f, "50.0X1", 1.06f, "taozi", "甜甜蜜蜜的水蜜桃，红彤彤地，水灵又饱满。"));
        keyValuePairs.Add(3, new fruitTreesData(3, "杏子", "sprits/icon/fruit4", false, "2.50X2", 0.1f, 6f, 0.3f, "18.0X2", 1.8f, "1.00X2", 1.065f, "xingzi", "熟透了的黄杏，猜猜它的滋味是酸还是甜？"));
        keyValuePairs.Add(4, new fruitTreesData(4, "柠檬", "sprits/icon/fruit5", false, "2.60X2", 0.1f, 2.40f, 0.13f, "180X2", 1.8f, "10.0X2", 1.075f, "ningmeng", "超级大个的柠檬，采一个回去做柠檬茶吧~"));
        keyValuePairs.Add(5, new fruitTreesData(5, "芒果", "sprits/icon/fruit6", false, "241X2", 0.1f, 1.1f, 0.055f, "1.90X3", 1.9f, "1.27X3", 1.075f, "mangguo", "又大又饱满的芒果，甜蜜又新鲜，美汁汁~"));
        keyValuePairs.Add(6, new fruitTreesData(6, "石榴", "sprits/icon/fruit7", false, "9.65X3", 0.1f, 1.5f, 0.075f, "163X4", 2.0f, "400X3", 1.075f, "shiliu", "圆溜溜的石榴，一颗颗果实像红宝石一般，最重要的是，还没有籽！"));
        keyValuePairs.Add(7, new fruitTreesData(7, "李子", "sprits/icon/fruit8", false, "4.63X5", 0.1f, 1.51f, 0.03f, "102X6", 2.0f, "297X6", 1.075f, "lizi2", "圆滚滚的李子，像玛瑙一般美丽，味道也是一级棒。"));
        keyValuePairs.Add(8, new fruitTreesData(8, "橘子", "sprits/icon/fruit9", false, "1.25X7", 0.1f, 0.27f, 0.01f, "97.5X8", 2.0f, "500X7", 1.075f, "jvzi", "皮薄肉多的大橘子，酸酸甜甜十分好吃。"));
        keyValuePairs.Add(9, new fruitTreesData(9, "柿子", "sprits/icon/fruit10", false, "40.0X8", 0.1f, 0.18f, 0.005f, "9.75X9", 2.0f, "50.0X3", 1.075f, "shizi", "外观橙黄诱人，果肉香甜柔软，你就是水果之王！"));
    }

    //用作显示的Str时，index为0是显示基值，为1以1000为单位的钱币
    public static float GetNumOrUnitNum(string strNumber, int index)
    {
        // Text without an X leaves vs with one element, so vs[1] throws IndexOutOfRangeException.
        // The value is parsed with the invariant culture, so "2.40" reads the same under any
        // locale.
        string[] vs = strNumber.Split('X');
        float val = float.Parse(vs[0], CultureInfo.InvariantCulture);
        int Num = int.Parse(vs[1]);
        // "2.40X1" gives 2.4 for index 0 and 1 for index 1. Any other index is logged and returns
        // 0.
        if (index == 0)
        {
            return val;
        }
        else if (index == 1)
        {
            return Num;
        }
        else { Debug.Log("获取索引出现问题：" + index); }
        return 0;
    }

    /// <summary>
    /// Example: "2.40X1" returns "2.4" followed by the unit text for 1, while "1500X1" is first
    /// reduced to 1.5 with unit 2.
    /// </summary>
    public static string GetShowStr(string strNumber)
    {
        string[] vs = strNumber.Split('X');
        float val = float.Parse(vs[0], CultureInfo.InvariantCulture);
        // The unit is compared as text, so only exactly "0" prints the whole value with no unit
        // text, for example "200" for "200X0".
        if (vs[1] == "0")
        {
            if (val == 0)
            {
                return "0";
            }
            else
            {
                return $"{val:###}";
            }
        }
        int unit = int.Parse(vs[1]);
        // Carries the value into higher units until it is below 1000, so exactly 1000 becomes 1
        // with the unit raised by one.
        while (val >= 1000)
        {
            val /= 1000;
            unit++;
        }
        var str1 = GameManager.Instance.GetUnitStr(unit);

        string sFurStr = string.Empty;
        // Below 100 the value keeps one decimal, so it shows as "2.5" plus the unit text, and zero
        // shows as "0". At 100 or more the decimals are cut off by the int cast.
        if (val < 100)
        {
            if (val == 0)
            {
                sFurStr = "0";
            }
            else
            {
                sFurStr = string.Format("{0:0.0}{1}", val, str1);
            }
        }
        else
        {
            sFurStr = string.Format("{0}{1}", (int)val, str1);
        }
        return sFurStr;
    }

    /// <summary>
    /// Unlike GetShowStr, this loop uses a strict greater-than, so 1000 stays 1000 under Ounit.
    /// 2500 with Ounit 1 becomes 2.5 and prints "2.5" plus the unit text for 2. One decimal is
    /// shown up to and including 100.
    /// </summary>
    public static string calculatingUnit(float Num, int Ounit)
    {
        int count = 0;
        while (Num > 1000)
        {
            Num = Num / 1000;
            count++;
        }
        var str1 = GameManager.Instance.GetUnitStr(count + Ounit);
        if (Num > 100) { return string.Format("{0}{1}", ((int)Num), str1); }
        else
        {
            return string.Format("{0:0.0}{1}", Num, str1);

        }
    }

    /// <summary>
    /// Returns the value X unit form rather than display text: 2500 with unit 1 gives "2.5X2". The
    /// invariant culture keeps the decimal point a period, matching the parse in GetNumOrUnitNum.
    /// </summary>
    public static string calculatingUnit2(float Num, int Ounit)
    {
        while (Num >=1000)
        {
            Num = Num / 1000;
            Ounit++;
        }
        return string.Format(CultureInfo.InvariantCulture, "{0}X{1}", (Num), Ounit);
    }

    public static string NumIAddition(string leftNums, string RightNums)
    {
        float LeftNumber = GetNumOrUnitNum(leftNums, 0);
        int lUnitNum = (int)GetNumOrUnitNum(leftNums, 1);
        float RightNumber = GetNumOrUnitNum(RightNums, 0);
        int rUnitNum = (int)GetNumOrUnitNum(RightNums, 1);
        float CalculateNum = 0;
        if (lUnitNum == rUnitNum) //两个单位一样
        {
            CalculateNum = LeftNumber / RightNumber;
        }
        else if (lUnitNum > rUnitNum) //左边单位大于右边
        {
            int chai = lUnitNum - rUnitNum;
            CalculateNum = LeftNumber / ((RightNumber / 1000) * chai);
        }
        else  //左边单位小于右边
        {
            int cha = rUnitNum - lUnitNum;
            CalculateNum = (LeftNumber / 1000) * cha / RightNumber;
        }
        if (CalculateNum < 1)
        {
            CalculateNum = CalculateNum * 1000;
        }
        return "00X0";
    }
}
