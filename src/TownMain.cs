using UnityEngine;

/// <summary>
/// The town scene's main script: connects to the game server, keeps the master's data and hands the
/// received messages on each frame.
/// </summary>
public class TownMain : GameMsgHandler
{
    private static CMD_G_MasterData m_stMasterData;

    void Start()
    {
        RegisterNetEvent(CMD_GAME.MAIN_G_ENTER_ENV, CMD_GAME.SUB_G_MASTER_INFO);
        NetConnection.Connect();
    }

    void Update()
    {
        NetConnection.Dispatch();
    }

    public override void HandleNetMsg(CMD_Net_Mes msg)
    {
        m_stMasterData = Converter.Bytes2Struct<CMD_G_MasterData>(msg.byteData);
    }

    public static CMD_G_MasterData GetMasterInfo()
    {
        return m_stMasterData;
    }
}
