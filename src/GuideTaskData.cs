/*
 * Builds a fixed table of guide tasks. Init creates one GuideTaskData per row, wraps it in a
 * TaskDataIns and adds it to the caller's dictionary. Each key is made from TaskType.Guide and the
 * row's ID. The constructor passes the unit text and task type to TaskData, then stores the other
 * row values in fields that this class does not declare. The caller owns the dictionary and must
 * pass one that holds none of the Guide keys for IDs 0 to 487, because Dictionary.Add throws on a
 * duplicate key. Rows form tracks, one per label and fruitTreesID, and each track's target rises
 * as the ID grows.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Each instance holds the values of one guide task row. The static Init below builds all 488 rows
/// and hands each one to a TaskDataIns.
/// </summary>
public class GuideTaskData : TaskData
{
    /// <summary>
    /// The base constructor runs first with Taskunit and taskType. The remaining arguments are then
    /// copied into inherited fields. No argument is checked, so a negative fruitTreesID, a zero
    /// MaxCompNum or an empty description is stored exactly as given.
    /// </summary>
    public GuideTaskData(int TaskID, string TaskDescription, int MaxCompNum, int QuestRewards, int fruitTreesID,
        RewardType QuestRewardsType, TaskLabel taskLabel,string Taskunit,TaskType taskType):base(Taskunit,taskType)
    {
        // TaskID is stored apart from the dictionary key that Init builds. Both are written by
        // hand in each row, and this code does not tie them together.
        this.TaskID = TaskID;
        this.TaskDescription = TaskDescription;
        this.MaxCompNum = MaxCompNum;
        // QuestRewards is read in the currency named by QuestRewardsType, and the constructor does
        // not check that the pair agrees. For example, row 30 stores 300000 with Gold, while row
        // 31 stores 30 with diamond.
        this.QuestRewardsType = QuestRewardsType;
        this.QuestRewards = QuestRewards;
        // fruitTreesID is stored as given, including -1. The table uses -1 in every chuansongmen
        // row and in no other row.
        this.fruitTreesID = fruitTreesID;
        this.taskLabel = taskLabel;
    }
    /// <summary>
    /// Fills the guide table. TaskData's static Init takes other arguments, so this one hides
    /// nothing: it stands beside it as an overload for a TaskDataIns dictionary.
    /// </summary>
    public static void  Init(Dictionary<string ,TaskDataIns> keyValuePairs)
    {
        // The key is the text of TaskType.Guide, a hyphen and the ID; the spaces inside the braces
        // do not appear in the output. Rows are added in ID order. With a null dictionary the
        // first Add throws. If a key already exists, Add throws ArgumentException and the rows
        // added before it stay in place. This row opens the chuansongmen track at 2, which rises
        // to 150 by ID 408.
        keyValuePairs.Add($"{TaskType.Guide}-{ 0 }",
        new  TaskDataIns( new GuideTaskData(0, "提升传送门等级至", 2, 5000, -1, RewardType.Gold, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
        // This row starts the peiyupinzhong track for fruitTreesID 0 at 25. Rows 0 to 30 pay gold:
        // 5000 for ID 0, and ID times 10000 from ID 1 to ID 30. For example, ID 1 pays 10000 and
        // ID 29 pays 290000.
        keyValuePairs.Add($"{TaskType.Guide}-{ 1 }",
        new  TaskDataIns( new GuideTaskData(1, "培育梨子园品种达", 25, 10000, 0, RewardType.Gold, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // The chuansongmen target is 5, after 2 at ID 0, and the reward is 2 × 10000 = 20000 gold.
        keyValuePairs.Add($"{TaskType.Guide}-{ 2 }",
        new  TaskDataIns( new GuideTaskData(2, "提升传送门等级至", 5, 20000, -1, RewardType.Gold, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
        // The fruitTreesID 0 peiyupinzhong target is 50, after 25 at ID 1. Every peiyupinzhong row
        // uses the same unit text.
        keyValuePairs.Add($"{TaskType.Guide}-{ 3 }",
        new  TaskDataIns( new GuideTaskData(3, "培育梨子园品种达", 50, 30000, 0, RewardType.Gold, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // This is the first caizhai row. For fruitTreesID 0 the track reads 2, 5 (ID 9), 10 (ID
        // 15) and 20 (ID 29), then steps by 10 from ID 63 up to 100 at ID 245. caizhai rows share
        // their unit text with chuansongmen rows.
        keyValuePairs.Add($"{TaskType.Guide}-{ 4 }",
        new  TaskDataIns( new GuideTaskData(4, "改进梨子园采摘至", 2, 40000, 0, RewardType.Gold, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // chuansongmen is 8, after 5 at ID 2. The early steps are uneven (2, 5, 8, 10, 15, 20),
        // and the target rises by 5 per row from 20 on.
        keyValuePairs.Add($"{TaskType.Guide}-{ 5 }",
        new  TaskDataIns( new GuideTaskData(5, "提升传送门等级至", 8, 50000, -1, RewardType.Gold, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
        // The fruitTreesID 0 peiyupinzhong target takes a step of only 10 here, from 50 at ID 3 to
        // 60.
        keyValuePairs.Add($"{TaskType.Guide}-{ 6 }",
        new  TaskDataIns( new GuideTaskData(6, "培育梨子园品种达", 60, 60000, 0, RewardType.Gold, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // This is the first guoshushuliang row. For fruitTreesID 0 the count reads 2, 3 (ID 25), 4
        // (ID 48) and 5 (ID 71); every guoshushuliang track in the table stops at 5.
        keyValuePairs.Add($"{TaskType.Guide}-{ 7 }",
        new  TaskDataIns( new GuideTaskData(7, "梨子园果树数量达", 2, 70000, 0, RewardType.Gold, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 0 peiyupinzhong is 75, after 60 at ID 6.
        keyValuePairs.Add($"{TaskType.Guide}-{ 8 }",
        new  TaskDataIns( new GuideTaskData(8, "培育梨子园品种达", 75, 80000, 0, RewardType.Gold, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 0 caizhai is 5, after 2 at ID 4.
        keyValuePairs.Add($"{TaskType.Guide}-{ 9 }",
        new  TaskDataIns( new GuideTaskData(9, "改进梨子园采摘至", 5, 90000, 0, RewardType.Gold, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // chuansongmen reaches 10, and the reward is 10 × 10000 = 100000 gold.
        keyValuePairs.Add($"{TaskType.Guide}-{ 10 }",
        new  TaskDataIns( new GuideTaskData(10, "提升传送门等级至", 10, 100000, -1, RewardType.Gold, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
        // fruitTreesID 0 peiyupinzhong reaches 100. From here it rises by 50 per row, reaching 150
        // at ID 18 and 1500 at ID 364.
        keyValuePairs.Add($"{TaskType.Guide}-{ 11 }",
        new  TaskDataIns( new GuideTaskData(11, "培育梨子园品种达", 100, 110000, 0, RewardType.Gold, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // This is the first jiesuoguoyuan row. As in every unlock row, MaxCompNum is 1 and the
        // unit text is empty. It is the first row with fruitTreesID 1. The unlock rows sit at IDs
        // 12, 19, 30, 36, 51, 72, 158, 195 and 251 for fruitTreesID 1 to 9, and each comes before
        // every other row with its ID.
        keyValuePairs.Add($"{TaskType.Guide}-{ 12 }",
        new  TaskDataIns( new GuideTaskData(12, "解锁苹果果园", 1, 120000, 1, RewardType.Gold, TaskLabel.jiesuoguoyuan,"",TaskType.Guide) ));
        // The fruitTreesID 1 peiyupinzhong track starts at 50, not 25 as for fruitTreesID 0. It
        // reads 100 (ID 17) and 150 (ID 26), then rises by 50 to 1500 at ID 370.
        keyValuePairs.Add($"{TaskType.Guide}-{ 13 }",
        new  TaskDataIns( new GuideTaskData(13, "培育苹果园品种达", 50, 130000, 1, RewardType.Gold, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // chuansongmen is 15, after 10 at ID 10.
        keyValuePairs.Add($"{TaskType.Guide}-{ 14 }",
        new  TaskDataIns( new GuideTaskData(14, "提升传送门等级至", 15, 140000, -1, RewardType.Gold, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
        // fruitTreesID 0 caizhai is 10, after 5 at ID 9.
        keyValuePairs.Add($"{TaskType.Guide}-{ 15 }",
        new  TaskDataIns( new GuideTaskData(15, "改进梨子园采摘至", 10, 150000, 0, RewardType.Gold, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // This is the first guoshushuliang row for fruitTreesID 1; the count reads 2, 3 (ID 45), 4
        // (ID 75) and 5 (ID 107).
        keyValuePairs.Add($"{TaskType.Guide}-{ 16 }",
        new  TaskDataIns( new GuideTaskData(16, "苹果园果树数量达", 2, 160000, 1, RewardType.Gold, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 1 peiyupinzhong is 100, after 50 at ID 13.
        keyValuePairs.Add($"{TaskType.Guide}-{ 17 }",
        new  TaskDataIns( new GuideTaskData(17, "培育苹果园品种达", 100, 170000, 1, RewardType.Gold, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 0 peiyupinzhong is 150, after 100 at ID 11.
        keyValuePairs.Add($"{TaskType.Guide}-{ 18 }",
        new  TaskDataIns( new GuideTaskData(18, "培育梨子园品种达", 150, 180000, 0, RewardType.Gold, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // This is the unlock row for fruitTreesID 2, paying 190000 gold. Every other fruitTreesID
        // 2 row comes after it.
        keyValuePairs.Add($"{TaskType.Guide}-{ 19 }",
        new  TaskDataIns( new GuideTaskData(19, "解锁桃子果园", 1, 190000, 2, RewardType.Gold, TaskLabel.jiesuoguoyuan,"",TaskType.Guide) ));
        // chuansongmen reaches 20. From here the target rises by exactly 5 in each chuansongmen
        // row.
        keyValuePairs.Add($"{TaskType.Guide}-{ 20 }",
        new  TaskDataIns( new GuideTaskData(20, "提升传送门等级至", 20, 200000, -1, RewardType.Gold, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
        // The fruitTreesID 2 peiyupinzhong track starts at 50 and then reads 75 (ID 23). It jumps
        // to 150 (ID 28), then climbs by 50 to 1500 at ID 375.
        keyValuePairs.Add($"{TaskType.Guide}-{ 21 }",
        new  TaskDataIns( new GuideTaskData(21, "培育桃子园品种达", 50, 210000, 2, RewardType.Gold, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // This is the first caizhai row for fruitTreesID 2, starting at 5. It then reads 10 (ID
        // 34) and 20 (ID 57), and rises by 10 to 100 at ID 268.
        keyValuePairs.Add($"{TaskType.Guide}-{ 22 }",
        new  TaskDataIns( new GuideTaskData(22, "改进桃子园采摘至", 5, 220000, 2, RewardType.Gold, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 2 peiyupinzhong is 75, after 50 at ID 21.
        keyValuePairs.Add($"{TaskType.Guide}-{ 23 }",
        new  TaskDataIns( new GuideTaskData(23, "培育桃子园品种达", 75, 230000, 2, RewardType.Gold, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 0 peiyupinzhong is 200, after 150 at ID 18.
        keyValuePairs.Add($"{TaskType.Guide}-{ 24 }",
        new  TaskDataIns( new GuideTaskData(24, "培育梨子园品种达", 200, 240000, 0, RewardType.Gold, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 0 guoshushuliang is 3, after 2 at ID 7.
        keyValuePairs.Add($"{TaskType.Guide}-{ 25 }",
        new  TaskDataIns( new GuideTaskData(25, "梨子园果树数量达", 3, 250000, 0, RewardType.Gold, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 1 peiyupinzhong is 150, after 100 at ID 17.
        keyValuePairs.Add($"{TaskType.Guide}-{ 26 }",
        new  TaskDataIns( new GuideTaskData(26, "培育苹果园品种达", 150, 260000, 1, RewardType.Gold, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // This is the first caizhai row for fruitTreesID 1, at 10. It then reads 15 (ID 32) and 20
        // (ID 39), and steps by 10 to 100 at ID 258.
        keyValuePairs.Add($"{TaskType.Guide}-{ 27 }",
        new  TaskDataIns( new GuideTaskData(27, "改进苹果园采摘至", 10, 270000, 1, RewardType.Gold, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 2 peiyupinzhong skips 100 and goes straight to 150 from 75 at ID 23.
        keyValuePairs.Add($"{TaskType.Guide}-{ 28 }",
        new  TaskDataIns( new GuideTaskData(28, "培育桃子园品种达", 150, 280000, 2, RewardType.Gold, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 0 caizhai is 20, after 10 at ID 15.
        keyValuePairs.Add($"{TaskType.Guide}-{ 29 }",
        new  TaskDataIns( new GuideTaskData(29, "改进梨子园采摘至", 20, 290000, 0, RewardType.Gold, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // This is the last gold row. It unlocks fruitTreesID 3 for 30 × 10000 = 300000 gold, and
        // every row after it uses RewardType.diamond.
        keyValuePairs.Add($"{TaskType.Guide}-{ 30 }",
        new  TaskDataIns( new GuideTaskData(30, "解锁杏子果园", 1, 300000, 3, RewardType.Gold, TaskLabel.jiesuoguoyuan,"",TaskType.Guide) ));
        // This is the first diamond row. QuestRewards drops from 300000 to 30 because its meaning
        // follows QuestRewardsType, so an amount edited here must be judged in diamonds. From ID
        // 31 to 487 QuestRewards is always 30 or 100. fruitTreesID 3 peiyupinzhong starts at 50
        // and climbs by 50 to 1500 at ID 423.
        keyValuePairs.Add($"{TaskType.Guide}-{ 31 }",
        new  TaskDataIns( new GuideTaskData(31, "培育杏子园品种达", 50, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 1 caizhai is 15, after 10 at ID 27.
        keyValuePairs.Add($"{TaskType.Guide}-{ 32 }",
        new  TaskDataIns( new GuideTaskData(32, "改进苹果园采摘至", 15, 30, 1, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // This is the first guoshushuliang row for fruitTreesID 2; the count reads 2, 3 (ID 49), 4
        // (ID 78) and 5 (ID 104).
        keyValuePairs.Add($"{TaskType.Guide}-{ 33 }",
        new  TaskDataIns( new GuideTaskData(33, "桃子园果树数量达", 2, 30, 2, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 2 caizhai is 10, after 5 at ID 22. This is the first row paying 100
        // diamonds, the larger of the two diamond amounts.
        keyValuePairs.Add($"{TaskType.Guide}-{ 34 }",
        new  TaskDataIns( new GuideTaskData(34, "改进桃子园采摘至", 10, 100, 2, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // chuansongmen is 25, after 20 at ID 20.
        keyValuePairs.Add($"{TaskType.Guide}-{ 35 }",
        new  TaskDataIns( new GuideTaskData(35, "提升传送门等级至", 25, 30, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
        // This is the unlock row for fruitTreesID 4, with MaxCompNum 1 and empty unit text like
        // the other unlock rows.
        keyValuePairs.Add($"{TaskType.Guide}-{ 36 }",
        new  TaskDataIns( new GuideTaskData(36, "解锁柠檬果园", 1, 30, 4, RewardType.diamond, TaskLabel.jiesuoguoyuan,"",TaskType.Guide) ));
        // fruitTreesID 4 peiyupinzhong starts at 50 and rises by 50 per row to 1500 at ID 445.
        keyValuePairs.Add($"{TaskType.Guide}-{ 37 }",
        new  TaskDataIns( new GuideTaskData(37, "培育柠檬园品种达", 50, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 0 peiyupinzhong is 250, after 200 at ID 24.
        keyValuePairs.Add($"{TaskType.Guide}-{ 38 }",
        new  TaskDataIns( new GuideTaskData(38, "培育梨子园品种达", 250, 30, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 1 caizhai is 20, after 15 at ID 32.
        keyValuePairs.Add($"{TaskType.Guide}-{ 39 }",
        new  TaskDataIns( new GuideTaskData(39, "改进苹果园采摘至", 20, 100, 1, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // This is the first guoshushuliang row for fruitTreesID 3; the count reads 2, 3 (ID 59), 4
        // (ID 89) and 5 (ID 118).
        keyValuePairs.Add($"{TaskType.Guide}-{ 40 }",
        new  TaskDataIns( new GuideTaskData(40, "杏子园果树数量达", 2, 30, 3, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 3 peiyupinzhong is 100, after 50 at ID 31.
        keyValuePairs.Add($"{TaskType.Guide}-{ 41 }",
        new  TaskDataIns( new GuideTaskData(41, "培育杏子园品种达", 100, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 1 peiyupinzhong is 200, after 150 at ID 26.
        keyValuePairs.Add($"{TaskType.Guide}-{ 42 }",
        new  TaskDataIns( new GuideTaskData(42, "培育苹果园品种达", 200, 30, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 2 peiyupinzhong is 200, after 150 at ID 28.
        keyValuePairs.Add($"{TaskType.Guide}-{ 43 }",
        new  TaskDataIns( new GuideTaskData(43, "培育桃子园品种达", 200, 100, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // This is the first caizhai row for fruitTreesID 3, starting at 10 and rising by 10 to 100
        // at ID 282.
        keyValuePairs.Add($"{TaskType.Guide}-{ 44 }",
        new  TaskDataIns( new GuideTaskData(44, "改进杏子园采摘至", 10, 30, 3, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 1 guoshushuliang is 3, after 2 at ID 16.
        keyValuePairs.Add($"{TaskType.Guide}-{ 45 }",
        new  TaskDataIns( new GuideTaskData(45, "苹果园果树数量达", 3, 30, 1, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 4 peiyupinzhong is 100, after 50 at ID 37.
        keyValuePairs.Add($"{TaskType.Guide}-{ 46 }",
        new  TaskDataIns( new GuideTaskData(46, "培育柠檬园品种达", 100, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 1 peiyupinzhong is 250, after 200 at ID 42 only five rows earlier.
        keyValuePairs.Add($"{TaskType.Guide}-{ 47 }",
        new  TaskDataIns( new GuideTaskData(47, "培育苹果园品种达", 250, 30, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 0 guoshushuliang is 4, after 3 at ID 25.
        keyValuePairs.Add($"{TaskType.Guide}-{ 48 }",
        new  TaskDataIns( new GuideTaskData(48, "梨子园果树数量达", 4, 30, 0, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 2 guoshushuliang is 3, after 2 at ID 33.
        keyValuePairs.Add($"{TaskType.Guide}-{ 49 }",
        new  TaskDataIns( new GuideTaskData(49, "桃子园果树数量达", 3, 30, 2, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 3 peiyupinzhong is 150, after 100 at ID 41.
        keyValuePairs.Add($"{TaskType.Guide}-{ 50 }",
        new  TaskDataIns( new GuideTaskData(50, "培育杏子园品种达", 150, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // This is the unlock row for fruitTreesID 5, which comes before every other fruitTreesID 5
        // row.
        keyValuePairs.Add($"{TaskType.Guide}-{ 51 }",
        new  TaskDataIns( new GuideTaskData(51, "解锁芒果果园", 1, 30, 5, RewardType.diamond, TaskLabel.jiesuoguoyuan,"",TaskType.Guide) ));
        // fruitTreesID 5 peiyupinzhong starts at 50 and steps by 50 to 1500 at ID 453.
        keyValuePairs.Add($"{TaskType.Guide}-{ 52 }",
        new  TaskDataIns( new GuideTaskData(52, "培育芒果园品种达", 50, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // This is the first caizhai row for fruitTreesID 4, at 10. It then steps by 10 to 100 at
        // ID 291.
        keyValuePairs.Add($"{TaskType.Guide}-{ 53 }",
        new  TaskDataIns( new GuideTaskData(53, "改进柠檬园采摘至", 10, 100, 4, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 0 peiyupinzhong is 300, after 250 at ID 38.
        keyValuePairs.Add($"{TaskType.Guide}-{ 54 }",
        new  TaskDataIns( new GuideTaskData(54, "培育梨子园品种达", 300, 30, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 2 peiyupinzhong is 250, after 200 at ID 43.
        keyValuePairs.Add($"{TaskType.Guide}-{ 55 }",
        new  TaskDataIns( new GuideTaskData(55, "培育桃子园品种达", 250, 30, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // chuansongmen is 30, after 25 at ID 35.
        keyValuePairs.Add($"{TaskType.Guide}-{ 56 }",
        new  TaskDataIns( new GuideTaskData(56, "提升传送门等级至", 30, 30, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
        // fruitTreesID 2 caizhai is 20, after 10 at ID 34.
        keyValuePairs.Add($"{TaskType.Guide}-{ 57 }",
        new  TaskDataIns( new GuideTaskData(57, "改进桃子园采摘至", 20, 30, 2, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 1 peiyupinzhong is 300, after 250 at ID 47.
        keyValuePairs.Add($"{TaskType.Guide}-{ 58 }",
        new  TaskDataIns( new GuideTaskData(58, "培育苹果园品种达", 300, 100, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 3 guoshushuliang is 3, after 2 at ID 40.
        keyValuePairs.Add($"{TaskType.Guide}-{ 59 }",
        new  TaskDataIns( new GuideTaskData(59, "杏子园果树数量达", 3, 30, 3, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 4 peiyupinzhong is 150, after 100 at ID 46.
        keyValuePairs.Add($"{TaskType.Guide}-{ 60 }",
        new  TaskDataIns( new GuideTaskData(60, "培育柠檬园品种达", 150, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // This is the first caizhai row for fruitTreesID 5, at 10. It then steps by 10 to 100 at
        // ID 302.
        keyValuePairs.Add($"{TaskType.Guide}-{ 61 }",
        new  TaskDataIns( new GuideTaskData(61, "改进芒果园采摘至", 10, 30, 5, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 3 peiyupinzhong is 200, after 150 at ID 50.
        keyValuePairs.Add($"{TaskType.Guide}-{ 62 }",
        new  TaskDataIns( new GuideTaskData(62, "培育杏子园品种达", 200, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 0 caizhai is 30, after 20 at ID 29. From here that track steps by 10.
        keyValuePairs.Add($"{TaskType.Guide}-{ 63 }",
        new  TaskDataIns( new GuideTaskData(63, "改进梨子园采摘至", 30, 100, 0, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 0 peiyupinzhong is 350, after 300 at ID 54.
        keyValuePairs.Add($"{TaskType.Guide}-{ 64 }",
        new  TaskDataIns( new GuideTaskData(64, "培育梨子园品种达", 350, 30, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 5 peiyupinzhong is 100, after 50 at ID 52.
        keyValuePairs.Add($"{TaskType.Guide}-{ 65 }",
        new  TaskDataIns( new GuideTaskData(65, "培育芒果园品种达", 100, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 2 peiyupinzhong is 300, after 250 at ID 55.
        keyValuePairs.Add($"{TaskType.Guide}-{ 66 }",
        new  TaskDataIns( new GuideTaskData(66, "培育桃子园品种达", 300, 30, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 3 caizhai is 20, after 10 at ID 44.
        keyValuePairs.Add($"{TaskType.Guide}-{ 67 }",
        new  TaskDataIns( new GuideTaskData(67, "改进杏子园采摘至", 20, 30, 3, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // chuansongmen is 35, after 30 at ID 56.
        keyValuePairs.Add($"{TaskType.Guide}-{ 68 }",
        new  TaskDataIns( new GuideTaskData(68, "提升传送门等级至", 35, 100, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
        // fruitTreesID 1 peiyupinzhong is 350, after 300 at ID 58.
        keyValuePairs.Add($"{TaskType.Guide}-{ 69 }",
        new  TaskDataIns( new GuideTaskData(69, "培育苹果园品种达", 350, 30, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 1 caizhai is 30, after 20 at ID 39.
        keyValuePairs.Add($"{TaskType.Guide}-{ 70 }",
        new  TaskDataIns( new GuideTaskData(70, "改进苹果园采摘至", 30, 30, 1, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 0 guoshushuliang reaches its last value, 5, after 4 at ID 48.
        keyValuePairs.Add($"{TaskType.Guide}-{ 71 }",
        new  TaskDataIns( new GuideTaskData(71, "梨子园果树数量达", 5, 30, 0, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // This is the unlock row for fruitTreesID 6, which comes before every other fruitTreesID 6
        // row.
        keyValuePairs.Add($"{TaskType.Guide}-{ 72 }",
        new  TaskDataIns( new GuideTaskData(72, "解锁石榴果园", 1, 30, 6, RewardType.diamond, TaskLabel.jiesuoguoyuan,"",TaskType.Guide) ));
        // fruitTreesID 6 peiyupinzhong starts at 50 and steps by 50 to 1500 at ID 462.
        keyValuePairs.Add($"{TaskType.Guide}-{ 73 }",
        new  TaskDataIns( new GuideTaskData(73, "培育石榴园品种达", 50, 30, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 4 peiyupinzhong is 200, after 150 at ID 60.
        keyValuePairs.Add($"{TaskType.Guide}-{ 74 }",
        new  TaskDataIns( new GuideTaskData(74, "培育柠檬园品种达", 200, 100, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 1 guoshushuliang is 4, after 3 at ID 45.
        keyValuePairs.Add($"{TaskType.Guide}-{ 75 }",
        new  TaskDataIns( new GuideTaskData(75, "苹果园果树数量达", 4, 30, 1, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 3 peiyupinzhong is 250, after 200 at ID 62.
        keyValuePairs.Add($"{TaskType.Guide}-{ 76 }",
        new  TaskDataIns( new GuideTaskData(76, "培育杏子园品种达", 250, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 4 caizhai is 20, after 10 at ID 53.
        keyValuePairs.Add($"{TaskType.Guide}-{ 77 }",
        new  TaskDataIns( new GuideTaskData(77, "改进柠檬园采摘至", 20, 30, 4, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 2 guoshushuliang is 4, after 3 at ID 49.
        keyValuePairs.Add($"{TaskType.Guide}-{ 78 }",
        new  TaskDataIns( new GuideTaskData(78, "桃子园果树数量达", 4, 30, 2, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 0 peiyupinzhong is 400, after 350 at ID 64.
        keyValuePairs.Add($"{TaskType.Guide}-{ 79 }",
        new  TaskDataIns( new GuideTaskData(79, "培育梨子园品种达", 400, 100, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 2 peiyupinzhong is 350, after 300 at ID 66.
        keyValuePairs.Add($"{TaskType.Guide}-{ 80 }",
        new  TaskDataIns( new GuideTaskData(80, "培育桃子园品种达", 350, 30, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // This is the first guoshushuliang row for fruitTreesID 4; the count reads 2, 3 (ID 112),
        // 4 (ID 143) and 5 (ID 174).
        keyValuePairs.Add($"{TaskType.Guide}-{ 81 }",
        new  TaskDataIns( new GuideTaskData(81, "柠檬园果树数量达", 2, 30, 4, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 5 peiyupinzhong is 150, after 100 at ID 65.
        keyValuePairs.Add($"{TaskType.Guide}-{ 82 }",
        new  TaskDataIns( new GuideTaskData(82, "培育芒果园品种达", 150, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 2 caizhai is 30, after 20 at ID 57.
        keyValuePairs.Add($"{TaskType.Guide}-{ 83 }",
        new  TaskDataIns( new GuideTaskData(83, "改进桃子园采摘至", 30, 30, 2, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // chuansongmen is 40, after 35 at ID 68.
        keyValuePairs.Add($"{TaskType.Guide}-{ 84 }",
        new  TaskDataIns( new GuideTaskData(84, "提升传送门等级至", 40, 100, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
        // fruitTreesID 1 peiyupinzhong is 400, after 350 at ID 69.
        keyValuePairs.Add($"{TaskType.Guide}-{ 85 }",
        new  TaskDataIns( new GuideTaskData(85, "培育苹果园品种达", 400, 30, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 5 caizhai is 20, after 10 at ID 61.
        keyValuePairs.Add($"{TaskType.Guide}-{ 86 }",
        new  TaskDataIns( new GuideTaskData(86, "改进芒果园采摘至", 20, 30, 5, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 0 caizhai is 40, after 30 at ID 63.
        keyValuePairs.Add($"{TaskType.Guide}-{ 87 }",
        new  TaskDataIns( new GuideTaskData(87, "改进梨子园采摘至", 40, 30, 0, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 0 peiyupinzhong is 450, after 400 at ID 79.
        keyValuePairs.Add($"{TaskType.Guide}-{ 88 }",
        new  TaskDataIns( new GuideTaskData(88, "培育梨子园品种达", 450, 30, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 3 guoshushuliang is 4, after 3 at ID 59.
        keyValuePairs.Add($"{TaskType.Guide}-{ 89 }",
        new  TaskDataIns( new GuideTaskData(89, "杏子园果树数量达", 4, 100, 3, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 6 peiyupinzhong is 100, after 50 at ID 73.
        keyValuePairs.Add($"{TaskType.Guide}-{ 90 }",
        new  TaskDataIns( new GuideTaskData(90, "培育石榴园品种达", 100, 30, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 3 peiyupinzhong is 300, after 250 at ID 76.
        keyValuePairs.Add($"{TaskType.Guide}-{ 91 }",
        new  TaskDataIns( new GuideTaskData(91, "培育杏子园品种达", 300, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 2 peiyupinzhong is 400, after 350 at ID 80.
        keyValuePairs.Add($"{TaskType.Guide}-{ 92 }",
        new  TaskDataIns( new GuideTaskData(92, "培育桃子园品种达", 400, 30, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 4 peiyupinzhong is 250, after 200 at ID 74.
        keyValuePairs.Add($"{TaskType.Guide}-{ 93 }",
        new  TaskDataIns( new GuideTaskData(93, "培育柠檬园品种达", 250, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 3 caizhai is 30, after 20 at ID 67.
        keyValuePairs.Add($"{TaskType.Guide}-{ 94 }",
        new  TaskDataIns( new GuideTaskData(94, "改进杏子园采摘至", 30, 100, 3, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 5 peiyupinzhong is 200, after 150 at ID 82.
        keyValuePairs.Add($"{TaskType.Guide}-{ 95 }",
        new  TaskDataIns( new GuideTaskData(95, "培育芒果园品种达", 200, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 1 peiyupinzhong is 450, after 400 at ID 85.
        keyValuePairs.Add($"{TaskType.Guide}-{ 96 }",
        new  TaskDataIns( new GuideTaskData(96, "培育苹果园品种达", 450, 30, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 1 caizhai is 40, after 30 at ID 70.
                keyValuePairs.Add($"{TaskType.Guide}-{ 97 }",
        new  TaskDataIns( new GuideTaskData(97, "改进苹果园采摘至", 40, 30, 1, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // chuansongmen is 45, after 40 at ID 84.
        keyValuePairs.Add($"{TaskType.Guide}-{ 98 }",
        new  TaskDataIns( new GuideTaskData(98, "提升传送门等级至", 45, 30, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
        // fruitTreesID 4 caizhai is 30, after 20 at ID 77.
        keyValuePairs.Add($"{TaskType.Guide}-{ 99 }",
        new  TaskDataIns( new GuideTaskData(99, "改进柠檬园采摘至", 30, 100, 4, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 0 peiyupinzhong is 500, after 450 at ID 88.
        keyValuePairs.Add($"{TaskType.Guide}-{ 100 }",
        new  TaskDataIns( new GuideTaskData(100, "培育梨子园品种达", 500, 30, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 2 peiyupinzhong is 450, after 400 at ID 92.
        keyValuePairs.Add($"{TaskType.Guide}-{ 101 }",
        new  TaskDataIns( new GuideTaskData(101, "培育桃子园品种达", 450, 30, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 3 peiyupinzhong is 350, after 300 at ID 91.
        keyValuePairs.Add($"{TaskType.Guide}-{ 102 }",
        new  TaskDataIns( new GuideTaskData(102, "培育杏子园品种达", 350, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 6 peiyupinzhong is 150, after 100 at ID 90.
        keyValuePairs.Add($"{TaskType.Guide}-{ 103 }",
        new  TaskDataIns( new GuideTaskData(103, "培育石榴园品种达", 150, 30, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 2 guoshushuliang reaches 5, after 4 at ID 78, which ends that track.
        keyValuePairs.Add($"{TaskType.Guide}-{ 104 }",
        new  TaskDataIns( new GuideTaskData(104, "桃子园果树数量达", 5, 100, 2, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 4 peiyupinzhong is 300, after 250 at ID 93.
        keyValuePairs.Add($"{TaskType.Guide}-{ 105 }",
        new  TaskDataIns( new GuideTaskData(105, "培育柠檬园品种达", 300, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 2 caizhai is 40, after 30 at ID 83.
        keyValuePairs.Add($"{TaskType.Guide}-{ 106 }",
        new  TaskDataIns( new GuideTaskData(106, "改进桃子园采摘至", 40, 30, 2, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 1 guoshushuliang reaches 5, after 4 at ID 75, which ends that track.
        keyValuePairs.Add($"{TaskType.Guide}-{ 107 }",
        new  TaskDataIns( new GuideTaskData(107, "苹果园果树数量达", 5, 30, 1, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 1 peiyupinzhong is 500, after 450 at ID 96.
        keyValuePairs.Add($"{TaskType.Guide}-{ 108 }",
        new  TaskDataIns( new GuideTaskData(108, "培育苹果园品种达", 500, 30, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // This is the first caizhai row for fruitTreesID 6, at 10. It then steps by 10 to 100 at
        // ID 349.
        keyValuePairs.Add($"{TaskType.Guide}-{ 109 }",
        new  TaskDataIns( new GuideTaskData(109, "改进石榴园采摘至", 10, 100, 6, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 5 caizhai is 30, after 20 at ID 86.
        keyValuePairs.Add($"{TaskType.Guide}-{ 110 }",
        new  TaskDataIns( new GuideTaskData(110, "改进芒果园采摘至", 30, 30, 5, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 5 peiyupinzhong is 250, after 200 at ID 95.
        keyValuePairs.Add($"{TaskType.Guide}-{ 111 }",
        new  TaskDataIns( new GuideTaskData(111, "培育芒果园品种达", 250, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 4 guoshushuliang is 3, after 2 at ID 81.
        keyValuePairs.Add($"{TaskType.Guide}-{ 112 }",
        new  TaskDataIns( new GuideTaskData(112, "柠檬园果树数量达", 3, 30, 4, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 0 caizhai is 50, after 40 at ID 87.
        keyValuePairs.Add($"{TaskType.Guide}-{ 113 }",
        new  TaskDataIns( new GuideTaskData(113, "改进梨子园采摘至", 50, 30, 0, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // chuansongmen is 50, after 45 at ID 98.
        keyValuePairs.Add($"{TaskType.Guide}-{ 114 }",
        new  TaskDataIns( new GuideTaskData(114, "提升传送门等级至", 50, 100, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
        // fruitTreesID 0 peiyupinzhong is 550, after 500 at ID 100.
        keyValuePairs.Add($"{TaskType.Guide}-{ 115 }",
        new  TaskDataIns( new GuideTaskData(115, "培育梨子园品种达", 550, 30, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 2 peiyupinzhong is 500, after 450 at ID 101.
        keyValuePairs.Add($"{TaskType.Guide}-{ 116 }",
        new  TaskDataIns( new GuideTaskData(116, "培育桃子园品种达", 500, 30, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 3 caizhai is 40, after 30 at ID 94.
        keyValuePairs.Add($"{TaskType.Guide}-{ 117 }",
        new  TaskDataIns( new GuideTaskData(117, "改进杏子园采摘至", 40, 30, 3, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 3 guoshushuliang reaches 5, after 4 at ID 89, which ends that track.
        keyValuePairs.Add($"{TaskType.Guide}-{ 118 }",
        new  TaskDataIns( new GuideTaskData(118, "杏子园果树数量达", 5, 30, 3, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 3 peiyupinzhong is 400, after 350 at ID 102.
        keyValuePairs.Add($"{TaskType.Guide}-{ 119 }",
        new  TaskDataIns( new GuideTaskData(119, "培育杏子园品种达", 400, 100, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 6 peiyupinzhong is 200, after 150 at ID 103.
        keyValuePairs.Add($"{TaskType.Guide}-{ 120 }",
        new  TaskDataIns( new GuideTaskData(120, "培育石榴园品种达", 200, 30, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 1 peiyupinzhong is 550, after 500 at ID 108.
        keyValuePairs.Add($"{TaskType.Guide}-{ 121 }",
        new  TaskDataIns( new GuideTaskData(121, "培育苹果园品种达", 550, 30, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 4 peiyupinzhong is 350, after 300 at ID 105.
                keyValuePairs.Add($"{TaskType.Guide}-{ 122 }",
        new  TaskDataIns( new GuideTaskData(122, "培育柠檬园品种达", 350, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 1 caizhai is 50, after 40 at ID 97.
        keyValuePairs.Add($"{TaskType.Guide}-{ 123 }",
        new  TaskDataIns( new GuideTaskData(123, "改进苹果园采摘至", 50, 30, 1, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 4 caizhai is 40, after 30 at ID 99.
        keyValuePairs.Add($"{TaskType.Guide}-{ 124 }",
        new  TaskDataIns( new GuideTaskData(124, "改进柠檬园采摘至", 40, 100, 4, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // This is the first guoshushuliang row for fruitTreesID 5; the count reads 2, 3 (ID 165),
        // 4 (ID 200) and 5 (ID 234).
        keyValuePairs.Add($"{TaskType.Guide}-{ 125 }",
        new  TaskDataIns( new GuideTaskData(125, "芒果园果树数量达", 2, 30, 5, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 0 peiyupinzhong is 600, after 550 at ID 115.
        keyValuePairs.Add($"{TaskType.Guide}-{ 126 }",
        new  TaskDataIns( new GuideTaskData(126, "培育梨子园品种达", 600, 30, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 5 peiyupinzhong is 300, after 250 at ID 111.
        keyValuePairs.Add($"{TaskType.Guide}-{ 127 }",
        new  TaskDataIns( new GuideTaskData(127, "培育芒果园品种达", 300, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // chuansongmen is 55, after 50 at ID 114.
        keyValuePairs.Add($"{TaskType.Guide}-{ 128 }",
        new  TaskDataIns( new GuideTaskData(128, "提升传送门等级至", 55, 30, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
        // fruitTreesID 2 peiyupinzhong is 550, after 500 at ID 116.
        keyValuePairs.Add($"{TaskType.Guide}-{ 129 }",
        new  TaskDataIns( new GuideTaskData(129, "培育桃子园品种达", 550, 100, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 2 caizhai is 50, after 40 at ID 106.
        keyValuePairs.Add($"{TaskType.Guide}-{ 130 }",
        new  TaskDataIns( new GuideTaskData(130, "改进桃子园采摘至", 50, 30, 2, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 1 peiyupinzhong is 600, after 550 at ID 121.
        keyValuePairs.Add($"{TaskType.Guide}-{ 131 }",
        new  TaskDataIns( new GuideTaskData(131, "培育苹果园品种达", 600, 30, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 3 peiyupinzhong is 450, after 400 at ID 119.
                keyValuePairs.Add($"{TaskType.Guide}-{ 132 }",
        new  TaskDataIns( new GuideTaskData(132, "培育杏子园品种达", 450, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 6 caizhai is 20, after 10 at ID 109.
        keyValuePairs.Add($"{TaskType.Guide}-{ 133 }",
        new  TaskDataIns( new GuideTaskData(133, "改进石榴园采摘至", 20, 30, 6, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 6 peiyupinzhong is 250, after 200 at ID 120.
        keyValuePairs.Add($"{TaskType.Guide}-{ 134 }",
        new  TaskDataIns( new GuideTaskData(134, "培育石榴园品种达", 250, 100, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 5 caizhai is 40, after 30 at ID 110.
        keyValuePairs.Add($"{TaskType.Guide}-{ 135 }",
        new  TaskDataIns( new GuideTaskData(135, "改进芒果园采摘至", 40, 30, 5, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 4 peiyupinzhong is 400, after 350 at ID 122.
        keyValuePairs.Add($"{TaskType.Guide}-{ 136 }",
        new  TaskDataIns( new GuideTaskData(136, "培育柠檬园品种达", 400, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 0 caizhai is 60, after 50 at ID 113.
        keyValuePairs.Add($"{TaskType.Guide}-{ 137 }",
        new  TaskDataIns( new GuideTaskData(137, "改进梨子园采摘至", 60, 30, 0, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 0 peiyupinzhong is 650, after 600 at ID 126.
        keyValuePairs.Add($"{TaskType.Guide}-{ 138 }",
        new  TaskDataIns( new GuideTaskData(138, "培育梨子园品种达", 650, 30, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 2 peiyupinzhong is 600, after 550 at ID 129.
        keyValuePairs.Add($"{TaskType.Guide}-{ 139 }",
        new  TaskDataIns( new GuideTaskData(139, "培育桃子园品种达", 600, 100, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 3 caizhai is 50, after 40 at ID 117.
        keyValuePairs.Add($"{TaskType.Guide}-{ 140 }",
        new  TaskDataIns( new GuideTaskData(140, "改进杏子园采摘至", 50, 30, 3, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // chuansongmen is 60, after 55 at ID 128.
        keyValuePairs.Add($"{TaskType.Guide}-{ 141 }",
        new  TaskDataIns( new GuideTaskData(141, "提升传送门等级至", 60, 30, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
                // fruitTreesID 5 peiyupinzhong is 350, after 300 at ID 127.
                keyValuePairs.Add($"{TaskType.Guide}-{ 142 }",
        new  TaskDataIns( new GuideTaskData(142, "培育芒果园品种达", 350, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 4 guoshushuliang is 4, after 3 at ID 112.
        keyValuePairs.Add($"{TaskType.Guide}-{ 143 }",
        new  TaskDataIns( new GuideTaskData(143, "柠檬园果树数量达", 4, 30, 4, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 1 peiyupinzhong is 650, after 600 at ID 131.
        keyValuePairs.Add($"{TaskType.Guide}-{ 144 }",
        new  TaskDataIns( new GuideTaskData(144, "培育苹果园品种达", 650, 100, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 1 caizhai is 60, after 50 at ID 123.
        keyValuePairs.Add($"{TaskType.Guide}-{ 145 }",
        new  TaskDataIns( new GuideTaskData(145, "改进苹果园采摘至", 60, 30, 1, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 3 peiyupinzhong is 500, after 450 at ID 132.
        keyValuePairs.Add($"{TaskType.Guide}-{ 146 }",
        new  TaskDataIns( new GuideTaskData(146, "培育杏子园品种达", 500, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 0 peiyupinzhong is 700, after 650 at ID 138.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 147 }",
        new  TaskDataIns( new GuideTaskData(147, "培育梨子园品种达", 700, 30, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 6 peiyupinzhong is 300, after 250 at ID 134.
        keyValuePairs.Add($"{TaskType.Guide}-{ 148 }",
        new  TaskDataIns( new GuideTaskData(148, "培育石榴园品种达", 300, 30, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 4 caizhai is 50, after 40 at ID 124.
        keyValuePairs.Add($"{TaskType.Guide}-{ 149 }",
        new  TaskDataIns( new GuideTaskData(149, "改进柠檬园采摘至", 50, 100, 4, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 4 peiyupinzhong is 450, after 400 at ID 136.
        keyValuePairs.Add($"{TaskType.Guide}-{ 150 }",
        new  TaskDataIns( new GuideTaskData(150, "培育柠檬园品种达", 450, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 2 peiyupinzhong is 650, after 600 at ID 139.
        keyValuePairs.Add($"{TaskType.Guide}-{ 151 }",
        new  TaskDataIns( new GuideTaskData(151, "培育桃子园品种达", 650, 30, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // chuansongmen is 65, after 60 at ID 141.
        keyValuePairs.Add($"{TaskType.Guide}-{ 152 }",
        new  TaskDataIns( new GuideTaskData(152, "提升传送门等级至", 65, 30, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
        // fruitTreesID 2 caizhai is 60, after 50 at ID 130.
        keyValuePairs.Add($"{TaskType.Guide}-{ 153 }",
        new  TaskDataIns( new GuideTaskData(153, "改进桃子园采摘至", 60, 30, 2, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                // fruitTreesID 5 peiyupinzhong is 400, after 350 at ID 142.
                keyValuePairs.Add($"{TaskType.Guide}-{ 154 }",
        new  TaskDataIns( new GuideTaskData(154, "培育芒果园品种达", 400, 100, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 1 peiyupinzhong is 700, after 650 at ID 144.
        keyValuePairs.Add($"{TaskType.Guide}-{ 155 }",
        new  TaskDataIns( new GuideTaskData(155, "培育苹果园品种达", 700, 30, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 6 caizhai is 30, after 20 at ID 133.
        keyValuePairs.Add($"{TaskType.Guide}-{ 156 }",
        new  TaskDataIns( new GuideTaskData(156, "改进石榴园采摘至", 30, 30, 6, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 5 caizhai is 50, after 40 at ID 135.
        keyValuePairs.Add($"{TaskType.Guide}-{ 157 }",
        new  TaskDataIns( new GuideTaskData(157, "改进芒果园采摘至", 50, 30, 5, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // This is the unlock row for fruitTreesID 7 and the first row with that ID, 85 rows after
        // the previous unlock at ID 72.
        keyValuePairs.Add($"{TaskType.Guide}-{ 158 }",
        new  TaskDataIns( new GuideTaskData(158, "解锁李子果园", 1, 30, 7, RewardType.diamond, TaskLabel.jiesuoguoyuan,"",TaskType.Guide) ));
        // fruitTreesID 7 peiyupinzhong starts at 50 and steps by 50 to 1500 at ID 478.
        keyValuePairs.Add($"{TaskType.Guide}-{ 159 }",
        new  TaskDataIns( new GuideTaskData(159, "培育李子园品种达", 50, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 0 caizhai is 70, after 60 at ID 137.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 160 }",
        new  TaskDataIns( new GuideTaskData(160, "改进梨子园采摘至", 70, 100, 0, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 3 peiyupinzhong is 550, after 500 at ID 146.
        keyValuePairs.Add($"{TaskType.Guide}-{ 161 }",
        new  TaskDataIns( new GuideTaskData(161, "培育杏子园品种达", 550, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 0 peiyupinzhong is 750, after 700 at ID 147.
        keyValuePairs.Add($"{TaskType.Guide}-{ 162 }",
        new  TaskDataIns( new GuideTaskData(162, "培育梨子园品种达", 750, 30, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 2 peiyupinzhong is 700, after 650 at ID 151.
        keyValuePairs.Add($"{TaskType.Guide}-{ 163 }",
        new  TaskDataIns( new GuideTaskData(163, "培育桃子园品种达", 700, 30, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // This is the first guoshushuliang row for fruitTreesID 6; the count reads
                        // 2, 3 (ID 193), 4 (ID 223) and 5 (ID 255).
                        keyValuePairs.Add($"{TaskType.Guide}-{ 164 }",
        new  TaskDataIns( new GuideTaskData(164, "石榴园果树数量达", 2, 30, 6, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 5 guoshushuliang is 3, after 2 at ID 125.
        keyValuePairs.Add($"{TaskType.Guide}-{ 165 }",
        new  TaskDataIns( new GuideTaskData(165, "芒果园果树数量达", 3, 100, 5, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 3 caizhai is 60, after 50 at ID 140.
        keyValuePairs.Add($"{TaskType.Guide}-{ 166 }",
        new  TaskDataIns( new GuideTaskData(166, "改进杏子园采摘至", 60, 30, 3, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 6 peiyupinzhong is 350, after 300 at ID 148.
        keyValuePairs.Add($"{TaskType.Guide}-{ 167 }",
        new  TaskDataIns( new GuideTaskData(167, "培育石榴园品种达", 350, 30, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 4 peiyupinzhong is 500, after 450 at ID 150.
        keyValuePairs.Add($"{TaskType.Guide}-{ 168 }",
        new  TaskDataIns( new GuideTaskData(168, "培育柠檬园品种达", 500, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 1 peiyupinzhong is 750, after 700 at ID 155.
        keyValuePairs.Add($"{TaskType.Guide}-{ 169 }",
        new  TaskDataIns( new GuideTaskData(169, "培育苹果园品种达", 750, 30, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // This is the first caizhai row for fruitTreesID 7, at 10. It then steps by 10 to 100 at
        // ID 425.
        keyValuePairs.Add($"{TaskType.Guide}-{ 170 }",
        new  TaskDataIns( new GuideTaskData(170, "改进李子园采摘至", 10, 100, 7, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // chuansongmen is 70, after 65 at ID 152.
        keyValuePairs.Add($"{TaskType.Guide}-{ 171 }",
        new  TaskDataIns( new GuideTaskData(171, "提升传送门等级至", 70, 30, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
        // fruitTreesID 1 caizhai is 70, after 60 at ID 145.
        keyValuePairs.Add($"{TaskType.Guide}-{ 172 }",
        new  TaskDataIns( new GuideTaskData(172, "改进苹果园采摘至", 70, 30, 1, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 5 peiyupinzhong is 450, after 400 at ID 154.
        keyValuePairs.Add($"{TaskType.Guide}-{ 173 }",
        new  TaskDataIns( new GuideTaskData(173, "培育芒果园品种达", 450, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 4 guoshushuliang reaches 5, after 4 at ID 143, which ends that track.
        keyValuePairs.Add($"{TaskType.Guide}-{ 174 }",
        new  TaskDataIns( new GuideTaskData(174, "柠檬园果树数量达", 5, 30, 4, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 0 peiyupinzhong is 800, after 750 at ID 162.
        keyValuePairs.Add($"{TaskType.Guide}-{ 175 }",
        new  TaskDataIns( new GuideTaskData(175, "培育梨子园品种达", 800, 100, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 4 caizhai is 60, after 50 at ID 149.
        keyValuePairs.Add($"{TaskType.Guide}-{ 176 }",
        new  TaskDataIns( new GuideTaskData(176, "改进柠檬园采摘至", 60, 30, 4, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 7 peiyupinzhong is 100, after 50 at ID 159.
        keyValuePairs.Add($"{TaskType.Guide}-{ 177 }",
        new  TaskDataIns( new GuideTaskData(177, "培育李子园品种达", 100, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 3 peiyupinzhong is 600, after 550 at ID 161.
                keyValuePairs.Add($"{TaskType.Guide}-{ 178 }",
        new  TaskDataIns( new GuideTaskData(178, "培育杏子园品种达", 600, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 2 peiyupinzhong is 750, after 700 at ID 163.
        keyValuePairs.Add($"{TaskType.Guide}-{ 179 }",
        new  TaskDataIns( new GuideTaskData(179, "培育桃子园品种达", 750, 30, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 2 caizhai is 70, after 60 at ID 153.
        keyValuePairs.Add($"{TaskType.Guide}-{ 180 }",
        new  TaskDataIns( new GuideTaskData(180, "改进桃子园采摘至", 70, 100, 2, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                        // fruitTreesID 6 peiyupinzhong is 400, after 350 at ID 167.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 181 }",
        new  TaskDataIns( new GuideTaskData(181, "培育石榴园品种达", 400, 30, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 1 peiyupinzhong is 800, after 750 at ID 169.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 182 }",
        new  TaskDataIns( new GuideTaskData(182, "培育苹果园品种达", 800, 30, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 4 peiyupinzhong is 550, after 500 at ID 168.
        keyValuePairs.Add($"{TaskType.Guide}-{ 183 }",
        new  TaskDataIns( new GuideTaskData(183, "培育柠檬园品种达", 550, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 6 caizhai is 40, after 30 at ID 156.
        keyValuePairs.Add($"{TaskType.Guide}-{ 184 }",
        new  TaskDataIns( new GuideTaskData(184, "改进石榴园采摘至", 40, 100, 6, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                        // chuansongmen is 75, after 70 at ID 171.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 185 }",
        new  TaskDataIns( new GuideTaskData(185, "提升传送门等级至", 75, 30, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
        // fruitTreesID 5 caizhai is 60, after 50 at ID 157.
        keyValuePairs.Add($"{TaskType.Guide}-{ 186 }",
        new  TaskDataIns( new GuideTaskData(186, "改进芒果园采摘至", 60, 30, 5, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 0 caizhai is 80, after 70 at ID 160.
        keyValuePairs.Add($"{TaskType.Guide}-{ 187 }",
        new  TaskDataIns( new GuideTaskData(187, "改进梨子园采摘至", 80, 30, 0, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 0 peiyupinzhong is 850, after 800 at ID 175.
        keyValuePairs.Add($"{TaskType.Guide}-{ 188 }",
        new  TaskDataIns( new GuideTaskData(188, "培育梨子园品种达", 850, 30, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 5 peiyupinzhong is 500, after 450 at ID 173.
        keyValuePairs.Add($"{TaskType.Guide}-{ 189 }",
        new  TaskDataIns( new GuideTaskData(189, "培育芒果园品种达", 500, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 2 peiyupinzhong is 800, after 750 at ID 179.
        keyValuePairs.Add($"{TaskType.Guide}-{ 190 }",
        new  TaskDataIns( new GuideTaskData(190, "培育桃子园品种达", 800, 100, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 3 peiyupinzhong is 650, after 600 at ID 178.
        keyValuePairs.Add($"{TaskType.Guide}-{ 191 }",
        new  TaskDataIns( new GuideTaskData(191, "培育杏子园品种达", 650, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 3 caizhai is 70, after 60 at ID 166.
        keyValuePairs.Add($"{TaskType.Guide}-{ 192 }",
        new  TaskDataIns( new GuideTaskData(192, "改进杏子园采摘至", 70, 30, 3, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 6 guoshushuliang is 3, after 2 at ID 164.
        keyValuePairs.Add($"{TaskType.Guide}-{ 193 }",
        new  TaskDataIns( new GuideTaskData(193, "石榴园果树数量达", 3, 30, 6, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 7 peiyupinzhong is 150, after 100 at ID 177.
        keyValuePairs.Add($"{TaskType.Guide}-{ 194 }",
        new  TaskDataIns( new GuideTaskData(194, "培育李子园品种达", 150, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // This is the unlock row for fruitTreesID 8, which comes before every other fruitTreesID 8
        // row.
        keyValuePairs.Add($"{TaskType.Guide}-{ 195 }",
        new  TaskDataIns( new GuideTaskData(195, "解锁橘子果园", 1, 30, 8, RewardType.diamond, TaskLabel.jiesuoguoyuan,"",TaskType.Guide) ));
                        // fruitTreesID 8 peiyupinzhong starts at 50 and steps by 50 to 1500 at ID
                        // 483.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 196 }",
        new  TaskDataIns( new GuideTaskData(196, "培育橘子园品种达", 50, 100, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 1 peiyupinzhong is 850, after 800 at ID 182.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 197 }",
        new  TaskDataIns( new GuideTaskData(197, "培育苹果园品种达", 850, 30, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 1 caizhai is 80, after 70 at ID 172.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 198 }",
        new  TaskDataIns( new GuideTaskData(198, "改进苹果园采摘至", 80, 30, 1, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                        // fruitTreesID 6 peiyupinzhong is 450, after 400 at ID 181.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 199 }",
        new  TaskDataIns( new GuideTaskData(199, "培育石榴园品种达", 450, 30, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 5 guoshushuliang is 4, after 3 at ID 165.
        keyValuePairs.Add($"{TaskType.Guide}-{ 200 }",
        new  TaskDataIns( new GuideTaskData(200, "芒果园果树数量达", 4, 30, 5, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 4 peiyupinzhong is 600, after 550 at ID 183.
        keyValuePairs.Add($"{TaskType.Guide}-{ 201 }",
        new  TaskDataIns( new GuideTaskData(201, "培育柠檬园品种达", 600, 100, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 7 caizhai is 20, after 10 at ID 170.
        keyValuePairs.Add($"{TaskType.Guide}-{ 202 }",
        new  TaskDataIns( new GuideTaskData(202, "改进李子园采摘至", 20, 30, 7, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
            // fruitTreesID 0 peiyupinzhong is 900, after 850 at ID 188.
            keyValuePairs.Add($"{TaskType.Guide}-{ 203 }",
        new  TaskDataIns( new GuideTaskData(203, "培育梨子园品种达", 900, 30, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // chuansongmen is 80, after 75 at ID 185.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 204 }",
        new  TaskDataIns( new GuideTaskData(204, "提升传送门等级至", 80, 30, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
           // fruitTreesID 4 caizhai is 70, after 60 at ID 176.
           keyValuePairs.Add($"{TaskType.Guide}-{ 205 }",
        new  TaskDataIns( new GuideTaskData(205, "改进柠檬园采摘至", 70, 30, 4, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 2 peiyupinzhong is 850, after 800 at ID 190.
        keyValuePairs.Add($"{TaskType.Guide}-{ 206 }",
        new  TaskDataIns( new GuideTaskData(206, "培育桃子园品种达", 850, 100, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 5 peiyupinzhong is 550, after 500 at ID 189.
        keyValuePairs.Add($"{TaskType.Guide}-{ 207 }",
        new  TaskDataIns( new GuideTaskData(207, "培育芒果园品种达", 550, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 3 peiyupinzhong is 700, after 650 at ID 191.
        keyValuePairs.Add($"{TaskType.Guide}-{ 208 }",
        new  TaskDataIns( new GuideTaskData(208, "培育杏子园品种达", 700, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 2 caizhai is 80, after 70 at ID 180.
        keyValuePairs.Add($"{TaskType.Guide}-{ 209 }",
        new  TaskDataIns( new GuideTaskData(209, "改进桃子园采摘至", 80, 30, 2, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                // fruitTreesID 7 peiyupinzhong is 200, after 150 at ID 194.
                keyValuePairs.Add($"{TaskType.Guide}-{ 210 }",
        new  TaskDataIns( new GuideTaskData(210, "培育李子园品种达", 200, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 1 peiyupinzhong is 900, after 850 at ID 197.
                keyValuePairs.Add($"{TaskType.Guide}-{ 211 }",
        new  TaskDataIns( new GuideTaskData(211, "培育苹果园品种达", 900, 100, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 8 peiyupinzhong is 100, after 50 at ID 196.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 212 }",
        new  TaskDataIns( new GuideTaskData(212, "培育橘子园品种达", 100, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 6 caizhai is 50, after 40 at ID 184.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 213 }",
        new  TaskDataIns( new GuideTaskData(213, "改进石榴园采摘至", 50, 30, 6, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 5 caizhai is 70, after 60 at ID 186.
        keyValuePairs.Add($"{TaskType.Guide}-{ 214 }",
        new  TaskDataIns( new GuideTaskData(214, "改进芒果园采摘至", 70, 30, 5, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                // fruitTreesID 0 caizhai is 90, after 80 at ID 187.
                keyValuePairs.Add($"{TaskType.Guide}-{ 215 }",
        new  TaskDataIns( new GuideTaskData(215, "改进梨子园采摘至", 90, 30, 0, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
            // fruitTreesID 6 peiyupinzhong is 500, after 450 at ID 199.
            keyValuePairs.Add($"{TaskType.Guide}-{ 216 }",
        new  TaskDataIns( new GuideTaskData(216, "培育石榴园品种达", 500, 100, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 0 peiyupinzhong is 950, after 900 at ID 203.
                keyValuePairs.Add($"{TaskType.Guide}-{ 217 }",
        new  TaskDataIns( new GuideTaskData(217, "培育梨子园品种达", 950, 30, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 4 peiyupinzhong is 650, after 600 at ID 201.
                keyValuePairs.Add($"{TaskType.Guide}-{ 218 }",
        new  TaskDataIns( new GuideTaskData(218, "培育柠檬园品种达", 650, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 2 peiyupinzhong is 900, after 850 at ID 206.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 219 }",
        new  TaskDataIns( new GuideTaskData(219, "培育桃子园品种达", 900, 30, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // chuansongmen is 85, after 80 at ID 204.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 220 }",
        new  TaskDataIns( new GuideTaskData(220, "提升传送门等级至", 85, 30, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
        // This is the first guoshushuliang row for fruitTreesID 7; the count reads 2, 3 (ID 259),
        // 4 (ID 298) and 5 (ID 332).
        keyValuePairs.Add($"{TaskType.Guide}-{ 221 }",
        new  TaskDataIns( new GuideTaskData(221, "李子园果树数量达", 2, 100, 7, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 3 caizhai is 80, after 70 at ID 192.
        keyValuePairs.Add($"{TaskType.Guide}-{ 222 }",
        new  TaskDataIns( new GuideTaskData(222, "改进杏子园采摘至", 80, 30, 3, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
            // fruitTreesID 6 guoshushuliang is 4, after 3 at ID 193.
            keyValuePairs.Add($"{TaskType.Guide}-{ 223 }",
        new  TaskDataIns( new GuideTaskData(223, "石榴园果树数量达", 4, 30, 6, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 5 peiyupinzhong is 600, after 550 at ID 207.
        keyValuePairs.Add($"{TaskType.Guide}-{ 224 }",
        new  TaskDataIns( new GuideTaskData(224, "培育芒果园品种达", 600, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 3 peiyupinzhong is 750, after 700 at ID 208.
        keyValuePairs.Add($"{TaskType.Guide}-{ 225 }",
        new  TaskDataIns( new GuideTaskData(225, "培育杏子园品种达", 750, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 1 peiyupinzhong is 950, after 900 at ID 211.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 226 }",
        new  TaskDataIns( new GuideTaskData(226, "培育苹果园品种达", 950, 100, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 1 caizhai is 90, after 80 at ID 198.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 227 }",
        new  TaskDataIns( new GuideTaskData(227, "改进苹果园采摘至", 90, 30, 1, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
           // fruitTreesID 7 peiyupinzhong is 250, after 200 at ID 210.
           keyValuePairs.Add($"{TaskType.Guide}-{ 228 }",
        new  TaskDataIns( new GuideTaskData(228, "培育李子园品种达", 250, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 8 peiyupinzhong is 150, after 100 at ID 212.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 229 }",
        new  TaskDataIns( new GuideTaskData(229, "培育橘子园品种达", 150, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 0 peiyupinzhong reaches 1000, after 950 at ID 217. This is
                        // the first target of 1000 or more in the table.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 230 }",
        new  TaskDataIns( new GuideTaskData(230, "培育梨子园品种达", 1000, 30, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 4 caizhai is 80, after 70 at ID 205.
                keyValuePairs.Add($"{TaskType.Guide}-{ 231 }",
        new  TaskDataIns( new GuideTaskData(231, "改进柠檬园采摘至", 80, 100, 4, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                // fruitTreesID 2 peiyupinzhong is 950, after 900 at ID 219.
                keyValuePairs.Add($"{TaskType.Guide}-{ 232 }",
        new  TaskDataIns( new GuideTaskData(232, "培育桃子园品种达", 950, 30, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 6 peiyupinzhong is 550, after 500 at ID 216.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 233 }",
        new  TaskDataIns( new GuideTaskData(233, "培育石榴园品种达", 550, 30, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 5 guoshushuliang reaches 5, after 4 at ID 200, which ends
                        // that track.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 234 }",
        new  TaskDataIns( new GuideTaskData(234, "芒果园果树数量达", 5, 30, 5, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
            // fruitTreesID 4 peiyupinzhong is 700, after 650 at ID 218.
            keyValuePairs.Add($"{TaskType.Guide}-{ 235 }",
        new  TaskDataIns( new GuideTaskData(235, "培育柠檬园品种达", 700, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // This is the first caizhai row for fruitTreesID 8, at 10. It then steps by 10 to 100 at
        // ID 452.
        keyValuePairs.Add($"{TaskType.Guide}-{ 236 }",
        new  TaskDataIns( new GuideTaskData(236, "改进橘子园采摘至", 10, 100, 8, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 7 caizhai is 30, after 20 at ID 202.
        keyValuePairs.Add($"{TaskType.Guide}-{ 237 }",
        new  TaskDataIns( new GuideTaskData(237, "改进李子园采摘至", 30, 30, 7, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                        // chuansongmen is 90, after 85 at ID 220.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 238 }",
        new  TaskDataIns( new GuideTaskData(238, "提升传送门等级至", 90, 30, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
                        // fruitTreesID 2 caizhai is 90, after 80 at ID 209.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 239 }",
        new  TaskDataIns( new GuideTaskData(239, "改进桃子园采摘至", 90, 30, 2, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                        // fruitTreesID 1 peiyupinzhong is 1000, after 950 at ID 226.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 240 }",
        new  TaskDataIns( new GuideTaskData(240, "培育苹果园品种达", 1000, 30, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // fruitTreesID 3 peiyupinzhong is 800, after 750 at ID 225.
           keyValuePairs.Add($"{TaskType.Guide}-{ 241 }",
        new  TaskDataIns( new GuideTaskData(241, "培育杏子园品种达", 800, 100, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 5 peiyupinzhong is 650, after 600 at ID 224.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 242 }",
        new  TaskDataIns( new GuideTaskData(242, "培育芒果园品种达", 650, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 6 caizhai is 60, after 50 at ID 213.
        keyValuePairs.Add($"{TaskType.Guide}-{ 243 }",
        new  TaskDataIns( new GuideTaskData(243, "改进石榴园采摘至", 60, 30, 6, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 5 caizhai is 80, after 70 at ID 214.
        keyValuePairs.Add($"{TaskType.Guide}-{ 244 }",
        new  TaskDataIns( new GuideTaskData(244, "改进芒果园采摘至", 80, 30, 5, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                        // fruitTreesID 0 caizhai reaches 100, after 90 at ID 215. Every caizhai
                        // track in this table ends at 100.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 245 }",
        new  TaskDataIns( new GuideTaskData(245, "改进梨子园采摘至", 100, 30, 0, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
   // fruitTreesID 0 peiyupinzhong is 1050, after 1000 at ID 230.
   keyValuePairs.Add($"{TaskType.Guide}-{ 246 }",
        new  TaskDataIns( new GuideTaskData(246, "培育梨子园品种达", 1050, 100, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 7 peiyupinzhong is 300, after 250 at ID 228.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 247 }",
        new  TaskDataIns( new GuideTaskData(247, "培育李子园品种达", 300, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // fruitTreesID 8 peiyupinzhong is 200, after 150 at ID 229.
           keyValuePairs.Add($"{TaskType.Guide}-{ 248 }",
        new  TaskDataIns( new GuideTaskData(248, "培育橘子园品种达", 200, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // fruitTreesID 2 peiyupinzhong is 1000, after 950 at ID 232.
           keyValuePairs.Add($"{TaskType.Guide}-{ 249 }",
        new  TaskDataIns( new GuideTaskData(249, "培育桃子园品种达", 1000, 30, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 3 caizhai is 90, after 80 at ID 222.
        keyValuePairs.Add($"{TaskType.Guide}-{ 250 }",
        new  TaskDataIns( new GuideTaskData(250, "改进杏子园采摘至", 90, 30, 3, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
     // This is the unlock row for fruitTreesID 9, the highest orchard ID; fruitTreesID never goes
     // above 9 anywhere in the table.
     keyValuePairs.Add($"{TaskType.Guide}-{ 251 }",
        new  TaskDataIns( new GuideTaskData(251, "解锁柿子果园", 1, 30, 9, RewardType.diamond, TaskLabel.jiesuoguoyuan,"",TaskType.Guide) ));
                        // fruitTreesID 9 peiyupinzhong starts at 50. Its track is the one that
                        // closes the table, reaching 1500 at ID 487.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 252 }",
        new  TaskDataIns( new GuideTaskData(252, "培育柿子园品种达", 50, 100, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 6 peiyupinzhong is 600, after 550 at ID 233.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 253 }",
        new  TaskDataIns( new GuideTaskData(253, "培育石榴园品种达", 600, 30, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 4 peiyupinzhong is 750, after 700 at ID 235.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 254 }",
        new  TaskDataIns( new GuideTaskData(254, "培育柠檬园品种达", 750, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 6 guoshushuliang reaches 5, after 4 at ID 223, which ends
                        // that track.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 255 }",
        new  TaskDataIns( new GuideTaskData(255, "石榴园果树数量达", 5, 30, 6, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
                        // fruitTreesID 1 peiyupinzhong is 1050, after 1000 at ID 240.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 256 }",
        new  TaskDataIns( new GuideTaskData(256, "培育苹果园品种达", 1050, 30, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // chuansongmen is 95, after 90 at ID 238.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 257 }",
        new  TaskDataIns( new GuideTaskData(257, "提升传送门等级至", 95, 100, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
                // fruitTreesID 1 caizhai reaches 100, after 90 at ID 227, which ends that track.
                keyValuePairs.Add($"{TaskType.Guide}-{ 258 }",
        new  TaskDataIns( new GuideTaskData(258, "改进苹果园采摘至", 100, 30, 1, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                        // fruitTreesID 7 guoshushuliang is 3, after 2 at ID 221.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 259 }",
        new  TaskDataIns( new GuideTaskData(259, "李子园果树数量达", 3, 30, 7, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
                        // fruitTreesID 3 peiyupinzhong is 850, after 800 at ID 241.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 260 }",
        new  TaskDataIns( new GuideTaskData(260, "培育杏子园品种达", 850, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // This is the first caizhai row for fruitTreesID 9, at 10. It then steps
                        // by 10 to 100 at ID 458.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 261 }",
        new  TaskDataIns( new GuideTaskData(261, "改进柿子园采摘至", 10, 30, 9, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                        // fruitTreesID 5 peiyupinzhong is 700, after 650 at ID 242.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 262 }",
        new  TaskDataIns( new GuideTaskData(262, "培育芒果园品种达", 700, 100, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 0 peiyupinzhong is 1100, after 1050 at ID 246.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 263 }",
        new  TaskDataIns( new GuideTaskData(263, "培育梨子园品种达", 1100, 30, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 4 caizhai is 90, after 80 at ID 231.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 264 }",
        new  TaskDataIns( new GuideTaskData(264, "改进柠檬园采摘至", 90, 30, 4, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                        // fruitTreesID 2 peiyupinzhong is 1050, after 1000 at ID 249.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 265 }",
        new  TaskDataIns( new GuideTaskData(265, "培育桃子园品种达", 1050, 30, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 7 peiyupinzhong is 350, after 300 at ID 247.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 266 }",
        new  TaskDataIns( new GuideTaskData(266, "培育李子园品种达", 350, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 8 peiyupinzhong is 250, after 200 at ID 248.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 267 }",
        new  TaskDataIns( new GuideTaskData(267, "培育橘子园品种达", 250, 100, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 2 caizhai reaches 100, after 90 at ID 239, which ends that
                        // track.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 268 }",
        new  TaskDataIns( new GuideTaskData(268, "改进桃子园采摘至", 100, 30, 2, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                // fruitTreesID 1 peiyupinzhong is 1100, after 1050 at ID 256.
                keyValuePairs.Add($"{TaskType.Guide}-{ 269 }",
        new  TaskDataIns( new GuideTaskData(269, "培育苹果园品种达", 1100, 30, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 9 peiyupinzhong is 100, after 50 at ID 252.
        keyValuePairs.Add($"{TaskType.Guide}-{ 270 }",
        new  TaskDataIns( new GuideTaskData(270, "培育柿子园品种达", 100, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 6 peiyupinzhong is 650, after 600 at ID 253.
                keyValuePairs.Add($"{TaskType.Guide}-{ 271 }",
        new  TaskDataIns( new GuideTaskData(271, "培育石榴园品种达", 650, 30, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 8 caizhai is 20, after 10 at ID 236.
        keyValuePairs.Add($"{TaskType.Guide}-{ 272 }",
        new  TaskDataIns( new GuideTaskData(272, "改进橘子园采摘至", 20, 100, 8, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                        // fruitTreesID 7 caizhai is 40, after 30 at ID 237.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 273 }",
        new  TaskDataIns( new GuideTaskData(273, "改进李子园采摘至", 40, 30, 7, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                        // fruitTreesID 6 caizhai is 70, after 60 at ID 243.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 274 }",
        new  TaskDataIns( new GuideTaskData(274, "改进石榴园采摘至", 70, 30, 6, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                        // chuansongmen reaches 100, after 95 at ID 257. The track keeps going past
                        // 100, to 150 at ID 408.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 275 }",
        new  TaskDataIns( new GuideTaskData(275, "提升传送门等级至", 100, 30, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
                // fruitTreesID 4 peiyupinzhong is 800, after 750 at ID 254.
                keyValuePairs.Add($"{TaskType.Guide}-{ 276 }",
        new  TaskDataIns( new GuideTaskData(276, "培育柠檬园品种达", 800, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 5 caizhai is 90, after 80 at ID 244.
                keyValuePairs.Add($"{TaskType.Guide}-{ 277 }",
        new  TaskDataIns( new GuideTaskData(277, "改进芒果园采摘至", 90, 100, 5, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                        // fruitTreesID 0 peiyupinzhong is 1150, after 1100 at ID 263.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 278 }",
        new  TaskDataIns( new GuideTaskData(278, "培育梨子园品种达", 1150, 30, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 3 peiyupinzhong is 900, after 850 at ID 260.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 279 }",
        new  TaskDataIns( new GuideTaskData(279, "培育杏子园品种达", 900, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 2 peiyupinzhong is 1100, after 1050 at ID 265.
                keyValuePairs.Add($"{TaskType.Guide}-{ 280 }",
        new  TaskDataIns( new GuideTaskData(280, "培育桃子园品种达", 1100, 30, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 5 peiyupinzhong is 750, after 700 at ID 262.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 281 }",
        new  TaskDataIns( new GuideTaskData(281, "培育芒果园品种达", 750, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 3 caizhai reaches 100, after 90 at ID 250, which ends that
                        // track.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 282 }",
        new  TaskDataIns( new GuideTaskData(282, "改进杏子园采摘至", 100, 100, 3, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
           // fruitTreesID 7 peiyupinzhong is 400, after 350 at ID 266.
           keyValuePairs.Add($"{TaskType.Guide}-{ 283 }",
        new  TaskDataIns( new GuideTaskData(283, "培育李子园品种达", 400, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 1 peiyupinzhong is 1150, after 1100 at ID 269.
                keyValuePairs.Add($"{TaskType.Guide}-{ 284 }",
        new  TaskDataIns( new GuideTaskData(284, "培育苹果园品种达", 1150, 30, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
          // fruitTreesID 8 peiyupinzhong is 300, after 250 at ID 267.
          keyValuePairs.Add($"{TaskType.Guide}-{ 285 }",
        new  TaskDataIns( new GuideTaskData(285, "培育橘子园品种达", 300, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 9 peiyupinzhong is 150, after 100 at ID 270.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 286 }",
        new  TaskDataIns( new GuideTaskData(286, "培育柿子园品种达", 150, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 6 peiyupinzhong is 700, after 650 at ID 271.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 287 }",
        new  TaskDataIns( new GuideTaskData(287, "培育石榴园品种达", 700, 100, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // chuansongmen is 105, after 100 at ID 275.
                keyValuePairs.Add($"{TaskType.Guide}-{ 288 }",
        new  TaskDataIns( new GuideTaskData(288, "提升传送门等级至", 105, 30, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
                // fruitTreesID 0 peiyupinzhong is 1200, after 1150 at ID 278.
                keyValuePairs.Add($"{TaskType.Guide}-{ 289 }",
        new  TaskDataIns( new GuideTaskData(289, "培育梨子园品种达", 1200, 30, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 4 peiyupinzhong is 850, after 800 at ID 276.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 290 }",
        new  TaskDataIns( new GuideTaskData(290, "培育柠檬园品种达", 850, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 4 caizhai reaches 100, after 90 at ID 264, which ends that track.
                keyValuePairs.Add($"{TaskType.Guide}-{ 291 }",
        new  TaskDataIns( new GuideTaskData(291, "改进柠檬园采摘至", 100, 30, 4, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
           // fruitTreesID 2 peiyupinzhong is 1150, after 1100 at ID 280.
           keyValuePairs.Add($"{TaskType.Guide}-{ 292 }",
        new  TaskDataIns( new GuideTaskData(292, "培育桃子园品种达", 1150, 100, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 3 peiyupinzhong is 950, after 900 at ID 279.
                keyValuePairs.Add($"{TaskType.Guide}-{ 293 }",
        new  TaskDataIns( new GuideTaskData(293, "培育杏子园品种达", 950, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // This is the first guoshushuliang row for fruitTreesID 8; the count reads 2, 3 (ID
           // 369), 4 (ID 392) and 5 (ID 394).
           keyValuePairs.Add($"{TaskType.Guide}-{ 294 }",
        new  TaskDataIns( new GuideTaskData(294, "橘子园果树数量达", 2, 30, 8, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
           // fruitTreesID 9 caizhai is 20, after 10 at ID 261.
           keyValuePairs.Add($"{TaskType.Guide}-{ 295 }",
        new  TaskDataIns( new GuideTaskData(295, "改进柿子园采摘至", 20, 30, 9, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 5 peiyupinzhong is 800, after 750 at ID 281.
        keyValuePairs.Add($"{TaskType.Guide}-{ 296 }",
        new  TaskDataIns( new GuideTaskData(296, "培育芒果园品种达", 800, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 1 peiyupinzhong is 1200, after 1150 at ID 284.
        keyValuePairs.Add($"{TaskType.Guide}-{ 297 }",
        new  TaskDataIns( new GuideTaskData(297, "培育苹果园品种达", 1200, 100, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 7 guoshushuliang is 4, after 3 at ID 259.
        keyValuePairs.Add($"{TaskType.Guide}-{ 298 }",
        new  TaskDataIns( new GuideTaskData(298, "李子园果树数量达", 4, 30, 7, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 7 peiyupinzhong is 450, after 400 at ID 283.
        keyValuePairs.Add($"{TaskType.Guide}-{ 299 }",
        new  TaskDataIns( new GuideTaskData(299, "培育李子园品种达", 450, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 6 caizhai is 80, after 70 at ID 274.
        keyValuePairs.Add($"{TaskType.Guide}-{ 300 }",
        new  TaskDataIns( new GuideTaskData(300, "改进石榴园采摘至", 80, 30, 6, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 8 peiyupinzhong is 350, after 300 at ID 285.
        keyValuePairs.Add($"{TaskType.Guide}-{ 301 }",
        new  TaskDataIns( new GuideTaskData(301, "培育橘子园品种达", 350, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                                // fruitTreesID 5 caizhai reaches 100, after 90 at ID 277, which
                                // ends that track.
                                keyValuePairs.Add($"{TaskType.Guide}-{ 302 }",
        new  TaskDataIns( new GuideTaskData(302, "改进芒果园采摘至", 100, 100, 5, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                // fruitTreesID 0 peiyupinzhong is 1250, after 1200 at ID 289.
                keyValuePairs.Add($"{TaskType.Guide}-{ 303 }",
        new  TaskDataIns( new GuideTaskData(303, "培育梨子园品种达", 1250, 30, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 9 peiyupinzhong is 200, after 150 at ID 286.
                keyValuePairs.Add($"{TaskType.Guide}-{ 304 }",
        new  TaskDataIns( new GuideTaskData(304, "培育柿子园品种达", 200, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 8 caizhai is 30, after 20 at ID 272.
                keyValuePairs.Add($"{TaskType.Guide}-{ 305 }",
        new  TaskDataIns( new GuideTaskData(305, "改进橘子园采摘至", 30, 30, 8, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                // fruitTreesID 7 caizhai is 50, after 40 at ID 273.
                keyValuePairs.Add($"{TaskType.Guide}-{ 306 }",
        new  TaskDataIns( new GuideTaskData(306, "改进李子园采摘至", 50, 30, 7, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                        // fruitTreesID 2 peiyupinzhong is 1200, after 1150 at ID 292.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 307 }",
        new  TaskDataIns( new GuideTaskData(307, "培育桃子园品种达", 1200, 100, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // chuansongmen is 110, after 105 at ID 288.
        keyValuePairs.Add($"{TaskType.Guide}-{ 308 }",
        new  TaskDataIns( new GuideTaskData(308, "提升传送门等级至", 110, 30, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
                // fruitTreesID 6 peiyupinzhong is 750, after 700 at ID 287.
                keyValuePairs.Add($"{TaskType.Guide}-{ 309 }",
        new  TaskDataIns( new GuideTaskData(309, "培育石榴园品种达", 750, 30, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 4 peiyupinzhong is 900, after 850 at ID 290.
                keyValuePairs.Add($"{TaskType.Guide}-{ 310 }",
        new  TaskDataIns( new GuideTaskData(310, "培育柠檬园品种达", 900, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 3 peiyupinzhong is 1000, after 950 at ID 293.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 311 }",
        new  TaskDataIns( new GuideTaskData(311, "培育杏子园品种达", 1000, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 1 peiyupinzhong is 1250, after 1200 at ID 297.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 312 }",
        new  TaskDataIns( new GuideTaskData(312, "培育苹果园品种达", 1250, 100, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // fruitTreesID 5 peiyupinzhong is 850, after 800 at ID 296.
           keyValuePairs.Add($"{TaskType.Guide}-{ 313 }",
        new  TaskDataIns( new GuideTaskData(313, "培育芒果园品种达", 850, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 7 peiyupinzhong is 500, after 450 at ID 299.
        keyValuePairs.Add($"{TaskType.Guide}-{ 314 }",
        new  TaskDataIns( new GuideTaskData(314, "培育李子园品种达", 500, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 0 peiyupinzhong is 1300, after 1250 at ID 303.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 315 }",
        new  TaskDataIns( new GuideTaskData(315, "培育梨子园品种达", 1300, 30, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 8 peiyupinzhong is 400, after 350 at ID 301.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 316 }",
        new  TaskDataIns( new GuideTaskData(316, "培育橘子园品种达", 400, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
          // fruitTreesID 2 peiyupinzhong is 1250, after 1200 at ID 307.
          keyValuePairs.Add($"{TaskType.Guide}-{ 317 }",
        new  TaskDataIns( new GuideTaskData(317, "培育桃子园品种达", 1250, 100, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 9 peiyupinzhong is 250, after 200 at ID 304.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 318 }",
        new  TaskDataIns( new GuideTaskData(318, "培育柿子园品种达", 250, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
             // chuansongmen is 115, after 110 at ID 308.
             keyValuePairs.Add($"{TaskType.Guide}-{ 319 }",
        new  TaskDataIns( new GuideTaskData(319, "提升传送门等级至", 115, 30, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
                // fruitTreesID 6 peiyupinzhong is 800, after 750 at ID 309.
                keyValuePairs.Add($"{TaskType.Guide}-{ 320 }",
        new  TaskDataIns( new GuideTaskData(320, "培育石榴园品种达", 800, 30, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 4 peiyupinzhong is 950, after 900 at ID 310.
                keyValuePairs.Add($"{TaskType.Guide}-{ 321 }",
        new  TaskDataIns( new GuideTaskData(321, "培育柠檬园品种达", 950, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 3 peiyupinzhong is 1050, after 1000 at ID 311.
                keyValuePairs.Add($"{TaskType.Guide}-{ 322 }",
        new  TaskDataIns( new GuideTaskData(322, "培育杏子园品种达", 1050, 100, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 1 peiyupinzhong is 1300, after 1250 at ID 312.
                keyValuePairs.Add($"{TaskType.Guide}-{ 323 }",
        new  TaskDataIns( new GuideTaskData(323, "培育苹果园品种达", 1300, 30, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // fruitTreesID 9 caizhai is 30, after 20 at ID 295.
           keyValuePairs.Add($"{TaskType.Guide}-{ 324 }",
        new  TaskDataIns( new GuideTaskData(324, "改进柿子园采摘至", 30, 30, 9, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                // fruitTreesID 6 caizhai is 90, after 80 at ID 300.
                keyValuePairs.Add($"{TaskType.Guide}-{ 325 }",
        new  TaskDataIns( new GuideTaskData(325, "改进石榴园采摘至", 90, 30, 6, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                        // fruitTreesID 5 peiyupinzhong is 900, after 850 at ID 313.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 326 }",
        new  TaskDataIns( new GuideTaskData(326, "培育芒果园品种达", 900, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 0 peiyupinzhong is 1350, after 1300 at ID 315.
        keyValuePairs.Add($"{TaskType.Guide}-{ 327 }",
        new  TaskDataIns( new GuideTaskData(327, "培育梨子园品种达", 1350, 100, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 2 peiyupinzhong is 1300, after 1250 at ID 317.
                keyValuePairs.Add($"{TaskType.Guide}-{ 328 }",
        new  TaskDataIns( new GuideTaskData(328, "培育桃子园品种达", 1300, 30, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 7 peiyupinzhong is 550, after 500 at ID 314.
                keyValuePairs.Add($"{TaskType.Guide}-{ 329 }",
        new  TaskDataIns( new GuideTaskData(329, "培育李子园品种达", 550, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 8 peiyupinzhong is 450, after 400 at ID 316.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 330 }",
        new  TaskDataIns( new GuideTaskData(330, "培育橘子园品种达", 450, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
       // fruitTreesID 8 caizhai is 40, after 30 at ID 305.
       keyValuePairs.Add($"{TaskType.Guide}-{ 331 }",
        new  TaskDataIns( new GuideTaskData(331, "改进橘子园采摘至", 40, 30, 8, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                // fruitTreesID 7 guoshushuliang reaches 5, after 4 at ID 298, which ends that
                // track.
                keyValuePairs.Add($"{TaskType.Guide}-{ 332 }",
        new  TaskDataIns( new GuideTaskData(332, "李子园果树数量达", 5, 100, 7, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
                        // fruitTreesID 7 caizhai is 60, after 50 at ID 306.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 333 }",
        new  TaskDataIns( new GuideTaskData(333, "改进李子园采摘至", 60, 30, 7, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
          // chuansongmen is 120, after 115 at ID 319.
          keyValuePairs.Add($"{TaskType.Guide}-{ 334 }",
        new  TaskDataIns( new GuideTaskData(334, "提升传送门等级至", 120, 30, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
                // fruitTreesID 9 peiyupinzhong is 300, after 250 at ID 318.
                keyValuePairs.Add($"{TaskType.Guide}-{ 335 }",
        new  TaskDataIns( new GuideTaskData(335, "培育柿子园品种达", 300, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 1 peiyupinzhong is 1350, after 1300 at ID 323.
                keyValuePairs.Add($"{TaskType.Guide}-{ 336 }",
        new  TaskDataIns( new GuideTaskData(336, "培育苹果园品种达", 1350, 30, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 6 peiyupinzhong is 850, after 800 at ID 320.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 337 }",
        new  TaskDataIns( new GuideTaskData(337, "培育石榴园品种达", 850, 100, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 3 peiyupinzhong is 1100, after 1050 at ID 322.
                keyValuePairs.Add($"{TaskType.Guide}-{ 338 }",
        new  TaskDataIns( new GuideTaskData(338, "培育杏子园品种达", 1100, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 4 peiyupinzhong is 1000, after 950 at ID 321.
                keyValuePairs.Add($"{TaskType.Guide}-{ 339 }",
        new  TaskDataIns( new GuideTaskData(339, "培育柠檬园品种达", 1000, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 0 peiyupinzhong is 1400, after 1350 at ID 327.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 340 }",
        new  TaskDataIns( new GuideTaskData(340, "培育梨子园品种达", 1400, 30, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 2 peiyupinzhong is 1350, after 1300 at ID 328.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 341 }",
        new  TaskDataIns( new GuideTaskData(341, "培育桃子园品种达", 1350, 30, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
          // fruitTreesID 5 peiyupinzhong is 950, after 900 at ID 326.
          keyValuePairs.Add($"{TaskType.Guide}-{ 342 }",
        new  TaskDataIns( new GuideTaskData(342, "培育芒果园品种达", 950, 100, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // This is the first guoshushuliang row for fruitTreesID 9; the count reads 2, 3
                // (ID 377), 4 (ID 403) and 5 (ID 427).
                keyValuePairs.Add($"{TaskType.Guide}-{ 343 }",
        new  TaskDataIns( new GuideTaskData(343, "柿子园果树数量达", 2, 30, 9, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
                // fruitTreesID 7 peiyupinzhong is 600, after 550 at ID 329.
                keyValuePairs.Add($"{TaskType.Guide}-{ 344 }",
        new  TaskDataIns( new GuideTaskData(344, "培育李子园品种达", 600, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 8 peiyupinzhong is 500, after 450 at ID 330.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 345 }",
        new  TaskDataIns( new GuideTaskData(345, "培育橘子园品种达", 500, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 1 peiyupinzhong is 1400, after 1350 at ID 336.
                keyValuePairs.Add($"{TaskType.Guide}-{ 346 }",
        new  TaskDataIns( new GuideTaskData(346, "培育苹果园品种达", 1400, 30, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // chuansongmen is 125, after 120 at ID 334.
                keyValuePairs.Add($"{TaskType.Guide}-{ 347 }",
        new  TaskDataIns( new GuideTaskData(347, "提升传送门等级至", 125, 100, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
           // fruitTreesID 9 peiyupinzhong is 350, after 300 at ID 335.
           keyValuePairs.Add($"{TaskType.Guide}-{ 348 }",
        new  TaskDataIns( new GuideTaskData(348, "培育柿子园品种达", 350, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 6 caizhai reaches 100, after 90 at ID 325, which ends that track.
                keyValuePairs.Add($"{TaskType.Guide}-{ 349 }",
        new  TaskDataIns( new GuideTaskData(349, "改进石榴园采摘至", 100, 30, 6, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                // fruitTreesID 3 peiyupinzhong is 1150, after 1100 at ID 338.
                keyValuePairs.Add($"{TaskType.Guide}-{ 350 }",
        new  TaskDataIns( new GuideTaskData(350, "培育杏子园品种达", 1150, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 6 peiyupinzhong is 900, after 850 at ID 337.
                keyValuePairs.Add($"{TaskType.Guide}-{ 351 }",
        new  TaskDataIns( new GuideTaskData(351, "培育石榴园品种达", 900, 30, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 4 peiyupinzhong is 1050, after 1000 at ID 339.
                keyValuePairs.Add($"{TaskType.Guide}-{ 352 }",
        new  TaskDataIns( new GuideTaskData(352, "培育柠檬园品种达", 1050, 100, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // fruitTreesID 0 peiyupinzhong is 1450, after 1400 at ID 340.
           keyValuePairs.Add($"{TaskType.Guide}-{ 353 }",
        new  TaskDataIns( new GuideTaskData(353, "培育梨子园品种达", 1450, 30, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 9 caizhai is 40, after 30 at ID 324.
                keyValuePairs.Add($"{TaskType.Guide}-{ 354 }",
        new  TaskDataIns( new GuideTaskData(354, "改进柿子园采摘至", 40, 30, 9, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                        // fruitTreesID 2 peiyupinzhong is 1400, after 1350 at ID 341.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 355 }",
        new  TaskDataIns( new GuideTaskData(355, "培育桃子园品种达", 1400, 30, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
          // fruitTreesID 5 peiyupinzhong is 1000, after 950 at ID 342.
          keyValuePairs.Add($"{TaskType.Guide}-{ 356 }",
        new  TaskDataIns( new GuideTaskData(356, "培育芒果园品种达", 1000, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 1 peiyupinzhong is 1450, after 1400 at ID 346.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 357 }",
        new  TaskDataIns( new GuideTaskData(357, "培育苹果园品种达", 1450, 100, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 7 peiyupinzhong is 650, after 600 at ID 344.
                keyValuePairs.Add($"{TaskType.Guide}-{ 358 }",
        new  TaskDataIns( new GuideTaskData(358, "培育李子园品种达", 650, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 8 peiyupinzhong is 550, after 500 at ID 345.
                keyValuePairs.Add($"{TaskType.Guide}-{ 359 }",
        new  TaskDataIns( new GuideTaskData(359, "培育橘子园品种达", 550, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 8 caizhai is 50, after 40 at ID 331.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 360 }",
        new  TaskDataIns( new GuideTaskData(360, "改进橘子园采摘至", 50, 30, 8, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
           // fruitTreesID 7 caizhai is 70, after 60 at ID 333.
           keyValuePairs.Add($"{TaskType.Guide}-{ 361 }",
        new  TaskDataIns( new GuideTaskData(361, "改进李子园采摘至", 70, 30, 7, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // chuansongmen is 130, after 125 at ID 347.
        keyValuePairs.Add($"{TaskType.Guide}-{ 362 }",
        new  TaskDataIns( new GuideTaskData(362, "提升传送门等级至", 130, 100, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
                // fruitTreesID 3 peiyupinzhong is 1200, after 1150 at ID 350.
                keyValuePairs.Add($"{TaskType.Guide}-{ 363 }",
        new  TaskDataIns( new GuideTaskData(363, "培育杏子园品种达", 1200, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 0 peiyupinzhong reaches 1500, after 1450 at ID 353. This is
                        // fruitTreesID 0's last row, and every peiyupinzhong track in the table
                        // ends at 1500.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 364 }",
        new  TaskDataIns( new GuideTaskData(364, "培育梨子园品种达", 1500, 30, 0, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
       // fruitTreesID 9 peiyupinzhong is 400, after 350 at ID 348.
       keyValuePairs.Add($"{TaskType.Guide}-{ 365 }",
        new  TaskDataIns( new GuideTaskData(365, "培育柿子园品种达", 400, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 2 peiyupinzhong is 1450, after 1400 at ID 355.
                keyValuePairs.Add($"{TaskType.Guide}-{ 366 }",
        new  TaskDataIns( new GuideTaskData(366, "培育桃子园品种达", 1450, 30, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 6 peiyupinzhong is 950, after 900 at ID 351.
                keyValuePairs.Add($"{TaskType.Guide}-{ 367 }",
        new  TaskDataIns( new GuideTaskData(367, "培育石榴园品种达", 950, 100, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // fruitTreesID 4 peiyupinzhong is 1100, after 1050 at ID 352.
           keyValuePairs.Add($"{TaskType.Guide}-{ 368 }",
        new  TaskDataIns( new GuideTaskData(368, "培育柠檬园品种达", 1100, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 8 guoshushuliang is 3, after 2 at ID 294.
        keyValuePairs.Add($"{TaskType.Guide}-{ 369 }",
        new  TaskDataIns( new GuideTaskData(369, "橘子园果树数量达", 3, 30, 8, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
        // fruitTreesID 1 peiyupinzhong reaches 1500, after 1450 at ID 357, which ends that track.
        keyValuePairs.Add($"{TaskType.Guide}-{ 370 }",
        new  TaskDataIns( new GuideTaskData(370, "培育苹果园品种达", 1500, 30, 1, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
          // fruitTreesID 5 peiyupinzhong is 1050, after 1000 at ID 356.
          keyValuePairs.Add($"{TaskType.Guide}-{ 371 }",
        new  TaskDataIns( new GuideTaskData(371, "培育芒果园品种达", 1050, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 7 peiyupinzhong is 700, after 650 at ID 358.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 372 }",
        new  TaskDataIns( new GuideTaskData(372, "培育李子园品种达", 700, 100, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 8 peiyupinzhong is 600, after 550 at ID 359.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 373 }",
        new  TaskDataIns( new GuideTaskData(373, "培育橘子园品种达", 600, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
            // chuansongmen is 135, after 130 at ID 362.
            keyValuePairs.Add($"{TaskType.Guide}-{ 374 }",
        new  TaskDataIns( new GuideTaskData(374, "提升传送门等级至", 135, 30, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
                // fruitTreesID 2 peiyupinzhong reaches 1500, after 1450 at ID 366, which ends that
                // track. From here only chuansongmen rows and rows with fruitTreesID 3 to 9
                // remain.
                keyValuePairs.Add($"{TaskType.Guide}-{ 375 }",
        new  TaskDataIns( new GuideTaskData(375, "培育桃子园品种达", 1500, 30, 2, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
       // fruitTreesID 3 peiyupinzhong is 1250, after 1200 at ID 363.
       keyValuePairs.Add($"{TaskType.Guide}-{ 376 }",
        new  TaskDataIns( new GuideTaskData(376, "培育杏子园品种达", 1250, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 9 guoshushuliang is 3, after 2 at ID 343.
                keyValuePairs.Add($"{TaskType.Guide}-{ 377 }",
        new  TaskDataIns( new GuideTaskData(377, "柿子园果树数量达", 3, 100, 9, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
                // fruitTreesID 9 peiyupinzhong is 450, after 400 at ID 365.
                keyValuePairs.Add($"{TaskType.Guide}-{ 378 }",
        new  TaskDataIns( new GuideTaskData(378, "培育柿子园品种达", 450, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 6 peiyupinzhong is 1000, after 950 at ID 367.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 379 }",
        new  TaskDataIns( new GuideTaskData(379, "培育石榴园品种达", 1000, 30, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
             // fruitTreesID 9 caizhai is 50, after 40 at ID 354.
             keyValuePairs.Add($"{TaskType.Guide}-{ 380 }",
        new  TaskDataIns( new GuideTaskData(380, "改进柿子园采摘至", 50, 30, 9, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                // fruitTreesID 4 peiyupinzhong is 1150, after 1100 at ID 368.
                keyValuePairs.Add($"{TaskType.Guide}-{ 381 }",
        new  TaskDataIns( new GuideTaskData(381, "培育柠檬园品种达", 1150, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 5 peiyupinzhong is 1100, after 1050 at ID 371.
                keyValuePairs.Add($"{TaskType.Guide}-{ 382 }",
        new  TaskDataIns( new GuideTaskData(382, "培育芒果园品种达", 1100, 100, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 7 peiyupinzhong is 750, after 700 at ID 372.
                keyValuePairs.Add($"{TaskType.Guide}-{ 383 }",
        new  TaskDataIns( new GuideTaskData(383, "培育李子园品种达", 750, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
          // fruitTreesID 8 caizhai is 60, after 50 at ID 360.
          keyValuePairs.Add($"{TaskType.Guide}-{ 384 }",
        new  TaskDataIns( new GuideTaskData(384, "改进橘子园采摘至", 60, 30, 8, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                        // fruitTreesID 7 caizhai is 80, after 70 at ID 361.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 385 }",
        new  TaskDataIns( new GuideTaskData(385, "改进李子园采摘至", 80, 30, 7, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                        // fruitTreesID 8 peiyupinzhong is 650, after 600 at ID 373.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 386 }",
        new  TaskDataIns( new GuideTaskData(386, "培育橘子园品种达", 650, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // chuansongmen is 140, after 135 at ID 374.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 387 }",
        new  TaskDataIns( new GuideTaskData(387, "提升传送门等级至", 140, 100, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
                // fruitTreesID 3 peiyupinzhong is 1300, after 1250 at ID 376.
                keyValuePairs.Add($"{TaskType.Guide}-{ 388 }",
        new  TaskDataIns( new GuideTaskData(388, "培育杏子园品种达", 1300, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 9 peiyupinzhong is 500, after 450 at ID 378.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 389 }",
        new  TaskDataIns( new GuideTaskData(389, "培育柿子园品种达", 500, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
          // fruitTreesID 6 peiyupinzhong is 1050, after 1000 at ID 379.
          keyValuePairs.Add($"{TaskType.Guide}-{ 390 }",
        new  TaskDataIns( new GuideTaskData(390, "培育石榴园品种达", 1050, 30, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 4 peiyupinzhong is 1200, after 1150 at ID 381.
        keyValuePairs.Add($"{TaskType.Guide}-{ 391 }",
        new  TaskDataIns( new GuideTaskData(391, "培育柠檬园品种达", 1200, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // fruitTreesID 8 guoshushuliang is 4, after 3 at ID 369.
           keyValuePairs.Add($"{TaskType.Guide}-{ 392 }",
        new  TaskDataIns( new GuideTaskData(392, "橘子园果树数量达", 4, 100, 8, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
           // fruitTreesID 5 peiyupinzhong is 1150, after 1100 at ID 382.
           keyValuePairs.Add($"{TaskType.Guide}-{ 393 }",
        new  TaskDataIns( new GuideTaskData(393, "培育芒果园品种达", 1150, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // fruitTreesID 8 guoshushuliang reaches 5 only two IDs after reaching 4 at ID 392,
           // which ends that track.
           keyValuePairs.Add($"{TaskType.Guide}-{ 394 }",
        new  TaskDataIns( new GuideTaskData(394, "橘子园果树数量达", 5, 30, 8, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
           // fruitTreesID 7 peiyupinzhong is 800, after 750 at ID 383.
           keyValuePairs.Add($"{TaskType.Guide}-{ 395 }",
        new  TaskDataIns( new GuideTaskData(395, "培育李子园品种达", 800, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                  // chuansongmen is 145, after 140 at ID 387.
                  keyValuePairs.Add($"{TaskType.Guide}-{ 396 }",
        new  TaskDataIns( new GuideTaskData(396, "提升传送门等级至", 145, 30, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
                // fruitTreesID 3 peiyupinzhong is 1350, after 1300 at ID 388.
                keyValuePairs.Add($"{TaskType.Guide}-{ 397 }",
        new  TaskDataIns( new GuideTaskData(397, "培育杏子园品种达", 1350, 100, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // fruitTreesID 8 peiyupinzhong is 700, after 650 at ID 386.
           keyValuePairs.Add($"{TaskType.Guide}-{ 398 }",
        new  TaskDataIns( new GuideTaskData(398, "培育橘子园品种达", 700, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 9 peiyupinzhong is 550, after 500 at ID 389.
        keyValuePairs.Add($"{TaskType.Guide}-{ 399 }",
        new  TaskDataIns( new GuideTaskData(399, "培育柿子园品种达", 550, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 9 caizhai is 60, after 50 at ID 380.
                keyValuePairs.Add($"{TaskType.Guide}-{ 400 }",
        new  TaskDataIns( new GuideTaskData(400, "改进柿子园采摘至", 60, 30, 9, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
          // fruitTreesID 6 peiyupinzhong is 1100, after 1050 at ID 390.
          keyValuePairs.Add($"{TaskType.Guide}-{ 401 }",
        new  TaskDataIns( new GuideTaskData(401, "培育石榴园品种达", 1100, 30, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 4 peiyupinzhong is 1250, after 1200 at ID 391.
                keyValuePairs.Add($"{TaskType.Guide}-{ 402 }",
        new  TaskDataIns( new GuideTaskData(402, "培育柠檬园品种达", 1250, 100, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 9 guoshushuliang is 4, after 3 at ID 377.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 403 }",
        new  TaskDataIns( new GuideTaskData(403, "柿子园果树数量达", 4, 30, 9, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
                        // fruitTreesID 5 peiyupinzhong is 1200, after 1150 at ID 393.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 404 }",
        new  TaskDataIns( new GuideTaskData(404, "培育芒果园品种达", 1200, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // fruitTreesID 8 caizhai is 70, after 60 at ID 384.
           keyValuePairs.Add($"{TaskType.Guide}-{ 405 }",
        new  TaskDataIns( new GuideTaskData(405, "改进橘子园采摘至", 70, 30, 8, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                // fruitTreesID 7 caizhai is 90, after 80 at ID 385.
                keyValuePairs.Add($"{TaskType.Guide}-{ 406 }",
        new  TaskDataIns( new GuideTaskData(406, "改进李子园采摘至", 90, 30, 7, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                 // fruitTreesID 3 peiyupinzhong is 1400, after 1350 at ID 397.
                 keyValuePairs.Add($"{TaskType.Guide}-{ 407 }",
        new  TaskDataIns( new GuideTaskData(407, "培育杏子园品种达", 1400, 100, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // This is the last chuansongmen row, at 150 after 145 at ID 396; no later row has
                // fruitTreesID -1.
                keyValuePairs.Add($"{TaskType.Guide}-{ 408 }",
        new  TaskDataIns( new GuideTaskData(408, "提升传送门等级至", 150, 30, -1, RewardType.diamond, TaskLabel.chuansongmen,"级",TaskType.Guide) ));
                // fruitTreesID 7 peiyupinzhong is 850, after 800 at ID 395.
                keyValuePairs.Add($"{TaskType.Guide}-{ 409 }",
        new  TaskDataIns( new GuideTaskData(409, "培育李子园品种达", 850, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 8 peiyupinzhong is 750, after 700 at ID 398.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 410 }",
        new  TaskDataIns( new GuideTaskData(410, "培育橘子园品种达", 750, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 9 peiyupinzhong is 600, after 550 at ID 399.
                keyValuePairs.Add($"{TaskType.Guide}-{ 411 }",
        new  TaskDataIns( new GuideTaskData(411, "培育柿子园品种达", 600, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 6 peiyupinzhong is 1150, after 1100 at ID 401.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 412 }",
        new  TaskDataIns( new GuideTaskData(412, "培育石榴园品种达", 1150, 100, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 4 peiyupinzhong is 1300, after 1250 at ID 402.
                keyValuePairs.Add($"{TaskType.Guide}-{ 413 }",
        new  TaskDataIns( new GuideTaskData(413, "培育柠檬园品种达", 1300, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 5 peiyupinzhong is 1250, after 1200 at ID 404.
                keyValuePairs.Add($"{TaskType.Guide}-{ 414 }",
        new  TaskDataIns( new GuideTaskData(414, "培育芒果园品种达", 1250, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 3 peiyupinzhong is 1450, after 1400 at ID 407.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 415 }",
        new  TaskDataIns( new GuideTaskData(415, "培育杏子园品种达", 1450, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
          // fruitTreesID 7 peiyupinzhong is 900, after 850 at ID 409.
          keyValuePairs.Add($"{TaskType.Guide}-{ 416 }",
        new  TaskDataIns( new GuideTaskData(416, "培育李子园品种达", 900, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 8 peiyupinzhong is 800, after 750 at ID 410.
        keyValuePairs.Add($"{TaskType.Guide}-{ 417 }",
        new  TaskDataIns( new GuideTaskData(417, "培育橘子园品种达", 800, 100, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // fruitTreesID 9 caizhai is 70, after 60 at ID 400.
           keyValuePairs.Add($"{TaskType.Guide}-{ 418 }",
        new  TaskDataIns( new GuideTaskData(418, "改进柿子园采摘至", 70, 30, 9, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
        // fruitTreesID 9 peiyupinzhong is 650, after 600 at ID 411.
        keyValuePairs.Add($"{TaskType.Guide}-{ 419 }",
        new  TaskDataIns( new GuideTaskData(419, "培育柿子园品种达", 650, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 6 peiyupinzhong is 1200, after 1150 at ID 412.
                keyValuePairs.Add($"{TaskType.Guide}-{ 420 }",
        new  TaskDataIns( new GuideTaskData(420, "培育石榴园品种达", 1200, 30, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 4 peiyupinzhong is 1350, after 1300 at ID 413.
                keyValuePairs.Add($"{TaskType.Guide}-{ 421 }",
        new  TaskDataIns( new GuideTaskData(421, "培育柠檬园品种达", 1350, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 5 peiyupinzhong is 1300, after 1250 at ID 414.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 422 }",
        new  TaskDataIns( new GuideTaskData(422, "培育芒果园品种达", 1300, 100, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 3 peiyupinzhong reaches 1500, after 1450 at ID 415;
                        // fruitTreesID 3 has no later row.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 423 }",
        new  TaskDataIns( new GuideTaskData(423, "培育杏子园品种达", 1500, 30, 3, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 8 caizhai is 80, after 70 at ID 405.
                keyValuePairs.Add($"{TaskType.Guide}-{ 424 }",
        new  TaskDataIns( new GuideTaskData(424, "改进橘子园采摘至", 80, 30, 8, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                // fruitTreesID 7 caizhai reaches 100, after 90 at ID 406, which ends that track.
                keyValuePairs.Add($"{TaskType.Guide}-{ 425 }",
        new  TaskDataIns( new GuideTaskData(425, "改进李子园采摘至", 100, 30, 7, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                        // fruitTreesID 7 peiyupinzhong is 950, after 900 at ID 416.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 426 }",
        new  TaskDataIns( new GuideTaskData(426, "培育李子园品种达", 950, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
       // fruitTreesID 9 guoshushuliang reaches 5, after 4 at ID 403. After this row, every
       // remaining row is caizhai or peiyupinzhong.
       keyValuePairs.Add($"{TaskType.Guide}-{ 427 }",
        new  TaskDataIns( new GuideTaskData(427, "柿子园果树数量达", 5, 100, 9, RewardType.diamond, TaskLabel.guoshushuliang,"棵",TaskType.Guide) ));
          // fruitTreesID 8 peiyupinzhong is 850, after 800 at ID 417.
          keyValuePairs.Add($"{TaskType.Guide}-{ 428 }",
        new  TaskDataIns( new GuideTaskData(428, "培育橘子园品种达", 850, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 9 peiyupinzhong is 700, after 650 at ID 419.
        keyValuePairs.Add($"{TaskType.Guide}-{ 429 }",
        new  TaskDataIns( new GuideTaskData(429, "培育柿子园品种达", 700, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 6 peiyupinzhong is 1250, after 1200 at ID 420.
                keyValuePairs.Add($"{TaskType.Guide}-{ 430 }",
        new  TaskDataIns( new GuideTaskData(430, "培育石榴园品种达", 1250, 30, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 4 peiyupinzhong is 1400, after 1350 at ID 421.
                keyValuePairs.Add($"{TaskType.Guide}-{ 431 }",
        new  TaskDataIns( new GuideTaskData(431, "培育柠檬园品种达", 1400, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 5 peiyupinzhong is 1350, after 1300 at ID 422.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 432 }",
        new  TaskDataIns( new GuideTaskData(432, "培育芒果园品种达", 1350, 100, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 7 peiyupinzhong is 1000, after 950 at ID 426.
                keyValuePairs.Add($"{TaskType.Guide}-{ 433 }",
        new  TaskDataIns( new GuideTaskData(433, "培育李子园品种达", 1000, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 8 peiyupinzhong is 900, after 850 at ID 428.
                keyValuePairs.Add($"{TaskType.Guide}-{ 434 }",
        new  TaskDataIns( new GuideTaskData(434, "培育橘子园品种达", 900, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 9 caizhai is 80, after 70 at ID 418.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 435 }",
        new  TaskDataIns( new GuideTaskData(435, "改进柿子园采摘至", 80, 30, 9, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
          // fruitTreesID 9 peiyupinzhong is 750, after 700 at ID 429.
          keyValuePairs.Add($"{TaskType.Guide}-{ 436 }",
        new  TaskDataIns( new GuideTaskData(436, "培育柿子园品种达", 750, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 6 peiyupinzhong is 1300, after 1250 at ID 430.
        keyValuePairs.Add($"{TaskType.Guide}-{ 437 }",
        new  TaskDataIns( new GuideTaskData(437, "培育石榴园品种达", 1300, 100, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 4 peiyupinzhong is 1450, after 1400 at ID 431.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 438 }",
        new  TaskDataIns( new GuideTaskData(438, "培育柠檬园品种达", 1450, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
          // fruitTreesID 5 peiyupinzhong is 1400, after 1350 at ID 432.
          keyValuePairs.Add($"{TaskType.Guide}-{ 439 }",
        new  TaskDataIns( new GuideTaskData(439, "培育芒果园品种达", 1400, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 8 caizhai is 90, after 80 at ID 424.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 440 }",
        new  TaskDataIns( new GuideTaskData(440, "改进橘子园采摘至", 90, 30, 8, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                        // fruitTreesID 7 peiyupinzhong is 1050, after 1000 at ID 433.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 441 }",
        new  TaskDataIns( new GuideTaskData(441, "培育李子园品种达", 1050, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // fruitTreesID 8 peiyupinzhong is 950, after 900 at ID 434.
           keyValuePairs.Add($"{TaskType.Guide}-{ 442 }",
        new  TaskDataIns( new GuideTaskData(442, "培育橘子园品种达", 950, 100, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 9 peiyupinzhong is 800, after 750 at ID 436.
                keyValuePairs.Add($"{TaskType.Guide}-{ 443 }",
        new  TaskDataIns( new GuideTaskData(443, "培育柿子园品种达", 800, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 6 peiyupinzhong is 1350, after 1300 at ID 437.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 444 }",
        new  TaskDataIns( new GuideTaskData(444, "培育石榴园品种达", 1350, 30, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 4 peiyupinzhong reaches 1500, after 1450 at ID 438; fruitTreesID 4
                // has no later row.
                keyValuePairs.Add($"{TaskType.Guide}-{ 445 }",
        new  TaskDataIns( new GuideTaskData(445, "培育柠檬园品种达", 1500, 30, 4, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 5 peiyupinzhong is 1450, after 1400 at ID 439.
        keyValuePairs.Add($"{TaskType.Guide}-{ 446 }",
        new  TaskDataIns( new GuideTaskData(446, "培育芒果园品种达", 1450, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 7 peiyupinzhong is 1100, after 1050 at ID 441.
                keyValuePairs.Add($"{TaskType.Guide}-{ 447 }",
        new  TaskDataIns( new GuideTaskData(447, "培育李子园品种达", 1100, 100, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // fruitTreesID 9 caizhai is 90, after 80 at ID 435.
           keyValuePairs.Add($"{TaskType.Guide}-{ 448 }",
        new  TaskDataIns( new GuideTaskData(448, "改进柿子园采摘至", 90, 30, 9, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
                // fruitTreesID 8 peiyupinzhong is 1000, after 950 at ID 442.
                keyValuePairs.Add($"{TaskType.Guide}-{ 449 }",
        new  TaskDataIns( new GuideTaskData(449, "培育橘子园品种达", 1000, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 9 peiyupinzhong is 850, after 800 at ID 443.
                keyValuePairs.Add($"{TaskType.Guide}-{ 450 }",
        new  TaskDataIns( new GuideTaskData(450, "培育柿子园品种达", 850, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 6 peiyupinzhong is 1400, after 1350 at ID 444.
                keyValuePairs.Add($"{TaskType.Guide}-{ 451 }",
        new  TaskDataIns( new GuideTaskData(451, "培育石榴园品种达", 1400, 30, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 8 caizhai reaches 100, after 90 at ID 440, which ends that
                        // track.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 452 }",
        new  TaskDataIns( new GuideTaskData(452, "改进橘子园采摘至", 100, 100, 8, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
          // fruitTreesID 5 peiyupinzhong reaches 1500, after 1450 at ID 446; fruitTreesID 5 has no
          // later row.
          keyValuePairs.Add($"{TaskType.Guide}-{ 453 }",
        new  TaskDataIns( new GuideTaskData(453, "培育芒果园品种达", 1500, 30, 5, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 7 peiyupinzhong is 1150, after 1100 at ID 447.
                keyValuePairs.Add($"{TaskType.Guide}-{ 454 }",
        new  TaskDataIns( new GuideTaskData(454, "培育李子园品种达", 1150, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 8 peiyupinzhong is 1050, after 1000 at ID 449.
                keyValuePairs.Add($"{TaskType.Guide}-{ 455 }",
        new  TaskDataIns( new GuideTaskData(455, "培育橘子园品种达", 1050, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 9 peiyupinzhong is 900, after 850 at ID 450.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 456 }",
        new  TaskDataIns( new GuideTaskData(456, "培育柿子园品种达", 900, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
          // fruitTreesID 6 peiyupinzhong is 1450, after 1400 at ID 451.
          keyValuePairs.Add($"{TaskType.Guide}-{ 457 }",
        new  TaskDataIns( new GuideTaskData(457, "培育石榴园品种达", 1450, 100, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 9 caizhai reaches 100, after 90 at ID 448. This is the last
                        // caizhai row, and the rest of the table is peiyupinzhong only.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 458 }",
        new  TaskDataIns( new GuideTaskData(458, "改进柿子园采摘至", 100, 30, 9, RewardType.diamond, TaskLabel.caizhai,"级",TaskType.Guide) ));
          // fruitTreesID 7 peiyupinzhong is 1200, after 1150 at ID 454.
          keyValuePairs.Add($"{TaskType.Guide}-{ 459 }",
        new  TaskDataIns( new GuideTaskData(459, "培育李子园品种达", 1200, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 8 peiyupinzhong is 1100, after 1050 at ID 455.
                keyValuePairs.Add($"{TaskType.Guide}-{ 460 }",
        new  TaskDataIns( new GuideTaskData(460, "培育橘子园品种达", 1100, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 9 peiyupinzhong is 950, after 900 at ID 456.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 461 }",
        new  TaskDataIns( new GuideTaskData(461, "培育柿子园品种达", 950, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 6 peiyupinzhong reaches 1500, after 1450 at ID 457. From here only
                // fruitTreesID 7, 8 and 9 remain, mostly taking turns.
                keyValuePairs.Add($"{TaskType.Guide}-{ 462 }",
        new  TaskDataIns( new GuideTaskData(462, "培育石榴园品种达", 1500, 100, 6, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 7 peiyupinzhong is 1250, after 1200 at ID 459.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 463 }",
        new  TaskDataIns( new GuideTaskData(463, "培育李子园品种达", 1250, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 8 peiyupinzhong is 1150, after 1100 at ID 460.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 464 }",
        new  TaskDataIns( new GuideTaskData(464, "培育橘子园品种达", 1150, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 9 peiyupinzhong is 1000, after 950 at ID 461.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 465 }",
        new  TaskDataIns( new GuideTaskData(465, "培育柿子园品种达", 1000, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 7 peiyupinzhong is 1300, after 1250 at ID 463.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 466 }",
        new  TaskDataIns( new GuideTaskData(466, "培育李子园品种达", 1300, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // fruitTreesID 8 peiyupinzhong is 1200, after 1150 at ID 464.
           keyValuePairs.Add($"{TaskType.Guide}-{ 467 }",
        new  TaskDataIns( new GuideTaskData(467, "培育橘子园品种达", 1200, 100, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 9 peiyupinzhong is 1050, after 1000 at ID 465.
                keyValuePairs.Add($"{TaskType.Guide}-{ 468 }",
        new  TaskDataIns( new GuideTaskData(468, "培育柿子园品种达", 1050, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 7 peiyupinzhong is 1350, after 1300 at ID 466.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 469 }",
        new  TaskDataIns( new GuideTaskData(469, "培育李子园品种达", 1350, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
        // fruitTreesID 8 peiyupinzhong is 1250, after 1200 at ID 467.
        keyValuePairs.Add($"{TaskType.Guide}-{ 470 }",
        new  TaskDataIns( new GuideTaskData(470, "培育橘子园品种达", 1250, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // fruitTreesID 9 peiyupinzhong is 1100, after 1050 at ID 468.
           keyValuePairs.Add($"{TaskType.Guide}-{ 471 }",
        new  TaskDataIns( new GuideTaskData(471, "培育柿子园品种达", 1100, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // fruitTreesID 7 peiyupinzhong is 1400, after 1350 at ID 469.
           keyValuePairs.Add($"{TaskType.Guide}-{ 472 }",
        new  TaskDataIns( new GuideTaskData(472, "培育李子园品种达", 1400, 100, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // fruitTreesID 8 peiyupinzhong is 1300, after 1250 at ID 470.
           keyValuePairs.Add($"{TaskType.Guide}-{ 473 }",
        new  TaskDataIns( new GuideTaskData(473, "培育橘子园品种达", 1300, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 9 peiyupinzhong is 1150, after 1100 at ID 471.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 474 }",
        new  TaskDataIns( new GuideTaskData(474, "培育柿子园品种达", 1150, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 7 peiyupinzhong is 1450, after 1400 at ID 472.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 475 }",
        new  TaskDataIns( new GuideTaskData(475, "培育李子园品种达", 1450, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 8 peiyupinzhong is 1350, after 1300 at ID 473.
                keyValuePairs.Add($"{TaskType.Guide}-{ 476 }",
        new  TaskDataIns( new GuideTaskData(476, "培育橘子园品种达", 1350, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
          // fruitTreesID 9 peiyupinzhong is 1200, after 1150 at ID 474.
          keyValuePairs.Add($"{TaskType.Guide}-{ 477 }",
        new  TaskDataIns( new GuideTaskData(477, "培育柿子园品种达", 1200, 100, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
          // fruitTreesID 7 peiyupinzhong reaches 1500, after 1450 at ID 475; fruitTreesID 7 has no
          // later row.
          keyValuePairs.Add($"{TaskType.Guide}-{ 478 }",
        new  TaskDataIns( new GuideTaskData(478, "培育李子园品种达", 1500, 30, 7, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // fruitTreesID 8 peiyupinzhong is 1400, after 1350 at ID 476.
           keyValuePairs.Add($"{TaskType.Guide}-{ 479 }",
        new  TaskDataIns( new GuideTaskData(479, "培育橘子园品种达", 1400, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // fruitTreesID 9 peiyupinzhong is 1250, after 1200 at ID 477.
           keyValuePairs.Add($"{TaskType.Guide}-{ 480 }",
        new  TaskDataIns( new GuideTaskData(480, "培育柿子园品种达", 1250, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // fruitTreesID 8 peiyupinzhong is 1450, after 1400 at ID 479.
           keyValuePairs.Add($"{TaskType.Guide}-{ 481 }",
        new  TaskDataIns( new GuideTaskData(481, "培育橘子园品种达", 1450, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
           // fruitTreesID 9 peiyupinzhong is 1300, after 1250 at ID 480.
           keyValuePairs.Add($"{TaskType.Guide}-{ 482 }",
        new  TaskDataIns( new GuideTaskData(482, "培育柿子园品种达", 1300, 100, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 8 peiyupinzhong reaches 1500, after 1450 at ID 481. From
                        // here every row is fruitTreesID 9.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 483 }",
        new  TaskDataIns( new GuideTaskData(483, "培育橘子园品种达", 1500, 30, 8, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 9 peiyupinzhong is 1350, after 1300 at ID 482.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 484 }",
        new  TaskDataIns( new GuideTaskData(484, "培育柿子园品种达", 1350, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // fruitTreesID 9 peiyupinzhong is 1400, after 1350 at ID 484. It is the
                        // first of three back-to-back rows that finish that track.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 485 }",
        new  TaskDataIns( new GuideTaskData(485, "培育柿子园品种达", 1400, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                // fruitTreesID 9 peiyupinzhong is 1450, after 1400 at ID 485.
                keyValuePairs.Add($"{TaskType.Guide}-{ 486 }",
        new  TaskDataIns( new GuideTaskData(486, "培育柿子园品种达", 1450, 30, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));
                        // In this last row, fruitTreesID 9 peiyupinzhong reaches 1500. Key numbers
                        // and TaskIDs run from 0 to 487 with no gaps, 488 rows in all. A row
                        // appended after this one would need ID 488 in both the key and the
                        // constructor, because the number is written twice and nothing checks that
                        // the two match.
                        keyValuePairs.Add($"{TaskType.Guide}-{ 487 }",
        new  TaskDataIns( new GuideTaskData(487, "培育柿子园品种达", 1500, 100, 9, RewardType.diamond, TaskLabel.peiyupinzhong,"次",TaskType.Guide) ));


    }
}
