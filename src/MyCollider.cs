/*
 * On each left click, maps the mouse position through the target camera into the parent's local
 * space, reads the sprite texture's pixel at the truncated x and y, and logs whether that pixel's
 * alpha is zero.
 */
using UnityEngine;

public class MyCollider : MonoBehaviour {
	public UISprite m_sprite;
	public Camera m_targetCamera;

	private int m_iLeftTop;
	private int m_iRightTop;
	private int m_iLeftBottom;
	private int m_iRightBottom;
	private Texture2D m_texture2D;

	// Use this for initialization
	void Start () {
		m_texture2D = (Texture2D)m_sprite.mainTexture;
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown(0))
		{
			Vector3 pos = Input.mousePosition;
			Debug.Log(pos);

			Vector3 posW = m_targetCamera.ScreenToWorldPoint(pos);
			Debug.Log(posW);
			Vector3 posP = transform.parent.InverseTransformPoint(posW);
			Debug.Log(posP);

			Color c = m_texture2D.GetPixel((int)(posP.x),(int)(posP.y));
			if (c.a == 0)
			{
				Debug.Log("chlick!");
			}
			else
			{
				Debug.Log(c.a);
			}
		}
	}
}
