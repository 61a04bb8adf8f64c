/*
 * Drives the gaijin upgrade card for one park, building on the base card's button states. upDateUI
 * reads a per-park count from PlayerPrefs, gets the collect speed and upgrade price from the
 * Orchard, and shows the paid, short-of-coins or maxed buttons. A click or long press (Btngaijin)
 * or a finished video run (UPdateUI_N) calls ImprovedAcquisitionMethod, increments the count,
 * saves it and redraws, so the stored count and the card stay in step.
 */
using UnityEngine;
using UnityEngine.UI;

public class Img_gaijinBg : Img_xinzhongBg
{
    public string CaiZaiLv_Key;
    public int Caizailv;


    public void OnEnable()
    {
        // Listeners and the gold-change subscription are added only on the first enable; later
        // enables just redraw, once an orchard has been set.
        if (!isLoad)
        {
            button.onClick.AddListener(Btngaijin);
            longPress = button.GetComponent<Btn_LongPress>();
            if (longPress != null)
            {
                longPress.onlickBtn = Btngaijin;
            }
            GameManager.Instance.OnActionGoldChange += UPdateUI_event;
            isLoad = true;
        }
        else
        {
            if (orchard == null)
            {
                return;
            }
            upDateUI(orchard);
        }

    }

    public void UPdateUI_event()
    {
        if (orchard == null)
        {
            return;
        }
        upDateUI(orchard);

    }



    public void upDateUI(Orchard orchard)
    {
        this.orchard = orchard;
        // The park id is part of the key, so each park keeps its own count.
        CaiZaiLv_Key = "_Caizailv_key" + orchard.data.id;
        if (!PlayerPrefs.HasKey(CaiZaiLv_Key))
        {
            Caizailv = 0;
        }
        else
        {
            Caizailv = PlayerPrefs.GetInt(CaiZaiLv_Key);
        }
        float collectSpeed = orchard.getCzTimeWvF();
        string czsPrice = orchard.getGraUPcollectLvGold();
        if (GameManager.Instance.dataManager.getWhetherNEnough(czsPrice))
        {
            CanUnlock();
        }
        else
        {
            NoUnLock();
            Btn_buzu.gameObject.SetActive(true);
            Btn_buzu.transform.Find("Img_icon/Txt_num").GetComponent<Text>().text= fruitTreesData.GetShowStr(czsPrice);
            MaxLookNum = GameManager.Instance.dataManager.getFreeUnlockNum(czsPrice);

        }
        // This is checked after the price branch, so at 100 or more it overrides that branch and
        // hides every action button.
        if (Caizailv>=100)
        {
            button.gameObject.SetActive(false);
            Heibutton.gameObject.SetActive(false);
            MaxLVObj.gameObject.SetActive(true);
            MaxHideObj.gameObject.SetActive(false);
            btn_Mianfei.gameObject.SetActive(false);
            Btn_buzu.gameObject.SetActive(false);
        }
        else
        {
            MaxHideObj.gameObject.SetActive(true);
        }
        // The raw string was needed for the checks above, so it is formatted for display only
        // here.
        czsPrice = fruitTreesData.GetShowStr(czsPrice);
        num1.text = string.Format("{0}位/分钟", collectSpeed);
        num2.text = czsPrice;
        num1_1.text = czsPrice;
    }

    public void Btngaijin()
    {
        orchard.ImprovedAcquisitionMethod(false);
        Caizailv++;
        PlayerPrefs.SetInt(CaiZaiLv_Key, Caizailv); 
        upDateUI(orchard);
    }

    //视频解锁后更新数据
    public override void UPdateUI_N(int CurCompNum)
    {
        if (CurCompNum >= MaxLookNum)
        {
            btn_Mianfei.CurLookVideoNum = 0;
            orchard.ImprovedAcquisitionMethod(true);
            Caizailv++;
            PlayerPrefs.SetInt(CaiZaiLv_Key, Caizailv);
            upDateUI(orchard);
        }
    }

}
