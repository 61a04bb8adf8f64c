/*
 * Base card for the park panel's cards, also used directly for planting. It holds the shared
 * texts, buttons and state objects, and the CanUnlock, NoUnLock and MaxLv methods that toggle
 * them. UPdateUI reads the orchard's GrowingNumber and asks the data manager for the planting
 * cost. It then picks the affordable, short-of-coins (storing the video count in MaxLookNum) or
 * max state. btn_planting and UPdateUI_N both unlock through buildingManager.unlockOrchard, then
 * redraw and close Panel_zaipei; subclasses override UPdateUI_N with their own actions.
 */
using UnityEngine;
using UnityEngine.UI;

public class Img_xinzhongBg : MonoBehaviour
{
    public Text num1;
    public Text num1_1;
    public Text num2;

    public GameObject StateObj1;
    public GameObject StateObj2;
    public Button button;
    public Button Heibutton;
    public Btn_mianfei btn_Mianfei;
    public Button Btn_buzu;

    public bool isLoad;

    [Space(20)]
    public Text PlantTree1;
    public Text PlantTree2;
    private int id;


    public Orchard orchard;
    public Btn_LongPress longPress;

    //状态展示：
    public GameObject MaxLVObj;
    public GameObject MaxHideObj;


    /// <summary>
    /// Number of completed videos that stands in for a price the player cannot afford; it is set on
    /// each short-of-coins refresh and compared in UPdateUI_N.
    /// </summary>
    protected int MaxLookNum;

    private void OnEnable()
    {
        if (!isLoad)
        {
            button.onClick.AddListener(btn_planting);
            GameManager.Instance.OnActionGoldChange += UpdateOnGoldChange;
            isLoad = true;
        }
        else
        {
            if (orchard == null)
            {
                return;
            }
            UPdateUI(orchard);
        }
    }

    public void UpdateOnGoldChange()
    {
        if (orchard == null)
        {
            return;
        }
        UPdateUI(orchard);
    }


    //刷新UI 栽培相关
    public void UPdateUI(Orchard orchard)
    {
        this.orchard = orchard;
        id = orchard.data.id;//当前园区对应id
        // Planting is capped at 5. With GrowingNumber 2 the current text reads 2/5 and the
        // next-step text reads 3/5.
        num1.text = string.Format("{0}/{1}", orchard.GrowingNumber,5);
        PlantTree2.text =string.Format("{0}/{1}", orchard.GrowingNumber + 1, 5);

        string Price = "";//当前价钱
        // Both branches make the same call, so the id check does not change the price.
        if (orchard.data.id == 0)
        {
            Price = GameManager.Instance.dataManager.GetCostPlantingFruitTrees(orchard.data.id, orchard.GrowingNumber);
        }
        else
        {
            Price = GameManager.Instance.dataManager.GetCostPlantingFruitTrees(orchard.data.id, orchard.GrowingNumber);
        }

        if (GameManager.Instance.dataManager.getWhetherNEnough(Price))
        {
            CanUnlock();
        }
        else
        {
            NoUnLock();
            Btn_buzu.gameObject.SetActive(true);
            Btn_buzu.transform.Find("Img_icon/Txt_num").GetComponent<Text>().text = fruitTreesData.GetShowStr(Price);
            MaxLookNum = GameManager.Instance.dataManager.getFreeUnlockNum(Price);
        }
        Price = fruitTreesData.GetShowStr(Price);
        num2.text = Price;
        num1_1.text = Price;
        //满级 5级 ：N栽
        if (orchard.GrowingNumber >= 5)
        {
            // The cap check comes last, so MaxLv overrides the price buttons; at 5 the next-step
            // text is hidden as well.
            MaxLv();
            PlantTree2.gameObject.SetActive(false);
        }
        else
        {
            MaxHideObj.SetActive(true);
        }
    }

    //栽培钱足够时解锁的Ui（4): 锁定状态显示
    public virtual void btn_planting()
    {
        GameManager.Instance.buildingManager.unlockOrchard(id, false);
        UPdateUI(orchard);
        UIManager.Instance.ClosePanel("Panel_zaipei");
    }

    public virtual void CanUnlock()
    {
        button.gameObject.SetActive(true);
        btn_Mianfei.gameObject.SetActive(false);
        Btn_buzu.gameObject.SetActive(false);
        MaxLVObj.SetActive(false);
    }

    //栽培钱不足时解锁的Ui（1） ：解锁显示：影藏不足钱和满级状态
    public virtual void NoUnLock()
    {
        button.gameObject.SetActive(false);
        MaxLVObj.SetActive(false);

    }

    //栽培钱不足时解锁的Ui：（3）满级状态： 影藏不足钱状态 ，解锁状态。
    public virtual void MaxLv()
    {
        button.gameObject.SetActive(false);
        btn_Mianfei.gameObject.SetActive(false);
        Btn_buzu.gameObject.SetActive(false);
        MaxLVObj.SetActive(true);
        MaxHideObj.SetActive(false);

    }

    //视频解锁后更新数据
    public virtual void UPdateUI_N(int CurCompNum)
    {
        // Called with the number of videos watched so far; below MaxLookNum nothing happens.
        if (CurCompNum >= MaxLookNum)
        {
            btn_Mianfei.CurLookVideoNum = 0;
            GameManager.Instance.buildingManager.unlockOrchard(id, true);
            UPdateUI(orchard);
            UIManager.Instance.ClosePanel("Panel_zaipei");
        }
    }

}
