// Stand-in for Unity's assets, input, camera and physics: Resources.Load over the layout files,
// blank placeholders for the missing art and sound, the mouse that the host moves, an orthographic
// camera, and raycasts against box colliders.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Resources
    {
        internal static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        /// <summary>A GameObject from Resources/PATH.txt (null where there is none); any other type
        /// is a blank placeholder named after the path.</summary>
        public static Object Load(string path, System.Type type)
        {
            if (path == null) return null;
            string key = type.Name + ":" + path;
            if (cache.TryGetValue(key, out var found)) return found;
            Object asset;
            if (type == typeof(GameObject))
            {
                string file = Path.Combine(Folder(), path + ".txt");
                if (!File.Exists(file)) return null;
                asset = Layout.Load(file).First();
            }
            else
            {
                // Any type but GameObject gives a new blank instance even where no asset is at the
                // path, unlike Unity, whose Resources.Load returns null then.
                asset = (Object)System.Activator.CreateInstance(type, true);
            }
            asset.name = Path.GetFileName(path);
            cache[key] = asset;
            return asset;
        }

        static string Folder()
        {
            if (Engine.ResourcesFolder != null) return Engine.ResourcesFolder;
            foreach (var start in new[] { Directory.GetCurrentDirectory(), System.AppContext.BaseDirectory })
                for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                    if (Directory.Exists(Path.Combine(dir.FullName, "Resources", "Prefabs")))
                        return Engine.ResourcesFolder = Path.Combine(dir.FullName, "Resources");
            throw new DirectoryNotFoundException("no Resources folder above " + Directory.GetCurrentDirectory());
        }
    }

    public class AudioClip : Object { }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }

        /// <summary>
        /// The rect and pivot are ignored and the sprite only keeps the texture, unlike Unity,
        /// which cuts the sprite from that rect around that pivot.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return new Sprite { texture = texture, name = texture?.name }; }
    }

    public class Texture2D : Object
    {
        public int width { get; private set; }
        public int height { get; private set; }

        public Texture2D(int width, int height) { this.width = width; this.height = height; }

        internal Texture2D() { }
    }

    public class Material : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public bool isPlaying { get; private set; }

        /// <summary>The clips played so far, for a host that listens.</summary>
        public readonly List<string> played = new List<string>();

        public void Play()
        {
            isPlaying = clip != null;
            if (clip != null) played.Add(clip.name);
        }

        public void PlayOneShot(AudioClip clip) { if (clip != null) played.Add(clip.name); }

        public void Stop() { isPlaying = false; }
    }

    public class Animator : Behaviour
    {
        /// <summary>
        /// Does nothing in this stub; Unity's Animator.Play switches to the named state.
        /// </summary>
        public void Play(string stateName) { }
    }

    public class Canvas : Behaviour { }

    /// <summary>The mouse: the host presses, moves and releases it between frames.</summary>
    public static class Input
    {
        static bool held;

        public static Vector3 mousePosition { get; set; }

        /// <summary>
        /// Only button 0 can be held here; Unity also reports the right and middle buttons.
        /// </summary>
        public static bool GetMouseButton(int button) { return button == 0 && held; }

        // Like Unity's, the mouse position has z 0.
        public static void Press(Vector3 position)
        {
            mousePosition = new Vector3(position.x, position.y, 0);
            held = true;
        }

        public static void Release(Vector3 position)
        {
            mousePosition = new Vector3(position.x, position.y, 0);
            held = false;
        }

        internal static void Reset() { held = false; mousePosition = Vector3.zero; }
    }

    public struct Ray
    {
        public Vector3 origin, direction;

        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
        public Transform transform { get { return collider?.transform; } }
        public Vector3 point { get; internal set; }
        public float distance { get; internal set; }
    }

    /// <summary>An orthographic camera looking along +z over the whole screen.</summary>
    public class Camera : Behaviour
    {
        public float orthographicSize { get; set; } = 5;

        public Camera() { Engine.cameras.Add(this); }

        /// <summary>
        /// No tag is checked here, unlike Unity, where Camera.main is the first enabled camera
        /// tagged MainCamera.
        /// </summary>
        public static Camera main { get { return Engine.cameras.FirstOrDefault(c => !c.destroyed && c.isActiveAndEnabled); } }

        public float aspect { get { return (float)Screen.width / Screen.height; } }

        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            float h = orthographicSize, w = h * aspect;
            return new Vector3((p.x - c.x + w) / (2 * w), (p.y - c.y + h) / (2 * h), p.z - c.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 v)
        {
            Vector3 c = transform.position;
            float h = orthographicSize, w = h * aspect;
            return new Vector3(c.x + v.x * 2 * w - w, c.y + v.y * 2 * h - h, c.z + v.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Vector3 v = WorldToViewportPoint(p);
            return new Vector3(v.x * Screen.width, v.y * Screen.height, v.z);
        }

        public Vector3 ScreenToViewportPoint(Vector3 s) { return new Vector3(s.x / Screen.width, s.y / Screen.height, s.z); }

        public Vector3 ScreenToWorldPoint(Vector3 s) { return ViewportToWorldPoint(ScreenToViewportPoint(s)); }

        public Ray ScreenPointToRay(Vector3 s)
        {
            Vector3 o = ScreenToWorldPoint(new Vector3(s.x, s.y, 0));
            return new Ray(o, new Vector3(0, 0, 1));
        }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;

        public Collider() { Engine.colliders.Add(this); }
    }

    /// <summary>A box around its node: center and size in world units.</summary>
    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;
    }

    public static class Physics
    {
        /// <summary>The nearest active box that the ray passes through, seen along z.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hit)
        {
            // The ray's direction and the boxes' rotation are ignored: a box is hit when the
            // origin's x and y lie inside it, and the smallest center z wins, unlike Unity, which
            // casts along the ray and reports the nearest surface it meets.
            hit = default(RaycastHit);
            BoxCollider best = null;
            float bestZ = float.MaxValue;
            foreach (var c in Engine.colliders.OfType<BoxCollider>())
            {
                if (c.destroyed || !c.enabled || c.gameObject == null || !c.gameObject.activeInHierarchy) continue;
                Vector3 s = Vector3.Scale(c.size, c.transform.lossyScale);
                Vector3 p = c.transform.position + c.center;
                if (System.Math.Abs(ray.origin.x - p.x) > s.x / 2 || System.Math.Abs(ray.origin.y - p.y) > s.y / 2) continue;
                if (p.z < bestZ) { bestZ = p.z; best = c; }
            }
            if (best == null) return false;
            hit.collider = best;
            hit.point = new Vector3(ray.origin.x, ray.origin.y, bestZ);
            hit.distance = bestZ - ray.origin.z;
            return true;
        }
    }

    public static class RectTransformUtility
    {
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint)
        {
            return cam == null ? (Vector2)worldPoint : (Vector2)cam.WorldToScreenPoint(worldPoint);
        }

        /// <summary>Screen space overlay: the UI's world position is its screen position.</summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = Vector2.zero;
            if (rect == null) return false;
            Vector3 world = cam == null ? (Vector3)screenPoint : cam.ScreenToWorldPoint(screenPoint);
            localPoint = world - rect.position;
            return true;
        }

        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
        {
            Vector2 local;
            return ScreenPointToLocalPointInRectangle(rect, screenPoint, cam, out local) && rect.rect.Contains(local);
        }
    }
}
