using UnityEngine;

/// <summary>
/// The master window that the game's windows derive from: the open window by its type, and the
/// full-screen collider behind a window.
/// </summary>
public class MasterWnd : MasterWnd2
{
    /// <summary>
    /// The open window when it is a T, else null.
    /// </summary>
    public static T GetInstance<T>() where T : MasterWnd2
    {
        return m_instance as T;
    }

    /// <summary>
    /// Puts a full-screen collider behind go. A click on it sends func to go.
    /// </summary>
    public static void InitCollider(GameObject go, string func, bool bReplace)
    {
        GameObject collider = NGUITools.AddChild(go);
        collider.name = "_Collider";
        collider.transform.localPosition = new Vector3(0, 0, 10);
        collider.AddComponent<BoxCollider>().size = new Vector3(9999, 9999, 0);
        GlobalMethod.RegistObjectMessage(collider, go, func, UIButtonMessage.Trigger.OnClick, bReplace);
    }
}
