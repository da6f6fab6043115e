using System;
using System.Text;

public class ChatInput
{
    /// <summary>
    /// UTF-8 text up to the first zero byte.
    /// </summary>
    public static string BytesToString(byte[] bytes)
    {
        int length = Array.IndexOf(bytes, (byte)0);
        return Encoding.UTF8.GetString(bytes, 0, length < 0 ? bytes.Length : length);
    }
}
