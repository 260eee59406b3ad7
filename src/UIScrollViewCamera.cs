/*
 * Drives a camera-based scroll view whose content is laid out by a table or grid. Awake checks
 * that multi-touch is off and wires the draggable camera. It then waits for the panel's anchors to
 * finish starting before computing view bounds and camera range, going through the top and bottom
 * anchors first when the panel is stretched. Start moves the content onto the scroll layer and
 * hooks up whichever optional attachments are fully configured: scroll bar, arrows, page-indicator
 * radio buttons or dialog depth. It then calls Refresh, which stops the camera, positions it and
 * syncs every attachment. A 1-based page number, m_pageNum, is shared by the arrows, the indicator
 * and pageJump.
 */
using System;
using UnityEngine;

/// <summary>
/// UIScrollviewCameraBaseを継承する側が調整できるものは可能な限りpublicにしてあります.
/// 逆に出来る限り子供側は直接親のpublicメソッドを用いないようにして,
/// 間接的にする様に作成してください.
/// </summary>
public class UIScrollViewCamera : UIScrollViewCameraBase
{
	/// <summary>
	/// Start applies this layer to every child of the linked item, so the layer must be defined in
	/// the project for NameToLayer to find it.
	/// </summary>
	private const string LayerName = "MainScrollView";

	// 下線ARサイズ=>画面サイズの1.5倍
	private const float ArrowScrollViewScale = 1.5f;
	// 自由スライド時のスライド高さ調整値
	private const float ScrollViewScale = 1f;

	// page移動のスピード 
	private const float SpringPower = 15f;

	public event Action<GameObject> insideCallBack;

	public event Action<GameObject> outsideCallBack;

	/// <summary>
	/// Raised with the page index that pageJump was asked for, from the second callback given to
	/// BeginSpring.
	/// </summary>
	public event Action<int> endSpringCallBack;

	/// <summary>
	/// Raised by checkPage with the new 1-based page whenever the item nearest the camera changes.
	/// </summary>
	public event Action<int> pageChangeCallBack;

	public event Action setCameraRangeCalBack;

	[Header("対応するスクロールバー")]
	[SerializeField]
	private UIScrollViewCameraBar m_scrollBar;

	[Header("対応するスライドボタン")]
	[SerializeField]
	private Arrow m_arrowMin;
	[SerializeField]
	private Arrow m_arrowMax;

	[Header("対応するラジオボタン")]
	[SerializeField]
	private ScrollRadioButton m_radioButton;

	[Header("ダイアログで使用する")]
	[SerializeField]
	private bool m_isDialogItem;
	GameObject m_radioButtonCache;
	GameObject m_radioButtonResource;
	UIScrollViewItem m_currentNearItem;

	GameObject m_linkInfoCache;

	private bool m_isStrech;
	private bool m_started;

	private bool isScrollBar
	{
		get
		{
			return null != m_scrollBar;
		}
	}

	/// <summary>
	/// Arrow behaviour is on only when both arrows have both a sprite and a collider; a partly
	/// filled pair turns off every arrow feature, including the 1.5 drag scale.
	/// </summary>
	private bool isArrow
	{
		get
		{
			return null != m_arrowMin.sprite &&
				null != m_arrowMax.sprite &&
				null != m_arrowMin.collision &&
				null != m_arrowMax.collision;
		}
	}

	/// <summary>
	/// The page indicator needs the table and both sprites; if any is missing, every radio-button
	/// step in this class is skipped.
	/// </summary>
	private bool isRadioButton
	{
		get{
			return null != m_radioButton.table &&
				null != m_radioButton.offSprite &&
				null != m_radioButton.onSprite;
		}
	}

	/// <summary>
	/// DraggableCamera処理で位置の位置をアップデートをしていいか
	/// </summary>
	public bool DontRefreshCameraPosition
	{
		set
		{
			m_stayingCamera = value;
		}

		get
		{
			return m_stayingCamera;
		}
	}

	private UIAnchor m_top;
	private UIAnchor m_bottom;

