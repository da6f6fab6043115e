/*
 * Two ints in sequential layout that Converter can map a payload onto.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public struct CMD_G_ActiveTitle
{
    public int iTitleID;
    public int iLeftTime;
}
