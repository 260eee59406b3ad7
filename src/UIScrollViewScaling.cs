/*
 * Drives a vertically scrolled list in which the item nearest the camera is shown enlarged and the
 * others are shrunk. Start hooks scaling and visibility checks onto the draggable camera. Refresh
 * then shrinks all items, recording each large collider size, places the camera on a page and
 * enlarges that page's item. While the camera is dragged or springing, scaling swaps the enlarged
 * item when a different one comes nearest, and it resizes the large sprite by its distance from
 * the camera. Centering and the optional arrow buttons spring the camera onto an item and keep
 * m_pageNum, a 1-based index into m_itemList, in step.
 */
using UnityEngine;
using System.Collections.Generic;
using System;


public class UIScrollViewScaling : UIScrollViewCameraBase {

	public Arrow ArrowMin {
		get {
			return this.m_arrowMin;
		}
	}

	public Arrow ArrowMax {
		get {
			return this.m_arrowMax;
		}
	}

	public delegate void VIdelegate( int index );
	public delegate void VIIdelegate( UIScrollViewItem smallItem, UIScrollViewItem largeItem );

	public event VIdelegate endSpringCallBack;
	public event VIIdelegate scalingCallBack;

	/// <summary>
	/// True only when both arrows have a sprite and a collider; initArrow and the checkArrow calls
	/// run only when this holds, so leaving any of the four unset turns the arrows off.
	/// </summary>
	protected bool isArrow{
		get{
			return (this.m_arrowMin.sprite != null && this.m_arrowMax.sprite != null && this.m_arrowMin.collision != null && this.m_arrowMax.collision != null);
		}
	}

	[Header("対応するスライドボタン")]
	[SerializeField]
	protected Arrow m_arrowMin;
	[SerializeField]
	protected Arrow m_arrowMax;

	/// <summary>
	/// Item currently enlarged; null makes the next scaling call take its initialisation path,
	/// which refresh relies on by clearing it.
	/// </summary>
	private UIScrollViewItem m_targetItem;
	/// <summary>
	/// Large collider size per item, filled in list order by setItemList and read by changeLarge at
	/// Index-1, so item indices must be 1-based and match list order.
	/// </summary>
	private List<Vector2> m_colLargeList = new List<Vector2>();
	private bool m_firstReposition = true;
	/// <summary>
	/// Guards the callback subscriptions so they are added once; when already set, Start only
	/// refreshes.
	/// </summary>
	private bool m_initDone = false;

	protected UIEventListener m_arrowMinEListener;
	protected UIEventListener m_arrowMaxEListener;

	public void Reposition(){
		if( this.m_grid != null ){
			this.m_grid.Reposition();
		}
		if( this.m_table != null ){
			this.m_table.Reposition();
		}
	}

	public void Centering(){
		if( this.gameObject.activeInHierarchy ){
			centeringPosition();
		}
	}

	public void EnabledDraggableCamera(){
		this.m_draggableCamera.IsMove = true;
	}

	public void DisabledDraggableCamera(){
		this.m_draggableCamera.IsMove = false;
	}

	/// <summary>
	/// Enabling makes the UICamera receive events on the layers the camera renders; disabling
	/// clears the mask to 0 so no events arrive and halts camera motion. Does nothing while the
	/// object is inactive.
	/// </summary>
	public void SetTouchEnable(bool isEnable){
		if (this.gameObject.activeSelf) {
			if (isEnable) {
				this.GetComponent<UICamera> ().eventReceiverMask = (LayerMask)this.GetComponent<Camera> ().cullingMask;
			} else {
				this.GetComponent<UICamera> ().eventReceiverMask = 0;
				this.m_draggableCamera.StopCamera ();
			}
		}
	}

	//scrollを更新する
	public override void Refresh(){
		this.refresh(this.m_pageNum);
	}

	public void Refresh(int pageNum){
		this.refresh(pageNum);
	}

