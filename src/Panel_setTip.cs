/*
 * A settings popup with two tabs, settings and info, plus toggles for music, sound and vibration.
 * Each toggle flips a flag on AudioManager, stores 0 or 1 in PlayerPrefs and redraws the on/off
 * icons from the flags. OnEnable switches back to the settings tab and redraws, so the popup
 * reflects the current flags each time it is activated. Button listeners are added only on the
 * first Init.
 */
using UnityEngine;
using UnityEngine.UI;

public class Panel_setTip : PanelBase
{
    public static string settype_btn_soundKey = "_settype_btn_soundKey";
    public static string settype_btn_miuKey = "_settype_btn_miuKey";
    public GameObject Tog_music;
    public GameObject Tog_sound;
    public GameObject Tog_musicClose;
    public GameObject Tog_soundClose;

    public GameObject icon_zhengdong;
    public GameObject icon_zhengdongClose;

    public Button Tog_music_btn;
    public Button Tog_sound_btn;
    public Button icon_zhengdong_btn;

    public Button Colose;
    [Space(20)]

    public GameObject XinxiPanel;
    public GameObject shezhiPanel;

    public Button Xinxibtn;
    public Button shezhibtn;

    public Button privacybtn;
    public Button Userbtn;

    [Space(20)]
    public Panel_xinxi panel_Xinxi;
    public override void Init()
    {
        if (!isLoad)
        {
            Colose.onClick.AddListener(Close_Btn);
            Tog_music_btn.onClick.AddListener(Btn_onlickMusic);
            Tog_sound_btn.onClick.AddListener(Btn_onlickSound);
            icon_zhengdong_btn.onClick.AddListener(Btn_onlickzhengdong);
            Xinxibtn.onClick.AddListener(XinxibtnOp);
            shezhibtn.onClick.AddListener(shezhibtnOp);
            privacybtn.onClick.AddListener(privacyAgreement);
            Userbtn.onClick.AddListener(UserAgreement);

            isLoad = true;
        }
             // Same layout as shezhibtnOp: the settings tab is visible and only the info tab
             // button is offered.
             XinxiPanel.gameObject.SetActive(false);
            shezhiPanel.gameObject.SetActive(true);

            shezhibtn.gameObject.SetActive(false);
            Xinxibtn.gameObject.SetActive(true);
    }
    public void OnEnable()
    {
        shezhibtnOp();
        UPdateBtn();
    }
    /// <summary>
    /// Each tab hides its own button and shows the other tab's button, so exactly one tab button is
    /// visible at a time.
    /// </summary>
    public void shezhibtnOp()
    {
        XinxiPanel.gameObject.SetActive(false);
        shezhiPanel.gameObject.SetActive(true);

        shezhibtn.gameObject.SetActive(false);
        Xinxibtn.gameObject.SetActive(true);
    }
    public void XinxibtnOp()
    {
        XinxiPanel.gameObject.SetActive(true);
        shezhiPanel.gameObject.SetActive(false);

        shezhibtn.gameObject.SetActive(true);
        Xinxibtn.gameObject.SetActive(false);
    }
    /// <summary>
    /// Reads the three flags once and, for each flag, activates exactly one object of its on/off
    /// pair.
    /// </summary>
    public void UPdateBtn()
    {
        bool isOpenSound = AudioManager.Instance.isOpenSound;
        bool isOpenMusic = AudioManager.Instance.isOpenMusic;
        bool isOpenShake = AudioManager.Instance.isOpenShake;

        if (isOpenSound)
        {
            Tog_sound.SetActive(true);
            Tog_soundClose.SetActive(false);
        }
        else
        {
            Tog_sound.SetActive(false);
            Tog_soundClose.SetActive(true);
        }


        if (isOpenMusic)
        {
            Tog_music.SetActive(true);
            Tog_musicClose.SetActive(false);
        }
        else
        {
            Tog_music.SetActive(false);
            Tog_musicClose.SetActive(true);
        }
        
         if (isOpenShake)
        {
            icon_zhengdong.SetActive(true);
            icon_zhengdongClose.SetActive(false);
        }
        else
        {
            icon_zhengdong.SetActive(false);
            icon_zhengdongClose.SetActive(true);
        }
    }
    /// <summary>
    /// Opens the privacy agreement page outside the app through Application.OpenURL.
    /// </summary>
    public void privacyAgreement()
    {
        Application.OpenURL($"https://agreements.example/#/privacy?authorization=fairyorchard");
       

    }
    public void UserAgreement()
    {
        Application.OpenURL($"https://agreements.example/#/Slas?authorization=fairyorchard");
      
    }
    public void Close_Btn()
    {
        Hide();
    }

    /// <summary>
    /// Music changes go through SetMusic, and the value saved under "isOpenMusic" is 1 for on and 0
    /// for off. PlayerPrefs.SetInt only stages the value; Unity writes it to disk on a clean quit
    /// or on PlayerPrefs.Save.
    /// </summary>
    public void Btn_onlickMusic()
    {
        if (AudioManager.Instance.isOpenMusic)
        {
            AudioManager.Instance.SetMusic(false);
            //存储
            PlayerPrefs.SetInt("isOpenMusic", 0);
        }
        else
        {
            AudioManager.Instance.SetMusic(true);
            //存储
            PlayerPrefs.SetInt("isOpenMusic", 1);
        }
        UPdateBtn();
    }

    /// <summary>
    /// Follows the same pattern as music, saving under "isOpenSound".
    /// </summary>
    public void Btn_onlickSound()
    {
        if (AudioManager.Instance.isOpenSound)
        {
            AudioManager.Instance.SetSound(false);
            //存储
            PlayerPrefs.SetInt("isOpenSound", 0);
        }
        else
        {
            AudioManager.Instance.SetSound(true);
            //存储
            PlayerPrefs.SetInt("isOpenSound", 1);
        }
        UPdateBtn();
    }
     /// <summary>
     /// Vibration has no setter call: the flag field is written directly and stored under
     /// "isOpenShake".
     /// </summary>
     public void Btn_onlickzhengdong()
    {
        if (AudioManager.Instance.isOpenShake)
        {
            AudioManager.Instance.isOpenShake = false;
            PlayerPrefs.SetInt("isOpenShake", 0);
        }
        else
        {
            AudioManager.Instance.isOpenShake=true;
            PlayerPrefs.SetInt("isOpenShake", 1);
        }
        UPdateBtn();
    }
}
