/*
 * Sets up and queries the orchard side of the scene. Init takes one Orchard per child of a node,
 * initialises each from DataManager's fruit tree data, then sets up the portal, the main tree skin
 * and zhuangshiManager. Unlock and upgrade calls go to the Orchard or portalBuilding and then
 * raise the matching event. The revenue getters hold amounts as a number plus an integer unit,
 * where neighbouring units differ by 1000. They fold each grown tree into a running total that
 * fruitTreesData.calculatingUnit2 reformats after every step.
 */
using Spine.Unity;
using System.Collections.Generic;
using UnityEngine;

public class BuildingManager: MonoBehaviour
{
    //可领取树木，升级传送门，结算调用
    public Dictionary<int, Orchard> DicTionOrchard = new Dictionary<int, Orchard>();
    public zhuangshiManager zhuangshiManager;
    public portalBuilding portalBuilding;
    public Transform portalLeave;
    public Transform MainTreen;


    /// <summary>
    /// Raised after a tree upgrade finishes, after Peiyu, after a portal upgrade (always with 0)
    /// and after an unlock. Each is null-checked first because invoking an event with no
    /// subscribers would throw.
    /// </summary>
    public event System.Action<int> onAcquisitionGradeImprovement;
    public event System.Action<int> onActionPeiyuLvUP;
    public event System.Action<int> onActionportalLeaveLvUP;
    public event System.Action onActionOrUnlock;

    /// <summary>
    /// A plain delegate field, not an event, so outside code can assign it; Init calls it once with
    /// 0 after setup.
    /// </summary>
    public System.Action<int> UpdateIncome;
    

    public void Unlockzhuangshi(zhuangshiUnit zhuangshiUnit)
    {
        zhuangshiUnit.unlockZS();
    }

    /// <summary>
    /// Lets code outside this class raise onActionOrUnlock, which as an event can only be invoked
    /// from inside it.
    /// </summary>
    public void UPdateonActionOrUnlock()
    {
        if (onActionOrUnlock!=null)
        {
            onActionOrUnlock();
        }
    }

    //初始化建筑
    public void Init(DataManager dataManager, Transform fraNode, Game game)
    {

        // The child index becomes the key, so keys run from 0 to childCount-1. A second Init
        // throws on Add because the keys already exist. A child without an Orchard ends Init at
        // that point, which skips the portal, main tree and zhuangshiManager setup and the
        // UpdateIncome and offline reward calls.
        for (int i = 0; i < fraNode.childCount; i++)
        {
            Orchard orchard = fraNode.GetChild(i).GetComponent<Orchard>();
            if (orchard==null)
            {
                Debug.Log("未获取到脚本orchard");
                return;
            }
            DicTionOrchard.Add(i,orchard);
        }

        // x counts up from 0 as entries are visited and indexes fruitTreesDatas. At the first
        // index with no data the loop stops, so with six children and data for 0 to 3 only four
        // Orchards get Init.
        int x = 0;
        foreach (KeyValuePair<int, Orchard> item in DicTionOrchard)
        {
            if (!dataManager.fruitTreesDatas.ContainsKey(x))
            {
                break;
            }
            fruitTreesData data = dataManager.fruitTreesDatas[x];

            item.Value.Init(data);
            x++;
        }

        portalBuilding = game.portalNode.GetComponent<portalBuilding>();
        portalBuilding.Init(game.visitorsManager);
        portalLeave = game.portalNode.Find("chuansongzhen2/point");
        MainTreen = game.MainTreen;
        {
            //主树
            SkeletonRenderer skeletonRenderer = MainTreen.GetComponent<SkeletonAnimation>();
            // Throws if MainTreenLv has no entry in DicMainTreenData.
            skeletonRenderer.initialSkinName = dataManager.DicMainTreenData[dataManager.MainTreenLv].SkinName;
            // Setting initialSkinName alone does not change an already built skeleton; Initialize
            // with overwrite true rebuilds it so the skin for the current MainTreenLv shows.
            skeletonRenderer.Initialize(true,false);
            GameManager.depthSet(MainTreen.position, MainTreen);
        }

        {
            zhuangshiManager = game.zhuangshiManager;
            zhuangshiManager.Init();
        }

        if (UpdateIncome != null)
        {
            // Called only after the trees, portal and decorations are set up, so a listener reads
            // initialised state.
            UpdateIncome(0);
        }
        //离线奖励弹框
        GameManager.Instance.PopofflineRes();
    }