	//アイテム追加削除後などのスクロールへの反映
	private void refresh(int pageNum = 1){
		// Stops any drag or spring before items are re-measured and the camera is repositioned.
		this.m_draggableCamera.StopCamera();

		this.setItemList();
		this.m_currentBounds = this.m_draggableCamera.GetSetBounds();
		this.setupCameraRange();
		// Clamps the page to the item count, e.g. asking for page 5 with 3 items gives page 3; the
		// page must be at least 1.
		this.m_pageNum = Mathf.Min(pageNum, this.m_itemList.Count);
		this.setCameraPosition(!this.IsReverse,this.m_pageNum);
		if( this.isArrow ){
			this.checkArrow();
		}
		if( this.m_dontShowOutsideObj ){
			this.checkInCamera();
		}
		// Clearing the target makes scaling(int) take its initialisation path, enlarging the
		// page's item and centering on it.
		this.m_targetItem = null;
		this.scaling(this.m_pageNum);
	}

	private void Awake(){
		if( this.m_animationManager == null ){
			this.m_animationManager = this.gameObject.AddComponent<LoopAnimationManager>() as LoopAnimationManager;
		}
		this.m_panelWidget = this.m_topLeft.transform.parent.GetComponent<UIWidget>();
		this.m_draggableCamera = this.GetComponent<UIDraggableCamera>();
		this.m_linkItem = this.m_draggableCamera.rootForBounds.gameObject;
		this.IsReverse = true;
	}

	//作成したスクロールを初期の位置に持っていく
	private void Start(){
		this.m_draggableCamera.rootForBounds.gameObject.SetLayerChildren(LayerMask.NameToLayer("MainScrollView"));
		this.setViewBounds();
		if( this.m_table != null ){
			this.m_table.hideInactive = false;
		}
		if( this.m_grid != null ){
			this.m_grid.hideInactive = false;
		}
		if( this.m_initDone ){ //2回目以降の初期化処理
			this.Refresh();
			return;
		}
		this.m_initDone = true;
		// Each drag step rechecks visibility, then runs scaling, which enlarges whichever item is
		// nearest.
		this.m_draggableCamera.dragCameraCallBack += checkInCamera;
		this.m_draggableCamera.dragCameraCallBack += scaling;
		if( this.isArrow ){
			this.initArrow();
		}
		if( m_dontShowOutsideObj ){
			this.m_draggableCamera.springUpadateCallBack += checkInCamera;
			this.insideCallBack += checkReserve;
		}
		this.setupCentering();
		this.Refresh();
	}

	private void OnDisable(){
	}

	private void OnEnable(){
		// Re-announces the current enlarged item, with null as the previous one, when the object
		// is enabled again.
		if (this.m_targetItem != null && scalingCallBack != null) {
			scalingCallBack (null, this.m_targetItem);
		}
	}

	private void centeringPosition(int pageNum){
		this.centeringPositionMain(scaling, pageNum);
	}

	/// <summary>
	/// Springs the camera to the item for pageNum, or to the last or first item when the camera y
	/// has passed the last or first item's y. Spring steps recheck visibility and run
	/// springUpdateDel; the end reports the item's Index through endSpringCallBack. m_pageNum and
	/// the arrows update at once, before the spring ends.
	/// </summary>
	private void centeringPositionMain(System.Action springUpdateDel, int pageNum){
		if( this.m_itemList == null ){
			return;
		}
		UIScrollViewItem item = this.m_itemList[pageNum-1];
		if( item == null ){
			return;
		}
		if( this.transform.position.y > this.m_itemList[this.m_itemList.Count-1].transform.position.y ){
			item = this.m_itemList[this.m_itemList.Count-1];
		}
		if( this.transform.position.y < this.m_itemList[0].transform.position.y ){
			item = this.m_itemList[0];
		}
		float position = this.IsSideScroll ? item.transform.position.x : item.transform.position.y;
		Vector3 pos = this.m_linkItem.transform.position;
		// Only the scroll axis takes the item's coordinate; the other comes from the link item,
		// and z becomes 0.
		pos = (this.IsSideScroll) ? new Vector3( position, pos.y ) : new Vector3( pos.x, position );
		this.m_draggableCamera.BeginSpring(pos, 15.0f, () => {
			checkInCamera();
			if( springUpdateDel != null ){
				springUpdateDel();
			}
		}, () => {
			checkInCamera();
			if( endSpringCallBack != null ){
				endSpringCallBack(item.Index);
			}
		});
		this.m_pageNum = item.Index;
		if( this.isArrow ){
			this.checkArrow();
		}
	}

