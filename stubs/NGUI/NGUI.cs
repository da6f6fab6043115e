// Stand-in for the NGUI toolkit: widgets, sprites, labels, panels, atlases, tweens, springs, drag and
// button messages, with only the members that the game's scripts call. Written for this project; not NGUI's code.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color = Color.white;
    public int width = 100, height = 100;
    public float alpha { get { return color.a; } set { color.a = value; } }
    public Transform cachedTransform { get { return transform; } }
}

public class UISprite : UIWidget
{
    public UIAtlas atlas;
    public string spriteName;
    public Texture mainTexture { get { return atlas ? atlas.texture : null; } }
}

public class UILabel : UIWidget
{
    public string text { get; set; }
}

public class UIPanel : MonoBehaviour { }

public class UIAtlas : MonoBehaviour
{
    public Texture texture;
}

public static class NGUITools
{
    public static GameObject AddChild(GameObject parent)
    {
        GameObject go = new GameObject("GameObject");
        go.transform.parent = parent.transform;
        go.layer = parent.layer;
        return go;
    }

    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = (GameObject)Object.Instantiate(prefab);
        go.transform.parent = parent.transform;
        go.layer = parent.layer;
        return go;
    }

    public static T AddChild<T>(GameObject parent) where T : Component
    {
        GameObject go = AddChild(parent);
        go.name = typeof(T).Name;
        return go.AddComponent<T>();
    }

    public static UISprite AddSprite(GameObject go, UIAtlas atlas, string spriteName)
    {
        UISprite sprite = AddChild<UISprite>(go);
        sprite.atlas = atlas;
        sprite.spriteName = spriteName;
        return sprite;
    }
}

public static class NGUIMath
{
    /// <summary>The bounds of every widget under child, in root's local space; a widget is centred on its object.</summary>
    public static Bounds CalculateRelativeWidgetBounds(Transform root, Transform child)
    {
        Bounds b = new Bounds();
        bool first = true;
        foreach (Transform t in All(child))
        {
            UIWidget w = t.GetComponent<UIWidget>();
            if (w == null) continue;
            for (int i = 0; i < 4; ++i)
            {
                Vector3 corner = new Vector3((i % 2 - 0.5f) * w.width, (i / 2 - 0.5f) * w.height, 0);
                Vector3 p = root.InverseTransformPoint(t.TransformPoint(corner));
                if (first) b = new Bounds(p, Vector3.zero);
                else b.Encapsulate(p);
                first = false;
            }
        }
        return b;
    }

    static System.Collections.Generic.IEnumerable<Transform> All(Transform t)
    {
        yield return t;
        for (int i = 0; i < t.childCount; ++i)
            foreach (Transform c in All(t.GetChild(i))) yield return c;
    }
}

public class UITweener : MonoBehaviour
{
    public delegate void OnFinished(UITweener tween);
    public OnFinished onFinished;
    public float duration = 1f;
    float m_factor;

    protected static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T tw = go.GetComponent<T>() ?? go.AddComponent<T>();
        tw.duration = duration;
        tw.m_factor = 0;
        tw.enabled = true;
        return tw;
    }

    protected virtual void OnUpdate(float factor) { }

    void Update()
    {
        // Progress here is linear and runs once, with no delay. NGUI's tweener also shapes it with
        // an animation curve and can loop or ping-pong.
        m_factor = duration > 0 ? m_factor + Time.deltaTime / duration : 1f;
        OnUpdate(System.Math.Min(m_factor, 1f));
        if (m_factor < 1f) return;
        enabled = false;
        if (onFinished != null) onFinished(this);
    }
}

public class TweenScale : UITweener
{
    public Vector3 from, to;

    protected override void OnUpdate(float factor) { transform.localScale = Vector3.Lerp(from, to, factor); }

    public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
    {
        TweenScale ts = Begin<TweenScale>(go, duration);
        ts.from = go.transform.localScale;
        ts.to = scale;
        return ts;
    }
}

/// <summary>Moves its object's local position towards target a little each frame, faster with strength.</summary>
public class SpringPanel : MonoBehaviour
{
    public Vector3 target;
    public float strength = 10f;

    void Update()
    {
        Vector3 now = Vector3.Lerp(transform.localPosition, target, 1f - (float)System.Math.Exp(-strength * Time.deltaTime));
        if ((now - target).magnitude < 0.01f)
        {
            now = target;
            enabled = false;
        }
        transform.localPosition = now;
    }

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>() ?? go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.enabled = true;
        return sp;
    }
}

public class UIDragObject : MonoBehaviour
{
    public Transform target;
    public bool restrictWithinPanel;

    void OnDrag(Vector2 delta)
    {
        // This stub ignores restrictWithinPanel and adds the raw delta to the local position.
        // NGUI's UIDragObject can keep the target inside its panel.
        if (target) target.localPosition = target.localPosition + (Vector3)delta;
    }
}

public class UIButtonMessage : MonoBehaviour
{
    /// <summary>
    /// Only OnClick exists in this stub. NGUI's UIButtonMessage also offers triggers such as
    /// OnPress and OnDoubleClick.
    /// </summary>
    public enum Trigger { OnClick }

    public GameObject target;
    public string functionName;
    public Trigger trigger = Trigger.OnClick;

    /// <summary>Sends functionName, with the clicked object, to target (this object when target is empty).</summary>
    void OnClick()
    {
        if (trigger == Trigger.OnClick && !string.IsNullOrEmpty(functionName))
            (target ? target : gameObject).SendMessage(functionName, gameObject);
    }
}

public static class UICamera
{
    /// <summary>Sends an input event (OnClick, OnPress, OnDrag) to the object under the pointer.</summary>
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go && go.activeInHierarchy) go.SendMessage(funcName, obj);
    }
}
