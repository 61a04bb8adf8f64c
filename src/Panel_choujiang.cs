/*
 * Lottery panel over a grid of Img_BGUnit slots. Init runs once: it collects the slots under
 * Img_greenBgNode, gives each its index and multiplier, wires the buttons and loads the remaining
 * draw count. A draw spends one count and starts a spin in FixedUpdate that moves a highlight
 * through the slots not yet won until a random time runs out. selected then awards the highlighted
 * slot, and once every slot is won the board is reset through Btn_shuaxinc.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Panel_choujiang : PanelBase
{
    //站位图片节点
    public Transform Img_greenBgNode;

    public List<Img_BGUnit> TextLists = new List<Img_BGUnit>();

    /// <summary>
    /// Slot i gets ratios[i], so the grid must have no more children than this array has entries.
    /// </summary>
    public int[] ratios = new int[9] { 3, 6, 9, 12, 15, 18, 21, 24, 27 };

    //抽奖次数文本
    public Text LuckyDrawCumrtxt;

    //按钮
    public Button Btn_shuaxin;
    public Button Btn_Shuaxingray;

    public Button Btn_choujiang;
    public Button Btn_Choujianggray;

    public Button Btn_close;

    //抽奖次数
    public int LuckyDrawCum;
    public static string Panel_choujiang_num_Key = "_Panel_choujiang_num_Key";

    //抽奖标识
    public bool isPlayLuckyDraw;

    //计时器
    public float timer;

    //更换时间
    public float replaceTimer;

    //持续抽奖时间
    public float LuckyDrawCumrtxtTime;

    //索引
    public int LuckyDrawIndex;

    //是否在抽奖中
    public bool isDuringLottery;

    //里面存的抽过的
    public List<Img_BGUnit> TextListss = new List<Img_BGUnit>();

    //初始化方法
    public override void Init()
    {
        if (!isLoad)
        {
            //3.6.9.12.15.18.21.24.27倍

            for (int i = 0; i < Img_greenBgNode.childCount; i++)
            {
                TextLists.Add(Img_greenBgNode.GetChild(i).GetComponent<Img_BGUnit>());
            }

            int Index = 0;
            foreach (var item in TextLists)
            {
                item.init(Index, ratios[Index]);
                Index++;
            }

            Btn_shuaxin.onClick.AddListener(Btn_shuaxinc);
            Btn_choujiang.onClick.AddListener(Btn_choujiangc);
            Btn_close.onClick.AddListener(Btn_closec);

            Read();

            LuckyDrawCumrtxt.text = string.Format("今日剩余次数：{0}", LuckyDrawCum);

            isPlayLuckyDraw = false;

            replaceTimer = 0.5f;

            LuckyDrawCumrtxtTime = 2.5f;

            timer = 0;

            LuckyDrawIndex = 0;

            isDuringLottery = false;

            UPdateUI();

            isLoad = true;
        }
    }

    //更新ui
    public void UpdateDrawCountText()
    {
        LuckyDrawCumrtxt.text = string.Format("今日剩余次数：{0}", LuckyDrawCum);
    }

    public void Read()
    {
        // With no saved value, the count starts at 10.
        if (!PlayerPrefs.HasKey(Panel_choujiang_num_Key))
        {
            LuckyDrawCum = 10;

            return;
        }


        LuckyDrawCum = PlayerPrefs.GetInt(Panel_choujiang_num_Key);
    }

    //刷新按钮
    public void Btn_shuaxinc()
    {
        // RNumberDiamonds(5) is called before every slot returns to its plain look, which clears
        // all won marks.
        GameManager.Instance.dataManager.RNumberDiamonds(5);

        foreach (var item in TextLists)
        {
            item.state1();
        }

        UPdateUI();
    }

    //关闭按钮
    public void Btn_closec()
    {
        Hide();
    }


    //抽奖按钮
    public void Btn_choujiangc()
    {
        if (LuckyDrawCum <= 0) return;

        // Ignored while a spin is running, so repeated taps cannot start overlapping spins.
        if (isPlayLuckyDraw) return;

        timer = 0;

        LuckyDrawIndex = 0;

        // This is the float overload, so the spin lasts 2.5 to 3.5 s; with a 0.2 s step that is
        // roughly 12 to 17 highlight moves.
        LuckyDrawCumrtxtTime = UnityEngine.Random.Range(2.5f, 3.5f);

        replaceTimer = 0.2f;

        isDuringLottery = true;

        LuckyDrawCum--;
        // Saved at once, so the spent draw persists even if the panel is closed mid-spin.
        PlayerPrefs.SetInt(Panel_choujiang_num_Key, LuckyDrawCum);

        UpdateDrawCountText();

        TextListss.Clear();

        foreach (var item in TextLists)
        {
            if (!item.isWon())
            {
                TextListss.Add(item);
            }
        }

        if (TextListss.Count == 0) return;

        isInvoke = false;

        // Set last, after the candidate list is built, so FixedUpdate spins only over slots that
        // can still be won.
        isPlayLuckyDraw = true;

        GameManager.Instance.dataManager.CompAchievementTask(TaskLabel.choujiang);

        UPdateUI();
    }

    public bool isInvoke;

    //持续抽奖效果
    public void FixedUpdate()
    {
        if (isPlayLuckyDraw)
        {
            for (int i = 0; i < TextListss.Count; i++)
            {
                // Repaints every step, so only the slot at LuckyDrawIndex shows the highlight
                // look.
                if (i == LuckyDrawIndex)
                {
                    TextListss[i].state3();
                }
                else
                {
                    TextListss[i].state1();
                }
            }

            // Once the spin time is up, the highlight stays on its slot until the scheduled
            // selected call runs.
            if (isInvoke) return;

            timer += Time.deltaTime;

            LuckyDrawCumrtxtTime -= Time.deltaTime;
            if (LuckyDrawCumrtxtTime <= 0)
            {
                isInvoke = true;
                // Waits one more step interval before awarding; isInvoke stops this from being
                // scheduled again.
                Invoke("selected", replaceTimer);
                return;
            }

            if (timer > replaceTimer)
            {
                LuckyDrawIndex++;

                // Wraps the highlight back to the first candidate after the last one.
                if (LuckyDrawIndex > TextListss.Count - 1)
                {
                    LuckyDrawIndex = 0;
                }

                timer = 0;
            }

        }
    }

    //抽奖结束
    public void selected()
    {
        isPlayLuckyDraw = false;

        // Adds the slot's Price as gold and shows its won look, which removes it from later
        // candidate lists.
        TextListss[LuckyDrawIndex].xuanzhong();

        TextListss.Clear();

        foreach (var item in TextLists)
        {
            if (!item.isWon())
            {
                TextListss.Add(item);
            }
        }

        if (TextListss.Count == 0)
        {
            // When every slot is won, the board resets at once through the refresh handler.
            Btn_shuaxinc();
            return;
        }

        UPdateUI();
    }

    //更新界面
    public void UPdateUI()
    {
        TextListss.Clear();

        foreach (var item in TextLists)
        {
            if (!item.isWon())
            {
                TextListss.Add(item);
            }
        }

        // Refresh is greyed out while nothing has been won; draw is greyed out when no count is
        // left.
        if (TextListss.Count == TextLists.Count)
        {
            Btn_shuaxin.gameObject.SetActive(false);
            Btn_Shuaxingray.gameObject.SetActive(true);
        }
        else
        {
            Btn_shuaxin.gameObject.SetActive(true);
            Btn_Shuaxingray.gameObject.SetActive(false);
        }

        if (LuckyDrawCum == 0)
        {
            Btn_choujiang.gameObject.SetActive(false);
            Btn_Choujianggray.gameObject.SetActive(true);
        }
        else
        {
            Btn_choujiang.gameObject.SetActive(true);
            Btn_Choujianggray.gameObject.SetActive(false);
        }
    }
}
