/*
 * Tracks one fruit-tree plot: its growth stage GrowingNumber (0 while locked), its picking level
 * and its training level, each saved in PlayerPrefs under a key ending in data.id. Init finds the
 * slot and entry nodes, hides every slot and collects the fruit markers. ReadData then loads the
 * saved values and UpdateOrchard shows the grown trees, so Init must run before any other member.
 * ImprovedAcquisitionMethod, foster and unlockOrc each raise a level, save it and report tasks.
 * The price getters carry an amount as a value plus an integer unit, dividing the value by 1000
 * and raising the unit while it exceeds 1000.
 */
using System.Collections.Generic;
using Spine.Unity;
using UnityEngine;

public class Orchard: MonoBehaviour
{
    public fruitTreesData data;

    /// <summary>
    ///  /// 采摘等级
    /// </summary>
    public int pickingLv;
    public int TrainingLV;

    public bool isUnLock;
    /// <summary>
    ///  生长阶段数 1-4
    /// </summary>
    public int GrowingNumber;
    public int starsNum;
    public int OrderEtc;
    /// <summary>
    /// 资源树节点
    /// </summary>
    public Transform TransNode;

    public Transform OrchardEntryPoint;
    public string unlockKey;
    public string pickingLvKey;
    public string TrainingLVKey;


    /// <summary>
    /// Holds the first child of each tree slot that has children, in slot order. Init appends to it
    /// without clearing it first.
    /// </summary>
    public List<Transform> transformList = new List<Transform>();
    private List<Transform> transList = new List<Transform>();
    public SkeletonAnimation skeletonAnimation;
    public void Init( fruitTreesData data)
    {
        // Nodes assigned in the editor are kept. Otherwise children named "treenode" and
        // "EntryPoint" are looked up, and the loops below need TransNode to exist.
        if (TransNode==null)
        {
            TransNode = transform.Find("treenode");
        }

        if (OrchardEntryPoint == null)
        {
            OrchardEntryPoint = transform.Find("EntryPoint");
        }

        this.data = data;
        for (int i = 0; i < TransNode.childCount; i++)
        {
            TransNode.GetChild(i).gameObject.SetActive(false);
        }

        for (int i = 0; i < TransNode.childCount; i++)
        {
            if (TransNode.GetChild(i).childCount > 0)
            {
                transformList.Add(TransNode.GetChild(i).GetChild(0));
            }

        }
        ReadData();
        UpdateOrchard();
    }

    /// <summary>
    /// These prefixes are joined with data.id in ReadData, so id 3 gives "_OrchardUnlockKey3".
    /// Renaming a prefix loses access to the progress already saved under it.
    /// </summary>
    public static string OrchardUnlockKey = "_OrchardUnlockKey";
    public static string OrchardpickingLvKey = "_OrchardpickingLvKey";
    public static string OrchardTrainingLVKey = "_OrchardTrainingLVKey";
    public void ReadData()
    {
        unlockKey = OrchardUnlockKey + data.id;
        pickingLvKey = OrchardpickingLvKey + data.id;
        TrainingLVKey = OrchardTrainingLVKey + data.id;
        // The first run fixes the starting stage, 1 if the config marks the tree unlocked and 0
        // otherwise, and writes it at once. Later config changes therefore don't alter a plot that
        // is already saved.
        if (!PlayerPrefs.HasKey(unlockKey))
        {
            if (data.isunLock)
            {
                GrowingNumber = 1;
            }
            else
            {
                GrowingNumber = 0;
            }
            PlayerPrefs.SetInt(unlockKey, GrowingNumber);
        }
        else
        {
            GrowingNumber = PlayerPrefs.GetInt(unlockKey);
        }

        if (!PlayerPrefs.HasKey(pickingLvKey))
        {
            pickingLv = 0;
        }
        else
        {
            pickingLv = PlayerPrefs.GetInt(pickingLvKey);
        }

        if (!PlayerPrefs.HasKey(TrainingLVKey))
        {
            TrainingLV = 0;
        }
        else
        {
            TrainingLV = PlayerPrefs.GetInt(TrainingLVKey);
        }

    }

