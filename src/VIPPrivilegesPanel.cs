/// <summary>
/// Shows the privileges of a VIP grade.
/// </summary>
public class VIPPrivilegesPanel : UIWindow
{
    public UILabel m_lbText;

    public static void Open(int grade)
    {
        Create<VIPPrivilegesPanel>("VIP/VIPPrivilegesPanel").m_lbText.text = VIPMain.GetVipPrivilegeDesc(grade);
    }
}
