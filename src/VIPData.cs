using UnityEngine;

/// <summary>
/// The player's VIP state as the server last sent it.
/// </summary>
public class VIPData
{
    private static CMD_G_VipInfo m_stInfo;
    private static float m_fReceiveTime;

    public static void SetData(CMD_G_VipInfo info)
    {
        m_stInfo = info;
        m_fReceiveTime = Time.time;
    }

    public static bool IsVIP()
    {
        return m_stInfo.iGrade > 0;
    }

    public static int GetGrade()
    {
        return m_stInfo.iGrade;
    }

    public static int GetGiftID()
    {
        return m_stInfo.iGiftID;
    }

    public static bool GetCanOneKeyHarvest()
    {
        return m_stInfo.bOneKeyHarvest > 0;
    }

    /// <summary>
    /// Seconds of VIP left, counted down from the time the server sent.
    /// </summary>
    public static int GetLeftTime()
    {
        return System.Math.Max(0, m_stInfo.iLeftTime - (int)(Time.time - m_fReceiveTime));
    }
}
