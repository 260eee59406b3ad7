using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// フレンドメイン.
/// </summary>
public class FriendMain : LoadingRequestObject
{
	#region Inspector
	//!< ソートボタン.
	[Header("ソートボタン")]
	[SerializeField] private Sort m_sort;
	//!< 所持枚数情報.
	[Header("所持枚数情報")]
	[SerializeField] private Info m_info;
	//!< タブ.
	[Header("タブ")]
	[SerializeField] private Tab m_tab;
	#endregion

	//!< アイテム.
	private FriendItem m_item;
	/// <summary>
	/// アイテム.
	/// </summary>
	public FriendItem Item{ get { return this.m_item; } }

	//!< アイテム集合.
	private List<FriendItem> m_items = new List<FriendItem> ();
	//!< ダイアログ情報.
	private FriendDialogInfo m_dialogInfo = null;
	//!< 花を出しているか.
	private bool m_isIn = false;
	//!< チャットを開く状態.
	private bool m_isChat = false;
	//!< シーン間データ.
	private AppSceneFriend.ItemType m_type = default(AppSceneFriend.ItemType);

	/// <summary>
	/// 覚醒時に呼ばれる.
	/// </summary>
	private void Awake()
	{
		// Each tab item gets this screen as its Parent before use; FriendSearch.resetLabel calls
		// Parent.SetListNumber, so an item without a Parent would fail there.
		this.m_tab.friend.Parent = this;
		this.m_tab.ask   .Parent = this;
		this.m_tab.wait  .Parent = this;
		this.m_tab.search.Parent = this;

		// SetItem only walks this list, so a tab missing from it could never be shown or hidden.
		this.m_items.Add (this.m_tab.friend);
		this.m_items.Add (this.m_tab.ask);
		this.m_items.Add (this.m_tab.wait);
		this.m_items.Add (this.m_tab.search);

		// Uses += so this handler is added to any handler already on the chat button rather than
		// replacing it.
		AppClickSoundEventClick.Get (m_tab.buttonChat).onClick += (GameObject go) => {
			this.onChat();
		};
	}

	/// <summary>
	/// 開始.
	/// </summary>
	/// <param name="isChat">チャットを開く状態.</param>
	public void Play(bool isChat)
	{
		// Kept until the info request calls back into setup, and read again only after the tab's
		// In animation ends.
		this.m_isChat = isChat;
		// setup runs as the callback of the info request, so the lists are shown only after the
		// data has arrived.
		AppSceneFriend.RequestInfo (this.setup);
	}

	/// <summary>
	/// セットアップ.
	/// </summary>
	/// <param name="type">種類.</param>
	public void Setup(AppSceneFriend.ItemType type)
	{
		this.SetItemType (type);
	}

	/// <summary>
	/// セットアップ.
	/// </summary>
	private void setup()
	{
		// m_type must be set through Setup or SetItemType before Play; otherwise the tab for the
		// default ItemType is shown.
		this.SetItem (this.m_type);
		this.m_sort.Init ();
		this.onIn ();
	}

	/// <summary>
	/// アイテムタイプをセットする.
	/// </summary>
	/// <param name="type">種類.</param>
	public void SetItemType(AppSceneFriend.ItemType type)
	{
		this.m_type = type;
	}

	/// <summary>
	/// Ons the in.
	/// </summary>
	private void onIn()
	{
		// The UI collider is switched off only when the tab's In animation finishes, so input
		// stays blocked during the transition.
		this.m_tab.In (() => {
			AppUICollider.Off (1);
			if (m_isChat) {
				this.m_isChat = true;
				this.onChat();
			}
		});
		this.m_sort.In (null);
		this.m_info.In (null);
	}

	/// <summary>
	/// Raises the out event.
	/// </summary>
	/// <param name="finishDel">終了時コールバック.</param>
	public void Out(Action finishDel)
	{
		// Input is blocked before the Out animations start, so no tab can be pressed while the
		// screen leaves.
		AppUICollider.On ();
		this.m_tab.Out (() => {
			finishDel();
		});
		this.m_info.Out (null);
		this.m_sort.Out (null);
		// m_item is set only by SetItem, so Out expects a tab to have been selected already.
		this.m_item.Out ();
	}

