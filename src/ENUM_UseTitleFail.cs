/// <summary>
/// Three members valued 0 to 2; CMD_G_TitleUseFail carries one of them.
/// </summary>
public enum ENUM_UseTitleFail
{
    EUT_NOT_ACTIVE,
    EUT_DATA_ERROR,
    EUT_TO_TIME
}