    /// <summary>
    /// 解锁果树
    /// </summary>
    /// <param name="OrchardIndex"></param>
    public void unlockOrchard(int OrchardIndex,bool isFreeUnlock=false)
    {
        // An index Init did not register throws KeyNotFoundException; the event fires only after
        // unlockOrc returns.
        DicTionOrchard[OrchardIndex].unlockOrc(isFreeUnlock);
        if (onActionOrUnlock != null)
        {
            onActionOrUnlock();
        }
    }

    /// <summary>
    /// 获取当前时候时间倍数
    /// </summary>
    /// <returns></returns>
    public float GetCurFruittreesPickingTime(int fruitTreesId)
    {
        // -1 and any unregistered id both fall back to 2; otherwise the Orchard's own pick time is
        // returned.
        if (fruitTreesId == -1)
        {
            return 2;
        }
        else
        {
            if (!DicTionOrchard.ContainsKey(fruitTreesId))
            {
                Debug.Log("id超出：" + fruitTreesId);
                return 2;
            }
            return DicTionOrchard[fruitTreesId].GetpickTime();
        }
    }

    /// <summary>
    /// 升级
    /// </summary>
    /// <param name="id"></param>

    public void Peiyu(int id,bool isLookVideo = false)
    {
        // The Orchard is upgraded before listeners receive the same id.
        DicTionOrchard[id].foster(isLookVideo);
        if (onActionPeiyuLvUP != null)
        {
            onActionPeiyuLvUP(id);
        }
    }

    public void portalBuildingLvUp(bool isFreeUnlock)
    {
        // When isFreeUnlock is false this calls the overload without arguments, not
        // upgrade(false).
        if (isFreeUnlock)
        {
            portalBuilding.upgrade(isFreeUnlock);
        }
        else
        {
            portalBuilding.upgrade();
        }
        if (onActionportalLeaveLvUP != null)
        {
            onActionportalLeaveLvUP(0);
        }
    }

    /// <summary>
    /// 传出果树升级完成
    /// </summary>
    /// <param name="OrchardID"></param>
    public void AcquisitionGradeImprovement(int OrchardID)
    {
        if (onAcquisitionGradeImprovement != null)
        {
            onAcquisitionGradeImprovement(OrchardID);
        }
    }
    /// <summary>
    /// 已解锁果树个数
    /// </summary>
    /// <returns></returns>
    public int getUnlockParkNum()
    {
        // Counts entries whose GrowingNumber is above zero; getUnlocknum computes the same count.
        int num = 0;
        foreach (KeyValuePair<int, Orchard> item in DicTionOrchard)
        {
            if (item.Value.GrowingNumber > 0)
            {
                num += 1;
            }
        }
        return num;
    }


