using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The chat's system channel.
/// </summary>
public class ChatMessage
{
    public static List<string> SystemMessages = new List<string>();

    /// <summary>
    /// Adds a line to the system channel; bShow also shows it at once.
    /// </summary>
    public static void SetStringToSystem(string text, bool bShow)
    {
        SystemMessages.Add(text);
        if (bShow)
        {
            Debug.Log("[系统] " + text);
        }
    }
}
