/*
 * Third beginner guide panel. Its flag lives under "_BeginnerGuideIndex3", and the nodeTrs
 * children are the steps, shown one at a time by GuideIndex. Finishing saves the flag, hides the
 * panel and opens Panel_fazhan.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
/// <summary>
/// 引导2
/// </summary>
public class Panel_FirstLead3 : Panel_FirstLeadBase
{
    /// <summary>
    /// 引导的ID
    /// </summary>
    public const int FirstID = 3;

    public Transform nodeTrs;

    public override void Init()
    {
        if (!isLoad)
        {
            OnlickBtn.onClick.AddListener(NextStep);
            string keyP = Panel_FirstLeadBase.BeginnerGuideIndex + FirstID;
            ReadData(keyP);
            // Steps always start at 0. Any nonzero saved flag hides the guide at once, and there
            // is no resuming at a later step.
            GuideIndex = 0;
            if (isAlrPop)
            {
                Hide();
                return;
            }
            else
            {
                UpdatePopGuide();
            }

            isLoad = true;
        }
    }



    /// <summary>
    /// 更新弹窗引导
    /// </summary>
    public void UpdatePopGuide()
    {
        for (int i = 0; i < nodeTrs.childCount; i++)
        {
            if (GuideIndex == i)
            {
                nodeTrs.GetChild(i).gameObject.SetActive(true);
                nodeTrs.GetChild(i).GetComponent<stepBase>().Init(this);
            }
            else
            {
                nodeTrs.GetChild(i).gameObject.SetActive(false);
            }
        }
        if (GuideIndex >= nodeTrs.childCount)
        {
            {
                // The flag is saved before Hide and before the next panel opens, so a guide
                // finished here is skipped on a later Init.
                PlayerPrefs.SetInt(Panel_FirstLeadBase.BeginnerGuideIndex + FirstID, 1);
            }

            Hide();

            UIManager.Instance.OpenPanel(nameof(Panel_fazhan));
        }

    }

    /// <summary>
    /// 编辑Btn
    /// </summary>
    public override void NextStep()
    {
        GuideIndex++;
        UpdatePopGuide();
    }
}