	protected override void centeringPosition(){
		this.centeringPositionMain(this.scaling);
	}

	/// <summary>
	/// Same as the page overload, but it starts from the item nearCameraItem finds nearest the
	/// camera and does nothing when there is none.
	/// </summary>
	protected override void centeringPositionMain(System.Action springUpdateDel){
		if( this.m_itemList == null ){
			return;
		}
		UIScrollViewItem item = this.nearCameraItem(true);
		if( item == null ){
			return;
		}
		if( this.transform.position.y > this.m_itemList[this.m_itemList.Count-1].transform.position.y ){
			item = this.m_itemList[this.m_itemList.Count-1];
		}
		if( this.transform.position.y < this.m_itemList[0].transform.position.y ){
			item = this.m_itemList[0];
		}
		float position = this.IsSideScroll ? item.transform.position.x : item.transform.position.y;
		Vector3 pos = this.m_linkItem.transform.position;
		pos = (this.IsSideScroll) ? new Vector3( position, pos.y ) : new Vector3( pos.x, position );
		this.m_draggableCamera.BeginSpring(pos, 15.0f, () => {
			checkInCamera();
			if( springUpdateDel != null ){
				springUpdateDel();
			}
		}, () => {
			checkInCamera();
			if( endSpringCallBack != null ){
				endSpringCallBack(item.Index);
			}
		});
		this.m_pageNum = item.Index;
		if( this.isArrow ){
			this.checkArrow();
		}
	}

	//アイテム番号のセット
	protected override void setItemList(){
		int colIndex = 0;
		this.setItemListMain((item)=>{
			UIScrollViewScalingItem vsItem = item.GetComponent<UIScrollViewScalingItem>();
			// Entries are kept across refreshes; an item that is already shrunk keeps its stored large size.
			if( colIndex < m_colLargeList.Count ){
				if( vsItem.colItemL.size != vsItem.colItemS.size ){
					m_colLargeList[colIndex] = vsItem.colItemL.size;
				}
			}else{
				m_colLargeList.Add(vsItem.colItemL.size);
			}
			colIndex++;
			vsItem.colItemL.size = vsItem.colItemS.size;
			vsItem.spriteItemL.SetActive(false);
			vsItem.spriteItemL.transform.localScale = Vector3.zero;
		});
	}

	//カメラの位置を調整する
	protected override void setCameraPosition(bool normal = true,int pageNum = 1){
		Vector3 localPos = this.m_itemList[pageNum-1].transform.localPosition;
		float pos = localPos.y;
		this.transform.localPosition = new Vector3(this.transform.localPosition.x, pos);
	}

	protected virtual void initArrow(){
		this.m_arrowMinEListener = AppClickSoundEventClick.Get(this.m_arrowMin.collision.gameObject);
		this.m_arrowMaxEListener = AppClickSoundEventClick.Get(this.m_arrowMax.collision.gameObject);
		this.m_arrowMinEListener.onClick += this.onClickArrowMin;
		this.m_arrowMaxEListener.onClick += this.onClickArrowMax;
	}

	/// <summary>
	/// Steps one page toward the start; nothing happens on page 1.
	/// </summary>
	protected virtual void onClickArrowMin(GameObject obj){
		if( this.m_pageNum == 1 ) return;
		this.pageJump(this.m_pageNum-1,15.0f);
	}

	/// <summary>
	/// Steps one page toward the end; nothing happens on the last page.
	/// </summary>
	protected virtual void onClickArrowMax(GameObject obj){
		if( this.m_pageNum == this.m_itemList.Count ) return;
		this.pageJump(this.m_pageNum+1,15.0f);
	}

