/*
 * A title id and a type, as two ints in sequential layout.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public struct CMD_G_TitleUseSuc
{
    public int iTitleID;
    public int iType;
}
