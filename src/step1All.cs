/*
 * Step for the first guide whose Init branches on GuideIndex. At 0 it hides the Spine character
 * and the background. At 1 it plays a one-shot wake animation and later switches to a looping
 * idle. At 2 it takes over the panel button to reveal children of strp1_3Node one click at a time.
 */
using DG.Tweening;
using UnityEngine;

public class step1All : stepBase
{
    public int Inc = 0;

    public override void Init(Panel_FirstLeadBase panel_FirstLeadBase)
    {
        base.Init(panel_FirstLeadBase);

        var panel_FirstLead1 = (panel_FirstLeadBase as Panel_FirstLead1);

        if (panel_FirstLead1.GuideIndex == 0)
        {
            panel_FirstLead1.skeletonGraphic.gameObject.SetActive(false);
            panel_FirstLead1.Img_bg.gameObject.SetActive(false);
        }
        else if (panel_FirstLead1.GuideIndex == 1)
        {
            panel_FirstLead1.skeletonGraphic.gameObject.SetActive(true);
            panel_FirstLead1.skeletonGraphic.AnimationState.SetAnimation(0, "wakeup", false);

            // After 0.5 s the one-shot "wakeup" is replaced by the looping "idle" on the same
            // track.
            Invoke("PlayAnimator", 0.5f);
            panel_FirstLead1.Img_bg.gameObject.SetActive(false);
        }
        else if (panel_FirstLead1.GuideIndex == 2)
        {

            panel_FirstLeadBase.OnlickBtn.onClick.RemoveAllListeners();
            // Starting at -1 makes the first click reveal child 0. With three children, clicks one
            // to three reveal them and the fourth advances the guide.
            Inc = -1;
            panel_FirstLeadBase.OnlickBtn.onClick.AddListener(OnClick1_3Btn);
        }
    }

    public void PlayAnimator()
    {
        (panel_FirstLeadBase as Panel_FirstLead1).skeletonGraphic.AnimationState.SetAnimation(0, "idle", true);
    }

    public override void OnClick_btn()
    {
    }
    public void OnClick1_3Btn()
    {
        Inc++;
        var panel_FirstLead1 = (panel_FirstLeadBase as Panel_FirstLead1);
        if (Inc >= panel_FirstLead1.strp1_3Node.childCount)
        {
            panel_FirstLeadBase.NextStep();
            panel_FirstLeadBase.OnlickBtn.onClick.RemoveAllListeners();
            panel_FirstLeadBase.OnlickBtn.onClick.AddListener(panel_FirstLeadBase.NextStep);
        }
        else
        {
            panel_FirstLead1.strp1_3Node.GetChild(Inc).gameObject.SetActive(true);
        }
    }
}
