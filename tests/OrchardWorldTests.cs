/*
 * Exercises the running simulation: visitors arriving through the portal, picking and paying, taps
 * on scene objects, portal upgrades, the wandering visitor's gifts, red packets, the camera glide,
 * and the formulas for pick time, price and visitor rate. Each test boots a fresh world, changes
 * levels or gold through GameManager, then lets Engine.Run advance the game before checking text,
 * task counts, levels and component states. TaskDone reads progress by label rather than by key.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class OrchardWorldTests
{
    const string Main = "Canvas/ShowRoot/Panel_main/";
    const string Portal = "Canvas/ShowRoot/Panel_chuansongzhen/";

    static string Txt(string path) { return Engine.FindPath(path).GetComponent<Text>().text; }

    static bool Shown(string path)
    {
        var go = Engine.FindPath(path);
        return go != null && go.activeInHierarchy;
    }

    /// <summary>
    /// Returns the highest CurCompNum among tasks with the label; LINQ Max throws
    /// InvalidOperationException when no task has it, so a missing label fails the test instead of
    /// reading as 0.
    /// </summary>
    static int TaskDone(System.Collections.Generic.Dictionary<string, TaskDataIns> tasks, TaskLabel label)
    {
        return tasks.Values.Where(t => t.data.taskLabel == label).Max(t => t.CurCompNum);
    }

    [Fact]
    public void VisitorsPickAtTheOrchardPayAndAreCounted()
    {
        World.Boot();
        var data = GameManager.Instance.dataManager;
        // Thirty seconds let visitors arrive, pick and pay; gold rises from the starting 1.0a to
        // 1.4a, with two sales counted in both the daily and the achievement tasks.
        Engine.Run(30);

        Assert.Equal("1.4a", Txt(Main + "imageIocn_Gold/GoldNumTxt"));
        Assert.Equal("5", Txt(Main + "xinxi_Txt"));
        Assert.Equal(2, TaskDone(data.DicDailyTaskData, TaskLabel.SellFruit));
        Assert.Equal(2, TaskDone(data.DicAchievementTaskData, TaskLabel.cumSellFruit));
        Assert.Empty(Engine.Errors);
    }

    [Theory]
    [InlineData("CrchaTrans/Orchard0/treenode/tree0", "Panel_zaipei")]
    [InlineData("MainTreen/baiguoshu", "Panel_guoyuan")]
    [InlineData("portalNode/chuansongzhen1", "Panel_chuansongzhen")]
    [InlineData("visitorsManager/adventureNode/npc2", "Panel_qiyu")]
    public void TapOnTheSceneOpensItsPanel(string path, string panel)
    {
        World.Boot();
        Host.Tap(path);

        Assert.True(Shown("Canvas/ShowRoot/" + panel));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void DragIsNotATap()
    {
        World.Boot();
        // The press and release land 40 pixels apart, starting at the portal's screen point, which
        // must count as a drag.
        Vector3 at = Camera.main.WorldToScreenPoint(Engine.FindPath("portalNode/chuansongzhen1").transform.position);
        Input.Press(at);
        Engine.Run(0.05f);
        Input.Release(at + new Vector3(40, 0, 0));
        Engine.Run(0.05f);
        // Even after this click, a drag must not open the portal panel.
        EventSystem.Click(GameObject.Find("ScreenOnlick/button"));

        Assert.False(Shown("Canvas/ShowRoot/Panel_chuansongzhen"));
    }

    [Fact]
    public void PortalUpgradeWithGoldThenShortOfGold()
    {
        World.Boot();
        var portal = GameManager.Instance.buildingManager.portalBuilding;
        Host.Tap("portalNode/chuansongzhen1");
        // The first upgrade costs 400; from 1000 gold, shown as 1.0a, it leaves 600.
        Assert.Equal("400", Txt(Portal + "button/Txt_num"));

        Host.Click(Portal + "button");

        Assert.Equal(1, portal.lv);
        Assert.Equal("600", Txt(Main + "imageIocn_Gold/GoldNumTxt"));
        // Level 1 gives 10 + 0.8 = 10.8 visitors a minute, so the refresh interval is 60 / 10.8 ≈
        // 5.56 seconds.
        Assert.Equal("10.8", Txt(Portal + "CurEfficiencytxt"));
        Assert.Equal(60 / 10.8f, portal.refreshInterval);
        Assert.Equal("提升传送门等级至(1/2)", Txt(Main + "Slider_btn/sliderTxt"));
        Assert.False(Shown(Portal + "button"));
        // The next cost of 800 exceeds the 600 left, so it appears only on Btn_buzu.
        Assert.Equal("800", Txt(Portal + "Btn_buzu/Img_icon/Txt_num"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void HoldingTheUpgradeRepeatsUntilTheMaximumLevel()
    {
        World.Boot();
        var portal = GameManager.Instance.buildingManager.portalBuilding;
        // From 146 with ample gold, holding must stop at the cap of 150, with no buy button left
        // over.
        portal.lv = 146;
        GameManager.Instance.dataManager.AddGoldNum_X("1X5");
        Host.Tap("portalNode/chuansongzhen1");

        EventSystem.PointerDown(Engine.FindPath(Portal + "button"));
        // The pointer is never released; repeating stops at the cap on its own.
        Engine.Run(3);

        Assert.Equal(150, portal.lv);
        Assert.Equal("等级 150/150", Txt(Portal + "Txt_dengji"));
        Assert.True(Shown(Portal + "MaxLVObj"));
        Assert.False(Shown(Portal + "button"));
        Assert.False(Shown(Portal + "Btn_buzu"));
    }

    [Fact]
    public void WanderingVisitorGivesDiamondsLeavesAndComesBack()
    {
        World.Boot();
        var npc = Engine.FindPath("visitorsManager/adventureNode/npc2");
        var data = GameManager.Instance.dataManager;
        Engine.Run(3);
        Host.Tap("visitorsManager/adventureNode/npc2");
        // The gift is read from the panel, so the diamond check holds whatever amount is offered.
        int gift = int.Parse(Txt("Canvas/ShowRoot/Panel_qiyu/jiangli1/Img_coin/Txt_jinbi"));

        Host.Click("Canvas/ShowRoot/Panel_qiyu/receiveBtn");

        Assert.Equal(1000 + gift, data.NumberDiamonds);
        Assert.False(Shown("Canvas/ShowRoot/Panel_qiyu"));
        Assert.Equal(1, TaskDone(data.DicTenDaysTaskData, TaskLabel.qiyurenwu));
        // The visitor stays away through the next 9 seconds and is back by 11, with rewardIndex
        // moved on to 1.
        Engine.Run(9);
        Assert.False(npc.activeSelf);
        Engine.Run(2);
        Assert.True(npc.activeSelf);
        Assert.Equal(1, npc.GetComponent<adventureNpc1>().rewardIndex);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void AWanderingVisitorsFastPickingGiftShowsItsTimeAndStartsIt()
    {
        World.Boot();
        var npc = Engine.FindPath("visitorsManager/adventureNode/npc2").GetComponent<adventureNpc1>();
        // Opening with reward index 2 selects the fast-picking gift shown under jiangli3.
        UIManager.Instance.OpenPanel("Panel_qiyu", 2, npc);
        Assert.Equal("快速采摘180秒", Txt("Canvas/ShowRoot/Panel_qiyu/jiangli3/Img_coin/Txt_jinbi"));

        Host.Click("Canvas/ShowRoot/Panel_qiyu/receiveBtn");

        // The timer may already have ticked below 180 when read, hence the range.
        Assert.InRange(GameManager.Instance.dataManager.AcceleratePickingTime, 179, 180);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void SaleSendsARedPacketThatAClickParksAgain()
    {
        World.Boot();
        var fly = GameManager.Instance.panel_Main.flyHbNode;
        Engine.Run(25);
        // After 25 seconds a sale has put a packet under showNode, and hideNode is still empty.
        var packet = fly.showNode.GetChild(0);
        Assert.Equal(0, fly.hideNode.childCount);

        EventSystem.Click(packet.Find("button").gameObject);

        Assert.Equal(fly.hideNode, packet.parent);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void CameraGlidesToANewTreeWithTouchOffUntilItArrives()
    {
        World.Boot();
        var camera = Camera.main.transform;
        var touch = camera.GetComponent<SyvoTra.MobileTouchCamera>();
        GameManager.Instance.buildingManager.unlockOrchard(1, true);
        var tree = Engine.FindPath("CrchaTrans/Orchard1/treenode/tree0").transform;

        Engine.Run(0.1f);
        // After 0.1 seconds, touch is off and the camera sits partway, at x between 0.1 and 1.9.
        Assert.False(touch.enabled);
        Assert.InRange(camera.position.x, 0.1f, 1.9f);
        Engine.Run(1);
        // arrival is judged before the last glide step
        Assert.InRange(Vector2.Distance(camera.position, tree.position), 0, 0.3f);
        Assert.True(touch.enabled);
        Assert.True(camera.GetComponent<SyvoTra.TouchInputController>().enabled);
    }

    [Fact]
    public void PickTimeIsSixtyOverPicksAMinute()
    {
        World.Boot();
        var orchard = GameManager.Instance.buildingManager.DicTionOrchard[0];
        // At pickingLv 2 a minute holds 33 picks, so one pick takes 60 / 33 ≈ 1.818 seconds,
        // checked to three decimals.
        orchard.pickingLv = 2;

        Assert.Equal(60 / 33f, orchard.GetpickTime(), 3);
    }

    [Theory]
    [InlineData(10, "400")]
    [InlineData(25, "1.4a")]
    public void SellingPriceGrowsWithBreedingAndItsTier(int trainingLv, string price)
    {
        World.Boot();
        var orchard = GameManager.Instance.buildingManager.DicTionOrchard[0];
        orchard.TrainingLV = trainingLv;

        Assert.Equal(price, fruitTreesData.GetShowStr(orchard.getSellingPrice()));
    }

    [Fact]
    public void ASpeedBonusCountsOnceForPooledVisitors()
    {
        World.Boot();
        GameManager.Instance.buildingManager.zhuangshiManager.decorationDic[0].unlockZS();
        Engine.Run(60);

        var speeds = GameManager.Instance.visitorsManager.DictionVisitors.Values.Select(v => System.Math.Round(v.MoveSpeed, 4));
        // Rounded to four places, speeds may only be a base of 1 or 2, or those times 1.05; the
        // bonus applied twice to a reused visitor would give 1.1025 or 2.205 and fail Subset.
        Assert.Subset(new System.Collections.Generic.HashSet<double> { 1, 1.05, 2, 2.1 }, speeds.ToHashSet());
    }

    [Fact]
    public void PortalSendsTenVisitorsAMinuteAndEightTenthsMorePerLevel()
    {
        World.Boot();
        // Five upgrades raise the rate to 10 + 5 × 0.8 = 14 a minute; the range allows one fewer
        // for timing at the minute's edges.
        for (int i = 0; i < 5; i++) GameManager.Instance.buildingManager.portalBuildingLvUp(true);
        var sent = GameManager.Instance.visitorsManager.DictionVisitors;
        int before = sent.Count;

        Engine.Run(60);

        Assert.InRange(sent.Count - before, 13, 14);
    }

    [Theory]
    [InlineData(1, 0, typeof(Leave))]
    [InlineData(2, 0, typeof(GotoOrchard))]
    [InlineData(10, 9, typeof(Leave))]
    public void AfterPickingAVisitorGoesToTheNextGrowingOrchardElseLeaves(int growing, int pickAt, System.Type next)
    {
        World.Boot();
        var orchards = GameManager.Instance.buildingManager.DicTionOrchard;
        for (int i = 0; i < growing; i++)
        {
            orchards[i].GrowingNumber = 1;
            orchards[i].UpdateOrchard();
        }
        GameManager.Instance.buildingManager.portalBuilding.UPdateOutVisition();
        // The portal's first visitor is forced to collect at orchard pickAt with no picking time
        // left, so picking ends within the short run.
        var visitor = GameManager.Instance.visitorsManager.AccordingTrans.GetChild(0).GetComponent<visitors>();
        visitor.PickFruitreesid = pickAt;
        visitor.orchard = orchards[pickAt];
        visitor.targetTrans = orchards[pickAt].traverseTransformList(visitor.transform.position);
        visitor.SetState(StateMachine.collects);
        visitor.pickingTime = 0;
        visitor.isComp = false;

        Engine.Run(0.05f);

        // Picking at 0 of one orchard, or at the last of ten, leaves; picking at 0 of two goes on
        // to another orchard.
        Assert.IsType(next, visitor.stateMachine);
        Assert.Equal(1, TaskDone(GameManager.Instance.dataManager.DicDailyTaskData, TaskLabel.SellFruit));
        Assert.Empty(Engine.Errors);
    }
}