    /// <summary>
    /// Seconds per pick are 60 divided by a gathering speed that grows linearly with pickingLv,
    /// then reduced by the decoration gain used as a percentage. With speed 2, coefficient 1 and
    /// pickingLv 1, that is 60 / 3 = 20 before the gain.
    /// </summary>
    public float GetpickTime()
    {
        var time = 60 / (data.InitialGatheringSpeed + (data.GatheringSpeedCoefficient * pickingLv));

        // The gain id depends on the tree id: id 0 gives 5 and id 2 gives 9. Anything past 24 is
        // logged and clamped to 24, so trees with id 10 and above share gain id 24.
        var id = 5 + (data.id * 2);
        if (id>24)
        {
            Debug.Log("出错");
            id = 24;
        }
        var Gain = GameManager.Instance.buildingManager.zhuangshiManager.getGain(id);
        return time - (time*(Gain/100));
    }


    /// <summary>
    /// Returns a picking rate, not a time: the same gathering speed raised by the decoration gain
    /// percentage, or a flat 500 while AcceleratePickingTime is positive. getVisitorsNum multiplies
    /// this by the stage count.
    /// </summary>
    public float getCzTimeWvF()
    {
        if (GameManager.Instance.dataManager.AcceleratePickingTime>0)
        {
            return 500f;
        }
        var id = 5 + (data.id * 2);
        if (id > 24)
        {
            Debug.Log("出错");
            id = 24;
        }
        var Gain = GameManager.Instance.buildingManager.zhuangshiManager.getGain(id);
        var TimeNumber = data.InitialGatheringSpeed + (data.GatheringSpeedCoefficient * pickingLv);
        return TimeNumber + TimeNumber * (Gain / 100);
    }

    /// <summary>
    /// 改良采摘方式
    /// </summary>
    public void ImprovedAcquisitionMethod(bool isLookVideo = false)
    {
        if (!isLookVideo)
        {
            GameManager.Instance.RGold(getGraUPcollectLvGold());
        }
        pickingLv++;
        PlayerPrefs.SetInt(pickingLvKey, pickingLv);
        GameManager.Instance.buildingManager.AcquisitionGradeImprovement(data.id);
        GameManager.Instance.dataManager.CompGuideTask(TaskLabel.caizhai,data.id);
        GameManager.Instance.dataManager.CompAchievementTask(TaskLabel.upgradeOrUnlockFruitTrees);
    }

    /// <summary>
    /// The upgrade price is the base improve price times ImprovedPriceCoefficient raised to
    /// pickingLv, kept in the base unit. Base 5 with coefficient 2 at level 3 gives 40. Unlike in
    /// getfosterPrice, the multiplier is never folded into the unit.
    /// </summary>
    public string getGraUPcollectLvGold()
    {
        var val = fruitTreesData.GetNumOrUnitNum(data.InitialimprovePrice, 0);
        var unit = (int)fruitTreesData.GetNumOrUnitNum(data.InitialimprovePrice, 1);
        float xishu = 1;
        for (int i = 0; i < pickingLv; i++)
        {
            xishu *= data.ImprovedPriceCoefficient;
        }

        val *= xishu;
        return fruitTreesData.calculatingUnit2(val, unit);
    }


    public string getGraUPcollectLvGold2()
    {
        var val = fruitTreesData.GetNumOrUnitNum(data.InitialimprovePrice, 0);
        var unit = (int)fruitTreesData.GetNumOrUnitNum(data.InitialimprovePrice, 1);
        float xishu = 1;
        for (int i = 0; i < pickingLv; i++)
        {
            xishu *= data.ImprovedPriceCoefficient;
        }

        val *= xishu;
        return fruitTreesData.calculatingUnit(val, unit);
    }


