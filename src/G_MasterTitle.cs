/// <summary>
/// ScriptInfo.G_GetMasterTitle fills cName with UTF-8 bytes and leaves it null when the id has no
/// row.
/// </summary>
public struct G_MasterTitle
{
    public byte[] cName;
}
