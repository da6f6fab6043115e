using UnityEngine;

/// <summary>
/// Shows a VIP member's grade and the time left.
/// </summary>
public class VIPTimePanel : MasterWnd
{
    public UILabel m_lbVipName;
    public UILabel m_lbTime;

    void Start()
    {
        int left = VIPData.GetLeftTime();
        m_lbVipName.text = VIPMain.GetVipName(VIPData.GetGrade());
        m_lbTime.text = UILabelEx.Format("剩余时间:{0}天{1}小时{2}分", left / 86400, left % 86400 / 3600, left % 3600 / 60);
    }

    public static void Create()
    {
        Create("VIP/VIPTimePanel");
    }
}
