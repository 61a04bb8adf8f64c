/*
 * Shows one guide task at a time, chosen by an index saved in PlayerPrefs, with its progress,
 * reward and either claim buttons or a go-to button. GetData reads the index and fetches the task,
 * and UpdateUI draws it. Both claim handlers grant the reward, advance and save the clamped index,
 * reload the next task, close and notify the data manager; the second doubles the reward first.
 * The go-to button opens the panel matching the task label.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class Panel_fazhan : PanelBase
{
    /// <summary>
    /// PlayerPrefs key that holds the current guide task index.
    /// </summary>
    public static string GuideTaskId_Key = "_GuigerTaskId_Key";
    public int Guideid;
    public TaskDataIns taskData;
    public Text Txt_name;
    public Slider Slider_jindu;
    public Text Txt_dengji;
    public Text Txt_money;
    public Button Rew;
    public Button RewOF;
    public Button ToTravelTo;
    public Button btnClose;
    [Space(20)]
    public GameObject diamondImage;
    public Text GoldImage;

    /// <summary>
    /// After the first open, Init only reloads data, and OnEnable redraws once isLoad is set.
    /// </summary>
    public override void Init()
    {
        GetData();

        if (!isLoad)
        {
            Rew.onClick.AddListener(btn_rew);
            RewOF.onClick.AddListener(Btn_OFrew);
            btnClose.onClick.AddListener(Close);
            ToTravelTo.onClick.AddListener(BtnToTravelTo);

            UpdateUI();
            isLoad = true;
        }
    }
    public void OnEnable()
    {
        
        // Before the first Init the data is not loaded, so there is nothing to draw.
        if (!isLoad)
        {
            return;
        }
        GetData();
        UpdateUI();
    }

    public void Read() {
        // With no saved key the first task, index 0, is shown.
        if (PlayerPrefs.HasKey(GuideTaskId_Key))
        {
            Guideid = PlayerPrefs.GetInt(GuideTaskId_Key);
        }
        else
        {
            Guideid = 0;
        }
    }
    public void GetData() {
        Read();
        // The key is the enum name, a dash and the index, e.g. "Guide-0"; a missing key throws.
        taskData = GameManager.Instance.dataManager.DicGuideTaskData[string.Format("{0}-{1}",TaskType.Guide,Guideid)];
    }

    /// <summary>
    /// 更新UI
    /// </summary>
    public void UpdateUI() {
        Txt_name.text = string.Format("{0}{1}{2}", taskData.data.TaskDescription, taskData.data.MaxCompNum, taskData.data.Taskunit);
        Slider_jindu.maxValue = taskData.data.MaxCompNum;
        Slider_jindu.value = taskData.CurCompNum;
        Txt_dengji.text = string.Format("完成进度 {0}/{1}", taskData.CurCompNum, taskData.data.MaxCompNum);
        if (taskData.data.QuestRewardsType == RewardType.Gold)
        {
            // Gold rewards are built in the "amountXunit" form GetShowStr reads, with unit 0; only
            // diamond rewards write Txt_money.
            string numStr = string.Format("{0}X{1}", taskData.data.QuestRewards, 0);
            GoldImage.text = fruitTreesData.GetShowStr(numStr);
            diamondImage.SetActive(false);
            GoldImage.gameObject.SetActive(true);
        }
        else if (taskData.data.QuestRewardsType == RewardType.diamond)
        {
            Txt_money.text = taskData.data.QuestRewards.ToString();
            diamondImage.SetActive(true);
            GoldImage.gameObject.SetActive(false);
        }
        // A completed, unclaimed task shows both claim buttons, and any other only the go-to
        // button.
        if (taskData.CurCompNum >= taskData.data.MaxCompNum && !taskData.isReceive)
        {
            state1();
        }
        else
        {
            state2();
        }
    }

    public void btn_rew() {
        taskData.GetRewards(Rew.transform);
        // Keeps the index in 0..Count-1: with 5 tasks, index 4 plus 1 stays 4.
        Guideid = Mathf.Clamp(Guideid + 1, 0, GameManager.Instance.dataManager.DicGuideTaskData.Count - 1);
        PlayerPrefs.SetInt(GuideTaskId_Key, Guideid);
        // The index is advanced and saved before reloading, so GetData reads the next task. The last
        // task keeps its index, and once claimed it shows only the go-to button.
        GetData();
        Close();
        GameManager.Instance.dataManager.GuideUPdate();
    }
    public void Btn_OFrew()
    {  
        // Doubles the reward on the shared task data itself. The task object is replaced right
        // after, by GetData.
        taskData.data.QuestRewards *= 2;
        taskData.GetRewards(Rew.transform);
        Guideid = Mathf.Clamp(Guideid + 1, 0, GameManager.Instance.dataManager.DicGuideTaskData.Count - 1);
        PlayerPrefs.SetInt(GuideTaskId_Key, Guideid);
        GetData();
        Close();
        GameManager.Instance.dataManager.GuideUPdate();
    }
    public void BtnToTravelTo() {

        // Labels not matched open nothing, but the panel still hides.
        if (taskData.data.taskLabel == TaskLabel.chuansongmen)
        {
            UIManager.Instance.OpenPanel("Panel_chuansongzhen", GameManager.Instance.buildingManager.portalBuilding);
        }
        else if (taskData.data.taskLabel == TaskLabel.peiyupinzhong || taskData.data.taskLabel == TaskLabel.caizhai || taskData.data.taskLabel == TaskLabel.guoshushuliang)
        {
            UIManager.Instance.OpenPanel("Panel_zaipei",taskData.data.fruitTreesID);

        }
        else if (taskData.data.taskLabel == TaskLabel.jiesuoguoyuan)
        {
            UIManager.Instance.OpenPanel("Panel_yuanqu");
        }
        Hide();
    }
    public void Close()
    {
        Hide();
    }

    public void state1() {
        Rew.gameObject.SetActive(true);
        RewOF.gameObject.SetActive(true);
        ToTravelTo.gameObject.SetActive(false);
    }
    public void state2()
    {
        Rew.gameObject.SetActive(false);
        RewOF.gameObject.SetActive(false);
        ToTravelTo.gameObject.SetActive(true);
    }
}
