/*
 * Defines the five fixed achievement tasks and adds each one, wrapped in a TaskDataIns, to a
 * dictionary the caller supplies. Each entry's key is built from the task type and the task ID.
 * The unit text and task type go to the TaskData base constructor, and this constructor sets the
 * remaining fields.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 成就任务数据
/// </summary>
public class AchievementTaskData : TaskData
{
    /// <summary>
    /// QuestRewards is an amount whose currency is set by rewardType: task 0 gives 2000 as
    /// redEnvelope, and tasks 1 to 4 give 10 as Gold.
    /// </summary>
    public AchievementTaskData(int TaskID, string TaskDescription, int MaxCompNum, int QuestRewards
        , int fruitTreesID, TaskLabel taskLabel, RewardType rewardType, string Taskunit, TaskType taskType) : base(Taskunit, taskType)
    {
        this.TaskID = TaskID;
        this.TaskDescription = TaskDescription;
        this.MaxCompNum = MaxCompNum;
        this.QuestRewards = QuestRewards;
        this.fruitTreesID = fruitTreesID;

        this.taskLabel = taskLabel;
        this.QuestRewardsType = rewardType;
    }


    public static void Init(Dictionary<string, TaskDataIns> DicAchievementTaskData)
    {
        // Keys read like "AchievementTask-0" because formatting an enum yields its name.
        // Dictionary.Add throws on a repeated key, so Init can run only once per dictionary.
        DicAchievementTaskData.Add(string.Format("{0}-{1}", TaskType.AchievementTask, 0),
            new TaskDataIns(new AchievementTaskData(0, "累计观看视频", 10, 2000, 0, TaskLabel.CumulativeVideoW, RewardType.redEnvelope,"次",TaskType.AchievementTask)));

        DicAchievementTaskData.Add(string.Format("{0}-{1}", TaskType.AchievementTask, 1),
            new TaskDataIns(new AchievementTaskData(1, "累计卖出", 150, 10, 0, TaskLabel.cumSellFruit, RewardType.Gold,"份水果",TaskType.AchievementTask)));

        DicAchievementTaskData.Add(string.Format("{0}-{1}", TaskType.AchievementTask, 2),
            new TaskDataIns(new AchievementTaskData(2, "累计解锁或升级", 20, 10, 0, TaskLabel.upgradeOrUnlockFruitTrees, RewardType.Gold,"次果树",TaskType.AchievementTask)));

        DicAchievementTaskData.Add(string.Format("{0}-{1}", TaskType.AchievementTask, 3),
           new TaskDataIns(new AchievementTaskData(3, "累计解锁或升级", 1, 10, 0, TaskLabel.shengjizhuangshi, RewardType.Gold, "次装饰", TaskType.AchievementTask)));

        DicAchievementTaskData.Add(string.Format("{0}-{1}", TaskType.AchievementTask, 4),
           new TaskDataIns(new AchievementTaskData(4, "累计抽奖", 5, 10, 0, TaskLabel.choujiang, RewardType.Gold, "次", TaskType.AchievementTask)));
    }
}
