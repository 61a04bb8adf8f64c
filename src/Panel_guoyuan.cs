/*
 * Lets the player page through main-tree levels with left and right buttons, above a row of
 * FuoYuanPoint dots that mark levels passed, current and ahead. Init builds the dots from the
 * first child of ParentDiot and wires the buttons once. UPdateBtn sets arrow visibility, clamps
 * CurIndexZ and redraws; UPdateUI gives levels up to MainTreenLv to Panel_guoyuanUnit and later
 * ones to Panel_guoyuanUnit2. While enabled, the panel redraws on each main-tree upgrade event.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Progress dot for one main-tree level. Dots below MainTreenLv show green, the dot equal to it
/// shows the tree, and dots above it show dark.
/// </summary>
public class FuoYuanPoint : MonoBehaviour
{
    public GameObject img_pointGreen;
    public GameObject Img_pointTree;
    public GameObject Img_pointDark;
    public int Index_Tex;

    /// <summary>
    /// Re-evaluates the dot each time it is enabled, from the stored Index_Tex, which stays 0 until
    /// Init sets it.
    /// </summary>
    private void OnEnable()
    {
        UPdateUI(0);

    }
    public void Init(int Index_Tex, int CurIndex)
    {
        this.Index_Tex = Index_Tex;

        // Same three-way test as UPdateUI, run once the index is stored.
        int whichTreeIsLocated = GameManager.Instance.dataManager.MainTreenLv;
        if (Index_Tex < whichTreeIsLocated)
        {
            img_pointGreen.SetActive(true);
            Img_pointTree.SetActive(false);
            Img_pointDark.SetActive(false);
        }
        else if (Index_Tex == whichTreeIsLocated)
        {
            img_pointGreen.SetActive(false);
            Img_pointTree.SetActive(true);
            Img_pointDark.SetActive(false);
        }
        else
        {
            img_pointGreen.SetActive(false);
            Img_pointTree.SetActive(false);
            Img_pointDark.SetActive(true);
        }
    }

    public void UPdateUI(int CurIndex)
    {
        // With MainTreenLv 3, dots 0–2 show green, dot 3 the tree, and dots 4 and up dark.
        int whichTreeIsLocated = GameManager.Instance.dataManager.MainTreenLv;
        if (Index_Tex < whichTreeIsLocated)
        {
            img_pointGreen.SetActive(true);
            Img_pointTree.SetActive(false);
            Img_pointDark.SetActive(false);
        }
        else if (Index_Tex == whichTreeIsLocated)
        {
            img_pointGreen.SetActive(false);
            Img_pointTree.SetActive(true);
            Img_pointDark.SetActive(false);
        }
        else
        {
            img_pointGreen.SetActive(false);
            Img_pointTree.SetActive(false);
            Img_pointDark.SetActive(true);
        }
    }
}

public class Panel_guoyuan : PanelBase
{
    public Button button;

    public GameObject GeneObjDot;
    public Transform ParentDiot;
    /// <summary>
    /// Filled by GeneDot, with list position equal to level index.
    /// </summary>
    public List<FuoYuanPoint> fuoYuanPoints;
    /// <summary>
    /// Index of the level page shown, used as a key into DicMainTreenData.
    /// </summary>
    public int CurIndexZ;

    [Space(20)]
    public Button LeftBtn;
    public Button rightBtn;

    [Space(20)]
    public Panel_guoyuanUnit panel_GuoyuanUnit;
    public Panel_guoyuanUnit2 panel_GuoyuanUnit2;

    public List<Panel_guoyuanUnit> panel_GuoyuanUnits = new List<Panel_guoyuanUnit>();
    Dictionary<int, MainTreenData> DicMainTreenData;


    public override void Init(params object[] args)
    {
        // Data capture, dot creation and listeners happen only on the first open.
        if (!isLoad)
        {
            DicMainTreenData = GameManager.Instance.dataManager.DicMainTreenData;
            GeneDot();
            UPdateBtn();
            button.onClick.AddListener(Button_Close);
            LeftBtn.onClick.AddListener(Button_LeftBtn);
            rightBtn.onClick.AddListener(Button_rightBtn);
            isLoad = true;
        }
    }

    public void Button_Close()
    {
        Hide();
    }

    public void Button_LeftBtn()
    {
        CurIndexZ--;

        UPdateBtn();
    }

    public void Button_rightBtn()
    {
        CurIndexZ++;

        UPdateBtn();
    }

    public void UPdateBtn() {
        // Arrow visibility is chosen from the index before clamping: with 10 levels, index 9 shows
        // only the left arrow.
        if (CurIndexZ == 0)
        {
            LeftBtn.gameObject.SetActive(false);
            rightBtn.gameObject.SetActive(true);
        }
        else if (CurIndexZ == DicMainTreenData.Count - 1)
        {
            LeftBtn.gameObject.SetActive(true);
            rightBtn.gameObject.SetActive(false);
        }
        else
        {
            LeftBtn.gameObject.SetActive(true);
            rightBtn.gameObject.SetActive(true);
        }
        // The clamp keeps the dictionary lookup in UPdateUI within 0..Count-1.
        CurIndexZ = Mathf.Clamp(CurIndexZ, 0, DicMainTreenData.Count - 1);

        UPdateUI();
    }

    public void OnEnable()
    {
        // The handler is removed in OnDisable, so a hidden panel is not redrawn.
        GameManager.Instance.dataManager.OnActionMainTreenUP += UPdateUI;
    }
    public void OnDisable()
    {
        GameManager.Instance.dataManager.OnActionMainTreenUP -= UPdateUI;
    }

    void GeneDot()
    {
        DicMainTreenData = GameManager.Instance.dataManager.DicMainTreenData;
        // The first existing child is both the template and the first dot.
        GeneObjDot = ParentDiot.GetChild(0).gameObject;
        fuoYuanPoints.Add(GeneObjDot.GetComponent<FuoYuanPoint>());
        // Only the missing dots are cloned: with 8 levels and an empty list, the template plus 7
        // clones.
        for (int i = fuoYuanPoints.Count; i < DicMainTreenData.Count; i++)
        {
            GameObject itemObj = Instantiate(GeneObjDot);
            itemObj.transform.SetParent(ParentDiot);
            fuoYuanPoints.Add(itemObj.GetComponent<FuoYuanPoint>());
        }
        for (int i = 0; i < fuoYuanPoints.Count; i++)
        {
            fuoYuanPoints[i].Init(i, CurIndexZ);
        }
    }

    public void UPdateUI()
    {
        // Assumes DicMainTreenData is keyed 0..Count-1.
        MainTreenData mainTreenData = DicMainTreenData[CurIndexZ];

        int CurLLv = GameManager.Instance.dataManager.MainTreenLv;
        // Levels up to the current one use the plain unit, and later levels use
        // Panel_guoyuanUnit2.
        if (mainTreenData.lv < CurLLv)
        {

            panel_GuoyuanUnit.gameObject.SetActive(true);
            panel_GuoyuanUnit2.gameObject.SetActive(false);

            panel_GuoyuanUnit.init(mainTreenData);
        }
        else if (mainTreenData.lv == CurLLv)
        {
            panel_GuoyuanUnit.gameObject.SetActive(true);
            panel_GuoyuanUnit2.gameObject.SetActive(false);
            panel_GuoyuanUnit.init(mainTreenData);
        }
        else if (mainTreenData.lv == CurLLv + 1)
        {

            panel_GuoyuanUnit.gameObject.SetActive(false);
            panel_GuoyuanUnit2.gameObject.SetActive(true);
            panel_GuoyuanUnit2.init(mainTreenData);
        }
        else
        {
            panel_GuoyuanUnit.gameObject.SetActive(false);
            panel_GuoyuanUnit2.gameObject.SetActive(true);
            panel_GuoyuanUnit2.init(mainTreenData);
        }
    }
}
