/*
 * Lists decoration units. Init takes the first child of NodeParent as a template, clones it until
 * there is one unit per decoration, and binds each unit to decorationDic[i]. UPdateUI shows a
 * number of units that grows with the unlocked park count, and it acts only after Init has loaded.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Panel_yuanyi : PanelBase
{
    //展示面板上所有建筑
    public List<Panel_yuanyiUnit> panel_YuanyiUnits = new List<Panel_yuanyiUnit>();
    public GameObject GeneObj;
    public Transform NodeParent;

    public Button ColoseBtn;

    public void OnEnable()
    {
        UPdateUI();
    }

    public override void Init()
    {
        if (!isLoad)
        {
            GeneObj = NodeParent.GetChild(0).gameObject;
            panel_YuanyiUnits.Add(GeneObj.GetComponent<Panel_yuanyiUnit>());
            ColoseBtn.onClick.AddListener(BtnClose);
            Inits();
            isLoad = true;
            UPdateUI();
        }
    }

    //根据装饰物总数据。
    public void Inits()
    {
        zhuangshiManager zhuangshiManager = GameManager.Instance.buildingManager.zhuangshiManager;
        // Starting at the current list count reuses the template for index 0 and clones only the
        // rest; decorationDic is read with 0-based int keys.
        for (int i = panel_YuanyiUnits.Count; i < zhuangshiManager.decorationDic.Count; i++)
        {
            GameObject unitObj = Instantiate(GeneObj);
            unitObj.transform.parent = NodeParent;
            Panel_yuanyiUnit panel_YuanyiUnit = unitObj.GetComponent<Panel_yuanyiUnit>();
            panel_YuanyiUnits.Add(panel_YuanyiUnit);
        }
        for (int i = 0; i < panel_YuanyiUnits.Count; i++)
        {
            panel_YuanyiUnits[i].Init(zhuangshiManager.decorationDic[i]);
        }
    }

    //关闭按钮
    public void BtnClose()
    {
        Hide();
    }

    //根据已经解锁的园区数量。控制多少装饰物展示
    public void UPdateUI()
    {
        if (isLoad)
        {
            int unlocknum = GameManager.Instance.buildingManager.getUnlocknum();
            // Two units per unlocked park plus five: with 3 parks unlocknum is 6, so indices 0 to
            // 10 (11 units) are shown.
            unlocknum *= 2;
            if (unlocknum == 1)
            {
                unlocknum = 2;
            }
            for (int i = 0; i < panel_YuanyiUnits.Count; i++)
            {
                if (i < unlocknum + 5)
                {
                    panel_YuanyiUnits[i].gameObject.SetActive(true);
                }
                else
                {
                    panel_YuanyiUnits[i].gameObject.SetActive(false);
                }
            }
        }
    }

}
