using System.Runtime.InteropServices;

/// <summary>
/// The VIP state in SUB_G_VIP_INFO and SUB_G_VIP_RENEWALS_SUC. iLeftTime is in seconds.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct CMD_G_VipInfo
{
    public int iGrade;
    public int iLeftTime;
    public int iGiftID;
    public int bOneKeyHarvest;
}
