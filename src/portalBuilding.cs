/*
 * A visitor portal whose level lv and next upgrade price are stored in PlayerPrefs. Init loads
 * both, initializes the given visitorsManager and sets refreshInterval to 60 / getEM() seconds.
 * After that, FixedUpdate accumulates time and asks visitorsManager for one more visitor at child
 * 0 each interval. Upgrading raises lv, doubles the stored price and recomputes the interval: lv 5
 * gives getEM 14 and an interval of about 4.29 s.
 */
using UnityEngine;

// 传送门

public class portalBuilding : MonoBehaviour
{

    public float refreshInterval;

    public float Timeter;


    public static string portalBuilding_lv_key = "_portalBuilding_lv_key";
    public static string portalBuilding_CurUpParice_key = "_portalBuilding_CurUpParice_key";

    public visitorsManager visitorsManager;




    public bool isBrusHas;
    /// <summary>
    /// 传送门等级
    /// </summary>
    public int lv;
    public bool isInit;


    /// <summary>
    /// The level shown to the player is one-based; getLv_Task returns the raw zero-based lv.
    /// </summary>
    public int getLv()
    {
        return lv + 1;
    }

    public int getLv_Task()
    {
        return lv;
    }

    public string getMaxLv()
    {
        return 150.ToString();
    }

    /// <summary>
    /// 每分钟出现10 +每级+0.8只
    /// </summary>
    /// <returns></returns>
    public float getEM()
    {

        return 10 + 0.8f * lv;
    }

    public string CurUpParice;
    public string getUPParice()
    {
        return fruitTreesData.GetShowStr(CurUpParice);
    }

    public float PriceBase;


    public int getCurRenNum()
    {
        return this.visitorsManager.AccordingTrans.childCount;
    }

    /// <summary>
    /// The current price goes to RGold before it is doubled, so the old price is charged. The
    /// doubled value keeps its unit and is formatted again with calculatingUnit2.
    /// </summary>
    public void upgrade()
    {
        GameManager.Instance.RGold(CurUpParice);

        lv++;
        PlayerPrefs.SetInt(portalBuilding_lv_key, lv);
        //数值升级
        //升级价格翻倍
        var val = fruitTreesData.GetNumOrUnitNum(CurUpParice, 0);
        var unit = (int)fruitTreesData.GetNumOrUnitNum(CurUpParice, 1);
        val *= 2;
        CurUpParice = fruitTreesData.calculatingUnit2(val, unit);
        PlayerPrefs.SetString(portalBuilding_CurUpParice_key, CurUpParice);
        refreshInterval = 60 / getEM();
        GameManager.Instance.dataManager.CompGuideTask(TaskLabel.chuansongmen, -1);
    }

    /// <summary>
    /// Same steps as upgrade() but without the RGold call.
    /// </summary>
    public void upgrade(bool isFree)
    {

        lv++;
        PlayerPrefs.SetInt(portalBuilding_lv_key, lv);
        //数值升级
        //升级价格翻倍
        var val = fruitTreesData.GetNumOrUnitNum(CurUpParice, 0);
        var unit = (int)fruitTreesData.GetNumOrUnitNum(CurUpParice, 1);
        val *= 2;
        CurUpParice = fruitTreesData.calculatingUnit2(val, unit);
        PlayerPrefs.SetString(portalBuilding_CurUpParice_key, CurUpParice);
        refreshInterval = 60 / getEM();
        GameManager.Instance.dataManager.CompGuideTask(TaskLabel.chuansongmen, -1);
    }

    public void Init(visitorsManager visitorsManager)
    {
        read();
        this.visitorsManager = visitorsManager;
        visitorsManager.Init();
        refreshInterval = 60 / getEM();

        Timeter = 0;
        isInit = true;
        GameManager.depthSet(transform.GetChild(0).position, transform.GetChild(0));
        GameManager.depthSet(transform.GetChild(1).position, transform.GetChild(1));

    }
    private void read()
    {
        // Defaults are not written back; they are saved on the first upgrade.
        if (!PlayerPrefs.HasKey(portalBuilding_lv_key))
        {
            lv = 0;
        }
        else
        {
            lv = PlayerPrefs.GetInt(portalBuilding_lv_key);
        }

        if (!PlayerPrefs.HasKey(portalBuilding_CurUpParice_key))
        {
            CurUpParice = "400X0";
        }
        else
        {
            CurUpParice = PlayerPrefs.GetString(portalBuilding_CurUpParice_key);
        }

    }
    public void FixedUpdate()
    {
        if (isInit == false)
        {
            return;
        }
        // Inside FixedUpdate, Time.deltaTime returns the fixed timestep. On passing the interval
        // Timeter restarts at 0, discarding any overshoot, so at most one visitor appears per
        // fixed step.
        Timeter += Time.deltaTime;
        if (Timeter> refreshInterval)
        {
               
            Timeter = 0;
            visitorsManager.MoreOutObj(transform.GetChild(0));
        }



    }

    /// <summary>
    /// Asks for a visitor immediately without resetting Timeter.
    /// </summary>
    public  void UPdateOutVisition()
    {
        visitorsManager.MoreOutObj(transform.GetChild(0));
    }
}
