/*
 * Drives the peiyu card for one park, building on the base card's button states. upDateUI loads a
 * per-park count from PlayerPrefs and shows the selling price and the foster price. It shows the
 * paid or short-of-coins buttons by whether the foster price can be paid. A click or long press,
 * or a finished video run, calls buildingManager.Peiyu, increments the count, saves it and
 * redraws.
 */
using UnityEngine;
using UnityEngine.UI;

public class Img_peiyuBg : Img_xinzhongBg
{
    public string CaiZaiLv_Key;
    public int Caizailv;
    public bool isload;

    public void OnEnable()
    {
        if (!isLoad)
        {
            button.onClick.AddListener(btn_peiyu);
            longPress = button.GetComponent<Btn_LongPress>();
            if (longPress != null)
            {
                longPress.onlickBtn = btn_peiyu;
            }
            GameManager.Instance.OnActionGoldChange += GoldAddUPdate;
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

    public void OnDisable()
    {
    }

    //特指方法：已经领取后刷新内部数据。
    public void GoldAddUPdate()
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
        // The key is the class name plus the park id, so this card's counts never share a key with
        // the gaijin card's "_Caizailv_key" counts.
        CaiZaiLv_Key = "Img_peiyuBg" + orchard.data.id;
        if (!PlayerPrefs.HasKey(CaiZaiLv_Key))
        {
            Caizailv = 0;
        }
        else
        {
            Caizailv = PlayerPrefs.GetInt(CaiZaiLv_Key);
        }
        string sellingPrice = orchard.getSellingPrice();
        string foPrice = orchard.getfosterPrice();
        num1.text = fruitTreesData.GetShowStr(sellingPrice);
        if (GameManager.Instance.dataManager.getWhetherNEnough(foPrice))
        {
            CanUnlock();
        }
        else
        {
            NoUnLock();
            Btn_buzu.gameObject.SetActive(true);
            Btn_buzu.transform.Find("Img_icon/Txt_num").GetComponent<Text>().text = fruitTreesData.GetShowStr(foPrice);
            MaxLookNum = GameManager.Instance.dataManager.getFreeUnlockNum(foPrice);
        }

        // At 8500 or more the action buttons are hidden and the max object is shown, overriding
        // the price branch above; MaxHideObj is not touched here.
        if (Caizailv >= 8500)
        {
            button.gameObject.SetActive(false);
            btn_Mianfei.gameObject.SetActive(false);
            Btn_buzu.gameObject.SetActive(false);
            MaxLVObj.gameObject.SetActive(true);
        }

        foPrice = fruitTreesData.GetShowStr(foPrice);
        num2.text = foPrice;
        num1_1.text = foPrice;
    }


    public void btn_peiyu()
    {
        GameManager.Instance.buildingManager.Peiyu(orchard.data.id, false);
        Caizailv++;
        PlayerPrefs.SetInt(CaiZaiLv_Key, Caizailv);
        upDateUI(orchard);
    }

    //视频解锁后更新数据
    public override void UPdateUI_N(int CurCompNum)
    {
        // MaxLookNum is the video count set by the last short-of-coins refresh. Reaching it resets
        // the video counter and runs Peiyu with the video flag set to true.
        if (CurCompNum >= MaxLookNum)
        {
            btn_Mianfei.CurLookVideoNum = 0;
            GameManager.Instance.buildingManager.Peiyu(orchard.data.id, true);

            // The count is saved before the refresh, so the max check sees the new value.
            Caizailv++;
            PlayerPrefs.SetInt(CaiZaiLv_Key, Caizailv);
            upDateUI(orchard);
        }
    }
}
