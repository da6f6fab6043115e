using System.Collections.Generic;

/// <summary>
/// The player's data: entries by type and id (MyData), and one value a type (GlobalData).
/// </summary>
public class PlayerData
{
    public enum MailType
    {
        TITLE
    }

    public class TypeData
    {
        private XMap<KeyValuePair<int, int>, object> m_data = new XMap<KeyValuePair<int, int>, object>();

        /// <summary>
        /// The entry, or null when there is none. Setting null removes it.
        /// </summary>
        public object this[int type, int id]
        {
            get
            {
                object value;
                m_data.TryGetValue(new KeyValuePair<int, int>(type, id), out value);
                return value;
            }
            set
            {
                if (value == null)
                {
                    m_data.Remove(new KeyValuePair<int, int>(type, id));
                }
                else
                {
                    m_data[new KeyValuePair<int, int>(type, id)] = value;
                }
            }
        }

        public bool hasData(int type, int id)
        {
            return m_data.ContainsKey(new KeyValuePair<int, int>(type, id));
        }
    }

    public static TypeData MyData = new TypeData();

    public static object[] GlobalData = new object[System.Enum.GetValues(typeof(MailType)).Length];
}