	/// <summary>
	/// Sets the item.
	/// </summary>
	/// <param name="type">Type.</param>
	public void SetItem(AppSceneFriend.ItemType type)
	{
		// Exactly the matching item is shown and all others are hidden. The first match plays In;
		// later switches use On, because m_isIn is never reset.
		var len = this.m_items.Count;
		for(int i = 0; i < len; i++){
			var item = this.m_items [i];
			if (item.GetType () == type) {
				if (!this.m_isIn) {
					this.m_isIn = true;
					item.In ();
				} else {
					item.On ();
				}
				// If no item matches the type, m_item keeps its previous value.
				this.m_item = item;
			} else {
				item.Hide ();
			}
		}
	}

	/// <summary>
	/// Refreshs the item.
	/// </summary>
	public void RefreshItem()
	{
		if(this.m_item!=null)
			this.m_item.Refresh ();
	}

	/// <summary>
	/// ダイアログをセットする.
	/// </summary>
	/// <param name="type">Type.</param>
	/// <param name="finishDel">終了時コールバック.</param>
	public void SetDialogSort(AppSceneFriend.ItemType type, Action finishDel)
	{
		// When the sort dialog finishes, the current list's scroll view is reset so the re-sorted
		// list starts from the top, then the caller's callback runs.
		this.m_sort.Setup(type,()=>{
			if (this.m_item != null) {
				this.m_item.ResetScrollView ();
			}
			finishDel();
		});
	}

	/// <summary>
	/// リストのカウンタを変更する.
	/// </summary>
	/// <param name="num">数.</param>
	/// <param name="numMax">最大数.</param>
	/// <param name="enable">表示するか.</param>
	/// <param name="playOn">再生するか.</param>
	public void SetListNumber(string str, int num, int numMax, bool enable, bool playOn)
	{
		// The counter is toggled and its text updated even when playOn is false; only the
		// animation depends on playOn.
		this.m_info.Anime.gameObject.SetActive (enable);
		this.m_info.SetNumber (str, num, numMax);

		if (enable && playOn) {
			// Stopping first makes On start from the beginning instead of continuing an animation
			// already in progress.
			this.m_info.Anime.Stop ();
			this.m_info.On (null);
		}
	}

	/// <summary>
	/// Chatを開く
	/// </summary>
	private void onChat()
	{
		// Chat opens from the polled Proc.Func, which keeps returning while resources download,
		// then clears itself so the chat opens only once.
		Proc.Func = () => {
			if (AppResourceManager.IsDownload) { return; }
			Proc.Func = null;
			LobiManager.OpenChat ();
		};
	}

	/// <summary>
	/// 並び順ボタン.
	/// </summary>
	[System.Serializable]
	public class Sort : AppSceneFriend.AnimatorObject{
		#region Inspector
		//!< 押下チェック.
		[SerializeField] private BoxCollider m_titleCol = null;
		//!< タイトル.
		[SerializeField] private UILabel m_title = null;
		//!< アイコン押下チェック.
		[SerializeField] private BoxCollider m_iconCol = null;
		//!< アイコン.
		[SerializeField] private UISprite m_icon = null;
		#endregion

		//!< 種類.
		private AppSceneFriend.ItemType m_type = default(AppSceneFriend.ItemType);
		//!< ダイアログ並び順.
		private FriendDialogSort m_dialogSort = null;
		//!< 終了時コールバック.
		private Action m_finishDel = null;

		/// <summary>
		/// 初期化.
		/// </summary>
		public void Init ()
		{
			// Assigning with = replaces any earlier handler, so calling Init again does not stack
			// click handlers.
			AppClickSoundEventClick.Get (this.m_titleCol.gameObject).onClick = (GameObject go) => {
				this.onTitle();
				MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
			};
			AppClickSoundEventClick.Get (this.m_iconCol.gameObject).onClick = (GameObject go) => {
				this.onIcon();
				MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
			};
			this.m_title.text = FriendDialogSort.SortName;
		}

