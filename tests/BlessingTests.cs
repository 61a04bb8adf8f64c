/*
 * Each test opens the blessing panel from the main screen, stacks blessings and checks the bonus
 * percent, the countdown, the slot icons and the income rate on the main panel. Each stack adds 20
 * percent.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BlessingTests
{
    const string Panel = "Canvas/ShowRoot/Panel_zhufu/";

    static string Text(string path) => Engine.FindPath(path).GetComponent<Text>().text;

    [Fact]
    public void TwoBlessingsStackCountDownAndRaiseIncome()
    {
        World.Boot();
        // Two stacks give 40 percent, so this 2.0a rate becomes 2.0 × 1.4 = 2.8a.
        Assert.Equal("2.0a/分钟", Text("Canvas/ShowRoot/Panel_main/Txt_sulv"));
        Host.Click("Canvas/ShowRoot/Panel_main/Btn_zhufu");

        Host.Click(Panel + "openblessingBtn");
        Host.Click(Panel + "openblessingBtn");
        Engine.Run(2);

        Assert.Equal("40%", Text(Panel + "Txt_money"));
        // Ten minutes less the two seconds run shows as 00:09:5x.
        Assert.StartsWith("00:09:5", Text(Panel + "Img_shijianBG_txt"));
        var slots = Engine.FindPath(Panel + "Img_greenBgNode").transform;
        Assert.True(slots.GetChild(1).GetChild(1).gameObject.activeSelf);
        Assert.True(slots.GetChild(2).GetChild(0).gameObject.activeSelf);
        Assert.Equal("2.8a/分钟", Text("Canvas/ShowRoot/Panel_main/Txt_sulv"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void StacksStopAtFive()
    {
        World.Boot();
        Host.Click("Canvas/ShowRoot/Panel_main/Btn_zhufu");
        // Six clicks save only five stacks, and five stacks give 100 percent.
        for (int i = 0; i < 6; i++) Host.Click(Panel + "openblessingBtn");

        Assert.Equal(5, PlayerPrefs.GetInt(Panel_zhufu.Panel_zhufu_OpenNum));
        Assert.Equal("100%", Text(Panel + "Txt_money"));
        Assert.True(Engine.FindPath(Panel + "AllOpenObj").activeSelf);
    }

    [Theory]
    [InlineData(10, 3, "60%")]
    [InlineData(-1, 0, "0%")]
    public void SavedBlessingsLastUntilTheirTime(int minutesLeft, int stacks, string bonus)
    {
        World.Boot();
        PlayerPrefs.SetInt(Panel_zhufu.Panel_zhufu_OpenNum, 3);
        // Ten minutes left keeps the three stacks at 60 percent; a time one minute past clears
        // them to 0 and 0%.
        PlayerPrefs.SetString(Panel_zhufu.Panel_zhufu_blessingtime, DateTime.Now.AddMinutes(minutesLeft).ToString());

        Host.Click("Canvas/ShowRoot/Panel_main/Btn_zhufu");
        Engine.Run(1);

        Assert.Equal(stacks, PlayerPrefs.GetInt(Panel_zhufu.Panel_zhufu_OpenNum));
        Assert.Equal(bonus, Text(Panel + "Txt_money"));
        Assert.Empty(Engine.Errors);
    }
}
