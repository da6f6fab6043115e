/// <summary>
/// One message to or from the game server: its main and sub ids and its payload.
/// </summary>
public class CMD_Net_Mes
{
    public int dwMainID;
    public int dwSubID;
    public byte[] byteData;
}
