/*
 * Ten-day event panel with ten day cells and four task rows. On the first Init, InitDays reads the
 * event end time and clones the first day cell up to ten. InitTask then clones the first task row
 * up to four and fills the rows for the current day. InitDays must run first because InitTask
 * clamps the day to the cell count. Clicking a day cell calls UPdateShowTask, which loads that
 * day's four tasks from DicTenDaysTaskData, and FixedUpdate refreshes the remaining-time text.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

public class Panel_shitixian : meiriU
{
    public List<Panel_shitixianUnit> panel_ShitixianUnits = new List<Panel_shitixianUnit>();
    public List<ShiDaysUnit> ShiDaysUnits = new List<ShiDaysUnit>();
    private Dictionary<string, TaskDataIns> keyValuePairs;

    public Transform ParentTransDays;
    public GameObject GenebojDasys;
    public Text EventCountdown;
    public Button CloseBtn;
    private DateTime EventEndTime;
    public override void Init()
    {
        // Only the first call builds the cells and adds the close listener. Later calls just
        // refresh the existing rows through UPdateUI.
        if (isload == false)
        {
            InitDays();
            InitTask();
            CloseBtn.onClick.AddListener(btn_CloseBtn);
            isload = true;
        }
        else
        {
           
            UPdateUI<Panel_shitixianUnit>(panel_ShitixianUnits);
        }
    }

    public void btn_CloseBtn()
    {
        Hide();
    }

    public void updateTask()
    {
        // Loads today's four tasks into the rows, as UPdateShowTask does for a chosen day.
        for (int i = 0; i < panel_ShitixianUnits.Count; i++)
        {
            // Keys take the form "<TaskType.TenDaysTask>-<index>", day N using 4N to 4N+3; a missing
            // key throws KeyNotFoundException.
            panel_ShitixianUnits[i].Init(keyValuePairs[string.Format("{0}-{1}", TaskType.TenDaysTask, GameManager.Instance.dataManager.GameTimeNum * 4 + i)]);
            panel_ShitixianUnits[i].UPdateUI();
        }
    }

    public void InitDays()
    {
        var str = PlayerPrefs.GetString(DataManager.EventCountdownMaxDays_key);
        // DateTime.Parse throws FormatException if the stored text is not a date, so this key has
        // to be written before the panel first opens.
        EventEndTime = DateTime.Parse(str);

        GenebojDasys = ParentTransDays.GetChild(0).gameObject;
        ShiDaysUnits.Add(GenebojDasys.GetComponent<ShiDaysUnit>());
        // Counting from the cell already in the list gives exactly ten cells.
        for (int i = ShiDaysUnits.Count; i < 10; i++)
        {

            GameObject gameObject = GameObject.Instantiate(GenebojDasys);
            gameObject.transform.parent = ParentTransDays;
            gameObject.transform.localScale = Vector3.one;

            ShiDaysUnit dayUnit = gameObject.GetComponent<ShiDaysUnit>();
            ShiDaysUnits.Add(dayUnit);
        }

        for (int j = 0; j < ShiDaysUnits.Count; j++)
        {
            // Each cell gets its zero-based index as its day and UPdateShowTask as its click
            // handler.
            ShiDaysUnits[j].init(j, UPdateShowTask);
        }
        var dayNum = GameManager.Instance.dataManager.GameTimeNum;
        for (int j = 0; j < ShiDaysUnits.Count; j++)
        {
            ShiDaysUnits[j].UPdateUI(dayNum);
        }

    }
    public void InitTask()
    {
        GeneObj = Parent.GetChild(0).gameObject;
        panel_ShitixianUnits.Add(GeneObj.GetComponent<Panel_shitixianUnit>());

        keyValuePairs = GameManager.Instance.dataManager.DicTenDaysTaskData;

        for (int i = panel_ShitixianUnits.Count; i < 4; i++)
        {

            GameObject gameObject = GameObject.Instantiate(GeneObj);
            gameObject.transform.parent = Parent;
            gameObject.transform.localScale = Vector3.one;

            Panel_shitixianUnit taskUnit = gameObject.GetComponent<Panel_shitixianUnit>();
            panel_ShitixianUnits.Add(taskUnit);
        }

        // After the tenth day the rows keep the last day's tasks.
        var dayNum = Mathf.Clamp(GameManager.Instance.dataManager.GameTimeNum, 0, ShiDaysUnits.Count - 1);
        UPdateShowTask(dayNum);

    }

    public void UPdateShowTask(int DayNum)
    {
        // Day 2, for example, loads indexes 8 to 11 into rows 0 to 3.
        DayNum = DayNum * 4;
        int count = 0;
        for (int i = DayNum; i < DayNum + 4; i++)
        {
            string DicKey = $"{TaskType.TenDaysTask}-{i}";
            panel_ShitixianUnits[count].Init(keyValuePairs[DicKey]);
            panel_ShitixianUnits[count].UPdateUI();
            count++;
        }
    }

    public void FixedUpdate()
    {
        var nowTime = DateTime.Now;
        TimeSpan course = GetTimeDifferenceF2(nowTime, EventEndTime);
        // Shows whole days plus the remaining hours and minutes; seconds are not shown.
        EventCountdown.text = $"活动倒计时{course.Days}天{course.Hours}小时{course.Minutes}分";
    }

    /// <summary>
    /// The time left until dateTime2end; once the end time has passed the countdown stays at zero.
    /// </summary>
    public TimeSpan GetTimeDifferenceF2(DateTime dateTime1Star, DateTime dateTime2end)
    {
        var ts1 = new TimeSpan(dateTime1Star.Ticks);
        var ts2 = new TimeSpan(dateTime2end.Ticks);
        return ts2 > ts1 ? ts2.Subtract(ts1) : TimeSpan.Zero;
    }

}
public class Panel_shitixianUnit : meiriUnit
{
    public override void Init(TaskDataIns dataIns)
    {
        base.Init(dataIns);
    }
    public override void UPdateUI()
    {
        base.UPdateUI();

    }

}

/// <summary>
/// A day cell that reports its index when clicked and shows one of three states relative to the
/// current day.
/// </summary>
public class ShiDaysUnit : MonoBehaviour
{
    public int dayNum;
    public Text daytext;
    public GameObject dangqian;
    public Button button;

    [Space(20)]
    public GameObject dangqianY;
    public GameObject hui;
    public GameObject zc;


    Action<int> actionUPdateUI;
    public void init(int CurTime, Action<int> actionUPdateUI)
    {
        dayNum = CurTime;
        this.actionUPdateUI = actionUPdateUI;
        button.onClick.AddListener(btnOnClick);
        // Days are displayed one-based.
        daytext.text = $"{dayNum + 1}";
    }
    public void UPdateUI(int chooseDayNum)
    {
        // Past days show only hui, the current day shows dangqianY together with hui, and later
        // days show only zc.
        if (dayNum < chooseDayNum)
        {
            dangqianY.SetActive(false);
            hui.SetActive(true);
            zc.SetActive(false);
        }
        else if (chooseDayNum == dayNum)
        {
            dangqianY.SetActive(true);
            hui.SetActive(true);
            zc.SetActive(false);
        }
        else
        {
            dangqianY.SetActive(false);
            hui.SetActive(false);
            zc.SetActive(true);
        }
    }

    public void btnOnClick()
    {
        actionUPdateUI?.Invoke(dayNum);
    }

}
