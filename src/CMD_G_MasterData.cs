/*
 * TownMain converts SUB_G_MASTER_INFO payloads into this: an int, then a 32-byte ANSI text.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
public struct CMD_G_MasterData
{
    public int iDiamond;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
    public string cNickName;
}
