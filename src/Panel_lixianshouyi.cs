/*
 * Pays out offline earnings: the offline time from args[0] is multiplied by the total revenue
 * rate, split into a number and a unit index. The result is normalised into "amountXunit" strings
 * for a single and a doubled reward. The panel also shows the maximum offline time and counts the
 * daily offline task. Each claim button adds its string as gold and hides the panel.
 */
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public class Panel_lixianshouyi : PanelBase
{
    public Text Txt_huanying3;
    public Text Txt_money;
    public Text Txt_TimeMax;
    public Button Btn_lingqu;
    public Button Btn_fanbei;

    public int OfflineTime;

    string AddGoldNum;
    string AddGoldNum2;

    public override void Init(params object[] args)
    {
        if (!isLoad)
        {
            Btn_lingqu.onClick.AddListener(Btnlingqu);
            Btn_fanbei.onClick.AddListener(Btnfanbei);
            // Read and computed only on the first open; later opens show the same amounts.
            OfflineTime = (int)args[0];
            initUI();
            isLoad = true;
        }
    }

    public void initUI() {
        Txt_huanying3.text = string.Format("{0}",OfflineTime);

        string totalRevenue = GameManager.Instance.buildingManager.getTotalRevenue();
        int Unitnum = (int)fruitTreesData.GetNumOrUnitNum(totalRevenue,1);
        float num =  fruitTreesData.GetNumOrUnitNum(totalRevenue,0);



        float amount =OfflineTime;
        amount *=num;
        
        // Divides by 1000 per unit step: 600 × 2.5 = 1500 with unit 1 becomes 1.5 with unit 2.
        while (amount >= 1000f)
        {
            amount /= 1000f;
            Unitnum++;
        }
        // InvariantCulture keeps a "." decimal separator whatever the device locale.
        AddGoldNum = string.Format(CultureInfo.InvariantCulture, "{0}X{1}",amount,Unitnum);
        // Doubling starts from the already normalised pair: 1.5 with unit 2 becomes 3 with unit 2.
        amount *=2;
       
        while (amount >= 1000f)
        {
            amount /= 1000f;
            Unitnum++;
        }
        AddGoldNum2 = string.Format(CultureInfo.InvariantCulture, "{0}X{1}", amount, Unitnum);


        Txt_money.text = fruitTreesData.GetShowStr(AddGoldNum);

        // Display only: 180 with getUP(4) at 50 gives 270, and OfflineTime is not limited here.
        int MaxTime =180+ (int)(180 * (GameManager.Instance.buildingManager.getUP(4) / 100f));
        Txt_TimeMax.text = string.Format("(离线运营时间最长不超过{0}分钟)", MaxTime);

        GameManager.Instance.dataManager.CompDailyTask(TaskLabel.lixian);
    }

    public void Btnlingqu()
    {
        GameManager.Instance.AddGold(AddGoldNum,Btn_lingqu.transform);
        Hide();
    }
    public void Btnfanbei()
    {
        GameManager.Instance.AddGold(AddGoldNum2,Btn_lingqu.transform);
        Hide();
    }
}
