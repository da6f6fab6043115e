/*
 * VIPNetMsg keeps VIPData up to date from two VIP server messages and sends the harvest, gift and
 * renewal requests. It registers in Start, and TownMain's dispatch then delivers the messages
 * here.
 */
using UnityEngine;

/// <summary>
/// Sends the VIP requests and takes the VIP state from the server into VIPData.
/// </summary>
public class VIPNetMsg : GameMsgHandler
{
    void Start()
    {
        RegisterNetEvent(CMD_GAME.MAIN_G_VIP_EVENT_CITY, CMD_GAME.SUB_G_VIP_INFO);
        RegisterNetEvent(CMD_GAME.MAIN_G_VIP_EVENT_CITY, CMD_GAME.SUB_G_VIP_RENEWALS_SUC);
    }

    public override void HandleNetMsg(CMD_Net_Mes msg)
    {
        // Both registered subs carry the same struct, so each one overwrites the stored state.
        VIPData.SetData(Converter.Bytes2Struct<CMD_G_VipInfo>(msg.byteData));
        if (msg.dwSubID == (int)CMD_GAME.SUB_G_VIP_RENEWALS_SUC)
        {
            // Only a renewal refreshes the purchase panel.
            MasterWnd.UpdateDisplay<VIPBuyPanel>(null);
        }
    }

    public static void SendHarvestOnceRequest()
    {
        // The request carries no payload.
        NetConnection.Send(CMD_GAME.MAIN_G_VIP_EVENT_CITY, CMD_GAME.SUB_G_VIP_HARVEST_ONCE_REQUEST, new byte[0]);
    }

    public static void SendVIPGiftRequest()
    {
        NetConnection.Send(CMD_GAME.MAIN_G_VIP_EVENT_CITY, CMD_GAME.SUB_G_VIP_GIFT_RECEIVE_REQUEST, new byte[0]);
    }

    public static void SendVIPRequest(int grade)
    {
        // The boxed int marshals to 4 bytes, the grade's native-order bytes.
        NetConnection.Send(CMD_GAME.MAIN_G_VIP_EVENT_CITY, CMD_GAME.SUB_G_VIP_RENEWALS_REQUEST, Converter.Struct2Bytes(grade));
    }
}
