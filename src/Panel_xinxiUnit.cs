/*
 * One orchard row: Init binds the orchard and sets the icon and name once, and UpdateUI rewrites
 * income and visitors per minute. OnEnable refreshes only after an orchard is bound.
 */
using UnityEngine;
using UnityEngine.UI;

public class Panel_xinxiUnit : MonoBehaviour
{
    public Orchard data;
    public Image Img_icon;
    public Text Txt_name;
    public Text Txt_shouru;
    public Text Txt_fangke;
    void OnEnable()
    {
        if(data==null)
        {
            return;
        }
        UpdateUI();
    }
    public void Init(Orchard data)
    {
        this.data = data;
        // Resources.Load returns null for a missing path, which leaves the icon without a sprite.
        Img_icon.sprite = Resources.Load(data.data.fImagePath, typeof(Sprite)) as Sprite;
        Txt_name.text = data.data.fruitTreesName;
        UpdateUI();
    }
    public void UpdateUI()
    {
        Txt_shouru.text = string.Format("收入：{0}/分钟", fruitTreesData.GetShowStr(data.getIncome()));
        Txt_fangke.text = string.Format("访客：{0}位/分钟", data.getVisitorsNum());

    }
}
