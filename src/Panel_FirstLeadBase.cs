using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
/// <summary>
/// 引导基础面板
/// </summary>
public class Panel_FirstLeadBase : PanelBase
{
    /// <summary>
    /// 引导的组
    /// </summary>
    public static string BeginnerGuideIndex = "_BeginnerGuideIndex";

    public int GuideIndex = 0;
    public bool isAlrPop = false;

    public UnityEngine.UI.Button OnlickBtn;

    public PanelBase panelBase;
    /// <summary>
    /// 读取
    /// </summary>
    /// <param name="Key"></param>
    public void ReadData(string Key)    //加载key键值内数据
    {
        // A missing key or a stored 0 means not done; any other number means done.
        if (PlayerPrefs.HasKey(Key))    //判断Key键值内数据是否为空
        {
            if (PlayerPrefs.GetInt(Key) == 0)
            {
                isAlrPop = false;
            }
            else
            {
                isAlrPop = true;
            }
        }
        else
        { //为空 否则true 
            isAlrPop = false;
        }
    }
    /// <summary>
    /// 标记已完成
    /// </summary>
    /// <param name="Key"></param>
    public void CompGuide(string Key)
    {
        // Writes the same done flag that ReadData checks.
        PlayerPrefs.SetInt(Key, 1);
    }
    /// <summary>
    /// 编辑器弹窗引导
    /// </summary>
    public virtual void PopGuideUI()
    {
        gameObject.SetActive(true);

    }
    public override void Init()
    {

    }
    /// <summary>
    /// Subclasses advance the guide here; the base does nothing.
    /// </summary>
    public virtual void NextStep()
    {
    }
}
