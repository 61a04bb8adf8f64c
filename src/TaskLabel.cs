/// <summary>
/// What a task counts; the names go into PlayerPrefs keys, so they keep their spelling.
/// </summary>
public enum TaskLabel
{
    peiyupinzhong,//培育品种
    caizhai,//改良采摘
    guoshushuliang,//果树数量
    chuansongmen,//传送门等级
    jiesuoguoyuan,//解锁果园
    SellFruit,//卖出水果
    upgradeOrUnlockFruitTrees,//升级或解锁果树
    CumulativeVideoW,//累计看视频
    shengjizhuangshi,//升级装饰
    qiyurenwu,//奇遇任务
    youjian,//邮件礼包
    lixian,//离线收益
    cumSellFruit,//累计卖出水果
    choujiang,//抽奖
    video,//看视频
    CompAllDayTask,//完成全部日常任务
}
