// Stand-in for the Unity engine's Resources and prefabs. A prefab is a text file (Name.prefab): one object
// a line, indented under its parent, then after a colon its components, each a type name followed by
// field=value pairs ("quoted" when the value has spaces). A value for an object field names an object of
// the prefab; a component's null object fields are joined to the descendant of the same name.
// Tables and settings are TextAssets (Name.txt). Not Unity's code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace UnityEngine
{
    public static class Resources
    {
        /// <summary>Stand-in only: the folder that holds the resources, beside the program by default.</summary>
        public static string root = Path.Combine(AppContext.BaseDirectory, "Resources");

        /// <summary>
        /// Each call reads the file again and returns a new object that holds the prefab only as
        /// text, outside the scene. Unity returns the loaded asset itself.
        /// </summary>
        public static Object Load(string path)
        {
            string file = Path.Combine(root, path);
            if (File.Exists(file + ".prefab"))
                return new GameObject(Path.GetFileName(path), false) { m_prefabText = File.ReadAllText(file + ".prefab") };
            if (File.Exists(file + ".txt"))
                return new TextAsset { name = Path.GetFileName(path), text = File.ReadAllText(file + ".txt") };
            return null;
        }

        /// <summary>
        /// The type plays no part in the search. Where both Name.prefab and Name.txt exist,
        /// Load&lt;TextAsset&gt; gives null, whereas Unity's Load&lt;T&gt; finds the asset of that
        /// type.
        /// </summary>
        public static T Load<T>(string path) where T : Object { return Load(path) as T; }
    }

    static class Prefab
    {
        static readonly Regex s_token = new Regex("(\\w+)=(\"[^\"]*\"|\\S+)|(\\S+)");

        internal static GameObject Instantiate(GameObject prefab)
        {
            List<KeyValuePair<int, GameObject>> stack = new List<KeyValuePair<int, GameObject>>();
            List<Action<GameObject>> links = new List<Action<GameObject>>();
            GameObject root = null;
            foreach (string line in prefab.m_prefabText.Split('\n'))
            {
                if (line.Trim().Length == 0) continue;
                int indent = line.Length - line.TrimStart().Length, colon = line.IndexOf(':');
                // The copy takes the name written on its prefab line, without the "(Clone)" that
                // Unity adds to an instantiated copy's name.
                GameObject go = new GameObject((colon < 0 ? line : line.Substring(0, colon)).Trim(), false);
                while (stack.Count > 0 && stack[stack.Count - 1].Key >= indent) stack.RemoveAt(stack.Count - 1);
                if (stack.Count > 0) go.transform.parent = stack[stack.Count - 1].Value.transform;
                else root = go;
                stack.Add(new KeyValuePair<int, GameObject>(indent, go));
                Component comp = null;
                foreach (Match m in s_token.Matches(colon < 0 ? "" : line.Substring(colon + 1)))
                {
                    if (m.Groups[3].Success)
                        comp = m.Value == "Transform" ? go.transform : go.AddComponent(FindType(m.Value));
                    else
                        Set(comp, m.Groups[1].Value, m.Groups[2].Value.Trim('"'), links);
                }
            }
            foreach (Action<GameObject> link in links) link(root);
            JoinByName(root);
            Scene.AddTree(root);
            return root;
        }

        static readonly Dictionary<string, Type> s_types = new Dictionary<string, Type>();

        static Type FindType(string name)
        {
            Type type;
            if (!s_types.TryGetValue(name, out type))
                s_types[name] = type = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(a => a.GetExportedTypes())
                    .First(t => t.Name == name && typeof(Component).IsAssignableFrom(t));
            return type;
        }

        static void Set(Component comp, string member, string text, List<Action<GameObject>> links)
        {
            FieldInfo f = comp.GetType().GetField(member);
            PropertyInfo p = f == null ? comp.GetType().GetProperty(member) : null;
            Type type = f != null ? f.FieldType : p.PropertyType;
            Action<object> assign = v => { if (f != null) f.SetValue(comp, v); else p.SetValue(comp, v); };
            if (typeof(Object).IsAssignableFrom(type))
                links.Add(root => assign(Resolve(Descendant(root.transform, text), type)));
            else if (type.IsEnum)
                assign(Enum.Parse(type, text));
            else if (type == typeof(Vector3))
            {
                float[] v = text.Split(',').Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                assign(new Vector3(v[0], v[1], v[2]));
            }
            else
                assign(Convert.ChangeType(text, type, CultureInfo.InvariantCulture));
        }

        static void JoinByName(GameObject go)
        {
            foreach (Component c in go.m_components)
                foreach (FieldInfo f in c.GetType().GetFields())
                    if (typeof(Object).IsAssignableFrom(f.FieldType) && f.GetValue(c) == null)
                    {
                        Transform t = null;
                        foreach (Transform child in go.transform.m_children)
                            if ((t = Descendant(child, f.Name)) != null) break;
                        if (t != null) f.SetValue(c, Resolve(t, f.FieldType));
                    }
            foreach (Transform child in go.transform.m_children) JoinByName(child.gameObject);
        }

        static Transform Descendant(Transform t, string name)
        {
            if (t.name == name) return t;
            foreach (Transform child in t.m_children)
            {
                Transform found = Descendant(child, name);
                if (found != null) return found;
            }
            return null;
        }

        static object Resolve(Transform t, Type type)
        {
            if (t == null) return null;
            return type == typeof(GameObject) ? (object)t.gameObject : t.gameObject.GetComponent(type);
        }
    }
}
