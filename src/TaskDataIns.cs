/*
 * Tracks one task's progress, completion and claim state, and pays out its reward. The constructor
 * builds the PlayerPrefs keys and calls Read, which restores the count, the claim flag and the
 * achievement level and derives isComplete and isOngoing. CompTask or CompGuideTask then add
 * progress, GetRewards pays and records the claim, and UPdateMRTaskData clears progress for a new
 * round. Read consults GameManager.Instance for seven-day tasks and every reward branch uses it,
 * so the manager must exist before these run.
 */
using System.Globalization;
using UnityEngine;

/// <summary>
/// Runtime state for one task. Counts and claim flags live in PlayerPrefs under keys built from
/// taskType, taskLabel, a suffix and TaskID, so each task keeps its own saved progress.
/// </summary>
public class TaskDataIns
{
    public TaskData data;

    
    /// <summary>
    /// 当前完成次数key
    /// </summary>
    public string CurCompNumKey;
    /// <summary>
    /// 是否领取key
    /// </summary>
    public string CurisReceiveKey;
    public string AchievementCompKey;
    public int CurCompNum;
    public bool isOngoing;

    /// <summary>
    /// 是否领取
    /// </summary>
    public bool isReceive;
    
    /// <summary>
    /// 是否完成
    /// </summary>
    public bool isComplete;

    public TaskDataIns(TaskData data)
    {
        this.data = data;
        // For example, "SevenDaysTaskSellFruit_TaskCurCompNumKey4".
        CurCompNumKey = string.Format("{0}{1}{2}{3}", data.taskType, data.taskLabel, TaskData.TaskCurCompNumKey, data.TaskID);
        CurisReceiveKey = string.Format("{0}{1}{2}{3}", data.taskType, data.taskLabel, TaskData.TaskReceiveKey, data.TaskID);
        // Unlike the other two keys this one leaves out taskType, so tasks of different types that
        // share a label and TaskID read and write the same stored level.
        AchievementCompKey = string.Format("{0}{1}{2}", data.taskLabel, TaskType.AchievementTask, data.TaskID);
        Read();
    }

    public void Read()
    {
        if (!PlayerPrefs.HasKey(CurCompNumKey))
        {
            CurCompNum = 0;
        }
        else
        {
            CurCompNum = PlayerPrefs.GetInt(CurCompNumKey);

            if (CurCompNum >= data.MaxCompNum)
            {
                isComplete = true;
            }
        }



        // Only the key's presence matters: any stored value counts as claimed, which is why
        // UPdateMRTaskData deletes the key rather than writing 0.
        if (!PlayerPrefs.HasKey(CurisReceiveKey))
        {
            isReceive = false;
        }
        else
        {
            isReceive = true;
        }

        // Seeds level 1 on first load, so the level block below always finds a value and a new
        // task keeps its base target.
        if (!PlayerPrefs.HasKey(AchievementCompKey))
        {
            PlayerPrefs.SetInt(AchievementCompKey, 1);
        }

        isOngoing = true;
        // A seven-day task is live only on its own day: task N counts when GameTimeNum is N. Tasks
        // of every other type stay ongoing.
        if (data.taskType == TaskType.SevenDaysTask)
        {
            int index = GameManager.Instance.dataManager.GameTimeNum;

            if (data.fruitTreesID != index)
            {
                isOngoing = false;
            }
        }



        if (PlayerPrefs.HasKey(AchievementCompKey))
        {
            int level = PlayerPrefs.GetInt(AchievementCompKey);
            // Scales the target in place on the data object, so a stored level of 3 turns a base
            // of 10 into 30. isComplete is then recomputed against the scaled target.
            data.MaxCompNum *= level;
            if (CurCompNum >= data.MaxCompNum)
            {
                isComplete = true;
            }
            else
            {
                isComplete = false;
            }

        }

        // A guide task with this label is credited as soon as it loads. The count is saved as 1,
        // so later reads skip this step.
        if(data.taskType==TaskType.Guide&&data.taskLabel==TaskLabel.guoshushuliang&& CurCompNum==0)
        {
            CompTask();
        }

    }
    public void init()
    {


    }
    /// <summary>
    /// 完成进度
    /// </summary>
    public void CompGuideTask(int id)
    {
        // Counts only when the id matches fruitTreesID, except for chuansongmen tasks, which count
        // for any id. Unlike CompTask, this method does not consult isOngoing.
        if(data.fruitTreesID!=id&&data.taskLabel!=TaskLabel.chuansongmen)
        {
            return;
        }

        CurCompNum++;
        PlayerPrefs.SetInt(CurCompNumKey, CurCompNum);
        if (CurCompNum >= data.MaxCompNum)
        {
            isComplete = true;

        }
    }


