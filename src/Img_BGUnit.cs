/*
 * One prize slot in the lottery grid. The first enable only looks up child objects. init then
 * stores the slot's id and multiplier, prices the slot from the current total revenue and sets
 * isload; after that, each enable re-prices from fresh revenue. Three state methods switch between
 * the plain, won and highlighted looks, and the won look is also the record that isWon reads.
 */
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public class Img_BGUnit : MonoBehaviour
{
    //金钱数量
    public Text GoldNUm;

    public GameObject Img_undo;

    public GameObject Img_fangkuang;

    public bool isload;

    public int ratioX;

    public int id;

    public string Price;

    public void OnEnable()
    {
        //赋值
        if (!isload)
        {
            // Paths are relative to this object; init uses these references, so this first pass
            // must run before init.
            GoldNUm = transform.Find("Img_icon/Txt_num").GetComponent<Text>();
            Img_undo = transform.Find("Img_bg/Img_undo").gameObject;
            Img_fangkuang = transform.Find("Img_fangkuang").gameObject;
            Img_undo.gameObject.SetActive(false);
        }
        //初始化
        else
        {
            // Revenue may have changed since the last enable, so the price is worked out again
            // from current data.
            string rtnstr = GameManager.Instance.buildingManager.getTotalRevenue();

            float num = fruitTreesData.GetNumOrUnitNum(rtnstr, 0);

            int unit = (int)fruitTreesData.GetNumOrUnitNum(rtnstr, 1);

            num *= ratioX;

            while (num > 1000)
            {
                unit++;
                num = num / 1000;
            }

            // Invariant culture keeps the decimal point a '.' whatever the device locale.
            Price = string.Format(CultureInfo.InvariantCulture, "{0}X{1}", num, unit);

            GoldNUm.text = fruitTreesData.GetShowStr(Price);
        }
    }

    //初始化方法
    public void init(int id, int ratioX)
    {
        this.ratioX = ratioX;

        this.id = id;

        string rtnstr = GameManager.Instance.buildingManager.getTotalRevenue();

        float num = fruitTreesData.GetNumOrUnitNum(rtnstr, 0);

        int unit = (int)fruitTreesData.GetNumOrUnitNum(rtnstr, 1);

        num *= ratioX;

        // Example: number 400, unit 1 and multiplier 27 give 10800; the loop divides once to get
        // 10.8 and raises unit to 2, so Price is "10.8X2". A value of exactly 1000 is left
        // unchanged.
        while (num > 1000)
        {
            unit++;
            num = num / 1000;
        }

        Price = string.Format(CultureInfo.InvariantCulture, "{0}X{1}", num, unit);

        GoldNUm.text = fruitTreesData.GetShowStr(Price);

        Img_fangkuang.gameObject.SetActive(false);

        // Set only here, so later enables take the re-pricing branch.
        isload = true;
    }

    //界面更新
    public void UpdateUI(int index)
    {
        if (id == index)
        {
            state3();

            return;
        }

        state1();
    }

    public bool isWon()
    {
        // Winning is not stored anywhere else: the active undo image is the won flag, so every
        // state method also changes what isWon returns.
        return Img_undo.activeSelf;
    }

    //选中后
    public void xuanzhong()
    {
        //先加钱
        GameManager.Instance.AddGold(Price, Img_undo.transform);

        state2();
    }

    //状态1
    public void state1()
    {
        GoldNUm.gameObject.SetActive(true);
        Img_undo.gameObject.SetActive(false);
        Img_fangkuang.gameObject.SetActive(false);
    }

    //状态2
    public void state2()
    {
        GoldNUm.gameObject.SetActive(false);
        Img_undo.gameObject.SetActive(true);
        Img_fangkuang.gameObject.SetActive(false);
    }

    //状态3
    public void state3()
    {
        GoldNUm.gameObject.SetActive(true);
        Img_undo.gameObject.SetActive(false);
        Img_fangkuang.gameObject.SetActive(true);
    }
}