		/// <summary>
		/// セットアップ.
		/// </summary>
		/// <param name="type">種類.</param>
		/// <param name="finishDel">終了時コールバック.</param>
		public void Setup (AppSceneFriend.ItemType type, Action finishDel)
		{
			// The sort type is held globally by FriendDialogSort; the title is read back after
			// setting it so it matches the new type.
			FriendDialogSort.SetSortType (type);
			this.m_type = type;
			this.m_title.text = FriendDialogSort.SortName;
			this.m_finishDel = finishDel;
		}

		/// <summary>
		/// タイトル押下.
		/// Ons the title.
		/// </summary>
		private void onTitle ()
		{
			// The sort dialog is created on the first press only; later presses reuse it and
			// re-apply the current type before showing it.
			if (this.m_dialogSort == null) {
				FriendDialogSort.CreateInSync ((FriendDialogSort ui) => {
					this.m_dialogSort = ui;
					this.m_dialogSort.Setup(this.m_type);
				}, () => {
					this.onFinish();
				});
			} else {
				this.m_dialogSort.Setup(this.m_type);
				this.m_dialogSort.Dialog.In(null, null);
			}
		}

		/// <summary>
		/// アイコン押下.
		/// </summary>
		private void onIcon()
		{
			// The icon flips the order: Descending becomes Ascending, Ascending becomes Descending.
			var scendingType = FriendDialogSort.GetScendingType ();
			if (scendingType == FriendDialogSort.ScendingType.Descending) {
				scendingType = FriendDialogSort.ScendingType.Ascending;
				//昇順を表示
				this.up();
			} else {
				scendingType = FriendDialogSort.ScendingType.Descending;
				//降順を表示
				this.down ();
			}
			FriendDialogSort.SetScendingType (scendingType);
			this.onFinish ();
		}

		/// <summary>
		/// 取り出した後の処理.
		/// </summary>
		private void onFinish()
		{
			// m_finishDel is set only in Setup, so Setup must run before the title or icon is
			// pressed.
			this.m_finishDel ();
			this.m_title.text = FriendDialogSort.SortName;
		}

		/// <summary>
		/// 上を表示する.
		/// </summary>
		private void up()
		{
			this.m_icon.spriteName = "SortBtn_Up";
		}

		/// <summary>
		/// 下を表示する.
		/// </summary>
		private void down()
		{
			this.m_icon.spriteName = "SortBtn_Dw";
		}
	}

	/// <summary>
	/// 所持枚数情報
	/// </summary>
	[System.Serializable]
	public class Info: AppSceneFriend.AnimatorObject{
		#region Inspector
		//!< 所持枚数.
		[SerializeField] private UILabel m_num=null;
		//!< フィルター名.
		[SerializeField] private UILabel m_name=null;
		#endregion
		/// <summary>
		/// 数文字列を設定
		/// </summary>
		/// <param name="str">文字列.</param>
		/// <param name="num">数.</param>
		/// <param name="numMax">最大数.</param>
		public void SetNumber(string str, int num, int numMax)
		{
			Sys.GetFixedString (this.m_name);
			this.m_name.text = str;
			// Shown as "num/numMax", e.g. 12 and 30 give "12/30".
			this.m_num.text = num + "/" + numMax;
		}
	}

	/// <summary>
	/// タブ.
	/// </summary>
	[System.Serializable]
	class Tab: AppSceneFriend.AnimatorObject{
		#region Inspector
		//!< リスト.
		[Header("リスト")]
		public FriendFriend friend;
		//!< 申請中.
		[Header("申請中")]
		public FriendAsk ask;
		//!< 承認待ち.
		[Header("承認待ち")]
		public FriendWait wait;
		//!< 検索.
		[Header("検索")]
		public FriendSearch search;
		//!< Chat押下.
		public GameObject buttonChat;
		#endregion
	}
}
