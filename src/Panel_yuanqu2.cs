/*
 * A detail panel for one park that decides which unlock controls to show. Init selects the orchard
 * and park data by the index in args[0] and wires the buttons on the first call. UPdateUI then
 * shows the picture, name, description, requirement markers and cost, plus one of three states:
 * already growing, blocked by unmet conditions, or ready to unlock. Unlocking, going to the main
 * tree and going to the required park each close or hide this panel; the last one reopens the
 * panel for the required park after one second.
 */
using UnityEngine;
using UnityEngine.UI;

public class Panel_yuanqu2 : Panel_yuanquUnit
{
    private Orchard data;
    private parkData parkData;
    private int orIndex;

    public  Text describe;
    public Transform Img_txt2;
    public Transform Condition2;
    public Button UnlockBtn;
    public Text text_GoldNum;
    public Btn_mianfei btn_Mianfei;
    public Button ToTravelMainTreen;
    public Button ToTravelunlockTreen;
    public Button btn_Colose;
    public Button Btn_buzu;
    public Button Btn_zhiqian;
    public GameObject img_bumanzuObj1;
    public GameObject img_bumanzuObj2;
    public override void Init(params object[] args)
    {
        // With no arguments, the previously selected orchard and park stay in place. args[0] is
        // the key into both DicTionOrchard and DicParkData.
        if (args.Length != 0)
        {
            orIndex = (int)args[0];
            data = GameManager.Instance.buildingManager.DicTionOrchard[orIndex];
            this.parkData = GameManager.Instance.dataManager.DicParkData[orIndex];

        }
        if (!isload)
        {
            btn_Mianfei = transform.Find("Img_bg/Btn_mianfei").GetComponent<Btn_mianfei>();
            btn_Mianfei.isLoad = false;
            btn_Mianfei.gameObject.SetActive(false);
            Btn_buzu.gameObject.SetActive(false);
            Btn_zhiqian.gameObject.SetActive(false);
            UnlockBtn.onClick.AddListener(btn_OnLick);
            btn_Colose.onClick.AddListener(btn_Closes);
            ToTravelMainTreen.onClick.AddListener(Btn_ToTravelMainTreen);
            ToTravelunlockTreen.onClick.AddListener(Btn_ToTravelunlockTreen);
            isload = true;
        }

        UPdateUI();

    }
    public void btn_Closes()
    {
        Hide();
    }
    public override void UPdateUI()
    {
        image.sprite = Resources.Load(parkData.ParkImagePath, typeof(Sprite)) as Sprite;
        Name.text = data.data.fruitTreesName;

        describe.text = data.data.describe;
        // Marker children are indexed by value: a required level of 3 shows only the fourth child,
        // and a value at or above childCount hides every child. Condition2 follows the same rule
        // using the required orchard id.
        for (int i = 0; i < Img_txt2.childCount; i++)
        {
            if (i == parkData.unlockConditions2_lv)
            {
                Img_txt2.GetChild(i).gameObject.SetActive(true);
            }
            else
            {
                Img_txt2.GetChild(i).gameObject.SetActive(false);
            }
        }

            for (int i = 0; i < Condition2.childCount; i++)
        {
            if (i == parkData.unlockConditions1_id)
            {
                Condition2.GetChild(i).gameObject.SetActive(true);
            }
            else
            {
                Condition2.GetChild(i).gameObject.SetActive(false);
            }
        }


        text_GoldNum.text = fruitTreesData.GetShowStr(parkData.Unlockconsumption);


        // An orchard that is already growing hides all unlock buttons and a park shown before's
        // requirement hints.
        if (data.GrowingNumber > 0)
        {
            Btn_buzu.gameObject.SetActive(false);
            Btn_zhiqian.gameObject.SetActive(false);
            img_bumanzuObj1.SetActive(false);
            img_bumanzuObj2.SetActive(false);
            State33();

        }
        else
        {
            if(parkData.id==10)
            {
                Debug.Log($"{!GameManager.Instance.dataManager.getWhetherNEnough(parkData.Unlockconsumption)},{parkData.unlockConditions2_lv > GameManager.Instance.dataManager.MainTreenLv},{GameManager.Instance.buildingManager.DicTionOrchard[parkData.unlockConditions1_id].GrowingNumber == 0}");
            }
               
             img_bumanzuObj2.SetActive(false);
            img_bumanzuObj1.SetActive(false);
            // Unlocking is blocked if any of these holds: the cost is not affordable, the required
            // level exceeds the main tree level, or the required orchard has nothing growing.
            if (!GameManager.Instance.dataManager.getWhetherNEnough(parkData.Unlockconsumption)  || 
           parkData.unlockConditions2_lv > GameManager.Instance.dataManager.MainTreenLv || 
           GameManager.Instance.buildingManager.DicTionOrchard[parkData.unlockConditions1_id].GrowingNumber == 0)
            {
                // A park shown before may have left the unlock button on.
                State12();

                // A lack of money is reported on its own only when the other two conditions pass;
                // in that case Btn_buzu shows with the cost and the method ends here.
                if (!GameManager.Instance.dataManager.getWhetherNEnough(parkData.Unlockconsumption) && parkData.unlockConditions2_lv <= GameManager.Instance.dataManager.MainTreenLv 
                && GameManager.Instance.buildingManager.DicTionOrchard[parkData.unlockConditions1_id].GrowingNumber > 0)
                {
                    Btn_zhiqian.gameObject.SetActive(false);
                    Btn_buzu.gameObject.SetActive(true);
                    Btn_buzu.transform.Find("Img_icon/Txt_num").GetComponent<Text>().text = fruitTreesData.GetShowStr(parkData.Unlockconsumption);
                    return;
                }
               
                // The level hint and the orchard hint are independent, so both can show, each
                // together with Btn_zhiqian. For example, with level 5 required, the main tree at
                // 3, the cost unaffordable and the required orchard growing, hint 1 and
                // Btn_zhiqian show while Btn_buzu stays hidden.
                if (parkData.unlockConditions2_lv > GameManager.Instance.dataManager.MainTreenLv)
                {
                    img_bumanzuObj1.SetActive(true);
                    Btn_buzu.gameObject.SetActive(false);
                    Btn_zhiqian.gameObject.SetActive(true);
                }
                 if (GameManager.Instance.buildingManager.DicTionOrchard[parkData.unlockConditions1_id].GrowingNumber == 0)
                {
                    img_bumanzuObj2.SetActive(true);
                    Btn_buzu.gameObject.SetActive(false);
                    Btn_zhiqian.gameObject.SetActive(true);
                    
                }
                 return;
            }
            
            // All three conditions pass, so the hints and hint buttons are cleared and State22
            // shows the unlock button.
            img_bumanzuObj1.SetActive(false);
            img_bumanzuObj2.SetActive(false);
            Btn_buzu.gameObject.SetActive(false);
            Btn_zhiqian.gameObject.SetActive(false);
            State22();
        }
    }
    /// <summary>
    /// Unlocks through the building manager with false as the second argument, refreshes, then
    /// closes the list panel and hides this one.
    /// </summary>
    public override void btn_OnLick()
    {
        GameManager.Instance.buildingManager.unlockOrchard(data.data.id, false);
        UPdateUI();
        UIManager.Instance.ClosePanel("Panel_yuanqu");
        Hide();
    }

