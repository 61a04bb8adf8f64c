/*
 * Flies reward icons from a world-space point to one of three counters on the main panel. Each
 * counter has its own pool of pre-placed icons, handed out round-robin by a per-pool index. A
 * launch shows an icon, places it at the projected start point, tweens it to the counter over one
 * second and hides it again. The ui_Add methods play the coin sound and schedule eight launches
 * 0.1 s apart. Init must run before any launch, because it fills the three target fields.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class Panel_money : PanelBase
{   

    public int MoneyIndex;
    public int HongBaoIndex;
    public int diamondIndex;

    public List<RectTransform> MoneyList = new List<RectTransform>();
    public List<RectTransform> HongBaoList = new List<RectTransform>();
    public List<RectTransform> diamondList = new List<RectTransform>();
    public RectTransform icon_Hongbao;
    public RectTransform icon_Money;
    public RectTransform icon_diamond;
    /// <summary>
    /// The targets are crossed relative to their names: icon_diamond receives the main panel's
    /// red-envelope image, and icon_Hongbao receives its diamond image.
    /// </summary>
    public override void Init()
    {
        icon_Money = GameManager.Instance.panel_Main.imageIocn_Gold.GetComponent<RectTransform>();
        icon_diamond = GameManager.Instance.panel_Main.imageIocn_redEnvelope.GetComponent<RectTransform>();
        icon_Hongbao= GameManager.Instance.panel_Main.imageIocn_diamond.GetComponent<RectTransform>();
    }
    public void PlayUiMoneyPlay(Vector3 posTemp)
    {
        // Wraps the pool index, so with three icons successive calls take 0, 1, 2, then 0 again.
        // The pool must hold at least one icon, or the indexer throws.
        if (MoneyIndex >= MoneyList.Count)
        {
            MoneyIndex = 0;
        }
        RectTransform icon = MoneyList[MoneyIndex];
        MoneyIndex++;
        icon.gameObject.SetActive(true);
        SetUIPosition(posTemp,icon);
        // DOMove works in world space and takes the counter's position at the time of the call;
        // onComplete hides the icon so it can be picked again.
        icon.DOMove(icon_Money.transform.position,1).onComplete = ()=>{
            icon.gameObject.SetActive(false);
        };
    }

    public void PlayUiHongBaoPlay(Vector3 posTemp)
    {
        if (HongBaoIndex >= HongBaoList.Count)
        {
            HongBaoIndex = 0;
        }
        RectTransform icon = HongBaoList[HongBaoIndex];
        HongBaoIndex++;
        icon.gameObject.SetActive(true);
        SetUIPosition(posTemp,icon);
        icon.DOMove(icon_Hongbao.transform.position,1).onComplete = ()=>{
            icon.gameObject.SetActive(false);
        };
    }
    public void PlayUiHongDiamond(Vector3 posTemp)
    {
        if (diamondIndex >= diamondList.Count)
        {
            diamondIndex = 0;
        }
        RectTransform icon = diamondList[diamondIndex];
        diamondIndex++;
        icon.gameObject.SetActive(true);
        SetUIPosition(posTemp,icon);
        icon.DOMove(icon_diamond.transform.position,1).onComplete = ()=>{
            icon.gameObject.SetActive(false);
        };
    }
    /// <summary>
    /// Projects the world point through Camera.main, then maps that screen point into the icon's
    /// parent rectangle; the null camera treats the parent as lying on a Screen Space - Overlay
    /// canvas. The local point lands correctly as anchoredPosition when the icon's anchors sit on
    /// the parent's pivot. If the conversion returns false, the icon keeps its previous position.
    /// </summary>
    public void SetUIPosition(Vector3 pos, RectTransform uiObject)
    {
        // 将世界空间中的目标位置转换为屏幕空间
        Vector2 screenPoint = RectTransformUtility.WorldToScreenPoint(Camera.main, pos);
        Vector2 localPos;
        // 将屏幕空间中的位置转换为UI元素在父级的局部坐标系中的位置
        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(uiObject.parent.GetComponent<RectTransform>(), screenPoint,null, out localPos))
        {
            // 设置UI元素的anchoredPosition
            uiObject.anchoredPosition = localPos;
        }
    }
    public void ui_AddGold(Vector3 pos)
    {
        AudioManager.Instance.PlaySound("coin");
        int  AddNum= 8 ;
        for (int i = 0;i< AddNum;i++)
        {
            Vector3 currentValue = Vector3.zero;
            // The tween animates a zero vector to itself and serves only as a timer. Iteration i
            // completes after i*0.1 s, so the eight icons leave at 0, 0.1 … 0.7 s, all starting
            // from the same captured pos.
            DOTween.To(() => currentValue, x => { currentValue = x; }, Vector3.zero, i*0.1f).onComplete = () =>
            {

                PlayUiMoneyPlay(pos);
            };
        }
    }
    /// <summary>
    /// This method launches the HongBao pool, not the diamond pool; the red envelopes use the
    /// diamond pool, which flies to the red-envelope counter.
    /// </summary>
    public void ui_Adddiamond(Vector3 pos)
    {
         AudioManager.Instance.PlaySound("coin");

        int  AddNum= 8 ;
        for (int i = 0;i< AddNum;i++)
        {
            Vector3 currentValue = Vector3.zero;
            DOTween.To(() => currentValue, x => { currentValue = x; }, Vector3.zero, i*0.1f).onComplete = () =>
            {
                PlayUiHongBaoPlay(pos);
            };
        }
    }
    public void ui_AddredEnvelope(Vector3 pos)
    {
         AudioManager.Instance.PlaySound("coin");
        int  AddNum= 8 ;
        for (int i = 0;i< AddNum;i++)
        {
            Vector3 currentValue = Vector3.zero;
            DOTween.To(() => currentValue, x => { currentValue = x; }, Vector3.zero, i*0.1f).onComplete = () =>
            {
                
                PlayUiHongDiamond(pos);
            };
        }
    }

    /// <summary>
    /// A sound, then eight staggered HongBao icons.
    /// </summary>
    public void ui_Addredhb(Vector3 pos)
    {
         AudioManager.Instance.PlaySound("coin");
        int  AddNum= 8 ;
        for (int i = 0;i< AddNum;i++)
        {
            Vector3 currentValue = Vector3.zero;
            DOTween.To(() => currentValue, x => { currentValue = x; }, Vector3.zero, i*0.1f).onComplete = () =>
            {
                PlayUiHongBaoPlay(pos);
            };
        }
    }
}
