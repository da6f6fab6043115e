using UnityEngine;

/// <summary>
/// One title in the title window.
/// </summary>
public class TitleItem : MonoBehaviour
{
    public enum TitleState
    {
        TITLE_USED,
        TITLE_ACTIVE,
        TITLE_INACTIVE
    }

    public UILabel lbTitleName;

    public int iTitleID;
}
