/*
 * Shows one park entry in the park list. Init binds an Orchard and looks up its parkData row by
 * IndexID for the image and unlock price. UPdateUI picks a state from GrowingNumber, the coin
 * check, the main tree level and whether the prerequisite park has been planted. Clicking opens
 * Panel_yuanqu2 for the park id, while btn_OnLick and UPdateUI_N unlock the orchard, redraw and
 * close Panel_yuanqu.
 */
using UnityEngine;
using UnityEngine.UI;

public class Panel_yuanquUnit : PanelBase
{
    Orchard data;
    parkData parkData;

    public int IndexID;  //对应某一个标记。
    public Image image;
    public Text Name;
    public Text PriceC;
    public Button onlickBtn;

    protected int MaxLookNum;

    public bool isload;

    public GameObject NoUnlockObj;
    public GameObject UnlockObjbox;

    public void Init(Orchard data, int IndexID)
    {
        // The click listener is added only once, even when Init is called again for another park.
        if (!isload)
        {
            onlickBtn.onClick.AddListener(btn_onlickBtn);
            isload = true;
        }
        this.data = data;
        // The lookup uses IndexID, not data.data.id, so the caller must pass matching values.
        parkData = GameManager.Instance.dataManager.DicParkData[IndexID];  //当前解锁对应园区数据表
        image.sprite = Resources.Load(parkData.ParkImagePath, typeof(Sprite)) as Sprite;
        PriceC.text = fruitTreesData.GetShowStr(parkData.Unlockconsumption);
    }

    //打开解锁面板
    public void btn_onlickBtn()
    {
        UIManager.Instance.OpenPanel("Panel_yuanqu2", data.data.id);
    }


    /// <summary>
    /// Nothing is drawn until Init has set data, so an enable before Init does nothing.
    /// </summary>
    private void OnEnable()
    {
        if (data == null)
        {
            return;
        }
        UPdateUI();
    }

    //根据状态 更新UI。
    public virtual void UPdateUI()
    {
        Name.text = data.data.fruitTreesName;
        //当有解锁水果树的时候.
        if (data.GrowingNumber > 0)
        {
            // Any planted tree counts as unlocked, whatever the coin and level conditions below.
            NoUnlockObj.gameObject.SetActive(false);
            UnlockObjbox.gameObject.SetActive(true);
        }
        else//没有解锁过。
        {
            //可解锁
            if (GameManager.Instance.dataManager.getWhetherNEnough(parkData.Unlockconsumption)
                && parkData.unlockConditions2_lv <= GameManager.Instance.dataManager.MainTreenLv &&
                GameManager.Instance.buildingManager.DicTionOrchard[parkData.unlockConditions1_id].GrowingNumber != 0)
            {
                // Coins are enough, the main tree level is reached and the prerequisite park is
                // planted.
                NoUnlockObj.gameObject.SetActive(true);
                UnlockObjbox.gameObject.SetActive(false);
                
            }
            //钱不够 解锁条件达到视频解锁
            else if (!GameManager.Instance.dataManager.getWhetherNEnough(parkData.Unlockconsumption)&&
                parkData.unlockConditions2_lv <= GameManager.Instance.dataManager.MainTreenLv&&
                GameManager.Instance.buildingManager.DicTionOrchard[parkData.unlockConditions1_id].GrowingNumber > 0)
            {
                //不解锁可完成数量计数
                MaxLookNum = GameManager.Instance.dataManager.getFreeUnlockNum(parkData.Unlockconsumption);

                //替换按钮
                NoUnlockObj.gameObject.SetActive(false);
                // Only the coin check differs from the first branch. So with the level and
                // prerequisite met, the player either pays or gets the video route counted in
                // MaxLookNum; here both objects are hidden.
                UnlockObjbox.gameObject.SetActive(false);
            }
            else
            {

                // Reached when the main tree level or the prerequisite park condition fails; the
                // unlock box is hidden and NoUnlockObj is left as it was.
                UnlockObjbox.gameObject.SetActive(false);
                State12();
            }

            
        }
    }

    //视频解锁后更新数据
    public void UPdateUI_N(int CurCompNum)
    {
        // The unlock runs only once the watched count reaches MaxLookNum, which the video branch
        // of UPdateUI set.
        if (CurCompNum >= MaxLookNum)
        {
            GameManager.Instance.buildingManager.unlockOrchard(data.data.id, true);
            UPdateUI();
            UIManager.Instance.ClosePanel("Panel_yuanqu");
        }
        UPdateUI();
    }

    //解锁完成调用展示不同面板方法。
    public virtual void btn_OnLick()
    {
    
        GameManager.Instance.buildingManager.unlockOrchard(data.data.id, false);
        UPdateUI();

        UIManager.Instance.ClosePanel("Panel_yuanqu");
    }

    public void State12()
    {
    }
    public void State22()
    {

    }

    public void State33()
    {
    }

}
