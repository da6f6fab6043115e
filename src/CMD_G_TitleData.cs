/*
 * Three ints in sequence; bIsUse is an int here, unlike G_TitleData's bool.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public struct CMD_G_TitleData
{
    public int iTitleID;
    public int iEffectiveTime;
    public int bIsUse;
}
