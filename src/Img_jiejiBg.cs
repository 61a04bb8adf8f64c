/*
 * Fills the level card for one Orchard. It shows the name child that matches the park id and loads
 * the fruit sprites. A LorderTable row, looked up by TrainingLV, supplies the side images, ratio
 * text, slider range and star counts.
 */
using UnityEngine;
using UnityEngine.UI;


public class Img_jiejiBg : MonoBehaviour
{
    //文本节点
    public Transform txt_name;
    public Image LeftImage;
    public Image RightImage;
    public Image LeftImg_shuiguo;
    public Image RightImg_shuiguo;
    public Transform Leftstarsnum;
    public Transform Rightstarsnum;
    public Text Txt_jiageBeishu;
    public Slider slider;
    public Text CurLv;
    public Text MaxLv;

    public void Init()
    {

    }

    public void UpdateUI(Orchard orchard)
    {
        // Children of txt_name are indexed by park id, so only the child at orchard.data.id stays
        // visible; an id past the child count hides them all.
        for (int i = 0; i < txt_name.childCount; i++)
        {
            if (i == orchard.data.id)
            {
                txt_name.GetChild(i).gameObject.SetActive(true);
            }
            else
            {
                txt_name.GetChild(i).gameObject.SetActive(false);
            }
        }
        LeftImg_shuiguo.sprite = Resources.Load(orchard.data.fImagePath, typeof(Sprite)) as Sprite;
        RightImg_shuiguo.sprite = Resources.Load(orchard.data.fImagePath, typeof(Sprite)) as Sprite;

        LorderData.LorderTable lorderTable = GameManager.Instance.dataManager.getLorder(orchard.TrainingLV);
        LeftImage.sprite = Resources.Load(lorderTable.LeftImagePath, typeof(Sprite)) as Sprite;
        RightImage.sprite = Resources.Load(lorderTable.RightImagePath, typeof(Sprite)) as Sprite;

        Txt_jiageBeishu.text = string.Format("{0}", lorderTable.ShowRatio);
        slider.maxValue = lorderTable.firstOrder;
        slider.minValue = lorderTable.NeedRank;
        slider.value = orchard.TrainingLV;
        CurLv.text = orchard.TrainingLV.ToString();
        MaxLv.text = lorderTable.firstOrder.ToString();

        // All five stars on each side are hidden first, then the first LeftStarsNum and
        // RightStarsNum are shown again. Each star parent needs at least five children, and each
        // count must be no greater than that.
        for (int i = 0; i < 5; i++)
        {
            Leftstarsnum.GetChild(i).gameObject.SetActive(false);
            Rightstarsnum.GetChild(i).gameObject.SetActive(false);
        }

        for (int i = 0; i < lorderTable.LeftStarsNum; i++)
        {
            Leftstarsnum.GetChild(i).gameObject.SetActive(true);
        }

        for (int i = 0; i < lorderTable.RightStarsNum; i++)
        {
            Rightstarsnum.GetChild(i).gameObject.SetActive(true);
        }


    }



}
