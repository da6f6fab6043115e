/// <summary>
/// The VIP grades' names and privileges, from the VIP table.
/// </summary>
public class VIPMain
{
    static G_VipType GetVipType(int grade)
    {
        G_VipType type = new G_VipType();
        ScriptInfo.GetVipTypeInfo(grade, ref type);
        return type;
    }

    public static string GetVipName(int grade)
    {
        return GetVipType(grade).cName;
    }

    public static string GetVipPrivilegeDesc(int grade)
    {
        return GetVipType(grade).cPrivilegeDesc;
    }

    public static int GetVipPrivilegeCount(int grade)
    {
        return GetVipType(grade).iPrivilegeCount;
    }
}
