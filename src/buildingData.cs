/*
 * Holds the static building table: for each building a name, effect text and unit, an icon path, a
 * tied fruit tree index and a skin name. Init fills a dictionary keyed by building id with 25
 * fixed entries.
 */
using System.Collections.Generic;
using UnityEngine;

public class buildingData
{

    /*建筑ID	
     * 建筑名称	
     * 效果描述	
     * 效果描述(单位)	
     * 图片路径	
     * 果树ID(效果为单棵果树时，取该ID果树id-1为序对应的果树)	皮肤名称
     */
    public int id;
    public string buildingName;
    public string EffectDescribe;
    public string EffectDescribeUnit;
    public string ImagePath;
    /// <summary>
    /// For entries 5 to 24 this field equals (id - 5) / 2, so id 23 gives 9. Entries 0 to 4 also
    /// hold 0, the same value as the first pair, so the field alone does not set them apart.
    /// </summary>
    public int fruitTreesID;

    /// <summary>
    /// In every entry the skin name equals the last segment of ImagePath. All tizi entries share
    /// one image and skin, as do all penquan entries.
    /// </summary>
    public string SkinName;
    public buildingData(int id, string buildingName, string EffectDescribe, string EffectDescribeUnit, string ImagePath, int fruitTreesID,string SkinName)
    {
        this.id = id;
        this.EffectDescribe = EffectDescribe;
        this.buildingName = buildingName;
        this.ImagePath = ImagePath;
        this.EffectDescribeUnit = EffectDescribeUnit;
        this.fruitTreesID = fruitTreesID;
        this.SkinName = SkinName;

    }

    /// <summary>
    /// Dictionary.Add throws on a repeated key, so this runs once per dictionary. The keys equal
    /// the ids and run from 0 to 24 with no gaps.
    /// </summary>
    public static void Init(Dictionary<int, buildingData> keyValuePairs)
    {
        keyValuePairs.Add(0,new buildingData(0, "地图", "访客的移动速度提升", "%", "sprits/icon/ditu", 0  ,"ditu"));
        keyValuePairs.Add(1,new buildingData(1, "邮箱", "邮件礼物收益提升", "%", "sprits/icon/youxiang", 0  , "youxiang"));
        keyValuePairs.Add(2,new buildingData(2, "钟表", "快速采摘时间增加", "%", "sprits/icon/zhongbiao", 0  , "zhongbiao"));
        keyValuePairs.Add(3,new buildingData(3, "风铃", "祝福收益提升", "%", "sprits/icon/fengling" , 0  , "fengling"));
        keyValuePairs.Add(4,new buildingData(4, "果篮", "离线运营时间提升", "%", "sprits/icon/guolan", 0  , "guolan"));
        // From here the entries come in pairs, one pair per fruit tree. An odd id uses the tizi
        // image and skin, and the following even id uses the penquan ones, with both sharing the
        // same fruitTreesID.
        keyValuePairs.Add(5,new buildingData(5, "一号梯", "梨子采摘效率提升", "%", "sprits/icon/tizi", 0  , "tizi"));
        keyValuePairs.Add(6,new buildingData(6, "一号泉", "梨子培育消耗降低", "%", "sprits/icon/penquan", 0  , "penquan"));
        keyValuePairs.Add(7,new buildingData(7, "二号梯", "苹果采摘效率提升", "%", "sprits/icon/tizi", 1  , "tizi"));
        keyValuePairs.Add(8,new buildingData(8, "二号泉", "苹果培育消耗降低", "%", "sprits/icon/penquan", 1  , "penquan"));
        keyValuePairs.Add(9,new buildingData(9, "三号梯", "桃子采摘效率提升", "%", "sprits/icon/tizi", 2 , "tizi"));
        keyValuePairs.Add(10,new buildingData(10, "三号泉", "桃子培育消耗降低", "%", "sprits/icon/penquan", 2  , "penquan"));
        keyValuePairs.Add(11, new buildingData(11, "四号梯", "杏子采摘效率提升", "%", "sprits/icon/tizi", 3  , "tizi"));
        keyValuePairs.Add(12,new buildingData(12, "四号泉", "杏子培育消耗降低", "%", "sprits/icon/penquan", 3 , "penquan"));
        keyValuePairs.Add(13,new buildingData(13, "五号梯", "柠檬采摘效率提升", "%", "sprits/icon/tizi", 4 , "tizi"));
        keyValuePairs.Add(14,new buildingData(14, "五号泉", "柠檬培育消耗降低", "%", "sprits/icon/penquan", 4 , "penquan"));
        keyValuePairs.Add(15,new buildingData(15, "六号梯", "芒果采摘效率提升", "%", "sprits/icon/tizi", 5  , "tizi"));
        keyValuePairs.Add(16,new buildingData(16, "六号泉", "芒果培育消耗降低", "%", "sprits/icon/penquan", 5  , "penquan"));
        keyValuePairs.Add(17,new buildingData(17, "七号梯", "石榴采摘效率提升", "%", "sprits/icon/tizi", 6 , "tizi"));
        keyValuePairs.Add(18,new buildingData(18, "七号泉", "石榴培育消耗降低", "%", "sprits/icon/penquan", 6 , "penquan"));
        keyValuePairs.Add(19,new buildingData(19, "八号梯", "李子采摘效率提升", "%", "sprits/icon/tizi", 7 , "tizi"));
        keyValuePairs.Add(20,new buildingData(20, "八号泉", "李子培育消耗降低", "%", "sprits/icon/penquan", 7  , "penquan"));
        keyValuePairs.Add(21, new buildingData(21, "九号梯", "橘子采摘效率提升", "%", "sprits/icon/tizi", 8  , "tizi"));
        keyValuePairs.Add(22,new buildingData(22, "九号泉", "橘子培育消耗降低", "%", "sprits/icon/penquan",8 , "penquan"));
        keyValuePairs.Add(23, new buildingData(23, "十号梯", "柿子采摘效率提升", "%", "sprits/icon/tizi", 9  , "tizi"));
        keyValuePairs.Add(24, new buildingData(24, "十号泉", "柿子培育消耗降低", "%", "sprits/icon/penquan", 9   , "penquan"));
    }
}
