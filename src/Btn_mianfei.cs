/*
 * Drives a reward button that shows a watched count against a maximum, along with a formatted
 * price. It counts presses and passes each new count to the callback set by UPdateUI.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class Btn_mianfei : MonoBehaviour
{
    /// <summary>
    /// 显示的价格
    /// </summary>
    public Text ShowPrice;
    /// <summary>
    /// 显示的Num
    /// </summary>
    public Text ShowNum;

    public Text MinNum;
    public Text MaxNum;

    /// <summary>
    /// 显示的Num
    /// </summary>
    public int CurLookVideoNum;

    public int MaxLookNum;

    public string GoldNumstr;

    public System.Action<int> btn_Event;

    public Button button;

    public void OnEnable()
    {
        // isLoad keeps the child lookups and the click listener from being added again on later
        // enables.
        if (!isLoad)
        {
            ShowPrice = transform.Find("Img_icon/Txt_num").GetComponent<Text>();
            ShowNum = transform.Find("Img_icon/Txt_cishu").GetComponent<Text>();

            button = transform.GetComponent<Button>();
            button.onClick.AddListener(callbackPam);

            isLoad = true;
        }
    }

    public bool isLoad;


    public void UPdateUI(System.Action<int> callback, int Max, string GoldNumstr)
    {
        btn_Event = callback;
        this.MaxLookNum = Max;
        CurLookVideoNum = Mathf.Clamp(CurLookVideoNum, 0, MaxLookNum);
        ShowNum.text = string.Format("({0}/{1})", CurLookVideoNum, MaxLookNum);
        ShowPrice.text = string.Format("{0}", fruitTreesData.GetShowStr(GoldNumstr));
    }

    public void callbackPam()
    {
        CurLookVideoNum++;
        // UPdateUI must run first, since btn_Event is only set there. With Max 3, presses pass 1,
        // 2 and 3, and the count then wraps to 0.
        btn_Event(CurLookVideoNum);
        if (CurLookVideoNum >= MaxLookNum)
        {
            CurLookVideoNum = 0;
        }
    }
}
