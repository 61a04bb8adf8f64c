/*
 * Shows one park at a time through four cards: level, planting, gaijin and peiyu, all refreshed
 * together from the current Orchard. Init picks the orchard from args, and the arrow buttons step
 * FurID and reload the orchard. UPdateUI also sets the page dots and which arrows show. While
 * enabled, the panel listens to onActionPeiyuLvUP and redraws only the level card.
 */
using UnityEngine;
using UnityEngine.UI;

public class Panel_zaipei : PanelBase
{
    public fanye fanye;
    public Orchard orchard;

    public Img_jiejiBg img_JiejiBg;
    public Img_xinzhongBg img_xinzhongBg;
    public Img_gaijinBg img_gaijinBg;
    public Img_peiyuBg img_peiyuBg;

    public Button zuofanye;
    public Button youfanye;
    public Button ColseBtn;


    public int FurID;

    /// <summary>
    /// args[0] is the park id. It is parsed from a string, so both int and string arguments are
    /// accepted. With no arguments the panel keeps its previous park.
    /// </summary>
    public override void Init(params object[] args)
    {
        if (args.Length == 0)
        {
            return;
        }
        FurID = int.Parse(args[0].ToString());
        orchard = GameManager.Instance.buildingManager.DicTionOrchard[FurID];
        if (!isLoad)
        {
            ColseBtn.onClick.AddListener(BtnClose);
            zuofanye.onClick.AddListener(Btnzuofanye);
            youfanye.onClick.AddListener(Btnyoufanye);
            UPdateUI();
            isLoad = true;
        }
        else
        {
            UPdateUI();
        }
    }

    private void OnEnable()
    {
        // Subscribing on enable and unsubscribing on disable means a hidden panel gets no level-up
        // calls; the redraw waits until Init has set the orchard.
        GameManager.Instance.buildingManager.onActionPeiyuLvUP += UpdateUI_OrderE;
        if (isLoad)
        {
            UPdateUI();
        }

    }
    private void OnDisable()
    {
        GameManager.Instance.buildingManager.onActionPeiyuLvUP -= UpdateUI_OrderE;
    }

    /// <summary>
    /// 方法：刷新当前地区id对应数据里陪语冥的等级。之刷新第一界面。
    /// </summary>
    /// <param name="id"></param>
    public void UpdateUI_OrderE(int id)
    {
        // The event's id is ignored; the card always redraws the orchard currently shown.
        img_JiejiBg.UpdateUI(orchard);
    }

    //左右翻页。
    public void Btnzuofanye()
    {
        FurID--;
        // FurID is clamped to 0..Count before the dictionary lookup, so the left arrow at 0 stays
        // on park 0.
        FurID = Mathf.Clamp(FurID, 0, GameManager.Instance.buildingManager.DicTionOrchard.Count);
        orchard = GameManager.Instance.buildingManager.DicTionOrchard[FurID];
        UPdateUI();
    }

    public void Btnyoufanye()
    {
        FurID++;
        FurID = Mathf.Clamp(FurID, 0, GameManager.Instance.buildingManager.DicTionOrchard.Count);
        Debug.Log("翻页点FurID：" + FurID);
        orchard = GameManager.Instance.buildingManager.DicTionOrchard[FurID];
        UPdateUI();
    }


    private void UPdateUI()
    {
        int unlockParkNum = GameManager.Instance.buildingManager.getUnlockParkNum();
        img_JiejiBg.UpdateUI(orchard);
        img_gaijinBg.upDateUI(orchard);
        img_peiyuBg.upDateUI(orchard);
        // The dots are sized to the unlocked park count, and the park id marks the current dot.
        fanye.Init(unlockParkNum, orchard.data.id);
        img_xinzhongBg.UPdateUI(orchard);
        // With a single unlocked park both arrows hide. Otherwise the first dot position hides the
        // left arrow and the last, taken as DotLists.Count - 1, hides the right one.
        if (unlockParkNum == 1)
        {
            zuofanye.gameObject.SetActive(false);
            youfanye.gameObject.SetActive(false);
        }
        else
        {
            if (FurID == 0)
            {
                zuofanye.gameObject.SetActive(false);
                youfanye.gameObject.SetActive(true);
            }
            else if (FurID == fanye.DotLists.Count - 1)
            {
                zuofanye.gameObject.SetActive(true);
                youfanye.gameObject.SetActive(false);
            }
            else
            {
                zuofanye.gameObject.SetActive(true);
                youfanye.gameObject.SetActive(true);
            }
        }
    }

    //关闭按钮
    public void BtnClose()
    {
        Hide();
    }

}
