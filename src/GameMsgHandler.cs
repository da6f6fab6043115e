using UnityEngine;

/// <summary>
/// A script that receives server messages: it registers main/sub pairs, and each message of such a
/// pair reaches HandleNetMsg on the main thread.
/// </summary>
public abstract class GameMsgHandler : MonoBehaviour
{
    protected void RegisterNetEvent(CMD_GAME main, CMD_GAME sub)
    {
        NetConnection.Register(main, sub, this);
    }

    public abstract void HandleNetMsg(CMD_Net_Mes msg);

    void OnDestroy()
    {
        NetConnection.Unregister(this);
    }
}
