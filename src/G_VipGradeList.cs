/// <summary>
/// ScriptInfo.GetVipGradeList fills this with the table's row count and its grades in table order.
/// </summary>
public struct G_VipGradeList
{
    public int iGradeNum;
    public int[] iGradeList;
}
