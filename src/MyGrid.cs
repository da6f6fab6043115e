using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Lays out children sorted by name into pages of m_iRow × m_iColumn cells. Pages run from left to
/// right.
/// </summary>
public class MyGrid : MonoBehaviour
{
	public int m_iWight = 120;
	public int m_iHeight = 120;
	public int m_iRow = 1;
	public int m_iColumn = 1;

	int m_iTotalPage = 0;
	int m_iCurPage = 0;
	Vector3 m_StartPosition;

	private bool m_bNeedUpdate = true;

	// Use this for initialization
	void Start ()
	{
		m_bNeedUpdate = true;
	}

	static public int SortByName (Transform a, Transform b) { return string.Compare(a.name, b.name); }
	
	// Update is called once per frame
	public void Update ()
	{
		if (m_bNeedUpdate)
		{
			m_bNeedUpdate = false;

			m_iTotalPage = 0;

			Transform myTrans = transform;
			
			List<Transform> list = new List<Transform>();

			// iterate through all children and order them appropriately
			for (int i = 0; i < myTrans.childCount; ++i)
			{
				Transform t = myTrans.GetChild(i);
				list.Add(t);
			}

			list.Sort(SortByName);

			for (int i = 0, cnt = list.Count; i < cnt; ++i)
			{
				Transform _tempT = list[i];
				
				// A new page starts every m_iRow*m_iColumn children. A product of 0 would make
				// this a division by zero.
				if (i % (m_iRow * m_iColumn) == 0)
				{
					m_iTotalPage++;
				}

				float _fOldZ = _tempT.localPosition.z;
				
				// Calculate Position
				_tempT.localPosition = new Vector3(
                        i % m_iRow * m_iWight + m_iRow * m_iWight * (m_iTotalPage - 1),
						-(((i - (m_iRow *  m_iColumn * (m_iTotalPage - 1))) / m_iRow)) *  m_iHeight,
						_fOldZ);
			}

			// The page shown stays; page 0's offset is measured back from it. Move and Adjust measure
			// from that offset.
			m_StartPosition = this.transform.localPosition + new Vector3(m_iRow * m_iWight * m_iCurPage, 0, 0);
		}
	}

	public void ToRight()
	{
		// Stops at the last page.
		if (m_iCurPage < m_iTotalPage - 1)
		{
			m_iCurPage++;
			Move();
		}
	}
	
	public void ToLeft()
	{
		// Stops at the first page.
		if (m_iCurPage > 0)
		{
			m_iCurPage--;
			Move();
		}
	}

	public void ToUp()
	{
	}

	public void ToDown()
	{
	}

	// 找到最靠近的页面
	public void Adjust()
	{

		int _iTempPosition = (int)(m_StartPosition.x - this.transform.localPosition.x);
		int _iPageWidth = m_iRow * m_iWight;

		// Example with a page width of 240 and a drag of 300: page 1 with remainder 60. That is
		// below 120, so the grid snaps back to page 1 through ++ and ToLeft.
		m_iCurPage = _iTempPosition / _iPageWidth;
		
		int _iTemp = _iTempPosition % _iPageWidth;

		if (_iTemp > _iPageWidth / 2)
		{
			ToRight();
		}
		else
		{
			m_iCurPage++;
			ToLeft();
		}
	}

	/// <summary>
	/// 在滚动条动作结束后0.2秒作用Update函数
	/// </summary>
	public void SetUpdate()
	{
		// Delays the relayout by 0.2 s so it runs after the scroll motion has ended.
		Invoke("SetNeedUpdate", 0.2f);
	}

	void SetNeedUpdate()
	{
		m_bNeedUpdate = true;
	}

	/// <summary>
	/// 跳到某个结点
	/// </summary>
	public void ToChildPage(Transform transformParam)
	{
		if (transformParam.parent != this.transform)
		{
			Debug.LogError(transformParam.parent);
			return;
		}

		// Works from the child's laid-out x. The grid must have been laid out already for the page
		// to be right.
		m_iCurPage = (int)transformParam.localPosition.x / (m_iWight * m_iRow);

		Move();
	}

	void Move()
	{
		Vector3 moveVector3 = new Vector3(m_StartPosition.x - m_iRow * m_iWight * m_iCurPage, m_StartPosition.y, m_StartPosition.z);
		// Springs the panel so that page m_iCurPage lines up with the start position.
		SpringPanel.Begin(this.gameObject, moveVector3, 13f);
	}

	public int GetCurPage()
	{
		return m_iCurPage;
	}
}
