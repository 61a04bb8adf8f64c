using UnityEngine;

/// <summary>
/// Base for a tutorial step; subclasses override Init and OnClick_btn, and the base click does
/// nothing.
/// </summary>
public class stepBase : MonoBehaviour
{
    //是否已经弹出
    public bool isAlrPop = false;

    //点击事件
    public System.Action Onlickaction;

    //基类引用
    protected Panel_FirstLeadBase panel_FirstLeadBase;

    //初始化方法，设置基类引用
    public virtual void Init(Panel_FirstLeadBase panel_FirstLeadBase)
    {
        // Kept so subclasses can reach the owning tutorial panel after Init.
        this.panel_FirstLeadBase = panel_FirstLeadBase;
    }

    //点击事件
    public virtual void OnClick_btn()
    {

    }
}
