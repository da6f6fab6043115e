/// <summary>
/// Two members, valued 0 and 1 in their declared order.
/// </summary>
public enum ENUM_SetTitle
{
    EST_USE_NOW,
    EST_CANCEL_NOW
}
