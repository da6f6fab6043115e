using System.Collections.Generic;

/// <summary>
/// The game's map type. Adding a key that it already holds throws.
/// </summary>
public class XMap<K, V> : Dictionary<K, V>
{
}
