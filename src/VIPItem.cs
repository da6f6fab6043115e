using System;
using UnityEngine;

/// <summary>
/// One VIP grade in the purchase panel's list.
/// </summary>
public class VIPItem : MonoBehaviour
{
    public UILabel m_lbName;

    private int m_iVipGrade;

    /// <summary>
    /// Loads an item for grade under parent, named so that the list sorts by grade.
    /// </summary>
    public static void CreateItem(GameObject parent, int grade, Action<GameObject> callback)
    {
        AssetBundleLoader.AddChild(parent, "DynamicPrefabs/VIP/VIPItem", null, (go) =>
        {
            go.name = "VIPItem" + grade.ToString("D2");
            VIPItem item = go.GetComponent<VIPItem>();
            item.m_iVipGrade = grade;
            item.m_lbName.text = item.GetVipName();
            callback(go);
        });
    }

    public int GetVipGrade()
    {
        return m_iVipGrade;
    }

    public string GetVipName()
    {
        return VIPMain.GetVipName(m_iVipGrade);
    }
}
