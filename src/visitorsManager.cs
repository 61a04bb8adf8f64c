/*
 * Pools visitors and the special adventure NPC. MoreOutObj takes a parked visitor from
 * hiddenTrans, or clones the template when none is left, places it under AccordingTrans and
 * registers it by a new id; hiddenObj, called when a visitor reaches the exit, plays its disappear
 * animation and half a second later Hide re-initialises it and parks it back under hiddenTrans for
 * reuse. The adventure NPC is a single object that is re-initialised through Geneadventurenpc.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;

public class visitorsManager : MonoBehaviour
{
    public Dictionary<int, visitors> DictionVisitors = new Dictionary<int, visitors>();
    public GameObject visitorsObj;
    public GameObject adventurenpc;
    public Transform adventureNodes;
    public Transform hiddenTrans;//隐藏父物体
    public Transform AccordingTrans;//访客真实父物体
    /// <summary>
    /// Ids are queued because hiddenObj can run several times before the delayed Hide calls, and
    /// each Hide must take the oldest.
    /// </summary>
    public List<int> hidingIds;//临时数组防止同一帧中id传错
    public void Init()
    {
        if (visitorsObj == null)
        {
            // Lookups run only for fields not set in the inspector; the adventure NPC is started
            // here only when it too had to be looked up.
            visitorsObj = transform.Find("hiddenTrans/npc1").gameObject;
        }
        if (adventurenpc == null)
        {
            adventurenpc = transform.Find("adventureNode/npc2").gameObject;
            adventureNodes = transform.Find("adventureNode/ActionPointsList");
            adventurenpc.gameObject.SetActive(false);
            Geneadventurenpc();
        }
    }



    /// <summary>
    /// 生成访客
    /// </summary>
    public void MoreOutObj(Transform Apos)
    {
        // A visitor parked under hiddenTrans is reused before a new clone is made.
        if (hiddenTrans.childCount == 0)
        {
            GameObject newNpc;
            newNpc = GameObject.Instantiate(visitorsObj);
            newNpc.SetActive(true);
            newNpc.transform.parent = AccordingTrans;
            newNpc.transform.position = Apos.position;
            visitors visitors = newNpc.GetComponent<visitors>();
            // The id is the dictionary count before adding, e.g. three registered visitors give id
            // 3.
            visitors.init(DictionVisitors.Count);
            DictionVisitors.Add(visitors.id, visitors);
        }
        else
        {
            GameObject childGame = hiddenTrans.GetChild(0).gameObject;
            childGame.SetActive(true);
            childGame.transform.parent = AccordingTrans;
            childGame.transform.position = Apos.position;
            visitors childVisitor = childGame.GetComponent<visitors>();
            childVisitor.init(DictionVisitors.Count);
            DictionVisitors.Add(childVisitor.id, childVisitor);
        }

        // GameManager receives the number of children under AccordingTrans, which Hide lowers by
        // moving visitors back to hiddenTrans.
        GameManager.Instance.Vischange(AccordingTrans.childCount);
    }

    public void Geneadventurenpc()
    {
        adventurenpc.GetComponent<adventureNpc1>().init(adventureNodes, this);
    }

    public void hiddenObj(int visitorsid)
    {
        // An unknown id is logged and ignored, and no Hide is scheduled for it.
        if (!DictionVisitors.ContainsKey(visitorsid))
        {
            Debug.Log("访客id超出范围");
            return;
        }
        DictionVisitors[visitorsid].PlayAnim("disappear");
        hidingIds.Add(visitorsid);
        Invoke("Hide", 0.5f);
    }

    public void Hide()
    {
        if (hidingIds.Count > 0)
        {
            visitors visitors = DictionVisitors[hidingIds[0]];
            // Re-initialising with the same id keeps the dictionary entry valid while the visitor
            // waits in the pool.
            visitors.init(hidingIds[0]);
            visitors.transform.parent = hiddenTrans;
            hidingIds.RemoveAt(0);
        }
    }
}