    public string getfosterPrice()
    {
        var val = fruitTreesData.GetNumOrUnitNum(data.InitialfosterPrice, 0);
        var unit = (int)fruitTreesData.GetNumOrUnitNum(data.InitialfosterPrice, 1);
        float xishu = 1;
        for (int i = 0; i < this.TrainingLV; i++)
        {
            xishu *= data.BreedingPriceCoefficient;
            // Keeps the running multiplier at or below 1000 by moving each factor of 1000 into the
            // unit. With coefficient 10 and TrainingLV 4, it goes 10, 100, 1000 (kept, since it is
            // not above 1000), then 10000, which becomes 10 with one more unit.
            while (xishu>1000)
            {
                xishu /= 1000;
                unit++;
            }
        }

        val *= xishu;
        while (val > 1000)
        {
            val /= 1000;
            unit++;
        }
        // Uses the odd gain id next to the one in GetpickTime (tree id 2 gives 10), read through
        // getGainAdf and clamped at 24 the same way.
        var id = 5 + (data.id * 2)+1;
        if (id > 24)
        {
            Debug.Log("出错");
            id = 24;
        }
        var Gain = GameManager.Instance.buildingManager.zhuangshiManager.getGainAdf(id);
        val -= val * (Gain / 100);
        return fruitTreesData.calculatingUnit2(val, unit);
    }

    /// <summary>
    /// 改良
    /// </summary>
    public void foster(bool isLookVideo)
    {
        // Works like ImprovedAcquisitionMethod but for TrainingLV. The price is read before
        // TrainingLV++, so the current level's price is charged.
        if (!isLookVideo)
        {
            GameManager.Instance.RGold(getfosterPrice());
        }
        TrainingLV++;
        PlayerPrefs.SetInt(TrainingLVKey, TrainingLV);
        GameManager.Instance.dataManager.CompGuideTask(TaskLabel.peiyupinzhong,data.id);
        GameManager.Instance.dataManager.CompAchievementTask(TaskLabel.upgradeOrUnlockFruitTrees);
    }

    /// <summary>
    /// The sale price is the base price plus the breeding bonus, then the getLorder gain for
    /// TrainingLV, then GetMaidenhairTreeAdd, then the Panel_zhufu bonus. The value is normalized
    /// to 1000 or less after each multiplying step.
    /// </summary>
    public string getSellingPrice()
    {
        var val = fruitTreesData.GetNumOrUnitNum(data.initialPrice, 0);
        var unit = (int)fruitTreesData.GetNumOrUnitNum(data.initialPrice, 1);
        float breedingBonus = 0;
        // Adds val × PriceCoefficient once per level, giving val × (1 + TrainingLV ×
        // PriceCoefficient). Base 10 with coefficient 0.5 at level 2 gives 20.
        for (int i = 0; i < TrainingLV; i++)
        {
            breedingBonus += val * data.PriceCoefficient;
        }

        val += breedingBonus;

        while (val > 1000)
        {
            val /= 1000;
            unit++;
        }


        var data2 = GameManager.Instance.dataManager.getLorder(TrainingLV);
        var val2 = fruitTreesData.GetNumOrUnitNum(data2.gain, 0);
        var unit2 = (int)fruitTreesData.GetNumOrUnitNum(data2.gain, 1);
        // A multiplier with no unit is applied directly. Otherwise val2 stands for val2 ×
        // 1000^unit2 and is applied as ×1000 here plus unit2 − 1 extra units. For val2 2 with
        // unit2 1, val is multiplied by 2000 and the loop below turns that into ×2 with one more
        // unit.
        if (unit2==0)
        {
            val *= val2;
        }
        else
        {
            val *= val2 * 1000;
            unit += unit2-1;
        }

        while (val > 1000)
        {
            val /= 1000;
            unit++;
        }


        var mainTreeBonus = GameManager.Instance.dataManager.GetMaidenhairTreeAdd();
        val2 = fruitTreesData.GetNumOrUnitNum(mainTreeBonus, 0);
        unit2 = (int)fruitTreesData.GetNumOrUnitNum(mainTreeBonus, 1);
        if (unit2 == 0)
        {
            val *= val2;
        }
        else
        {
            val *= val2 * 1000;
            unit += unit2-1;
        }

        while (val > 1000)
        {
            val /= 1000;
            unit++;
        }

        // Uses the count Panel_zhufu stores under this key. PlayerPrefs.GetInt returns 0 when
        // nothing is saved, and then this step leaves val unchanged.
        var numP = PlayerPrefs.GetInt(Panel_zhufu.Panel_zhufu_OpenNum);

        var currfb = GameManager.Instance.buildingManager.getUP(3);
        val += val * ( (numP * (20 + currfb)) / 100);

        return fruitTreesData.calculatingUnit2(val, unit);
    }

