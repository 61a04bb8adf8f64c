/*
 * Defines the seven-day fruit-selling tasks and registers them as runtime task instances. The
 * constructor fills the shared TaskData fields and passes unit and task type to the base
 * constructor. Init builds one definition per day and wraps it in a TaskDataIns, whose constructor
 * loads saved progress at once. It adds each instance under a key such as "SevenDaysTask-3".
 */
using UnityEngine;

public class SevenDaysTaskData : TaskData
{
    public SevenDaysTaskData(int TaskID, string TaskDescription, int MaxCompNum, int QuestRewards,
        RewardType rewardType
        , int fruitTreesID, TaskLabel taskLabel,string Taskunit,TaskType taskType) : base(Taskunit, taskType)
    {
        this.TaskID = TaskID;
        this.TaskDescription = TaskDescription;
        this.MaxCompNum = MaxCompNum;
        this.QuestRewards = QuestRewards;
        QuestRewardsType = rewardType;
        this.fruitTreesID = fruitTreesID;
        this.taskLabel = taskLabel;

    }



    /// <summary>
    /// Dictionary.Add throws on a key that is already present, so this runs once per dictionary.
    /// Each fruitTreesID equals its TaskID, and TaskDataIns.Read marks a seven-day task ongoing
    /// only when fruitTreesID equals GameTimeNum. On day index 3, for example, only the 1800-fruit
    /// task counts sales.
    /// </summary>
    public static void Init(System.Collections.Generic.Dictionary<string, TaskDataIns> keyValuePairs)
    {

        keyValuePairs.Add($"{TaskType.SevenDaysTask}-{0}", new TaskDataIns(new SevenDaysTaskData(
              0, "卖出水果", 100, 3000, RewardType.redEnvelope, 0, TaskLabel.SellFruit,"份", TaskType.SevenDaysTask

            )));
        keyValuePairs.Add($"{TaskType.SevenDaysTask}-{1}", new TaskDataIns(new SevenDaysTaskData(
            1, "卖出水果", 200, 4000, RewardType.redEnvelope, 1, TaskLabel.SellFruit, "份" , TaskType.SevenDaysTask)));
        keyValuePairs.Add($"{TaskType.SevenDaysTask}-{2}", new TaskDataIns(new SevenDaysTaskData(
            2, "卖出水果", 600, 5000, RewardType.redEnvelope, 2, TaskLabel.SellFruit, "份" , TaskType.SevenDaysTask)));
        keyValuePairs.Add($"{TaskType.SevenDaysTask}-{3}", new TaskDataIns(new SevenDaysTaskData(
            3, "卖出水果", 1800, 6000, RewardType.redEnvelope, 3, TaskLabel.SellFruit, "份" , TaskType.SevenDaysTask)));
        keyValuePairs.Add($"{TaskType.SevenDaysTask}-{4}", new TaskDataIns(new SevenDaysTaskData(
            4, "卖出水果", 5400, 7000, RewardType.redEnvelope, 4, TaskLabel.SellFruit, "份" , TaskType.SevenDaysTask)));
        keyValuePairs.Add($"{TaskType.SevenDaysTask}-{5}", new TaskDataIns(new SevenDaysTaskData(
            5, "卖出水果", 16200, 8000, RewardType.redEnvelope, 5, TaskLabel.SellFruit,"份" , TaskType.SevenDaysTask)));
        keyValuePairs.Add($"{TaskType.SevenDaysTask}-{6}", new TaskDataIns(new SevenDaysTaskData(
            6, "卖出水果", 2000000, 1000000, RewardType.redEnvelope, 6, TaskLabel.SellFruit, "份", TaskType.SevenDaysTask)));
    }
}