	private void Awake()
	{
		// スクロールビューが存在する場合はマルチタップが無効になっているか確認する
		bool isFirstCamMultiTap = null != UICamera.first && true == UICamera.first.allowMultiTouch;
		bool isCurrentCamMultiTap = null != UICamera.current && true == UICamera.current.allowMultiTouch;
		if (isFirstCamMultiTap || isCurrentCamMultiTap)
		{	// マルチタップが設定されている.(禁止する)
			App.Assert(false, "スクロールビューが存在するシーンではマルチタップを非有効にしてください.");
		}

		if (null == m_animationManager)
		{
			m_animationManager = gameObject.AddComponent<LoopAnimationManager>();
		}

		m_draggableCamera = GetComponent<UIDraggableCamera>();
		// The draggable camera must be fetched here, before setSensitivity, because setSensitivity
		// writes into its scale.
		m_draggableCamera.MankaiScrollViewCamera = true;

		setSensitivity();
		m_linkItem = m_draggableCamera.rootForBounds.gameObject;
		// The panel widget is taken from the parent of the top-left anchor, and both layout paths
		// below resize or read it.
		m_panelWidget = m_topLeft.transform.parent.GetComponent<UIWidget>();

		if (isRadioButton)
		{
			// With the table component disabled, the indicators are laid out only where this class
			// calls Reposition explicitly.
			m_radioButton.table.enabled = false;
		}

		// ターゲットが登録されていたらストレッチ処理に入る
		if (m_panelWidget != null && m_panelWidget.bottomAnchor != null && m_panelWidget.bottomAnchor.target != null)
		{
			// A bottom anchor target marks a stretched panel, whose size is known only after its
			// top and bottom anchors have run.
			m_isStrech = true;
			setupStrechScrollView();
		}
		else
		{
			setupTopLeftBottomRight();
		}
	}

	/// <summary>
	/// Strechスクロールビューの場合
	/// パネルの子供にあるアンカーを取得し
	/// 画面サイズが確定次第、SEt.Dimensionを呼び出す
	/// </summary>
	private void setupStrechScrollView()
	{
		setupTopBottom();
	}

	private void setupTopBottom()
	{
		// Both anchor targets must carry a UIAnchor, and each is set to run once and then report
		// through OnStartFinish.
		m_top = m_panelWidget.topAnchor.target.GetComponent<UIAnchor>();

		m_bottom = m_panelWidget.bottomAnchor.target.GetComponent<UIAnchor>();

		m_top.runOnlyOnce = true;

		m_bottom.runOnlyOnce = true;

		m_top.OnStartFinish += setupWidget;

		m_bottom.OnStartFinish += setupWidget;

	}

	/// <summary>
	/// Subscribed to both anchors, so it does its work only on the call where both have started,
	/// that is, after whichever finishes second.
	/// </summary>
	private void setupWidget()
	{
		if (m_top.Started && m_bottom.Started)
		{
			m_panelWidget.updateAnchors = UIRect.AnchorUpdate.OnStart;
			m_panelWidget.UpdateAnchors();
			// After the one forced anchor update, the widget is resized to its current width and
			// height, and only then are the corner anchors read.
			m_panelWidget.SetDimensions((int)m_panelWidget.width, (int)m_panelWidget.height);
			setupTopLeftBottomRight();
		}
	}

	private void setupTopLeftBottomRight()
	{
		// Subscribed to both corner anchors; it acts only once both have started, and it
		// recomputes the view bounds before the camera range.
		Action updateTopLeftBottomRight = () =>
		{
			if (m_topLeft.Started && m_bottomRight.Started)
			{
				m_topLeft.OnUpdate();
				m_bottomRight.OnUpdate();

				setViewBounds();
				setupCameraRange();
			}
		};

		if (m_topLeft.Started && m_bottomRight.Started)
		{
			updateTopLeftBottomRight();
		}
		else
		{
			m_topLeft.OnStartFinish += updateTopLeftBottomRight;
			m_bottomRight.OnStartFinish += updateTopLeftBottomRight;
		}
	}

	void OnEnable()
	{
		// Indicators are repositioned on each enable because the table itself is disabled and does
		// not lay them out.
		if (isRadioButton)
		{
			setupRadioButtonPosition();
		}

		// disanbled状態でResetを使用すると前回の情報が残っているため
		// enabledタイミングで毎回ビューポートを再取得
		var viewport = GetComponent<UIViewport>();
		if (viewport != null)
		{
			// The viewport is re-read on every enable so that a Reset done while disabled does not
			// keep stale values.
			viewport.Init();
		}
	}

