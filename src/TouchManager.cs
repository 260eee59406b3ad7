/*
 * Turns NGUI's static UICamera press and drag events into game-level callbacks, each carrying a
 * TouchData snapshot of the current touch position and camera. onAwake subscribes to five UICamera
 * events and onDestroy removes them. The drag handlers keep shared state (start point, accumulated
 * vector, last two frame deltas, start time), which createTouchData reads to build swipe info. A
 * flick is derived in nguiOnDragEnd from that state, which is then cleared.
 */
using UnityEngine;

/// <summary>  NGUIに依存しているマネージャー </summary>
public class TouchManager : MonoSingleton<TouchManager>
{
	#region DELEGATE

	/// <summary> タッチ用デリゲート </summary>
	/// <param name="touchData">データ構造体</param>
	/// <param name="go">画面タッチしたオブジェクト</param>
	public delegate void VoidDelegate(TouchData touchData, GameObject go);

	/// <summary> タッチ＆スワイプ用デリゲート </summary>
	/// <param name="touchData">データ構造体</param>
	/// <param name="go">画面タッチしたオブジェクト</param>
	public delegate void BoolDelegate(TouchData touchData, GameObject go, bool state);

	/// <summary> ドラッグオーバー用デリゲート </summary>
	/// <param name="touchData">データ構造体</param>
	/// <param name="go">ドラッグしたオブジェクト</param>
	/// <param name="obj">なにかのオブジェクト？</param>
	public delegate void ObjectDelegate(TouchData touchData, GameObject go, GameObject obj);

	/// <summary> スワイプ用デリゲート </summary>
	/// <param name="touchData">データ構造体</param>
	/// <param name="go">画面タッチしたオブジェクト</param>
	/// <param name="delta">座標ベクトル</param>
	public delegate void VectorDelegate(TouchData touchData, GameObject go, Vector2 delta);

	#endregion	DELEGATE

	#region ENUM

	/// <summary> スワイプの方向 </summary>
	public enum SwipeDir
	{
		None,
		Up,
		Down,
		Left,
		Right,
	}

	/// <summary> タッチの種類 </summary>
	public enum TouchType
	{
		OnPress,
		OnDragStart,
		OnDrag,
		OnDragOver,
		OnDragEnd,
		OnFlick,
	}

	#endregion	ENUM

	#region CLASS

	/// <summary> タッチ情報 </summary>
	public class TouchData
	{
		/// <summary> ドラッグ情報 </summary>
		public SwipeInfo swipe;

		/// <summary> タッチ情報 </summary>
		public UICamera uiCamera;

		/// <summary> タッチ時のカメラ情報 </summary>
		public Camera camera;

		/// <summary> タッチ時の座標情報 </summary>
		public Vector2 currentPos;
	}

	/// <summary> スワイプ情報 </summary>
	public class SwipeInfo
	{
		/// <summary> スワイプ方向 </summary>
		public SwipeDir dir;

		/// <summary> スワイプの開始点 </summary>
		public Vector2 startPos;

		/// <summary> スワイプのベクトル </summary>
		public Vector2 vec2;

		/// <summary> スワイプの距離情報 </summary>
		public float length;

		/// <summary> スワイプ時間 </summary>
		public float time;
	}

	#endregion	CLASS

	#region PUBLIC

	/// <summary>
	/// Each delegate is invoked only when non-null; NGUI does not supply OnFlick, which is raised
	/// only by the detection in nguiOnDragEnd.
	/// </summary>
	public BoolDelegate OnPress;

	public VoidDelegate OnDragStart;

	public VectorDelegate OnDrag;

	public ObjectDelegate OnDragOver;

	public VoidDelegate OnDragEnd;

	public VoidDelegate OnFlick;

	#endregion PUBLIC

	protected override void onAwake()
	{
		UICamera.onPress += nguiOnPress;
		UICamera.onDragStart += nguiOnDragStart;
		UICamera.onDrag += nguiOnDrag;
		UICamera.onDragOver += nguiOnDragOver;
		UICamera.onDragEnd += nguiOnDragEnd;

		UIRoot _root = NGUITools.FindInParents<UIRoot>(gameObject);
		// Touches that hit no NGUI collider are routed to the enclosing UIRoot object, or to this
		// object when there is none.
		UICamera.fallThrough = _root != null ? _root.gameObject : gameObject;
	}
	protected override void onDestroy()
	{
		// The UICamera events are static, so without unsubscribing they would keep referencing
		// this destroyed instance.
		UICamera.onPress -= nguiOnPress;
		UICamera.onDragStart -= nguiOnDragStart;
		UICamera.onDrag -= nguiOnDrag;
		UICamera.onDragOver -= nguiOnDragOver;
		UICamera.onDragEnd -= nguiOnDragEnd;
	}

	/// <summary> デリゲートをnull化して再利用対策 </summary>
	public void Reset()
	{
		OnPress		= null;
		OnDragStart	= null;
		OnDrag		= null;
		OnDragOver	= null;
		OnDragEnd	= null;
		OnFlick		= null;
	}

	#region PRIVATE

	/// <summary>
	/// Set at drag start, not at press, so swipe time counts from when dragging began.
	/// </summary>
	private float m_pressTime;                                      // タッチし始めた時間
	private Vector2 m_startPos, m_vecPos, m_deltaPos, m_deltaPrevPos;// 最初にタッチした座標、タッチしてからの座標ベクトル、直後の座標移動量、直前の座標移動量

