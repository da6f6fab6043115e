/*
 * Base for popup windows. Create instantiates a prefab from Resources at z -40, and OnOpen plays a
 * sound and a scale tween. On Start, the window gets a BoxCollider sized to its widgets, optional
 * dragging, and a child "_Mask" panel holding a very large sprite with its own collider. When the
 * open tween finishes, the close button is wired to OnClose, and the mask is too for
 * BlockType.Cancel. OnClose plays the close sound and shrinks the window, then destroys it.
 */
using UnityEngine;

public class UIWindow : MonoBehaviour
{
	public enum BlockType
	{
		Modal,
		Cancel
	}
	
	/// <summary>
	/// Opening scales from minScale 1 up to maxScale 1.05 and back to 1, each step lasting 1/20 s;
	/// closing shrinks to delScale 0.7 over tweenDura 0.1 s.
	/// </summary>
	const float minScale = 1f, maxScale = 1.05f, delScale = 0.7f, tweenDura = 0.1f;
	
	public Transform Self;
	Transform mTrans;
	public GameObject buttonClose;
	public BlockType blockType;
	public bool Draggable;
    public float maskAlpha = 1f;
	UISprite spMark;

	public Transform cachedTransform
	{
		get
		{
			if (mTrans == null) mTrans = base.transform;
			return mTrans;
		}
	}

	void Start()
	{
		InitWindow();
	}

	void Update()
	{

	}
	
	void InitWindow()
	{
		if (!Self) Self = base.transform;
		// The bounds are Self's widgets measured relative to this transform. An existing
		// BoxCollider is reused rather than stacked, and it is made flat with zero depth at local
		// z 1.
		Bounds b = NGUIMath.CalculateRelativeWidgetBounds (base.transform, Self);
		BoxCollider box = base.gameObject.GetComponent<BoxCollider>();
		if (box == null)
		{
			box = base.gameObject.AddComponent<BoxCollider>();
		}
		box.center = new Vector3(b.center.x, b.center.y, 1);
		box.size = new Vector3(b.size.x, b.size.y, 0);

		if (Draggable)
		{
			UIDragObject drag = base.gameObject.AddComponent<UIDragObject>();
			drag.target = cachedTransform;
			drag.restrictWithinPanel = true;
		}

		UIPanel Mask = NGUITools.AddChild<UIPanel>(base.gameObject);
		Mask.name = "_Mask";
		Mask.transform.localPosition = new Vector3(0, 0, 2);
        // The mask sprite's name, scale, alpha and collider are set only in the atlas callback;
        // the 9999 scale and collider size let it catch clicks far beyond the window's own bounds.
        spMark = NGUITools.AddSprite(Mask.gameObject, null, "win_bantouming");
        AssetBundleLoader.LoadAtlas("Atlas/UI/UICommon", spMark, (atlas, sp) =>
            {
                sp.name = "spBack";
                sp.cachedTransform.localScale = new Vector3(9999, 9999, 1);
                sp.alpha = maskAlpha;
                // Reassigns the captured local; this collider belongs to the mask sprite, not to
                // the window.
                box = spMark.gameObject.AddComponent<BoxCollider>();
                box.size = new Vector3(9999, 9999, 0);
            }
        );
	}

	void OnScaleFinish(UITweener tween)
	{
		TweenScale ts = TweenScale.Begin(base.gameObject, 1f / 20f, Vector3.one);
		ts.onFinished = OnShowFinished;
	}
	
	void OnShowFinished(UITweener tween)
	{
		// Close handlers are attached only after the open tween ends, so clicks during the opening
		// animation do not close the window.
		GlobalMethod.RegistObjectMessage(buttonClose, base.gameObject, "OnClose", UIButtonMessage.Trigger.OnClick, true);

		// With BlockType.Modal the mask still catches clicks but has no handler; only Cancel makes
		// clicking it close the window.
		if (this.blockType == BlockType.Cancel)
		{
			GlobalMethod.RegistObjectMessage(spMark.gameObject, base.gameObject, "OnClose", UIButtonMessage.Trigger.OnClick, true);
		}
	}

	void OnHideFinished(UITweener tween)
	{
		Destroy(base.gameObject);
	}
	
	protected virtual void OnOpenSound() {
		AudioMain.PlaySoundAudio(AudioMain.AUDIO_NAME_OPEN, AudioMain.STYLE.New);
	}
	
	protected virtual void OnOpenAnimation() {
		cachedTransform.localScale = Vector3.one * minScale;
		TweenScale ts = TweenScale.Begin(base.gameObject, 1f / 20f, Vector3.one * maxScale);
		ts.onFinished = OnScaleFinish;
	}
	
	protected virtual void OnCloseSound() {
		AudioMain.PlaySoundAudio(AudioMain.AUDIO_NAME_CLOSE, AudioMain.STYLE.New);
	}
	
	protected virtual void OnCloseAnimation() {
        TweenScale ts = TweenScale.Begin(base.gameObject, tweenDura, Vector3.one * delScale);
        ts.onFinished = OnHideFinished;
	}
	
	protected virtual void OnOpen() {
		OnOpenSound();
		OnOpenAnimation();
	}
	
	protected virtual void OnClose() {
		OnCloseSound();
		OnCloseAnimation();
	}

	/// <summary>
	/// Opens the popup prefab under parent (the UI root when null), in front of the master windows.
	/// </summary>
	public static T Create<T>(string strPrefab, GameObject parent = null) where T : UIWindow
	{
		// Unlike MasterWnd2.Create, this loads synchronously from Resources and returns the window
		// at once; its z of -40 compares with -20 for master windows.
		if (parent == null) parent = GameObject.Find(MasterWnd2.strRoot);
		GameObject go = NGUITools.AddChild(parent, (GameObject)Resources.Load("DynamicPrefabs/" + strPrefab));
		go.transform.localPosition = new Vector3(0, 0, -40);
		T wnd = go.GetComponent<T>();
		wnd.OnOpen();
		return wnd;
	}
}
