using UnityEngine;

/// <summary>
/// Shows a number.
/// </summary>
public class Number : MonoBehaviour
{
    public UILabel m_lbValue;

    public void SetValue(string value)
    {
        m_lbValue.text = value;
    }
}
