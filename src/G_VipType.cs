/// <summary>
/// One VIP grade of the VIP table. iDiamod is the price in diamonds, stored negative.
/// </summary>
public struct G_VipType
{
    public int iGrade;
    public string cName;
    public int iDiamod;
    public int iGiftID;
    public int iPrivilegeCount;
    public string cPrivilegeDesc;
}
