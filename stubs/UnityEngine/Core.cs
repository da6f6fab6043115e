// Stand-in for the Unity engine (UnityEngine): objects, components, transforms and the MonoBehaviour
// lifecycle that Scene's frame loop drives. Written for this project from the scripts' calls; not Unity's code.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool m_destroyed;
        public virtual string name { get; set; }

        // A destroyed object compares equal to null and tests false, as in Unity.
        public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.m_destroyed; }
        public static bool operator ==(Object a, Object b) { bool an = !a, bn = !b; return an || bn ? an && bn : ReferenceEquals(a, b); }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return ReferenceEquals(this, o); }
        public override int GetHashCode() { return base.GetHashCode(); }

        public static void Destroy(Object obj) { Scene.DestroyLater(obj, 0f); }
        public static void Destroy(Object obj, float t) { Scene.DestroyLater(obj, t); }
        /// <summary>
        /// Only a GameObject loaded by Resources.Load can be copied here, because the clone is
        /// rebuilt from that object's prefab text. Unity's Instantiate copies any Object.
        /// </summary>
        public static Object Instantiate(Object original) { return Prefab.Instantiate((GameObject)original); }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_components = new List<Component>();
        internal string m_prefabText;
        internal bool m_inScene;
        bool m_active = true;
        public int layer;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { }
        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            AddComponent<Transform>();
            if (inScene) Scene.AddTree(this);
        }

        public Transform transform { get { return (Transform)m_components[0]; } }
        public bool activeSelf { get { return m_active; } }
        public bool activeInHierarchy { get { return m_active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
        /// <summary>
        /// This stub only sets a flag and sends no OnEnable or OnDisable, unlike Unity.
        /// </summary>
        public void SetActive(bool value) { m_active = value; }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            m_components.Add(c);
            if (m_inScene && c is MonoBehaviour) Scene.Awake((MonoBehaviour)c);
            return c;
        }

        public T GetComponent<T>() where T : class { return GetComponent(typeof(T)) as T; }
        public Component GetComponent(Type type)
        {
            foreach (Component c in m_components) if (!c.m_destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }

        /// <summary>Calls the method of that name, public or not, on every script of this object.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            // A script without a method of that name is passed over silently. Unity's SendMessage
            // by default logs an error when nothing receives the message.
            foreach (Component c in m_components.ToArray())
            {
                MonoBehaviour b = c as MonoBehaviour;
                if (b) b.Call(methodName, value);
            }
        }

        public static GameObject Find(string name) { return Scene.Find(name); }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
        public void SendMessage(string methodName, object value = null) { gameObject.SendMessage(methodName, value); }
    }

    public sealed class Transform : Component
    {
        Transform m_parent;
        internal readonly List<Transform> m_children = new List<Transform>();
        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;

        public Transform parent
        {
            get { return m_parent; }
            // Local position and scale stay as they are, so the world position moves with the new
            // parent. Unity's parent setter keeps the world position instead.
            set
            {
                if (m_parent != null) m_parent.m_children.Remove(this);
                m_parent = value;
                if (value != null) value.m_children.Add(this);
            }
        }
        public int childCount { get { return m_children.Count; } }
        public Transform GetChild(int index) { return m_children[index]; }
        public Transform Find(string childName) { return m_children.Find(t => t.name == childName); }
        public void SetSiblingIndex(int index) { m_parent.m_children.Remove(this); m_parent.m_children.Insert(index, this); }

        public Vector3 lossyScale { get { return m_parent ? Vector3.Scale(m_parent.lossyScale, localScale) : localScale; } }
        public Vector3 position
        {
            get { return m_parent ? m_parent.TransformPoint(localPosition) : localPosition; }
            set { localPosition = m_parent ? m_parent.InverseTransformPoint(value) : value; }
        }
        /// <summary>
        /// There is no rotation here: a point is only scaled and offset, whereas Unity also applies
        /// the transform's rotation.
        /// </summary>
        public Vector3 TransformPoint(Vector3 p) { return position + Vector3.Scale(lossyScale, p); }
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 s = lossyScale, d = p - position;
            return new Vector3(d.x / s.x, d.y / s.y, d.z / s.z);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool m_started;
        static readonly Dictionary<string, MethodInfo> s_methods = new Dictionary<string, MethodInfo>();

        public void Invoke(string methodName, float time) { Scene.Invoke(this, methodName, time); }

        /// <summary>Finds the most derived method of that name, private ones and base classes included.</summary>
        internal void Call(string methodName, object value)
        {
            string key = GetType().FullName + "." + methodName;
            MethodInfo m;
            if (!s_methods.TryGetValue(key, out m))
            {
                for (Type t = GetType(); m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    m = Array.Find(t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                        x => x.Name == methodName && x.GetParameters().Length <= 1);
                s_methods[key] = m;
            }
            if (m == null) return;
            ParameterInfo[] ps = m.GetParameters();
            object[] args = ps.Length == 0 ? null : new[] { value ?? (ps[0].ParameterType.IsValueType ? Activator.CreateInstance(ps[0].ParameterType) : null) };
            try { m.Invoke(this, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }
    }
}