	/// <summary>  タッチしてからの累計時間 </summary>
	private float m_swipeTime { get { return RealTime.time - m_pressTime; } }

	/// <summary> タッチ情報作成 </summary>
	/// <param name="type_">タッチタイプ</param>
	/// <returns>TOUCH DATA</returns>
	private TouchData createTouchData(TouchType type_)
	{
		// Reads UICamera.currentTouch and currentCamera, so it is called only from the NGUI
		// handlers below; swipe stays null except for a drag step or a flick.
		TouchData _result		= new TouchData();
		_result.currentPos 		= new Vector2(UICamera.currentTouch.pos.x, UICamera.currentTouch.pos.y);
		_result.camera			= UICamera.currentCamera;
		_result.uiCamera		= UICamera.currentCamera.gameObject.GetComponent<UICamera>();
		_result.swipe			= null;

		// スワイプ情報があるなら
		switch (type_)
		{
		// For a flick, vec2 and length describe the whole drag: Distance(a, a + v) equals v's
		// magnitude, so a total drag of (30, 40) gives a length of 50. The direction still comes
		// from the last frame's delta.
		case TouchType.OnFlick:
			_result.swipe			= new SwipeInfo();
			_result.swipe.time			= m_swipeTime;
			_result.swipe.startPos		= m_startPos;
			_result.swipe.vec2			= m_vecPos;
			_result.swipe.length		= Vector2.Distance(m_startPos, m_startPos + m_vecPos);
			_result.swipe.dir			= getSwipeDir(m_deltaPos);
			break;
		// For a drag step, vec2 and length cover only the latest delta, so a delta of (3, 4) gives
		// a length of 5.
		case TouchType.OnDrag:
			_result.swipe			= new SwipeInfo();
			_result.swipe.time			= m_swipeTime;
			_result.swipe.startPos		= m_startPos;
			_result.swipe.vec2			= m_deltaPos;
			_result.swipe.length		= Vector2.Distance(m_vecPos, m_vecPos + m_deltaPos);
			_result.swipe.dir			= getSwipeDir(m_deltaPos);
			break;
		}
		return _result;
	}

	/// <summary> スワイプ方向取得 </summary>
	/// <param name="pos_">座標</param>
	/// <returns>SwipeDir</returns>
	private SwipeDir getSwipeDir(Vector2 pos_)
	{
		// Horizontal wins only when strictly larger, so ties fall to the vertical branch and the
		// zero vector gives Up. For example, (3, -5): 3 - 5 < 0 and y < 0, so the result is Down.
		float x = Mathf.Abs(pos_.x);
		float y = Mathf.Abs(pos_.y);

		if (x - y > 0)
			return  pos_.x >= 0 ? SwipeDir.Right : SwipeDir.Left;
		else
			return  pos_.y >= 0 ? SwipeDir.Up : SwipeDir.Down;
	}


	private void nguiOnPress(GameObject go_, bool state_)
	{
		if (OnPress != null) OnPress(createTouchData(TouchType.OnPress), go_, state_);
	}

	private void nguiOnDragStart(GameObject go_)
	{
		// These are reset before the callback so its TouchData reflects the new gesture; the frame
		// deltas are zeroed at drag end instead.
		m_pressTime		= RealTime.time;
		m_startPos		= new Vector2(UICamera.currentTouch.pos.x, UICamera.currentTouch.pos.y);
		m_vecPos		= Vector2.zero;
		if (OnDragStart != null) OnDragStart(createTouchData(TouchType.OnDragStart), go_);
	}

	private void nguiOnDrag(GameObject go, Vector2 delta)
	{
		// Must run before createTouchData, which reads m_vecPos and m_deltaPos.
		m_vecPos   		+= delta;
		m_deltaPrevPos 	= m_deltaPos;
		m_deltaPos		= delta;
		if (OnDrag != null) OnDrag(createTouchData(TouchType.OnDrag), go, delta);
	}

	private void nguiOnDragOver(GameObject go, GameObject obj)
	{
		if (OnDragOver != null) OnDragOver(createTouchData(TouchType.OnDragOver), go, obj);
	}

	private void nguiOnDragEnd(GameObject go)
	{
		// OnDragEnd fires first, then any flick, both before the drag state is zeroed below.
		if (OnDragEnd != null) OnDragEnd(createTouchData(TouchType.OnDragEnd), go);

		// フリック検出
		float _dis = Vector2.Distance(m_startPos, m_startPos + m_vecPos);
		// _terminal is the magnitude of m_deltaPos alone. A final delta of (5, 5), about 7.07,
		// triggers a flick; a delta of (4, 5), about 6.4, does not.
		if (_dis > 0 && OnFlick != null)
		{
			float _terminal		= Vector2.Distance(m_deltaPrevPos, m_deltaPrevPos + m_deltaPos);
			if (_terminal > 7)
				OnFlick(createTouchData(TouchType.OnFlick), go);
		}

		// m_pressTime stays as it is until the next drag start.
		m_startPos				= Vector2.zero;
		m_vecPos				= Vector2.zero;
		m_deltaPos				= Vector2.zero;
		m_deltaPrevPos			= Vector2.zero;
	}

	#endregion PRIVATE

}
