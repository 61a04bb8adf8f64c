using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 主要果树数据
/// </summary>
public class MainTreenData
{
    /// <summary>
    /// 等阶/ID
    /// </summary>
    public int lv;
    /// <summary>
    /// 名字
    /// </summary>
	public string Name;
    /// <summary>
    /// 果树的路径
    /// </summary>
	public string TreenObjPath;
    /// <summary>
    /// 果树图片
    /// </summary>
	public string TreenImagePath;
    /// <summary>
    /// 加成系数
    /// </summary>
	public string bonus;
    /// <summary>
    /// 消耗系数
    /// </summary>
	public string consumption;
    /// <summary>
    /// 该阶解锁需要该阶第几个果树解锁
    /// </summary>
	public int unlockid1;
    /// <summary>
    /// 果树材质球的路径
    /// </summary>
    public string SkinName;
    public MainTreenData(int lv, string Name, string TreenObjPath,
            string TreenImagePath, string bonus, string consumption,
            int unlockid1, string SkinName)
    {
        this.lv = lv;
        this.Name = Name;
        this.TreenObjPath = TreenObjPath;
        this.TreenImagePath = TreenImagePath;
        this.bonus = bonus;
        this.consumption = consumption;
        this.unlockid1 = unlockid1;
        this.SkinName = SkinName;
    }

    /// <summary>
    /// Keys 0–5 equal each tier's lv. Add throws if a key is already present, so fill an empty
    /// dictionary once.
    /// </summary>
    public static void Init(Dictionary<int, MainTreenData> keyValuePairs)
    {
        // Tier 0 is the only tier with zero consumption and unlockid1 0.
        keyValuePairs.Add(0, new MainTreenData(0, "一年果园",
            "yinian", "sprits/icon/guoyuan1",
            "1.00X0", "0.00X0", 0, "yinian"
        ));
        // unlockid1 rises 4, 6, 7, 8, 9 over tiers 1 to 5. Bonus and consumption use the same
        // "mantissaXexponent" text as LorderTable.gain.
        keyValuePairs.Add(1, new MainTreenData(1, "十年果园",
            "shinian", "sprits/icon/guoyuan2",
            "50.0X0", "50.0X3", 4, "shinian"
        ));
        keyValuePairs.Add(2, new MainTreenData(2, "百年果园",
            "bainian", "sprits/icon/guoyuan3",
            "3.00X1", "10.0X5", 6, "bainian"
        ));
        keyValuePairs.Add(3, new MainTreenData(3, "千年果园",
            "qiannian", "sprits/icon/guoyuan4",
            "300X1", "1.00X7", 7, "qiannian"
        ));
        keyValuePairs.Add(4, new MainTreenData(4, "万年果园",
            "wannian", "sprits/icon/guoyuan5",
            "30.0X2", "160X8", 8, "wannian" 
        ));
        // TreenObjPath equals SkinName in every row. Tier 5 uses "yinian2", which keeps it
        // distinct from tier 0's "yinian".
        keyValuePairs.Add(5, new MainTreenData(5, "亿年果园",
            "yinian2", "sprits/icon/guoyuan6",
            "3.00X3", "2.00X12", 9, "yinian2"
        ));
    }
}
