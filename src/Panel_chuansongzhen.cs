/*
 * Shows the upgrade state of the portal building passed in on open: efficiency, level against a
 * cap of 150, next price, and which upgrade button applies. Init stores the building and redraws,
 * and the first open also wires the buttons and subscribes to gold changes so affordability
 * refreshes live. When gold is short, btn_Mianfei gets UPdateUI_N as a callback, and reaching
 * MaxLookNum upgrades through the same manager call with true.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class Panel_chuansongzhen : PanelBase
{
    public Text CurEfficiencytxt;
    public Slider Slider_jindu;
    public Text Txt_dengji;
    public Text Txt_num;
    public Button button;
    public Button buttonClose;

    public Btn_mianfei btn_Mianfei;
    public Button Btn_buzu;
    public GameObject MaxLVObj;

    portalBuilding portalBuilding;
    /// <summary>
    /// Threshold from getFreeUnlockNum for the current price, set only while gold is short and
    /// compared in UPdateUI_N.
    /// </summary>
    int MaxLookNum = 0;
    public override void Init(params object[] args)
    {
        // Set on every open before UPdateUI, which dereferences it; the as cast gives null for any
        // other argument type.
        portalBuilding = args[0] as portalBuilding;
        UPdateUI();
        // Listeners and the gold subscription are added once, so reopening the panel does not
        // stack duplicate handlers.
        if (!isLoad)
        {
            Slider_jindu.maxValue = 150;
            button.onClick.AddListener(btn_Upgrade);
            InitBtn_LongPressi(btn_Upgrade,button);
            buttonClose.onClick.AddListener(btn_Closes);
            GameManager.Instance.OnActionGoldChange += UPdateUI_event;
            isLoad = true;
        }
    }
    public void UPdateUI_event() {
        if (portalBuilding == null) {
            return;
        }
        UPdateUI();
    }
    public void btn_Upgrade() {

        GameManager.Instance.buildingManager.portalBuildingLvUp(false);
        UPdateUI();
    }

    public void btn_Closes()
    {
        Hide();
    }

    public void UPdateUI()
    {
        CurEfficiencytxt.text = string.Format("{0}", portalBuilding.getEM());
        Slider_jindu.maxValue = 150;
        // The slider uses getLv while the label and the cap check use getLv_Task.
        Slider_jindu.value = portalBuilding.getLv();

        int lv = portalBuilding.getLv_Task();
        Txt_dengji.text = string.Format("等级 {0}/150", lv);
        // At the cap only the max marker stays, and the method returns before any price lookup.
        if (lv >= 150)
        {
            MaxLVObj.SetActive(true);
            button.gameObject.SetActive(false);
            btn_Mianfei.gameObject.SetActive(false);
            Btn_buzu.gameObject.SetActive(false);
            return;
        }
        Txt_num.text = portalBuilding.getUPParice();

        if (GameManager.Instance.dataManager.getWhetherNEnough(portalBuilding.CurUpParice))
        {
            button.gameObject.SetActive(true);
            btn_Mianfei.gameObject.SetActive(false);
            Btn_buzu.gameObject.SetActive(false);
        }
        else
        {
            button.gameObject.SetActive(false);
            Btn_buzu.gameObject.SetActive(true);
            Btn_buzu.transform.Find("Img_icon/Txt_num").GetComponent<Text>().text=
                fruitTreesData.GetShowStr(portalBuilding.CurUpParice);
            MaxLookNum = GameManager.Instance.dataManager.getFreeUnlockNum(portalBuilding.CurUpParice);

            btn_Mianfei.UPdateUI(UPdateUI_N,MaxLookNum,portalBuilding.CurUpParice);

        }
    }
    public void UPdateUI_N(int CurCompNum) {
        // Below the threshold this only redraws; on reaching it the counter is zeroed before the
        // upgrade.
        if (CurCompNum >= MaxLookNum)
        {
            btn_Mianfei.CurLookVideoNum = 0;
            GameManager.Instance.buildingManager.portalBuildingLvUp(true);
        }
        UPdateUI();
    }

    public override string getDataHS()
    {
        return portalBuilding.getUPParice();
    }
}
