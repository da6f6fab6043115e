/*
 * Holds an ENUM_UseTitleFail, which is marshalled as its underlying int, in sequential layout.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public struct CMD_G_TitleUseFail
{
    public ENUM_UseTitleFail enFail;
}