	// Use this for initialization
	private void Start()
	{

        //レイヤーの設定
		CommonExtensions.SetLayerChildren(
			m_linkItem,
			LayerMask.NameToLayer(UIScrollViewCamera.LayerName),
			false
		);

		if (m_isDialogItem)
		{
			setupDialog();
		}

		if (isScrollBar)
		{
			setupScrollBar();
		}

		if (isArrow)
		{
			setupArrow();
		}

		if (isRadioButton)
		{
			setupRadioButton();
		}

		if (m_dontShowOutsideObj)
		{
			setupCheckInCamera();
		}

		if (m_isCentering)
			setupCentering();
		// The first Refresh runs before setupTableGrid subscribes Refresh to reposition events;
		// later repositions call Refresh with the default page 1.
		Refresh();

		setupTableGrid();

		m_started = true;
	}

	private void setupDialog()
	{
		Camera cam = GetComponent<Camera>();
		// Raises the scroll camera to one depth above the UI camera of whichever of the three
		// layers matches the top-left anchor's camera layer; if none matches, the depth is left
		// unchanged.
		if(cam != null && m_topLeft != null)
		{
			int scrollLayer = m_topLeft.uiCamera.gameObject.layer;

			Action<App.UI> setupDialogScrollView = (ui) => 
			{
				cam.depth = AppUIManager.GetCamera(ui).GetComponent<Camera>().depth + 1;
				// depthが違うのでソートし直し
				UICamera.CameraSort();
			};

			if(scrollLayer == AppUIManager.GetLayer(App.UI.Front))
			{
				setupDialogScrollView.Invoke(App.UI.Front);			
			}
			else if(scrollLayer == AppUIManager.GetLayer(App.UI.Fore))
			{
				setupDialogScrollView.Invoke(App.UI.Fore);
			}

			else if(scrollLayer == AppUIManager.GetLayer(App.UI.Overlay))
			{
				setupDialogScrollView.Invoke(App.UI.Overlay);
			}

		}
	}


	private void setupScrollBar()
	{
		// Binds both ways: showing or hiding the bar turns dragging on or off, dragging moves the
		// bar, and bar value changes move the camera.
		m_scrollBar.DisplayCallBack += EnabledDraggableCamera;
		m_scrollBar.HideCallBack += DisabledDraggableCamera;

		m_draggableCamera.dragCameraCallBack += moveScrollBar;
		m_scrollBar.OnValueChange(barMoveCamera);
	}

	private void setupArrow()
	{
		// Click listeners come through AppClickSoundEventClick on each arrow's collider object,
		// and the page is rechecked during drags and during spring updates.
		UIEventListener arrowMinListener = AppClickSoundEventClick.Get(m_arrowMin.collision.gameObject);
		UIEventListener arrowMaxListener = AppClickSoundEventClick.Get(m_arrowMax.collision.gameObject);

		arrowMinListener.onClick += onClickArrowMin;
		arrowMaxListener.onClick += onClickArrowMax;

		m_draggableCamera.dragCameraCallBack += checkPage;
		m_draggableCamera.springUpadateCallBack += checkPage;
	}

	#region radio_button

	private void setupRadioButton()
	{
		// Two holders under this object: the resource holder keeps the template sprites out of the
		// table, and the cache holds indicator objects that are not in use.
		m_radioButtonResource = new GameObject("ScrollRadioButtonResource");

		m_radioButtonResource.transform.parent = gameObject.transform;

		m_radioButtonCache = new GameObject("ScrollRadioButton");
		m_radioButtonCache.transform.parent = gameObject.transform;
	}

	#endregion

	// Longページの場合に使用する
	// OverFlowの設定ができる、gridかtableのどちらかは必ず必要
	private void setupTableGrid()
	{
		// A table takes precedence over a grid, and hidden children are left out of their layout.
		if(m_table != null)
		{
			m_table.hideInactive = true;
			m_table.onReposition += Refresh;
		}
		else if(m_grid != null)
		{
			m_grid.hideInactive = true;
			m_grid.onReposition += Refresh;
		}
	}

