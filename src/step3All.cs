/*
 * Points a tip at UI targets for the third guide: the img_peiyuBg button of Panel_zaipei at
 * GuideIndex 0, its close button at 1, and the main panel's slider button at 3. OnClick_btn, bound
 * at index 0, acts on whatever the current index is, pressing the matching target for the player
 * and then advancing.
 */
using DG.Tweening;
using UnityEngine;

public class step3All : stepBase
{
    public RectTransform TargetDot;
    public RectTransform Img_tips;
    private Panel_zaipei panel_Zaipei;

    public override void Init(Panel_FirstLeadBase panel_FirstLeadBase)
    {
        Img_tips = transform.GetChild(0).GetComponent<RectTransform>();
        base.Init(panel_FirstLeadBase);

        if (panel_FirstLeadBase.GuideIndex == 0)
        {
            panel_Zaipei = UIManager.Instance.GetPanelUI<Panel_zaipei>(nameof(Panel_zaipei));
            TargetDot = panel_Zaipei.img_peiyuBg.button.GetComponent<RectTransform>();
            // Both are UI transforms, so the position is copied directly, unlike world targets
            // that need a camera conversion.
            Img_tips.position = TargetDot.position;
            panel_FirstLeadBase.OnlickBtn.onClick.RemoveAllListeners();
            panel_FirstLeadBase.OnlickBtn.onClick.AddListener(OnClick_btn);
        }
        else if (panel_FirstLeadBase.GuideIndex == 1)
        {
            panel_Zaipei = UIManager.Instance.GetPanelUI<Panel_zaipei>(nameof(Panel_zaipei));
            TargetDot = panel_Zaipei.ColseBtn.GetComponent<RectTransform>();
            Img_tips.position = TargetDot.position;
        }
        else if (panel_FirstLeadBase.GuideIndex == 3)
        {
            TargetDot = GameManager.Instance.panel_Main.Slider_btn.GetComponent<RectTransform>();
            Img_tips.position = TargetDot.position;
        }

    }

    public override void OnClick_btn()
    {
        if (panel_FirstLeadBase.GuideIndex == 0)
        {
            panel_Zaipei.img_peiyuBg.btn_peiyu();
        }
        else if (panel_FirstLeadBase.GuideIndex == 1)
        {
            UIManager.Instance.ClosePanel(nameof(Panel_zaipei));
        }
        else if (panel_FirstLeadBase.GuideIndex == 3)
        {
            GameManager.Instance.panel_Main.btn_Slider_btn();
            // Here listeners are cleared before NextStep, so any that the next step's Init adds
            // are kept. The early return skips the shared NextStep below.
            panel_FirstLeadBase.OnlickBtn.onClick.RemoveAllListeners();
            panel_FirstLeadBase.NextStep();
            return;
        }

        panel_FirstLeadBase.NextStep();
    }
    public void btn_0()
    {

    }
}
