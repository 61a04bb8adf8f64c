/*
 * Opens the lottery from the main screen, draws, and checks the payout, the remaining draws, the
 * achievement count and the refresh that clears won cells for diamonds.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LotteryTests
{
    const string Panel = "Canvas/ShowRoot/Panel_choujiang/";

    /// <summary>
    /// The click opens the panel; the lookup then returns the panel's script so the test can read
    /// its cells and buttons.
    /// </summary>
    static Panel_choujiang Open()
    {
        Host.Click("Canvas/ShowRoot/Panel_main/Btn_choujiang");
        return UIManager.Instance.GetPanelUI<Panel_choujiang>("Panel_choujiang");
    }

    [Fact]
    public void ADrawPaysOneCellAndRefreshingClearsThem()
    {
        World.Boot();
        var data = GameManager.Instance.dataManager;
        var panel = Open();
        Assert.Equal("今日剩余次数：10", Engine.FindPath(Panel + "LuckyDrawCumrtxt").GetComponent<Text>().text);
        Assert.Equal("6.0a", Engine.FindPath(Panel + "Img_greenBgNode/Img_BGUnit0/Img_icon/Txt_num").GetComponent<Text>().text);

        Host.Click(Panel + "Btn_choujiang");
        // Four seconds let the spin finish and pay before anything is read.
        Engine.Run(4);

        var won = panel.TextLists.FindAll(c => c.isWon());
        Assert.Single(won);
        // The player starts with 1.0a, and a cell pays 2.0a times its ratio: ratio 3 gives 7X1.
        Assert.Equal(string.Format("{0}X1", 1 + 2 * won[0].ratioX), data.GoldnumStr); // 1.0a + 2.0a x ratio
        // One of the ten daily draws is used.
        Assert.Equal(9, PlayerPrefs.GetInt(Panel_choujiang.Panel_choujiang_num_Key));
        Assert.Equal(1, data.DicAchievementTaskData["AchievementTask-4"].CurCompNum);
        Assert.True(panel.Btn_shuaxin.gameObject.activeSelf);

        Host.Click(Panel + "Btn_shuaxin");
        // Refreshing costs 5 of the starting 1000 diamonds.
        Assert.Equal(995, data.NumberDiamonds);
        Assert.DoesNotContain(panel.TextLists, c => c.isWon());
        Assert.True(panel.Btn_Shuaxingray.gameObject.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheLastDrawLandsOnTheLastCellRefreshesAndGraysOut()
    {
        World.Boot();
        PlayerPrefs.SetInt(Panel_choujiang.Panel_choujiang_num_Key, 1);
        var panel = Open();
        // state2 is called on cells 1 to 8, and the assertions below expect only cell 0 to be able
        // to win.
        for (int i = 1; i < 9; i++) panel.TextLists[i].state2();

        Host.Click(Panel + "Btn_choujiang");
        Engine.Run(4);

        // The last draw is followed by a refresh on its own, so 5 diamonds are spent and no cell
        // stays won.
        Assert.Equal("7X1", GameManager.Instance.dataManager.GoldnumStr); // only cell 0 (2.0a x 3) could win
        Assert.Equal(995, GameManager.Instance.dataManager.NumberDiamonds);
        Assert.DoesNotContain(panel.TextLists, c => c.isWon());
        Assert.True(panel.Btn_Choujianggray.gameObject.activeSelf);
        Assert.False(panel.Btn_choujiang.gameObject.activeSelf);

        // A draw asked for with none left starts nothing.
        panel.Btn_choujiangc();
        Assert.Equal(0, panel.LuckyDrawCum);
        Assert.False(panel.isPlayLuckyDraw);
        Assert.Empty(Engine.Errors);
    }
}
