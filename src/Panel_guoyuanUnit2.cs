/*
 * Extends the level view for upcoming levels with the orchard each one unlocks, its cost in three
 * texts, and unlock, greyed-out, shortage and Btn_mianfei controls. The first init finds
 * Btn_mianfei by child name and wires the unlock button, then the base init stores data and calls
 * this UPdateUI. If the next level is affordable, the unlock button shows; if not, btn_Mianfei
 * gets UPdateUI_N as a callback. The State methods here hide the base ones, so only this class's
 * calls reach them.
 */
using UnityEngine;
using UnityEngine.UI;

public class Panel_guoyuanUnit2 : Panel_guoyuanUnit
{
    public Image Txt_jiesuo;
    public Button Btn_zaizhong;
    public Button Btn_gray;

    public Text Txt_huafei;
    public Text Txt_huafei2;
    public Text Txt_huafei4;

    /// <summary>
    /// Found by child name in the first init, not assigned in the inspector, so it is null until
    /// then.
    /// </summary>
    Btn_mianfei btn_Mianfei;
    public Button Btn_buzu;

    public Transform UnlockNameNode;

    /// <summary>
    /// Redraws on enable only after init has run, since UPdateUI needs data and btn_Mianfei.
    /// </summary>
    private void OnEnable()
    {
        if (isload)
        {
            UPdateUI();
        }
    }

    public override void init(MainTreenData data)
    {
        // isload turns true in base.init, called after this block, so the lookup and listener run
        // once.
        if (!isload)
        {
            btn_Mianfei = transform.Find("Btn_mianfei").GetComponent<Btn_mianfei>();

            if (btn_Mianfei.ShowPrice == null)
            {
                btn_Mianfei.isLoad = false;
            }
            btn_Mianfei.gameObject.SetActive(false);
            Btn_buzu.gameObject.SetActive(false);
            // BtnUnlockGs calls the virtual UPdateUI, so it redraws through this override.
            Btn_zaizhong.onClick.AddListener(BtnUnlockGs);
        }
        // Stores data and calls UPdateUI, which dispatches to this class.
        base.init(data);
    }

    public override void UPdateUI()
    {
        Img_iconBg.sprite = (Sprite)Resources.Load(data.TreenImagePath, typeof(Sprite));
        Txt_name.text = data.Name;
        Txt_shouru.text = "x" + fruitTreesData.GetShowStr(data.bonus);

        // Shows only the child whose index equals unlockid1, so the child order must follow the
        // orchard ids.
        for (int i = 0; i < UnlockNameNode.childCount; i++)
        {
            if (data.unlockid1 == i)
            {
                UnlockNameNode.GetChild(i).gameObject.SetActive(true);
            }
            else
            {
                UnlockNameNode.GetChild(i).gameObject.SetActive(false);
            }
        }
        // Throws if unlockid1 is not a key of DicTionOrchard.
        string str = GameManager.Instance.buildingManager.DicTionOrchard[data.unlockid1].data.fImagePath;
        Txt_jiesuo.sprite = (Sprite)Resources.Load(str, typeof(Sprite));

        Txt_huafei.text = fruitTreesData.GetShowStr(data.consumption);
        Txt_huafei2.text = fruitTreesData.GetShowStr(data.consumption);
        Txt_huafei4.text = fruitTreesData.GetShowStr(data.consumption);

        // Each branch also sets the btn_Mianfei and Btn_buzu visibility, since a previous state
        // may have shown them.
        int CurLLv = GameManager.Instance.dataManager.MainTreenLv;
        if (data.lv < CurLLv)
        {
            State3();
            Txt_jiesuo.gameObject.SetActive(false);
            btn_Mianfei.gameObject.SetActive(false);
            Btn_buzu.gameObject.SetActive(false);
        }
        else if (data.lv == CurLLv)
        {
            State4();
            btn_Mianfei.gameObject.SetActive(false);
            Btn_buzu.gameObject.SetActive(false);
            Txt_jiesuo.gameObject.SetActive(false);
        }
        else if (data.lv == CurLLv + 1)
        {
            // When affordable, the unlock button shows and the method returns at once.
            if (GameManager.Instance.dataManager.getWhetherNEnough(data.consumption))
            {
                btn_Mianfei.gameObject.SetActive(false);
                Btn_buzu.gameObject.SetActive(false);
                if (data.lv == CurLLv + 1)
                {
                    State1();
                    return;
                }
            }
            else
            {
                // The shortage button repeats the cost, and btn_Mianfei gets the threshold, cost
                // and callback.
                Btn_buzu.gameObject.SetActive(true);
                Btn_buzu.transform.Find("Img_icon/Txt_num").GetComponent<Text>().text =
                    fruitTreesData.GetShowStr(data.consumption);
                MaxLookNum = GameManager.Instance.dataManager.getFreeUnlockNum(data.consumption);

                btn_Mianfei.UPdateUI(UPdateUI_N, MaxLookNum, data.consumption);
                Btn_zaizhong.gameObject.SetActive(false);
                Btn_gray.gameObject.SetActive(false);
                Curobj.SetActive(false);
                pastobj.SetActive(false);
            }
        }
        else
        {
            // Levels beyond the next show only the greyed-out button.
            btn_Mianfei.gameObject.SetActive(false);
            Btn_buzu.gameObject.SetActive(false);
            State2();
        }


    }

    public void State1()
    {
        Btn_zaizhong.gameObject.SetActive(true);
        Btn_gray.gameObject.SetActive(false);
        Curobj.SetActive(false);
        pastobj.SetActive(false);
    }
    public void State2()
    {
        Btn_zaizhong.gameObject.SetActive(false);
        Btn_gray.gameObject.SetActive(true);
        Curobj.SetActive(false);
        pastobj.SetActive(false);
    }
    public void State3()
    {
        Btn_zaizhong.gameObject.SetActive(false);
        Btn_gray.gameObject.SetActive(false);
        Curobj.SetActive(false);
        pastobj.SetActive(true);
    }
    public void State4()
    {
        Btn_zaizhong.gameObject.SetActive(false);
        Btn_gray.gameObject.SetActive(false);
        Curobj.SetActive(true);
        pastobj.SetActive(false);
    }

    public void UPdateUI_N(int CurCompNum)
    {
        // The counter is zeroed before upgrading; below the threshold this only redraws.
        if (CurCompNum >= MaxLookNum)
        {
            btn_Mianfei.CurLookVideoNum = 0;
            GameManager.Instance.dataManager.UPGraMaidenhairTree(true);
            Camera.main.GetComponent<CameraT>().MoveCamera(GameManager.Instance.buildingManager.MainTreen);
            UIManager.Instance.ClosePanel("Panel_guoyuan");
        }
        UPdateUI();
    }
}
