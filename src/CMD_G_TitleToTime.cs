/*
 * A single int title id in sequential layout, for Converter to read.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public struct CMD_G_TitleToTime
{
    public int iTitleID;
}
