/// <summary>
/// Label texts. The game's texts are written in its one language, so Get gives the text as it is.
/// </summary>
public class UILabelEx
{
    public static string Get(string text)
    {
        return text;
    }

    public static string Format(string format, params object[] args)
    {
        return string.Format(Get(format), args);
    }
}
