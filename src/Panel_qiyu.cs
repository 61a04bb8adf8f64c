/*
 * Shows one of three rewards offered by an encounter NPC and grants it on accept. Init takes the
 * reward index and the NPC from args, rolls both reward amounts, shows the matching reward panel
 * with its text, and wires the buttons only on the first call. Accepting grants the reward, sends
 * the NPC off, hides the panel and reports the encounter task; closing only hides the panel and
 * sends the NPC off.
 */
using UnityEngine;
using UnityEngine.UI;

public class Panel_qiyu : PanelBase
{
    public Transform jiangli1;
    public Transform jiangli2;
    public Transform jiangli3;
    public int rewardIndex;//0,1,2
    public Text rewardTxt;
    public int rewardNumint;
    public string rewardNumStr;
    public Button receiveBtn;
    public Button CloseBtn;
    public adventureNpc1 adventureNpc1;
    public override void Init(params object[] args)
    {
        // args[0] must be an int and args[1] the NPC. An index outside 0 to 2 toggles no reward
        // panel, and receive then grants nothing.
        rewardIndex = (int)args[0];
        adventureNpc1 = (adventureNpc1)args[1];
        // Integer Random.Range excludes its maximum, so the diamond count runs from 15 to 39. Both
        // amounts are rolled on every Init, although only the shown index uses one of them.
        rewardNumint = Random.Range(15, 40);
        rewardNumStr = GameManager.Instance.buildingManager.AllFreenPriceH(Random.Range(9, 20));
        if (rewardIndex == 0)
        {
            jiangli1.gameObject.SetActive(true);
            jiangli2.gameObject.SetActive(false);
            jiangli3.gameObject.SetActive(false);
            rewardTxt = jiangli1.Find("Img_coin/Txt_jinbi").GetComponent<Text>();
            rewardTxt.text = rewardNumint.ToString();
        }
        else if (rewardIndex == 1)
        {
            jiangli1.gameObject.SetActive(false);
            jiangli2.gameObject.SetActive(true);
            jiangli3.gameObject.SetActive(false);
            rewardTxt = jiangli2.Find("Img_coin/Txt_jinbi").GetComponent<Text>();
            rewardTxt.text = fruitTreesData.GetShowStr(rewardNumStr);

        }
        else if (rewardIndex == 2)
        {
            jiangli1.gameObject.SetActive(false);
            jiangli2.gameObject.SetActive(false);
            jiangli3.gameObject.SetActive(true);
            rewardTxt = jiangli3.Find("Img_coin/Txt_jinbi").GetComponent<Text>();
            rewardTxt.text = "快速采摘180秒";
        }

        if (!isLoad)
        {
            CloseBtn.onClick.AddListener(CloseBtn_);
            receiveBtn.onClick.AddListener(receiveBtn_);
            isLoad = true;
        }
    }
    public void CloseBtn_()
    {
        Hide();
        adventureNpc1.LEAVE();
    }
    public void receiveBtn_()
    {
        if (rewardIndex == 0)
        {
            GameManager.Instance.dataManager.addNumberDiamonds(rewardNumint,receiveBtn.transform);
        }
        else if (rewardIndex == 1)
        {
            GameManager.Instance.AddGold(rewardNumStr,receiveBtn.transform);
        
        }
        else if (rewardIndex == 2)
        {
            GameManager.Instance.dataManager.OpenAcceleratePicking(180);
        }
        adventureNpc1.LEAVE();
        Hide();
         GameManager.Instance.dataManager.CompTenDaysTask(TaskLabel.qiyurenwu);
    }
}
