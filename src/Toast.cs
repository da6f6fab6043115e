using UnityEngine;

/// <summary>
/// A short message over the UI that goes away after a few seconds.
/// </summary>
public class Toast : MonoBehaviour
{
    public const float fShowTime = 2f;

    public UILabel lbText;

    public static void Show(string text, GameObject parent = null, string prefab = "DynamicPrefabs/UIToast/Toast")
    {
        if (parent == null)
        {
            parent = GameObject.Find(MasterWnd2.strRoot);
        }
        GameObject go = NGUITools.AddChild(parent, (GameObject)Resources.Load(prefab));
        go.transform.localPosition = new Vector3(0, 0, -60);
        go.GetComponent<Toast>().lbText.text = text;
        Destroy(go, fShowTime);
    }
}
