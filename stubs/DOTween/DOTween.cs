// Stand-in for DOTween (DG.Tweening): DOTween.To and Transform.DOMove move their value over the
// duration with the player loop, then run onComplete.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);

    public delegate void TweenCallback();

    public class Tween
    {
        public TweenCallback onComplete;
        internal float duration, elapsed;
        internal System.Func<bool> alive = () => true;
        internal System.Action start;
        internal System.Action<float> apply;
    }

    public class Tweener : Tween { }

    public static class DOTween
    {
        internal static readonly List<Tween> tweens = new List<Tween>();

        public static Tweener To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            var t = new Tweener { duration = duration };
            Vector3 from = Vector3.zero;
            t.start = () => from = getter();
            // Progress maps linearly onto the value here, whereas DOTween eases a tween with
            // OutQuad unless another ease is set.
            t.apply = k => setter(Vector3.Lerp(from, endValue, k));
            tweens.Add(t);
            return t;
        }

        // The start value is taken at the first update, as the tween starts.
        internal static void Tick(float deltaTime)
        {
            foreach (var t in tweens.ToArray())
            {
                if (!t.alive()) { tweens.Remove(t); continue; }
                if (t.start != null) { t.start(); t.start = null; }
                // Fed Time.deltaTime, which this engine always leaves at 1/60 s whatever
                // Time.timeScale is.
                t.elapsed += deltaTime;
                float k = t.duration <= 0 ? 1 : Mathf.Clamp01(t.elapsed / t.duration);
                t.apply(k);
                if (k < 1) continue;
                tweens.Remove(t);
                if (t.onComplete != null) Engine.Guard(() => t.onComplete());
            }
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration)
        {
            var t = DOTween.To(() => target.position, v => target.position = v, endValue, duration);
            t.alive = () => target != null;
            return t;
        }
    }
}
