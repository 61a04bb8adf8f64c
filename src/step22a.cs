/*
 * Places a tip image over world objects for the second guide. At GuideIndex 1 and 2 the targets
 * are the portal node's first and second children, and at 4 it is the first orchard's node. Their
 * world positions are converted to screen points with the main camera.
 */
using DG.Tweening;
using UnityEngine;

public class step22a : stepBase
{

    public Transform TargetDot;
    public RectTransform Img_tips;

    public override void Init(Panel_FirstLeadBase panel_FirstLeadBase)
    {
        Img_tips = transform.GetChild(0).GetComponent<RectTransform>();
        base.Init(panel_FirstLeadBase);

        if (panel_FirstLeadBase.GuideIndex == 1)
        {
            TargetDot = GameManager.Instance.game.portalNode.GetChild(0);
            Img_tips.position = Camera.main.WorldToScreenPoint(TargetDot.position);

        }
        else if (panel_FirstLeadBase.GuideIndex == 2)
        {
            TargetDot = GameManager.Instance.game.portalNode.GetChild(1);
            Img_tips.position = Camera.main.WorldToScreenPoint(TargetDot.position);
            panel_FirstLeadBase.OnlickBtn.onClick.RemoveAllListeners();
            panel_FirstLeadBase.OnlickBtn.onClick.AddListener(OnClick_btn);
        }
        else if (panel_FirstLeadBase.GuideIndex == 4)
        {
            TargetDot = GameManager.Instance.buildingManager.DicTionOrchard[0].TransNode.GetChild(0);
            Img_tips.position = Camera.main.WorldToScreenPoint(TargetDot.position);
        }

    }

    public override void OnClick_btn()
    {
        GameManager.Instance.buildingManager.portalBuilding.UPdateOutVisition();

        panel_FirstLeadBase.NextStep();
        // Listeners are cleared after NextStep, so any listener the next step's Init added is
        // removed as well, and the button stays inert until another step binds one.
        panel_FirstLeadBase.OnlickBtn.onClick.RemoveAllListeners();

    }
}
