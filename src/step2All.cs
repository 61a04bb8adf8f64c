/*
 * At GuideIndex 3 this step clears the panel button and checks each physics step for the first
 * visitor to reach the collects state. It then moves the camera to a fixed x, advances the guide
 * and makes the button advance on click again.
 */
using UnityEngine;

public class step2All : stepBase
{
    visitors visitors;
    bool isPlay;
    public override void Init(Panel_FirstLeadBase panel_FirstLeadBase)
    {
        base.Init(panel_FirstLeadBase);

        if (panel_FirstLeadBase.GuideIndex == 3)
        {
            // Only the visitor under key 0 is watched.
            visitors = GameManager.Instance.buildingManager.portalBuilding.visitorsManager.DictionVisitors[0];
            isPlay = true;
            panel_FirstLeadBase.OnlickBtn.onClick.RemoveAllListeners();

        }

    }

    public void FixedUpdate()
    {
        if (!isPlay)
        {
            return;
        }
        if (visitors == null)
        {
            return;
        }

        if (visitors.stateMachine == StateMachine.collects)
        {
            Camera.main.transform.position = new Vector3(-4.44f, 0, Camera.main.transform.position.z);
            panel_FirstLeadBase.NextStep();
            panel_FirstLeadBase.OnlickBtn.onClick.RemoveAllListeners();
            panel_FirstLeadBase.OnlickBtn.onClick.AddListener(panel_FirstLeadBase.NextStep);
            // The guide moves on once, however long the visitor keeps collecting.
            isPlay = false;

        }

    }
}
