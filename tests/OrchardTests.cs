/*
 * Drives the orchard panels by simulated clicks on a freshly booted world and checks on-screen
 * text, visibility and game state afterwards. Each test sets gold or levels directly on
 * DataManager or an Orchard, then clicks or opens panels by path. The helpers resolve each path
 * against Canvas/ShowRoot, so a panel destroyed on close reads as null and counts as not shown.
 * Most tests finish by requiring Engine.Errors to be empty, so a logged error fails them even when
 * the screen looks right.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class OrchardTests
{
    const string Show = "Canvas/ShowRoot/";

    static DataManager Data { get { return GameManager.Instance.dataManager; } }

    /// <summary>
    /// Indexed by park: 0 is growing from boot, 1 is unlocked in the first test, and 2 needs 1
    /// growing.
    /// </summary>
    static Orchard Park(int id) { return GameManager.Instance.buildingManager.DicTionOrchard[id]; }

    static GameObject Node(string path) { return Engine.FindPath(Show + path); }

    static string Text(string path) { return Node(path).GetComponent<Text>().text; }

    /// <summary>
    /// Uses activeInHierarchy, so a node under an inactive parent counts as hidden, and a destroyed
    /// node gives false instead of throwing.
    /// </summary>
    static bool Shown(string path) { var go = Node(path); return go != null && go.activeInHierarchy; }

    [Fact]
    public void ParkCardOpensSheetThatUnlocksApplePark()
    {
        World.Boot();
        // 7.00X2 is chosen so that exactly 1.0b is left after paying for park 1, as asserted
        // below.
        Data.GoldnumStr = "7.00X2";

        Host.Click(Show + "Panel_main/Btn_yuanqu");
        // NoUnlockObj on the card marks that the unlock is on offer; the next test expects it
        // hidden once gold is short.
        Assert.True(Shown("Panel_yuanqu/InsObjParent/Panel_yuanquUnit(Clone)/NoUnlockObj"));
        Host.Click(Show + "Panel_yuanqu/InsObjParent/Panel_yuanquUnit(Clone)/onlickBtn");
        Assert.Equal("苹果", Text("Panel_yuanqu2/Name"));
        Assert.True(Shown("Panel_yuanqu2/UnlockBtn"));
        Host.Click(Show + "Panel_yuanqu2/UnlockBtn");

        // The unlock makes park 1 grow, charges the gold and closes the card list.
        Assert.Equal(1, Park(1).GrowingNumber);
        Assert.Equal("1.0b", Text("Panel_main/imageIocn_Gold/GoldNumTxt"));
        Assert.Null(Node("Panel_yuanqu"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ParkCardsAndSheetHideTheUnlockWhenGoldOrPrerequisiteIsMissing()
    {
        World.Boot();
        Data.GoldnumStr = "6.50X2";
        Host.Click(Show + "Panel_main/Btn_yuanqu");
        Host.Click(Show + "Panel_yuanqu/InsObjParent/Panel_yuanquUnit(Clone)/onlickBtn");
        Host.Click(Show + "Panel_yuanqu2/btn_Colose");
        Host.Click(Show + "Panel_yuanqu/button");

        // The peach park needs the apple park growing.
        UIManager.Instance.OpenPanel("Panel_yuanqu2", 2);
        // While park 1 isn't growing, park 2 gets no unlock button; the travel button under
        // img_bumanzuObj2 takes its place.
        Assert.False(Shown("Panel_yuanqu2/UnlockBtn"));
        Assert.True(Shown("Panel_yuanqu2/img_bumanzuObj2/ToTravelunlockTreen"));
        Host.Click(Show + "Panel_yuanqu2/img_bumanzuObj2/ToTravelunlockTreen");
        // The switch to park 1's sheet isn't immediate, so the game runs before the name is
        // checked.
        Engine.Run(1.2f);
        Assert.Equal("苹果", Text("Panel_yuanqu2/Name"));
        Host.Click(Show + "Panel_yuanqu2/btn_Colose");

        // Gold short, the level reached (0 of 0): the apple card no longer offers the unlock.
        Data.GoldnumStr = "1.00X2";
        Host.Click(Show + "Panel_main/Btn_yuanqu");
        Assert.False(Shown("Panel_yuanqu/InsObjParent/Panel_yuanquUnit(Clone)/NoUnlockObj"));

        // The growing pear park shows none of the blocked peach park's hints.
        UIManager.Instance.OpenPanel("Panel_yuanqu2", 2);
        Host.Click(Show + "Panel_yuanqu2/btn_Colose");
        // Park 2's sheet is opened first so its hints have been shown; opening the same sheet for
        // park 0 must hide them rather than carry them over.
        UIManager.Instance.OpenPanel("Panel_yuanqu2", 0);
        Assert.False(Shown("Panel_yuanqu2/img_bumanzuObj2"));
        Assert.False(Shown("Panel_yuanqu2/Btn_zhiqian"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void CultivationPlantsImprovesWhileHeldAndBreedsPearTrees()
    {
        World.Boot();
        Data.GoldnumStr = "500X1";
        Host.Click(Show + "Panel_main/Btn_peiyu");
        Assert.Equal("1/5", Text("Panel_zaipei/img_xinzhongBg/num1"));
        Host.Click(Show + "Panel_zaipei/img_xinzhongBg/button");
        // 500X1 less the planting cost leaves 400a, so planting charged 100a.
        Assert.Equal(2, Park(0).GrowingNumber);
        Assert.Equal("400a", Text("Panel_main/imageIocn_Gold/GoldNumTxt"));

        Host.Click(Show + "Panel_main/Btn_peiyu");
        var improve = Node("Panel_zaipei/img_gaijinBg/button");
        // Down, run and up hold the button, which repeats improvements while gold lasts; the count
        // depends on timing, so the checks below are relative.
        EventSystem.PointerDown(improve);
        Engine.Run(5);
        EventSystem.PointerUp(improve);
        Assert.True(Park(0).pickingLv > 1);
        // When the next cost can't be paid, the buy button hides and Btn_buzu shows that cost,
        // formatted by GetShowStr.
        Assert.False(improve.activeSelf);
        Assert.True(Shown("Panel_zaipei/img_gaijinBg/Btn_buzu"));
        Assert.False(Data.getWhetherNEnough(Park(0).getGraUPcollectLvGold()));
        Assert.Equal(fruitTreesData.GetShowStr(Park(0).getGraUPcollectLvGold()), Text("Panel_zaipei/img_gaijinBg/Btn_buzu/Img_icon/Txt_num"));

        Host.Click(Show + "Panel_zaipei/img_peiyuBg/button");
        Assert.Equal(1, Park(0).TrainingLV);
        // Checked against the reached pickingLv, because the number of held repeats isn't fixed.
        Assert.Equal(Park(0).pickingLv + 2, Data.DicAchievementTaskData["AchievementTask-2"].CurCompNum);

        // A second growing park adds a page.
        GameManager.Instance.buildingManager.unlockOrchard(1, true);
        Host.Click(Show + "Panel_main/Btn_peiyu");
        // youfanye pages forward; on the last page it hides and zuofanye appears.
        Host.Click(Show + "Panel_zaipei/youfanye");
        Assert.True(Shown("Panel_zaipei/img_JiejiBg/txt_name/name1"));
        Assert.False(Shown("Panel_zaipei/youfanye"));
        Assert.True(Shown("Panel_zaipei/zuofanye"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TierIsTheLastRowAtOrBelowTheBreedingLevel()
    {
        World.Boot();
        // Level 24 still resolves to the first row, whose required rank is 0.
        Assert.Equal(0, Data.getLorder(24).NeedRank);

        // The bar runs to the next tier.
        Park(0).TrainingLV = 6200;
        Host.Click(Show + "Panel_main/Btn_peiyu");
        // At 6200, MaxLv shows 6500, the threshold of the following tier.
        Assert.Equal("6500", Text("Panel_zaipei/img_JiejiBg/MaxLv"));
    }

    [Fact]
    public void CultivationShowsTopTierAndMaxStatesAtTheCaps()
    {
        World.Boot();
        // Breeding, growing count and both saved PlayerPrefs values are put at their caps before
        // the panel opens.
        Park(0).TrainingLV = 8500;
        Park(0).GrowingNumber = 5;
        PlayerPrefs.SetInt("_Caizailv_key0", 100);
        PlayerPrefs.SetInt("Img_peiyuBg0", 8500);

        Host.Click(Show + "Panel_main/Btn_peiyu");

        Assert.Equal("满级", Text("Panel_zaipei/img_JiejiBg/Txt_jiageBeishu"));
        Assert.Equal("8500", Text("Panel_zaipei/img_JiejiBg/CurLv"));
        foreach (var row in new[] { "img_xinzhongBg", "img_gaijinBg", "img_peiyuBg" })
        {
            // At the cap, each of the three rows shows MaxLVObj in place of its buy button.
            Assert.True(Shown("Panel_zaipei/" + row + "/MaxLVObj"));
            Assert.False(Shown("Panel_zaipei/" + row + "/button"));
        }

        // The top income, forty units up, stays a number.
        Host.Click(Show + "Panel_main/Btn_xinxi");
        // The label is built through getSellingPrice and GetShowStr, so it must match whatever the
        // formatter makes of the capped price.
        Assert.Equal("访客最大收入：" + fruitTreesData.GetShowStr(Park(0).getSellingPrice()), Text("Panel_xinxi/Txt_fangkeshourushu"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void BigTreeNextTierPaysThePriceShownAndWakesUp()
    {
        World.Boot();
        // 60.0X3 less the 50.0c price on the button leaves the 10.0c asserted after planting.
        Data.GoldnumStr = "60.0X3";
        Host.Click(Show + "Panel_main/Btn_guoyuan");
        Host.Click(Show + "Panel_guoyuan/rightBtn");
        Assert.Equal("50.0c", Text("Panel_guoyuan/panel_GuoyuanUnit2/Btn_zaizhong/Txt_huafei2"));
        Host.Click(Show + "Panel_guoyuan/panel_GuoyuanUnit2/Btn_zaizhong");

        Assert.Equal(1, Data.MainTreenLv);
        Assert.Equal("10.0c", Text("Panel_main/imageIocn_Gold/GoldNumTxt"));
        var tree = GameManager.Instance.buildingManager.MainTreen.GetComponent<Spine.Unity.SkeletonAnimation>();
        Assert.Equal("shinian", tree.initialSkinName);
        // The tree restarts on wakeup and is back on idle within the 1.5 run.
        Assert.Equal("wakeup", tree.state.GetCurrent(0).AnimationName);
        Engine.Run(1.5f);
        Assert.Equal("idle", tree.state.GetCurrent(0).AnimationName);
        Assert.Null(Node("Panel_guoyuan"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void InfoSheetListsGrowingOrchardsAndCloses()
    {
        World.Boot();
        GameManager.Instance.buildingManager.unlockOrchard(1, true);
        Host.Click(Show + "Panel_main/Btn_xinxi");

        Assert.Equal("一年果园", Text("Panel_xinxi/Txt_dengjishu"));
        // The template row holds park 0 and its clone holds park 1; the count below rules out any
        // extra row.
        Assert.Equal("梨子", Text("Panel_xinxi/ContentNode/row/Txt_name"));
        Assert.Equal("苹果", Text("Panel_xinxi/ContentNode/row(Clone)/Txt_name"));
        Assert.Equal(2, Node("Panel_xinxi/ContentNode").transform.GetComponentsInChildren<Panel_xinxiUnit>().Length);
        Host.Click(Show + "Panel_xinxi/CloseBtn");
        Assert.Null(Node("Panel_xinxi"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void DecorationUpgradePaysDiamondsAndShowsOnlyTheUpgradeButton()
    {
        World.Boot();
        Host.Click(Show + "Panel_main/Btn_yuanyi");
        Assert.Equal(7, Node("Panel_yuanyi/NodeParent").transform.GetComponentsInChildren<Panel_yuanyiUnit>().Length);
        Host.Click(Show + "Panel_yuanyi/NodeParent/unit/Btn_Unlock");

        // From the starting 1000 diamonds this upgrade cost 25; the new level is saved under a key
        // that begins with the unit index.
        Assert.Equal(975, Data.NumberDiamonds);
        Assert.Equal(1, PlayerPrefs.GetInt("0_zhuangshiUnitLV_Key"));
        Host.Click(Show + "Panel_main/Btn_yuanyi");
        Assert.Equal("5%", Text("Panel_yuanyi/NodeParent/unit/Txt_xiaoguo1"));
        Assert.Equal("10%", Text("Panel_yuanyi/NodeParent/unit/Txt_xiaoguo2"));
        Assert.False(Shown("Panel_yuanyi/NodeParent/unit/Btn_Unlock"));
        Assert.True(Shown("Panel_yuanyi/NodeParent/unit/Btn_zaizhong"));

        Host.Click(Show + "Panel_yuanyi/ColoseBtn");
        // With 10 diamonds the next level can't be paid, so Btn_gray replaces Btn_zaizhong.
        Data.NumberDiamonds = 10;
        Host.Click(Show + "Panel_main/Btn_yuanyi");
        Assert.True(Shown("Panel_yuanyi/NodeParent/unit/Btn_gray"));
        Assert.False(Shown("Panel_yuanyi/NodeParent/unit/Btn_zaizhong"));
        Assert.Empty(Engine.Errors);
    }
}