    /// <summary>
    /// Follows the same steps as getSellingPrice, then multiplies by getVisitorsNum without
    /// normalizing again afterwards.
    /// </summary>
    public string getIncome()
    {
        var val = fruitTreesData.GetNumOrUnitNum(data.initialPrice, 0);
        var unit = (int)fruitTreesData.GetNumOrUnitNum(data.initialPrice, 1);
        float breedingBonus = 0;
        for (int i = 0; i < TrainingLV; i++)
        {
            breedingBonus += val * data.PriceCoefficient;
        }

        val += breedingBonus;

        while (val > 1000)
        {
            val /= 1000;
            unit++;
        }


        var data2 = GameManager.Instance.dataManager.getLorder(TrainingLV);
        var val2 = fruitTreesData.GetNumOrUnitNum(data2.gain, 0);
        var unit2 = (int)fruitTreesData.GetNumOrUnitNum(data2.gain, 1);
        if (unit2 == 0)
        {
            val *= val2;
        }
        else
        {
            val *= val2 * 1000;
            unit += unit2 - 1;
        }

        while (val > 1000)
        {
            val /= 1000;
            unit++;
        }


        var mainTreeBonus = GameManager.Instance.dataManager.GetMaidenhairTreeAdd();
        val2 = fruitTreesData.GetNumOrUnitNum(mainTreeBonus, 0);
        unit2 = (int)fruitTreesData.GetNumOrUnitNum(mainTreeBonus, 1);
        if (unit2 == 0)
        {
            val *= val2;
        }
        else
        {
            val *= val2 * 1000;
            unit += unit2 - 1;
        }

        while (val > 1000)
        {
            val /= 1000;
            unit++;
        }

        var numP = PlayerPrefs.GetInt(Panel_zhufu.Panel_zhufu_OpenNum);

        var currfb = GameManager.Instance.buildingManager.getUP(3);
        val += val * ((numP * (20 + currfb)) / 100);

        val *= getVisitorsNum();

        return fruitTreesData.calculatingUnit2(val, unit);
    }


    public string getSellingPrice2()
    {
        var val = fruitTreesData.GetNumOrUnitNum(data.initialPrice, 0);
        var unit = (int)fruitTreesData.GetNumOrUnitNum(data.initialPrice, 1);
        float breedingBonus = 0;
        for (int i = 0; i < TrainingLV; i++)
        {
            breedingBonus += val * data.PriceCoefficient;
        }

        val += breedingBonus;

      
        return fruitTreesData.calculatingUnit2(val, unit);
    }

    /// <summary>
    /// Returns the picking rate times the number of grown trees, capped at the portal's getEM. A
    /// rate of 3 with 2 trees gives 6; portal level 0 gives getEM 10, so 6 is returned.
    /// </summary>
    public float getVisitorsNum()
    {
        if (getCzTimeWvF()* GrowingNumber < GameManager.Instance.buildingManager.portalBuilding.getEM())
        {
            return getCzTimeWvF() * GrowingNumber;
        }
        return GameManager.Instance.buildingManager.portalBuilding.getEM();
    }


