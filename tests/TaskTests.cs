/*
 * Checks task progress and rewards. Daily, achievement, guide, ten-day and seven-day tasks are
 * advanced through DataManager's Comp methods, their rows are clicked, and gold, diamonds, red
 * envelopes and saved state are checked. Tests that need a restart boot twice on the same prefs
 * file, one of them moving stored dates back a day in between. Click runs one Engine.Frame after
 * each click so the row's refresh shows in the next assertion.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class TaskTests
{
    static DataManager Data => GameManager.Instance.dataManager;

    static Transform Panel(string name) => Engine.FindPath("Canvas/ShowRoot/" + name).transform;

    static string Txt(Transform t, string path) => t.Find(path).GetComponent<Text>().text;

    static bool Shown(Transform t, string path) => t.Find(path).gameObject.activeInHierarchy;

    static void Click(Transform t, string path)
    {
        EventSystem.Click(t.Find(path).gameObject);
        Engine.Frame();
    }


    [Fact]
    public void SoldFruitCompletesTheDailyTaskAndItsClaimPaysOnce()
    {
        World.Boot();
        // 100 sales meet the target of row 3; claiming its 20.0a raises gold from 1.0a to 21.0a.
        for (int i = 0; i < 100; i++) Data.CompDailyTask(TaskLabel.SellFruit);

        Host.Click("Canvas/ShowRoot/Panel_main/Btn_renwu");
        var row = Panel("Panel_renwu").Find("dailyTaskConnt/Parent").GetChild(3);
        Assert.Equal("售出100份水果", Txt(row, "TipDec"));
        Assert.Equal("+20.0a", Txt(row, "Gold/Addicon_res"));
        Assert.True(Shown(row, "but_lingqu"));

        Click(row, "but_lingqu");
        Assert.Equal("21.0a", Data.getGold());
        Assert.False(Shown(row, "but_lingqu"));
        Assert.True(Shown(row, "but_View"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void AchievementClaimRaisesLevelAndTargetAsARestartReadsThem()
    {
        string file = Path.GetTempFileName();
        // Both boots share this prefs file, which starts as an empty JSON object.
        File.WriteAllText(file, "{}");
        World.Boot(file);
        Data.CompAchievementTask(TaskLabel.shengjizhuangshi);
        Data.CompAchievementTask(TaskLabel.shengjizhuangshi);
        Host.Click("Canvas/ShowRoot/Panel_main/Btn_renwu");
        Host.Click("Canvas/ShowRoot/Panel_renwu/achievementTaskBtn");
        var row = Panel("Panel_renwu").Find("achievementTaskConnt/Parent").GetChild(3);

        // Level 2 asks for 2, which the count already meets.
        Click(row, "but_lingqu");
        // The first claim raised the target to 2, and the claim button stays because two upgrades
        // are counted.
        Assert.Equal("累计解锁或升级2次装饰", Txt(row, "TipDec"));
        Assert.True(Shown(row, "but_lingqu"));

        Click(row, "but_lingqu");
        Assert.Equal("累计解锁或升级3次装饰", Txt(row, "TipDec"));
        // The second claim raises the target to 3, beyond the count, so the row shows but_jinxing.
        Assert.True(Shown(row, "but_jinxing"));

        World.Boot(file);
        File.Delete(file);
        var reread = Data.DicAchievementTaskData["AchievementTask-3"];
        Assert.Equal(3, reread.data.MaxCompNum);
        Assert.False(reread.isComplete);
    }

    [Theory]
    [InlineData(0, 2, "Rew", "6.0a", "1000")]
    [InlineData(0, 2, "RewOF", "11.0a", "1000")]
    [InlineData(35, 25, "Rew", "1.0a", "1030")]
    public void GuideTaskClaimPaysAndMovesOn(int guideId, int portalUps, string button, string gold, string diamonds)
    {
        World.Boot();
        // The guide id is set before the upgrades so they count toward that guide's target, shown
        // as (n/n).
        PlayerPrefs.SetInt(Panel_fazhan.GuideTaskId_Key, guideId);
        for (int i = 0; i < portalUps; i++) GameManager.Instance.buildingManager.portalBuildingLvUp(true);
        var main = Panel("Panel_main");
        Assert.EndsWith($"({portalUps}/{portalUps})", Txt(main, "Slider_btn/sliderTxt"));

        Host.Click("Canvas/ShowRoot/Panel_main/Slider_btn");
        Assert.True(Shown(Panel("Panel_fazhan"), "Rew"));
        // Guide 0 pays from 1.0a up to 6.0a with Rew and 11.0a with RewOF; guide 35 pays 30
        // diamonds and no gold.
        Host.Click("Canvas/ShowRoot/Panel_fazhan/" + button);

        Assert.Null(Engine.FindPath("Canvas/ShowRoot/Panel_fazhan"));
        Assert.Equal(guideId + 1, PlayerPrefs.GetInt(Panel_fazhan.GuideTaskId_Key));
        Assert.StartsWith(Data.DicGuideTaskData[$"Guide-{guideId + 1}"].data.TaskDescription, Txt(main, "Slider_btn/sliderTxt"));
        Assert.Equal(gold, Txt(main, "imageIocn_Gold/GoldNumTxt"));
        Assert.Equal(diamonds, Txt(main, "imageIocn_diamond/Txt_zuanshi"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheLastGuideTaskPaysOnceAndThePanelStillOpens()
    {
        World.Boot();
        PlayerPrefs.SetInt(Panel_fazhan.GuideTaskId_Key, 487);
        for (int i = 0; i < 1500; i++) Data.CompGuideTask(TaskLabel.peiyupinzhong, 9);
        Host.Click("Canvas/ShowRoot/Panel_main/Slider_btn");
        Host.Click("Canvas/ShowRoot/Panel_fazhan/Rew");

        Assert.Null(Engine.FindPath("Canvas/ShowRoot/Panel_fazhan"));
        // Diamonds go from 1000 to 1100, so the claim paid 100.
        Assert.Equal("1100", Txt(Panel("Panel_main"), "imageIocn_diamond/Txt_zuanshi"));
        Host.Click("Canvas/ShowRoot/Panel_main/Slider_btn");
        // Reopening shows no Rew, so the reward can't be claimed twice, yet the panel still opens.
        Assert.False(Shown(Panel("Panel_fazhan"), "Rew"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TenDayEventShowsFourTasksADayAndADayClickKeepsOneClaim()
    {
        World.Boot();
        for (int i = 0; i < 10; i++) Data.CompTenDaysTask(TaskLabel.upgradeOrUnlockFruitTrees);
        Host.Click("Canvas/ShowRoot/Panel_main/Btn_10tianrenwu");
        Engine.Run(0.1f);
        var panel = Panel("Panel_shitixian");
        Assert.StartsWith("活动倒计时9天23小时", Txt(panel, "EventCountdown"));

        // Day 3 holds tasks 8 to 11; a second click on it binds its rows again.
        var day3 = panel.Find("ParentTransDays").GetChild(2);
        Click(day3, "button");
        Click(day3, "button");
        var row = panel.Find("Parent").GetChild(0);
        Assert.Equal("累计升级或解锁10次果树", Txt(row, "TipDec"));
        // Row 3 is task 11, the last of day 3, whose tasks run from (3 − 1) × 4 = 8 to 11.
        Assert.Equal("完成奇遇任务3次", Txt(panel.Find("Parent").GetChild(3), "TipDec"));

        Click(row, "but_lingqu");
        // The claim pays 10000 into redEnvelopeNum.
        Assert.Equal(10000, Data.redEnvelopeNum);
        Assert.True(Shown(row, "but_View"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void AfterTheTenthDayTheEventPanelOpensOnTheLastDay()
    {
        World.Boot();
        // Day 12 is past the ten days, so the panel opens on day 10, whose first task is (10 − 1)
        // × 4 = 36.
        Data.GameTimeNum = 12;
        Host.Click("Canvas/ShowRoot/Panel_main/Btn_10tianrenwu");
        var row = Panel("Panel_shitixian").Find("Parent").GetChild(0);
        Assert.Same(Data.DicTenDaysTaskData["TenDaysTask-36"], row.GetComponent<Panel_shitixianUnit>().dataIns);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ASevenDayTaskKeepsItsOwnProgressBesideTheTenDayTaskWithItsId()
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, "{}");
        World.Boot(file);
        for (int i = 0; i < 100; i++) Data.CompTenDaysTask(TaskLabel.SellFruit);
        // Claiming ten-day task 4 must leave seven-day task 4 untouched, which the restart checks.
        Data.DicTenDaysTaskData["TenDaysTask-4"].GetRewards(Panel("Panel_main"));

        World.Boot(file);
        File.Delete(file);
        Assert.True(Data.DicTenDaysTaskData["TenDaysTask-4"].isReceive);
        Assert.Equal(0, Data.DicSevenDaysTaskData["SevenDaysTask-4"].CurCompNum);
        Assert.False(Data.DicSevenDaysTaskData["SevenDaysTask-4"].isReceive);
    }

    [Fact]
    public void OnTheSecondDayDailyTasksResetAndThatDaysCashOutIsClaimed()
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, "{}");
        World.Boot(file);
        for (int i = 0; i < 100; i++) Data.CompDailyTask(TaskLabel.SellFruit);
        // Moving the three saved dates back a day makes the next boot fall on a new day.
        foreach (var key in new[] { DataManager.GameTime_Key, DataManager.DailyTask_Key, DataManager.EventCountdownMaxDays_key })
            PlayerPrefs.SetString(key, DateTime.Parse(PlayerPrefs.GetString(key)).AddDays(-1).ToString());

        World.Boot(file);
        File.Delete(file);
        // GameTimeNum reads 1 on the day shown as 2, and daily progress is reset.
        Assert.Equal(1, Data.GameTimeNum);
        Assert.Equal(0, Data.DicDailyTaskData["DailyTask-3"].CurCompNum);
        for (int i = 0; i < 200; i++) Data.CompSevenDaysTask(TaskLabel.SellFruit);
        // Day 2 sales leave seven-day task 0, the past day's task, at 0.
        Assert.Equal(0, Data.DicSevenDaysTaskData["SevenDaysTask-0"].CurCompNum);

        Host.Click("Canvas/ShowRoot/Panel_main/Btn_7tianrenwu");
        var cells = Panel("Panel_qitixian").Find("Parent");
        Assert.True(Shown(cells.GetChild(0), "img_guoqi"));
        Assert.True(Shown(cells.GetChild(2), "img_mingriqu"));
        var today = cells.GetChild(1);
        Assert.Equal("2", Txt(today, "dayt/dayTxt"));
        // Claiming today's cash-out raises the red envelope count from 0 to 4000 and shows
        // but_HaveReceive.
        Click(today, "but_tixianRes");

        Assert.Equal("4000", Txt(Panel("Panel_main"), "imageIocn_redEnvelope/Txt_redEnvelope"));
        Assert.True(Shown(today, "but_HaveReceive"));
        Assert.Empty(Engine.Errors);
    }
}
