// Stand-in for UnityEngine.UI: the graphics keep what the scripts set (text, sprite, fill, value)
// so that a host can show them, and a Button runs onClick when the EventSystem clicks it.
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Rendering;

namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour
    {
        public virtual bool IsActive() { return isActiveAndEnabled; }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : UIBehaviour
    {
        public RectTransform rectTransform { get { return transform as RectTransform; } }
    }

    public class MaskableGraphic : Graphic
    {
        protected bool m_ShouldRecalculateStencil = true;
        protected int m_StencilValue;
        protected Material m_MaskMaterial;

        public bool maskable { get; set; } = true;

        public virtual Material GetModifiedMaterial(Material baseMaterial) { return baseMaterial; }
    }

    public class Image : MaskableGraphic
    {
        public Sprite sprite { get; set; }
        public float fillAmount { get; set; } = 1;
    }

    public class Text : MaskableGraphic
    {
        public string text { get; set; } = "";
    }

    public class Mask : UIBehaviour
    {
        public RectTransform rectTransform { get { return transform as RectTransform; } }

        /// <summary>
        /// This is always true here, while Unity's Mask lets a raycast through only where the point
        /// falls inside its rect.
        /// </summary>
        public virtual bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) { return true; }
    }

    public class Selectable : UIBehaviour { }

    public class Button : Selectable, IPointerClickHandler
    {
        public class ButtonClickedEvent : UnityEvent { }

        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        public void OnPointerClick(PointerEventData eventData)
        {
            // Unity's Button also needs interactable to be true, but this stub has no interactable
            // state and checks only IsActive.
            if (IsActive()) onClick.Invoke();
        }
    }

    public class Slider : Selectable
    {
        float current;

        public float minValue { get; set; }
        public float maxValue { get; set; } = 1;

        public float value
        {
            get { return current; }
            set { current = Mathf.Clamp(value, minValue, maxValue); }
        }
    }

    public class Scrollbar : Selectable
    {
        public float value { get; set; }
        public float size { get; set; }
    }

    public static class MaskUtilities
    {
        public static Transform FindRootSortOverrideCanvas(Transform start) { return start.root; }

        /// <summary>How many masks enclose the transform, up to the canvas.</summary>
        public static int GetStencilDepth(Transform transform, Transform stopAfter)
        {
            int depth = 0;
            for (var t = transform; t != null; t = t.parent)
            {
                var mask = t.GetComponent<Mask>();
                if (mask != null && mask.IsActive()) depth++;
                if (t == stopAfter) break;
            }
            return depth;
        }
    }

    /// <summary>Nothing is drawn here: a stencil material is a plain new material.</summary>
    public static class StencilMaterial
    {
        public static Material Add(Material baseMat, int stencilID, StencilOp operation, CompareFunction compareFunction, ColorWriteMask colorWriteMask, int readMask, int writeMask)
        {
            // Each call makes a fresh material that carries only the base name. Unity instead
            // shares one pooled, reference-counted stencil material among equal settings.
            return new Material { name = baseMat?.name };
        }

        public static void Remove(Material customMat) { }
    }
}

namespace UnityEngine.Rendering
{
    public enum StencilOp { Keep }

    public enum CompareFunction { NotEqual }

    public enum ColorWriteMask { All = 15 }
}
