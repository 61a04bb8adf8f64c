/*
 * Checks gold and diamond flows end to end: timed gifts, fast picking, red envelopes and offline
 * earnings through the UI, and the gold string arithmetic on its own. Gold is kept as "NXU", a
 * number N at unit U, where each unit is 1000 of the one below; unit 0 shows no letter, unit 1
 * shows "a", unit 2 "b". World.Reset is enough for the arithmetic tests, which use no panels.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MoneyTests
{
    static string Txt(string path) { return Engine.FindPath("Canvas/ShowRoot/" + path).GetComponent<Text>().text; }

    static DataManager Data { get { return GameManager.Instance.dataManager; } }

    [Fact]
    public void GiftPopsAndPaysOnlyOnReceive()
    {
        World.Boot();
        Engine.Run(10);
        Host.Click("Canvas/ShowRoot/Panel_main/Btn_zuanshijiangli");
        // The gift panel shows a random reward from 15 to 39 diamonds.
        int reward = int.Parse(Txt("Panel_liwu/liwu1/Img_coin/Txt_jinbi"));
        Assert.InRange(reward, 15, 39);
        Host.Click("Canvas/ShowRoot/Panel_liwu/CloseB");
        // Closing pays nothing, so the starting 1000 diamonds stay.
        Assert.Equal("1000", Txt("Panel_main/imageIocn_diamond/Txt_zuanshi"));

        // The next gift is fast picking.
        Engine.Run(50);
        Host.Click("Canvas/ShowRoot/Panel_main/Btn_kuaisucaizhai");
        Assert.Equal("快速采摘180秒", Txt("Panel_liwu/liwu3/Img_coin/Txt_jinbi"));
        Host.Click("Canvas/ShowRoot/Panel_liwu/receiveB");
        // 179 is allowed because some time may already have counted down when this is read.
        Assert.InRange(Data.AcceleratePickingTime, 179, 180);
        Assert.Equal(1, Data.DicDailyTaskData.Values.Single(t => t.data.taskLabel == TaskLabel.youjian).CurCompNum);
        // The panel may be gone or only hidden; both pass.
        Assert.False(Engine.FindPath("Canvas/ShowRoot/Panel_liwu")?.activeInHierarchy ?? false);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void WithTheDiamondGiftLeftUpTheCombinedGiftSkipsAPop()
    {
        World.Boot();
        // After two gifts closed unclaimed, the button stays hidden for one 50-second wait and is
        // back after the next.
        Engine.Run(60);
        for (int i = 0; i < 2; i++)
        {
            Host.Click("Canvas/ShowRoot/Panel_main/Btn_kuaisucaizhai");
            Host.Click("Canvas/ShowRoot/Panel_liwu/CloseB");
            Engine.Run(50);
        }
        Assert.False(Engine.FindPath("Canvas/ShowRoot/Panel_main/Btn_kuaisucaizhai").activeSelf);
        Engine.Run(50);
        Assert.True(Engine.FindPath("Canvas/ShowRoot/Panel_main/Btn_kuaisucaizhai").activeSelf);
    }

    [Fact]
    public void FastPickingCountsDownOnTheMainScreen()
    {
        World.Boot();
        Data.OpenAcceleratePicking(120);
        Engine.Run(0.5f);
        // 119.5 seconds left show as 00:01:59, whole seconds rounded down.
        Assert.Equal("00:01:59", Txt("Panel_main/TimerBox/X/Btn_Timetxt"));
        // While fast picking runs, orchard 0 reports 500 from getCzTimeWvF.
        Assert.Equal(500f, GameManager.Instance.buildingManager.DicTionOrchard[0].getCzTimeWvF());
        Engine.Run(120);
        Assert.False(Engine.FindPath("Canvas/ShowRoot/Panel_main/TimerBox").activeSelf);
    }

    [Fact]
    public void RedEnvelopesCountAndFlyToTheirCounter()
    {
        World.Boot();
        var from = Engine.FindPath("Canvas/ShowRoot/Panel_main/Btn_renwu").transform;
        // The count rises at once, while the icons fly from the task button over the next seconds.
        Data.AddredEnvelopeNum(3, from);
        Assert.Equal("3", Txt("Panel_main/imageIocn_redEnvelope/Txt_redEnvelope"));
        Engine.Run(0.9f);
        var icons = Engine.FindPath("Canvas/FlyHBGoldNode/Panel_money/diamondList").transform;
        Assert.Contains(icons.Cast<Transform>(), t => t.gameObject.activeSelf);
        Engine.Run(2);
        var target = Engine.FindPath("Canvas/ShowRoot/Panel_main/imageIocn_redEnvelope").transform.position;
        Assert.All(icons.Cast<Transform>(), t => Assert.False(t.gameObject.activeSelf));
        // After 2.9 seconds every icon is hidden and the first one has ended on the counter.
        Assert.Equal(target, icons.GetChild(0).position);
    }

    [Fact]
    public void OfflineEarningsPayDoubleOnASecondStart()
    {
        string file = Path.GetTempFileName();
        // The saved time is written with the current culture, so the game must read it back the
        // same way.
        File.WriteAllText(file, "{\"" + DataManager.OfflineTime_Key + "\": \"" + DateTime.Now.AddHours(-2) + "\"}");
        World.Boot(file);
        Assert.Equal("120", Txt("Panel_lixianshouyi/Txt_huanying3"));
        // Two hours are 120 minutes at 2.0a a minute, 240a; doubling pays 480a onto the starting
        // 1a, 481a.
        Assert.Equal("240a", Txt("Panel_lixianshouyi/Txt_money"));
        Host.Click("Canvas/ShowRoot/Panel_lixianshouyi/Btn_fanbei");
        Assert.Equal("481a", Txt("Panel_main/imageIocn_Gold/GoldNumTxt"));
        Assert.Equal(1, Data.DicDailyTaskData.Values.Single(t => t.data.taskLabel == TaskLabel.lixian).CurCompNum);
        File.Delete(file);
    }

    [Theory]
    [InlineData("1X1", "2X1", 3, 1)]
    [InlineData("5X1", "2X2", 2.005, 2)]
    [InlineData("5X1", "2X20", 2, 20)]
    [InlineData("3X2", "40X1", 3.04, 2)]
    [InlineData("800X0", "600X0", 1.4, 1)]
    [InlineData("1X3", "900X0", 1, 3)]
    public void GoldAddsAcrossUnits(string have, string add, double num, int unit)
    {
        World.Reset();
        Data.GoldnumStr = have;
        Data.AddGoldNum_X(add);
        // The third argument compares to three decimal places: "5X1" is 0.005 at unit 2, so adding
        // "2X2" gives 2.005; 800 + 600 at unit 0 carries to 1.4 at unit 1; 900 at unit 0 is too
        // small to change "1X3".
        Assert.Equal(num, fruitTreesData.GetNumOrUnitNum(Data.GoldnumStr, 0), 3);
        Assert.Equal(unit, (int)fruitTreesData.GetNumOrUnitNum(Data.GoldnumStr, 1));
    }

    [Theory]
    [InlineData("1.5X2", "1.2X2", 300, 1)]
    [InlineData("5X2", "3X1", 4.997, 2)]
    [InlineData("2X1", "500X0", 1.5, 1)]
    [InlineData("1X3", "900X0", 999.999, 2)]
    [InlineData("1X4", "900X1", 999.999, 3)]
    public void GoldSubtractsWithBorrow(string have, string cost, double num, int unit)
    {
        World.Reset();
        Data.GoldnumStr = have;
        Data.reduceGold(cost);
        // Borrowing goes down a unit: 1.5 − 1.2 = 0.3 at unit 2 becomes 300 at unit 1; 1X3 is
        // 1,000,000,000, minus 900 gives 999,999,100, which is 999.999 at unit 2.
        Assert.Equal(num, fruitTreesData.GetNumOrUnitNum(Data.GoldnumStr, 0), 3);
        Assert.Equal(unit, (int)fruitTreesData.GetNumOrUnitNum(Data.GoldnumStr, 1));
    }

    [Theory]
    [InlineData("1X1", "999X0", true)]
    [InlineData("1X1", "2X1", false)]
    [InlineData("1X1", "1X2", false)]
    [InlineData("-1X0", "1X0", false)]
    public void GoldComparesAcrossUnits(string have, string cost, bool enough)
    {
        World.Reset();
        Data.GoldnumStr = have;
        // Enough means at least the cost: 1000 at unit 0 covers 999, while a negative balance
        // never covers a positive cost.
        Assert.Equal(enough, Data.getWhetherNEnough(cost));
    }

    [Theory]
    [InlineData("200X0", "200")]
    [InlineData("0X0", "0")]
    [InlineData("2500X1", "2.5b")]
    [InlineData("150X3", "150c")]
    public void GoldShowsWithUnitLetters(string gold, string shown)
    {
        World.Reset();
        // World.Reset does not boot the game, so the unit letters are set up here first; 2500 at
        // unit 1 carries to 2.5b.
        SequenceTable.Init(GameManager.Instance.NumberToString);
        Assert.Equal(shown, fruitTreesData.GetShowStr(gold));
    }

    [Fact]
    public void RatesAndIncomesReadTheSameUnderACommaLocale()
    {
        var culture = CultureInfo.CurrentCulture;
        // The culture is put back in finally so that later tests read decimals with a point again.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            World.Boot();
            Assert.Equal("2,0a/分钟", Txt("Panel_main/Txt_sulv"));
            // The apple's 2.4 at unit 1 is read from the table, and the sum 2.6 written and read back.
            GameManager.Instance.buildingManager.DicTionOrchard[1].GrowingNumber = 1;
            Host.Click("Canvas/ShowRoot/Panel_main/Btn_xinxi");
            Assert.Equal("访客最大收入：2,6a", Txt("Panel_xinxi/Txt_fangkeshourushu"));
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void RevenueAndIncomeAddOrchardsInDifferentUnits()
    {
        World.Boot();
        var building = GameManager.Instance.buildingManager;
        // A growing number of 1 puts the apple orchard into the totals next to the pear.
        building.DicTionOrchard[1].GrowingNumber = 1;
        // Pear 200 at unit 0 and apple 2.4 at unit 1 make 2.6 at unit 1, times 10 visitors a minute.
        Assert.Equal(26, fruitTreesData.GetNumOrUnitNum(building.getTotalRevenue(), 0), 3);
        Assert.Equal(1, (int)fruitTreesData.GetNumOrUnitNum(building.getTotalRevenue(), 1));
        Assert.Equal(2.6, fruitTreesData.GetNumOrUnitNum(building.getVisitorsMax(), 0), 3);
        Assert.Equal(1, (int)fruitTreesData.GetNumOrUnitNum(building.getVisitorsMax(), 1));

        // A bred pear 9.8122 at unit 4 and an apple 489.6 three units below: the apple adds 489.6
        // at unit 1, not at unit 2.
        building.DicTionOrchard[0].TrainingLV = 700;
        building.DicTionOrchard[1].TrainingLV = 75;
        Assert.Equal(98.122, fruitTreesData.GetNumOrUnitNum(building.getTotalRevenue(), 0), 3);
        // Incomes of 3.036 at unit 4 and 864 at unit 1.
        building.DicTionOrchard[0].TrainingLV = 650;
        building.DicTionOrchard[1].TrainingLV = 50;
        // 3.036 at unit 4 is far above 864 at unit 1, which is below the third decimal at unit 4,
        // so the sum keeps unit 4.
        Assert.Equal(3.036, fruitTreesData.GetNumOrUnitNum(building.getVisitorsMax_Main(), 0), 3);
        Assert.Equal(4, (int)fruitTreesData.GetNumOrUnitNum(building.getVisitorsMax_Main(), 1));
    }
}