	//インデックスを指定して、カメラを動かす
	protected virtual void pageJump(int index,float power){
		Vector3 localPos = this.m_linkItem.transform.position;
		Vector3 pos = (this.IsSideScroll) ? new Vector3(this.m_itemList[index-1].transform.position.x,localPos.y,localPos.z) :	new Vector3(localPos.x,this.m_itemList[index-1].transform.position.y,localPos.z);
		this.m_draggableCamera.BeginSpring(pos, power, ()=>{
			checkInCamera();
			scaling();
		},()=>{
			checkInCamera();
			if( endSpringCallBack != null ){
				endSpringCallBack(index);
			}
		});
		this.m_pageNum = index;
		if( this.isArrow ){
			this.checkArrow();
		}
	}


	protected virtual void checkArrow(GameObject obj, bool isPress){
		if( !isPress ){
			this.checkArrow();
		}
	}

	/// <summary>
	/// Shows only arrows that lead somewhere: none for a single item, only max on page 1, only min
	/// on the last page, both otherwise. With no list both are hidden; while the camera is
	/// overscrolled past m_currentBounds they are left unchanged.
	/// </summary>
	protected virtual void checkArrow(){
		if( this.m_itemList == null ){
			this.m_arrowMin.sprite.gameObject.SetActive(false);
			this.m_arrowMax.sprite.gameObject.SetActive(false);
			return;
		}
		if( this.transform.position.y > this.m_currentBounds.max.y || this.transform.position.y < this.m_currentBounds.min.y ){
			//必要ないのは判定しない
			return;
		}
		if (this.m_itemList.Count == 1) {
			this.m_arrowMin.sprite.gameObject.SetActive(false);
			this.m_arrowMax.sprite.gameObject.SetActive(false);
			return;
		}
		if( this.m_pageNum == 1 ){
			this.m_arrowMin.sprite.gameObject.SetActive(false);
			this.m_arrowMax.sprite.gameObject.SetActive(true);
			return;
		}
		if( this.m_pageNum == this.m_itemList.Count ){
			this.m_arrowMin.sprite.gameObject.SetActive(true);
			this.m_arrowMax.sprite.gameObject.SetActive(false);
			return;
		}
		this.m_arrowMin.sprite.gameObject.SetActive(true);
		this.m_arrowMax.sprite.gameObject.SetActive(true);
	}

	//小さく
	private void changeSmall(UIScrollViewItem item){
		UIScrollViewScalingItem vsItem = item.GetComponent<UIScrollViewScalingItem>();
		vsItem.colItemS.gameObject.SetActive(true);
		vsItem.colItemL.size = vsItem.colItemS.size;
		vsItem.spriteItemL.SetActive(false);
		vsItem.spriteItemL.transform.localScale = Vector3.zero;
	}

	//大きく
	private void changeLarge(UIScrollViewItem item){
		UIScrollViewScalingItem vsItem = item.GetComponent<UIScrollViewScalingItem>();
		vsItem.spriteItemL.SetActive(true);
		vsItem.colItemL.size = this.m_colLargeList[item.Index-1];
		vsItem.colItemS.gameObject.SetActive(false);
		vsItem.spriteItemL.transform.localScale = Vector3.one;
		// Scale falls from 1.0 at the camera centre toward 0.8 one camera range height away;
		// Mathf.Lerp clamps the rate, e.g. range 400 and offset 100 give rate 0.75 and scale 0.95,
		// while offset 500 gives 0.8.
		float t = Mathf.Abs( item.transform.position.y - this.transform.position.y );
		float size = this.m_cameraRange.size.y;
		float rate = 1.0f - t/size;
		float scale = Mathf.Lerp(0.8f, 1.0f, rate );
		vsItem.spriteItemL.transform.localScale = new Vector3(scale, scale);
	}

