/*
 * Checks the path from the loading scene into gamescene: the main screen a new player sees after
 * World.Boot, and that a loading screen switched off and on again still loads the game from its
 * login button.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class StartTests
{
    [Fact]
    public void NewPlayerGoesFromLoadingScreenToMainScreen()
    {
        World.Boot();

        Assert.Equal("gamescene", SceneManager.GetActiveScene().name);
        var main = Engine.FindPath("Canvas/ShowRoot/Panel_main");
        Assert.NotNull(main);
        Assert.Equal("1000", main.transform.Find("imageIocn_diamond/Txt_zuanshi").GetComponent<Text>().text);
        Assert.Equal("0", main.transform.Find("imageIocn_redEnvelope/Txt_redEnvelope").GetComponent<Text>().text);
        Assert.Equal("1.0a", main.transform.Find("imageIocn_Gold/GoldNumTxt").GetComponent<Text>().text);
        Assert.EndsWith("/分钟", main.transform.Find("Txt_sulv").GetComponent<Text>().text);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void LoadingScreenHiddenAndShownAgainStillSwitchesToTheGame()
    {
        // Reset and Start stop at the loading screen instead of booting through it, so the toggle
        // happens before login.
        World.Reset();
        Host.Start();
        var screen = Engine.FindPath("Canvas/SceneLoad");
        screen.SetActive(false);
        screen.SetActive(true);
        Host.Click("Canvas/SceneLoad/Loginbtn");
        Engine.Run(3);

        Assert.Equal("gamescene", SceneManager.GetActiveScene().name);
    }
}
