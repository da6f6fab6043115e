/// <summary>
/// A title that the player holds. ibTime is the local Time.time when it was stored, and
/// iEffectiveTime counts from then.
/// </summary>
public struct G_TitleData
{
    public int iTitleID;
    public int ibTime;
    public int iEffectiveTime;
    public bool bIsUse;
}
