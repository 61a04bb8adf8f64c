/*
 * Defines an unlock row for each park and fills a dictionary the caller supplies with eleven rows
 * under keys 0 to 10, each id equal to its key. Costs use the same value X unit text as the tree
 * data.
 */
using System.Collections.Generic;
/// <summary>
/// 园类型数据
/// </summary>
public class parkData
{
    public int id;// Id
    public string ParkName;//树类型名称
    public string ParkImagePath;// 资源路径
    public int unlockConditions1_id;//用于解锁条件的果树
    public int unlockConditions2_lv;//用于解锁条件的Lv
    public string Unlockconsumption;//解锁消耗


    public parkData(int id, string ParkName, string ParkImagePath, int unlockConditions1_id, int unlockConditions2_lv, string Unlockconsumption)
    {
        this.id = id;
        this.ParkName = ParkName;
        this.ParkImagePath = ParkImagePath;
        this.unlockConditions1_id = unlockConditions1_id;
        this.unlockConditions2_lv = unlockConditions2_lv;
        this.Unlockconsumption = Unlockconsumption;
    }

    /// <summary>
    /// Rows 9 and 10 share name, image path and cost "3.00X13" but differ in the unlock numbers: 8
    /// and 5 against 9 and 7. A key already present makes Add throw ArgumentException.
    /// </summary>
    public static void Init(Dictionary<int, parkData> dictionParkDat)
    {
        dictionParkDat.Add(0, new parkData(0, "梨子", "sprits/icon/fruit1", 0, 0, "0.00X0"));

        dictionParkDat.Add(1, new parkData(1, "苹果", "sprits/icon/fruit2", 0, 0, "6.00X2"));

        dictionParkDat.Add(2, new parkData(2, "桃子", "sprits/icon/fruit3", 1, 0, "300X2"));

        dictionParkDat.Add(3, new parkData(3, "杏子", "sprits/icon/fruit4", 2, 0, "10.0X3"));

        dictionParkDat.Add(4, new parkData(4, "柠檬", "sprits/icon/fruit5", 3, 1, "300X4"));

        dictionParkDat.Add(5, new parkData(5, "芒果", "sprits/icon/fruit6", 4, 1, "2.00X5"));

        dictionParkDat.Add(6, new parkData(6, "石榴", "sprits/icon/fruit7", 5, 2, "10.0X6"));

        dictionParkDat.Add(7, new parkData(7, "李子", "sprits/icon/fruit8", 6, 3, "3.00X8"));

        dictionParkDat.Add(8, new parkData(8, "橘子", "sprits/icon/fruit9", 7, 4, "6.00X10"));

        dictionParkDat.Add(9, new parkData(9, "柿子", "sprits/icon/fruit10", 8, 5, "3.00X13"));

        dictionParkDat.Add(10, new parkData(10, "柿子", "sprits/icon/fruit10", 9, 7, "3.00X13"));


    }






}
