/*
 * Keeps the decoration objects found as children of this transform and reports their bonuses. Init
 * stores child i under key i and initialises it with building data i, so the child order has to
 * match the building data keys. Each zhuangshiUnit keeps its level in PlayerPrefs, is shown only
 * while that level is above 0, and gets its bonus from the table row for its id and level;
 * unlockZS raises the level, saves it and changes the skin.
 */
using Spine.Unity;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class zhuangshiManager : MonoBehaviour
{
    public Dictionary<int, zhuangshiUnit> decorationDic = new Dictionary<int, zhuangshiUnit>( );
    public void Init()
    {
        for(int i =0;i<transform.childCount;i++)
        {
            // Keys are child positions 0 to count−1, so a decoration is found by its place in the
            // hierarchy.
            decorationDic.Add(i, transform.GetChild(i).GetComponent<zhuangshiUnit>());
        }

        for (int i = 0; i < decorationDic.Count; i++)
        {
            // A missing building data key for a child index throws here.
            decorationDic[i].init(GameManager.Instance.dataManager.DicbuildingData[i]);
        }

    }

    public void  UpdatedecorationDic( )
    {
        for (int i = 0; i < decorationDic.Count; i++)
        {
            decorationDic[i].UPdateThis();
        }
    }
    /// <summary>
    /// 获取装饰收益
    /// </summary>
    public float getGain(int decorationID)
    {
        // While AcceleratePickingTime is above 0, every decoration reports 500 whatever its level;
        // getGainAdf below always reads the unit's own value.
        if (GameManager.Instance.dataManager.AcceleratePickingTime>0)//生产5倍
        {
            return 500;
        }
        else
        {
            return decorationDic[decorationID].getGain();
        }
       
    }

    /// <summary>
    /// 只获取装饰本身加成
    /// </summary>
    public float getGainAdf(int decorationID)
    {
        return decorationDic[decorationID].getGain();
    }


}

public class zhuangshiUnit : MonoBehaviour
{
    public static string zhuangshiUnitLV_Key = "_zhuangshiUnitLV_Key";
    public string LV_Key;
    public buildingData data;
    public bool isLoad;
    public int lv;
    SkeletonAnimation  skeletonAnimation;
    public void init(buildingData data)
    {
        this.data = data;
        // The key joins the id and the static suffix, e.g. id 3 gives "3_zhuangshiUnitLV_Key".
        LV_Key = string.Format("{0}{1}", data.id, zhuangshiUnitLV_Key);
        ReadData();
        if (lv == 0)
        {
            gameObject.SetActive(false);
        }
        else
        {
            gameObject.SetActive(true);
        }
        GameManager.depthSet(transform.position,transform);
        // skeletonAnimation is only fetched here, so unlockZS and the animation methods need init
        // to have run first.
        skeletonAnimation = GetComponent<SkeletonAnimation>();
    }

    public void ReadData()
    {
        // A missing key reads as level 0, which hides the decoration.
        if (!PlayerPrefs.HasKey(LV_Key))
        {
            lv = 0;
        }
        else
        {
            lv = PlayerPrefs.GetInt(LV_Key);
        }

        if (lv>0)
        {
            isLoad = true;

        }
    }

    public void unlockZS()
    {
        // The table row is read before lv is raised, so the diamonds passed on are those of the
        // current level.
        decorationTable.TableDecor tableDecor = GameManager.Instance.dataManager.getAdornmentData(data.id, lv);
        GameManager.Instance.dataManager.RNumberDiamonds(tableDecor.CurDiamond);
        lv++;
        // The new level is saved before any display work, so a reload keeps it.
        PlayerPrefs.SetInt(LV_Key, lv);
        Camera.main.GetComponent<CameraT>().MoveCamera(transform);//摄像移过来
        UPdateThis();
        // Ids below 5 take a per-level skin, e.g. SkinName "a" at level 2 becomes "a2"; others
        // keep one skin.
        if (data.id<5)
        {
            Setskin(data.SkinName + lv);
        }
        else
        {
            Setskin(data.SkinName);
        }
        // The animation is set after Setskin, since Initialize(true) rebuilds the animation state.
        PlayAnim("wakeup");
        GameManager.Instance.dataManager.CompAchievementTask(TaskLabel.shengjizhuangshi);
        GameManager.Instance.dataManager.CompTenDaysTask(TaskLabel.shengjizhuangshi);
    }


    public void PlayAnim(string animName)
    {
        skeletonAnimation.state.SetAnimation(0, animName, false);
    }

    public void Setskin(string SkinName)
    {
        skeletonAnimation.initialSkinName = SkinName;
        skeletonAnimation.Initialize(true);
    }

    public void UPdateThis()
    {
        if (lv > 0)
        {
            gameObject.SetActive(true);

        }
        else
        {
            gameObject.SetActive(false);
        }

      
    }
    /// <summary>
    /// 获取装饰收益
    /// </summary>
    public float getGain()
    {
        // The bonus follows the saved level; at level 0 the level-0 row is read.
        return GameManager.Instance.dataManager.getAdornmentData(data.id, lv).bonus;
    }

}