    /// <summary>
    /// 解锁果树苗
    /// </summary>
    public void unlockOrc(bool isFreeUnlock)
    {
        
        // The cost depends on the stage before the increment. Stage 0 pays the park's
        // Unlockconsumption, and later stages pay GetCostPlantingFruitTrees for the current count.
        if (!isFreeUnlock)
        {
            if (GrowingNumber==0)
            {
                GameManager.Instance.RGold(GameManager.Instance.dataManager.DicParkData[data.id].Unlockconsumption);
            }
            else
            {
                GameManager.Instance.RGold(GameManager.Instance.dataManager.GetCostPlantingFruitTrees(data.id, GrowingNumber));
            }
            
        }

        GrowingNumber++;
        
        PlayerPrefs.SetInt(unlockKey, GrowingNumber);

        var transformAnim = TransNode.GetChild(GrowingNumber - 1);
        skeletonAnimation = transformAnim.GetComponent<SkeletonAnimation>();
        skeletonAnimation.initialSkinName = data.SkinName;
        skeletonAnimation.Initialize(true);
        skeletonAnimation.state.SetAnimation(0, "wakeup", false);
        transformAnim.gameObject.SetActive(true);
        transformAnim.GetChild(0).gameObject.SetActive(true);
        Camera.main.GetComponent<CameraT>().MoveCamera(transformAnim);
        GameManager.depthSet(transformAnim.position, transformAnim);
        // UpdateOrchard is called by name after 1.3 s so the wakeup animation plays before the
        // slots are reset to idle. Renaming UpdateOrchard breaks this without any compile error.
        Invoke("UpdateOrchard", 1.3f);

        if (GrowingNumber==1)
        {
            GameManager.Instance.dataManager.CompGuideTask(TaskLabel.jiesuoguoyuan, data.id);
        }
        else
        {
            GameManager.Instance.dataManager.CompGuideTask(TaskLabel.guoshushuliang, data.id);
        }
        GameManager.Instance.dataManager.CompAchievementTask(TaskLabel.upgradeOrUnlockFruitTrees);
        GameManager.Instance.dataManager.CompTenDaysTask(TaskLabel.upgradeOrUnlockFruitTrees);
    }

    public void UpdateOrchard()
    {
        for (int i = 0; i < TransNode.childCount; i++)
        {
            var tree = TransNode.GetChild(i).gameObject;
            // At stage 0 only the first slot is deactivated before the loop ends; Init has already
            // hidden the rest.
            if (GrowingNumber == 0)
            {
                tree.SetActive(false);
                break;
            }

            tree.SetActive(true);
            if (i < GrowingNumber)
            {

                skeletonAnimation = tree.GetComponent<SkeletonAnimation>();
                skeletonAnimation.initialSkinName = data.SkinName;
                skeletonAnimation.Initialize(true);
                skeletonAnimation.state.SetAnimation(0, "idle", true);
            }
            else //只有一个树苗 解锁第二棵 需要播放两个树苗的动画
            {
                // Above stage 1 the method returns at the first ungrown slot. The fruit loop below
                // therefore runs only at stages 0 and 1, or when every slot is grown.
                if (GrowingNumber>1)
                {
                    return;
                }

                skeletonAnimation = tree.GetComponent<SkeletonAnimation>();
                // At stage 1 the ungrown slots get the "paizi" skin and play wakeup.
                // paiziIdleAnim, invoked by name 1 s later, switches whichever animation
                // skeletonAnimation then holds to looping idle.
                skeletonAnimation.initialSkinName = "paizi";
                skeletonAnimation.Initialize(true);

                Invoke("paiziIdleAnim", 1f);
                skeletonAnimation.state.SetAnimation(0, "wakeup", false);
            }
        }

        for (int i = 0; i < transformList.Count; i++)
        {
            var fruit = transformList[i].gameObject;
            if (i < GrowingNumber)
            {
                fruit.SetActive(true);
            }
            else
            {
                fruit.SetActive(false);
            }
        }
    }

    public void paiziIdleAnim()
    {
        skeletonAnimation.state.SetAnimation(0, "idle", true);
    }


    /// <summary>
    /// Picks the active fruit marker nearest VisPos, hides it and returns it, or returns null if
    /// none is active; collectComp shows it again. Only a strictly closer marker replaces the
    /// current pick, so ties keep the earlier one: distances 5, 2, 2 select index 1.
    /// </summary>
    public Transform traverseTransformList(Vector3 VisPos)
    {
        transList.Clear();
        for (int i = 0; i < transformList.Count; i++)
        {
            if (transformList[i].gameObject.activeInHierarchy)
            {
                transList.Add(transformList[i]);
            }
        }
        if (transList.Count == 0)
        {
            return null;
        }

        var index = 0;
        for (int i = 0; i < transList.Count; i++)
        {
            if (Vector3.Distance(transList[i].position, VisPos)< Vector3.Distance(transList[index].position, VisPos))
            {
                index = i;
            }
        }

        transList[index].gameObject.SetActive(false);
        return transList[index];
    }


    public void collectComp(Transform transform)
    {
        transform.gameObject.SetActive(true);
    }

    public void Lorder()
    {
        OrderEtc++;
    }
}
