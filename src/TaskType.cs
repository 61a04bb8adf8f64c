/// <summary>
/// Five kinds of player task; members keep default values zero through four, so reordering changes
/// stored numbers.
/// </summary>
public enum TaskType
{
    Guide,//教学任务
    DailyTask,//日常任务
    AchievementTask,  //成就任务
    SevenDaysTask,//七日查看任务
    TenDaysTask,//十日签到任务
}