	void Update()
	{
		m_proc.Update();
	}

	/// <summary>
	/// Refresh.
	/// </summary>
	public override void Refresh()
	{
		refresh();
	}

	public void Refresh(int pageNum)
	{
		refresh(pageNum);
	}

	private void refresh(int pageNum = 1)
	{
		// Page numbers start at 1; the overload without an argument therefore resets to the first
		// page.
		m_pageNum = pageNum;
		m_draggableCamera.StopCamera();

		if (m_basisItem == null)
		{
			// カメラ内のスクロールアイテムを設定する。
			setItemList();
		}

		// カメラの可動領域を取得する
		m_currentBounds = m_draggableCamera.GetSetBounds();
		// カメラの場所を設定する
		if (!m_stayingCamera)
		{
			setCameraPosition(!IsReverse, pageNum);
		}
		else
		{
			touchCamera();
		}

		if (isScrollBar)
		{
			m_scrollBar.Refresh();
			moveScrollBar();
		}

		if (isArrow)
		{
			checkArrow();
			// Recording the nearest item here gives checkPage a starting point, so the first drag
			// after a refresh compares against it instead of just storing it.
			m_currentNearItem = nearCameraItem(false);
		}

		if (isRadioButton)
		{
			instantiateRadioButton();
		}

		if (m_dontShowOutsideObj)
		{
			checkInCamera();
		}
	}
	// アニメーションから再度戻ってくるときに表示される場合があるため
	public void ReCallBackInDisplay()
	{
		if (m_itemList == null)
		{
			return;
		}
		var itemCount = m_itemList.Count;
		if(itemCount == 0)
			return;
		for (int i = 0; i < itemCount; i++)
		{
			var item = m_itemList[i];
			// もし中から外の場合は表示されなくてわかるが、外から中に戻ってくるのと時わからないので
			// この場合は強制的に表示させてしまう。
			if (item.gameObject.activeSelf)
			{
				// Marking active items as outside makes checkInCamera treat each one as newly
				// entering the view.
				item.IsInside = false;
			}
		}
		// カメラ内に
		checkInCamera();
	}

	/// <summary>
	/// 早いやつ
	/// ドーナツ状のスクロールビューには使えない
	/// </summary>
	public void FastScrollView()
	{
		m_draggableCamera.FastScrollView = true;
	}

	public void EnabledDraggableCamera()
	{
		m_draggableCamera.IsMove = true;
	}

	public void DisabledDraggableCamera()
	{
		m_draggableCamera.IsMove = false;
	}

	/// <summary>
	/// スクロールビュー内の初タッチのタイミングを設定する時に使用する
	/// スクリプトで表示非表示のどちらの場合にも使用する
	/// 
	/// 行い１番の処理
	/// 
	/// Dict型のBoundsを使用し、ドラグ用のbounds結果設定する
	/// </summary>
	public void SetTouchEnable(bool enable)
	{
		// The bounds dictionary is replaced on every call, whether touch is being enabled or
		// disabled.
		m_dict = new System.Collections.Generic.Dictionary<int, Bounds>();
		if (enable)
		{
			// カメラの可動領域を取得する
			m_currentBounds = m_draggableCamera.GetSetBounds();
			touchCamera();
			m_isCameraStart = true;
			checkInCamera();
		}
		else
		{
			m_draggableCamera.StopCamera();
		}
	}

	/// <summary>
	/// スクロール用アイテムの配置を変えた直後は
	/// tableはボックスコライダが常に０なので
	/// 要素順の保証がない.
	/// 
	/// 操作＿タッチ＿移動(attack映画配置)
	/// 
	/// このメソッドを呼び出すと保証されるが
	/// １フレーム多くかかる
	/// </summary>
	public void Reposition()
	{
		if (m_grid != null)
		{
			m_grid.Reposition();
		}

		if (m_table != null)
		{
			m_table.Reposition();
		}
	}

