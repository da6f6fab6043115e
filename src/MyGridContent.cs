/*
 * Turns a drag on a grid item into paging of the parent MyGrid: press records the first touch's
 * position and time, and release derives a horizontal speed from them to page left, page right, or
 * snap to the nearest page.
 */
using UnityEngine;

public class MyGridContent : MonoBehaviour {
	public bool m_bDrag;
	public MyGrid m_grid;
	private Vector3 m_pressPosition = new Vector3();
	private float m_pressTime;

	// Use this for initialization
	void Awake () {
	}
	void Start () {
		if (m_grid == null)
		{
			m_grid = transform.parent.GetComponent<MyGrid>();
		}
	}
	
	// Update is called once per frame
	void Update () {
	}


	void OnPress(bool pressed)
	{
		if (!m_bDrag)
		{
			return;
		}

		if (pressed == false)
		{
			//drag end
			Vector3 _tempPosition = Input.touches[0].position;
			Vector3 _speed = GetSpeed(m_pressPosition, _tempPosition, m_pressTime, Time.realtimeSinceStartup);

			// The speed is (press − release) / (press time − release time), which is release minus
			// press over elapsed time; e.g. a 300-pixel rightward swipe over 0.5 s gives x = 600,
			// so ToLeft runs.
			if (_speed.x > 10)
			{
				m_grid.ToLeft();
			}
			else if (_speed.x < -10)
			{
				m_grid.ToRight();
			}
			else
			{
				m_grid.Adjust();
			}
		}
		else
		{
			m_pressTime = Time.realtimeSinceStartup;
			m_pressPosition = Input.touches[0].position;
		}
	}

	Vector3 GetSpeed(Vector3 position1, Vector3 position2, float time1, float time2)
	{
		float t = time1 - time2;
		if (t > 0.0001 || t < -0.0001)
		{
			return (position1 - position2) / t;
		}
		return Vector3.zero;
	}
}
