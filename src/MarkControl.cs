using UnityEngine;

/// <summary>
/// Marks one child of its object as the selected one by moving the mark onto it.
/// </summary>
public class MarkControl : MonoBehaviour
{
    public GameObject m_mark;

    public void SelectedOne(string name)
    {
        m_mark.transform.parent = transform.Find(name);
        m_mark.transform.localPosition = Vector3.zero;
    }
}
