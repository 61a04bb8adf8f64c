/*
 * Turns presses on a UI button into scroll steps and repeat callbacks. Pointer down and up only
 * set isDown. While the button is held, FixedUpdate adds the held time to lastUpBtnTime and fires
 * onlickBtn each time that passes DelayTime, which shrinks during the hold. A click that lands
 * while the held time is still within DelayTime counts as a tap and moves progress, a 0-to-1
 * fraction of the scrollable range, by one view height.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// 按钮滚动条
/// 符合简洁 符合全局命名规范
/// </summary>
public class Btn_LongPress : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler
{
    /// <summary>
    /// 方向
    /// </summary>
    public DirectionType Direction;
    /// <summary>
    /// 方向类型
    /// </summary>
    public enum DirectionType
    {
        None,
        ToUp,
        ToDown,
    }

    /// <summary>
    /// 匀速的速度
    /// </summary>
    [Range(0, 1)]
    public float Speed;

    /// <summary>
    /// 滚动条值
    /// </summary>
    private float progress;

    /// <summary>
    /// 方向值 只有两种 或v0
    /// </summary>
    /// <returns></returns>
    private int dir
    {
        get
        {
            switch (Direction)
            {
                case DirectionType.None:
                    return 0;
                case DirectionType.ToUp:
                    return 1;
                case DirectionType.ToDown:
                    return -1;
                default:
                    Debug.LogError("The type of direction is none!");
                    return 0;
            }
        }
    }

    #region 相关参数

    /// <summary>
    /// 滚动范围视图大小
    /// </summary>
    public float ScrollViewHeight;

    /// <summary>
    /// 内容物高度
    /// </summary>
    public float ContentHeight;

    /// <summary>
    /// 内容物与视图大小的差值 即可滚动的范围
    /// </summary>
    private float progressLength { get { return ContentHeight - ScrollViewHeight; } }

    #endregion

    /// <summary>
    /// 按压类型
    /// </summary>
    private enum ClickType
    {
        Once,
        Long,
    }

    /// <summary>
    /// 滚动条滚动
    /// </summary>
    /// <param name="clickType"></param>
    private void ChangeBarValueByBtn(ClickType clickType)
    {
        //如果是长按
        if (clickType == ClickType.Long)
        {
            progress += Speed * dir * Time.deltaTime;
        }
        else if (clickType == ClickType.Once)
        {
            // A tap moves one view height of the scrollable range: a view of 400 and content of
            // 1200 give 400 / 800 = 0.5 per tap.
            progress += (ScrollViewHeight / progressLength) * dir;
        }
        //限制数值
        progress = Mathf.Clamp01(progress);//确保数值在0到1中间过渡
    }

    #region 点击

    public void OnPointerDown(PointerEventData eventData)
    {
        isDown = true;
    }
    public void OnPointerUp(PointerEventData eventData)
    {
        isDown = false;
    }

    #endregion

    /// <summary>
    /// 按压时的回调
    /// </summary>
    public System.Action onlickBtn;
    private bool isDown;

    /// <summary>
    /// 按压时传入值
    /// </summary>
    private float lastUpBtnTime;

    /// <summary>
    /// 间隔时长（会根据按压时间而变动）
    /// </summary>
    [Range(0, 1)]
    public float DelayTime;

    public void OnPointerClick(PointerEventData eventData)
    {
        //判断与长按还是点击
        if (lastUpBtnTime <= DelayTime)
        {
            ChangeBarValueByBtn(ClickType.Once);
        }
    }
    public void OnEnable()
    {
        if (DelayTime == 0)
        {
            DelayTime = 0.2f;//默认间隔200毫秒
        }
        // Speed is set to 0.5 on every enable, replacing any Inspector value.
        Speed = 0.5f;
    }
    public void OnDisable()
    {
        isDown = false;
    }
    private void FixedUpdate()
    {
        if (isDown)
        {
            lastUpBtnTime += Time.deltaTime;
            // Inside FixedUpdate, deltaTime is the fixed step. With Speed 0.5 and a 0.02 s step,
            // DelayTime drops 0.01 from 0.5 while lastUpBtnTime grows 0.02, so the first repeat
            // fires after 17 steps, when 0.34 > 0.33.
            DelayTime -= Time.deltaTime - (Time.deltaTime * Speed); //按压时间越久 间隔越低
            DelayTime = Mathf.Clamp(DelayTime, 0.05f, 5); //间隔限定在50毫秒到5秒之内
            if (lastUpBtnTime > DelayTime)
            {
                Debug.Log("点击");
                if (onlickBtn != null)
                    onlickBtn();
                lastUpBtnTime = 0;
            }
        }
        else
        {
            // On release the count and interval reset, so the next hold starts from 0.5 s.
            lastUpBtnTime = 0;
            DelayTime = 0.5f;
        }
    }
}
