/*
 * Keeps the player's saved state (gold as a value-and-unit string, diamonds, red envelopes, main
 * tree level and time stamps) in PlayerPrefs, and fills lookup dictionaries from the static table
 * classes during Init. Gold arithmetic splits the balance and an amount into a float value and an
 * integer unit with fruitTreesData.GetNumOrUnitNum, rescales one side by 1000 per unit step, and
 * writes the result back through calculatingUnit2. The diamond, red envelope and float gold
 * mutators persist at once and raise their own event; the string gold methods only persist, and
 * GameManager raises OnActionGoldChange after them. Task methods route a TaskLabel to every task
 * carrying that label in one dictionary. Many methods reach through GameManager.Instance to
 * buildingManager, panel_money or Camera.main, so those must exist when they run.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using UnityEngine;

public class DataManager
{
    /// <summary>
    /// Keyed by fruit tree id; GetUnLockConditions1 indexes it with parkData.unlockConditions1_id,
    /// so every id a park refers to must be present.
    /// </summary>
    public Dictionary<int, fruitTreesData> fruitTreesDatas = new Dictionary<int, fruitTreesData>();
    public Dictionary<int, parkData> DicParkData = new Dictionary<int, parkData>();
    /// <summary>
    /// Keyed by tree level; the name, bonus and upgrade methods index it with MainTreenLv or
    /// MainTreenLv + 1 and throw KeyNotFoundException for a missing level.
    /// </summary>
    public Dictionary<int, MainTreenData> DicMainTreenData = new Dictionary<int, MainTreenData>();
    public Dictionary<int, buildingData> DicbuildingData = new Dictionary<int, buildingData>();
    /// <summary>
    /// The task dictionaries are filled by each task class's Init. The Comp methods scan all values
    /// and match on data.taskLabel, so the string keys never take part in a lookup.
    /// </summary>
    public Dictionary<string, TaskDataIns> DicGuideTaskData = new Dictionary<string, TaskDataIns>();
    public Dictionary<string, TaskDataIns> DicDailyTaskData = new Dictionary<string, TaskDataIns>();
    public Dictionary<string, TaskDataIns> DicAchievementTaskData = new Dictionary<string, TaskDataIns>();
    public Dictionary<string, TaskDataIns> DicSevenDaysTaskData = new Dictionary<string, TaskDataIns>();
    public Dictionary<string, TaskDataIns> DicTenDaysTaskData = new Dictionary<string, TaskDataIns>();

    private FruitTreesTable fruitTreesTable = new FruitTreesTable();
    private LorderData LorderDatas = new LorderData();
    public decorationTable decorationTablel = new decorationTable();
    /// <summary>
    /// PlayerPrefs key names. Renaming one makes the saved value of existing players unreadable,
    /// and ReadData then falls back to its default.
    /// </summary>
    public static string GoldNum_Key = "_GoldNum_Key";

    public static string GoldnumStr_Key = "_GoldnumStr_Key";
    public static string ShouRuShuStr_Key = "_ShouRuShuStr_Key";
    public static string MaidenhairTreeStr_Key = "_MaidenhairTreeStr_Key";
    public static string NumberDiamondsStr_Key = "_NumberDiamondsStr_Key";
    public static string redEnvelopeNum_Key = "_redEnvelopeNum_Key";
    public static string OfflineTime_Key = "_OfflineTime_Key";
    public static string GameTime_Key = "_GameTime_Key";
    public static string DailyTask_Key = "_DailyTask_Key";
    public static string EventCountdownMaxDays_key = "_EventCountdownMaxDays_key";
    /// <summary>
    /// Goldnum changes only through AddGoldnum; prices, balance checks and display read GoldnumStr.
    /// </summary>
    public float Goldnum;
    public string GoldnumStr;
    public string ShouRuShuStr;
    public int NumberDiamonds;
    public float redEnvelopeNum;
    public int MainTreenLv;
    public string OfflineTime;
    /// <summary>
    /// Minutes since the offline stamp, set by ReadLiXianTime and clamped to MaxOfflineTime.
    /// </summary>
    public int TimeF;
    public int GameTimeNum;
    /// <summary>
    /// Time left until the stored event end; zero once that end has passed.
    /// </summary>
    public TimeSpan ActiveRemainingTime;
    /// <summary>
    /// Base offline cap in minutes. ReadLiXianTime raises it by building 4's getUP percentage
    /// before clamping.
    /// </summary>
    public int MaxOfflineTime = 180;
    public float AcceleratePickingTime;
    public event Action<float> OnActionAddGoldnum;
    public event Action OnActionChangeNumberDiamonds;
    public event Action OnActionChangeredEnvelopeNum;
    public event Action OnActionMainTreenUP;
    public event Action OnActionGuideComp;
    public event Action OnActionTaskComp;

    /// <summary>
    /// Each table loads before ReadData, because the daily reset in ReadData walks
    /// DicDailyTaskData. The seven-day table loads after it, as its tasks read GameTimeNum.
    /// </summary>
    public void Init()
    {
        fruitTreesData.InitData(fruitTreesDatas);

        parkData.Init(DicParkData);
        MainTreenData.Init(DicMainTreenData);
        buildingData.Init(DicbuildingData);
        GuideTaskData.Init(DicGuideTaskData);
        DailyTaskData.Init(DicDailyTaskData);
        AchievementTaskData.Init(DicAchievementTaskData);
        TenDaysTaskData.Init(DicTenDaysTaskData);
        decorationTable.Init();
        fruitTreesTable.Init();
        LorderDatas.Init();
        ReadData();
        SevenDaysTaskData.Init(DicSevenDaysTaskData);
    }


    /// <summary>
    /// Reads each value from PlayerPrefs, or takes a default when its key is absent. The defaults
    /// are not written back here; only the first-run branch writes the time stamps.
    /// </summary>
    public void ReadData()
    {
        if (!PlayerPrefs.HasKey(GoldnumStr_Key))
        {
            GoldnumStr = "1X1";
        }
        else
        {
            Debug.Log("读取金币数：" + PlayerPrefs.GetString(GoldnumStr_Key));
            GoldnumStr = PlayerPrefs.GetString(GoldnumStr_Key);
        }



        if (!PlayerPrefs.HasKey(ShouRuShuStr_Key))
        {
            ShouRuShuStr = "00X10";
        }
        else
        {
            ShouRuShuStr = PlayerPrefs.GetString(ShouRuShuStr_Key);
        }

        if (!PlayerPrefs.HasKey(MaidenhairTreeStr_Key))
        {
            MainTreenLv = 0;
        }
        else
        {
            MainTreenLv = PlayerPrefs.GetInt(MaidenhairTreeStr_Key);
        }

        if (!PlayerPrefs.HasKey(NumberDiamondsStr_Key))
        {
            NumberDiamonds = 1000;
        }
        else
        {
            NumberDiamonds = PlayerPrefs.GetInt(NumberDiamondsStr_Key);
        }

        // GameTime_Key alone marks first launch. That branch also writes DailyTask_Key and the
        // event end, so the else branch expects all three and DateTime.Parse throws if one is
        // missing.
        if (!PlayerPrefs.HasKey(GameTime_Key))
        {
            //游戏时间
            GameTimeNum = 0;
            DateTime curTime = DateTime.Now;
            // Stamps are written with DateTime.ToString and read with DateTime.Parse, both under
            // the current culture, so reading them needs the same date format they were written
            // in.
            PlayerPrefs.SetString(GameTime_Key, curTime.ToString());
            //每日任务
            PlayerPrefs.SetString(DailyTask_Key, curTime.ToString());
            // The event window is fixed at first launch: ten days from now, stored once and never
            // moved by later launches.
            string EventMaxDays = curTime.AddDays(10f).ToString();
            PlayerPrefs.SetString(EventCountdownMaxDays_key, EventMaxDays);
            ActiveRemainingTime = GetTimeDifferenceF2(curTime, DateTime.Parse(EventMaxDays));
        }
        else
        {
            DateTime lastTime = DateTime.Parse(PlayerPrefs.GetString(GameTime_Key));
            DateTime curTime = DateTime.Now;
            // Whole days since first launch, truncated: 1.9 days gives GameTimeNum 1. Duration()
            // keeps it positive even if the clock went back.
            int day = GetTimeDifferenceF(lastTime, curTime, 1);
            GameTimeNum = day;
            lastTime = DateTime.Parse(PlayerPrefs.GetString(DailyTask_Key));
            day = GetTimeDifferenceF(lastTime, curTime, 1);

            // The reset needs 24 full hours since the last one, not a new calendar date. With a
            // reset at 20:00, the next comes at 20:00 the next day or later, and the stamp then
            // moves to the current time.
            if (day >= 1)
            {
                PlayerPrefs.SetString(DailyTask_Key, curTime.ToString());
                foreach (var item in DicDailyTaskData)
                {
                    item.Value.UPdateMRTaskData();
                }
            }
            string EventMaxDays = PlayerPrefs.GetString(EventCountdownMaxDays_key);

            // GetTimeDifferenceF2 stops at zero, so after the event end this value is zero.
            ActiveRemainingTime = GetTimeDifferenceF2(curTime, DateTime.Parse(EventMaxDays));
        }
        // The early return is the last step, so a missing key skips nothing else.
        if (!PlayerPrefs.HasKey(redEnvelopeNum_Key))
        {
            redEnvelopeNum = 0;
            return;
        }
        redEnvelopeNum = PlayerPrefs.GetFloat(redEnvelopeNum_Key);


    }



    /// <summary>
    /// The first call only stamps the current time, and TimeF keeps its previous value. Later calls
    /// measure whole minutes since the stamp and clamp them.
    /// </summary>
    public void ReadLiXianTime()
    {
        if (!PlayerPrefs.HasKey(OfflineTime_Key))
        {
            DateTime curTime = DateTime.Now;
            PlayerPrefs.SetString(OfflineTime_Key, curTime.ToString());
        }
        else
        {
            OfflineTime = PlayerPrefs.GetString(OfflineTime_Key);
            DateTime lastTime = DateTime.Parse(OfflineTime);
            DateTime curTime = DateTime.Now;
            TimeF = GetTimeDifferenceF(lastTime, curTime, 0);

            // Example: a getUP(4) of 50 gives 180 + 90 = 270 minutes. The result is stored back
            // into MaxOfflineTime.
            MaxOfflineTime += (int)(MaxOfflineTime * (GameManager.Instance.buildingManager.getUP(4) / 100f));
            TimeF = Mathf.Clamp(TimeF, 0, MaxOfflineTime);
            // The stamp moves only when more than 5 minutes passed, so shorter absences add up.
            // After 3 minutes away the stamp stays, and 4 more minutes later TimeF is 7.
            if (TimeF > 5)
            {
                PlayerPrefs.SetString(OfflineTime_Key, curTime.ToString());
            }
        }
    }


    /// <summary>
    /// Passes id to every guide task whose label matches. The event fires even when no task
    /// matched.
    /// </summary>
    public void CompGuideTask(TaskLabel taskLabel, int id)
    {
        foreach (var item in DicGuideTaskData)
        {
            if (item.Value.data.taskLabel == taskLabel)
            {
                item.Value.CompGuideTask(id);
            }
        }
        OnActionGuideComp?.Invoke();
    }

    public void GuideUPdate()
    {
        OnActionGuideComp?.Invoke();
    }


    public void OpenAcceleratePicking(int time)
    {
        AcceleratePickingTime = time;
    }

    /// <summary>
    /// Marks the matching daily tasks, then counts the completed ones. When all but one are
    /// complete, it completes the last one as well, then raises OnActionTaskComp.
    /// </summary>
    public void CompDailyTask(TaskLabel taskLabel)
    {
        foreach (var item in DicDailyTaskData)
        {
            if (item.Value.data.taskLabel == taskLabel)
            {
                item.Value.CompTask();
            }
        }
        int num = 0;
        foreach (var item in DicDailyTaskData)
        {
            if (item.Value.isComplete)
            {
                num++;
            }
        }
        // Example: with 5 daily tasks, the fourth completion also completes the fifth. With an
        // empty dictionary, 0 never equals -1, so nothing happens.
        if (num == DicDailyTaskData.Count - 1)
        {
            foreach (var item in DicDailyTaskData)
            {
                if (item.Value.isComplete == false)
                {
                    item.Value.CompTask();
                }
            }
        }

        OnActionTaskComp?.Invoke();
    }

    public void CompAchievementTask(TaskLabel taskLabel)
    {
        foreach (var item in DicAchievementTaskData)
        {
            if (item.Value.data.taskLabel == taskLabel)
            {
                item.Value.CompTask();
            }
        }
        OnActionTaskComp?.Invoke();
    }


    /// <summary>
    /// The seven-day and ten-day variants raise no event, so listeners are not told of these
    /// completions.
    /// </summary>
    public void CompSevenDaysTask(TaskLabel taskLabel)
    {
        foreach (var item in DicSevenDaysTaskData)
        {
            if (item.Value.data.taskLabel == taskLabel)
            {
                item.Value.CompTask();
            }
        }

    }

    public void CompTenDaysTask(TaskLabel taskLabel)
    {
        foreach (var item in DicTenDaysTaskData)
        {
            if (item.Value.data.taskLabel == taskLabel)
            {
                item.Value.CompTask();
            }
        }

    }



    public void GetRewards(TaskDataIns taskData)
    {
    }



    /// <summary>
    /// Scans linearly for the TaskID and returns null when no guide task has it, so callers must
    /// handle null.
    /// </summary>
    public TaskDataIns getGuideTask(int id)
    {
        foreach (var item in DicGuideTaskData)
        {
            if (item.Value.data.TaskID == id)
            {
                return item.Value;
            }
        }
        Debug.Log("引导任务全部完成了");
        return null;
    }

    /// <summary>
    /// True as soon as one daily task is complete but its reward not yet received.
    /// </summary>
    public bool GetShowDayRedDot()
    {
        foreach (var item in DicDailyTaskData)
        {
            if (item.Value.isComplete == true && item.Value.isReceive == false)
            {
                return true;
            }

        }
        return false;
    }

    public bool GetShowAchievementRedDot()
    {
        foreach (var item in DicAchievementTaskData)
        {
            if (item.Value.isComplete == true && item.Value.isReceive == false)
            {
                return true;
            }

        }
        return false;
    }

    /// <summary>
    /// Builds the key as id-lv, so id 3 and level 2 give "3-2". It looks in the static
    /// decorationTable.DicDecorationTable, not in the decorationTablel instance, and returns null
    /// for an unknown pair.
    /// </summary>
    public decorationTable.TableDecor getAdornmentData(int id, int lv)
    {
        string key = string.Format("{0}-{1}", id, lv);
        if (!decorationTable.DicDecorationTable.ContainsKey(key))
        {
            Debug.Log("获取出错key为：" + key);
            return null;
        }
        return decorationTable.DicDecorationTable[key];

    }
    public void initShouRuShuStr()
    {
    }


    /// <summary>
    /// The cost is the next tier's, the price Panel_guoyuanUnit2 shows. The new level must exist in
    /// DicMainTreenData, or the skin lookup throws.
    /// </summary>
    public void UPGraMaidenhairTree(bool isfree = false)
    {
        if (isfree == false)
        {
            // The gold is taken before the level rises. A tree at its top level has no entry at
            // MainTreenLv + 1, so a paid upgrade there throws before anything changes.
            GameManager.Instance.RGold(DicMainTreenData[MainTreenLv + 1].consumption);
        }
        MainTreenLv++;
        PlayerPrefs.SetInt(MaidenhairTreeStr_Key, MainTreenLv);
        Transform maidenhairTree = GameManager.Instance.buildingManager.MainTreen;
        Spine.Unity.SkeletonAnimation skeletonAnimation = maidenhairTree.GetComponent<Spine.Unity.SkeletonAnimation>();
        skeletonAnimation.initialSkinName = DicMainTreenData[MainTreenLv].SkinName;
        // Initialize(true) rebuilds the skeleton so the new initialSkinName takes effect. The
        // one-shot "wakeup" then plays on track 0.
        skeletonAnimation.Initialize(true);
        skeletonAnimation.state.SetAnimation(0, "wakeup", false);
        GameManager.Instance.game.PlayAnim(skeletonAnimation);
        OnActionMainTreenUP?.Invoke();
        // Recomputes the tree's z from its y, through GameManager.depthSet.
        GameManager.depthSet(maidenhairTree.position, maidenhairTree);


    }

    public void PlayIdle()
    {
        // Replaces whatever runs on track 0 with a looping "idle".
        GameManager.Instance.buildingManager.MainTreen.GetComponent<Spine.Unity.SkeletonAnimation>().state.SetAnimation(0, "idle", true);

    }

    public string getMaidenhairTreeName()
    {
        return DicMainTreenData[MainTreenLv].Name;
    }
    public string GetMaidenhairTreeAdd()
    {
        return DicMainTreenData[MainTreenLv].bonus;
    }


    /// <summary>
    /// APoint must carry a RectTransform. Its screen position is turned into a world point for the
    /// diamond fly effect before listeners are told.
    /// </summary>
    public void addNumberDiamonds(int Addnum, Transform APoint)
    {
        NumberDiamonds += Addnum;
        PlayerPrefs.SetInt(NumberDiamondsStr_Key, NumberDiamonds);

        GameManager.Instance.panel_money.ui_Adddiamond(Camera.main.ScreenToWorldPoint(APoint.GetComponent<RectTransform>().position));

        OnActionChangeNumberDiamonds?.Invoke();
    }
    public void RNumberDiamonds(int RNum)
    {

        // Subtracts and persists with no lower bound; diamondWhetherOrNotEn compares a cost with
        // the balance.
        NumberDiamonds -= RNum;
        PlayerPrefs.SetInt(NumberDiamondsStr_Key, NumberDiamonds);
        OnActionChangeNumberDiamonds?.Invoke();
    }


    public void AddredEnvelopeNum(int addredEnvelopeNum, Transform transform)
    {
        // The int amount is added to a float total, which is saved as a float.
        redEnvelopeNum += addredEnvelopeNum;
        PlayerPrefs.SetFloat(redEnvelopeNum_Key, redEnvelopeNum);

        GameManager.Instance.panel_money.ui_AddredEnvelope(Camera.main.ScreenToWorldPoint(transform.GetComponent<RectTransform>().position));

        OnActionChangeredEnvelopeNum?.Invoke();
    }



    public void AddGoldnum(float GoldNum)
    {
        Goldnum += GoldNum;
        PlayerPrefs.SetFloat(GoldNum_Key, Goldnum);
        // Listeners receive the new total, not the increment.
        OnActionAddGoldnum?.Invoke(Goldnum);
    }

    public void AddGoldNum_X(string strnum)
    {
        float addNum = fruitTreesData.GetNumOrUnitNum(strnum, 0);
        int addunit = (int)fruitTreesData.GetNumOrUnitNum(strnum, 1);
        float playerGoldnum = fruitTreesData.GetNumOrUnitNum(GoldnumStr, 0);
        int playerGoldunit = (int)fruitTreesData.GetNumOrUnitNum(GoldnumStr, 1);
        // The added amount is normalized first: 2500 at unit 0 becomes 2.5 at unit 1. The test is
        // strictly greater, so exactly 1000 stays at its unit.
        while (addNum > 1000)
        {
            addNum /= 1000;
            addunit += 1;
        }
        if (addunit == playerGoldunit)
        {
            playerGoldnum = addNum + playerGoldnum;
        }
        else
        {
            // The result stays in the player's unit. The +num and the -1 or -num cancel out, so 5 at
            // unit 1 plus 2 at unit 2 gives 5 + 2000 = 2005 at unit 1. A gap of two or more moves
            // the balance up to the added unit instead, 1000 per unit step, so the float stays in
            // range.
            if (addunit > playerGoldunit)
            {
                int num = addunit - playerGoldunit;
                playerGoldnum += num;
                if (num == 1)
                {
                    playerGoldnum -= 1;
                    playerGoldnum += addNum * 1000;
                }
                else
                {
                    playerGoldnum -= num;
                    playerGoldnum = playerGoldnum / Mathf.Pow(1000, num) + addNum;
                    playerGoldunit = addunit;
                }
            }
            else
            {
                // The player's balance drops to the added amount's unit: 3 at unit 2 plus 40 at
                // unit 1 gives 3040 at unit 1. Across two or more units the amount is scaled to
                // the balance's unit instead, 1000 per step.
                if ((playerGoldunit - addunit) == 1)
                {
                    playerGoldunit -= 1;
                    playerGoldnum = playerGoldnum * 1000 + addNum;

                }
                else
                {
                    playerGoldnum = playerGoldnum + addNum / Mathf.Pow(1000, playerGoldunit - addunit);

                }
            }
        }


        // Turns the value and unit back into the stored string, which becomes the new GoldnumStr.
        string str = fruitTreesData.calculatingUnit2(playerGoldnum, playerGoldunit);
        PlayerPrefs.SetString(GoldnumStr_Key, str);
        GoldnumStr = str;
    }
    /// <summary>
    /// Converts the cost to the balance's unit and subtracts. Unlike AddGoldNum_X, it does not
    /// normalize a cost above 1000 first.
    /// </summary>
    public void reduceGold(string strnum)
    {
        float addNum = fruitTreesData.GetNumOrUnitNum(strnum, 0);
        int addunit = (int)fruitTreesData.GetNumOrUnitNum(strnum, 1);
        float playerGoldnum = fruitTreesData.GetNumOrUnitNum(GoldnumStr, 0);
        int playerGoldunit = (int)fruitTreesData.GetNumOrUnitNum(GoldnumStr, 1);

        if (addunit == playerGoldunit)
        {
            playerGoldnum -= addNum;
        }
        else
        {
            if (addunit > playerGoldunit)
            {
                // A cost in a higher unit than the balance is only logged. The balance is left as
                // it was, apart from the borrow step below.
                Debug.Log("减位出错addunit : " + addunit + "   PlayGlodunit:" + playerGoldunit);
            }

            else
            {
                int num = playerGoldunit - addunit;
                if (addunit == 0)
                {
                    // One step apart, the balance drops a unit: 2 at unit 1 minus 500 at unit 0
                    // gives 1500 at unit 0. Two or more apart, the cost is scaled down instead: 3
                    // at unit 3 minus 500 at unit 1 gives 2.9995 at unit 3.
                    if (num == 1)
                    {
                        playerGoldunit -= 1;
                        playerGoldnum = playerGoldnum * 1000 - addNum;
                    }
                    else
                    {
                        playerGoldnum = playerGoldnum - addNum / Mathf.Pow(1000, num);
                    }

                }
                else
                {
                    if ((num) == 1)
                    {
                        playerGoldunit -= 1;
                        playerGoldnum = playerGoldnum * 1000 - addNum;
                    }
                    else
                    {
                        playerGoldnum = playerGoldnum - addNum / Mathf.Pow(1000, num);
                    }
                }
            }
        }
        // Borrow step: 0.5 at unit 2 becomes 500 at unit 1. At unit 0 the value may stay below 1
        // or go negative.
        if (playerGoldnum < 1 && playerGoldunit >= 1)
        {
            playerGoldunit--;
            playerGoldnum *= 1000;
        }
        string str = fruitTreesData.calculatingUnit2(playerGoldnum, playerGoldunit);
        Debug.Log("持有金币数：" + str);
        PlayerPrefs.SetString(GoldnumStr_Key, str);
        GoldnumStr = str;
    }


    /// <summary>
    /// Formats with calculatingUnit for display, while stored strings are made with
    /// calculatingUnit2.
    /// </summary>
    public string getGold()
    {

        float playerGoldnum = fruitTreesData.GetNumOrUnitNum(GoldnumStr, 0);
        int unit = (int)fruitTreesData.GetNumOrUnitNum(GoldnumStr, 1);
        return fruitTreesData.calculatingUnit(playerGoldnum, unit);
    }

    public int getCurUnit()
    {
        return (int)fruitTreesData.GetNumOrUnitNum(GoldnumStr, 1);
    }

    public int getCurSRUnit()
    {
        // Unit of the string that buildingManager.getVisitorsMax_Main returns.
        return (int)fruitTreesData.GetNumOrUnitNum(GameManager.Instance.buildingManager.getVisitorsMax_Main(), 1);
    }

    /// <summary>
    /// A negative value always fails, and a price in a higher unit fails. At the same unit the
    /// values are compared. A price in a lower unit passes whatever its value: 1 at unit 2 against
    /// 999 at unit 1 gives true.
    /// </summary>
    public bool getWhetherNEnough(string price)
    {
        float addNum = fruitTreesData.GetNumOrUnitNum(price, 0);
        int addunit = (int)fruitTreesData.GetNumOrUnitNum(price, 1);
        float playerGoldnum = fruitTreesData.GetNumOrUnitNum(GoldnumStr, 0);
        int playerGoldunit = (int)fruitTreesData.GetNumOrUnitNum(GoldnumStr, 1);
        Debug.Log(string.Format("判断是否金币是否足够:  原数额：{0}，比较数额：{1}", GoldnumStr, price));
        if (playerGoldnum < 0)
        {
            return false;
        }
        if (((addNum - playerGoldnum) < 0) && playerGoldunit < addunit) return false;
        if (addunit == playerGoldunit)
        {
            if (addNum > playerGoldnum) return false;
            return true;
        }
        else
        {
            if (addunit > playerGoldunit) return false;
            return true;
        }
    }

    /// <summary>
    /// Counts how many fives of the getVisitorsMax_Main amount cover the price, rounded up and
    /// clamped to 0–50. It returns 1 when that amount is in a higher unit than the price.
    /// </summary>
    public int getFreeUnlockNum(string Price)
    {
        float addNum = fruitTreesData.GetNumOrUnitNum(Price, 0);
        int addunit = (int)fruitTreesData.GetNumOrUnitNum(Price, 1);


        string f_maxNum = GameManager.Instance.buildingManager.getVisitorsMax_Main();
        float playerGoldnum = fruitTreesData.GetNumOrUnitNum(f_maxNum, 0);
        int playerGoldunit = (int)fruitTreesData.GetNumOrUnitNum(f_maxNum, 1);

        if (playerGoldunit > addunit)
        {
            return 1;
        }
        else
        {
            if (addunit == playerGoldunit)
            {
                // Example: price 120, amount 10, same unit: 120 / 50 = 2.4, which gives 3.
                playerGoldnum = addNum / (playerGoldnum * 5);

                return Mathf.Clamp((int)Math.Ceiling(playerGoldnum), 0, 50);
            }
            else
            {
                // Price one unit higher: 2 at unit 2 against 100 at unit 1 gives 2 / 500 × 1000 =
                // 4. A gap of two or more units returns 50 at once.
                playerGoldnum = addNum / (playerGoldnum * 5);

                playerGoldunit = addunit - playerGoldunit;
                if (playerGoldunit > 1)
                {
                    return 50;
                }
                return Mathf.Clamp((int)Math.Ceiling(playerGoldnum * 1000), 0, 50);
            }
        }

    }

    public bool diamondWhetherOrNotEn(int diamondNum)
    {
        if (diamondNum <= NumberDiamonds) return true;
        return false;
    }

    /// <summary>
    /// Returns the condition label for the tree id. It is tinted #CF98A3 while that orchard's
    /// GrowingNumber is 0, and plain otherwise. Both fruitTreesDatas and DicTionOrchard must
    /// contain the id.
    /// </summary>
    public string GetUnLockConditions1(parkData parkData)
    {
        string str;
        str = fruitTreesDatas[parkData.unlockConditions1_id].fruitTreesName;


        if (GameManager.Instance.buildingManager.DicTionOrchard[parkData.unlockConditions1_id].GrowingNumber == 0)
        {
            str = string.Format("<color=#CF98A3>{0}：{1}</color>", "条件", str);
            return str;
        }
        else
        {
            str = string.Format("条件：{0}", str);
            return str;
        }
    }

    /// <summary>
    /// Returns an empty string when the required level is not in the table. The label is tinted
    /// while that level is above MainTreenLv.
    /// </summary>
    public string GetUnLockConditions2(parkData parkData)
    {
        if (!DicMainTreenData.ContainsKey(parkData.unlockConditions2_lv))
        {
            Debug.Log("索引parkData.unlockConditions2_lv为：" + parkData.unlockConditions2_lv);
            return "";
        }
        string str;
        MainTreenData mainTreenData = DicMainTreenData[parkData.unlockConditions2_lv];
        str = mainTreenData.Name;
        if (mainTreenData.lv > MainTreenLv)
        {
            str = string.Format("<color=#CF98A3>{0}：{1}</color>", "条件", str);
            return str;
        }
        else
        {
            str = string.Format("条件：{0}", str);
            return str;
        }
    }

    public string GetCostPlantingFruitTrees(int id, int GrowingNumber)
    {
        // Id and count are joined with no separator: id 3 with count 2 gives "32".
        string key = string.Format("{0}{1}", id, GrowingNumber);
        return fruitTreesTable.GetnewPlanting(key);
    }


    /// <summary>
    /// Expects keys in ascending order. Returns the last table whose key is at or below TrainingLV,
    /// so a level at or beyond the last key gets the last table.
    /// </summary>
    public LorderData.LorderTable getLorder(int TrainingLV)
    {
        // The result is null when TrainingLV is below the first key (returned from inside the
        // loop) or when the table is empty (the only case that reaches the log).
        LorderData.LorderTable lorderTable = null;
        foreach (var item in LorderDatas.keyValuePairs)
        {

            if (TrainingLV >= item.Key)
            {
                lorderTable = item.Value;
            }
            else
            {
                return lorderTable;
            }
        }
        if (lorderTable == null)
        {
            Debug.Log("出错了");
        }
        return lorderTable;


    }

    /// <summary>
    /// Calls orchard.Lorder only when TrainingLV equals a table key exactly; levels between keys do
    /// nothing.
    /// </summary>
    public void judgeLorder(int TrainingLV, Orchard orchard)
    {

        if (!LorderDatas.keyValuePairs.ContainsKey(TrainingLV))
        {
            Debug.Log("现在还无法升阶");
            return;
        }
        else
        {
            orchard.Lorder();
        }
    }

    public void FindNextOrder(int OrderEtc, int TrainingLV)
    {

        if (LorderDatas.keyValuePairs.ContainsKey(TrainingLV))
        {
        }

    }


    public int GetTimeDifferenceF(DateTime startTime, DateTime endTime, int RetType)
    {
        // Duration() makes the argument order irrelevant. The result is truncated: 90 seconds with
        // RetType 0 gives 1. Any RetType other than 0 returns whole days.
        TimeSpan ts = endTime.Subtract(startTime).Duration();
        if (RetType == 0)
        {

            return (int)ts.TotalMinutes;
        }
        return (int)ts.TotalDays;
    }

    public TimeSpan GetTimeDifferenceF2(DateTime startTime, DateTime endTime)
    {
        // An end at or before the start yields zero rather than a negative span.
        TimeSpan ts = endTime > startTime ? endTime.Subtract(startTime) : TimeSpan.Zero;
        return ts;
    }



}
