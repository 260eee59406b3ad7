/*
 * Runs the member list screen, which has a member card tab with sort and filter controls and a
 * warehouse tab that lists material cards. Awake wires the button group and the tab callbacks.
 * Init then selects the member tab, sets up the static menu and asks MemberManager to build the
 * cards. When the cards are built, ButtonGroup.Init runs the first sort and filter pass and the
 * in-animation plays. Every exit path plays the out-animation, then releases the profile delegate
 * and the card icons and deactivates the object. m_memberListCount carries the latest sort result
 * to later tab switches.
 */
using UnityEngine;

/// <summary>
/// MemberTabListのコントローラ
/// </summary>
public class MemberTabList : MemberSortBtn
{
	#region ViewController

	/// <summary>
	/// View:初期化
	/// </summary>
	private void Awake()
	{
		m_buttonGroup.Awake();
		// ListTab stores both handlers and calls them whenever a tab activates, so Awake must run
		// before Init, because ListTab.OnInit calls the member handler at once.
		m_listTab.Awake(onMemberScrollViewActive, onWarehouseScrollViewActive);
	}

	/// <summary>
	/// View:初期化
	/// </summary>
	public void Init()
	{
		// Selecting the member tab runs onMemberScrollViewActive synchronously through
		// ListTab.memberActive, before any card exists or any sort has run.
		m_listTab.OnInit(ListTab.TabType.Member);
		staticMenuSet(MonoSingleton<StaticMenu>.Instance);
		// Card creation comes last because its completion callback starts the first sort and the
		// in-animation.
		createCard();
	}

	/// <summary>
	/// View:劇団員スクロールビューアクティブ時に行う処理
	/// </summary>
	private void onMemberScrollViewActive()
	{
		// On the first activation, which comes from Init, isInit is false and m_memberListCount is
		// still 0, so ChackBrank is skipped. Later returns from the warehouse tab reapply the
		// count from the latest sort.
		if (isInit) { m_sortDisplay.ChackBrank(m_memberListCount); }
		m_scrollViewGroup.OnMemberScrollViewActive();
		isInit = true;
	}

	/// <summary>
	/// View:素材入れスクロールビューアクティブ時に行う処理
	/// </summary>
	private void onWarehouseScrollViewActive()
	{
		// CreateWarehouseScrollView builds the list only on its first call, so repeated tab
		// switches reuse it. The empty lambda is passed as the onStarted callback.
		m_scrollViewGroup.CreateWarehouseScrollView(()=> { });
		// The warehouse tab uses the material card count, not the member count, for the sort
		// display.
		m_sortDisplay.ChackBrank(MonoSingleton<MemberManager>.Instance.materialCardDataList.Count);
		m_scrollViewGroup.OnWarehouseScrollViewActive();
	}

	/// <summary>
	/// View:動作-戻るボタン
	/// </summary>
	private void back()
	{
		// The scene jump waits for the list animator to finish. outAnimFinishDel deactivates this
		// object before the jump.
		m_animatorGroup.AnimOutAll(()=>
		{
			App.Log("backList:From Top");
			outAnimFinishDel();
			AppScene<AppSceneMember>.Instance.JumpScene(AppSceneMember.Jump.Top);
		});
	}

