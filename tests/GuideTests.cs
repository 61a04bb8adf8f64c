/*
 * Walks a new player through the three guide panels by tapping their buttons, checking the saved
 * flag of each guide and which panel comes next. A second boot on the same prefs file must skip
 * the guide.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GuideTests
{
    const string Root = "Canvas/ShowRoot/";


    static void Tap(int panel, int times)
    {
        for (int i = 0; i < times; i++) Host.Click(Root + "Panel_FirstLead" + panel + "/OnlickBtn");
    }

    /// <summary>
    /// The saved flag of guide id is read under BeginnerGuideIndex followed by that id, as in
    /// "_BeginnerGuideIndex1".
    /// </summary>
    static int Flag(int id) => PlayerPrefs.GetInt(Panel_FirstLeadBase.BeginnerGuideIndex + id);

    [Fact]
    public void NewPlayerGoesThroughTheGuideToTheGuideTaskOnce()
    {
        string prefs = Path.GetTempFileName();
        // The temp file is removed so that the game boots with no saved prefs, as a new player.
        File.Delete(prefs);
        World.Boot(prefs);

        Assert.NotNull(Engine.FindPath(Root + "Panel_FirstLead1/GuideListParent/step0"));
        Tap(1, 2 + 3 + 1); // two talks, the three tips of step 2, then on
        Assert.Equal(new[] { 1, 0 }, new[] { Flag(1), Flag(2) });
        Assert.Null(Engine.FindPath(Root + "Panel_FirstLead1"));

        Tap(2, 3); // the third step sends the first visitor out of the portal
        Assert.NotNull(Engine.FindPath(Root + "Panel_FirstLead2/nodeTrs/step3"));
        Engine.Run(20); // it moves on by itself once the visitor picks
        Assert.NotNull(Engine.FindPath(Root + "Panel_FirstLead2/nodeTrs/step4"));
        Tap(2, 1);
        Assert.Equal(1, Flag(2));
        Assert.NotNull(Engine.FindPath(Root + "Panel_zaipei"));

        Tap(3, 1); // cultivates orchard 0
        Assert.Equal(1, PlayerPrefs.GetInt("Img_peiyuBg0"));
        Tap(3, 3);
        Assert.Null(Engine.FindPath(Root + "Panel_zaipei"));
        Assert.Equal(new[] { 1, 1, 1 }, new[] { Flag(1), Flag(2), Flag(3) });
        Assert.NotNull(Engine.FindPath(Root + "Panel_fazhan"));
        Assert.Empty(Engine.Errors);

        // Booting again on the same file finds every guide flag set, so the main panel shows and
        // no first guide opens.
        World.Boot(prefs);
        Assert.NotNull(Engine.FindPath(Root + "Panel_main"));
        Assert.False(UIManager.Instance.IsPanel("Panel_FirstLead1"));
        File.Delete(prefs);
    }

    [Fact]
    public void AFirstGuideSavedUnfinishedShowsAtTheStart()
    {
        string prefs = Path.GetTempFileName();
        // A flag saved as "0" means the first guide is not finished.
        File.WriteAllText(prefs, "{\"_BeginnerGuideIndex1\": \"0\"}");
        World.Boot(prefs);

        Assert.NotNull(Engine.FindPath(Root + "Panel_FirstLead1"));
        Assert.Empty(Engine.Errors);
        File.Delete(prefs);
    }
}
