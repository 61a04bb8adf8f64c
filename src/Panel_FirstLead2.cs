/*
 * Second beginner guide panel, working like the first. A PlayerPrefs flag under
 * "_BeginnerGuideIndex2" decides whether it hides at once, and each child of nodeTrs is a step
 * shown alone while GuideIndex points at it. NextStep advances by one. Past the last child the
 * flag is saved, the portal building is marked initialised, and Panel_zaipei and the third guide
 * panel are opened.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
/// <summary>
/// 引导1
/// </summary>
public class Panel_FirstLead2 : Panel_FirstLeadBase
{
    /// <summary>
    /// 引导的ID
    /// </summary>
    public const int FirstID = 2;

    public Transform nodeTrs;

    public override void Init()
    {
        if (!isLoad)
        {
            OnlickBtn.onClick.AddListener(NextStep);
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
        // With four step children, the fifth NextStep makes GuideIndex 4. By then the loop has
        // hidden every child, and this branch finishes the guide.
        if (GuideIndex >= nodeTrs.childCount)
        {
            {
                PlayerPrefs.SetInt(Panel_FirstLeadBase.BeginnerGuideIndex + FirstID, 1);
            }

            Hide();

            GameManager.Instance.buildingManager.portalBuilding.isInit = true;
            UIManager.Instance.OpenPanel("Panel_zaipei", 0);
            UIManager.Instance.OpenPanel("Panel_FirstLead3");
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