    /// <summary>
    /// 获取总收益单个果树收益和
    /// </summary>
    /// <returns></returns>
    public string getTotalRevenue()
    {
        // The total starts from the literal "00X0" and is parsed back into number and unit for
        // every tree. Each step therefore works on what calculatingUnit2 produced in the previous
        // one. With no grown tree only the getEM scaling below is applied to that starting value.
        string price = "00X0";
        foreach (KeyValuePair<int, Orchard> item in DicTionOrchard)
        {
            if (item.Value.GrowingNumber >= 1)
            {
                string priceOnly = item.Value.getSellingPrice();

                float priceOnly_Max = fruitTreesData.GetNumOrUnitNum(priceOnly, 0);
                int priceOnly_newUnit = (int)fruitTreesData.GetNumOrUnitNum(priceOnly, 1);

                float price_Max = fruitTreesData.GetNumOrUnitNum(price, 0);
                int price_newUnit = (int)fruitTreesData.GetNumOrUnitNum(price, 1);

                if (priceOnly_newUnit == price_newUnit)
                {
                    price_Max = priceOnly_Max + price_Max;
                }
                else if (priceOnly_newUnit > price_newUnit)
                {
                    // The total moves up to the tree's unit. A total of 5 at unit 1 plus a tree of
                    // 2 at unit 2 gives x = 1 and 2 + 5/1000 = 2.005 at unit 2.
                    int x = priceOnly_newUnit - price_newUnit;
                    price_newUnit += x;
                    price_Max = priceOnly_Max + price_Max / Mathf.Pow(1000, x);
                }
                else if (priceOnly_newUnit < price_newUnit)
                {
                    // Worked case: a total of 3 at unit 2 plus a tree of 400 at unit 1 gives x =
                    // 1, num = 1000 and 3 + 0.4 = 3.4 at unit 2.
                    int x = price_newUnit - priceOnly_newUnit;
                    // priceOnly is scaled to the total's unit, 1000 per unit, and added.
                    float num = Mathf.Pow(1000, x);
                    while (x < 0)
                    {
                        num = num * 10;
                    }
                    price_Max = price_Max + priceOnly_Max / num;
                }

                price = fruitTreesData.calculatingUnit2(price_Max, price_newUnit);
            }
        }
        float num1 = fruitTreesData.GetNumOrUnitNum(price, 0);
        int num2 = (int)fruitTreesData.GetNumOrUnitNum(price, 1);

        // Only the number part is multiplied by portalBuilding.getEM(); the unit is kept and
        // calculatingUnit2 renormalises the product. portalBuilding must have been set by Init.
        num1 *= portalBuilding.getEM();
        price = fruitTreesData.calculatingUnit2(num1, num2);

        return price;
    }
    /// <summary>
    /// 获取总昆虫蜂值，初始值*果树价值/30
    /// </summary>
    /// <returns></returns>
    public string getVisitorsMax()
    {
        // Same summation of selling prices as getTotalRevenue but without the getEM factor, so the
        // final parse and reformat only renormalise the total.
        string price = "00X0";
        foreach (KeyValuePair<int, Orchard> item in DicTionOrchard)
        {
            if (item.Value.GrowingNumber >= 1)
            {
                string priceOnly = item.Value.getSellingPrice();

                float priceOnly_Max = fruitTreesData.GetNumOrUnitNum(priceOnly, 0);
                int priceOnly_newUnit = (int)fruitTreesData.GetNumOrUnitNum(priceOnly, 1);

                float price_Max = fruitTreesData.GetNumOrUnitNum(price, 0);
                int price_newUnit = (int)fruitTreesData.GetNumOrUnitNum(price, 1);

                if (priceOnly_newUnit == price_newUnit)
                {
                    price_Max = priceOnly_Max + price_Max;
                }
                else if (priceOnly_newUnit > price_newUnit)
                {
                    int x = priceOnly_newUnit - price_newUnit;
                    price_newUnit += x;
                    price_Max = priceOnly_Max + price_Max / Mathf.Pow(1000, x);
                }
                else if (priceOnly_newUnit < price_newUnit)
                {
                    // The tree value is divided down to the total's unit: a total of 2 at unit 3
                    // plus 500 at unit 1 gives 2 + 500/1000000 = 2.0005 at unit 3.
                    int x = price_newUnit - priceOnly_newUnit;
                    float num = priceOnly_Max / Mathf.Pow(1000, x);
                    price_Max = price_Max + num;
                }

                price = fruitTreesData.calculatingUnit2(price_Max, price_newUnit);
            }
        }

        float num1 = fruitTreesData.GetNumOrUnitNum(price, 0);
        int num2 = (int)fruitTreesData.GetNumOrUnitNum(price, 1);
        price = fruitTreesData.calculatingUnit2(num1, num2);
        return price;
    }

    /// <summary>
    /// Sums getIncome() by converting both values down to the lower unit, a factor of 1000 per
    /// step. For example, 3 (unit 2) plus 400 (unit 1) gives 3*1000+400 = 3400 at unit 1. Across
    /// two or more units the lower value is scaled up to the higher unit instead, so the float
    /// stays in range.
    /// </summary>
    public string getVisitorsMax_Main()
    {
        string price = "00X0";
        foreach (KeyValuePair<int, Orchard> item in DicTionOrchard)
        {
            if (item.Value.GrowingNumber >= 1)
            {
                // Unlike the two getters above, this sums getIncome, not getSellingPrice.
                string priceOnly = item.Value.getIncome();

                float priceOnly_Max = fruitTreesData.GetNumOrUnitNum(priceOnly, 0);
                int priceOnly_newUnit = (int)fruitTreesData.GetNumOrUnitNum(priceOnly, 1);

                float price_Max = fruitTreesData.GetNumOrUnitNum(price, 0);
                int price_newUnit = (int)fruitTreesData.GetNumOrUnitNum(price, 1);

                if (priceOnly_newUnit == price_newUnit)
                {
                    price_Max = priceOnly_Max + price_Max;
                }
                else if (priceOnly_newUnit > price_newUnit)
                {
                    int x = priceOnly_newUnit - price_newUnit;
                    price_newUnit = priceOnly_newUnit;
                    // With a gap of exactly one, the unit is raised to the tree's and then lowered
                    // back. The total keeps its own unit and the tree's number is multiplied by
                    // 1000: 5 at unit 1 plus 2 at unit 2 gives 5 + 2000 = 2005 at unit 1.
                    if (x == 1)
                    {
                        price_newUnit -= 1;
                        float num = priceOnly_Max * 1000;
                        price_Max = price_Max + num;
                    }
                    else
                    {
                        price_Max = priceOnly_Max + price_Max / Mathf.Pow(1000, x);
                    }
                }
                else if ((price_newUnit - priceOnly_newUnit) == 1)
                {
                    price_newUnit -= 1;
                    price_Max = price_Max * 1000 + priceOnly_Max;
                }
                else
                {
                    price_Max = price_Max + priceOnly_Max / Mathf.Pow(1000, price_newUnit - priceOnly_newUnit);
                }

                price = fruitTreesData.calculatingUnit2(price_Max, price_newUnit);
            }
        }
        float num1 = fruitTreesData.GetNumOrUnitNum(price, 0);
        int num2 = (int)fruitTreesData.GetNumOrUnitNum(price, 1);
        price = fruitTreesData.calculatingUnit2(num1, num2);
        return price;
    }

