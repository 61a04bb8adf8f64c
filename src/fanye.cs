/*
 * Page-dot row. On first enable the first child is captured as a template. Init clones it until
 * there are at least num dots, then lights the dot at index id and greys the rest.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class fanye : MonoBehaviour
{
    public GameObject UnlockObj;
    public List<Transform> DotLists = new List<Transform>();
    public bool isLoad;
    public void OnEnable()
    {
        if (!isLoad)
        {
            UnlockObj = transform.GetChild(0).gameObject;
            DotLists.Add(UnlockObj.transform);
            isLoad = true;
        }
    }

    public void Init(int num, int id)
    {     
        // Dots are only ever added, never removed, so the count stays at the highest num seen.
        if (DotLists.Count < num)
        {
            int addNum = num - DotLists.Count;
            for (int i = 0; i < addNum; i++)
            {
                // Init needs OnEnable to have run first, since UnlockObj is set there.
                GameObject dot = Instantiate(UnlockObj);
                dot.transform.parent = this.transform;
                dot.transform.localScale = Vector3.one;
                DotLists.Add(dot.transform);
            }
        }

        for (int i = 0; i < DotLists.Count; i++)
        {
            if (i == id)
            {
                DotLists[i].Find("img_pointGray").gameObject.SetActive(false);
                DotLists[i].Find("Img_pointYellow").gameObject.SetActive(true);
            }
            else
            {
                DotLists[i].Find("img_pointGray").gameObject.SetActive(true);
                DotLists[i].Find("Img_pointYellow").gameObject.SetActive(false);
            }
        }
    }


}
