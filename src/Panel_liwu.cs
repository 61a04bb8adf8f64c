/*
 * Shows one of three gifts chosen by args[0] and grants it on claim. Id 0 rolls diamonds and id 1
 * rolls minutes turned into gold by AllFreenPriceH; both are scaled by the getUP(1) percentage. Id
 * 2 gives fast-picking seconds scaled by getUP(2). Btn_receiveB grants by the same id, hides, and
 * counts the youjian daily and ten-day tasks. With isInvkesPop set, the close button stays hidden
 * for 3 seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class Panel_liwu : PanelBase
{
    
    public Text rewardnumtxt;
    public GameObject liwu1;
    public GameObject liwu2;
    public GameObject liwu3;
    public GameObject liwu1X;
    public GameObject liwu2X;
  
    public Button receiveB;
    public Button CloseB;
    public int OpenPanelid;
    public int rewardnum1;
    public string rewardnum2;
    public int rewardnum3;

    /// <summary>
    /// Checked on every open, so it can differ between openings.
    /// </summary>
    public bool isInvkesPop;

    public override void Init(params object[] args)
    {
        
        if (!isLoad)
        {
            receiveB.onClick.AddListener(Btn_receiveB);
            CloseB.onClick.AddListener(Btn_CloseB);
            isLoad = true;
        }

        if (isInvkesPop)
        {
            CloseB.gameObject.SetActive(false);
            // Calls InvPopBtn by name after 3 seconds to show the close button again.
            Invoke("InvPopBtn", 3f);
        }

        // The cast throws unless args[0] is a boxed int; any other id leaves the gift views as
        // they were.
        OpenPanelid = (int)args[0];
        if (OpenPanelid == 0)
        {
            liwu1.SetActive(true);
            liwu2.SetActive(false);
            liwu3.SetActive(false);
            rewardnumtxt = liwu1.transform.Find("Img_coin/Txt_jinbi").GetComponent<Text>();
            // Unity's integer Range excludes the upper bound, so 15 to 39.
            rewardnum1 = Random.Range(15, 40);
            // Roll 20 with getUP(1) at 50 gives 20 + 10 = 30; the bonus part is truncated, so 15
            // at 10% gives 16.
            rewardnum1 += (int)(rewardnum1 * (GameManager.Instance.buildingManager.getUP(1) / 100f));
            rewardnumtxt.text = rewardnum1.ToString();
            liwu1X.SetActive(true);
            liwu2X.SetActive(false);
        }
        else if (OpenPanelid == 1)
        {
            liwu1.SetActive(false);
            liwu2.SetActive(true);
            liwu3.SetActive(false);
            rewardnumtxt = liwu2.transform.Find("Img_coin/Txt_jinbi").GetComponent<Text>();
            // Kept as float until passed on: 10 minutes at 25% is 12.5, truncated to 12.
            float minutes = Random.Range(9, 20);
            minutes += minutes * (GameManager.Instance.buildingManager.getUP(1) / 100f);
            rewardnum2 = GameManager.Instance.buildingManager.AllFreenPriceH((int)minutes);
            rewardnumtxt.text = fruitTreesData.GetShowStr(rewardnum2);
            liwu1X.SetActive(true);
            liwu2X.SetActive(false);
        }
        else if (OpenPanelid == 2)
        {
            liwu1.SetActive(false);
            liwu2.SetActive(false);
            liwu3.SetActive(true);
            rewardnumtxt = liwu3.transform.Find("Img_coin/Txt_jinbi").GetComponent<Text>();
            rewardnum3 = 180;
            // 180 with getUP(2) at 20 gives 180 + 36 = 216 seconds.
            rewardnum3 += (int)(rewardnum3 * (GameManager.Instance.buildingManager.getUP(2) / 100f));
            rewardnumtxt.text = string.Format("快速采摘{0}秒",rewardnum3);
            liwu1X.SetActive(false);
            liwu2X.SetActive(true);
        }
    }

    public void InvPopBtn() {
        CloseB.gameObject.SetActive(true);
    }



    public void Btn_receiveB()
    {
        if (OpenPanelid==0)
        {
            GameManager.Instance.dataManager.addNumberDiamonds(rewardnum1,receiveB.transform);
        }
        else if (OpenPanelid == 1)
        {
            GameManager.Instance.AddGold(rewardnum2,receiveB.transform);
        }
        else if (OpenPanelid == 2)
        {
            GameManager.Instance.dataManager.OpenAcceleratePicking(rewardnum3);
            //快速采摘

        }
        Hide();
        // These counts run for every id, even one that granted nothing.
        GameManager.Instance.dataManager.CompDailyTask(TaskLabel.youjian);
        GameManager.Instance.dataManager.CompTenDaysTask(TaskLabel.youjian);
    }
    public void Btn_CloseB()
    {
        Hide();
    }
}