	/// <summary>
	/// スクロールビューの向きに合わせるために感度を設定する
	/// 
	/// 指定と動く方向が違うので違和感があるため
	/// </summary>
	void setSensitivity()
	{
		if (IsSideScroll == true)
		{
			if (isArrow)
			{
				// Example: a vertical view with arrows goes to the else branch below and sets
				// scale.y to 1.5; a horizontal view without arrows sets scale.x to 1.
				m_draggableCamera.scale.x = ArrowScrollViewScale;
			}
			else
			{
				m_draggableCamera.scale.x = ScrollViewScale;
			}
		}
		else
		{
			if (isArrow)
			{
				m_draggableCamera.scale.y = ArrowScrollViewScale;
			}
			else
			{
				m_draggableCamera.scale.y = ScrollViewScale;
			}
		}
	}

	/// <summary>
	/// a.Sendメッセージを受信した時アイテムに反応しているスクロールバーのvalue値がかわり、引数のデリゲーションが起動する
	/// 
	/// スクロールバー操作時の
	/// カメラ移動処理
	/// </summary>
	void barMoveCamera()
	{
		if (null == m_itemList)
		{
			return;
		}

		// The camera follows the bar only while the bar itself is pressed; value changes at any
		// other time are ignored.
		if (!m_scrollBar.GetPressFlag())
		{
			return;
		}
		// スクロール停止
		m_draggableCamera.StopCamera();

		// 全体の何パーセントの場所にスクロールバーがあるかを取り出す
		float barValue = m_scrollBar.BarValue;
		float distance;
		if (IsSideScroll)
		{
			// Interpolates the camera centre between its two extremes. For example, bounds x from
			// 0 to 1000 and a camera 200 wide give a range of 100 to 900, so a bar value of 0.5
			// puts the camera at x 500.
			distance = Mathf.Lerp(m_currentBounds.min.x + m_cameraRange.size.x / 2, m_currentBounds.max.x - m_cameraRange.size.x / 2, barValue);
			transform.position = new Vector3(distance, transform.position.y);
		}
		else
		{
			// Vertically, a bar value of 0 puts the camera at the top (max.y minus half the camera
			// height) and 1 puts it at the bottom.
			distance = Mathf.Lerp(m_currentBounds.max.y - m_cameraRange.size.y / 2, m_currentBounds.min.y + m_cameraRange.size.y / 2, barValue);
			transform.position = new Vector3(transform.position.x, distance);
		}
		checkInCamera();
	}

	/// <summary>
	/// ドラック操作時の
	/// スクロールバー移動処理
	/// 
	/// 継承してるので先に使い
	/// </summary>
	protected virtual void moveScrollBar()
	{
		float maxPosition;
		float distance;
		if (IsSideScroll)
		{
			// The inverse of barMoveCamera. Example: bounds height 1000 with max.y 500, camera
			// height 200 and camera y 300 give maxPosition 800 and distance 500 - 300 - 100 = 100,
			// so BarValue is 0.125.
			maxPosition = m_currentBounds.size.x - m_cameraRange.size.x;
			distance = transform.position.x - m_currentBounds.min.x - m_cameraRange.size.x / 2;
		}
		else
		{
			maxPosition = m_currentBounds.size.y - m_cameraRange.size.y;
			distance = m_currentBounds.max.y - transform.position.y - m_cameraRange.size.y / 2;
		}
		m_scrollBar.BarValue = distance / maxPosition;
	}

	/// <summary>
	/// カメラが立ち止まった時の距離と
	/// 現在のページ数を比較し
	/// 別の場所の場合はpage情報を更新する
	/// </summary>
	void checkPage()
	{
		UIScrollViewItem nearItem = nearCameraItem(false);

		// The first call only records the nearest item; a page change is reported only when a
		// later call finds a different one.
		if (m_currentNearItem == null)
		{
			m_currentNearItem = nearItem;
			return;
		}

		if (m_currentNearItem != nearItem)
		{
			m_currentNearItem = nearItem;
			// The item's Index is used as the page number, the same 1-based numbering that
			// pageJump and changeOnSprite subtract one from.
			m_pageNum = nearItem.Index;

			if (isArrow)
			{
				checkArrow();
			}

			if (isRadioButton)
			{
				changeOnSprite();
			}

			if (null != pageChangeCallBack)
			{
				pageChangeCallBack(m_pageNum);
			}
		}
	}

