using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads prefabs and atlases asynchronously: the load runs on a later frame, then the callback.
/// </summary>
public class AssetBundleLoader : MonoBehaviour
{
    private static Dictionary<string, UIAtlas> m_atlases = new Dictionary<string, UIAtlas>();

    private Action m_load;

    void Update()
    {
        Destroy(gameObject);
        m_load();
    }

    static void LoadLater(Action load)
    {
        new GameObject("AssetBundleLoader").AddComponent<AssetBundleLoader>().m_load = load;
    }

    /// <summary>
    /// Instantiates the prefab at path under parent, hands param on to it (SetParam), then calls callback.
    /// </summary>
    public static void AddChild(GameObject parent, string path, object param, Action<GameObject> callback)
    {
        LoadLater(() =>
        {
            GameObject go = NGUITools.AddChild(parent, (GameObject)Resources.Load(path));
            go.SendMessage("SetParam", param);
            if (callback != null)
            {
                callback(go);
            }
        });
    }

    /// <summary>
    /// Sets the atlas at path on sprite, then calls callback. The atlas art is a blank placeholder.
    /// </summary>
    public static void LoadAtlas(string path, UISprite sprite, Action<UIAtlas, UISprite> callback)
    {
        LoadLater(() =>
        {
            UIAtlas atlas;
            if (!m_atlases.TryGetValue(path, out atlas) || atlas == null)
            {
                atlas = new GameObject(path).AddComponent<UIAtlas>();
                atlas.texture = new Texture2D(1, 1);
                m_atlases[path] = atlas;
            }
            sprite.atlas = atlas;
            callback(atlas, sprite);
        });
    }
}