    /// <summary>
    /// 钱能招聘人数
    /// </summary>
    /// <returns></returns>
    public string AllFreenPriceH(int Vid)
    {
        // Same income summation as getVisitorsMax_Main, followed by a scaling by Vid.
        string price = "00X0";
        foreach (KeyValuePair<int, Orchard> item in DicTionOrchard)
        {
            if (item.Value.GrowingNumber >= 1)
            {
                string priceOnly = item.Value.getIncome();

                float priceOnly_Max = fruitTreesData.GetNumOrUnitNum(priceOnly, 0);
                int priceOnly_newUnit = (int)fruitTreesData.GetNumOrUnitNum(priceOnly, 1);

                float price_Max = fruitTreesData.GetNumOrUnitNum(price, 0);
                int price_newUnit = (int)fruitTreesData.GetNumOrUnitNum(price, 1);

                if (priceOnly_newUnit == price_newUnit)
                {
                    price_Max = priceOnly_Max + price_Max;
                }
                else if (priceOnly_newUnit > price_newUnit)
                {
                    int x = priceOnly_newUnit - price_newUnit;
                    price_newUnit = priceOnly_newUnit;
                    if (x == 1)
                    {
                        price_newUnit -= 1;
                        float num = priceOnly_Max * 1000;
                        price_Max = price_Max + num;
                    }
                    else
                    {
                        price_Max = priceOnly_Max + price_Max / Mathf.Pow(1000, x);
                    }
                }
                else if ((price_newUnit - priceOnly_newUnit) == 1)
                {
                    price_newUnit -= 1;
                    price_Max = price_Max * 1000 + priceOnly_Max;
                }
                else
                {
                    price_Max = price_Max + priceOnly_Max / Mathf.Pow(1000, price_newUnit - priceOnly_newUnit);
                }

                price = fruitTreesData.calculatingUnit2(price_Max, price_newUnit);
            }
        }
        float num1 = fruitTreesData.GetNumOrUnitNum(price, 0);
        int num2 = (int)fruitTreesData.GetNumOrUnitNum(price, 1);
        // Only the number part is scaled. A total of 3.4 at unit 2 with Vid 5 gives 17 at unit 2
        // before calculatingUnit2 renormalises it, and Vid 0 gives a zero number.
        num1 *= Vid;
        price = fruitTreesData.calculatingUnit2(num1, num2);
        return price;
    }

    /// <summary>
    /// 已解锁果树个数
    /// </summary>
    /// <returns></returns>
    public int getUnlocknum()
    {
        // Same count as getUnlockParkNum.
        int num = 0;
        foreach (KeyValuePair<int, Orchard> item in DicTionOrchard)
        {
            if (item.Value.GrowingNumber > 0)
            {
                num += 1;
            }
        }
        return num;
    }
    /// <summary>
    /// 领取加速
    /// </summary>
    public float getSpeedUp()
    {
        // Reads the gain of decoration entry 0 from the zhuangshiManager that Init assigned.
        return zhuangshiManager.decorationDic[0].getGain();

    }

    public float getUP(int id)
    {
        // Same lookup for any decoration id the caller passes.
        return zhuangshiManager.decorationDic[id].getGain();
    }
}
