/*
 * An info page with overall stats and one row per orchard. The first enable builds the rows by
 * cloning the first child of ContentNode until there is one row per orchard, then binds each row
 * to its orchard. Later enables only refresh the header texts and show the first N rows, where N
 * is the count of unlocked parks.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Panel_xinxi : PanelBase
{

    public List<Panel_xinxiUnit> panel_XinxiUnits = new List<Panel_xinxiUnit>();
    public Text Txt_dengjishu;
    public Text Txt_fangkeshourushu;
    public Text Txt_fangkeshu;

    public Transform ContentNode;
    public GameObject GeneObj;

    public Button CloseBtn;
    private void OnEnable()
    {
        if (isLoad)
        {
            UpdateBaseData();
            UpdateUI();
        }
        else
        {
            Init();
        }
    }
    public override void Init()
    {
        if (!isLoad)
        {
            // The existing child serves both as the clone template and as row 0.
            GeneObj = ContentNode.GetChild(0).gameObject;
            panel_XinxiUnits.Add(GeneObj.GetComponent<Panel_xinxiUnit>());
            UpdateBaseData();
            GeneUnit();
            isLoad = true;
        }
    }
    public void btn_CloseBtn()
    {
        Hide();
    }
    public void UpdateBaseData()
    {
        BuildingManager buildingManager = GameManager.Instance.buildingManager;
        Txt_dengjishu.text = GameManager.Instance.dataManager.getMaidenhairTreeName();
        Txt_fangkeshourushu.text = string.Format("访客最大收入：{0}", fruitTreesData.GetShowStr(buildingManager.getVisitorsMax()));
        Txt_fangkeshu.text = string.Format("访客：{0}位/分钟", buildingManager.portalBuilding.getEM());

    }
    public void GeneUnit()
    {
        Dictionary<int, Orchard> data = GameManager.Instance.buildingManager.DicTionOrchard;
        // Starts at the current row count, so only missing rows are created; with 5 orchards and
        // one row already present, four clones are made.
        for (int i = panel_XinxiUnits.Count; i < data.Count; i++)
        {
            GameObject unit = GameObject.Instantiate(GeneObj);
            // Assigning parent keeps the world scale, which is why the local scale is reset to one
            // afterwards.
            unit.transform.parent = ContentNode;
            unit.transform.localScale = Vector3.one;
            panel_XinxiUnits.Add(unit.GetComponent<Panel_xinxiUnit>());
        }
        for (int i = 0; i < panel_XinxiUnits.Count; i++)
        {
            // Orchards are looked up by row index, so the dictionary keys must run from 0 to
            // Count-1.
            panel_XinxiUnits[i].Init(data[i]);
        }
        UpdateUI();
    }
    public void UpdateUI()
    {
        int num = GameManager.Instance.buildingManager.getUnlockParkNum();
        for (int i = 0; i < panel_XinxiUnits.Count; i++)
        {
            // With 3 unlocked parks, rows 0-2 show and the rest hide. A row that becomes active
            // refreshes its own texts in its OnEnable.
            if (i < num)
            {
                panel_XinxiUnits[i].gameObject.SetActive(true);
            }
            else
            {
                panel_XinxiUnits[i].gameObject.SetActive(false);
            }
        }
    }
}
