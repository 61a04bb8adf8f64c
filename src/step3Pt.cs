/*
 * Generic guide step whose Init rebinds the panel button so each click simply advances the guide.
 */
using DG.Tweening;
using UnityEngine;

public class step3Pt : stepBase
{
    public override void Init(Panel_FirstLeadBase panel_FirstLeadBase)
    {
        base.Init(panel_FirstLeadBase);
        panel_FirstLeadBase.OnlickBtn.onClick.RemoveAllListeners();
        panel_FirstLeadBase.OnlickBtn.onClick.AddListener(panel_FirstLeadBase.NextStep);

    }
}
