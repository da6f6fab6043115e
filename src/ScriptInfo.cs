using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// The game's data tables, TextAssets under Data/ with one row a line and tab-separated columns
/// ('#' starts a comment line).
/// </summary>
public class ScriptInfo
{
    private static List<G_VipType> m_vipTypes;
    private static Dictionary<int, string> m_titleNames;

    static List<string[]> LoadTable(string name)
    {
        List<string[]> rows = new List<string[]>();
        foreach (string line in Resources.Load<TextAsset>("Data/" + name).text.Split('\n'))
        {
            if (line.Trim().Length > 0 && !line.StartsWith("#"))
            {
                rows.Add(line.TrimEnd('\r').Split('\t'));
            }
        }
        return rows;
    }

    /// <summary>
    /// Columns: grade, name, price in diamonds (negative), gift item id, privilege count, privilege text.
    /// </summary>
    static List<G_VipType> VipTypes()
    {
        if (m_vipTypes == null)
        {
            m_vipTypes = new List<G_VipType>();
            foreach (string[] row in LoadTable("VipType"))
            {
                G_VipType type = new G_VipType();
                type.iGrade = int.Parse(row[0]);
                type.cName = row[1];
                type.iDiamod = int.Parse(row[2]);
                type.iGiftID = int.Parse(row[3]);
                type.iPrivilegeCount = int.Parse(row[4]);
                type.cPrivilegeDesc = row[5];
                m_vipTypes.Add(type);
            }
        }
        return m_vipTypes;
    }

    public static void GetVipGradeList(ref G_VipGradeList list)
    {
        list.iGradeNum = VipTypes().Count;
        list.iGradeList = VipTypes().ConvertAll(t => t.iGrade).ToArray();
    }

    /// <summary>
    /// Returns 0 when the grade is not in the table.
    /// </summary>
    public static int GetVipTypeInfo(int grade, ref G_VipType type)
    {
        foreach (G_VipType t in VipTypes())
        {
            if (t.iGrade == grade)
            {
                type = t;
                return 1;
            }
        }
        return 0;
    }

    /// <summary>
    /// Columns: title id, name.
    /// </summary>
    public static void G_GetMasterTitle(int id, ref G_MasterTitle title)
    {
        if (m_titleNames == null)
        {
            m_titleNames = new Dictionary<int, string>();
            foreach (string[] row in LoadTable("MasterTitle"))
            {
                m_titleNames[int.Parse(row[0])] = row[1];
            }
        }
        string name;
        if (m_titleNames.TryGetValue(id, out name))
        {
            title.cName = Encoding.UTF8.GetBytes(name);
        }
    }
}
