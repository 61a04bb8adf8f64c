/*
 * Mask whose raycast test fails inside its own rectangle, so pointer events there reach what lies
 * under the hole. While inactive it reports hits everywhere.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;
using UnityEngine.EventSystems;

public class Hole : Mask
{
    /// <summary>
    /// 重写射线触发范围，挖空不会发射射线
    /// </summary>
    /// <param name="sp"></param>
    /// <param name="eventCamera"></param>
    /// <returns></returns>
    public override bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
    {
        if (!isActiveAndEnabled)
            return true;
        return !RectTransformUtility.RectangleContainsScreenPoint(rectTransform, sp, eventCamera);
    }
}
