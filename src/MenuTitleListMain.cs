/*
 * Drives the title list screen. On awake it sets up the tab, filter and list panels. On start it
 * fills the list for the current tab and filter, updates the tab badges and the set panel, and
 * slides the panels in, followed by the tutorial step and the announcement. Create must be called
 * to build the dialogs and hook up the buttons, and Dialog stays null until then. A tab click
 * reloads the list with downloads, while a filter change repositions it without downloads, and
 * clicks are blocked while either runs.
 */
using UnityEngine;
using Comm;
using Comm.Api;
using System;

public class MenuTitleListMain : MonoBehaviour {
	[SerializeField]
	[Header("UI")]
	UI m_ui;
	[System.Serializable]
	class UI {
		public MenuTitleListMainSet set;
		public MenuTitleListMainFilter filter;
		public MenuTitleListMainTab tab;
		public MenuTitleListMainList list;

		public void In(Action finish_ = null) {
			set.In();
			filter.In();
			tab.In();
			// Only the list panel gets finish_, so the callback waits for the list animation
			// alone.
			list.In(finish_);
		}
		public void Out(Action finish_ = null) {
			set.Out();
			filter.Out();
			tab.Out();
			list.Out(finish_);
		}
		public void Init(MenuTitleListMain main_, string tagName_) {
			tab.Init();
			filter.Init();
			list.Init(main_, "TitleList");
		}
		public void ChangeList(Action result_, bool reposition = false, bool download = true) {
			list.Change(tab.Type, filter.Effect, result_, reposition, download);
		}
		public void SetPopTab() {
			// Each tab's badge comes from the list's reward count for that title type.
			tab.Main.SetPop(list.RewardCount(Sys.TitleType.Main));
			tab.Event.SetPop(list.RewardCount(Sys.TitleType.Event));
		}
	}
	/// <summary>
	/// ダイアログ管理
	/// </summary>
	MenuTitleListDialogManager m_dialogManager;
	public MenuTitleListDialogManager Dialog {
		get { return m_dialogManager; }
	}
	/// <summary>
	/// 初期化
	/// </summary>
	public void onAwake() {
		m_ui.Init(this, "TitleList");
	}
	/// <summary>
	/// 開始
	/// </summary>
	public void onStart() {
		// リスト検索
		m_ui.ChangeList(start);
	}
	/// <summary>
	/// In
	/// </summary>
	/// <param name="finish_">Finish.</param>
	public void In(Action finish_) {
		m_ui.In(finish_);
	}
	/// <summary>
	/// Out
	/// </summary>
	/// <param name="finish_">Finish.</param>
	public void Out(Action finish_) {
		// 非表示から
		AppUICollider.On();
		// Clicks are blocked before the panels slide out, and nothing in this method unblocks
		// them.
		m_ui.Out(finish_);
	}
	/// <summary>
	/// 設定更新
	/// </summary>
	public void UpdateSet() {
		m_ui.set.Change();
	}
	/// <summary>
	/// 取得更新
	/// </summary>
	public void UpdateGet() {
		m_ui.SetPopTab();
	}
	/// <summary>
	/// 開始
	/// </summary>
	void start() {
		UpdateGet();
		UpdateSet();
		// Clicks are released only after the slide-in ends, then the tutorial step runs, and the
		// announcement follows it.
		In(() => {
			// クリック処理再開
			AppUICollider.Off(1);
			AppScene<AppSceneMenuTitleList>.Instance.TutorialSub.In(() => {
				// アナウンス
				MenuTitleAnnounceManager.Instance.Announce(() => {}, "TitleList");
			});
		});
	}
	/// <summary>
	/// リスト変更
	/// </summary>
	void change(bool reposition = false, bool download = true) {
		// タブがかわったので、リスト変更
		AppUICollider.On();
		// AppUICollider.Off(1) runs in the callback, so input stays blocked until the list change
		// reports back.
		m_ui.ChangeList(() => {
			// クリック解除
			AppUICollider.Off(1);
		}, reposition, download);
	}
	public void Create() {
		// ダイアログ作成
		createDialogs();
		// ボタンイベント生成
		createBtnEvents();
	}
	/// <summary>
	/// ダイアログ作成
	/// </summary>
	public void createDialogs() {
		// Each reward dialog closes the confirm dialog, slides the screen out, and then moves to
		// the present list or the jukebox.
		m_dialogManager = new MenuTitleListDialogManager();
		// アイテム報酬受け取り
		m_dialogManager.RewardItem.MoveDel((obj) => {
			// チェック閉じる
			Dialog.Confirm.Out();
			// すべて閉じる
			Out(() => {
				// プレゼントへ
				AppSceneManager.Next(AppScreen.ScreenType.Mypage_Pressent_List);
			});
		});
		// 音楽報酬受け取り
		m_dialogManager.RewardMusic.MoveDel((obj) => {
			// チェック閉じる
			Dialog.Confirm.Out();
			// すべて閉じる
			Out(() => {
				// ジュークボックスへ
				AppSceneManager.Next(AppScreen.ScreenType.Menu_Jukebox);
			});
		});
	}
	/// <summary>
	/// ボタンイベント生成
	/// </summary>
	public void createBtnEvents() {
		// フィルターイベント
		createFilterEvent();
		// タブイベント
		createTabEvent();
	}
	/// <summary>
	/// フィルター生成
	/// </summary>
	void createFilterEvent() {
		// The toggle value is ignored, so any filter change resets the list position and skips
		// downloads.
		m_ui.filter.Change((on_) => {
			// リストの変更
			change(true, false);
		});
	}
	/// <summary>
	/// タブ変更時の処理
	/// </summary>
	void createTabEvent() {
		m_ui.tab.ClickMain(() => {
			// リストの変更
			change();
		});
		m_ui.tab.ClickEvent(() => {
			// リストの変更
			change();
		});
	}
}