    /// <summary>
    /// 完成进度
    /// </summary>
    public void CompTask()
    {
        if(!isOngoing)
        {
            return;
        }
        if(data.taskType ==TaskType.SevenDaysTask)
        {
            if(!isOngoing)
            {
                return;
            }
        }
        // The count is saved at once and is not capped, so it can grow past MaxCompNum.
        CurCompNum++;
        PlayerPrefs.SetInt(CurCompNumKey, CurCompNum);
        if (CurCompNum >= data.MaxCompNum)
        {
            isComplete = true;

        }
    }
    public void GetRewards(Transform transform)
    {
        if(!isComplete)
        {
            return;
        }
        isReceive = true;
        if (data.QuestRewardsType == RewardType.diamond)
        {
            GameManager.Instance.dataManager.addNumberDiamonds(data.QuestRewards,transform);
        }
        else if (data.QuestRewardsType == RewardType.redEnvelope)
        {
            GameManager.Instance.dataManager.AddredEnvelopeNum(data.QuestRewards,transform);
        }
        else
        {
            // Guide gold is passed as the amount joined by X to a unit index of 0.
            if (data.taskType == TaskType.Guide)
            {
                string str = string.Format("{0}X{1}", data.QuestRewards, 0);
                GameManager.Instance.AddGold(str,transform);
            }
            else
            {


                // Other gold rewards scale with the current total revenue. The revenue string
                // yields an int unit index and a float amount, and the reward is multiplied by the
                // amount. Each division by 1000 then moves one unit up, so 30 times 50 gives 1500,
                // which is sent as 1.5 with the unit index raised by one.
                var rtString = GameManager.Instance.buildingManager.getTotalRevenue();
                int rtIndex =(int)fruitTreesData.GetNumOrUnitNum(rtString,1);
                float rtTemp = fruitTreesData.GetNumOrUnitNum(rtString, 0);
                float rt= data.QuestRewards;
                rt *= rtTemp;
                for (; rt >= 1000; rt /= 1000)
                    rtIndex++;
                // The invariant culture keeps the decimal separator a dot in the X-joined string.
                GameManager.Instance.dataManager.AddGoldNum_X(string.Format(CultureInfo.InvariantCulture, "{0}X{1}", rt, rtIndex));
                GameManager.Instance.panel_money.ui_AddGold(Camera.main.ScreenToWorldPoint(transform.GetComponent<RectTransform>().position));
            }
        }
        

        // An achievement claim does not persist a claimed flag. Instead it raises the level, which
        // scales MaxCompNum (the base target times the level) and makes the task claimable again.
        if (data.taskType == TaskType.AchievementTask)
        {
            isReceive = false;
            int level = PlayerPrefs.GetInt(AchievementCompKey);
            level++;
            PlayerPrefs.SetInt(AchievementCompKey, level);
            // MaxCompNum holds the base times the old level, so dividing by level - 1 is exact. A
            // base of 10 at level 2 is stored as 20, and after the claim 20 / 2 * 3 gives 30.
            data.MaxCompNum = data.MaxCompNum / (level - 1) * level;
            if (CurCompNum >= data.MaxCompNum)
            {
                isComplete = true;
            }
            else
            {
                isComplete = false;
            }
        }
        else
        {
            PlayerPrefs.SetInt(CurisReceiveKey, 1);
        }
    }

    public void OverGetRewards()
    {

    }

    /// <summary>
    /// Starts a new round by clearing the claim key and saving a zero count. The achievement level
    /// and the scaled MaxCompNum are left as they are.
    /// </summary>
    public void UPdateMRTaskData()
    {
        isReceive = false;
        PlayerPrefs.DeleteKey(CurisReceiveKey);
        isComplete = false;
        CurCompNum = 0;
        PlayerPrefs.SetInt(CurCompNumKey, CurCompNum);
    }
}