	/// <summary>
	/// ビューの端から詰める国に使用する大きい方のボタンが押されたときのメソッド.
	/// </summary>
	void onClickArrowMin(GameObject obj)
	{
		// checkArrow hides and disables the min arrow on page 1 and the max arrow on the last
		// page, which keeps these clicks within the item list.
		pageJump(m_pageNum - 1, SpringPower);
	}

	/// <summary>
	/// ビューの端から詰める国に使用する大きい方のボタンが押されたときのメソッド.
	/// </summary>
	void onClickArrowMax(GameObject obj)
	{
		pageJump(m_pageNum + 1, SpringPower);
	}

	// ***************************************************************************
	// private
	// ***************************************************************************
	/// <summary>
	/// ページ番目にジャンプする.
	/// </summary>
	void pageJump(int index, float power)
	{
		Vector3 nowLink = m_linkItem.transform.position;
		Vector3 centeringNext;
		if (IsSideScroll)
		{
			// The index is 1-based; the target keeps the linked item's other axes and takes only
			// the chosen item's coordinate on the scrolling axis.
			Vector3 next = m_itemList[index - 1].transform.position;
			centeringNext = new Vector3(next.x, nowLink.y, nowLink.z);
		}
		else
		{
			centeringNext = new Vector3(nowLink.x, m_itemList[index - 1].transform.position.y, nowLink.z);
		}
		checkPage();
		m_draggableCamera.BeginSpring(
			centeringNext
			, power
			, () =>
		{
			checkInCamera();
			checkPage();
			if (isScrollBar)
			{
				moveScrollBar();
			}
		},
			() =>
		{
			checkInCamera();
			checkPage();

			if (isScrollBar)
			{
				moveScrollBar();
			}
			if (null != endSpringCallBack)
			{
				endSpringCallBack(index);
			}
		});
	}

	/// <summary>
	/// Checks the arrow.
	/// </summary>
	protected virtual void checkArrow(GameObject obj, bool isPress)
	{
		// Arrows are rechecked only on release, not on press.
		if (isPress == false)
		{
			checkArrow();
		}
	}

	protected virtual void checkArrow()
	{
		// Example with 5 items: page 1 shows only max, page 5 shows only min, pages 2 to 4 show
		// both; 0 or 1 item shows neither.
		if (m_itemList == null || m_itemList.Count <= 1)
		{
			setArrow(false, false);
		}
		else if (m_pageNum == 1)
		{
			setArrow(false, true);
		}
		else if (m_pageNum == m_itemList.Count)
		{
			setArrow(true, false);
		}
		else
		{
			setArrow(true, true);
		}
	}

	private void setArrow(bool enableMin, bool enableMax)
	{
		m_arrowMin.Enable(enableMin);
		m_arrowMax.Enable(enableMax);
	}

	#region radio_button
	/// <summary>
	/// ラジオボタンごとの設定を行うかどうか
	/// </summary>
	private void instantiateRadioButton()
	{
		// The templates are moved under the resource holder and hidden so that they are not
		// counted among the table's children.
		m_radioButton.onSprite.transform.parent = m_radioButtonResource.transform;
		m_radioButton.onSprite.SetActive(false);
		m_radioButton.offSprite.transform.parent = m_radioButtonResource.transform;
		m_radioButton.offSprite.SetActive(false);

        int currentChild = m_radioButton.table.transform.childCount;

        if (m_itemList == null)
        {
            // 配置物がなかったら着いているスプライトをとる
			if(currentChild != 0)
			{
	            for (int i = 0; i < currentChild; i++)
	            {
	                // Child 0 is taken on every pass because moving a child out of the table
	                // shifts the remaining indexes.
	                m_radioButton.table.transform.GetChild(0).gameObject.SetActive(false);
					m_radioButton.table.transform.GetChild(0).parent = m_radioButtonCache.transform;
	            }
			}
            return;
        }

        int itemCount = m_itemList.Count;

        // 今持っているスプライト剤が配置物が少なかったらたす
        if (currentChild < itemCount)
        {
            // Example: 3 indicators and 5 items need 2 more, taken from the cache first and cloned
            // from offSprite only when the cache is empty.
            int be = itemCount - currentChild;
            for (int i = 0; i < be; i++)
            {
                if (m_radioButtonCache.transform.childCount > 0)
                {
                    m_radioButtonCache.transform.GetChild(0).parent = m_radioButton.table.transform;
                }
                else
                {
                    NGUITools.AddChild(m_radioButton.table.gameObject, m_radioButton.offSprite.gameObject);
                }
            }
        }
        else if (currentChild > itemCount)
        {
            // 配置物が持っているスプライトよりすくなかったら
            for (int i = 0; i < (currentChild - itemCount); i++)
            {
                Transform cache = m_radioButton.table.transform.GetChild(0);
                cache.gameObject.SetActive(false);
                // Surplus indicators are hidden and parked in the cache for reuse rather than
                // destroyed.
                cache.parent = m_radioButtonCache.transform;
            }
        }

        // スプライトを表示
        for (int i = 0; i < itemCount; i++)
        {
            m_radioButton.table.transform.GetChild(i).gameObject.SetActive(true);
        }

        m_radioButton.table.Reposition();

        // スプライトをグリッド状に並べ変える
        for (int i = 0; i < itemCount; i++)
        {
            Transform transform = m_radioButton.table.transform.GetChild(i);
            // After Reposition, each indicator is shifted left by the table's horizontal padding.
            transform.localPosition = new Vector3(transform.localPosition.x - m_radioButton.table.padding.x, transform.localPosition.y);
        }

        changeOnSprite(true);
    }

