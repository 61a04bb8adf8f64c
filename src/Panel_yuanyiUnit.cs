/*
 * Shows one decoration and its level. Init stores the zhuangshiUnit, wires both action buttons to
 * Btn_Onlick and draws. UPdateUI loads the table row for the current id and level, then fills the
 * icon, name, effect texts, level marks and diamond cost. It then picks one of three states: max
 * at level 5, affordable, or greyed. Btn_Onlick hands the unit to buildingManager.Unlockzhuangshi,
 * redraws and closes Panel_yuanyi.
 */
using UnityEngine;
using UnityEngine.UI;

public class Panel_yuanyiUnit : MonoBehaviour
{
    //当前装饰数据。
    zhuangshiUnit dataL;
    //当前装饰 数据等级表对象。
    decorationTable.TableDecor tableDecor;

    public Image Img_icon;
    public Text Name;
    public Text Txt_xiaoguo1;
    public Text Txt_xiaoguo2;
    public Text Txt_xiaoguo;
    public Text Txt_diamondNum;
    public Transform Txt_dengji;

    public Button Btn_zaizhong;
    public Button Btn_Unlock;
    public Button Btn_gray;

    //反复因为展示
    public Text but1;
    public Text but2;

    //隐藏状态
    public GameObject MaxHideObj;
    //满级状态
    public GameObject MaxShowObj;

    public void OnEnable()
    {
        // Before Init there is no data to draw, so enabling does nothing.
        if (dataL == null)
        {
            return;
        }
        else
        {
            UPdateUI();
        }

    }
    public void Init(zhuangshiUnit zhuangshiUnit)
    {
        dataL = zhuangshiUnit;
        Btn_zaizhong.onClick.AddListener(Btn_Onlick);
        Btn_Unlock.onClick.AddListener(Btn_Onlick);
        tableDecor = GameManager.Instance.dataManager.getAdornmentData(dataL.data.id, dataL.lv);

        // Clones parented at runtime can keep a different scale, so the scale is reset to one.
        transform.localScale = Vector3.one;
        UPdateUI();
    }

    //更新各项数据。
    public void UPdateUI()
    {
        //中间城堡动态显示，对应等级的图片
        if (dataL.data.id < 5)
        {
            // Ids below 5 use a level-numbered sprite. The path suffix is lv+1 clamped to 1..5, so
            // level 0 loads image 1 and levels 4 and 5 both load image 5.
            int i = Mathf.Clamp(dataL.lv + 1, 1, 5);
            Img_icon.sprite = Resources.Load(dataL.data.ImagePath + i, typeof(Sprite)) as Sprite;
        }
        //人物和喷水固定静态图片
        else {
            Img_icon.sprite = Resources.Load(dataL.data.ImagePath, typeof(Sprite)) as Sprite;
        }

        Name.text = dataL.data.buildingName;
        // Re-reading the row here picks up a level that changed since Init.
        tableDecor = GameManager.Instance.dataManager.getAdornmentData(dataL.data.id, dataL.lv);
        Txt_xiaoguo.text = string.Format("{0}",dataL.data.EffectDescribe);
        Txt_xiaoguo1.text = string.Format("{0}{1}", tableDecor.bonus, dataL.data.EffectDescribeUnit);
        Txt_xiaoguo2.text = string.Format("{0}{1}", tableDecor.bonus2, dataL.data.EffectDescribeUnit);


        int lv = dataL.lv;
        for (int i = 0; i < Txt_dengji.childCount; i++)
        {
            Txt_dengji.GetChild(i).gameObject.SetActive(false);
        }

        // The first lv level marks are shown after all of them are hidden, so Txt_dengji needs at
        // least lv children.
        for (int i = 0; i < lv; i++)
        {
            Txt_dengji.GetChild(i).gameObject.SetActive(true);
        }

        Txt_diamondNum.text = tableDecor.CurDiamond.ToString();
        but1.text = tableDecor.CurDiamond.ToString();
        but2.text = tableDecor.CurDiamond.ToString();
        //满级状态最优先决定
        if (dataL.lv == 5)
        {
            // The level check comes first, so a maxed unit never shows an unlock or grey button,
            // whatever the diamond balance.
            state3();

        }
        else if (GameManager.Instance.dataManager.diamondWhetherOrNotEn(tableDecor.CurDiamond))
        {
            state1();

        }
        else
        {
            state2();
        }

    }
    

    //解锁。
    public void Btn_Onlick()
    {
        GameManager.Instance.buildingManager.Unlockzhuangshi(dataL);
         
        UPdateUI();
        UIManager.Instance.ClosePanel("Panel_yuanyi");
    }

    //解锁
    public void state1()
    {
        Btn_Unlock.gameObject.SetActive(false);
        Btn_zaizhong.gameObject.SetActive(true);
        Btn_gray.gameObject.SetActive(false);
        // At level 0 the unlock button replaces the level-up button; both call Btn_Onlick.
        if (dataL.lv == 0)
        {
            Btn_Unlock.gameObject.SetActive(true);
            Btn_zaizhong.gameObject.SetActive(false);
        }
    }
    //未解锁钻石
    public void state2()
    {
        Btn_Unlock.gameObject.SetActive(false);
        Btn_zaizhong.gameObject.SetActive(false);
        Btn_gray.gameObject.SetActive(true);
    }


    //满级将满级状态设置为显示、取消其他满级下不需要状态。
    public void state3()
    {
        Btn_Unlock.gameObject.SetActive(false);
        Btn_zaizhong.gameObject.SetActive(false);
        Btn_gray.gameObject.SetActive(false);
        Txt_xiaoguo2.gameObject.SetActive(false);
        MaxHideObj.gameObject.SetActive(false);
        MaxShowObj.gameObject.SetActive(true);
    }



}
