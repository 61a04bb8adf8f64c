/*
 * Main screen HUD. Each enable subscribes the refresh methods to GameManager, dataManager and
 * buildingManager events, and each disable removes the same set, so the texts update only while
 * the panel is shown. The first enable also wires the buttons and hides the three gift buttons.
 * Init sets the dataManager field that UPdateGoldNum and UpdateGuideTask read. FixedUpdate runs
 * three clocks: timed gift-button reveals through PopGiftPanel, the accelerate-picking countdown,
 * and a once-a-minute save of the current time for offline calculation.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Spine.Unity;
using System;

/// <summary>
/// 主面板
/// </summary>
public class Panel_Main : PanelBase
{
    //金币数量
    public Text GoldNumTxt;

    //实例
    public DataManager dataManager;

    //每秒速率
    public Text Txt_sulv;

    //钻石数量
    public Text Txt_zuanshi;

    //红包数量
    public Text Txt_redEnvelope;

    //人流量
    public Text xinxi_Txt;

    //按钮列表
    public Button Btn_setting;

    [Space(20)]
    public Button Btn_zuanshijiangli;

    public Button Btn_jinbijiangli;

    public Button Btn_kuaisucaizhai;

    [Space(20)]
    public Button Btn_zhufu;

    public Button Btn_yuanyi;

    public Button Btn_choujiang;

    [Space(20)]
    public Button Btn_yuanqu;

    public Button Btn_guoyuan;

    [Space(20)]
    public Button Slider_btn;

    public Slider slider;

    public Text sliderTxt;

    //任务列表
    [Space(20)]
    public Button Btn_renwu;

    public Button Btn_7tianrenwu;

    public Button Btn_10tianrenwu;

    //红包飘出的节点
    public FlyHbNode flyHbNode;

    public Text Btn_Timetxt;

    //图标节点
    [Space(20)]
    public Transform imageIocn_Gold;

    public Transform imageIocn_diamond;

    public Transform imageIocn_redEnvelope;

    //大礼包弹出的时间
    public float giftTimePopTime = 10f;

    //大礼包计时器
    public float giftTimeter;

    //大礼包加速金币钻石计时器
    public float JsTimer;

    //大礼包开启的类型
    public int OpenGiftPanelIndex;

    int Guideid;

    //面板打开需要更改的东西
    public void OnEnable()
    {
        //添加监听
        GameManager.Instance.dataManager.OnActionAddGoldnum += GoldUPdateFromDataM;
        GameManager.Instance.OnActionGoldChange += UPdateGoldNum;
        // UPdateIncome has two overloads so the same refresh can be bound to events with and
        // without an int argument; the int is ignored.
        GameManager.Instance.OnActionGoldChange += UPdateIncome;
        GameManager.Instance.buildingManager.onActionPeiyuLvUP += UPdateIncome;
        GameManager.Instance.buildingManager.onActionportalLeaveLvUP += UPdateIncome;
        GameManager.Instance.buildingManager.onActionOrUnlock += UPdateIncome;
        GameManager.Instance.OnActionUpdateVis += UpdateUI_peoplenum;
        GameManager.Instance.dataManager.OnActionChangeNumberDiamonds += UpdateTxt_zuanshi;
        GameManager.Instance.dataManager.OnActionChangeredEnvelopeNum += UPdateTxt_redEnvelope;
        GameManager.Instance.dataManager.OnActionMainTreenUP += UPdateIncome;
        GameManager.Instance.dataManager.OnActionGuideComp += UpdateGuideTask;

        // Only the buttons and one-off setup sit behind isLoad. The event subscriptions above must
        // repeat on each enable because OnDisable removes them.
        if (!isLoad)
        {
            // Set once from current data; later changes arrive through
            // OnActionChangeredEnvelopeNum.
            UPdateTxt_redEnvelope();

            // Assigned rather than subscribed, so this replaces any earlier UpdateIncome handler.
            GameManager.Instance.buildingManager.UpdateIncome = UPdateIncome;

            // The visitor count reads 0 until the first OnActionUpdateVis event.
            xinxi_Txt.text = "0";

            Btn_yuanqu.onClick.AddListener(btn_Btn_yuanqu);
            Btn_guoyuan.onClick.AddListener(btn_Btn_guoyuan);
            Btn_yuanyi.onClick.AddListener(btn_Btn_yuanyi);
            Btn_renwu.onClick.AddListener(btn_Btn_renwu);
            Btn_10tianrenwu.onClick.AddListener(btn_Btn_10tianrenwu);
            Btn_7tianrenwu.onClick.AddListener(btn_Btn_7tianrenwu);
            Btn_kuaisucaizhai.onClick.AddListener(btn_Btn_kuaisucaizhai);
            Btn_jinbijiangli.onClick.AddListener(btn_Btn_jinbijiangli);
            Btn_zuanshijiangli.onClick.AddListener(btn_Btn_zuanshijiangli);
            Btn_choujiang.onClick.AddListener(btn_Btn_choujiang);
            Btn_zhufu.onClick.AddListener(btn_Btn_zhufu);
            Slider_btn.onClick.AddListener(btn_Slider_btn);
            Btn_setting.onClick.AddListener(btn_Btn_setting);

            // The gift buttons start hidden and are revealed later by PopGiftPanel.
            Btn_kuaisucaizhai.gameObject.SetActive(false);
            Btn_jinbijiangli.gameObject.SetActive(false);
            Btn_zuanshijiangli.gameObject.SetActive(false);

            isLoad = true;
        }
    }

    //隐藏
    public void OnDisable()
    {
        //移除监听
        GameManager.Instance.dataManager.OnActionAddGoldnum -= GoldUPdateFromDataM;
        GameManager.Instance.OnActionGoldChange -= UPdateGoldNum;
        GameManager.Instance.OnActionGoldChange -= UPdateIncome;
        GameManager.Instance.buildingManager.onActionPeiyuLvUP -= UPdateIncome;
        GameManager.Instance.buildingManager.onActionportalLeaveLvUP -= UPdateIncome;
        GameManager.Instance.buildingManager.onActionOrUnlock -= UPdateIncome;
        GameManager.Instance.dataManager.OnActionGuideComp -= UpdateGuideTask;
        GameManager.Instance.OnActionUpdateVis -= UpdateUI_peoplenum;
        GameManager.Instance.dataManager.OnActionChangeNumberDiamonds -= UpdateTxt_zuanshi;
        GameManager.Instance.dataManager.OnActionChangeredEnvelopeNum -= UPdateTxt_redEnvelope;
        GameManager.Instance.dataManager.OnActionMainTreenUP -= UPdateIncome;
    }

    //初始化
    public override void Init()
    {
        gameObject.SetActive(true);

        // Set before UpdateGuideTask and UPdateGoldNum run, because both read this field.
        dataManager = GameManager.Instance.dataManager;

        Txt_zuanshi.text = dataManager.NumberDiamonds.ToString();

        UpdateGuideTask();

        UPdateGoldNum();
    }

    #region 按钮事件
    public void btn_Btn_yuanqu()
    {
        UIManager.Instance.OpenPanel("Panel_yuanqu");
    }

    public void btn_Btn_guoyuan()
    {
        UIManager.Instance.OpenPanel("Panel_guoyuan");
    }

    public void btn_Btn_yuanyi()
    {
        UIManager.Instance.OpenPanel("Panel_yuanyi");
    }

    public void btn_Btn_renwu()
    {
        UIManager.Instance.OpenPanel("Panel_renwu");
    }

    public void btn_Btn_10tianrenwu()
    {
        UIManager.Instance.OpenPanel("Panel_shitixian");
    }

    public void btn_Btn_7tianrenwu()
    {
        UIManager.Instance.OpenPanel("Panel_qitixian");
    }

    public void btn_Btn_kuaisucaizhai()
    {
        // Each gift button opens Panel_liwu with its own argument (2, 1 or 0), then hides itself
        // until PopGiftPanel reveals it again.
        UIManager.Instance.OpenPanel("Panel_liwu", 2);
        Btn_kuaisucaizhai.gameObject.SetActive(false);
    }

    public void btn_Btn_jinbijiangli()
    {
        UIManager.Instance.OpenPanel("Panel_liwu", 1);
        Btn_jinbijiangli.gameObject.SetActive(false);
    }

    public void btn_Btn_zuanshijiangli()
    {
        UIManager.Instance.OpenPanel("Panel_liwu", 0);
        Btn_zuanshijiangli.gameObject.SetActive(false);
    }

    public void btn_Slider_btn()
    {
        UIManager.Instance.OpenPanel("Panel_fazhan");
    }

    public void btn_Btn_choujiang()
    {
        UIManager.Instance.OpenPanel("Panel_choujiang");
    }

    public void btn_Btn_xinxi()
    {
        UIManager.Instance.OpenPanel("Panel_xinxi");
    }

    public void btn_Btn_zhufu()
    {
        UIManager.Instance.OpenPanel("Panel_zhufu");
    }

    public void btn_Btn_setting()
    {
        UIManager.Instance.OpenPanel("Panel_shezhi");
    }
    #endregion

    #region 界面更新

    //界面金币更新
    public void GoldUPdateFromDataM(float Goldnum)
    {

    }

    public void UPdateGoldNum()
    {
        GoldNumTxt.text = fruitTreesData.GetShowStr(dataManager.GoldnumStr);
    }

    public void UPdateIncome(int num)
    {
        // Shows buildingManager's visitor value followed by a per-minute suffix, the same text as
        // the parameterless overload.
        Txt_sulv.text = fruitTreesData.GetShowStr(GameManager.Instance.buildingManager.getVisitorsMax_Main()) + "/分钟";
    }

    public void UPdateIncome()
    {
        Txt_sulv.text = fruitTreesData.GetShowStr(GameManager.Instance.buildingManager.getVisitorsMax_Main()) + "/分钟";
    }

    //钻石更新
    public void UpdateTxt_zuanshi()
    {
        Txt_zuanshi.text = GameManager.Instance.dataManager.NumberDiamonds.ToString();
    }

    //红包更新数量
    public void UPdateTxt_redEnvelope()
    {
        Txt_redEnvelope.text = GameManager.Instance.dataManager.redEnvelopeNum.ToString();
    }

    //人数更新
    public void UpdateUI_peoplenum(int num)
    {
        xinxi_Txt.text = num.ToString();
    }

    //更新任务数量进度条信息
    public void UpdateGuideTask()
    {
        // With no saved progress, the guide starts at task 0.
        if (!PlayerPrefs.HasKey(Panel_fazhan.GuideTaskId_Key))
        {
            Guideid = 0;
        }
        else
        {
            Guideid = PlayerPrefs.GetInt(Panel_fazhan.GuideTaskId_Key);
        }

        // The key is the enum name joined to the id, for example "Guide-0"; an id with no entry in
        // DicGuideTaskData makes the dictionary indexer throw.
        TaskDataIns taskDataIns = dataManager.DicGuideTaskData[string.Format("{0}-{1}", TaskType.Guide, Guideid)];  // 引导
        // The slider's range is the task's target count, so the bar fills as CurCompNum approaches
        // MaxCompNum.
        slider.maxValue = taskDataIns.data.MaxCompNum;
        slider.value = taskDataIns.CurCompNum;
        sliderTxt.text = string.Format("{0}({1}/{2})", taskDataIns.data.TaskDescription, taskDataIns.CurCompNum, taskDataIns.data.MaxCompNum);
    }
    #endregion

    //打开栽培面板
    public void BtnPeiYu()
    {
        UIManager.Instance.OpenPanel("Panel_zaipei", 0);
    }

    //大礼包弹出逻辑
    public void FixedUpdate()
    {
        //自动弹出大礼包逻辑
        giftTimeter += Time.deltaTime;
        // The first reveal comes after giftTimePopTime's starting value (10 s unless set in the
        // Inspector). After that, the int overload of Random.Range picks a whole number from 40 to
        // 49 seconds.
        if (giftTimeter >= giftTimePopTime)
        {
            //金币钻石红包
            PopGiftPanel();
            giftTimeter = 0;
            giftTimePopTime = UnityEngine.Random.Range(40, 50);
        }

        //加速采摘计时器
        if (GameManager.Instance.dataManager.AcceleratePickingTime > 0)
        {
            //计时器节点显示
            if (!Btn_Timetxt.transform.parent.parent.gameObject.activeSelf) Btn_Timetxt.transform.parent.parent.gameObject.SetActive(true);

            //计时加速
            GameManager.Instance.dataManager.AcceleratePickingTime -= Time.deltaTime;

            //时间转换 时分秒
            JsTimer = GameManager.Instance.dataManager.AcceleratePickingTime;
            // The countdown is stored in dataManager, so its value survives while this panel is
            // hidden. When it reaches 0 or below, the else branch hides the time text's
            // grandparent.
            int Minute;
            //分钟转换
            Minute = (int)(JsTimer / 60);

            // The hours field is always 0 and the minutes are not capped. For 125.7 s, Minute is 2
            // and (int)(125.7 - 120) is 5, shown as 00:02:05; 3700 s shows 00:61:40.
            Btn_Timetxt.text = string.Format("{0:00}:{1:00}:{2:00}", 0,Minute, (int)(JsTimer - (int)(JsTimer / 60) * 60));
        }
        else
        {
            //计时器节点隐藏
            if (Btn_Timetxt.transform.parent.parent.gameObject.activeSelf) Btn_Timetxt.transform.parent.parent.gameObject.SetActive(false);
        }

        // Counts down from 60 (the field below), so the time is written once per minute and not on
        // every step.
        TimeDateNow -= Time.deltaTime;
        if (TimeDateNow <= 0)
        {
            //离线时间计算
            DateTime time = DateTime.Now;
            // DateTime.ToString() uses the current culture's format, so the stored text follows
            // the device's culture settings.
            PlayerPrefs.SetString(DataManager.OfflineTime_Key, time.ToString());
            TimeDateNow = 60;
        }
    }

    float TimeDateNow = 60;

    //弹出大礼包面板逻辑
    public void PopGiftPanel()
    {
        // Advances a 0..2 cycle. The wrap subtracts 3, so the value 3 written in case 0 comes back
        // as 1 on the next call.
        OpenGiftPanelIndex++;

        if (OpenGiftPanelIndex >= 3)
        {
            OpenGiftPanelIndex -= 3;
        }

        // From index 0 with every gift button hidden: call 1 reaches 1 and shows the diamond
        // button, call 2 reaches 2 and shows quick-pick, and call 3 reaches 0, finds the diamond
        // button showing and sets the index to 3.
        if (OpenGiftPanelIndex == 0)
        {
            // If the diamond button is already showing, quick-pick is shown instead and the index
            // jumps to 3, so the next call lands on case 1.
            if (Btn_zuanshijiangli.gameObject.activeSelf)
            {
                //开启金币钻石
                Btn_kuaisucaizhai.gameObject.SetActive(true);
                PlaySkeletonAnimation(Btn_kuaisucaizhai.gameObject, "awake");

                OpenGiftPanelIndex = 3;
            }
            else
            {
                //开启金币
                Btn_jinbijiangli.gameObject.SetActive(true);
                PlaySkeletonAnimation(Btn_jinbijiangli.gameObject, "awake");
            }
        }
        else if (OpenGiftPanelIndex == 1)
        {
            // If the gold button is already showing, quick-pick is shown and the index moves to 2,
            // so the next call lands on case 0.
            if (Btn_jinbijiangli.gameObject.activeSelf)
            {
                //开启金币钻石
                Btn_kuaisucaizhai.gameObject.SetActive(true);
                PlaySkeletonAnimation(Btn_kuaisucaizhai.gameObject, "awake");

                OpenGiftPanelIndex++;
            }
            else
            {
                //开启钻石
                Btn_zuanshijiangli.gameObject.SetActive(true);
                PlaySkeletonAnimation(Btn_zuanshijiangli.gameObject, "awake");
            }
        }
        else if (OpenGiftPanelIndex == 2)
        {
            // If quick-pick is already showing, the method recurses and wraps to case 0. Both
            // branches of case 0 end the call, so the recursion goes only one level deep.
            if (Btn_kuaisucaizhai.gameObject.activeSelf)
            {
                PopGiftPanel();
            }
            else
            {
                //开启金币钻石
                Btn_kuaisucaizhai.gameObject.SetActive(true);
                PlaySkeletonAnimation(Btn_kuaisucaizhai.gameObject, "awake");
            }
        }
    }

    //播放动画
    public void PlaySkeletonAnimation(GameObject gameObject,string animname)
    {
        // Plays "awake" once on track 0, then loops "idle" 0.5 s later. The target is kept in the
        // shared skeletonGraphic field, so a second call within 0.5 s makes both delayed calls act
        // on the latest target.
        skeletonGraphic = gameObject.GetComponent<SkeletonGraphic>();
        skeletonGraphic.AnimationState.SetAnimation(0, animname, false);
        Invoke("PlaySkeletonAnimationLeave", 0.5f);
    }

    SkeletonGraphic skeletonGraphic;

    //等待 动画
    public void PlaySkeletonAnimationLeave()
    {
        skeletonGraphic.AnimationState.SetAnimation(0, "idle", true);
    }
}
