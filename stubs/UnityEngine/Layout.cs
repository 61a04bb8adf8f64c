// Stand-in for Unity's serialized prefabs and scenes: builds objects from the plain layout files
// (one node a line, two spaces a level; see README.md, Layout files), binds references by name,
// and copies a tree for Instantiate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
    internal static class Layout
    {
        /// <summary>The file's root objects, bound but not yet placed in the world.</summary>
        public static List<GameObject> Load(string file)
        {
            var roots = new List<GameObject>();
            var stack = new List<GameObject>();
            var wiring = new List<(Component button, FieldInfo field, string target)>();
            foreach (var raw in File.ReadAllLines(file))
            {
                string trimmed = raw.Trim();
                if (trimmed.Length == 0 || trimmed.StartsWith("#")) continue;
                int depth = (raw.Length - raw.TrimStart(' ').Length) / 2;
                var tokens = Tokens(trimmed);
                string name = tokens[0].TrimEnd(':');
                bool inactive = name.StartsWith("-");
                if (inactive) name = name.Substring(1);
                var types = new List<Type>();
                var values = new List<(string key, string value)>();
                foreach (var tok in tokens.Skip(1))
                {
                    string t = tok.Trim(',', ':');
                    if (t.Length == 0) continue;
                    int eq = t.IndexOf('=');
                    if (eq > 0) values.Add((t.Substring(0, eq), t.Substring(eq + 1).Trim('"')));
                    else types.Add(Engine.FindType(t) ?? throw new InvalidDataException(file + ": no component type " + t));
                }
                GameObject parent = depth > 0 ? stack[depth - 1] : null;
                bool rect = types.Any(t => t.Namespace == "UnityEngine.UI" || t == typeof(RectTransform) || t == typeof(Canvas))
                    || parent != null && parent.transform is RectTransform;
                var go = new GameObject(name, rect);
                go.activeSelfFlag = !inactive;
                foreach (var t in types) go.AddComponentUnawoken(t);
                foreach (var (key, value) in values) Assign(go, key, value, wiring, file);
                if (parent != null) go.transform.Attach(parent.transform);
                else roots.Add(go);
                if (stack.Count > depth) stack.RemoveRange(depth, stack.Count - depth);
                stack.Add(go);
            }
            foreach (var go in roots.SelectMany(r => r.transform.Walk()).Select(t => t.gameObject))
                foreach (var c in go.components.ToArray()) Bind(c, roots);
            foreach (var (button, field, target) in wiring)
            {
                int dot = target.LastIndexOf('.');
                var type = Engine.FindType(target.Substring(0, dot));
                var receiver = Nearest(button.gameObject, roots, n => n.GetComponent(type)) as Component;
                ((UnityEventBase)field.GetValue(button)).AddPersistent(receiver, target.Substring(dot + 1));
            }
            return roots;
        }

        static List<string> Tokens(string line)
        {
            var list = new List<string>();
            var cur = new System.Text.StringBuilder();
            bool quoted = false;
            foreach (char ch in line)
            {
                if (ch == '"') quoted = !quoted;
                if (char.IsWhiteSpace(ch) && !quoted)
                {
                    if (cur.Length > 0) { list.Add(cur.ToString()); cur.Clear(); }
                    continue;
                }
                cur.Append(ch);
            }
            if (cur.Length > 0) list.Add(cur.ToString());
            // "Name:" and "Name :" both end the name.
            if (list[0].Contains(':') && !list[0].EndsWith(":"))
            {
                int i = list[0].IndexOf(':');
                list.Insert(1, list[0].Substring(i + 1));
                list[0] = list[0].Substring(0, i);
            }
            return list;
        }

        // A plain value goes to the first component that has a field or property of that name,
        // else to the Transform or the GameObject.
        static void Assign(GameObject go, string key, string value, List<(Component, FieldInfo, string)> wiring, string file)
        {
            var targets = go.components.Skip(1).Cast<object>().Concat(new object[] { go.transform, go });
            foreach (var target in targets)
            {
                var type = target.GetType();
                var field = type.GetField(key, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null && typeof(UnityEventBase).IsAssignableFrom(field.FieldType))
                {
                    wiring.Add(((Component)target, field, value));
                    return;
                }
                if (field != null) { field.SetValue(target, Convert(value, field.FieldType)); return; }
                var prop = type.GetProperty(key, BindingFlags.Instance | BindingFlags.Public);
                if (prop != null && prop.CanWrite)
                {
                    if (typeof(UnityEventBase).IsAssignableFrom(prop.PropertyType))
                        throw new InvalidDataException(file + ": wire " + key + " through its field");
                    prop.SetValue(target, Convert(value, prop.PropertyType));
                    return;
                }
            }
            throw new InvalidDataException(file + ": nothing on " + go.name + " takes " + key);
        }

        static object Convert(string value, Type type)
        {
            float[] Floats() { return value.Split(',').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray(); }
            if (type == typeof(string)) return value;
            if (type == typeof(bool)) return bool.Parse(value);
            if (type.IsEnum) return Enum.Parse(type, value);
            if (type == typeof(Vector3)) { var f = Floats(); return new Vector3(f[0], f[1], f.Length > 2 ? f[2] : 0); }
            if (type == typeof(Vector2)) { var f = Floats(); return new Vector2(f[0], f[1]); }
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        // Fields that a prefab would have filled in the editor: a null (or empty list) reference
        // gets the nearest node named like the field. As Unity's serializer does, a public string
        // or list is never left null.
        static void Bind(Component c, List<GameObject> roots)
        {
            for (var type = c.GetType(); type != null && type.Assembly != typeof(Layout).Assembly; type = type.BaseType)
            {
                // Only public fields are visited, so a private [SerializeField] string or list
                // stays null here, while Unity's deserializer fills serialized private fields too.
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    Type ft = field.FieldType;
                    object current = field.GetValue(c);
                    if (ft == typeof(string) && current == null) field.SetValue(c, "");
                    else if (current == null && ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
                        field.SetValue(c, current = Activator.CreateInstance(ft));
                    if (typeof(Object).IsAssignableFrom(ft))
                    {
                        if (current != null) continue;
                        var found = Nearest(c.gameObject, roots, n => n.name == field.Name ? As(n, ft) : null);
                        if (found != null) field.SetValue(c, found);
                    }
                    else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) && typeof(Object).IsAssignableFrom(ft.GetGenericArguments()[0]))
                    {
                        var list = (IList)current;
                        if (list.Count > 0) continue;
                        Type item = ft.GetGenericArguments()[0];
                        var node = Nearest(c.gameObject, roots, n => n.name == field.Name ? n : null) as GameObject;
                        if (node == null) continue;
                        foreach (var child in node.transform.children)
                        {
                            var v = As(child.gameObject, item);
                            if (v != null) list.Add(v);
                        }
                    }
                }
            }
        }

        static Object As(GameObject node, Type type)
        {
            if (type == typeof(GameObject)) return node;
            if (type.IsInstanceOfType(node.transform)) return node.transform;
            return node.GetComponent(type);
        }

        // The node's own subtree first, then each ancestor's, then the other roots of the file.
        static Object Nearest(GameObject from, List<GameObject> roots, Func<GameObject, Object> pick)
        {
            Transform searched = null;
            for (var t = from.transform; t != null; t = t.parent)
            {
                var hit = Breadth(t, searched, pick);
                if (hit != null) return hit;
                searched = t;
            }
            foreach (var r in roots)
            {
                if (r.transform == from.transform.root) continue;
                var hit = Breadth(r.transform, null, pick);
                if (hit != null) return hit;
            }
            return null;
        }

        static Object Breadth(Transform top, Transform skip, Func<GameObject, Object> pick)
        {
            var queue = new Queue<Transform>();
            queue.Enqueue(top);
            while (queue.Count > 0)
            {
                var t = queue.Dequeue();
                if (t == skip) continue;
                var hit = pick(t.gameObject);
                if (hit != null) return hit;
                foreach (var c in t.children) queue.Enqueue(c);
            }
            return null;
        }
    }

    /// <summary>Something a stand-in component holds that Instantiate must copy, not share.</summary>
    internal interface ICopied
    {
        object Copy(Func<object, object> remap);
    }

    internal static class Cloner
    {
        /// <summary>A detached copy of the tree; references into the tree point at the copies.</summary>
        public static GameObject Clone(GameObject source)
        {
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            var copy = CloneNode(source, null, map);
            foreach (var pair in map.ToArray())
                if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            return copy;
        }

        static GameObject CloneNode(GameObject src, Transform parent, Dictionary<object, object> map)
        {
            var go = new GameObject(src.name, src.transform is RectTransform);
            go.activeSelfFlag = src.activeSelfFlag;
            go.transform.CopyFrom(src.transform);
            map[src] = go;
            map[src.transform] = go.transform;
            foreach (var c in src.components.Skip(1))
            {
                if (c.destroyed) continue;
                map[c] = go.AddComponentUnawoken(c.GetType());
            }
            if (parent != null) go.transform.Attach(parent);
            foreach (var child in src.transform.children) CloneNode(child.gameObject, go.transform, map);
            return go;
        }

        static readonly string[] fresh = { "destroyed", "awoken", "enabledCalled", "started", "<gameObject>k__BackingField" };

        // Stand-in state is copied whole; the game's own scripts keep what Unity serializes: public
        // and [SerializeField] fields of plain values, references and lists.
        static void CopyFields(Component from, Component to, Dictionary<object, object> map)
        {
            object Remap(object v)
            {
                if (v == null) return null;
                if (map.TryGetValue(v, out var m)) return m;
                if (v is ICopied copied) return copied.Copy(Remap);
                if (v is IList list && v.GetType().IsGenericType)
                {
                    var n = (IList)Activator.CreateInstance(v.GetType());
                    foreach (var item in list) n.Add(Remap(item));
                    return n;
                }
                if (v is Array arr)
                {
                    var n = (Array)arr.Clone();
                    for (int i = 0; i < n.Length; i++) n.SetValue(Remap(arr.GetValue(i)), i);
                    return n;
                }
                return v;
            }
            for (var type = from.GetType(); type != typeof(Object); type = type.BaseType)
            {
                bool stub = type.Assembly == typeof(Cloner).Assembly;
                foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (fresh.Contains(f.Name)) continue;
                    if (!stub)
                    {
                        bool serialized = f.IsPublic || f.IsDefined(typeof(SerializeField));
                        Type ft = f.FieldType;
                        bool plain = ft.IsPrimitive || ft.IsEnum || ft == typeof(string) || ft.IsValueType
                            || typeof(Object).IsAssignableFrom(ft) || ft.IsArray
                            || ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)
                            || ft.IsClass && !typeof(Delegate).IsAssignableFrom(ft) && !typeof(IDictionary).IsAssignableFrom(ft);
                        if (!serialized || !plain) continue;
                    }
                    f.SetValue(to, Remap(f.GetValue(from)));
                }
            }
        }
    }
}
