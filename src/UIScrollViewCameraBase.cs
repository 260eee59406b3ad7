/*
 * Abstract NGUI scroll-view base that scrolls by moving a UIDraggableCamera over a container
 * object (m_linkItem) and tracks which children overlap the camera's rectangle. In the default
 * mode every non-hidden child with a UIScrollViewItem is collected into m_itemList, tested against
 * the camera on each drag or spring update, and reported through per-item inside/outside
 * callbacks. In recycle mode, started by OnStart or OnStartAsync, a small pool of clones is bound
 * to indices of a larger virtual list whose positions come from UIGrid cell sizes. The viewport
 * must be measured by setupCameraRange before recycle items are built, so item creation waits on
 * setCameraRangeCalBack until m_cameraRange exists. Centering on release springs the camera to the
 * nearest item and records it as m_pageNum, and if the item under the user's finger leaves the
 * view its hiding is postponed through m_proc until the press ends.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Collections;

/// <summary>
/// Subclasses drive the setup order and supply Refresh; the protected helpers dereference
/// m_draggableCamera, m_linkItem and m_panelWidget without null checks, so those must be assigned
/// before the helpers run.
/// </summary>
public abstract class UIScrollViewCameraBase : MonoBehaviour {

	/// <summary>
	/// Names an item edge for getChildPos and, as the result of isOutOfBounds, the side of the
	/// content the camera has left; inside means it still overlaps, and getChildPos returns 0 for
	/// it.
	/// </summary>
	protected enum Dir {
		top,
		bottom,
		left,
		right,
		inside,
	}

	#region Callback

	/// <summary>カメラの範囲内に入ってきたアイテムを返す</summary>
	public event Action<GameObject> insideCallBack;
	/// <summary>
	/// Recycle-mode counterpart that receives the VirtualItem which just entered view;
	/// setupCheckInCamera and onStart assign checkReserveRecycle to it with '=', replacing any
	/// earlier subscriber.
	/// </summary>
	public event Action<VirtualItem> insideCallBackRecycle;
	/// <summary>カメラの範囲外に出て行ったアイテムを返す</summary>
	public event Action<GameObject> outsideCallBack;
	/// <summary>カメラの移動が終了した際　そのとき存在したアイテムを返す</summary>
	public event Action<int> endSpringCallBack;
	/// <summary>
	/// Raised at the end of setupCameraRange; onStart and onStartAsync assign createItem or
	/// createItemAsync here with '=' when the range is not yet known, so pooled items are built
	/// only after m_cameraRange is valid.
	/// </summary>
	public event Action setCameraRangeCalBack;

	#endregion Callback

	#region Field

	/// <summary>カメラ外のオブジェクトを表示するか</summary>
	[Header("カメラ外オブジェクトの表示/非表示")]
	[SerializeField]
	protected bool m_dontShowOutsideObj;
	[Header("センタリングの有効/無効")]
	[SerializeField]
	protected bool m_isCentering;
	[Header("スクロールの整列方法")]
	[SerializeField]
	protected UITable m_table;
	/// <summary>
	/// In recycle mode m_grid is required: its cellWidth, cellHeight and maxPerLine drive pool
	/// sizing and every virtual item's bounds, even though the component itself is disabled.
	/// </summary>
	[SerializeField]
	protected UIGrid m_grid;
	/// <summary>ビューポートの左上の点</summary>
	[Header("ビューポートの範囲")]
	[SerializeField]
	protected UIAnchor m_topLeft;
	/// <summary>ビューポートの右下の点</summary>
	[SerializeField]
	protected UIAnchor m_bottomRight;

	/// <summary>ドラッグ＆カメラにそれぞれUnityでアタッチ済みのオブジェクトを入れる</summary>
	protected UIDraggableCamera m_draggableCamera;
	/// <summary>子オブジェクトをくっつけるからの親オブジェクト</summary>
	protected GameObject m_linkItem;
	/// <summary>現在のページ</summary>
	protected int m_pageNum = 1;
	/// <summary>現在のスクロールプール全体の境界個所</summary>
	protected Bounds m_currentBounds;
	/// <summary>スクロールプールのビューポート</summary>
	protected Bounds m_cameraRange;
	/// <summary>現在のアイテムを順に格納したリスト</summary>
	protected List<UIScrollViewItem> m_itemList = new List<UIScrollViewItem>();
	/// <summary>カメラ外で戻ってくるとき非表示にすると挙動がおかしくなるので</summary>
	protected UIScrollViewItem m_hideReservation;
	/// <summary>カメラ外で戻ってくるとき非表示にすると挙動がおかしくなるので</summary>
	protected VirtualItem m_hideReservationVirtual;

	protected LoopAnimationManager m_animationManager;
	protected bool m_isOnPressItem;
	/// <summary>
	/// Until this is true, inCamera and outCamera queue no transitions, so the per-item
	/// inside/outside callbacks do not fire; insideCallBack and outsideCallBack still do.
	/// </summary>
	protected bool m_isCameraStart;
	/// <summary>
	/// Extreme item positions found by setItemInOrder: top-most and bottom-most for vertical
	/// scrolling, left-most and right-most for side scrolling; vertical centering snaps to them.
	/// </summary>
	protected Vector3 m_initPos;
	protected Vector3 m_endPos;
	protected UIWidget m_panelWidget;
	/// <summary>
	/// True until setItemInOrder sees its first item, which then seeds both m_initPos and m_endPos.
	/// </summary>
	protected bool m_once = true;

	/// <summary>
	/// Per-pass queues of items whose IsInside must flip, with room for 50 transitions per pass;
	/// m_inCount and m_outCount point at the next free slot and are reset at the start of each
	/// pass.
	/// </summary>
	protected UIScrollViewItem[] m_inCallBackArray = new UIScrollViewItem[50];
	protected UIScrollViewItem[] m_outSides = new UIScrollViewItem[50];
	protected int m_inCount = 0;
	protected int m_outCount = 0;

	/// <summary>
	/// Holds the deferred hide check (pressOffCheck or pressOffCheckRecycle) while a pressed item
	/// is outside the view; destroyReserve and destroyReserveRecycle clear it.
	/// </summary>
	protected Procedure m_proc = new Procedure();
	/// <summary>
	/// True only around the Refresh call in OnFilter when refreshPos is false, so an override of
	/// Refresh can tell that the camera should stay put.
	/// </summary>
	protected bool m_stayingCamera;

	/// <summary>
	/// Set by setupCameraRange; onStart reads it to decide whether pooled items can be built
	/// immediately.
	/// </summary>
	protected bool m_isCameraRangeSet;

	/// <summary>
	/// Recycle mode: m_itemNum is the length of the virtual data list, and m_createNum is the
	/// number of real GameObjects in the pool, computed by calcViewNum.
	/// </summary>
	private int m_itemNum;
	private int m_createNum;
	/// <summary>
	/// The path is used only when no prefab is given; the tag name goes to every
	/// AppUIManager.CreateInstance call.
	/// </summary>
	private string m_itemPath;
	private string m_tagName;
	/// <summary>
	/// Template for pooled items; once it is non-null, checkInCamera and setupCheckInCamera take
	/// the recycle path instead of the default one.
	/// </summary>
	protected GameObject m_basisItem;
	/// <summary>
	/// Free pool: hide appends objects here and show takes them from the front.
	/// </summary>
	private List<GameObject> m_cacheList = new List<GameObject>();
	/// <summary>
	/// Caller callbacks that receive a virtual index and the pooled GameObject bound to it, so the
	/// caller can write content into, or clear it from, a reused object.
	/// </summary>
	public Action<int, GameObject> InsideCallBackRecycle;
	public Action<int, GameObject> OutsideCallBackRecycle;
	/// <summary>
	/// One slot per virtual index, filled lazily by inCheck; a null slot means the index has not
	/// come near the view since createVirtualData.
	/// </summary>
	private VirtualItem[] m_virtualItemArray;
	/// <summary>
	/// Rebuilt on every recycle pass with m_createNum slots; m_virInCount and m_virOutCount count
	/// the entries in use.
	/// </summary>
	private VirtualItem[] m_InCallBackArray;
	private VirtualItem[] m_OutCallBackArray;
	/// <summary>
	/// Virtual items currently overlapping the view, keyed by index; OnRefresh replays callbacks
	/// for exactly these.
	/// </summary>
	private Dictionary<int, VirtualItem> m_insideItemDict = new Dictionary<int, VirtualItem>();
	private int m_virInCount;
	private int m_virOutCount;
	private Action onStarted;
	/// <summary>
	/// Scale that show restores on a pooled object, since hide sets the scale to zero; as a Vector2
	/// it also sets z scale to 0. Path-based starts fill it from the first instance's localScale.
	/// </summary>
	private Vector2? m_itemSize;
	private bool m_ieRecycle;
	/// <summary>
	/// createRecycleItemAsync yields a frame whenever its loop counter is a multiple of this.
	/// </summary>
	private const int WaitNum = 10;
	private float m_itemHeight;
	private float m_itemWidth;
	protected Dictionary<int, Bounds> m_dict = new Dictionary<int, Bounds>();
	/// <summary>
	/// Index requested through OnSetPos; when it is set, a vertical non-centering setCameraPosition
	/// restores the camera to that item through getRestoration instead of going to the top.
	/// </summary>
	private int? m_testPageNum;
	/// <summary>
	/// Half the gap between the basis item's collider height and widget height in world units,
	/// computed by GetAllBounds and added when aligning the camera to item 0.
	/// </summary>
	private float m_offSet_y;

	#endregion Field

	/// <summary>
	/// Hook run after the recycle pool is built and from OnFilter; it is empty here, so subclasses
	/// decide how to re-lay out and reposition.
	/// </summary>
	public virtual void Refresh() {
	}

	#region Property

	public bool DontShowOutsideObj
	{
		get { return m_dontShowOutsideObj; }
		set { m_dontShowOutsideObj = value; }
	}

	public UIDraggableCamera DraggableCamera
	{
		get { return m_draggableCamera; }
	}

	public GameObject LinkItem
	{
		get{ return m_linkItem; }
	}

	/// <summary>現在のspringpositionによる移動先ページ</summary>
	public int PageNum
	{
		get{ return m_pageNum; }
	}

	/// <summary>スクロールプール全体の大きさを返す</summary>
	public Bounds GetBounds
	{
		get{ return m_currentBounds; }
	}

	/// <summary>スクロールプールのビューポートの大きさを返す</summary>
	public Bounds GetCameraRange
	{
		get{ return m_cameraRange; }
	}

	/// <summary>ビューに映っている範囲の右端座標</summary>
	public float Camera_R
	{
		get
		{
			// The view rectangle is centered on this transform, so each edge is position ± half of
			// m_cameraRange's size; with x = 0 and width 4, Camera_L is -2 and Camera_R is 2.
			Vector3 pos = transform.position;
			return pos.x + m_cameraRange.size.x / 2;
		}
	}

	/// <summary>ビューに映っている範囲の左端座標</summary>
	public float Camera_L
	{
		get
		{ 
			Vector3 pos = transform.position;
			return pos.x - m_cameraRange.size.x / 2;
		}
	}

	/// <summary>ビューに映っている範囲の上端座標</summary>
	public float Camera_T
	{
		get
		{ 
			Vector3 pos = transform.position;
			return pos.y + m_cameraRange.size.y / 2;
		}
	}

	/// <summary>ビューに映っている範囲の下端座標</summary>
	public float Camera_B
	{
		get
		{ 
			Vector3 pos = transform.position;
			return pos.y - m_cameraRange.size.y / 2;
		}
	}

	public bool IsReverse { get; set; }

	public bool IsSideScroll
	{
		// True when the draggable camera moves along x; the bounds, centering and pool-sizing code
		// all branch on it.
		get{ return m_draggableCamera.scale.x > 0; }
	}

	#endregion Property

	#region Camera

	protected void setViewBounds() {

		// Reuses an existing UIViewport or adds one, then points it at the camera that renders the
		// anchors' layer and at the two anchor transforms before Init.
		UIViewport view = GetComponent<UIViewport>();
		
		if (view == null) {

			view = gameObject.AddComponent<UIViewport>();
		}

		view.sourceCamera = NGUITools.FindCameraForLayer(m_topLeft.gameObject.layer);
		view.topLeft = m_topLeft.transform;
		view.bottomRight = m_bottomRight.transform;
		view.Init();

		return;
		
	}

	protected void setupCameraRange() {

		Bounds bounds = new Bounds();

		Vector3 scale = m_panelWidget.transform.lossyScale;

		// Anchor pixel offsets shrink or grow the panel widget's size. With a 400×600 widget,
		// offsets (10,-10) and (-10,10) and lossy scale 0.01: width = -20, so halfX = (400 - 20) *
		// 0.01 / 2 = 1.9.
		float width = m_bottomRight.pixelOffset.x - m_topLeft.pixelOffset.x;
		float height = m_topLeft.pixelOffset.y - m_bottomRight.pixelOffset.y;

		float halfX = (m_panelWidget.localSize.x + width) * scale.x / 2;
		float halfY = (m_panelWidget.localSize.y + height) * scale.y / 2;

        // The rectangle is centered on the current position, but later code here reads only its
        // size and pairs it with the live transform position.
        float max_x = transform.position.x + halfX;
        float max_y = transform.position.y + halfY;
        float min_x = transform.position.x - halfX;
        float min_y = transform.position.y - halfY;

		// Setting max and then min on a default Bounds ends with exactly these corners; z stays 0
		// because each Vector2 converts with z = 0.
		bounds.max = new Vector2(max_x, max_y);
		bounds.min = new Vector2(min_x, min_y);

		m_cameraRange = bounds;

		m_isCameraRangeSet = true;

		if (setCameraRangeCalBack != null) {

			// In recycle mode this is where deferred item creation runs.
			setCameraRangeCalBack();
		}

	}

	/// <summary>スクロールを操作した後　一番近くにポジションを移動する度にページを取得</summary>
	protected virtual void setCameraPosition(bool normal = true, int pageNum = 1) {

		// normal picks the start of the list (or pageNum), false jumps to the end; pageNum is
		// 1-based and is read only when centering a side scroll.
		if (m_isCentering) {

			setCameraPosition_centering(normal, pageNum);
		}
		else {

			setCameraPosition_normal(normal, pageNum);

		}
	}

	private void setCameraPosition_centering(bool normal, int pageNum) {

		float x = 0;
		float y = 0;

		if (IsSideScroll) {
			
			if (normal) {
				
				// pageNum - 1 turns the 1-based page into a list index, so pageNum must be between
				// 1 and m_itemList.Count.
				x = m_itemList[pageNum - 1].transform.position.x; 
			}
			else {
				
				x = m_itemList[m_itemList.Count - 1].transform.position.x;

			}

			y = gameObject.transform.position.y;
		}
		else {
			
			if (normal) {
				
				// Vertical centering snaps to the highest or lowest item position recorded by
				// setItemInOrder instead of indexing m_itemList.
				y = m_initPos.y;
			}
			else {
				
				y = m_endPos.y;

			}

			x = gameObject.transform.position.x;

		}

		transform.position = new Vector3(x, y);
	}

	private void setCameraPosition_normal(bool normal, int pageNum) {

		float x = 0;
		float y = 0;

		if (IsSideScroll) {
			
			float halfX = Mathf.Abs(m_cameraRange.size.x) / 2;
			
			if (normal) {
				
				// Puts the camera's left edge on the first item's left edge: that edge plus half
				// the view width.
				x = getChildPos(0, Dir.left) + m_cameraRange.extents.x; 
			}
			else {
				
				// Puts the camera's right edge on the content's right edge.
				x = m_currentBounds.max.x - halfX;
				
			}
			
			y = gameObject.transform.position.y;
		}
		else {
			
			float halfY = Mathf.Abs(m_cameraRange.size.y) / 2;

			if (normal) {
				
				if (m_testPageNum == null) {

					// Camera top aligned with content top.
					y = m_currentBounds.max.y - halfY;
				}
				else {

					// Without a basis item there is no grid layout to restore from, so the camera
					// stays where it is.
					if (m_basisItem == null) { return; }

					y = getRestoration(m_testPageNum.Value);
				}

			}
			else {
				
				// Camera bottom aligned with content bottom.
				y = m_currentBounds.min.y + halfY; 
			}

			x = gameObject.transform.position.x;

		}

		transform.position = new Vector3(x, y);
	}

	private float getRestoration(int pageNum) {

		// Returns the camera center y that puts the top of item pageNum at the top of the view,
		// unless that would scroll past the content bottom.
		float item_h = m_cameraRange.size.y;
		float halfHeight = Mathf.Abs(item_h) / 2;

		float item_top = getItemBoundsVertucal(pageNum).max.y;

		// The item lies within one view height of the bottom: with content bottom -10, view height
		// 4 and item top -8, -8 < -6, so the camera is bottom-aligned at -10 + 2 = -8.
		if (item_top < m_currentBounds.min.y + Mathf.Abs(m_cameraRange.size.y)) {

			float item_bottom = getItemBoundsVertucal(0).max.y;

			// If item 0 is that low as well, the content is shorter than the view, so the camera
			// is top-aligned to item 0, shifted by the collider padding.
			if (item_bottom < m_currentBounds.min.y + Mathf.Abs(m_cameraRange.size.y)) {

				return getItemBoundsVertucal(0).max.y - halfHeight + m_offSet_y;
			}

			return m_currentBounds.min.y + halfHeight;
		}
		
		float offSet_y = 0;

		// Only item 0 gets the padding, because GetAllBounds raised the content's top edge by
		// m_offSet_y above the first row.
		if (pageNum == 0) {

			offSet_y = m_offSet_y;
		}

		// For example, an item top of 0 with view height 4 and pageNum not 0 gives camera y = 0 -
		// 2 = -2.
		return getItemBoundsVertucal(pageNum).max.y - halfHeight + offSet_y;

	}
		
	#endregion Camera

	#region ItemList

	protected virtual void setItemList() {

		setItemListMain(null);

	}

	protected void setItemListMain(Action <UIScrollViewItem> del) {

		// Rebuilds m_itemList from m_linkItem's children in hierarchy order; with no children it
		// returns early and the previous list stays.
		int nums = m_linkItem.transform.childCount;
		
		if (nums == 0) {
			
			return;
		}
		
		List<UIScrollViewItem> scrollList = new List<UIScrollViewItem> ();
		
		for (int i = 0; i < nums; i++) {
			
			GameObject go = m_linkItem.transform.GetChild(i).gameObject;
			UIScrollViewItem scrollItem = go.GetComponent<UIScrollViewItem> ();

			// Children without UIScrollViewItem are skipped but still count toward the child index
			// that becomes Index.
			if (scrollItem == null) { continue; }

			// Drag wiring and loop animation are applied even to Hide items; only visible items
			// are ordered, listed and passed to del.
			setUpItem(scrollItem);
			setUpLoopAnimation(scrollItem);

			if (scrollItem && !scrollItem.Hide) {

				setItemInOrder(scrollItem, i);
				
				scrollList.Add(scrollItem);

				if (del != null) {

					del(scrollItem);
				}
			}
		}

		m_itemList = scrollList;

	}

	protected float getChildPos(int index, Dir direction) {
		
		// Edge of item index in the given direction, from its transform position and UIWidget
		// worldSize; the math treats the position as the widget's center.
		UIScrollViewItem childItem = m_itemList[index];
		Vector3 v = childItem.transform.position;
		Vector2 size = childItem.GetComponent<UIWidget>().worldSize;
		
		float pos = 0;
		
		switch (direction) {
		case Dir.left:

			pos = v.x - size.x / 2;
			break;

		case Dir.right:

			pos = v.x + size.x / 2;
			break;

		case Dir.top:

			pos = v.y + size.y / 2;
			break;

		case Dir.bottom:

			pos = v.y - size.y / 2;
			break;
			
		}
		
		return pos;
		
	}

	private void setUpItem(UIScrollViewItem item) {

		// Items flagged IsDragCameraCheck are skipped entirely, so their dragCamera must already
		// be set, because setItemInOrder dereferences it.
		if (item.IsDragCameraCheck) {

			return;
		}

		// Every BoxCollider in the item's hierarchy, inactive ones included, gets a UIDragCamera
		// bound to this scroll view, so dragging on any part of the item moves the camera; the
		// first one becomes item.dragCamera.
		item.gameObject.SetComponentsInChildren<BoxCollider>(true, (BoxCollider colli) => {
			
			UIDragCamera drag = colli.gameObject.GetComponent<UIDragCamera> ();
			
			if (drag == null) {
				
				drag = colli.gameObject.AddComponent<UIDragCamera> ();
			}
			
			drag.draggableCamera = m_draggableCamera;
			
			if (item.dragCamera == null) {
				
				item.dragCamera = drag;
			}
			
			// UIScrollViewItemChild maps a pressed collider back to its item; outCamera and
			// pressOffCheck expect it on every collider.
			if (colli.gameObject.GetComponent<UIScrollViewItemChild> () == null) {
				
				UIScrollViewItemChild child = colli.gameObject.AddComponent<UIScrollViewItemChild> ();
				child.parentItem = item;
			}

			return true;
		});


	}

	private void setUpLoopAnimation(UIScrollViewItem item) {

		// Gets or adds LoopAnimationItem and registers it with m_animationManager each time the
		// list is rebuilt.
		LoopAnimationItem loop = item.gameObject.GetComponent<LoopAnimationItem> ();

		if (loop == null) {

			loop = item.gameObject.AddComponent<LoopAnimationItem> ();
		}

		loop.Init (m_animationManager);

	}

	private void setItemInOrder(UIScrollViewItem item, int index) {
		
		Vector3 pos = item.transform.position;
		
		if (m_once) {
			
			m_once = false;

			m_initPos = pos;
			m_endPos = pos;
		}
		else {
			
			// Side scroll keeps the smallest x in m_initPos and the largest in m_endPos; vertical
			// keeps the highest y in m_initPos and the lowest in m_endPos, matching the first and
			// last pages.
			if (IsSideScroll) {
					
				if (pos.x < m_initPos.x) {

					m_initPos = pos;
				}

				if (pos.x > m_endPos.x) {
					
					m_endPos = pos; 
				}
			}
			else {
				
				if (pos.y > m_initPos.y) {
					
					m_initPos = pos; 
				}					
				
				if (pos.y < m_endPos.y) {
					
					m_endPos = pos; 
				}
			}
			
		}

		item.dragCamera.draggableCamera = m_draggableCamera;
		// Index is 1-based and counts every earlier child, so skipped or hidden siblings leave
		// gaps: if child A is hidden and B comes next, B gets Index 2.
		item.Index = index + 1;

		if (item.attachIndexCallBack != null) {

			item.attachIndexCallBack(item.Index);

		}
		
	}
		
	#endregion ItemList

	#region CheckInCamera

	protected virtual void setupCheckInCamera() {
		
		// Both dragging and each spring step re-run the visibility check; because these are +=
		// subscriptions, a second call would make the check run twice per update.
		m_draggableCamera.springUpadateCallBack += checkInCamera;
		m_draggableCamera.dragCameraCallBack += checkInCamera;

		if (m_basisItem == null) {

			// Default mode watches for items coming back into view to cancel a pending hide;
			// recycle mode does the same through checkReserveRecycle, assigned rather than added.
			insideCallBack += checkReserve;

		}
		else {

			insideCallBackRecycle = checkReserveRecycle;
		}

	}

	protected void checkReserve(GameObject go) {

		// Called for every visible item on each pass; only the item held in m_hideReservation
		// cancels the deferred hide, since it is visible again.
		if (m_hideReservation != null) {
			
			UIScrollViewItem item = go.GetComponent<UIScrollViewItem> ();
			
			if (item == m_hideReservation) {
				
				destroyReserve ();
			}
		}
	}

	protected void destroyReserve() {
		
		// Clearing m_proc.Func drops whichever pending check was parked.
		m_hideReservation = null;
		
		m_proc.Func = null;
	}

	protected void setActiveTrue(GameObject go) {
		
		// Visibility is toggled only when m_dontShowOutsideObj is set; otherwise out-of-view items
		// stay active and only callbacks report the change.
		if (m_dontShowOutsideObj) {

			go.SetActive (true);
		}
	}

	protected void setActiveFalse(GameObject go) {
		
		if (m_dontShowOutsideObj) {

			go.SetActive (false);
		}
	}

	///<summary>各position計算　アイテムがビューの範囲内外なら表示/非表示</summary>
	protected void checkInCamera() {

		if (m_basisItem == null) {

			checkInCameraDefault ();
		}
		else {

			checkInCameraRecycle ();

		}

	}

	protected void checkInCameraDefault() {
		
		if (m_itemList == null) { return; }
		
		int count = m_itemList.Count;
		
		// IsInside is not touched until every item has been classified, and then the queued
		// transitions are applied.
		m_inCount = 0;
		m_outCount = 0;
		
		for (int i = 0; i < count; i++) {
			
			UIScrollViewItem item = m_itemList [i];
			
			// Visibility uses the box collider of item.dragCamera rather than the widget: its
			// center and size are scaled by the item's lossyScale and offset from the item's
			// position.
			BoxCollider colli = item.dragCamera.gameObject.GetComponent<BoxCollider>();
			Vector3 center = colli.center;
			Vector3 size = colli.size;
			Vector3 scale = item.transform.lossyScale;

			float item_x = item.transform.position.x + center.x * scale.x;
			float half_x = size.x * scale.x / 2;
			
			float item_y = item.transform.position.y + center.y * scale.y;
			float half_y = size.y * scale.y / 2;
			
			float right = item_x + half_x;
			float left = item_x - half_x;
			
			float top = item_y + half_y;
			float bottom = item_y - half_y;
			
			// Inclusive overlap test, so touching the view edge counts as inside: with Camera_L at
			// -2, an item whose right edge is -2 passes.
			if (Camera_L <= right && left <= Camera_R && Camera_B <= top && bottom <= Camera_T) {
				
				inCamera (item);
			} else {
				
				outCamera (item);
			}
		}
		
		// Leaving items are reported before entering ones.
		playOutsideCallBack();
		playInsideCallBack();

	}

	private void inCamera(UIScrollViewItem item) {
	
		setActiveTrue (item.gameObject);

		// Only a change from outside queues the item, while insideCallBack below fires for every
		// visible item on every pass.
		if (item.IsInside == false && m_isCameraStart) {
						
			m_inCallBackArray[m_inCount++] = item;
		}

		if (insideCallBack != null) {

			insideCallBack (item.gameObject);
		}

	}

	private void outCamera(UIScrollViewItem item) {

		if (item.IsInside && m_isCameraStart) {

			m_outSides[m_outCount++] = item;
		}

		if (outsideCallBack != null) {

			outsideCallBack (item.gameObject);
		}

		// If the user is pressing a collider of this item, it is not hidden now: it is remembered
		// in m_hideReservation and pressOffCheck is parked in m_proc.
		UIDragCamera pressingDragCamera = m_draggableCamera.PressingDragCamera;

		if (pressingDragCamera != null && item == pressingDragCamera.GetComponent<UIScrollViewItemChild>().parentItem) {

			m_hideReservation = item;

			m_proc.Func = pressOffCheck;

		} else {

			setActiveFalse (item.gameObject);
			
		}

	}
	
	private void playOutsideCallBack() {
		
		for (int i = 0; i < m_outCount; i++) {

			UIScrollViewItem item = m_outSides[i];

            if (item.outsideItemCallBack != null) {

                item.outsideItemCallBack(item.Index);
            }

            // IsInside flips after the item's callback, so the callback still sees the previous
            // state.
            item.IsInside = false;

		}
	}

	private void playInsideCallBack() {
		
		for (int i = 0; i < m_inCount; i++) {
			
			UIScrollViewItem item = m_inCallBackArray[i];

			if (item.insideItemCallBack != null) {

                item.insideItemCallBack(item.Index);
			}

            item.IsInside = true;

		}
	}

	protected void pressOffCheck() {

		// Hides the reserved item once nothing is pressed or the press is on another item; until
		// then it stays as it is.
		if (m_draggableCamera.PressingDragCamera == null || m_draggableCamera.PressingDragCamera.gameObject.GetComponent<UIScrollViewItemChild>().parentItem != m_hideReservation) {

			setActiveFalse (m_hideReservation.gameObject);
			
			destroyReserve ();

		}

	}

	#endregion CheckInCamera

	#region Recenter

	///<summary>センタリングの有効グローバル変数とコールバック</summary>
	protected void setupCentering() {

		// endPressCallBack reports press changes; the two-argument centeringPosition acts only on
		// release.
		m_draggableCamera.endPressCallBack += centeringPosition;

	}

	protected virtual void centeringPosition(GameObject obj, bool isOnPress) {
		
		if (isOnPress == false) {
			
			centeringPosition ();
		}
	}

	///<summary>ドラッグの離した際に対象のオブジェクトの移動先を決める</summary>
	protected virtual void centeringPosition () {

		centeringPositionMain (null);

	}

	protected virtual void centeringPositionMain(Action springUpdateDel) {

		if (m_itemList == null) {return;}

		// m_itemList must hold at least one item here, since the chosen item is dereferenced
		// without a check.
		UIScrollViewItem item = nearCameraItem ();

		// Only the scroll axis takes the item's position; the other axis keeps m_linkItem's
		// current coordinate.
		Vector3 dragCameraPos = m_linkItem.transform.position; 
		Vector3 finPos;
		float pos;
		
		if (IsSideScroll) {
			
			pos = item.transform.position.x;
			
			finPos = new Vector3(pos, dragCameraPos.y);
		}
		else {
			
			pos = item.transform.position.y;
			
			finPos = new Vector3(dragCameraPos.x, pos);
		}

		// Runs on every spring step so that items entering or leaving during the animation are
		// reported, then calls springUpdateDel if one was given.
		SpringPosition.OnFinished onFixedUpdateCallBack = () => {

			onCentering();

			if (springUpdateDel != null) {

				springUpdateDel();
			}

		};

		SpringPosition.OnFinished onFinshedCallBack = () => {

			onCentering();

			if (endSpringCallBack != null) {
				endSpringCallBack(item.Index);
			}
		};
			

		// Spring strength 15; the finished callback re-checks visibility and passes the target's
		// 1-based Index to endSpringCallBack.
		m_draggableCamera.BeginSpring (finPos, 15f, onFixedUpdateCallBack, onFinshedCallBack);

		// m_pageNum changes as soon as the spring starts, not when it finishes.
		m_pageNum = item.Index;
		
	}

	protected void onCentering() {

		checkInCamera ();

	}

	protected virtual UIScrollViewItem nearCameraItem(bool isAll = false) {
		
		if (m_itemList == null || m_itemList.Count == 0) {
			
			return null;
		}
		
		
		int count = m_itemList.Count;
		
		// When the camera has moved wholly past the content, the nearer end of the list is
		// returned without measuring distances.
		switch (isOutOfBounds()) {
			
		case Dir.left:
			
			return m_itemList [0];
			
		case Dir.right:
			
			return m_itemList [count - 1];
			
		case Dir.top:
			
			return m_itemList [0];
			
		case Dir.bottom:
			
			return m_itemList [count - 1];
		}
		
		
		float distance = 0;
		bool first = true;
		UIScrollViewItem item = null;

		// Otherwise picks the item closest to this transform along the scroll axis, counting only
		// active items unless isAll is set; ties keep the earlier item, and no candidate yields
		// null.
		Vector3 pos = this.transform.position;
		
		for (int i = 0; i < count; i++) {
			
			bool isActive = m_itemList[i].gameObject.activeInHierarchy;
			
			if (isActive || isAll) {
				
				Vector3 p = m_itemList[i].transform.position;
				
				if (first) {

					first = false;
					item = m_itemList[i];
					
					if (IsSideScroll) {

						distance = Mathf.Abs(pos.x - p.x);
					} 
					else {
						
						distance = Mathf.Abs(pos.y - p.y);
					}
				} 
				else {

					float checkD;
					
					if (IsSideScroll) {
						
						checkD = Mathf.Abs(pos.x - p.x);
					} 
					else {
						
						checkD = Mathf.Abs(pos.y - p.y);
					}
					
					if (checkD < distance) {
						
						distance = checkD;
						item = m_itemList[i];
					}
				}
			}
		}

		return item;
	}

	protected virtual Dir isOutOfBounds() {
		
		if (IsSideScroll) {
			
			// Comparisons include equality, so a camera edge exactly on the content edge already
			// counts as out. Vertically, a camera top at or below the content bottom gives bottom,
			// and a camera bottom at or above the content top gives top.
			if (Camera_L >= m_currentBounds.max.x) {
				
				return Dir.right;
			}
			
			if (Camera_R <= m_currentBounds.min.x) {
				
				return Dir.left;
			}
		} 
		else {
			
			if (Camera_T <= m_currentBounds.min.y) {
				
				return Dir.bottom;
			}
			
			if (Camera_B >= m_currentBounds.max.y) {
				
				return Dir.top;
			}
		}
		
		return Dir.inside;
	}

	protected void touchCamera() {

		// With centering on, it springs to the nearest item; otherwise the draggable camera is
		// only constrained back within its bounds.
		if (m_isCentering) {

			centeringPosition ();

		}
		else {
			
			m_draggableCamera.ConstrainToBounds (false);
		}

	}
		
	#endregion Recenter

    #region RecycleScrollView

    public bool IsRecycle
    {

        get {

            return m_ieRecycle; 

        }
    }

    public void OnStart(string path, int itemNum, string tagName, Action<int, GameObject> insideCallBack, Action<int, GameObject> outsideCallBack = null) {

        // Path variant: the basis item is created from m_itemPath later, and its size is read from
        // that instance.
        m_itemPath = path;

        onStart(itemNum, tagName, insideCallBack, outsideCallBack);

    }

    public void OnStart(GameObject prefab, int itemNum, string tagName, Action<int, GameObject> insideCallBack, Action<int, GameObject> outsideCallBack = null) {
        // Prefab variant: the prefab's x/y localScale becomes the size that show restores, and the
        // prefab object itself is reparented and becomes the first pooled item.
        Vector3 sca = prefab.transform.localScale;
        Vector2 size = new Vector2(sca.x, sca.y);

        m_basisItem = prefab;

        onStart(itemNum, tagName, insideCallBack, outsideCallBack, size);
    }

    public void OnStartAsync(string path, int itemNum, string tagName, Action<int, GameObject> insideCallBack, Action<int, GameObject> outsideCallBack, Action onStarted) {

        m_itemPath = path;

        onStartAsync(itemNum, tagName, insideCallBack, outsideCallBack, onStarted);

    }

    public void OnStartAsync(GameObject prefab, int itemNum, string tagName, Action<int, GameObject> insideCallBack, Action<int, GameObject> outsideCallBack, Action onStarted, Vector2 prefabSize) {

        m_basisItem = prefab;

        // Uses prefabSize instead of the prefab's localScale as the shown scale.
        onStartAsync(itemNum, tagName, insideCallBack, outsideCallBack, onStarted, prefabSize);
    }

    public void OnStartAsync(GameObject prefab, int itemNum, string tagName, Action<int, GameObject> insideCallBack, Action<int, GameObject> outsideCallBack, Action onStarted) {

        Vector3 sca = prefab.transform.localScale;
        Vector2 size = new Vector2(sca.x, sca.y);

        m_basisItem = prefab;

        onStartAsync(itemNum, tagName, insideCallBack, outsideCallBack, onStarted, size);
    }

    public void OnFilter(int createNum, bool refreshPos) {

        // Releases every shown pooled object after telling the caller through
        // OutsideCallBackRecycle; a scale of at least 0.5 marks a shown object, since hide sets it
        // to 0.
        int size = m_linkItem.transform.childCount;

        for (int i = 0; i < size; i++) {
		
			Transform t = m_linkItem.transform.GetChild (i);
		
			float s = t.localScale.x;
		
			if (s >= 0.5) {
			
				UIScrollViewItem sItem = t.GetComponent<UIScrollViewItem> ();
				
				if (OutsideCallBackRecycle != null) {
					OutsideCallBackRecycle (sItem.VirtualItem.index, sItem.VirtualItem.uiScrollViewItem.gameObject);
				}
				
				hide (sItem.VirtualItem.uiScrollViewItem.gameObject);
			}
		
		}

        // createNum becomes the new virtual list length, not the pool size; the pool built by
        // calcViewNum is kept.
        m_itemNum = createNum;

        // Virtual items are discarded, so the next check binds objects afresh.
        createVirtualData();

        // With refreshPos false, m_stayingCamera is true for the length of Refresh and false again
        // afterwards.
        if (refreshPos) {

            Refresh();
        }
        else {
            m_stayingCamera = true;

            Refresh();

            m_stayingCamera = false;
        }

    }

    public void OnSetPos(int pageNum) {

        // Only stored here; it takes effect at the next vertical, non-centering setCameraPosition
        // with normal set to true.
        m_testPageNum = pageNum;

    }
		
    public void OnRefresh() {

		int cameraItemNum = m_insideItemDict.Count;

		// Replays callbacks for the items now in view without moving any object: first
		// OutsideCallBackRecycle for all of them, then InsideCallBackRecycle for all, so the
		// caller can clear and rewrite their content.
		var etr = m_insideItemDict.GetEnumerator ();

		while (etr.MoveNext()) {

			VirtualItem item = etr.Current.Value;
			
			if (item != null && OutsideCallBackRecycle != null) {
				
				OutsideCallBackRecycle (item.index, item.uiScrollViewItem.gameObject);
			}
		}

		etr = m_insideItemDict.GetEnumerator ();

		while (etr.MoveNext()) {
						
			VirtualItem item = etr.Current.Value;
			
			if (item != null && InsideCallBackRecycle != null) {

				InsideCallBackRecycle (item.index, item.uiScrollViewItem.gameObject);
			}
		}

	}

    private void onStart(int itemNum, string tagName, Action<int, GameObject> insideCallBack, Action<int, GameObject> outsideCallBack, Vector2? prefabSize = null) {
		
		// Null for path-based starts; createRecycleItem fills it from the first instance.
		m_itemSize = prefabSize;

		m_ieRecycle = true;
		
		// show positions pooled objects itself, while m_grid is still read for cell size and
		// maxPerLine.
		disableGrid ();
		
		insideCallBackRecycle = checkReserveRecycle;
		
		InsideCallBackRecycle = insideCallBack;
		OutsideCallBackRecycle = outsideCallBack;

		m_itemNum = itemNum;
        m_tagName = tagName;
		
		// If setupCameraRange has not run yet, creation waits for its callback; this assignment
		// replaces any other setCameraRangeCalBack subscriber.
		if (m_isCameraRangeSet) {
			
			createItem ();
		} 
		else {
			
			setCameraRangeCalBack = createItem;
		}

	}

    /// <summary>Tableは整列にdisableにしないと挙動がおかしい</summary>
    private void disableGrid() {

        if (m_table != null) {

            m_table.enabled = false;
        }

        if (m_grid != null) {

            m_grid.enabled = false;
        }
    }

    private void onStartAsync(int itemNum, string tagName, Action<int, GameObject> insideCallBack, Action<int, GameObject> outsideCallBack, Action onStarted, Vector2? prefabSize = null) {

		m_itemSize = prefabSize;

		m_ieRecycle = true;

		disableGrid ();

		insideCallBackRecycle = checkReserveRecycle;

		InsideCallBackRecycle = insideCallBack;
		OutsideCallBackRecycle = outsideCallBack;
		// Runs at the end of afterCreateItem, once the pool, the virtual data and the first
		// Refresh exist.
		this.onStarted = onStarted;

		m_itemNum = itemNum;
        m_tagName = tagName;

		if (m_isCameraRangeSet) {

			createItemAsync ();
		} 
		else {

			setCameraRangeCalBack = createItemAsync;
		}
	}

    private void createItem() {

        // Pool size depends on m_cameraRange and the grid, so this must follow setupCameraRange.
        calcViewNum();

        createRecycleItem();

    }

    private void createItemAsync() {

        calcViewNum();

        StartCoroutine(createRecycleItemAsync());

    }
		
	private void afterCreateItem() {

		// Order: virtual data first, then the draggable camera's Recycle with this view, then
		// Refresh, then the caller's onStarted.
		createVirtualData ();

		m_draggableCamera.Recycle (this);

		Refresh ();

		if (onStarted != null) {

			onStarted ();
		}

	}
		
	private void calcViewNum() {

		int lineNum = 0;
		float item_size = 0;
		float side_size = 0;

		Vector3 scale = m_linkItem.transform.lossyScale;

		float itemH = m_grid.cellHeight * scale.y;

		m_itemHeight = itemH;
		m_itemWidth = m_grid.cellWidth * scale.x;

		// maxPerLine 0 means a single line; otherwise it is the number of items per line.
		if (m_grid.maxPerLine == 0) {
			
			lineNum = 1;

		} else {

			lineNum = m_grid.maxPerLine;
		}

		if (!IsSideScroll) {

			item_size = m_grid.cellHeight * scale.y;
			side_size = m_cameraRange.size.y;
		} 
		else {
			
			item_size = m_grid.cellWidth * scale.x;
			side_size = m_cameraRange.size.x;
		}

        // One line per visible cell rounded up, two spare lines, and one extra object. Example:
        // cell height 100 at scale 0.01 gives 1; view height 4.5 gives ceil(4.5) = 5, plus 2 makes
        // 7 lines; with maxPerLine 3 that is 3 × 7 + 1 = 22 pooled objects.
        m_createNum = lineNum * ((int)Math.Ceiling(side_size / item_size) + 2) + 1;

	}

    private IEnumerator createRecycleItemAsync() {

		// The basis object counts as one pool member, so the loop below creates m_createNum - 1
		// clones.
		if (m_basisItem == null) {
			
			m_basisItem = AppUIManager.CreateInstance(m_itemPath, m_linkItem, m_tagName);
			Vector3 sca = m_basisItem.transform.localScale;
			m_itemSize = new Vector2(sca.x, sca.y);
			
			setupItem(m_basisItem);
			
		}  
		else {

            // Only the async path reactivates a supplied prefab before reparenting it.
            m_basisItem.SetActive(true);

			m_basisItem.transform.parent = m_linkItem.transform;

			setupItem(m_basisItem);
		}

        AppLoading.On();

        for (int i = 0; i < m_createNum - 1; i ++) {

			GameObject go = AppUIManager.CreateInstance(m_basisItem, m_linkItem, m_tagName);

			setupItem(go);

            // Yields after clones 0, 10, 20 and so on, spreading creation over frames while
            // AppLoading is on.
            if (i % WaitNum == 0) {

                yield return null;
            }
		}

        AppLoading.Off();

        afterCreateItem();

    }

	private void createRecycleItem() {
		
		if (m_basisItem == null) {
			
			m_basisItem = AppUIManager.CreateInstance(m_itemPath, m_linkItem, m_tagName);
			Vector3 sca = m_basisItem.transform.localScale;
			m_itemSize = new Vector2(sca.x, sca.y);

			setupItem(m_basisItem);

		}  
		else {
			
			m_basisItem.transform.parent = m_linkItem.transform;

			setupItem(m_basisItem);
		}
		
		// Same as the async version, but in one frame and without AppLoading.
		for (int i = 0; i < m_createNum - 1; i ++) {
			
			GameObject go = AppUIManager.CreateInstance(m_basisItem, m_linkItem, m_tagName);

			setupItem(go);
		}

		afterCreateItem();

	}

	private void createVirtualData() {

		m_virtualItemArray = null;
		// All slots start null and the in-view dictionary is emptied; objects already shown are
		// not released here, so OnFilter hides them before calling it.
		m_virtualItemArray = new VirtualItem[m_itemNum];
		m_insideItemDict.Clear();
	}

	private void setupItem(GameObject go) {
		
		// Puts the whole hierarchy on the MainScrollView layer, wires drag colliders as setUpItem
		// does, and finally hides the object, which places it in m_cacheList.
		go.SetLayerChildren (LayerMask.NameToLayer("MainScrollView"), true);

		UIScrollViewItem item = go.GetComponent<UIScrollViewItem> ();

        item.gameObject.SetComponentsInChildren<BoxCollider>(true, (BoxCollider colli) => {
            
			UIDragCamera drag = colli.gameObject.GetComponent<UIDragCamera>();
            
			if (drag == null) {
                
				drag = colli.gameObject.AddComponent<UIDragCamera>();
            }
            
			drag.draggableCamera = m_draggableCamera;
            
			if (item.dragCamera == null) {
                
				item.dragCamera = drag;
            }
            
			if (colli.gameObject.GetComponent<UIScrollViewItemChild>() == null) {
                
				UIScrollViewItemChild child = colli.gameObject.AddComponent<UIScrollViewItemChild>();
                child.parentItem = item;
            }

			// This runs inside the collider callback, so LoopAnimationItem.Init is called once per
			// BoxCollider, always on the item's root.
			LoopAnimationItem loop = item.gameObject.GetComponent<LoopAnimationItem> ();

			if (loop == null) {

				loop = item.gameObject.AddComponent<LoopAnimationItem> ();
			}

			loop.Init (m_animationManager);

            return true;
        });

        hide (go);
        
	}

	private Bounds getItemBounds(int index) {
		
		// Bounds come purely from grid math relative to m_linkItem's position, with item 0
		// centered there; real transforms are not consulted.
		if (!IsSideScroll) {
			
			return getItemBoundsVertucal(index);
		}

		return getItemBoundsHorizon(index);
	}

	private Bounds getItemBoundsVertucal(int index) {

		Bounds bound = new Bounds();
		
		// Single column: width from the basis widget, height from cellHeight. With m_linkItem at y
		// 0 and itemH 1, index 3 spans y -3.5 to -2.5.
		if (m_grid.maxPerLine == 0) {

			Vector3 scale = m_linkItem.transform.lossyScale;
			Vector3 pos = m_linkItem.transform.position;

			float itemH = m_grid.cellHeight * scale.y;
			
			float itemW = m_basisItem.GetComponent<UIWidget>().worldSize.x;

			float itemR = pos.x + itemW / 2;
			float itemL = pos.x - itemW / 2;

			float offset = index * itemH;

			float itemT = pos.y + itemH / 2 - offset;
			float itemB = pos.y - itemH / 2 - offset;
			
			bound.max = new Vector2(itemR, itemT);
			bound.min = new Vector2(itemL, itemB); 

		} 
		else {

			Vector3 scale = m_linkItem.transform.lossyScale;
			Vector3 pos = m_linkItem.transform.position;

			float itemH = m_grid.cellHeight * scale.y;
			float itemW = m_grid.cellWidth * scale.x;
			
			int line = 0;
			int seq = 0;
			
			int num = index + 1;
			
			if (num % m_grid.maxPerLine == 0) {
				
				line = num / m_grid.maxPerLine;
				seq = m_grid.maxPerLine;
				
			} else {
				
				line = num / m_grid.maxPerLine + 1;
				seq = num % m_grid.maxPerLine;

			}

			// Columns step right by itemW and rows step down by itemH from the item-0 cell.
			float offsetLine = (seq - 1) * itemW;

			float itemR = pos.x + itemW / 2 + offsetLine;
			float itemL = pos.x - itemW / 2 + offsetLine;
			
			float offsetSeq = (line - 1) * itemH;

			float itemT = pos.y + itemH / 2 - offsetSeq;
			float itemB = pos.y - itemH / 2 - offsetSeq;

			bound.max = new Vector2(itemR, itemT);
			bound.min = new Vector2(itemL, itemB); 
		}

		return bound;
		
	}

	private Bounds getItemBoundsHorizon(int index) {

		Bounds bound = new Bounds ();
		
		// Single row: the cross-axis extent (held in itemW) comes from the basis widget's
		// worldSize.y and the step along x (held in itemH) from cellWidth; item i is shifted right
		// by i steps.
		if (m_grid.maxPerLine == 0) {

			Vector3 scale = m_linkItem.transform.lossyScale;
			Vector3 pos = m_linkItem.transform.position;

			float itemW = m_basisItem.GetComponent<UIWidget> ().worldSize.y;
			
			float itemH = m_grid.cellWidth * scale.x;
			
			float itemT = pos.y + itemW / 2;
			float itemB = pos.y - itemW / 2;
			
			float offset = index * itemH;
			
			float itemR = pos.x + itemH / 2 + offset;
			float itemL = pos.x - itemH / 2 + offset;
			
			bound.max = new Vector2(itemR, itemT);
			bound.min = new Vector2(itemL, itemB);


		}
		
		return bound;
	}

	private Set getInsideSet() {

		// Estimates the inclusive index range that might overlap the view by mapping the camera's
		// distance from the content's start onto the item count; inCheck then tests each index in
		// it exactly.
		Set set = new Set ();

		Vector3 scale = m_linkItem.transform.lossyScale;

		UIWidget w = m_basisItem.GetComponent<UIWidget> ();

		double line = m_grid.maxPerLine == 0 ? 1 : m_grid.maxPerLine;

		if (IsSideScroll) {
			
			float maxX = 0;

			// The larger of the content size and the view size is used as the denominator.
			if (m_currentBounds.size.x < m_cameraRange.size.x) {

				maxX = m_cameraRange.size.x;
			}
			else {

				maxX = m_currentBounds.size.x;
			}
			
			float camera_w = m_cameraRange.size.x;

			// Side scroll widens the window by a full view width on each side of the camera
			// center.
			float nearLeft = Mathf.Abs(transform.position.x - m_currentBounds.min.x) - camera_w;
			
			float nearRight = Mathf.Abs(transform.position.x - m_currentBounds.min.x) + camera_w;
			
			set.first = (int)(nearLeft / maxX * m_itemNum);
			set.last = (int)(nearRight / maxX * m_itemNum);

			if (set.first < 0) {
				
				set.first = 0;
			}
			
			if (set.last > m_itemNum - 1) {
				
				set.last = m_itemNum - 1;
				
			}
			
		} else {

			float maxY = 0;

			if (m_currentBounds.size.y < m_cameraRange.size.y) {

				maxY = m_cameraRange.size.y;
			}
			else {

				maxY = m_currentBounds.size.y;
			}

			// Vertical scroll widens it by half the view height plus one cell. With content 20
			// high holding 20 items, view 4, cell 1 and the camera center 5 below the top:
			// camera_h = 3, first = (5 - 3) / 20 * 20 = 2, last = 8.
			float camera_h = m_cameraRange.size.y / 2 + m_grid.cellHeight * scale.y;

			float nearTop = Mathf.Abs(m_currentBounds.max.y - transform.position.y) - camera_h;
			
			float nearBottom = Mathf.Abs(m_currentBounds.max.y - transform.position.y) + camera_h;
			
			set.first = (int)(nearTop / maxY * m_itemNum);
			set.last = (int)(nearBottom / maxY * m_itemNum);

			set.first = (int)(Math.Floor(set.first / line) * line);
			set.last = (int)(Math.Ceiling(set.last / line) * line);
			
			// Clamping also covers negative values from the subtraction; with m_itemNum 0, last
			// becomes -1 and inCheck's loop does nothing.
			if (set.first < 0) {
				
				set.first = 0;
			}
			
			if (set.last > m_itemNum - 1) {
				
				set.last = m_itemNum - 1;
				
			}
		}

		return set;
	}

	public Bounds GetAllBounds() {
		
		Bounds bounds = new Bounds ();

		// Left edge from item 0, right and top edges from the last item of the first row (item 0
		// when maxPerLine is 0), bottom from the last item.
		Bounds firstItem = getItemBounds(0);
		Bounds lastItem = m_grid.maxPerLine == 0 ? getItemBounds(0) : getItemBounds(m_grid.maxPerLine - 1);
		Bounds endItem = getItemBounds(m_itemNum - 1);

		float right = lastItem.max.x;
		float top = lastItem.max.y;
		
		float left = firstItem.min.x;
		float bottom = endItem.min.y;

		Vector3 scale = m_linkItem.transform.lossyScale;

		UIWidget w = m_basisItem.GetComponent<UIWidget> ();
		BoxCollider colli = m_basisItem.GetComponent<BoxCollider> ();

		// Pads each side by half the difference between the basis item's collider and widget
		// sizes, scaled to world units; the vertical pad is kept in m_offSet_y for getRestoration.
		float offset = Math.Abs(colli.size.x - w.localSize.x) * scale.x / 2;
		m_offSet_y = Math.Abs(colli.size.y - w.localSize.y) * scale.y / 2;

		bounds.max = new Vector2 (right + offset, top + m_offSet_y);
		bounds.min = new Vector2 (left - offset, bottom - m_offSet_y);

		// Also stores the result in m_currentBounds, which isOutOfBounds, getInsideSet and camera
		// placement read.
		return m_currentBounds = bounds;
	}

    private void checkInCameraRecycle() {

        // Does nothing until createVirtualData has run.
        if (m_virtualItemArray != null) {

            // Both checks settle flags and the in-view dictionary before any object moves, and
            // outgoing objects then return to the pool before incoming ones draw from it.
            outCheck();
            inCheck();

            outSidesVirtual();// 移動する際に外に出ていくものから実体化を解除する　inとの兼ね合いで順番が逆になってはいけない
            inSidesVirtual();
        }
    }

    private void outCheck() {

        m_virOutCount = 0;

        // Scans the real pooled children rather than the virtual array, so every shown object is
        // checked wherever its index lies; a scale below 0.5 marks a free object.
        m_OutCallBackArray = new VirtualItem[m_createNum];

        int childCount = m_linkItem.transform.childCount;

        if (childCount != 0) {

            for (int i = 0; i < childCount; i++) {

                Transform t = m_linkItem.transform.GetChild(i);

                Vector3 localScale = t.localScale;
                bool isActive = (localScale.x >= 0.5);

                if (!isActive) {

                    continue;
                }
                
                VirtualItem item = t.GetComponent<UIScrollViewItem>().VirtualItem;
                
                // Overlap is judged on the index's grid bounds, not on the object's transform.
                Bounds ItemBound = getItemBounds(item.index);

                float right = ItemBound.max.x;
                float left = ItemBound.min.x;
                
                float top = ItemBound.max.y;
                float bottom = ItemBound.min.y;
                
                // Strict comparisons: an item exactly touching the view edge stays inside,
                // matching inCheck's inclusive test.
                if (Camera_L > right || left > Camera_R || Camera_B > top || bottom > Camera_T) {
                    
                    if (item.isInside) {

						if (m_insideItemDict.ContainsKey(item.index)) {

							m_insideItemDict.Remove(item.index);
						}
                            
                        item.isInside = false;
                        m_OutCallBackArray[m_virOutCount++] = item;
                    }
                }
            }
        }
    }

    private void inCheck() {

        m_virInCount = 0;

        Set set = getInsideSet();

        m_InCallBackArray = new VirtualItem[m_createNum];

        // Virtual items are created on first approach, and only indices in getInsideSet's range
        // are examined.
        for (int i = set.first; i <= set.last; i++) {
            
            if (m_virtualItemArray[i] == null) {

                m_virtualItemArray[i] = new VirtualItem();
                m_virtualItemArray[i].isInside = false;
                m_virtualItemArray[i].index = i;

            }

            VirtualItem virtualItem = m_virtualItemArray[i];

            Bounds ItemBound = getItemBounds(virtualItem.index);

            float right = ItemBound.max.x;
            float left = ItemBound.min.x;

            float top = ItemBound.max.y;
            float bottom = ItemBound.min.y;
				
            if (Camera_L <= right && left <= Camera_R && Camera_B <= top && bottom <= Camera_T) {

				// Only newly entering items are queued; those already inside are left alone.
				if (virtualItem.isInside == false) {

					if (!m_insideItemDict.ContainsKey(virtualItem.index)) {

						m_insideItemDict.Add(virtualItem.index, virtualItem);
					}

					virtualItem.isInside = true;
                    m_InCallBackArray[m_virInCount++] = virtualItem;
                }
            }
        }
    }

    private void inSidesVirtual() {

        if (m_virInCount == 0) { return; }

        for (int i = 0; i < m_virInCount; i++) {
            
            VirtualItem item = m_InCallBackArray[i];
            
            // show binds a pooled object before the caller's callback receives it; for the
            // reserved item show returns early and the object it still holds is used.
            show(item);
            
            if (InsideCallBackRecycle != null) {

                InsideCallBackRecycle(item.index, item.uiScrollViewItem.gameObject);
            }
            
            // Then the reservation is cancelled if this item was the one waiting to be hidden.
            if (insideCallBackRecycle != null) {
                
                insideCallBackRecycle(item);
            }
        }
    }

    private void show(VirtualItem vItem) {
        
        // The reserved item was never hidden, so it keeps its current object instead of drawing a
        // new one.
        if (vItem == m_hideReservationVirtual) {

            return;

        }
        
        Bounds ItemBound = getItemBounds(vItem.index);
        
        // Takes the front of the free pool, names it by index, restores its scale and centers it
        // on the index's grid cell; the link is set in both directions so hide can undo it.
        GameObject go = m_cacheList[0];
        
        go.name = vItem.index + String.Empty;

        go.transform.localScale = m_itemSize.Value;

        go.transform.position = ItemBound.center;

        vItem.uiScrollViewItem = go.GetComponent<UIScrollViewItem>();
        vItem.uiScrollViewItem.VirtualItem = vItem;

        m_cacheList.RemoveAt(0);
    }

    private void outSidesVirtual() {

        if (m_virOutCount == 0) { return; }

        for (int i = 0; i < m_virOutCount; i++) {

            VirtualItem item = m_OutCallBackArray[i];
            
            // The caller is told before the object is released or reserved, so it can still read
            // or clear it.
            if (OutsideCallBackRecycle != null) {

                OutsideCallBackRecycle(item.index, item.uiScrollViewItem.gameObject);
            }

            UIDragCamera pressingDragCamera = m_draggableCamera.PressingDragCamera;

            // A pressed item's object is kept visible and pressOffCheckRecycle is parked; any
            // earlier virtual reservation is replaced.
            if (pressingDragCamera != null && item.uiScrollViewItem == pressingDragCamera.GetComponent<UIScrollViewItemChild>().parentItem) {
                
                m_hideReservationVirtual = item;
                
                m_proc.Func = pressOffCheckRecycle;
            }
            else {
                
                hide(item.uiScrollViewItem.gameObject);
            }
        }
    }

    private void hide(GameObject go) {
        
        // Hiding is by zero scale, not SetActive, which is how outCheck and OnFilter recognize
        // free objects; show replaces the '[Hide]' name when it renames the object.
        go.name = "[Hide]" + go.name;
        
        go.transform.localScale = Vector3.zero;

        go.GetComponent<UIScrollViewItem>().IsInside = false;
        
        VirtualItem vItem = go.GetComponent<UIScrollViewItem>().VirtualItem;
        
        // Breaks the link in both directions, so the virtual item no longer points at a pooled
        // object.
        if (vItem != null) {

            vItem.uiScrollViewItem.VirtualItem = null;
            vItem.uiScrollViewItem = null;

        }
        
        m_cacheList.Add(go);
        
    }

    protected void checkReserveRecycle(VirtualItem virtualItem) {
				
        // Cancels a pending hide when the reserved virtual item comes back into view.
        if (m_hideReservationVirtual != null && virtualItem == m_hideReservationVirtual) {
            
            destroyReserveRecycle();
        }
    }

    protected void destroyReserveRecycle() {
        
        m_hideReservationVirtual = null;
        
        m_proc.Func = null;
    }

    protected void pressOffCheckRecycle() {
        
        // Hides the reserved object once the press ends or moves to another item, then clears the
        // reservation.
        if (m_draggableCamera.PressingDragCamera == null || m_draggableCamera.PressingDragCamera.gameObject.GetComponent<UIScrollViewItemChild>().parentItem != m_hideReservationVirtual.uiScrollViewItem) {

            hide(m_hideReservationVirtual.uiScrollViewItem.gameObject);
            destroyReserveRecycle();
        }
    }

    /// <summary>
    /// One record per data index: index is 0-based, isInside mirrors the last check, and
    /// uiScrollViewItem is the pooled object bound while the item is visible, or null.
    /// </summary>
    public class VirtualItem {
        
        public int index;
        public bool isInside;
        public UIScrollViewItem uiScrollViewItem = null;
    }
    
    /// <summary>
    /// Inclusive index range produced by getInsideSet.
    /// </summary>
    public class Set {
        
        public int first;
        public int last;
    }

    #endregion
}
