using UnityEngine;

public class GuideConfig
{
    /// <summary>
    /// Opens the guide window of the title system under go (the UI root when null).
    /// </summary>
    public static void GuideTitleWnd(GameObject go)
    {
        UIWindow.Create<UIWindow>("Guide/GuideTitleWnd", go);
    }
}
