using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds the drifting red-packet items; clicked items are parked under hideNode.
/// </summary>
public class FlyHbNode : MonoBehaviour
{
    //用于存储生成之后的红包飞船
    public List<Fly_hongbaoUnit> fly_HongbaoUnits = new List<Fly_hongbaoUnit>();

    //展示节点
    public Transform showNode;

    //隐藏节点
    public Transform hideNode;

    //要飞的预设
    public GameObject GeneObj;

    /// <summary>
    /// Sends the next parked red packet from hideNode to showNode, where it drifts until clicked;
    /// with none parked nothing happens.
    /// </summary>
    public void GeneFlyHb()
    {
        if (hideNode.childCount > 0)
        {
            //从隐藏节点移到展示节点 开始飘动
            Fly_hongbaoUnit fly_HongbaoUnit = hideNode.GetChild(0).GetComponent<Fly_hongbaoUnit>();
            fly_HongbaoUnit.gameObject.transform.parent = showNode;
            fly_HongbaoUnit.init(OnClickHb);
        }
    }

    //点击红包之后 移动到隐藏节点下
    public void OnClickHb(Fly_hongbaoUnit fly_HongbaoUnit)
    {
        //移动到隐藏节点下
        fly_HongbaoUnit.gameObject.transform.parent = hideNode;
    }

    /// <summary>
    /// Assumes hideNode already has at least one child, or GetChild(0) throws; each enable adds
    /// that child again, so the list can hold duplicates.
    /// </summary>
    public void OnEnable()
    {
        GeneObj = hideNode.GetChild(0).gameObject;

        fly_HongbaoUnits.Add(GeneObj.GetComponent<Fly_hongbaoUnit>());
    }
}
