/*
 * A lazily created singleton that owns a canvas kept across scene loads and a cache of panels
 * keyed by name. Load instantiates Resources "Prefabs/<name>" under hideRoot, calls the
 * parameterless Init once and deactivates the panel. The Open variants load first, then call Show
 * (or Shows, for OpenPanelFlyPanel) only when the panel is inactive. ClosePanel delegates to the
 * panel's Hide, and Unload destroys the panel and drops it from the cache so the next Load builds
 * it afresh.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIManager : MonoBehaviour
{
    private static UIManager instance;

    /// <summary>
    /// Hidden panels stay in this cache, so IsPanel reports that a panel is loaded, not that it is
    /// visible.
    /// </summary>
    private Dictionary<string, PanelBase> panelDic = new Dictionary<string, PanelBase>(); //存储已经打开的界面

    private GameObject canvas; //画布

    public Transform showRoot; //显示界面的跟节点
    public Transform hideRoot; // 隐藏的根节点
    public Transform FlyHBGoldNode;

    public static UIManager Instance
    {
        get
        {
            // instance is set only here, so the first access builds a new UIManager object and its
            // canvas, both kept across scene loads.
            if (instance == null)
            {
                GameObject go = new GameObject("UIManager");
                instance = go.AddComponent<UIManager>();
                DontDestroyOnLoad(go);
                instance.CreateCanvas(); //创建画布  确保画布渲染不会被销毁掉
            }

            return instance;
        }
    }

    //创建画布
    private void CreateCanvas()
    {
        GameObject prefab = Resources.Load<GameObject>("Prefabs/UI/UICanvas");
        canvas = Instantiate(prefab);
        canvas.name = "Canvas";
        DontDestroyOnLoad(canvas);

        // Find returns null when the prefab lacks a child of that name, and panels parented to
        // null go to the scene root.
        showRoot = canvas.transform.Find("ShowRoot");
        hideRoot = canvas.transform.Find("HideRoot");
        FlyHBGoldNode = canvas.transform.Find("FlyHBGoldNode");
    }

    /// <summary>
    /// 加载界面  不显示只加载
    /// </summary>
    public void Load(string panelName)
    {

        // Later calls with the same name do nothing, so a panel's parameterless Init runs only
        // once per load.
        if (!panelDic.ContainsKey(panelName))
        {
            //先加载该预制体资源
            var panelobj = Instantiate(Resources.Load<GameObject>("Prefabs/" + panelName), hideRoot);
            panelobj.name = panelName;
            panelobj.transform.localPosition = Vector3.zero;

            var panel = panelobj.GetComponent<PanelBase>();
            panel.panelName = panelName;

            //加载的同时保存进去界面集合
            panelDic.Add(panelName, panel);
            //保存的是基础界面里的脚本 调用Init初始化方法
            panel.Init();

            panelobj.SetActive(false);
        }
    }

    /// <summary>
    /// Works like Load but instantiates the given prefab. obj is used only when panelName isn't
    /// cached yet, and the panel is returned whether or not it was just shown.
    /// </summary>
    public PanelBase Ab_OpenPanel(string panelName,GameObject obj, params object[] args)
    {
        if (!panelDic.ContainsKey(panelName))
        {
            //先加载该预制体资源
            var panelobj = Instantiate(obj, hideRoot);
            panelobj.name = panelName;
            panelobj.transform.localPosition = Vector3.zero;

            var panel = panelobj.GetComponent<PanelBase>();
            panel.panelName = panelName;

            //加载的同时保存进去界面集合
            panelDic.Add(panelName, panel);
            //保存的是基础界面里的脚本 调用Init初始化方法
            panel.Init();

            panelobj.SetActive(false);
        }
        

        var panelState = panelDic[panelName];
        if (!panelState.gameObject.activeSelf)
        {
            //界面不是激活状态
            panelState.Show(args);
        }

        return panelState;
    }



    /// <summary>
    /// 打开界面  显示到用户面前
    /// </summary>
    public void OpenPanel(string panelName, params object[] args)
    {
        //无论加载还是没有加载完成  先加载
        Load(panelName);

        // Unlike OpenPanelL, OpenPanel then calls Init(args) every time, even when the panel was
        // already showing.
        var panel = panelDic[panelName];
        //判断界面是否处于激活状态   已经激活的状态还打开界面 没有意义
        if (!panel.gameObject.activeSelf)
        {
            //界面不是激活状态
            panel.Show(args);
        }

        //调用初始化函数  用来初始化界面内容
        panel.Init(args);
    }

    /// <summary>
    /// 打开界面  显示到用户面前
    /// </summary>
    public void OpenPanelL(string panelName, params object[] args)
    {
        //无论加载还是没有加载完成  先加载
        Load(panelName);

        var panel = panelDic[panelName];
        //判断界面是否处于激活状态   已经激活的状态还打开界面 没有意义
        if (!panel.gameObject.activeSelf)
        {
            //界面不是激活状态
            panel.Show(args);
        }
       
    }
    /// <summary>
    /// Uses Shows, so the panel goes under FlyHBGoldNode instead of showRoot.
    /// </summary>
    public void OpenPanelFlyPanel(string panelName, params object[] args)
    {
        //无论加载还是没有加载完成  先加载
        Load(panelName);

        var panel = panelDic[panelName];
        //判断界面是否处于激活状态   已经激活的状态还打开界面 没有意义
        if (!panel.gameObject.activeSelf)
        {
            //界面不是激活状态
            panel.Shows(args);
        }

    }
    public void OpenPanelType(string panelName,int type, params object[] args)
    {
        //无论加载还是没有加载完成  先加载
        Load(panelName);

        var panel = panelDic[panelName];
        //判断界面是否处于激活状态   已经激活的状态还打开界面 没有意义
        if (!panel.gameObject.activeSelf)
        {
            //界面不是激活状态
            panel.Show(args);
        }
    }


    public bool IsPanel(string panelName)
    {
        if (!panelDic.ContainsKey(panelName))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 关闭界面 就是将界面隐藏
    /// </summary>
    public void ClosePanel(string panelName)
    {
        // Only panels that are active get Hide, so a repeated close does nothing.
        if (panelDic.ContainsKey(panelName))
        {
            var panel = panelDic[panelName];
            //判断panel面板是否隐藏
            if (panel.gameObject.activeSelf)
            {
                panel.Hide();
            }
        }
    }

    /// <summary>
    /// 卸载界面
    /// </summary>
    public void Unload(string panelName)
    {
        if (panelDic.ContainsKey(panelName))
        {
            panelDic[panelName].Unload();
            panelDic.Remove(panelName);
        }
    }

    /// <summary>
    /// 获取某个界面的Base脚本
    /// </summary>
    public T GetPanelUI<T>(string PanelName) where T : PanelBase
    {
        // Returns null both for an unknown name and for a cached panel that isn't a T.
        if (panelDic.ContainsKey(PanelName))
        {
            return panelDic[PanelName] as T;
        }
        else
        {
            return null;
        }

    }
}
