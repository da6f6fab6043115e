using UnityEngine;

/// <summary>
/// Asks to confirm the purchase of a VIP grade at its price; the confirmation buys it through the
/// purchase panel.
/// </summary>
public class VIPPayPanel : UIWindow
{
    public UILabel m_lbInfo;
    public GameObject m_btConfirm;

    public static void Create(int grade)
    {
        VIPPayPanel wnd = Create<VIPPayPanel>("VIP/VIPPayPanel");
        G_VipType type = new G_VipType();
        ScriptInfo.GetVipTypeInfo(grade, ref type);
        wnd.m_lbInfo.text = UILabelEx.Format("开通{0}VIP需要{1}钻石", type.cName, -type.iDiamod);
        GlobalMethod.RegistObjectMessage(wnd.m_btConfirm, wnd.gameObject, "OnConfirm", UIButtonMessage.Trigger.OnClick, true);
    }

    void OnConfirm()
    {
        MasterWnd.GetInstance<VIPBuyPanel>().SendMessage("BuyVip");
        OnClose();
    }
}