    public void Btn_ToTravelMainTreen()
    {
        UIManager.Instance.ClosePanel("Panel_yuanqu2");
        UIManager.Instance.ClosePanel("Panel_yuanqu");
        UIManager.Instance.OpenPanel("Panel_guoyuan");

    }
    public void Btn_ToTravelunlockTreen()
    {

        Hide();
        // Invoke finds the method by its name, so renaming OpenRequiredPark breaks this call
        // without a compile error.
        Invoke("OpenRequiredPark", 1f);
    }

    public void OpenRequiredPark()
    {
        // Opens Panel_yuanqu2 with the required orchard id as args[0], so its Init switches to
        // that park.
        UIManager.Instance.OpenPanel("Panel_yuanqu2", this.parkData.unlockConditions1_id);
    }
    /// <summary>
    /// State12 and State33 set the same visibility; State22 is the only state that shows UnlockBtn.
    /// </summary>
    public void State12()
    {
        UnlockBtn.gameObject.SetActive(false);
        btn_Mianfei.gameObject.SetActive(false);
    }
    public void State22()
    {
        UnlockBtn.gameObject.SetActive(true);
        btn_Mianfei.gameObject.SetActive(false);
    }
    public void State33()
    {
        UnlockBtn.gameObject.SetActive(false);
        btn_Mianfei.gameObject.SetActive(false);
    }

}
