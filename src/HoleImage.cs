using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;
using UnityEngine.EventSystems;

/// <summary>
/// 重写镂空效果
/// </summary>
public class HoleImage : Image
{
    /// <summary>
    /// Image that draws only where the stencil does not match its full depth, the reverse of a
    /// normal masked child, so it shows outside the hole.
    /// </summary>
    public override Material GetModifiedMaterial(Material baseMaterial)
    {
        var toUse = baseMaterial;
        if (m_ShouldRecalculateStencil)
        {
            var rootCanvas = MaskUtilities.FindRootSortOverrideCanvas(transform);
            // A non-maskable image uses depth 0, so the stencil branch is skipped and the base
            // material returns.
            m_StencilValue = maskable ? MaskUtilities.GetStencilDepth(transform, rootCanvas) : 0;
            m_ShouldRecalculateStencil = false;
        }
        var maskComponent = GetComponent<Mask>();
        // A depth of 3 gives ref and read mask (1<<3)-1 = 7, so pixels written by all three
        // enclosing masks fail NotEqual and are left as the hole.
        if (m_StencilValue > 0 && (maskComponent == null || !maskComponent.IsActive()))
        {

            //修正,1<<m_StencilValue相当于Mathf.Pow(2, m_StencilValue)
            var maskMat = StencilMaterial.Add(toUse, (1 << m_StencilValue) - 1, StencilOp.Keep, CompareFunction.NotEqual, ColorWriteMask.All, (1 << m_StencilValue) - 1, 0);
            // The old stencil material is released before the new one is stored, so shared
            // materials are not leaked.
            StencilMaterial.Remove(m_MaskMaterial);
            m_MaskMaterial = maskMat;
            toUse = m_MaskMaterial;
        }
        return toUse;
    }
}
