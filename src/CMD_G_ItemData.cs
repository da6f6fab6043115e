/// <summary>
/// An item's id and count; ItemSlot shows the id as its icon's sprite name.
/// </summary>
public struct CMD_G_ItemData
{
    public int iID;
    public int iCount;
}
