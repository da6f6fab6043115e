// Stand-in for the Unity engine's player loop: the host (example or test) calls Step for each frame.
// It runs Awake, Start, Update, Invoke and Destroy in Unity's order and dumps the screen as text.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    public static class Scene
    {
        static readonly List<GameObject> s_objects = new List<GameObject>();
        static readonly List<MonoBehaviour> s_behaviours = new List<MonoBehaviour>();
        static readonly List<KeyValuePair<float, Object>> s_destroys = new List<KeyValuePair<float, Object>>();
        static readonly List<Tuple<float, MonoBehaviour, string>> s_invokes = new List<Tuple<float, MonoBehaviour, string>>();

        internal static void AddTree(GameObject go)
        {
            go.m_inScene = true;
            s_objects.Add(go);
            foreach (Component c in go.m_components.ToArray())
                if (c is MonoBehaviour) Awake((MonoBehaviour)c);
            foreach (Transform t in go.transform.m_children.ToArray()) AddTree(t.gameObject);
        }

        internal static void Awake(MonoBehaviour b)
        {
            s_behaviours.Add(b);
            Call(b, "Awake");
        }

        static void Call(MonoBehaviour b, string method)
        {
            try { b.Call(method, null); }
            catch (Exception e) { Debug.LogError(e); }
        }

        /// <summary>Runs one frame of dt seconds.</summary>
        public static void Step(float dt)
        {
            Time.deltaTime = dt;
            Time.time += dt;
            MonoBehaviour[] list = s_behaviours.ToArray();
            // A disabled script still gets Start here once its object is active. Unity calls Start
            // only when the script is enabled.
            foreach (MonoBehaviour b in list)
                if (b && !b.m_started && b.gameObject.activeInHierarchy) { b.m_started = true; Call(b, "Start"); }
            // Update is the only per-frame message in this stub. There is no FixedUpdate,
            // LateUpdate or coroutine step as in Unity's player loop.
            foreach (MonoBehaviour b in list)
                if (b && b.m_started && b.enabled && b.gameObject.activeInHierarchy) Call(b, "Update");
            foreach (Tuple<float, MonoBehaviour, string> i in s_invokes.ToArray())
            {
                if (i.Item1 > Time.time) continue;
                s_invokes.Remove(i);
                if (i.Item2) Call(i.Item2, i.Item3);
            }
            foreach (KeyValuePair<float, Object> d in s_destroys.ToArray())
            {
                if (d.Key > Time.time) continue;
                s_destroys.Remove(d);
                DestroyNow(d.Value);
            }
            Input.EndFrame();
        }

        /// <summary>Runs frames of dt seconds until the given time has passed.</summary>
        public static void Run(float seconds, float dt = 1f / 30f)
        {
            for (float end = Time.time + seconds - dt / 2; Time.time < end; ) Step(dt);
        }

        internal static void Invoke(MonoBehaviour b, string method, float delay)
        {
            s_invokes.Add(Tuple.Create(Time.time + delay, b, method));
        }

        internal static void DestroyLater(Object obj, float t)
        {
            if (obj) s_destroys.Add(new KeyValuePair<float, Object>(Time.time + t, obj));
        }

        static void DestroyNow(Object obj)
        {
            if (!obj) return;
            GameObject go = obj as GameObject;
            if (go == null)
            {
                Component c = (Component)obj;
                if (c is MonoBehaviour) Call((MonoBehaviour)c, "OnDestroy");
                c.m_destroyed = true;
                c.gameObject.m_components.Remove(c);
                return;
            }
            foreach (Transform t in go.transform.m_children.ToArray()) DestroyNow(t.gameObject);
            foreach (Component c in go.m_components)
                if (c is MonoBehaviour) Call((MonoBehaviour)c, "OnDestroy");
            foreach (Component c in go.m_components) c.m_destroyed = true;
            go.m_destroyed = true;
            go.transform.parent = null;
            s_objects.Remove(go);
            s_behaviours.RemoveAll(b => b.gameObject == go);
        }

        /// <summary>Destroys every object (OnDestroy included) and sets time, input and log back to the start.</summary>
        public static void Reset()
        {
            foreach (GameObject go in s_objects.ToArray())
                if (go && go.transform.parent == null) DestroyNow(go);
            s_objects.Clear();
            s_behaviours.Clear();
            s_destroys.Clear();
            s_invokes.Clear();
            Time.time = 0;
            Input.touches = new Touch[0];
            Input.EndFrame();
            Debug.Clear();
        }

        /// <summary>An active object by name, or by the end of its path ("Parent/Child").</summary>
        internal static GameObject Find(string name)
        {
            foreach (GameObject go in s_objects)
                if (go && go.activeInHierarchy && ("/" + PathOf(go.transform)).EndsWith("/" + name)) return go;
            return null;
        }

        static string PathOf(Transform t) { return t.parent ? PathOf(t.parent) + "/" + t.name : t.name; }

        /// <summary>The screen as text: each active object indented under its parent, with its local position and the text it shows.</summary>
        public static string Dump()
        {
            StringBuilder sb = new StringBuilder();
            foreach (GameObject go in s_objects)
                if (go && go.transform.parent == null) Dump(go.transform, 0, sb);
            return sb.ToString();
        }

        static void Dump(Transform t, int depth, StringBuilder sb)
        {
            if (!t.gameObject.activeSelf) return;
            sb.Append(' ', depth * 2).Append(t.name);
            if (t.localPosition.magnitude > 0.01f) sb.Append(" @").Append(t.localPosition);
            foreach (Component c in t.gameObject.m_components)
            {
                System.Reflection.PropertyInfo p = c.GetType().GetProperty("text");
                if (p != null) sb.Append(" \"").Append(p.GetValue(c)).Append('"');
            }
            sb.AppendLine();
            foreach (Transform child in t.m_children) Dump(child, depth + 1, sb);
        }
    }
}
