/*
 * Lazily created singleton that links the scene's Game object to the data and building managers.
 * Init stores the Game, runs dataManager.Init (tables and saved state), fills the unit-name table,
 * opens the main and money panels, then hands dataManager to buildingManager.Init. panel_money
 * must exist before any gold fly effect. Gold changes pass through AddGold and RGold to
 * DataManager, then raise OnActionGoldChange so the UI can refresh.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;

public class GameManager
{
    private static GameManager _Instance;
    public Game game;
    public DataManager dataManager = new DataManager();
    public Panel_Main panel_Main;

    public visitorsManager visitorsManager;
    public BuildingManager buildingManager = new BuildingManager();
    /// <summary>
    /// Maps a gold unit number to its display text; filled by SequenceTable.Init.
    /// </summary>
    public Dictionary<int, string> NumberToString = new Dictionary<int, string>();

    public Panel_money panel_money;


    public static GameManager Instance
    {
        get
        {
            if (_Instance == null)
            {
                _Instance = new GameManager();
            }
            return _Instance;
        }
    }
    public event Action OnActionGoldChange;
    public event Action<int> OnActionUpdateVis;
    public void Init(Game game)
    {

        this.game = game;
        visitorsManager = game.visitorsManager;




        dataManager.Init();
        SequenceTable.Init(NumberToString);
        LoadMainUI();

        buildingManager.Init(dataManager, game.CrchaTrans, game);

        // 新手引导: only until the first guide is done, since OpenPanel shows a panel its Init hid.
        if (PlayerPrefs.GetInt(Panel_FirstLeadBase.BeginnerGuideIndex + Panel_FirstLead1.FirstID) == 0)
        {
            UIManager.Instance.OpenPanel("Panel_FirstLead1");
        }
    }

    public void LoadMainUI()
    {
        UIManager.Instance.OpenPanel("Panel_main");
        panel_Main = UIManager.Instance.GetPanelUI<Panel_Main>("Panel_main");

        UIManager.Instance.OpenPanelFlyPanel("Panel_money");
        panel_money = UIManager.Instance.GetPanelUI<Panel_money>("Panel_money");
    }
    /// <summary>
    /// Refreshes the offline minutes, then shows the offline panel with them when more than 5
    /// passed, the same threshold that moves the stamp.
    /// </summary>
    public void PopofflineRes()
    {
        dataManager.ReadLiXianTime();
        if (dataManager.TimeF > 5)
        {
            UIManager.Instance.OpenPanel("Panel_lixianshouyi", dataManager.TimeF);
        }
    }


    public void AddGold(float Addnum)
    {
        dataManager.AddGoldnum(Addnum);
    }

    public void AddGold(string strnum, Transform transform)
    {
        // The fly effect plays only when the transform has a RectTransform; the gold is added and
        // the event raised either way.
        if (transform.GetComponent<RectTransform>() != null)
        {
            panel_money.ui_AddGold(Camera.main.ScreenToWorldPoint(transform.GetComponent<RectTransform>().position));
        }

        dataManager.AddGoldNum_X(strnum);
        OnActionGoldChange?.Invoke();
    }
    public void AddGold(float num, string unit)
    {
    }
    public void AddredEnvelopeNumG(float num, Vector3 worldPos)
    {
        panel_money.ui_AddredEnvelope(worldPos);
    }

    public void RGold(string strnum) {
        dataManager.reduceGold(strnum);
        OnActionGoldChange?.Invoke();
    }

    /// <summary>
    /// Logs and returns null for an unknown unit. UnitNumToStr below returns null silently, since
    /// TryGetValue writes the default.
    /// </summary>
    public string GetUnitStr(int unitNum)
    {
        if (!NumberToString.ContainsKey(unitNum))
        {
            Debug.Log("表里没有该字符（索引）：" + unitNum);
            return null;
        }

        return NumberToString[unitNum];
    }
    public string UnitNumToStr(int ValueNum)
    {
        String value = String.Empty;
        NumberToString.TryGetValue(ValueNum, out value);
        return value;
    }
    public void Vischange(int num)
    {
        OnActionUpdateVis?.Invoke(num);
    }





    public static void depthSet(Vector3 Pos, Transform transform)
    {
        // Depth follows height: y = 0 gives z = 57, and y = 5 gives 26.4. Pos is a struct copy, so
        // the caller's vector is unchanged.
        Pos.z = -6.12f * Pos.y + 57f;
        transform.position = Pos;

    }

}
