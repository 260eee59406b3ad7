/*
 * Base behaviour for one tab of the friend screen. Awake wires the tab button and the scroll view,
 * then calls the subclass's onAwake. Show and Hide toggle the object, the tab sprite and the
 * notice, then call the show and hide hooks; In, On and Out add window animations. The three
 * refresh methods request a download for GetType, then poll through Proc.FuncUpdate until
 * AppResourceManager.IsDownload is false before rebuilding. setupItem fills each scroll row from
 * the sorted GetFriendData list and routes its buttons to the overridable onItem handlers.
 */
using System.Collections.Generic;
using UnityEngine;

public abstract class FriendItem : LoadingRequestObject
{
	//! ボタンのタブ
	[System.Serializable]
	private class TabButton
	{
		//! コライダ
		[SerializeField]
		public BoxCollider button;
		//! タブのUI
		[SerializeField]
		public UISprite ui;
		//! 通知
		[SerializeField]
		public GameObject notice;

		/// <summary>
		/// The selected tab shows TabBtn_1 with its collider off, so the current tab cannot be
		/// pressed again; isInfo has no effect.
		/// </summary>
		public void Select(bool ret,bool isInfo = false)
		{
			//選択中のタブは押せないようにしておく
			if(ret)
			{
				ui.spriteName = "TabBtn_1";
				button.enabled = false;
			}
			else
			{
				ui.spriteName = "TabBtn_0";
				button.enabled = true;
			}
		}
	}
	//! ボタンのタブ
	[SerializeField]
	private TabButton m_tab;
	//! 通知のクラス
	[System.Serializable]
	private class Notice :
		AppSceneFriend.AnimatorObject
	{
		//! 本体
		[SerializeField]
		private GameObject m_self;
		//! ラベル
		[SerializeField]
		private UILabel m_label;
		//! お知らせ
		[SerializeField]
		private UISprite m_notice;
		//! アクティブを設定する
		public void SetActive(bool ret)
		{
			// A null m_self makes this call do nothing.
			if(m_self != null)
			{
				m_self.SetActive(ret);
			}
		}
	}
	//! 通知
	[SerializeField]
	private Notice m_notice;
	//! アニメーション/ウィンドウ
	[SerializeField]
	protected Animator m_animeWindow;
	//! スクロールビュー
	[SerializeField]
	protected UIScrollViewCamera m_scrollView;
	//! 情報がないときに表示するラベル
	[SerializeField]
	private UILabel m_labelBlank;
	//! データ
	protected FriendData Data { get; set; }
	//! 親
	public FriendMain Parent { get; set; }
	//! アイコンのタイトル
	private string m_iconTitleText;

	public abstract AppSceneFriend.ItemType GetType();
	public abstract string GetPath();
	public abstract List<FriendData> GetFriendData();
	protected abstract void refresh();
	protected abstract void resetLabel(bool playOn);

	/// <summary>
	/// すべての花のボタンを無効にする
	/// </summary>
	protected void resetFlowerButton()
	{
		// Walks the children of the scroll view's linked item and disables the sub button on each
		// child that has a FriendScrollItem.
		Transform linkTransform = m_scrollView.LinkItem.transform;
		for(int i=0,iLength=linkTransform.childCount;i<iLength;++i)
		{
			GameObject child = linkTransform.GetChild(i).gameObject;
			FriendScrollItem friendScrollItem = child.GetComponent<FriendScrollItem>();
			if(friendScrollItem != null)
			{
				//ビューのアイテムが見つかったら
				friendScrollItem.EnableButtonSub(false);
			}
		}
	}

	//! スクロールビューをリセットする
	public void ResetScrollView()
	{
		int length = getItemLength();
		// The count sets how many rows the scroll view builds; the blank label shows only when
		// there are zero rows.
		m_scrollView.OnFilter(length,false);
		// 表示しているか確認する
		m_labelBlank.gameObject.SetActive(length == 0);
	}

	//! スクロールビューの要素の個数を返す
	private int getItemLength()
	{
		List<FriendData> infomation = GetFriendData();
		// A null list counts as zero rows.
		return infomation != null ? infomation.Count : 0;
	}

	//! Awake
	private void Awake()
	{
		// タブボタン
		AppClickSoundEventTab.Get(m_tab.button.gameObject).onClick += delegate (GameObject go) {
			// A tab click asks the parent to switch to this tab's type.
			Parent.SetItem(GetType());
		};
		// スクロールビューの初期化
		m_scrollView.OnStart(GetPath(),0,"Friend",setupItem,null);
		// onAwake runs after both bindings, so subclasses can rely on them.
		onAwake();
	}

	//! Awake
	protected virtual void onAwake()
	{

	}

	private void Start()
	{

	}

	//! タブの場合
	protected virtual void onTab()
	{

	}

	//! 通知を設定する
	protected void SetNotice(bool ret)
	{
		m_tab.notice.SetActive(ret);
	}

