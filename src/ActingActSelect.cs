/*
 * Drives a program-selection screen split into three tab windows: normal, weekly, and an event
 * window that also holds EventCamp and Etude programs. OnAwake hides everything and reports each
 * tab that has no visible program through the greyedOutTab callback. CreateItem fills a window
 * with one item per matching user program, but only the first time that window is requested. In
 * and Out play the screen's animations and turn tap blocking and scroll dragging on and off around
 * them. OnAwake must run before In, because it assigns the animator helper that In uses.
 */
using Comm.Core.Api.GenericObjects.Master.MProgram;
using Comm.Core.Api.GenericObjects.User.UProgram;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class ActingActSelect : MonoBehaviour {	

	/// <summary>
	/// One tab's view: its root object, its scaling scroll view, and the parent under which item
	/// prefabs are created.
	/// </summary>
	[System.Serializable]
	public class Window{

		[SerializeField]
		GameObject						m_gameObject;

		[SerializeField]
		UIScrollViewScaling				m_scrollView;								//スクロールビュー

		[SerializeField]
		GameObject 						m_linkItem;									//アイテムオブジェクトの生成場所

		/// <summary>
		/// アイテムオブジェクト情報を取得するパス
		/// </summary>
		string							PathItem = "Prefab/UI/Acting/Acting_ActSel_Item";

		/// <summary>
		/// Set by the outer CreateItem after the first build, so a window's items are never created
		/// twice.
		/// </summary>
		public bool IsCreate{get; set;}												//生成が完了しているか


		/// <summary>
		/// Filled by createObject; ReloadNew resets every entry when the screen is entered again.
		/// </summary>
		List<ActingActSelectItem> m_itemList = new List<ActingActSelectItem>();

		/// <summary>
		/// 再入場時
		/// </summary>
		public void ReloadNew()
		{
			for(int i = m_itemList.Count, j = 0; j < i; ++j){
				m_itemList[j].Reset();
			}
		}

		/// <summary>
		/// グレーアウト判定
		/// </summary>
		public void GrayOutCheck(Sys.ProgramType tabType, Action<Sys.ProgramType> greyedOutTab){

			// Becomes true at the first user program whose master entry exists, is shown, and
			// matches the tab. The Event tab also accepts EventCamp and Etude programs. For
			// example, a user owning only Week programs gets the Normal and Event tabs reported as
			// greyed out.
			bool flag = false;

			foreach(UProgramObject uProgram in SysUser.Instance.u_program){
				
				MProgramObject mProgram = SysMaster.GetProgramObject(uProgram.program_id);
				
				//リストに無い, もしくは非表示は飛ばす
				if(mProgram == null || mProgram.show_flag == 0){
					continue;
				}

				if(mProgram.program_type == (int)tabType ||
					(mProgram.program_type == (int)Sys.ProgramType.EventCamp && tabType == Sys.ProgramType.Event) ||
					(mProgram.program_type == (int)Sys.ProgramType.Etude && tabType == Sys.ProgramType.Event)){
					flag = true;
					break;
				}
			}

			if(!flag){
				greyedOutTab(tabType);
			}
		}

		/// <summary>
		/// アイテム生成
		/// </summary>
		public void CreateItem(Sys.ProgramType tabType, Action<int> clickItem, Action<Sys.ProgramType> greyedOutTab){

			createItem(tabType, clickItem, greyedOutTab);
		}

		/// <summary>
		/// Each call adds another handler. When scaling moves the focus to a new item, the handler
		/// passes that item's ProgramID to action.
		/// </summary>
		public void SetDelegate(Action<int> action){
			
			m_scrollView.scalingCallBack += (UIScrollViewItem before, UIScrollViewItem after) => {
				
				var item = after.GetComponent<ActingActSelectItem>();
				
				if(action != null){
					action(item.ProgramID);
				}
			};
		}

		/// <summary>
		/// 有効,無効化
		/// </summary>
		public void Enable(bool enable){
			
			m_gameObject.SetActive(enable);
		}

		/// <summary>
		/// 週間イベントをタブ表示ページ情報取得
		/// </summary>
		public void SetPageWeek(){
			// Finds the first child item that is not filtered and shows its page, using the
			// 1-based index. For example, if children 0 and 1 are filtered, SetPage(3) is called.
			// If every child is filtered, no page is set.
			for(int i = m_linkItem.transform.childCount, j = 0; j < i; ++j){
				
				Transform child = m_linkItem.transform.GetChild(j);
				ActingActSelectItem item = child.GetComponent<ActingActSelectItem>();
				
				//フィルター中は飛ばす
				if(item.IsFilter){
					continue;
				}
				
				SetPage(j + 1);
				return;
			}
		}

		/// <summary>
		/// スクロールビューのドラッグを許可,禁止
		/// </summary>
		public void EnableScrollView(bool enable){
			m_scrollView.SetTouchEnable(enable);
		}

		/// <summary>
		/// スクロールビューをセンタリング
		/// </summary>
		public void CenteringScrollView(){
			m_scrollView.Centering();
		}

		/// <summary>
		/// ドラッグ終了したいタイミング
		/// </summary>
		public void DisabledDraggableCamera(){
			m_scrollView.DisabledDraggableCamera();
		}

		/// <summary>
		/// スクロールビューの現在ページ設定
		/// </summary>
		public void SetPage(int pageNum){

			// Refresh runs only when the scroll view's link item has other than exactly one child;
			// with a single child the call only logs.
			if(m_scrollView.LinkItem.transform.childCount != 1){
				m_scrollView.Refresh(pageNum);
			}else{
				App.Log("例外処理");
			}
		}

		/// <summary>
		/// アイテムオブジェクト生成
		/// </summary>
		void createItem(Sys.ProgramType tabType, Action<int> clickItem, Action<Sys.ProgramType> greyedOutTab){

			// Uses the same visibility and type rule as GrayOutCheck, creating items in the order
			// of the user's program list.
			foreach(UProgramObject uProgram in SysUser.Instance.u_program){
				
				MProgramObject mProgram = SysMaster.GetProgramObject(uProgram.program_id);
				
				//リストに無い, もしくは非表示は飛ばす
				if(mProgram == null || mProgram.show_flag == 0){
					continue;
				}

				if(mProgram.program_type == (int)tabType ||
					(mProgram.program_type == (int)Sys.ProgramType.EventCamp && tabType == Sys.ProgramType.Event) ||
					(mProgram.program_type == (int)Sys.ProgramType.Etude && tabType == Sys.ProgramType.Event)){
					createObject(mProgram, tabType, clickItem, greyedOutTab);
				}
			}

			// Counts children actually created under m_linkItem, so a tab with no matching program
			// is reported as greyed out.
			if(m_linkItem.transform.childCount == 0){
				greyedOutTab(tabType);
			}

			// Runs once, after all items exist, so the layout covers the full list.
			m_scrollView.Reposition();
		}

		/// <summary>
		/// アイテムオブジェクト生成の実処理
		/// </summary>
		void createObject(MProgramObject progtamObject, Sys.ProgramType tabType, Action<int> clickItem, Action<Sys.ProgramType> greyedOutTab){

			// Instantiates the item prefab under m_linkItem and moves it and its children onto the
			// main scroll view's layer.
			var go = AppUIManager.CreateInstance(PathItem, m_linkItem, "Acting");
			go.SetLayerChildren(AppUIManager.GetLayer(App.UI.MainScrollView), true);
			
			//アイテム情報生成
			var actSelItem = go.GetComponent<ActingActSelectItem>();
			m_itemList.Add(actSelItem);

			//楽曲オブジェクト
			actSelItem.Init(progtamObject.program_id);
			
			/**
			 * 週間イベントのみ
			 **/
			bool isWeekProgram = (progtamObject.program_type == (int)Sys.ProgramType.Week);

			//クリックイベント
			AppClickSoundEventClick.Get(actSelItem.boxCollider.gameObject).onClick += (GameObject clickGo) => {

				//大きい時だけ
				if(!go.GetComponent<UIScrollViewScalingItem>().IsLarge){
					return;
				}
				
				//ドラッグ区別
				if(!actSelItem.IsFilter){
					clickItem(progtamObject.program_id);
					actSelItem.Init(progtamObject.program_id);
				}else if(actSelItem.IsFilter && isWeekProgram){
					MonoSingleton<ActingDialogManager>.Instance.InClosedLesson();
				}
			};
		}
	}

	/// <summary>
	/// 各プログラムウインドウ情報
	/// </summary>
	[SerializeField]
	Window							m_windowMain,											//ノーマル
									m_windowWeek,											//週間
									m_windowEvent;											//イベント(+レッスン, エチュード)

	[SerializeField]
	Animator						m_animeMain;											//アニメーター

	/// <summary>
	/// Assigned in OnAwake and used by In; Out fetches its own helper from the same animator.
	/// </summary>
	AnimatorHelper					m_anime;												//アニメーター管理ヘルパー

	/// <summary>
	/// 現在のタブタイプ取得, 設定
	/// </summary>
	public Sys.ProgramType			CurrentTabType  { get;  set; }							//タブの種類

	/// <summary>
	/// Hides the screen and all windows and starts on the Normal tab. pageChanged and clickItem are
	/// not used here; they are supplied again to CreateItem.
	/// </summary>
	public void OnAwake(Action<int> pageChanged, Action<int> clickItem, Action<Sys.ProgramType> greyedOutTab) {
		//最初は非表示にしておく
		gameObject.SetActive(false);

		//ノーマルタブ開始
		CurrentTabType = Sys.ProgramType.Normal;

		//各ウインドウを非表示化
		m_windowMain.Enable(false);
		m_windowWeek.Enable(false);
		m_windowEvent.Enable(false);

		//グレーアウト確認
		allGrayOutCheck(greyedOutTab);

		//アニメーター管理君
		m_anime = AnimatorHelper.Get(m_animeMain);
	}

	public void CreateItem(Sys.ProgramType programType, Action<int> pageChanged, Action<int> clickItem, Action<Sys.ProgramType> greyedOutTab){

		Window window = null;
		
		// EventCamp and Etude are normalised to Event, so the window's filter collects all three
		// types into the event window. Any other type asserts and falls back to the main window.
		switch(programType){
		case Sys.ProgramType.Normal:
			window = m_windowMain;
			break;
			
		case Sys.ProgramType.Week:
			window = m_windowWeek;
			break;
			
		case Sys.ProgramType.Event:
		case Sys.ProgramType.EventCamp:
		case Sys.ProgramType.Etude:
			window = m_windowEvent;
			programType = Sys.ProgramType.Event;
			break;
			
		default:
			App.Assert("演目選択画面で適切なタブが取得できませんでした");
			window = m_windowMain;
			break;
		}
		
		if(!window.IsCreate){
			
			window.CreateItem(programType, clickItem, greyedOutTab);
			window.SetDelegate(pageChanged); // スケーリング用
			
			//週間なら表示位置まで設定。生成終わったらフラグ管理
			if(programType == Sys.ProgramType.Week){
				// Only the weekly window jumps to its first unfiltered item after being built.
				m_windowWeek.SetPageWeek();
			}

			window.IsCreate = true;
		}
	}

	public void In (Sys.ProgramType tabType, GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null) { //Generic4 「演目選択画面」を表示開始する

		// Resets items in all three windows, including windows that have not been built, whose
		// lists are still empty.
		this.m_windowMain.ReloadNew();
		this.m_windowWeek.ReloadNew();
		this.m_windowEvent.ReloadNew();

		gameObject.SetActive(true);

		// On finish, tap blocking is released, the requested tab is shown and dragging is enabled,
		// in that order, before the caller's callback runs.
		GameObjectDelegate _finishDel = delegate(GameObject go) {
			AppUICollider.Off(1);
			SwitchWindow(tabType);

			enableScrollView(true);

			if(finishDel != null) {
				finishDel(go);
			}
		};

		this.m_anime.Play("In", _finishDel, updateDel);
	}

	public void Out (GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null) { //Generic4 「演目選択画面」を表示終了する

		//タップ抑止開始
		AppUICollider.On();
		enableScrollView(false);

		GameObjectDelegate _finishDel = delegate(GameObject go) {
			this.m_animeMain.gameObject.SetActive(false);
			if(finishDel != null) {
				finishDel(go);
			}
		};

		AnimatorHelper.Get(this.m_animeMain).Play("Out", _finishDel, updateDel);
	}

	//リストをドラッグしないようにする
	public void DisableScrollView() {
		// Affects only the main window.
		m_windowMain.DisabledDraggableCamera();
	}

	/// <summary>
	/// 現在の公演番号から表示情報を設定
	/// </summary>
	/// <param name="program_id">Program_id.</param>
	public void SetPage(int program_id){
		
		// Chooses the window from the program's master type and the page from
		// AppSceneActing.GetPageNum. A type outside the listed cases changes no page.
		MProgramObject programObject = SysMaster.GetProgramObject(program_id);
		int num = AppSceneActing.GetPageNum(program_id);
		
		//タブの判定
		switch((Sys.ProgramType)programObject.program_type){
		case Sys.ProgramType.Normal:
			m_windowMain.SetPage(num);
			break;
			
		case Sys.ProgramType.Week:
			m_windowWeek.SetPage(num);
			break;
			
		case Sys.ProgramType.Event:
		case Sys.ProgramType.EventCamp:
		case Sys.ProgramType.Etude:
			m_windowEvent.SetPage(num);
			break;
		}
	}

	/// <summary>
	/// ウインドウを切り替える
	/// </summary>
	public void SwitchWindow(Sys.ProgramType activeWindow){
		
		// Stores the type as given, so EventCamp stays EventCamp here. Known types enable exactly
		// one window, and any other type disables all three.
		CurrentTabType = activeWindow;
		
		m_windowMain.Enable(activeWindow == Sys.ProgramType.Normal);
		m_windowWeek.Enable(activeWindow == Sys.ProgramType.Week);
		m_windowEvent.Enable(activeWindow == Sys.ProgramType.Event ||
									activeWindow == Sys.ProgramType.EventCamp ||
									activeWindow == Sys.ProgramType.Etude);
	}

	/// <summary>
	/// スクロールビューの有効化
	/// </summary>
	/// <param name="enable">If set to <c>true</c> enable.</param>
	void enableScrollView(bool enable){
		m_windowMain.EnableScrollView(enable);
		m_windowWeek.EnableScrollView(enable);
		m_windowEvent.EnableScrollView(enable);
	}

	/// <summary>
	/// スクロールビューをセンタリングさせる
	/// </summary>
	void centeringScrollView(){
		m_windowMain.CenteringScrollView();
		m_windowWeek.CenteringScrollView();
		m_windowEvent.CenteringScrollView();
	}

	/// <summary>
	/// グレーアウト判定
	/// </summary>
	void allGrayOutCheck(Action<Sys.ProgramType> greyedOutTab){
		// The Event check also covers EventCamp and Etude through the window's matching rule.
		m_windowMain.GrayOutCheck(Sys.ProgramType.Normal, greyedOutTab);
		m_windowWeek.GrayOutCheck(Sys.ProgramType.Week, greyedOutTab);
		m_windowEvent.GrayOutCheck(Sys.ProgramType.Event, greyedOutTab);
	}
}
