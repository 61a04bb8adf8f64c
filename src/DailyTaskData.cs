/*
 * Registers the daily-task definitions in a dictionary the caller supplies, keyed by task type and
 * ID, with each definition wrapped in a TaskDataIns.
 */
using System.Collections.Generic;

public class DailyTaskData : TaskData
{
    /// <summary>
    /// The unit and task type go to the base class; rewardType is stored as QuestRewardsType.
    /// </summary>
    public DailyTaskData(int TaskID,
        string TaskDescription,
        int MaxCompNum,
        int QuestRewards,
        int fruitTreesID,
        TaskLabel taskLabel,
        RewardType rewardType,
        string Taskunit,
        TaskType taskType) : base(Taskunit, taskType)
    {
        this.TaskID = TaskID;
        this.TaskDescription = TaskDescription;
        this.MaxCompNum = MaxCompNum;
        this.QuestRewards = QuestRewards;
        this.fruitTreesID = fruitTreesID;
        this.taskLabel = taskLabel;
        this.QuestRewardsType = rewardType;
    }
    /// <summary>
    /// Keys take the form "DailyTask-3". Dictionary.Add throws on a duplicate key, so calling Init
    /// twice on the same dictionary fails at the first entry.
    /// </summary>
    public static void Init(Dictionary<string, TaskDataIns> DicDailyTaskData)
    {
        // Entry 0 needs one completion, has an empty unit and pays a redEnvelope reward; the other
        // entries pay Gold.
        DicDailyTaskData.Add($"{TaskType.DailyTask}-{0}", new TaskDataIns(new DailyTaskData(0, "完成所有每日任务", 1, 2000, 0, TaskLabel.CompAllDayTask,
            RewardType.redEnvelope, "", TaskType.DailyTask)));
        DicDailyTaskData.Add($"{TaskType.DailyTask}-{1}", new TaskDataIns(new DailyTaskData(1, "收取邮件奖励", 5, 10, 0, TaskLabel.youjian, RewardType.Gold, "次", TaskType.DailyTask)));
        DicDailyTaskData.Add($"{TaskType.DailyTask}-{2}", new TaskDataIns(new DailyTaskData(2, "领取离线收益", 3, 10, 0, TaskLabel.lixian, RewardType.Gold, "次", TaskType.DailyTask)));
        // Entry 3 needs 100 completions before its reward of 10.
        DicDailyTaskData.Add($"{TaskType.DailyTask}-{3}", new TaskDataIns(new DailyTaskData(3, "售出", 100, 10, 0, TaskLabel.SellFruit, RewardType.Gold, "份水果", TaskType.DailyTask)));
        DicDailyTaskData.Add($"{TaskType.DailyTask}-{4}", new TaskDataIns(new DailyTaskData(4, "观看视频", 10, 10, 0, TaskLabel.video, RewardType.Gold, "次", TaskType.DailyTask)));
    }
}