	//! リフレッシュ
	public void Refresh()
	{
		AppSceneFriend.DataManager.Download(GetType());
		// Runs on each update until downloads finish. It then clears Proc.Func, rebuilds the
		// scroll view, runs refresh and resets the labels with playOn true.
		Proc.FuncUpdate = delegate ()
		{
			if(AppResourceManager.IsDownload)
			{
				return;
			}
			Proc.Func = null;
			ResetScrollView();
			refresh();
			resetLabel(true);
		};
	}

	//! リフレッシュ
	public void FlowerOKRefresh()
	{
		AppSceneFriend.DataManager.Download(GetType());
		// Same as Refresh but keeps the current scroll view rows, re-running only refresh and the
		// labels.
		Proc.FuncUpdate = delegate ()
		{
			if(AppResourceManager.IsDownload)
			{
				return;
			}
			Proc.Func = null;
			refresh();
			resetLabel(true);
		};
	}

	//! リフレッシュ
	public void RefreshInit()
	{
		AppSceneFriend.DataManager.Download(GetType());
		// Rebuilds like Refresh but passes playOn false to resetLabel; Show uses it when init is
		// true.
		Proc.FuncUpdate = delegate ()
		{
			if(AppResourceManager.IsDownload)
			{
				return;
			}
			Proc.Func = null;
			ResetScrollView();
			refresh();
			resetLabel(false);
		};
	}

	//! 表示する
	public void Show(bool init)
	{
		// リフレッシュ関数を変更する
		Parent.SetDialogSort(GetType(),refresh);

		// The parent receives this tab's refresh for its sort dialog before the object is
		// activated; init then picks RefreshInit or Refresh.
		gameObject.SetActive(true);
		// 更新する
		if(init)
		{
			RefreshInit();
		}
		else
		{
			Refresh();
		}
		m_tab.Select(true);
		if(m_notice != null)
		{
			m_notice.SetActive(true);
		}
		// The subclass hook runs last, after the tab and notice are updated.
		show();
	}

	//! 表示する
	protected virtual void show()
	{

	}

	//! 非表示にする
	public void Hide()
	{
		gameObject.SetActive(false);
		m_tab.Select(false);
		if(m_notice != null)
		{
			m_notice.SetActive(false);
		}
		// The hide hook runs after the object is deactivated.
		hide();
	}

	//! 非表示にする
	protected virtual void hide()
	{

	}

	//! In
	public void In()
	{
		// In shows with init true and On with init false; both then stop and restart the window
		// animation.
		Show(true);
		// 再生する
		AnimatorHelper.Get(m_animeWindow).Stop();
		AnimatorHelper.Get(m_animeWindow).Play("In",null);
		// 通知も再生する
		if(m_notice != null)
		{
			m_notice.In(null);
		}
	}

	//! On
	public void On()
	{
		Show(false);
		AnimatorHelper.Get(m_animeWindow).Stop();
		AnimatorHelper.Get(m_animeWindow).Play("On",null);
		if(m_notice != null)
		{
			m_notice.On(null);
		}
	}

	//! Out
	public void Out()
	{
		// 再生する
		AnimatorHelper.Get(m_animeWindow).Stop();
		AnimatorHelper.Get(m_animeWindow).Play("Out",null);
		// 通知も再生する
		if(m_notice != null)
		{
			m_notice.Out(null);
		}
	}

	//! アイテムを設定する
	private void setupItem(int index,GameObject gameObject)
	{
		// フレンドデータ
		List<FriendData> infomation = GetFriendData();

		// 並び替えする
		FriendDialogSort.Sort(ref infomation);

		// The list is sorted for every row before indexing, so index refers to the sorted order.
		App.Assert(0 <= index && index < infomation.Count,"スクロールビューのindexの値が不正です");

		// フレンドデータ
		FriendData data = infomation[index];

		// アイテムの委任を登録する
		FriendScrollItem item = gameObject.GetComponent<FriendScrollItem>();
		item.SetItemDelegate(
			onItemSelf,
			onItemDetail,
			onItemMain,
			onItemSub);

		// ボタン
		item.Profile.Init(
			item.OnItemSelf,
			item.OnItemDetail);
		item.Interface.Init(
			item.OnItemMain,
			item.OnItemSub);

		// セットアップする
		item.Setup(data);
		//フレンド画面の時は花ボタンの個数を管理する
		if(GetType() == AppSceneFriend.ItemType.Friend)
		{
			// On the friend tab, the flower button is enabled only when flower_active_flag is 0.
			item.EnableButtonSub(data.flower_active_flag == 0);
		}
	}

	//! 項目の場合
	protected virtual void onItemSelf(FriendData data,FriendScrollItem item)
	{

	}

	//! 項目のメイン
	protected virtual void onItemMain(FriendData data,FriendScrollItem item)
	{

	}

	//! 項目のサブ
	protected virtual void onItemSub(FriendData data,FriendScrollItem item)
	{

	}

	//! 項目の詳細
	protected virtual void onItemDetail(FriendData data,FriendScrollItem item)
	{
		// 情報ダイアログを開く
		AppSceneFriend.OpenDialogInfo(data,GetType());
	}
}
