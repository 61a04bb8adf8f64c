/*
 * Defines the forty ten-day tasks and registers them as runtime task instances. The constructor
 * fills the shared TaskData fields and hands unit and task type to the base constructor. Init
 * wraps each definition in a TaskDataIns, which loads saved progress as it is built, and adds it
 * under a key such as "TenDaysTask-12". Every reward is a red envelope and every fruitTreesID is
 * 0.
 */
using System.Collections.Generic;
using UnityEngine;

public class TenDaysTaskData : TaskData
{
    /// <summary>
    /// The parameter order differs from SevenDaysTaskData: fruitTreesID comes before taskLabel and
    /// the reward type comes after it. A call copied between the two classes will not compile until
    /// its arguments are reordered.
    /// </summary>
    public TenDaysTaskData(int TaskID, string TaskDescription, int MaxCompNum, int QuestRewards,
       int fruitTreesID, TaskLabel taskLabel,RewardType rewardType,string Taskunit,TaskType taskType) : base(Taskunit, taskType)
    {
        this.TaskID = TaskID;
        this.TaskDescription = TaskDescription;
        this.MaxCompNum = MaxCompNum;
        this.QuestRewards = QuestRewards;
        this.fruitTreesID = fruitTreesID;
        this.taskLabel = taskLabel;
        QuestRewardsType = rewardType;
    }






