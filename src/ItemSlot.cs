using UnityEngine;

/// <summary>
/// A slot that shows one item: its icon and its count.
/// </summary>
public class ItemSlot : MonoBehaviour
{
    public UISprite m_spIcon;
    public UILabel m_lbCount;

    public void AddObj(CMD_G_ItemData item)
    {
        m_spIcon.spriteName = item.iID.ToString();
        m_lbCount.text = "x" + item.iCount;
    }

    public void RemoveObj()
    {
        m_spIcon.spriteName = null;
        m_lbCount.text = "";
    }
}
