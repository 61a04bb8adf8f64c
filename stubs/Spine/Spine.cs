// Stand-in for the Spine runtime (Spine, Spine.Unity): nothing is drawn; the skin and the animation
// on each track are kept, so the game's chaining of animations can be followed.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace Spine
{
    public class TrackEntry
    {
        public string AnimationName { get; internal set; }
    }

    public class AnimationState : ICopied
    {
        readonly Dictionary<int, TrackEntry> tracks = new Dictionary<int, TrackEntry>();

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            return tracks[trackIndex] = new TrackEntry { AnimationName = animationName };
        }

        public TrackEntry GetCurrent(int trackIndex)
        {
            TrackEntry e;
            return tracks.TryGetValue(trackIndex, out e) ? e : null;
        }

        object ICopied.Copy(System.Func<object, object> remap)
        {
            var copy = new AnimationState();
            foreach (var pair in tracks) copy.tracks[pair.Key] = pair.Value;
            return copy;
        }
    }
}

namespace Spine.Unity
{
    public class SkeletonRenderer : MonoBehaviour
    {
        public string initialSkinName;

        internal AnimationState animationState = new AnimationState();

        /// <summary>Rebuilds the skeleton with initialSkinName; overwrite also starts a fresh
        /// animation state.</summary>
        public virtual void Initialize(bool overwrite, bool quiet = false)
        {
            if (overwrite) animationState = new AnimationState();
        }
    }

    public class SkeletonAnimation : SkeletonRenderer
    {
        public AnimationState state { get { return animationState; } }

        public AnimationState AnimationState { get { return animationState; } }
    }

    public class SkeletonGraphic : MaskableGraphic
    {
        public string initialSkinName;

        public AnimationState AnimationState { get; private set; } = new AnimationState();
    }
}