    /// <summary>
    /// Dictionary.Add throws on a repeated key, so Init runs once per dictionary. None of these
    /// tasks is a SevenDaysTask, so Read leaves all of them ongoing and they can gain progress at
    /// the same time rather than one per day. Each entry keeps its own saved count because TaskID
    /// is part of its key.
    /// </summary>
    public static void Init(System.Collections.Generic.Dictionary<string, TaskDataIns> DicTenDaysTaskData)
    {
        // Up to ID 31 the entries repeat an eight-entry cycle: fruit tree, decoration, video,
        // qiyurenwu, sell-fruit, youjian, video, then qiyurenwu again. The targets rise on each
        // pass through the cycle.
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{0}", new TaskDataIns(new TenDaysTaskData(

             0, "累计升级或解锁", 1, 10000, 0, TaskLabel.upgradeOrUnlockFruitTrees, RewardType.redEnvelope,"次果树", TaskType.TenDaysTask)));
        // Decoration goals use the unit 次装饰 and fruit tree goals use 次果树. Decoration targets rise
        // 1, 5, 10, 15, 60 and 125 over IDs 1, 9, 17, 25, 33 and 39.
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{1}", new TaskDataIns(new TenDaysTaskData(
            1, "累计升级或解锁", 1, 10000, 0, TaskLabel.shengjizhuangshi, RewardType.redEnvelope,"次装饰", TaskType.TenDaysTask)));
        // Video goals rise 2, 4, 6, 8, 10, 20, 40, 100, 200 and 1000, over IDs 2, 6 and 10 and on
        // up to 38.
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{2}", new TaskDataIns(new TenDaysTaskData(
            2, "累计观看视频", 2, 10000, 0, TaskLabel.CumulativeVideoW, RewardType.redEnvelope,"次", TaskType.TenDaysTask)));
        // qiyurenwu goals rise 1, 2, 3, 5, 8, 10, 15 and 20 over IDs 3 to 31, in steps of four.
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{3}", new TaskDataIns(new TenDaysTaskData(
            3, "完成奇遇任务", 1, 10000, 0, TaskLabel.qiyurenwu, RewardType.redEnvelope,"次", TaskType.TenDaysTask)));
        // Sell-fruit goals rise 100, 150, 400, 8000, 16000 and 2000000 over IDs 4, 12, 20, 28, 35
        // and 36.
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{4}", new TaskDataIns(new TenDaysTaskData(

             4, "卖出水果", 100, 10000, 0, TaskLabel.SellFruit, RewardType.redEnvelope,"份", TaskType.TenDaysTask)));
        // youjian goals need 1, 3, 6 and then 20 completions, at IDs 5, 13, 21 and 29.
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{5}", new TaskDataIns(new TenDaysTaskData(
            5, "收取邮件奖励", 1, 10000, 0, TaskLabel.youjian, RewardType.redEnvelope,"次", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{6}", new TaskDataIns(new TenDaysTaskData(
            6, "累计观看视频", 4, 10000, 0, TaskLabel.CumulativeVideoW, RewardType.redEnvelope, "次", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{7}", new TaskDataIns(new TenDaysTaskData(
            7, "完成奇遇任务", 2, 10000, 0, TaskLabel.qiyurenwu, RewardType.redEnvelope, "次", TaskType.TenDaysTask)));
        // Fruit tree goals rise 1, 10, 20, 80, 500 and 10000 over IDs 0, 8, 16, 24, 32 and 37.
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{8}", new TaskDataIns(new TenDaysTaskData(

             8, "累计升级或解锁", 10, 10000, 0, TaskLabel.upgradeOrUnlockFruitTrees, RewardType.redEnvelope,"次果树", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{9}", new TaskDataIns(new TenDaysTaskData(
            9, "累计升级或解锁", 5, 10000, 0, TaskLabel.shengjizhuangshi, RewardType.redEnvelope,"次装饰", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{10}", new TaskDataIns(new TenDaysTaskData(
            10, "累计观看视频", 6, 10000, 0, TaskLabel.CumulativeVideoW, RewardType.redEnvelope,"次", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{11}", new TaskDataIns(new TenDaysTaskData(
            11, "完成奇遇任务", 3, 10000, 0, TaskLabel.qiyurenwu, RewardType.redEnvelope,"次", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{12}", new TaskDataIns(new TenDaysTaskData(

             12, "卖出水果", 150, 10000, 0, TaskLabel.SellFruit, RewardType.redEnvelope,"份", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{13}", new TaskDataIns(new TenDaysTaskData(
            13, "收取邮件奖励", 3, 10000, 0, TaskLabel.youjian, RewardType.redEnvelope,"次", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{14}", new TaskDataIns(new TenDaysTaskData(
            14, "累计观看视频", 8, 10000, 0, TaskLabel.CumulativeVideoW, RewardType.redEnvelope,"次", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{15}", new TaskDataIns(new TenDaysTaskData(
            15, "完成奇遇任务", 5, 10000, 0, TaskLabel.qiyurenwu, RewardType.redEnvelope,"次", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{16}", new TaskDataIns(new TenDaysTaskData(

             16, "累计升级或解锁", 20, 10000, 0, TaskLabel.upgradeOrUnlockFruitTrees, RewardType.redEnvelope,"次果树", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{17}", new TaskDataIns(new TenDaysTaskData(
            17, "累计升级或解锁", 10, 10000, 0, TaskLabel.shengjizhuangshi, RewardType.redEnvelope,"次装饰", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{18}", new TaskDataIns(new TenDaysTaskData(
            18, "累计观看视频", 10, 10000, 0, TaskLabel.CumulativeVideoW, RewardType.redEnvelope,"次", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{19}", new TaskDataIns(new TenDaysTaskData(
            19, "完成奇遇任务", 8, 10000, 0, TaskLabel.qiyurenwu, RewardType.redEnvelope,"次", TaskType.TenDaysTask)));
        // From ID 20 the reward doubles to 20000. It becomes 80000 at ID 28, 100000 at ID 32 and
        // 200000 at ID 36.
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{20}", new TaskDataIns(new TenDaysTaskData(

             20, "卖出水果", 400, 20000, 0, TaskLabel.SellFruit, RewardType.redEnvelope, "份", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{21}", new TaskDataIns(new TenDaysTaskData(
            21, "收取邮件奖励", 6, 20000, 0, TaskLabel.youjian, RewardType.redEnvelope, "次", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{22}", new TaskDataIns(new TenDaysTaskData(
            22, "累计观看视频", 20, 20000, 0, TaskLabel.CumulativeVideoW, RewardType.redEnvelope, "次", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{23}", new TaskDataIns(new TenDaysTaskData(
            23, "完成奇遇任务", 10, 20000, 0, TaskLabel.qiyurenwu, RewardType.redEnvelope, "次", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{24}", new TaskDataIns(new TenDaysTaskData(

             24, "累计升级或解锁", 80, 20000, 0, TaskLabel.upgradeOrUnlockFruitTrees, RewardType.redEnvelope, "次果树", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{25}", new TaskDataIns(new TenDaysTaskData(
            25, "累计升级或解锁", 15, 20000, 0, TaskLabel.shengjizhuangshi, RewardType.redEnvelope, "次装饰", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{26}", new TaskDataIns(new TenDaysTaskData(
            26, "累计观看视频", 40, 20000, 0, TaskLabel.CumulativeVideoW, RewardType.redEnvelope,"次", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{27}", new TaskDataIns(new TenDaysTaskData(
            27, "完成奇遇任务", 15, 20000, 0, TaskLabel.qiyurenwu, RewardType.redEnvelope, "次", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{28}", new TaskDataIns(new TenDaysTaskData(

             28, "卖出水果", 8000, 80000, 0, TaskLabel.SellFruit, RewardType.redEnvelope,"份", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{29}", new TaskDataIns(new TenDaysTaskData(
            29, "收取邮件奖励", 20, 80000, 0, TaskLabel.youjian, RewardType.redEnvelope, "次", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{30}", new TaskDataIns(new TenDaysTaskData(
            30, "累计观看视频", 100, 80000, 0, TaskLabel.CumulativeVideoW, RewardType.redEnvelope, "次", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{31}", new TaskDataIns(new TenDaysTaskData(
            31, "完成奇遇任务", 20, 80000, 0, TaskLabel.qiyurenwu, RewardType.redEnvelope, "次", TaskType.TenDaysTask)));
        // IDs 32 to 39 leave the eight-entry cycle: 35 and 36 are both sell-fruit tasks, and the
        // last fruit tree, video and decoration goals follow them.
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{32}", new TaskDataIns(new TenDaysTaskData(

             32, "累计升级或解锁", 500, 100000, 0, TaskLabel.upgradeOrUnlockFruitTrees, RewardType.redEnvelope, "次果树", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{33}", new TaskDataIns(new TenDaysTaskData(
            33, "累计升级或解锁", 60, 100000, 0, TaskLabel.shengjizhuangshi, RewardType.redEnvelope,"次装饰", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{34}", new TaskDataIns(new TenDaysTaskData(
            34, "累计观看视频", 200, 100000, 0, TaskLabel.CumulativeVideoW, RewardType.redEnvelope,"次", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{35}", new TaskDataIns(new TenDaysTaskData(
            35, "卖出水果", 16000, 100000, 0, TaskLabel.SellFruit, RewardType.redEnvelope, "份", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{36}", new TaskDataIns(new TenDaysTaskData(

             36, "卖出水果", 2000000, 200000, 0, TaskLabel.SellFruit, RewardType.redEnvelope, "份", TaskType.TenDaysTask)));

        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{37}", new TaskDataIns(new TenDaysTaskData(

            37, "累计升级或解锁", 10000, 200000, 0, TaskLabel.upgradeOrUnlockFruitTrees, RewardType.redEnvelope, "次果树", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{38}", new TaskDataIns(new TenDaysTaskData(
            38, "累计观看视频", 1000, 200000, 0, TaskLabel.CumulativeVideoW, RewardType.redEnvelope, "次", TaskType.TenDaysTask)));
        DicTenDaysTaskData.Add($"{TaskType.TenDaysTask}-{39}", new TaskDataIns(new TenDaysTaskData(
            39, "累计升级或解锁", 125, 200000, 0, TaskLabel.shengjizhuangshi, RewardType.redEnvelope, "次装饰", TaskType.TenDaysTask)));

    }






}
