/*
 * Runs a present-box screen with two tabs, one for the present list and one for the receive
 * history, plus filter and sort buttons, a character picture with a balloon, and a receive-all
 * button. The serializable nested classes group the widgets bound in the inspector, and
 * PresentMain drives them. List state such as list type, filter, sort and counts lives in the
 * PresentItemManager singleton, and this class copies it into labels and sprites. Call onAwake
 * before LoadEvent, because the dialogs and handlers use m_dialogManager. Call CreateItemList
 * before the history tab is opened, because it stores the prefab that the history list reuses.
 * Receiving goes through ConnectBoxGet, and the received, failed and expired lists in its response
 * decide which items are removed and which dialogs appear in sequence.
 */
using Comm.Core.Api.Box.Get;
using Comm.Core.Api.Box.Get.Response;
using Comm.Core.Api.Box.List;
using Comm.Core.Api.Box.List.Response;
using PrideRia;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PresentMain : MonoBehaviour
{
	/// <summary>
	/// Holds the animators that the In, Out and tab "On" clips are played on.
	/// </summary>
	[System.Serializable]
	public class PresentFrame
	{
		public Animator sortBtnAnimator;
		public Animator tabAnimator;
		public Animator listAnimator;
		public Animator historyAnimator;
		public Animator charaAnimator;
		public Animator infoAnimator;
		public Animator baloonAnimator;
		public Animator listSetAnimator;
		public Animator historySetAnimator;
	}

	/// <summary>
	/// Pairs the filter button with the sort button, whose sprite shows the sort state.
	/// </summary>
	[System.Serializable]
	public class PresentFilter
	{
		public PresentMain.BtnInfo filterBtn;
		public PresentMain.BtnInfo sortBtn;
		/// <summary>
		/// Indexed by the State value: Off (0) gives "SortBtn_Dw" and On (1) gives "SortBtn_Up".
		/// </summary>
		private readonly string[] SortBtnSpriteNameList = new string[]{ "SortBtn_Dw" , "SortBtn_Up" };
		public enum State
		{
			Off,
			On,
		}
		private State sortState;
		
		/// <summary>
		/// Sets the state from an outside flag instead of toggling it; callers pass
		/// IsSortAscending, so true shows the Up sprite.
		/// </summary>
		public void SetSubBtnState( bool on_ )
		{
			if( on_ ){
				sortState = State.On;
				
			} else {
				sortState = State.Off;
			}
			sortBtn.sprite.spriteName = SortBtnSpriteNameList[(int)sortState];
		}
		
		/// <summary>
		/// Flips the stored state, updates the sprite and reports the new state through result_,
		/// which must not be null because it is invoked directly.
		/// </summary>
		public void SubBtnStateChange( System.Action<bool> result_ )
		{
			bool isStateOn = false;
			if( sortState == State.Off ){
				sortState = State.On;
				isStateOn = true;
				
			} else {
				sortState = State.Off;
			}
			sortBtn.sprite.spriteName = SortBtnSpriteNameList[(int)sortState];
			result_( isStateOn );
		}
	}

	[System.Serializable]
	public class PresentCharactor
	{
		public UITexture charaTexture;
		public PresentMain.BalloonInfo balloon;
	}

	/// <summary>
	/// A tab's on or off state is read from its sprite name rather than kept in a field, so the
	/// sprite is the only record of which tab is active.
	/// </summary>
	[System.Serializable]
	public class PresentList
	{
		public enum Tab 
		{
			Off,
			On,
		}
		
		public PresentMain.TabUI present;
		public PresentMain.TabUI history;
		public PresentMain.CountInfo count;
		public PresentMain.BtnInfo btnAll;
		/// <summary>
		/// Formatted with the Tab value: On gives "TabBtn_1" and Off gives "TabBtn_0".
		/// </summary>
		private readonly string TabSpriteName = "TabBtn_{0:0}";
		
		public bool IsPresentTabOn()
		{
			return present.IsTabEqual( string.Format( TabSpriteName , (int)Tab.On ) );
		}
		
		public bool IsHistoryTabOn()
		{
			return history.IsTabEqual( string.Format( TabSpriteName , (int)Tab.On ) );
		}
		
		/// <summary>
		/// Does nothing if the present tab already shows the on sprite; otherwise SetTabSprite also
		/// shows the present scroll and hides the history scroll.
		/// </summary>
		public void UIPresentTabOn()
		{
			string TapSpriteName = string.Format( TabSpriteName , (int)Tab.On );
			string TapSpriteNameOther = string.Format( TabSpriteName , (int)Tab.Off );

			if( present.IsTabEqual( TapSpriteName ) == false ){
				present.SetTabSprite( TapSpriteName , true );
				history.SetTabSprite( TapSpriteNameOther , false );
			}
		}
		
		/// <summary>
		/// Mirror of UIPresentTabOn: turns history on and present off, but only if history is not
		/// already on.
		/// </summary>
		public void UIHistoryTabOn()
		{
			string TapSpriteName = string.Format( TabSpriteName , (int)Tab.On );
			string TapSpriteNameOther = string.Format( TabSpriteName , (int)Tab.Off );
			
			if( history.IsTabEqual( TapSpriteName  ) == false ){
				present.SetTabSprite( TapSpriteNameOther , false );
				history.SetTabSprite( TapSpriteName , true );
			}
		}
	}
	
	/// <summary>
	/// Widgets for one tab: its button, item containers, scroll view, touch camera, caution and the
	/// label shown when the list is empty.
	/// </summary>
	[System.Serializable]
	public class TabUI
	{
		public PresentMain.TabInfo info;
		
		public UnityEngine.GameObject scroll;
		public UIScrollViewCamera camera;
		public PresentMain.CautionInfo caution;

		public UILabel blankLabel;
		
		public PresentMain.BtnInfo Tab{
			get{ return info.tab; }
		}
		
		public GameObject Item{
			get{ return info.item; }
		}
		public GameObject ItemLink{
			get{ return info.itemLink; }
		}
		
		public string TabText{
			set{ info.tab.label.text = value; }
		}

		public void SetBlankText( string text_ )
		{
			blankLabel.text = text_;
		}

		/// <summary>
		/// Hides the empty-list label; the name does not check whether any items exist.
		/// </summary>
		public void ItemExsit(){
			blankLabel.gameObject.SetActive( false );
		}

		public void ItemNotExsit(){
			blankLabel.gameObject.SetActive( true );
		}

		public bool IsTabEqual( string spriteName_ )
		{
			if( info.tab.sprite.spriteName != spriteName_ ){
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Also shows or hides this tab's scroll object, so scroll visibility always matches
		/// whichever sprite was set last.
		/// </summary>
		public void SetTabSprite( string spriteName_ , bool on_ )
		{
			info.tab.sprite.spriteName = spriteName_;
			scroll.SetActive( on_ );
		}
		
		/// <summary>
		/// Lays out the grid only while the scroll is active in the hierarchy; a hidden tab is left
		/// as is.
		/// </summary>
		public void Reposition()
		{
			if( scroll.activeInHierarchy ){
				info.itemLink.GetComponent<UIGrid>().Reposition();
			}
		}
		
		public void TouchEnable()
		{
			camera.SetTouchEnable( true );
		}
		
		public void TouchDisable()
		{
			camera.SetTouchEnable( false );
		}
	}
	
	[System.Serializable]
	public class TabInfo
	{
		public PresentMain.BtnInfo tab;
		public GameObject itemLink;
		public GameObject item;
	}

	/// <summary>
	/// Shows the item count next to a fixed limit.
	/// </summary>
	[System.Serializable]
	public class CountInfo
	{
		public readonly int limit = 500;
		public UILabel numlabel;
		public UILabel titleLabel;

		public void SetTitle( string title_ )
		{
			titleLabel.text = title_;
		}
		/// <summary>
		/// Builds the label from cnt and the limit field, and max is not read; for example, cnt 12
		/// shows "12/500".
		/// </summary>
		public void SetCount( int cnt , int max )
		{
			numlabel.text = cnt + "/" + limit;
		}
	}
	
	[System.Serializable]
	public class BalloonInfo
	{
		public UILabel textLabel;
		public UILabel titleLabel;
		public UISprite sprite;
		
		public void SetText( string text_ )
		{
			textLabel.text = text_;
		}
		
		public void SetTitle( string title_ )
		{
			titleLabel.text = title_;
		}
	}
	
	[System.Serializable]
	public class CautionInfo
	{
		public GameObject caution;
		public UILabel label;
		public UISprite markSprite;

		public void SetText( string text_ )
		{
			label.text = text_;
		}

		public void Enable()
		{
			caution.SetActive(true);
		}

		public void Disable()
		{
			caution.SetActive(false);
		}
	}
	
	/// <summary>
	/// Enable and Disable switch between colour index 0 and colour index 1 and turn the collider on
	/// or off, so a disabled button also ignores taps.
	/// </summary>
	[System.Serializable]
	public class BtnInfo
	{
		public GameObject btn;
		public UILabel label;
		public UISprite sprite;
		public UILabelColorContainer labelColor;
		public WidgetColorContainer spriteColor;
		public BoxCollider collider;
		
		public void Enable()
		{
			labelColor.ApplyColorIndex = 0;
			spriteColor.ApplyColorIndex = 0;
			collider.enabled = true;
		}
		
		public void Disable()
		{
			labelColor.ApplyColorIndex = 1;
			spriteColor.ApplyColorIndex = 1;
			collider.enabled = false;
		}
	}
	
	/// <summary>
	/// Runs queued steps one after another. Each step is handed a continuation and must call it to
	/// let the next step start.
	/// </summary>
	public class ActTask
	{
		private List<Action<Action>> m_list;

		public ActTask()
		{
			m_list = new List<Action<Action>>();
		}

		/// <summary>
		/// Null steps are dropped, so callers can pass an action that may be null without checking
		/// it.
		/// </summary>
		public void Add( Action<Action> act_ )
		{
			if( act_ != null ){
				m_list.Add( act_ );
			}
		}

		/// <summary>
		/// With an empty list, getAct(-1, finish_) returns finish_ itself, which then runs at once.
		/// </summary>
		public void Exec( Action finish_ )
		{
			int max = m_list.Count;
			getAct( (max-1), finish_ ).Invoke();
		}

		/// <summary>
		/// Builds nested closures from the last index down to the first. For steps [A, B] with
		/// finish F, getAct(1, F) wraps B(F) as act1, and getAct(0, act1) wraps A(act1) as act0.
		/// Exec then runs act0, so A runs first and B starts only when A calls its continuation. If
		/// any step never calls its continuation, the chain stops there.
		/// </summary>
		private Action getAct( int idx_ , Action finish_ )
		{
			if( ( idx_ >= 0 ) && ( idx_ < m_list.Count ) ){
				Action act = () => { m_list[idx_].Invoke( finish_ ); };
				return getAct( (idx_-1) , act );
			}
			return finish_;
		}
	}

	/// <summary>
	/// The data store's copy of the last box-get response; the success callbacks below read it
	/// right after ConnectBoxGet completes.
	/// </summary>
	public Comm.Core.Api.Box.Get.Response.Root BoxGet{
		get{ return Comm.ApiCommManager.Instance.DataStoreReader.BoxGet; }
	}
	/// <summary>
	/// The data store's box-list response; expiredIn reads its expired list.
	/// </summary>
	public Comm.Core.Api.Box.List.Response.Root BoxList{
		get{ return Comm.ApiCommManager.Instance.DataStoreReader.BoxList; }
	}

	public PresentFrame		 frame;
	public PresentFilter   	 filterUI;
	public PresentCharactor  charactor;
	public PresentList 		 listUI;

	/// <summary>
	/// Created in onAwake and reused by every dialog call.
	/// </summary>
	private PresentDialogManager m_dialogManager;
	/// <summary>
	/// Set by CreateItemList; tabOnHistoryEvent passes it again to build the history list.
	/// </summary>
	private GameObject			 m_itemPrefab;

	public void onAwake()
	{
		m_dialogManager = new PresentDialogManager();
	}

	/// <summary>
	/// Builds both filter dialogs and attaches the click handlers with +=, then yields once. A
	/// second call would attach every handler again.
	/// </summary>
	public IEnumerator LoadEvent()
	{
		createPresentFilterDialog();
		createHistoryFilterDialog();
		createFilterBtnEvent();
		createSortBtnEvent();
		createTabBtnEvent();
		createGetItemAllBtnEvent();
		yield return 0;
	}

	/// <summary>
	/// Sets up the screen before the intro animation: character texture, empty-list texts, count
	/// and the present tab.
	/// </summary>
	public void onStart()
	{
		charactor.charaTexture.mainTexture = AppResourceManager.Load<Texture>( "Img/Chr20/Chr20_041_001.png" , "Present" );

		{
			listUI.present.SetBlankText( PrideRia.FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Present , 2564 ) );
			listUI.history.SetBlankText( PrideRia.FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Present , 2565 ) );

			int maxCnt = MonoSingleton<PresentItemManager>.Instance.GetMaxListCount();
			int cnt = MonoSingleton<PresentItemManager>.Instance.GetListCount();
			
			listUI.count.SetCount( cnt , maxCnt );
	
			// The present tab's empty label is shown only when the count is zero.
			if( cnt > 0 ){
				listUI.present.ItemExsit();
				
			} else {
				listUI.present.ItemNotExsit();
			}
		}

		// The present tab is turned on but left untouchable; UIAnimatiorIn enables touch once the
		// list animator's In clip ends.
		listUI.UIPresentTabOn();
		listUI.present.TouchDisable();

		// Once the intro finishes, the UI collider lock is released.
		UIAnimatiorIn( () => { AppUICollider.Off( 1 ); } );
	}
	
	/// <summary>
	/// Plays In on the shared animators. When the list animator's In clip completes, it enables
	/// touch on the present list, plays the navigation, invokes finish_ (which must not be null)
	/// and then shows the expired-rewards dialog.
	/// </summary>
	public void UIAnimatiorIn( Action finish_ )
	{
		uiAnimation( "In", null );
		AnimatorHelper.Get(frame.listAnimator).Play("In",(GameObject go )=>{
			listUI.present.TouchEnable();

			AppScene<AppScenePresent>.Instance.Navi.Play( null );

			finish_.Invoke();
			expiredIn();
		});
	}
	
	/// <summary>
	/// Turns the UI collider on so input is blocked during the exit. The lock is released after
	/// finish_ only when isNextScene_ is false; the default of true leaves input blocked for the
	/// scene change.
	/// </summary>
	public void UIAnimatorOut( Action finish_ , bool isNextScene_ = true )
	{
		Action act = () => { finish_.Invoke(); if( isNextScene_ == false ){ AppUICollider.Off( 1 ); } };
		
		AppUICollider.On();
		uiAnimation( "Out", act );
		AnimatorHelper.Get(frame.historySetAnimator).Play("Out");
		AnimatorHelper.Get(frame.listAnimator).Play("Out");
	}

	/// <summary>
	/// Only the info animator's completion callback is wired, so finish_ fires when that clip ends;
	/// the other clips are not waited for.
	/// </summary>
	private void uiAnimation( string clipName_ , Action finish_ )
	{
		AnimatorHelper.Get( frame.historyAnimator ).Play( clipName_ );
		AnimatorHelper.Get( frame.listSetAnimator ).Play( clipName_ );

		AnimatorHelper.Get( frame.sortBtnAnimator ).Play( clipName_ );
		AnimatorHelper.Get( frame.tabAnimator ).Play( clipName_ );

		AnimatorHelper.Get( frame.charaAnimator ).Play( clipName_ );
		AnimatorHelper.Get( frame.baloonAnimator ).Play( clipName_ );
		AnimatorHelper.Get( frame.infoAnimator ).Play( clipName_ , (GameObject go)=>{
			if( finish_ != null ){
				finish_();
			}
		});
	}

	/// <summary>
	/// Shows the dialog for expired rewards from the box-list response. A null response, a null
	/// expired list or an empty expired list skips the dialog and calls finish_ directly, if it was
	/// given.
	/// </summary>
	private void expiredIn( Action finish_ = null )
	{
		Action finish = () => { if( finish_ != null ){ finish_(); } };

		if( BoxList == null ){ finish(); return; }
		
		var expiredList = BoxList.body.expired_list;
		
		if( expiredList == null ){ finish(); return; }
		if( expiredList.Length < 1 ){ finish(); return; }
		
		string result = PresentItemManager.Reward.GetRewardTimeOver( expiredList );
		m_dialogManager.Expired.Set( result ).FinishDel( finish_ ).In();
	}

	/// <summary>
	/// Steps the manager's coroutine by hand and yields each of its values, so the caller waits
	/// exactly as long as the item creation takes.
	/// </summary>
	public IEnumerator CreateItemList( GameObject prefab_ )
	{
		m_itemPrefab = prefab_;

		IEnumerator createItem = MonoSingleton<PresentItemManager>.Instance.CreatePresentItemList( prefab_,
		                                                                                  listUI.present.Item , 
		                                                                                  listUI.present.camera,
		                                                                                  GetItemBtnEvent ,
		                                                                                  "Present" );

		while( createItem.MoveNext() == true ){
			yield return createItem.Current;
		}

		// Moves the new items under ItemLink, and their children, to the "MainScrollView" layer.
		CommonExtensions.SetLayerChildren( listUI.present.ItemLink , LayerMask.NameToLayer("MainScrollView") , true );

		// Runs after the list exists so the receive-all button reflects the items just created.
		existPresentCheck();
	}

	/// <summary>
	/// The OK handler applies the chosen term and kind in the manager and then refreshes the label,
	/// count, empty text and receive-all button from the filtered result.
	/// </summary>
	private void createPresentFilterDialog()
	{
		m_dialogManager.CreateFilterPresentDialog( delegate{
			// Cancel.
		} ,
			(PresentItemManager.FilterType.TypeTerm.Type termType_ , PresentItemManager.FilterType.TypeKind.Type kindType_) => {
				// OK.
				App.Log("set filter term:" + termType_ + " kind:" + kindType_ );

				MonoSingleton<PresentItemManager>.Instance.FilterExec( termType_ , kindType_ );

				int cnt		= MonoSingleton<PresentItemManager>.Instance.GetListCount();
				int maxCnt	= MonoSingleton<PresentItemManager>.Instance.GetMaxListCount();

				SetFilterBtnLabel( MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Kind.GetString( kindType_ ) , 
				                   MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Term.GetString( termType_ ) );

				listUI.count.SetCount( cnt , maxCnt );

				// String 2704 is used when the kind or the term is not "all"; otherwise it is
				// 2564, the same one onStart sets.
				if( ( MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Kind.IsTypeAll() == false ) || 
				    ( MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Term.IsTypeAll() == false ) ){
					listUI.present.SetBlankText( PrideRia.FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Present , 2704 ) );
					
				} else {
					listUI.present.SetBlankText( PrideRia.FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Present , 2564 ) );
				}

				if( cnt > 0 ){
					listUI.present.ItemExsit();

				} else {
					listUI.present.ItemNotExsit();
				}

				existPresentCheck();
			});
	}

	/// <summary>
	/// Same as the present filter, but the button label shows only the kind, the empty texts are
	/// 2705 and 2565, and the receive-all button is not rechecked.
	/// </summary>
	private void createHistoryFilterDialog()
	{
		m_dialogManager.CreateFilterHistoryDialog( delegate{
			// Cancel.
		} ,
			(PresentItemManager.FilterType.TypeTerm.Type termType_ , PresentItemManager.FilterType.TypeKind.Type kindType_) => {
				// OK.
				App.Log("set filter term:" + termType_ + " kind:" + kindType_ );
				
				MonoSingleton<PresentItemManager>.Instance.FilterExec( termType_ , kindType_ );

				int cnt		= MonoSingleton<PresentItemManager>.Instance.GetListCount();
				int maxCnt	= MonoSingleton<PresentItemManager>.Instance.GetMaxListCount();
				
				SetFilterBtnLabel( MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Kind.GetString( kindType_ ) , "" );

				listUI.count.SetCount( cnt , maxCnt );

				if( ( MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Kind.IsTypeAll() == false ) || 
				    ( MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Term.IsTypeAll() == false ) ){
					listUI.history.SetBlankText( PrideRia.FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Present , 2705 ) );
					
				} else {
					listUI.history.SetBlankText( PrideRia.FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Present , 2565 ) );
				}
				
				if( cnt > 0 ){
					listUI.history.ItemExsit();
					
				} else {
					listUI.history.ItemNotExsit();
				}
			});
	}
	
	/// <summary>
	/// Receives one present. On success, received and expired box numbers are removed from the
	/// list, and dialogs are queued in an ActTask. On a connection error nothing in the list or
	/// count changes.
	/// </summary>
	public void GetItemBtnEvent( long presentId_ )
	{
		App.Log("get btn click! presentId:"+presentId_);

		long[] presentIdList = new long[]{
			presentId_
		};

		MonoSingleton<PresentManager>.Instance.ConnectBoxGet( presentIdList , 
		() => {
			var getList		 = BoxGet.body.get_list;
			var failureList	 = BoxGet.body.failure_list;
			var expiredList	 = BoxGet.body.expired_list;
			var actTask		 = new ActTask();

			Action<Action> expiredAct = null;
			List<long> removeList = new List<long>();
			
			// The two ifs without braces act as a single check that the list is non-null and
			// non-empty; the same pattern is used below.
			if( expiredList != null )
			if( expiredList.Length > 0 ){
				for( int i = 0 , max = expiredList.Length ; i < max ; i++ ){
					removeList.Add( expiredList[i].box_no );
				}
				
				// Left null when nothing expired; ActTask.Add drops the null, so passing it is
				// harmless.
				expiredAct = (Action finish_) => {
					m_dialogManager.Expired.Set( PresentItemManager.Reward.GetRewardTimeOver( expiredList ) ).FinishDel( finish_ ).In();
				};
			}
			
			if( getList != null )
			if( getList.Length > 0 ){
				for( int i = 0 , max = getList.Length ; i < max ; i++ ){
					removeList.Add( getList[i].box_no );
				}

				// Only the first received entry is named, since the request carried one id. For
				// example, with one received item and no expired ones, the queue holds only the
				// reward dialog.
				actTask.Add( (Action finish_) => {
					string result = PresentItemManager.Reward.GetRewardName(	getList[0].type , 
					                                                         	getList[0].option_id ,
					                                                         	getList[0].num ,
					                                                         	PresentItemManager.Reward.AcceptType.One );
					m_dialogManager.RewardGet.Set( result ).FinishDel( finish_ ).In();
				} );

				actTask.Add( expiredAct );
			
			} else if( failureList != null ){
				if( failureList.Length > 0 ){
					
					actTask.Add( expiredAct );
					actTask.Add( (Action finish_) => {
						// 制限: xxx で回収できなかったアイテムがあります。
						switch( failureList[0].type ){
							case 1:
								m_dialogManager.LimitDiamond.MoveDel( moveScout ).FinishDel( finish_ ).In();
								break;

							case 2:
								m_dialogManager.LimitAll.FinishDel( finish_ ).In();
								break;

							case 3:
								m_dialogManager.LimitFriendPoint.MoveDel( moveScoutFrend ).FinishDel( finish_ ).In();
								break;

							case 20:
								// Reads option_id as a card id; .Value throws if the id is null.
								int cardId = failureList[0].option_id.Value;
								var cardMasterObj = SysMaster.GetCardObject(cardId);
								var charaMasterObj = SysMaster.GetCharaObject(cardMasterObj);
								
								// Chara types 4 and 5 get the stock dialog with one jump button;
								// every other type gets the card dialog with the member and shop
								// jumps.
								if( charaMasterObj.chara_type != 4 && charaMasterObj.chara_type != 5 ){
									m_dialogManager.LimitCard.MoveDel( moveMemberTop ).MoveDel2( moveShopTop ).FinishDel( finish_ ).In();
								} else {
									m_dialogManager.LimitCardStock.MoveDel( moveMemberTop ).FinishDel( finish_ ).In();
								}
								

								break;

							default:
								m_dialogManager.LimitAll.FinishDel( finish_ ).In();
								break;
						}
					});
				}
			}

			// Items are removed before the dialogs start, so the list changes while the first
			// dialog is still open.
			MonoSingleton<PresentItemManager>.Instance.RemoveGetItem( removeList.ToArray() , listUI.history.Item , listUI.history.ItemLink , "Present" );

			// The empty continuation means nothing extra runs after the last dialog closes.
			actTask.Exec( ()=>{});

			// The button and count refresh run right after the queue starts, without waiting for
			// the dialogs.
			existPresentCheck();

			int maxCnt	= MonoSingleton<PresentItemManager>.Instance.GetMaxListCount();
			int cnt		= MonoSingleton<PresentItemManager>.Instance.GetListCount();

			listUI.count.SetCount( cnt , maxCnt );

			if( cnt > 0 ){
				listUI.present.ItemExsit();
				
			} else {
				listUI.present.ItemNotExsit();
			}
			
		} , (errCode_)=>{
			
			// failed
		});
	}

	/// <summary>
	/// Each jump plays the exit animation and then switches screens, leaving input blocked because
	/// isNextScene_ keeps its default of true.
	/// </summary>
	private void moveScout()
	{
		moveScene( AppScreen.ScreenType.Scout_Premium );
	}

	private void moveScoutFrend()
	{
		moveScene( AppScreen.ScreenType.Scout_Friend );
	}

	private void moveMemberTop()
	{
		moveScene( AppScreen.ScreenType.Member_Top );
	}
	
	private void moveShopTop()
	{
		moveScene( AppScreen.ScreenType.Menu_Shop_Top );
	}

	private void moveScene( AppScreen.ScreenType type_ )
	{
		UIAnimatorOut(() => { AppSceneManager.Next( type_ ); } );
	}
	
	/// <summary>
	/// Receive-all: returns early when the manager reports no presents or gives back an empty id
	/// list, so no request is sent.
	/// </summary>
	private void createGetItemAllBtnEvent()
	{
		AppClickSoundEventOk.Get( listUI.btnAll.btn ).onClick += ( GameObject go ) => {
			if( MonoSingleton<PresentItemManager>.Instance.IsPresentExist() == false ){ return; }

			long[] presentIdList = MonoSingleton<PresentItemManager>.Instance.GetRemoveTargetIdList( 100 );

			if( presentIdList.Length < 1 ){ return; }

			MonoSingleton<PresentManager>.Instance.ConnectBoxGet( presentIdList , 
			() => {
				var getList		 = BoxGet.body.get_list;
				var failureList	 = BoxGet.body.failure_list;
				var expiredList	 = BoxGet.body.expired_list;
				
				var actTask		 = new ActTask();
				List<long> removeList = new List<long>();

				// Unlike the single receive, all three dialogs can be queued here, in the order
				// reward, limit, expired, each only when its list is non-empty.
				if( getList != null )
				if( getList.Length > 0 ){
					for( int i = 0 , max = getList.Length ; i < max ; i++ ){
						removeList.Add( getList[i].box_no );
					}
					
					actTask.Add( (Action finish_) => {
						string result = PresentItemManager.Reward.GetRewardAll( getList );
						m_dialogManager.RewardAll.Set( result ).FinishDel( finish_ ).In();
					} );
				}

				if( failureList != null )
				if( failureList.Length > 0 ){
					actTask.Add( (Action finish_) => {
						m_dialogManager.LimitAll.FinishDel( finish_ ).In();
					});
				}
				
				if( expiredList != null )
				if( expiredList.Length > 0 ){
					for( int i = 0 , max = expiredList.Length ; i < max ; i++ ){
						removeList.Add( expiredList[i].box_no );
					}
				
					actTask.Add( (Action finish_) => {
						m_dialogManager.Expired.Set( PresentItemManager.Reward.GetRewardTimeOver( expiredList ) ).FinishDel( finish_ ).In();
					});
				}

				// Received and expired box numbers are removed, and failed ones stay in the list.
				MonoSingleton<PresentItemManager>.Instance.RemoveGetItem( removeList.ToArray() , listUI.history.Item , listUI.history.ItemLink , "Present" );
				
				actTask.Exec( ()=>{ });
				
				existPresentCheck();

				int maxCnt	= MonoSingleton<PresentItemManager>.Instance.GetMaxListCount();
				int cnt		= MonoSingleton<PresentItemManager>.Instance.GetListCount();
				
				listUI.count.SetCount( cnt , maxCnt );
				
				if( cnt > 0 ){
					listUI.present.ItemExsit();
					
				} else {
					listUI.present.ItemNotExsit();
				}
				
			} , (errCode_)=>{
				
			});
		};
	}

	/// <summary>
	/// The manager flips the sort first, then the sprite is set from the manager's ascending flag,
	/// so the button follows the manager's state rather than its own.
	/// </summary>
	private void createSortBtnEvent()
	{
		AppClickSoundEventClick.Get( filterUI.sortBtn.btn ).onClick += ( GameObject go ) => {
			MonoSingleton<PresentItemManager>.Instance.SortChangeExec();
			filterUI.SetSubBtnState( MonoSingleton<PresentItemManager>.Instance.IsSortAscending() );
		};
	}

	/// <summary>
	/// Both parts of the first label come from Cmn string 173, so the label starts as that text
	/// twice, joined by "/".
	/// </summary>
	private void createFilterBtnEvent()
	{
		SetFilterBtnLabel( 	PrideRia.FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Cmn , 173 ),
		                   	PrideRia.FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Cmn , 173 ) );

		// The list type decides which dialog opens; each is preset with the manager's current
		// choices, and the history dialog takes only the kind.
		AppClickSoundEventClick.Get( filterUI.filterBtn.btn ).onClick += ( GameObject go ) => {
			// ③アイテムをタブ毎の種類で絞り込むボタン			(FilterBtn)
			if( MonoSingleton<PresentItemManager>.Instance.IsListTypePresent() ){// プレゼントタブ一覧
				m_dialogManager.FilterPresentIn(() => { }, MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Term.Current ,
				                                		   MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Kind.Current );
				
			} else {// 獲得履歴タブ一覧
				m_dialogManager.FilterHistoryIn(() => { }, MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Kind.Current );
			}
		};
	}

	private void createTabBtnEvent()
	{
		// Acts only when the present tab is not already on. The collider stays on until the list
		// animator's "On" clip ends, which also makes the present list touchable again.
		AppClickSoundEventTab.Get( listUI.present.Tab.btn ).onClick += 
		(GameObject go) => {
			
			if( listUI.IsPresentTabOn() == false ) {
				AppUICollider.On();

				MonoSingleton<PresentItemManager>.Instance.SetListTypePresent();
				{
					// ⑤アイテムの残り個数の表示						(Txt_ItemCount)
					int maxCnt = MonoSingleton<PresentItemManager>.Instance.GetMaxListCount();
					int cnt = MonoSingleton<PresentItemManager>.Instance.GetListCount();
					
					listUI.count.SetCount( cnt , maxCnt );

					if( cnt > 0 ){
						listUI.present.ItemExsit();
						
					} else {
						listUI.present.ItemNotExsit();
					}

					// Hides the history tab's empty label while the present tab is shown.
					listUI.history.ItemExsit();

					// ①ソートボタン							(SortBtn)
					filterUI.SetSubBtnState( MonoSingleton<PresentItemManager>.Instance.IsSortAscending() );
					
					listUI.btnAll.btn.SetActive( true );

					// ②フィルター									(FilterBtn)
															// NOTICE タブ切り替えにより名称変更
					SetFilterBtnLabel( MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Kind.GetString() ,
					                   MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Term.GetString() );

					// Touch is disabled on both lists during the switch, and only the present list
					// is re-enabled by the animation callback.
					listUI.history.TouchDisable();
					listUI.UIPresentTabOn();
					listUI.present.TouchDisable();

					listUI.present.caution.Enable();
					listUI.history.caution.Disable();

					AnimatorHelper.Get( frame.listSetAnimator ).Play("On");

					AnimatorHelper.Get(frame.listAnimator).Play("On",(GameObject go2 )=>{
						listUI.present.TouchEnable();
						AppUICollider.Off( 1 );
					});
				}
			}
		};
		
		// Uses a named method because switching to history has to start a coroutine.
		AppClickSoundEventTab.Get( listUI.history.Tab.btn ).onClick += tabOnHistoryBtnEvent;
	}
	
	private void tabOnHistoryBtnEvent( GameObject go_ )
	{
		if( listUI.IsHistoryTabOn() == false ) {
			AppUICollider.On();
		
			MonoSingleton<PresentItemManager>.Instance.SetListTypeHistory();
			StartCoroutine( tabOnHistoryEvent() );
		}
	}
	
	/// <summary>
	/// Rebuilds the history list on every switch, using the prefab stored by CreateItemList. The
	/// switch finishes, and input is unlocked, only after the build succeeds.
	/// </summary>
	private IEnumerator tabOnHistoryEvent()
	{
		bool isError = false;
		IEnumerator createItem = MonoSingleton<PresentItemManager>.Instance.CreateHistoryItemList( m_itemPrefab,
		                                                                                       listUI.history.Item , 
		                                                                                       listUI.history.camera,
		                                                                                       GetItemBtnEvent ,
		                                                                                       "Present" ,
		                                                                                       () => {},
		                                                                                       () => { isError = true; });
		while( createItem.MoveNext() == true ){
			yield return createItem.Current;
		}

		// On error the rest of the switch is skipped, including the tab change. The list type goes
		// back to the present tab and the collider is released.
		if( isError == true ){
			MonoSingleton<PresentItemManager>.Instance.SetListTypePresent();
			AppUICollider.Off( 1 );
			yield break;
		}

		CommonExtensions.SetLayerChildren( listUI.history.ItemLink , LayerMask.NameToLayer("MainScrollView") , true );

		// ⑤アイテムの残り個数の表示						(Txt_ItemCount)
		int maxCnt = MonoSingleton<PresentItemManager>.Instance.GetMaxListCount();
		int cnt = MonoSingleton<PresentItemManager>.Instance.GetListCount();
		
		listUI.count.SetCount( cnt , maxCnt );
		
		if( cnt > 0 ){
			listUI.history.ItemExsit();
			
		} else {
			listUI.history.ItemNotExsit();
		}
		
		// Hides the present tab's empty label while history is shown.
		listUI.present.ItemExsit();

		// ①ソートボタン							(SortBtn)
		{
			filterUI.SetSubBtnState( MonoSingleton<PresentItemManager>.Instance.IsSortAscending() );
			// Receive-all is hidden on the history tab, and the filter label shows only the kind.
			listUI.btnAll.btn.SetActive( false );

			SetFilterBtnLabel( MonoSingleton<PresentItemManager>.Instance.Filter.FilterType.Kind.GetString() , "" );
			
			listUI.present.TouchDisable();
			listUI.UIHistoryTabOn();
			listUI.history.TouchDisable();
			
			listUI.present.caution.Disable();
			listUI.history.caution.Enable();
			
			AnimatorHelper.Get( frame.historySetAnimator ).Play("On");

			// History touch and the collider are released only when the history animator's "On"
			// clip ends.
			AnimatorHelper.Get(frame.historyAnimator).Play("On",(GameObject go2 )=>{
				listUI.history.TouchEnable();
				AppUICollider.Off( 1 );
			});
		}
	}

	/// <summary>
	/// An empty term shows the kind alone; for example, term "A" and kind "B" give "A/B". termStr_
	/// is read with .Length directly, so callers pass "" rather than null.
	/// </summary>
	public void SetFilterBtnLabel( string kindStr_ , string termStr_ = "" )
	{
		if( termStr_.Length > 0 ){
			filterUI.filterBtn.label.text = termStr_ + "/" + kindStr_;
			
		} else {
			filterUI.filterBtn.label.text = kindStr_;
		}
	}

	/// <summary>
	/// The receive-all button is enabled only when the manager reports at least one present; it
	/// runs after list creation, after present filtering and after each receive.
	/// </summary>
	private void existPresentCheck()
	{
		if( MonoSingleton<PresentItemManager>.Instance.IsPresentExist() == true ){
			listUI.btnAll.Enable();
			
		} else {
			listUI.btnAll.Disable();
		}
	}
}