	//大きくする番号をカメラの中心にもっていく
	private void scaling(){
		if( this.m_itemList == null ){
			return;
		}
		UIScrollViewItem item = this.nearCameraItem(true);
		if( item == null ){
			item = this.m_targetItem;
		}
		bool min = this.transform.position.y < this.m_currentBounds.min.y;
		bool max = this.transform.position.y > this.m_currentBounds.max.y;
		if( min && this.m_itemList.Count != 1 ){
			item = this.m_itemList[0];
		}else if( max && this.m_itemList.Count != 1 ){
			item = this.m_itemList[this.m_itemList.Count-1];
		}

		// First call after a refresh: re-lays out the items, enlarges the chosen one, centers on
		// it and announces it with no previous item. item then equals the target, so the resize
		// branch below also runs.
		if( this.m_targetItem == null ){ //初期化
			if( this.m_grid != null ){
				this.m_grid.Reposition();
			}
			if( this.m_table != null ){
				this.m_table.Reposition();
			}
			changeLarge(item);
			centeringPosition();
			this.m_targetItem = item;
			if( this.scalingCallBack != null ){
				this.scalingCallBack(null, this.m_targetItem);
			}
		} 
		// A different item is nearest: enlarge it, shrink the old one, recenter, then report old
		// and new before storing the new target.
		if( item != this.m_targetItem ){
			changeLarge(item);
			changeSmall(this.m_targetItem);
			centeringPosition();
			this.m_pageNum = item.Index;
			if( this.scalingCallBack != null ){
				this.scalingCallBack(this.m_targetItem, item);
			}
			this.m_targetItem = item;
		}else if( item != null){
			float t = Mathf.Abs( item.transform.position.y - this.transform.position.y );
			float size = this.m_cameraRange.size.y;
			float rate = 1.0f - t/size;
			float scale = Mathf.Lerp(0.8f, 1.0f, rate );

			item.GetComponent<UIScrollViewScalingItem>().spriteItemL.transform.localScale = new Vector3(scale, scale);
		}
		if( this.isArrow ){
			this.checkArrow();
		}
	}

	/// <summary>
	/// Same as scaling() but starts from the item for pageNum; refresh uses it so the initial path
	/// centers on that page rather than on the nearest item.
	/// </summary>
	private void scaling(int pageNum){
		if( this.m_itemList == null ){
			return;
		}
		UIScrollViewItem item = this.m_itemList[pageNum-1];
		if( item == null ){
			item = this.m_targetItem;
		}
		bool min = this.transform.position.y < this.m_currentBounds.min.y;
		bool max = this.transform.position.y > this.m_currentBounds.max.y;
		if( min && this.m_itemList.Count != 1 ){
			item = this.m_itemList[0];
		}else if( max && this.m_itemList.Count != 1 ){
			item = this.m_itemList[this.m_itemList.Count-1];
		}

		if( this.m_targetItem == null ){ //初期化
			if( this.m_grid != null ){
				this.m_grid.Reposition();
			}
			if( this.m_table != null ){
				this.m_table.Reposition();
			}
			changeLarge(item);
			centeringPosition(pageNum);
			this.m_targetItem = item;
			if( this.scalingCallBack != null ){
				this.scalingCallBack(null, this.m_targetItem);
			}
		} 
		if( item != this.m_targetItem ){
			changeLarge(item);
			changeSmall(this.m_targetItem);
			// A later switch recenters on the nearest item, not on pageNum.
			centeringPosition();
			this.m_pageNum = item.Index;
			if( this.scalingCallBack != null ){
				this.scalingCallBack(this.m_targetItem, item);
			}
			this.m_targetItem = item;
		}else if( item != null){
			float t = Mathf.Abs( item.transform.position.y - this.transform.position.y );
			float size = this.m_cameraRange.size.y;
			float rate = 1.0f - t/size;
			float scale = Mathf.Lerp(0.8f, 1.0f, rate );

			item.GetComponent<UIScrollViewScalingItem>().spriteItemL.transform.localScale = new Vector3(scale, scale);
		}
		if( this.isArrow ){
			this.checkArrow();
		}
	}

	/// <summary>
	/// Pairs an arrow's visible sprite with the collider whose clicks step pages.
	/// </summary>
	[Serializable]
	public class Arrow{
		public GameObject sprite;
		public BoxCollider collision;
	}
}