	/// <summary>
	/// Changes the on sprite.
	/// </summary>
	/// <param name="isInit">If set to <c>true</c> is init.</param>
    private void changeOnSprite(bool isInit = false)
    {
        // Example: page 2 gives number 1, the second indicator. At init, onSprite joins the table
        // and takes that indicator's position, and the off indicator it replaces goes to the
        // cache.
        int number = m_pageNum - 1;

        if (isInit)
        {
            m_radioButton.onSprite.SetActive(true);
            m_radioButton.onSprite.transform.parent = m_radioButton.table.transform;
        }

        int siblingIndex = m_radioButton.onSprite.transform.GetSiblingIndex();

		Vector3 cache = m_radioButton.onSprite.transform.localPosition;

        m_radioButton.onSprite.transform.localPosition = m_radioButton.table.transform.GetChild(number).localPosition;

        m_radioButton.table.transform.GetChild(number).localPosition = cache;

        if (isInit)
        {
			Transform setup = m_radioButton.table.transform.GetChild(number);
			setup.gameObject.SetActive(false);
			setup.parent = m_radioButtonCache.transform;
        }
        else
        {
            // Outside init, the two swap both their positions and their sibling order, so onSprite
            // ends up at index number and the off indicator at onSprite's old index.
            m_radioButton.table.transform.GetChild(number).transform.SetSiblingIndex(siblingIndex);
        }

        m_radioButton.onSprite.transform.SetSiblingIndex(number);
    }

	/// <summary>
	/// Setups the radio button position.
	/// </summary>
    private void setupRadioButtonPosition()
    {
        // Repeats the padding shift from instantiateRadioButton after a fresh Reposition.
        m_radioButton.table.Reposition();

        // OnEnable calls this when radio buttons are set. The item list may not exist yet on the
        // first enable, before Start has built it.
        if (m_itemList == null)
        {
            return;
        }
        int length = m_itemList.Count;
        for(int i = 0; i < length; i++)
        {
			Transform target = m_radioButton.table.transform.GetChild(i);
			target.localPosition = new Vector3(
				target.localPosition.x - m_radioButton.table.padding.x,
				target.localPosition.y
			);
        }
    }
	#endregion


	public void mad()
	{
		// Calls the base class Refresh directly, skipping this class's override and its page and
		// attachment handling.
		base.Refresh();
	}


	[Serializable]
	public class Arrow
	{
		public GameObject sprite;
		public BoxCollider collision;

		/// <summary>
		/// Toggles the collider together with the sprite, so a hidden arrow also stops receiving
		/// clicks.
		/// </summary>
		public void Enable(bool enable){
			collision.enabled = enable;
			sprite.SetActive(enable);
		}
	}

	[Serializable]
	public class ScrollRadioButton
	{
		/// <summary>
		/// offSprite is the template cloned for each page, and onSprite is the single object that
		/// marks the current page.
		/// </summary>
		public UITable table;
		public GameObject onSprite;
		public GameObject offSprite;
	}
}
