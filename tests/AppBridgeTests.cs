using System;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class AppBridgeTests
{
    // What the game and the app stand-in log while the action runs.
    static string Logged(Action action)
    {
        var old = Console.Out;
        var log = new StringWriter();
        Console.SetOut(log);
        try { action(); }
        finally { Console.SetOut(old); }
        return log.ToString();
    }

    /// <summary>
    /// Regex.Escape is needed because the searched text holds brackets, as in "[app] watchVideo 1",
    /// which a raw pattern would read as a character class.
    /// </summary>
    static int Count(string log, string what) { return Regex.Matches(log, Regex.Escape(what)).Count; }

    [Fact]
    public void LoadGameAsksTheWalletHostThatHttpDebugPicks()
    {
        World.Boot();
        string dev = Logged(() => Host.Do("send SDKManager loadGame {\"httpDebug\":true,\"token\":\"t1\",\"showLog\":true,\"headImg\":\"\"}"));
        Assert.Contains("https://dev.wallet-api.example/app/v1/wallet/moneyinfo", dev);
        Assert.Contains("开始获取提现额度", dev);
        // Each request fails (the wallet hosts aren't here); the game logs the error, then the empty answer.
        Assert.Equal(2, Regex.Matches(dev, "^.+" + Environment.NewLine + Environment.NewLine, RegexOptions.Multiline).Count);

        // With httpDebug false the live host is asked, and the message checked just above is not
        // logged on this path.
        string live = Logged(() => Host.Do("send SDKManager loadGame {\"httpDebug\":false,\"showLog\":true}"));
        Assert.Contains("https://wallet-api.example/app/v1/wallet/moneyinfo", live);
        Assert.DoesNotContain("开始获取提现额度", live);

        // With showLog left out, no line naming either wallet host reaches the console.
        Assert.DoesNotContain("wallet-api", Logged(() => Host.Do("send SDKManager loadGame {\"httpDebug\":true,\"token\":\"t1\"}")));
    }

    [Fact]
    public void AdRewardRunsOnceWhenTheAppSaysWatched()
    {
        World.Boot();
        int rewards = 0;
        string log = Logged(() =>
        {
            Host.Do("send SDKManager loadGame {\"showLog\":true}");
            SDKManager.Instance.watchVideo("1", () => rewards++);
            // Result 0 runs the reward callback once; the later result 10 must not pay it again.
            Host.Do("send SDKManager returnWTresults 0");
            Assert.Equal(1, rewards);
            Host.Do("send SDKManager returnWTresults 10");
        });
        Assert.Contains("[app] watchVideo 1", log);
        Assert.Equal(1, rewards);
        Assert.Contains("[app] tunedupPlaqueOrBann 2", log);
    }

    [Fact]
    public void BannerGoesOutEveryThirdCallAndAFeedViewClosesOnce()
    {
        World.Boot();
        var sdk = SDKManager.Instance;
        string log = Logged(() =>
        {
            // Six calls with "4" give two "tunedupPlaqueOrBann 2" lines, one for every third call.
            for (int i = 0; i < 6; i++) sdk.tunupPlaqOrBann("4");
            sdk.tunupPlaqOrBann("3");
            // Only the first close reaches the app, because only one feed view was open.
            sdk.closeTempView();
            sdk.closeTempView();
        });
        Assert.Equal(2, Count(log, "[app] tunedupPlaqueOrBann 2"));
        Assert.Equal(1, Count(log, "[app] tunedupPlaqueOrBann 3"));
        Assert.Equal(1, Count(log, "[app] closeTempView"));
    }

    [Fact]
    public void WithdrawalClosesTheFeedViewAndAsksForTheBalanceAgain()
    {
        World.Boot();
        var sdk = SDKManager.Instance;
        string log = Logged(() =>
        {
            Host.Do("send SDKManager loadGame {\"token\":\"t1\",\"showLog\":true}");
            sdk.tunupPlaqOrBann("3");
            sdk.withd("0.3");
            // The balance URL is expected twice: once from loadGame and once after the withdrawal,
            // which is only checked after this extra frame has run.
            Engine.Frame();
        });
        Assert.Contains("[app] withd 0.3", log);
        Assert.Contains("调用提现完成", log);
        Assert.Equal(1, Count(log, "[app] closeTempView"));
        Assert.Equal(2, Count(log, "获取获取红包数据url：https://wallet-api.example"));
    }

    [Fact]
    public void LoginWaitsForConsentAndASignedInPlayerRefreshesTheToken()
    {
        World.Reset();
        // With consent refused, the clicks ask for the guide dialog twice and no WeChat login is
        // made.
        AndroidApp.AgreesToPrivacy = false;
        string log = Logged(() =>
        {
            Host.Start();
            Host.Click("Canvas/SceneLoad/Loginbtn");
            Host.Click("Canvas/SceneLoad/AgeTipBtn");
            Engine.Run(1);
        });
        Assert.Equal(2, Count(log, "[app] checkPersonGuideDialog"));
        Assert.DoesNotContain("loginByWeChat", log);
        Assert.Contains("[app] showAgeAppropriateTips", log);

        World.Reset();
        AndroidApp.SignedIn = true;
        log = Logged(() => Host.Start());
        Assert.Contains("[app] refreshToken", log);
    }
}
