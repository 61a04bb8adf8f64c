using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shared quest definition. Subclasses fill the fields, and TaskDataIns pairs a definition with its
/// saved progress.
/// </summary>
public class TaskData 
{
    public int TaskID;
    /// <summary>
    /// 每日任务完成目标描述
    /// </summary>
    public string TaskDescription;
    /// <summary>
    /// 每日任务目标 标签
    /// </summary>
    public TaskLabel taskLabel;

    public TaskType taskType;
    /// <summary>
    /// 任务完成次数 （奖励按照次数来的）
    /// </summary>
    public int MaxCompNum;
    /// <summary>
    /// 任务完成后奖励
    /// </summary>
    public int QuestRewards;

    /// <summary>
    /// 限定的果树任务
    /// </summary>
    public int fruitTreesID;

    public RewardType QuestRewardsType;

    public string Taskunit;
    public TaskData(string Taskunit,TaskType taskType)
    {
        this.Taskunit = Taskunit;
        this.taskType = taskType;
    }
    /// <summary>
    /// Empty, so it adds nothing to the dictionary it receives.
    /// </summary>
    public static void Init(Dictionary<string,TaskData> TaskDic, TaskLabel taskLabel,int MaxCompNum)
    {
    }



    /// <summary>
    /// 任务完成次数
    /// </summary>
    public static string TaskCurCompNumKey = "_TaskCurCompNumKey";
    /// <summary>
    /// 任务奖励
    /// </summary>
    public static string TaskReceiveKey = "_TaskReceiveKey";
    /// <summary>
    /// This key is never read by TaskDataIns.
    /// </summary>
    public static string TaskCompleteKey = "_TaskCompleteKey";
}