	/// <summary>
	/// View:動作-StatiMenuの動作を設定
	/// </summary>
	/// <param name="staticMenu_">Static menu_.</param>
	private void staticMenuSet(StaticMenu staticMenu_)
	{
		//使用処理を指定する
		//TitleBar
		staticMenu_.SetTitleBarText(
			MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title08),
			MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title08_FlowText01),
			MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title08_FlowText02),
			MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title08_FlowText03)
		);
		//BackButton
		staticMenu_.AddDelegate(back);
		// The begin delegate follows the same out-animation and release path as back, but it ends
		// with staticMenu_.Finish() instead of a scene jump.
		staticMenu_.SetBeginDelegate(
			()=>
			{
				m_animatorGroup.AnimOutAll(
					()=>
					{
						outAnimFinishDel();
						staticMenu_.Finish();
					}
				);
			}
		);
		//劇団員覧
		staticMenu_.SetPageTop(
			()=>
			{
				m_animatorGroup.AnimOutAll(
					()=>
					{
						outAnimFinishDel();
						AppScene<AppSceneMember>.Instance.JumpScene(AppSceneMember.Jump.Top);
					}
				);
			}
		);
	}

	/// <summary>
	/// View:動作-アニメーション終了処理
	/// </summary>
	private void inAnimFinishDel()
	{
		// AnimOutAll turns AppUICollider on before animating. This turns it off once the
		// in-animation's list animator completes.
		AppUICollider.Off(1);
	}

	/// <summary>
	/// View:動作-アウトアニメーション終了処理
	/// </summary>
	private void outAnimFinishDel()
	{
		// Release runs while the object is still active, before SetActive(false).
		release();
		gameObject.SetActive(false);
	}

	/// <summary>
	/// View:動作-カードを作成する
	/// </summary>
	private void createCard()
	{
		// The profile update delegate is registered before the cards are created, so profile
		// dialog changes refresh card data through CardDataUpdate.
		profileSetDel();
		// delegateSetting handles card taps by opening the profile. The completion lambda hands
		// listSettingSortFilter to the buttons, which run the first sort, and then plays the
		// in-animation.
		MonoSingleton<MemberManager>.Instance.CreateCard(
			m_scrollViewGroup.MemberLinkItem,
			m_buttonGroup.SortType,
			m_buttonGroup.FilterType,
			m_scrollViewGroup.MemberCamera,
			delegateSetting,
			()=>
		{
			m_buttonGroup.Init(listSettingSortFilter);
			m_animatorGroup.AnimInAll(inAnimFinishDel);
		},
			m_buttonGroup.OrderType,
			m_buttonGroup.SortType,
			m_buttonGroup.FilterType,
			-1L,
			null);
	}

	/// <summary>
	/// View:プロフィールに遷移するコールバックデリゲート
	/// </summary>
	/// <param name="cardNum">Card number.</param>
	private void delegateSetting(long cardNum)
	{
		MonoSingleton<MemberDialogManager>.Instance.ProfileDialogOpen(cardNum);
	}

	/// <summary>
	/// View:プロフィール情報を更新するデリゲート
	/// </summary>
	private void profileSetDel()
	{
		MonoSingleton<MemberDialogManager>.Instance.ProfileUpdateDelSet((long cardNum) =>
		{
			MonoSingleton<MemberManager>.Instance.CardDataUpdate(cardNum);
		});
	}

	/// <summary>
	/// View:メモリ解放処理
	/// </summary>
	private void release()
	{
		// This removes the delegate that profileSetDel registered, so the dialog manager no longer
		// calls into this screen after it closes.
		MonoSingleton<MemberDialogManager>.Instance.ProfileUpdateDelRemove();
		MonoSingleton<CardIconManager>.Instance.OnEnd();
	}

	#endregion
	#region Method

	/// <summary>
	/// ソートフィルタリングを行い、カードリストを更新する
	/// </summary>
	/// <param name="selectOrderType_">Select order type.</param>
	/// <param name="selectSortType_">Select sort type.</param>
	/// <param name="selectFilterType_">Select filter type.</param>
	private int listSettingSortFilter(CardSortFilterManager.OrderType selectOrderType_, CardSortFilterManager.SortType selectSortType_,
		CardSortFilterManager.FilterType selectFilterType_)
	{
		//ソートとフィルターの情報から、指定条件に応じたリストを取得する
		var resultList = new System.Collections.Generic.List<long>();
		var filteringList = new System.Collections.Generic.List<long>();
		// SortFilter returns the card numbers that match the selected order, sort and filter. Both
		// lists allocated above are replaced here.
		resultList = CardSortFilterManager.SortFilter(
			selectOrderType_, selectSortType_, selectFilterType_
		);
		// The count is taken before greyed cards are reordered, so it is the size of the
		// SortFilter result.
		var listCount = resultList.Count;

		CardSortFilterManager.SortType type = CardSortFilterManager.SortType.None;
		type = selectSortType_;

		//リストに存在するカードを有効にし、無いカードを無効化する
		MonoSingleton<CardIconManager>.Instance.SetGreyedOut(resultList, false);
		filteringList = MonoSingleton<MemberManager>.Instance.GrayedOut(resultList);
		MonoSingleton<CardIconManager>.Instance.SetGreyedOut(filteringList, true);

		// Greyed cards are moved to the end and each group keeps its relative order. For example,
		// if the result is [5,3,8] and GrayedOut returns [3], OnSort receives [5,8,3] and
		// listCount stays 3.
		resultList.RemoveAll(filteringList.Contains);

		resultList.AddRange(filteringList);
		MonoSingleton<CardIconManager>.Instance.OnSort(resultList, type, selectFilterType_);

		// This stored value is what onMemberScrollViewActive passes to ChackBrank when the member
		// tab is shown again.
		m_memberListCount = listCount;
		m_sortDisplay.Init(m_memberListCount);

		// This return value is the int that ButtonGroup.Init gets from m_btnSort.Sort() and passes
		// to m_btnSort.Init.
		return listCount;
	}

	/// <summary>
	/// ソートフィルター後のリストを再設定する
	/// </summary>
	private void listSettingSortFilter()
	{
		// This overload reapplies the order, sort and filter currently held by the sort button.
		listSettingSortFilter(m_buttonGroup.OrderType, m_buttonGroup.SortType, m_buttonGroup.FilterType);
	}
	#endregion

	#region Class,Enum,Struct

	/// <summary>
	/// アニメーション管理クラス
	/// </summary>
	[System.Serializable]
	private class AnimatorGroup
	{
		[SerializeField, Header("アニメーション-SortBtn")]
		private MemberCommonBase.AnimatorObject m_ctrlSortBtn = null;

		[SerializeField, Header("アニメーション-TabR")]
		private MemberCommonBase.AnimatorObject m_ctrlTabR = null;

		[SerializeField, Header("アニメーション-List")]
		private MemberCommonBase.AnimatorObject m_ctrlList = null;

		[SerializeField, Header("アニメーション-CardNum")]
		private MemberCommonBase.AnimatorObject m_ctrlCardNum = null;

		/// <summary>
		/// 全てのアニメーションをIN状態にする
		/// </summary>
		/// <param name="finishDel_">Finish del_.</param>
		public void AnimInAll(System.Action finishDel_ = null)
		{
			m_ctrlSortBtn.In();
			m_ctrlTabR.In();
			m_ctrlCardNum.In();
			// Only the list animator's completion fires finishDel. The other three animators are
			// started but not awaited.
			m_ctrlList.In(()=>
			{
				if( finishDel_ != null ){ finishDel_(); }
			});
		}

		/// <summary>
		/// 全てのアニメーションをOUT状態にする
		/// </summary>
		/// <param name="finishDel_">Finish del_.</param>
		public void AnimOutAll(System.Action finishDel_ = null)
		{
			// The collider is switched on before any out-animation starts. inAnimFinishDel
			// switches it off.
			AppUICollider.On();
			m_ctrlSortBtn.Out();
			m_ctrlTabR.Out();
			m_ctrlCardNum.Out();
			m_ctrlList.Out(()=>
			{
				if( finishDel_ != null ){ finishDel_(); }
			});
		}
	}

	/// <summary>
	/// ソート条件ボタン管理クラス
	/// </summary>
	[System.Serializable]
	private class ButtonGroup
	{
		[SerializeField, Header("ソートフィルターボタン")]
		private MemberSortBtn.BtnSort m_btnSort  = null;

		[SerializeField, Header("昇順降順ボタン")]
		private MemberSortBtn.BtnOrder m_btnOrder = null;

		/// <summary>
		/// ソート条件
		/// </summary>
		/// <value>The type of the sort.</value>
		public CardSortFilterManager.SortType SortType
		{
			get{ return m_btnSort.SortType; }
		}

		/// <summary>
		/// フィルター条件
		/// </summary>
		/// <value>The type of the filter.</value>
		public CardSortFilterManager.FilterType FilterType
		{
			get{ return m_btnSort.FilterType; }
		}

		/// <summary>
		/// 昇順降順
		/// </summary>
		/// <value>The type of the order.</value>
		public CardSortFilterManager.OrderType OrderType
		{
			get{ return m_btnSort.OrderType; }
		}

		/// <summary>
		/// 初期化
		/// </summary>
		public void Awake()
		{
			m_btnSort.Awake();
			m_btnOrder.Awake();
		}

		/// <summary>
		/// 初期化
		/// </summary>
		/// <param name="listSettingSortFilter_">List setting sort filter_.</param>
		public void Init( System.Func<CardSortFilterManager.OrderType, CardSortFilterManager.SortType, CardSortFilterManager.FilterType,int> listSettingSortFilter_ )
		{
			// Both buttons get the same delegate, so changing either one re-runs the same sort and
			// filter pass.
			m_btnSort.settingSortFilterDel = listSettingSortFilter_;
			m_btnOrder.settingSortFilterDel = listSettingSortFilter_;

			// Sort initialize 
			var listCount = m_btnSort.Sort();
			m_btnSort.Init( listCount );
			m_btnOrder.Init();
		}
	}

	/// <summary>
	/// タブ管理用クラス
	/// </summary>
	[System.Serializable]
	private class ListTab
	{
		/// <summary>
		/// The enum values match the CommonTab indices 0 and 1 used in SetDelegate and EnableColor.
		/// </summary>
		public enum TabType : int
		{
			Member = 0,
			Warehouse,
		}

		[SerializeField, Header("タブ")]
		private CommonTab m_tabR = null;

		[SerializeField, Header("ソート表示非表示")]
		private Animator m_ctrlSortAnim = null;

		[SerializeField, Header("カード枚数表示非表示")]
		private GameObject m_ctrlCardNum = null;

		//コールバックデリゲート
		private System.Action m_memberTabDel;
		private System.Action m_warehouseTabDel;

		//初回起動時のアニメーション有無
		private bool isInit;

		/// <summary>
		/// 初期化
		/// </summary>
		/// <param name="memberTabDel_">Member tab del_.</param>
		/// <param name="warehouseTabDel_">Warehouse tab del_.</param>
		public void Awake(System.Action memberTabDel_, System.Action warehouseTabDel_)
		{
			m_tabR.SetDelegate(0, onMemberTab);
			m_tabR.SetDelegate(1, onWarehouse);
			m_memberTabDel = memberTabDel_;
			m_warehouseTabDel = warehouseTabDel_;
		}

		/// <summary>
		/// 指定のタブを触れた状態にする
		/// </summary>
		/// <param name="tabType_">Tab type_.</param>
		public void OnInit(TabType tabType_)
		{
			// OnInit calls the activation method directly and sets both tab colours by hand,
			// without going through the tab button callbacks.
			switch(tabType_)
			{
				case TabType.Member:
					memberActive();
					m_tabR.EnableColor(0, true);
					m_tabR.EnableColor(1, false);
					break;
				case TabType.Warehouse:
					warehouseActive();
					m_tabR.EnableColor(0, false);
					m_tabR.EnableColor(1, true);
					break;
			}
		}

		/// <summary>
		/// 劇団員タブ動作
		/// </summary>
		/// <param name="state_">State_.</param>
		private void onMemberTab( CommonTabButton.State state_ )
		{
			switch( state_ )
			{
				case CommonTabButton.State.GreyedOut: { break; }
				// Only the Off state switches views. On and GreyedOut are ignored.
				case CommonTabButton.State.Off: { memberActive(); break; }
				case CommonTabButton.State.On: { break; }
			}
		}

		/// <summary>
		/// 劇団員用アクティブ処理
		/// </summary>
		private void memberActive()
		{
			m_memberTabDel();
			// The first member activation, from OnInit, skips the "On" animations. Every later one
			// plays them, while warehouseActive always plays "Off".
			if( isInit )
			{
				AnimatorHelper.Get(m_ctrlSortAnim).Play( "On" );
				AnimatorHelper.Get(m_ctrlCardNum).Play( "On" );
			}
			isInit = true;
		}

		/// <summary>
		/// 素材入れタブ動作
		/// </summary>
		/// <param name="state_">State_.</param>
		private void onWarehouse( CommonTabButton.State state_ )
		{
			switch( state_ )
			{
				case CommonTabButton.State.GreyedOut: { break; }
				case CommonTabButton.State.Off: { warehouseActive(); break; }
				case CommonTabButton.State.On: { break; }
			}
		}

		/// <summary>
		/// 素材入れ用アクティブ処理
		/// </summary>
		private void warehouseActive()
		{
			m_warehouseTabDel();
			AnimatorHelper.Get(m_ctrlSortAnim).Play( "Off" );

			AnimatorHelper.Get(m_ctrlCardNum).Play( "Off" );
		}
	}

	/// <summary>
	/// スクロールビュー管理の基底クラス
	/// </summary>
	[System.Serializable]
	private class TabListScrollView
	{
		[SerializeField, Header("スクロールビュー")]
		private GameObject m_scrollViewObj = null;

		//プロパティ
		public GameObject ScrollViewObj{ get{ return m_scrollViewObj; } }

		//カメラ
		[SerializeField, Header("カメラ")]
		private UIScrollViewCamera m_camera = null;
		public UIScrollViewCamera Camera{ get{ return m_camera; } }

		//リンクアイテム
		[SerializeField, Header("リンクアイテム")]
		private GameObject m_linkItem = null;
		public GameObject LinkItem{ get{ return m_linkItem; } }
	}

	/// <summary>
	/// スクロールビュー管理クラス
	/// </summary>
	[System.Serializable]
	private class ScrollViewGroup
	{
		[SerializeField, Header("劇団員スクロールビュー")]
		private TabListScrollView m_memberScrollView = null;
		public GameObject MemberScrollViewObj{ get{ return m_memberScrollView.ScrollViewObj; } }
		public UIScrollViewCamera MemberCamera{ get{ return m_memberScrollView.Camera; } }
		public GameObject MemberLinkItem{ get{ return m_memberScrollView.LinkItem; } }

		[SerializeField, Header("素材倉庫スクロールビュー")]
		private TabListScrollView m_warehouseScrollView = null;
		public GameObject WarehouseScrollViewObj{ get{ return m_warehouseScrollView.ScrollViewObj; } }
		public UIScrollViewCamera WarehouseCamera{ get{ return m_warehouseScrollView.Camera; } }
		public GameObject WarehouseLinkItem{ get{ return m_warehouseScrollView.LinkItem; } }

		//カードリストアイテム
		[SerializeField, Header("素材倉庫Item")]
		private GameObject m_warehouseItem = null;

		[SerializeField, Header("素材倉庫LinkIcon")]
		private GameObject m_warehouseLinkIcon = null;

		//ウェアハウスリストの作成用フラグ
		private bool isCreateWarehouseList;

		private const string PathCardIcon = "Prefab/UI/CardIcon/CardIcon.prefab";

		/// <summary>
		/// 劇団員のスクロールビューをアクティブ化する
		/// </summary>
		public void OnMemberScrollViewActive()
		{
			MemberScrollViewObj.SetActive( true );
			WarehouseScrollViewObj.SetActive( false );
		}

		/// <summary>
		/// 素材倉庫のスクロールビューをアクティブ化する
		/// </summary>
		public void OnWarehouseScrollViewActive()
		{
			MemberScrollViewObj.SetActive( false );
			WarehouseScrollViewObj.SetActive( true );
		}

		/// <summary>
		/// 素材倉庫のスクロールビューを生成する
		/// </summary>
		/// <param name="onStartDel_">On start del_.</param>
		public void CreateWarehouseScrollView( System.Action onStartDel_ )
		{
			if( !isCreateWarehouseList )
			{
				isCreateWarehouseList = true;
				// A card icon prefab instance is created under m_warehouseLinkIcon with the
				// "Member" tag.
				AppUIManager.CreateInstance(
					PathCardIcon,
					m_warehouseLinkIcon,
					"Member"
				);
				// itemNum is read once, from the material card count at the time of first
				// creation. insideCallBack fills each visible item by index.
				WarehouseCamera.OnStartAsync(
					prefab                : m_warehouseItem,
					itemNum               : MonoSingleton<MemberManager>.Instance.materialCardDataList.Count,
					tagName               : "Member",
					insideCallBack        : insideCallBack,
					outsideCallBack       : outsideCallBack,
					onStarted             : onStartDel_
				);
			}
		}

		/// <summary>
		/// スクロールビュー内で生成したアイテムのコールバック処理
		/// </summary>
		/// <param name="index_">Index_.</param>
		/// <param name="prefab_">Prefab_.</param>
		private void insideCallBack( int index_, GameObject prefab_ )
		{
			// index_ selects from materialCardDataList, so it must stay below that list's current
			// count.
			prefab_.GetComponent<MemberTabListItem>().OnInit(
				MonoSingleton<MemberManager>.Instance.materialCardDataList[index_]
			);
		}

		/// <summary>
		/// スクロールビュー外でのコールバック処理
		/// </summary>
		/// <param name="index_">Index_.</param>
		/// <param name="prefab_">Prefab_.</param>
		private void outsideCallBack( int index_, GameObject prefab_ )
		{
		}
	}

	[SerializeField, Header("アニメーショングループ")]
	AnimatorGroup m_animatorGroup = null;

	[SerializeField, Header("ソート表示物")]
	MemberCommonBase.SortDisplay m_sortDisplay = null;

	[SerializeField, Header("ボタングループ")]
	ButtonGroup m_buttonGroup = null;

	[SerializeField, Header("タブ")]
	ListTab m_listTab = null;

	[SerializeField, Header("スクロールビューグループ")]
	ScrollViewGroup m_scrollViewGroup = null;

	/// <summary>
	/// This field is written by listSettingSortFilter and read when the member tab is reactivated.
	/// </summary>
	int m_memberListCount = 0;

	//初回起動処理
	bool isInit;
	#endregion
}
