using UnityEngine;

/// <summary>
/// The town scene as the engine would load it: the UI root, the Main object with the network scripts,
/// the VIP buttons, a paged grid and a hit-test sprite.
/// </summary>
public static class TownScene
{
    public static GameObject Build()
    {
        GameObject root = new GameObject(MasterWnd2.strRoot);
        root.AddComponent<UIPanel>();
        Camera camera = NGUITools.AddChild<Camera>(root);

        GameObject main = NGUITools.AddChild(root);
        main.name = "Main";
        main.AddComponent<TownMain>();
        main.AddComponent<TitleNetMsg>();
        main.AddComponent<VIPNetMsg>();

        AddButton<ButtonHarvestOnce>(root);
        AddButton<ButtonVIP>(root);
        AddButton<ButtonVipGift>(root);

        MyGrid grid = NGUITools.AddChild<MyGrid>(root);
        grid.name = "Grid";
        grid.m_iRow = 2;
        grid.m_iColumn = 2;
        for (int i = 0; i < 10; ++i)
        {
            MyGridContent item = NGUITools.AddChild<MyGridContent>(grid.gameObject);
            item.name = "Item" + i;
            item.m_bDrag = true;
            item.gameObject.AddComponent<UISprite>();
        }

        // The hit-test sprite's parent sits at the screen's bottom-left corner, so a mouse position is
        // a pixel of its texture. The atlas is blank placeholder art.
        GameObject hitTest = NGUITools.AddChild(root);
        hitTest.name = "HitTest";
        hitTest.transform.localPosition = new Vector3(-Screen.width / 2f, -Screen.height / 2f, 0);
        UIAtlas atlas = NGUITools.AddChild<UIAtlas>(hitTest);
        atlas.texture = new Texture2D(64, 64);
        UISprite sprite = NGUITools.AddSprite(hitTest, atlas, "hit");
        sprite.name = "HitSprite";
        MyCollider hit = sprite.gameObject.AddComponent<MyCollider>();
        hit.m_sprite = sprite;
        hit.m_targetCamera = camera;
        return root;
    }

    static void AddButton<T>(GameObject root) where T : MonoBehaviour
    {
        GameObject button = NGUITools.AddChild<T>(root).gameObject;
        button.AddComponent<UISprite>();
        button.AddComponent<BoxCollider>();
    }
}
