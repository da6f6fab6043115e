/// <summary>
/// Tells the player that the diamonds are too few.
/// </summary>
public class VIPLackDiamondPanel : UIWindow
{
    public static void Create()
    {
        Create<VIPLackDiamondPanel>("VIP/VIPLackDiamondPanel");
    }
}
