/*
 * Checks the settings panel: the music and sound switches and their saving in PlayerPrefs across a
 * restart, the shake switch, the player each kind of sound uses, and the switch between the info
 * and settings views. Sounds are observed through each AudioSource's played list, and the
 * agreement buttons through console output captured around their clicks.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class SettingsTests
{
    const string Panel = "Canvas/ShowRoot/Panel_shezhi/";

    /// <summary>A start from LogoScene to the main screen with PlayerPrefs kept in the given file.</summary>
    static void Start(string prefs)
    {
        World.Boot(prefs);
        Host.Click("Canvas/ShowRoot/Panel_main/Btn_setting");
    }

    static AudioSource Player(string path) => Engine.FindPath(path).GetComponent<AudioSource>();

    /// <summary>
    /// A missing node counts as inactive instead of throwing.
    /// </summary>
    static bool Active(string path) => Engine.FindPath(Panel + path)?.activeInHierarchy == true;

    [Fact]
    public void MusicSwitchedOffStaysOffAfterARestart()
    {
        string prefs = Path.GetTempFileName();
        // The temp file is deleted so the first boot has no saved prefs but a path to save them
        // to.
        File.Delete(prefs);
        Start(prefs);
        Assert.Equal(new[] { "BirdBgm" }, Player("MusicPlayer").played);
        Assert.True(Player("MusicPlayer").isPlaying);

        Host.Click(Panel + "shezhiPanel/Tog_music_btn");
        Assert.False(Player("MusicPlayer").isPlaying);
        Assert.True(Active("shezhiPanel/Tog_music_btn/Tog_musicClose"));

        // Booting again on the same file must keep music off, with nothing played, while sound
        // stays on.
        Start(prefs);
        Assert.Empty(Player("MusicPlayer").played);
        Assert.True(Active("shezhiPanel/Tog_music_btn/Tog_musicClose"));
        Assert.True(Active("shezhiPanel/Tog_sound_btn/Tog_sound"));
        Assert.Empty(Engine.Errors);
        File.Delete(prefs);
    }

    [Fact]
    public void ButtonClicksPlayUntilSoundIsSwitchedOff()
    {
        World.Boot();
        var sound = Player("SoundPlayerList/sound0");
        Host.Click("Canvas/ShowRoot/Panel_main/Btn_setting");
        Assert.Equal(new[] { "btn" }, sound.played);

        // The shake-switch click is itself heard, and one toggle leaves isOpenShake false.
        Host.Click(Panel + "shezhiPanel/icon_zhengdong_btn");
        Assert.Equal(new[] { "btn", "btn" }, sound.played);
        Assert.False(AudioManager.Instance.isOpenShake);

        Host.Click(Panel + "shezhiPanel/Tog_sound_btn");
        Host.Click(Panel + "shezhiPanel/icon_zhengdong_btn");
        // Of the sound-switch click and the shake click after it, only one is heard, giving three
        // plays.
        Assert.Equal(3, sound.played.Count);
        Assert.Equal(0, PlayerPrefs.GetInt("isOpenSound"));
        Assert.Equal(1, PlayerPrefs.GetInt("isOpenShake"));
    }

    [Fact]
    public void PitchAndDriftSoundsPlayOnTheirOwnPlayers()
    {
        World.Boot();
        AudioManager.Instance.PlayPitchSound("coin");
        AudioManager.Instance.PlayDrift("coin");
        Assert.Equal(new[] { "coin" }, Player("DanqiPitchPlayerList/pitch0").played);
        Assert.Equal(new[] { "coin" }, Player("DriftPlayer").played);
    }

    [Fact]
    public void InfoAndSettingsViewsSwitchAndAgreementsOpen()
    {
        World.Boot();
        Host.Click("Canvas/ShowRoot/Panel_main/Btn_setting");

        Host.Click(Panel + "Xinxibtn");
        Assert.True(Active("XinxiPanel/ContentNode"));
        Assert.False(Active("shezhiPanel"));
        // At portal level 0 the info view shows the base rate of 10 visitors a minute.
        Assert.Equal("访客：10位/分钟", Engine.FindPath(Panel + "XinxiPanel/Txt_fangkeshu").GetComponent<UnityEngine.UI.Text>().text);

        Host.Click(Panel + "shezhibtn");
        Assert.True(Active("shezhiPanel"));
        Assert.False(Active("XinxiPanel"));

        // Console output is redirected only around the two agreement clicks and restored before
        // the asserts read it.
        var log = new StringWriter();
        var console = Console.Out;
        Console.SetOut(log);
        Host.Click(Panel + "shezhiPanel/privacybtn");
        Host.Click(Panel + "shezhiPanel/Userbtn");
        Console.SetOut(console);
        Assert.Contains("OpenURL https://agreements.example/#/privacy", log.ToString());
        Assert.Contains("OpenURL https://agreements.example/#/Slas", log.ToString());
        Assert.Empty(Engine.Errors);
    }
}
