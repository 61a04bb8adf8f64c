/*
 * An orchard list panel. The first Init builds one unit per orchard from the first child of
 * InsObjParent and binds unit i to orchard key i together with its index; later enables ask each
 * unit to refresh.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Panel_yuanqu : PanelBase
{
    public Button button;
    public Dictionary<int, Orchard> orchards;
    public List<Panel_yuanquUnit> panel_YuanquUnits = new List<Panel_yuanquUnit>();
    public Transform InsObjParent;
    public GameObject Insobj;
    public override void Init()
    {
        if (!isLoad)
        {
            orchards = GameManager.Instance.buildingManager.DicTionOrchard;
            Inits();
            button.onClick.AddListener(btn_Close);
            isLoad = true;
        }
    }
    public void btn_Close()
    {
        Hide();
    }
    public void OnEnable()
    {
        // The list stays empty until Init has built the units, so an enable before that does
        // nothing.
        if (panel_YuanquUnits.Count != 0)
        {
            UPdateUI();
        }
    }
    void Inits()
    {

        Insobj = InsObjParent.GetChild(0).gameObject;
        panel_YuanquUnits.Add(Insobj.GetComponent<Panel_yuanquUnit>());

        for (int i = panel_YuanquUnits.Count; i < orchards.Count; i++)
        {
            GameObject cloneObj = Object.Instantiate(Insobj);
            // Setting parent keeps the world scale, which is why the scale is reset to one.
            cloneObj.transform.parent = InsObjParent;
            cloneObj.transform.localScale = Vector3.one;

            Panel_yuanquUnit panel_YuanquUnit = cloneObj.GetComponent<Panel_yuanquUnit>();

            panel_YuanquUnits.Add(panel_YuanquUnit);


        }
        for (int i = 0; i < panel_YuanquUnits.Count; i++)
        {
            // This lookup needs the orchard dictionary keys to run from 0 to Count-1.
            panel_YuanquUnits[i].Init(orchards[i], i);
        }
        UPdateUI();
    }

    public void UPdateUI()
    {
        for (int i = 0; i < panel_YuanquUnits.Count; i++)
        {
            panel_YuanquUnits[i].UPdateUI();
        }
    }
}
