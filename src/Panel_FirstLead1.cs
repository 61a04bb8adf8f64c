/*
 * First beginner guide panel. Init reads a completion flag from PlayerPrefs and either hides at
 * once or shows the first step. Each child of GuideListParent is one step, and its stepBase Init
 * receives this panel. NextStep moves GuideIndex on by one. Past the last child the flag is saved,
 * the main UI is loaded and the second guide panel is opened.
 */
using DG.Tweening;
using Spine.Unity;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
/// <summary>
/// 引导0
/// </summary>
public class Panel_FirstLead1 : Panel_FirstLeadBase
{
    /// <summary>
    /// 引导的ID
    /// </summary>
    public const int FirstID = 1;

    public Transform GuideListParent;

    public SkeletonGraphic skeletonGraphic;
    public GameObject Img_bg;
    public Transform strp1_3Node;

    public override void Init()
    {
        if (!isLoad)
        {
            OnlickBtn.onClick.AddListener(NextStep);
            // The key is the prefix plus the ID, here "_BeginnerGuideIndex1".
            string keyP = Panel_FirstLeadBase.BeginnerGuideIndex + FirstID;
            ReadData(keyP);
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
        for (int i = 0; i < GuideListParent.childCount; i++)
        {
            if (GuideIndex == i)
            {
                GuideListParent.GetChild(i).gameObject.SetActive(true);
                // Init runs after GuideIndex is set, so the step can branch on the index it is
                // shown for.
                GuideListParent.GetChild(i).GetComponent<stepBase>().Init(this);
            }
            else
            {
                GuideListParent.GetChild(i).gameObject.SetActive(false);
            }
        }
        if (GuideIndex >= GuideListParent.childCount)
        {
            {
                PlayerPrefs.SetInt(Panel_FirstLeadBase.BeginnerGuideIndex + FirstID, 1);
            }

            Hide();

            GameManager.Instance.LoadMainUI();
            UIManager.Instance.OpenPanel(nameof(Panel_FirstLead2));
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
