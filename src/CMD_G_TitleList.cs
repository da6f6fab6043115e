using System.Runtime.InteropServices;

/// <summary>
/// The player's titles, one id a slot; an id of 0 or less is an empty slot.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct CMD_G_TitleList
{
    public const int MAX_TITLE = 20;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_TITLE)]
    public int[] iTitle;
}
