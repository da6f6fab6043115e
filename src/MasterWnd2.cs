/*
 * Base for master windows loaded from asset bundles, with at most one tracked at a time in a
 * static field. Create loads the prefab under the UI root at z -20, names it after the last path
 * segment, then runs OnOpen and Init. Init closes any other tracked window, registers this one,
 * and wires its background collider and exit button to OnButtonExit. OnDestroy clears the static
 * only while it still points at this window.
 */
using UnityEngine;

public class MasterWnd2 : UIWindow
{
    public const string strRoot = "PanelUI 1 Window";

    protected static MasterWnd2 m_instance;
    public static UIPanel RootPanel = null;

    public GameObject btnExit;

    public Transform Block;
    private UISprite spMark;

    public static void Create(string strPrefab, GameObject parent = null, object param = null, UIWindow.BlockType blockType = UIWindow.BlockType.Cancel)
    {
        MasterWnd2 currWnd = null;
        if (parent == null)
        {
            parent = GameObject.Find(strRoot);
        }

        // The window is configured only inside the load callback; if loading yields null, nothing
        // is opened.
        AssetBundleLoader.AddChild(parent, "DynamicPrefabs/" + strPrefab, param, (go) =>
        {
            if (go != null)
            {
                go.transform.localPosition = new Vector3(0, 0, -20);
                // Example: "VIP/VIPBuyPanel" gives the object name "VIPBuyPanel"; a path without
                // '/' keeps its whole name, since LastIndexOf returns -1 and Substring starts at
                // 0.
                go.name = strPrefab.Substring(strPrefab.LastIndexOf('/') + 1);
                currWnd = go.GetComponent<MasterWnd2>();
                currWnd.OnOpen();
                currWnd.Init(blockType);
            }
        });
    }

    protected virtual void Init(UIWindow.BlockType blockType = UIWindow.BlockType.Cancel)
    {
        // Calling Init again on the tracked window returns before any registration; replacing
        // another window closes it first and then plays the AUDIO_NAME_TAG_SHIFT sound.
        if (m_instance!=null)
        {
            if (m_instance != this)
                m_instance.OnButtonExit(null);
            else
                return;

            AudioMain.PlaySoundAudio(AudioMain.AUDIO_NAME_TAG_SHIFT);
        }

        m_instance = this;

        MasterWnd.InitCollider(this.gameObject, "OnButtonExit", true);

        GlobalMethod.RegistObjectMessage(btnExit, this.gameObject, "OnButtonExit", UIButtonMessage.Trigger.OnClick, true);
    }

    void Start()
    {
    }


    void Update()
    {
    }

    protected virtual void OnDestroy()
    {
        if (m_instance == this)
        {
            m_instance = null;
        }
    }

    public static MasterWnd2 InstanceEx
    {
        get { return m_instance; }
    }


    public virtual void OnButtonExit(GameObject go)
    {
        OnClose();
    }

    public virtual void UpdateDisplay(object obj) { }

    public static void UpdateDisplay<T>(object obj) where T : MasterWnd2
    {
        // Dispatches only when the tracked window is of type T; with another type or none open,
        // nothing happens.
        T item = m_instance as T;
        if (item != null)
        {
            item.UpdateDisplay(obj);
        }
    }
    
    // 强制关闭窗口
    public static  void Destroy()
    {
        if (m_instance!=null)
        {
            m_instance.OnButtonExit(null);
        }
    }
}
