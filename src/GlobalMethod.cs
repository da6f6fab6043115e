using System.Globalization;
using UnityEngine;

/// <summary>
/// Helpers that the UI scripts share: button messages, number format and effect animations.
/// </summary>
public class GlobalMethod
{
    /// <summary>
    /// A trigger on go sends func to target, with go. With bReplace, a message already on go is reused.
    /// </summary>
    public static void RegistObjectMessage(GameObject go, GameObject target, string func, UIButtonMessage.Trigger trigger, bool bReplace)
    {
        if (go == null)
        {
            return;
        }
        UIButtonMessage msg = bReplace ? go.GetComponent<UIButtonMessage>() : null;
        if (msg == null)
        {
            msg = go.AddComponent<UIButtonMessage>();
        }
        msg.target = target;
        msg.functionName = func;
        msg.trigger = trigger;
    }

    public static string FormatValue(int value)
    {
        return value.ToString("N0", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Plays the effect prefab over go, its frames named framePrefix and a number.
    /// </summary>
    public static void CreateEffectAnimation(GameObject go, string prefab, string framePrefix, Vector3 offset, int layer, bool isSound)
    {
        GameObject effect = NGUITools.AddChild(go, (GameObject)Resources.Load(prefab));
        effect.name = "_Effect";
        effect.layer = layer;
        effect.transform.localPosition = offset;
        effect.GetComponent<UISprite>().spriteName = framePrefix + "0";
        if (isSound)
        {
            AudioMain.PlaySoundAudio(prefab.Substring(prefab.LastIndexOf('/') + 1));
        }
    }

    public static void DeleteEffectAnimation(GameObject go)
    {
        Transform effect = go.transform.Find("_Effect");
        if (effect != null)
        {
            Object.Destroy(effect.gameObject);
        }
    }
}
