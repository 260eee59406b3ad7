/*
 * Builds and drives the scrollable title list. Init asks the shared data manager to build data for
 * every title type. Each Change switches the visible type, rebuilds that type's index list through
 * ListManager, updates the open/total counter and shows that type's scroll view. ListManager holds
 * the shared state: the current type, the filter flag and, per type, the positions of the data
 * entries that pass the filter, which setItem uses to map scroll rows to data. Item clicks open a
 * confirm dialog whose buttons claim a reward or set the title as main or sub through server
 * calls, after which the data and view are rebuilt.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Menu:TitleList:MainList
/// </summary>
[Serializable]
public class MenuTitleListMainList
{
	#region Type

	/// <summary>リストタイトル情報</summary>
	[Serializable]
	public class ListTitle
	{
		public GameObject scroll;

		public UIScrollViewCamera camera;

		public GameObject linkItem;

		/// <summary>該当無し</summary>
		public UILabel blankText;

		public ListTitle()
		{
		}

		/// <summary>Active</summary>
		public void Active(bool on_)
		{
			scroll.SetActive(on_);
			// Hiding a list also hides its empty-state text; showing one leaves that text for the
			// scroll-view code to decide.
			if (!on_)
			{
				BlankText(on_);
			}
		}

		/// <summary>空表示</summary>
		public void BlankText(bool on_)
		{
			if (blankText == null)
			{
				return;
			}
			blankText.gameObject.SetActive(on_);
		}
	}

	/// <summary>表示数</summary>
	[Serializable]
	public class MenuTitleListMainCount
	{
		/// <summary>アニメータ</summary>
		[SerializeField]
		private AnimatorObject m_anim;

		/// <summary>表示数</summary>
		[SerializeField]
		private UILabel m_num;

		/// <summary>In</summary>
		public void In(Action finish_ = null)
		{
			m_anim.In(finish_);
		}

		/// <summary>Out</summary>
		public void Out(Action finish_ = null)
		{
			m_anim.Out(finish_);
		}

		/// <summary>表示数設定</summary>
		public void Set(int num_, int max_)
		{
			// Shown as count over total, e.g. num_ 3 and max_ 10 gives "3/10".
			m_num.text = num_ + "/" + max_;
		}
	}

	/// <summary>アニメータ情報</summary>
	[Serializable]
	public class AnimatorObject
	{
		/// <summary>アニメータ</summary>
		[SerializeField]
		private Animator m_anime;

		private AnimatorHelper m_animeHelper;

		private Action m_finishDel;

		/// <summary>プロパティ:アニメータヘルパー</summary>
		public AnimatorHelper Anime
		{
			get
			{
				if (m_animeHelper == null)
				{
					m_animeHelper = AnimatorHelper.Get(m_anime);
				}
				return m_animeHelper;
			}
		}

		/// <summary>In</summary>
		public void In(Action finishDel = null)
		{
			m_finishDel = finishDel;
			Anime.Play("In", delegate
			{
				onFinish();
			});
		}

		/// <summary>Out</summary>
		public void Out(Action finishDel = null)
		{
			m_finishDel = finishDel;
			Anime.Play("Out", delegate
			{
				onFinish();
			});
		}

		/// <summary>On</summary>
		public void On(Action finishDel = null)
		{
			m_finishDel = finishDel;
			Anime.Play("On", delegate
			{
				onFinish();
			});
		}

		/// <summary>Off</summary>
		public void Off(Action finishDel = null)
		{
			m_finishDel = finishDel;
			Anime.Play("Off", delegate
			{
				onFinish();
			});
		}

		private void onFinish()
		{
			if (m_finishDel != null)
			{
				m_finishDel();
			}
		}
	}

	/// <summary>リスト管理</summary>
	public class ListManager
	{
		#region constructor

		/// <summary>変数:現表示タイプ</summary>
		private Sys.TitleType m_type;

		/// <summary>変数:絞込み</summary>
		private bool m_filter;

		/// <summary>
		/// Maps each title type to positions in the data manager's list for that type; an entry
		/// exists once Change has been called for the type, which IsList uses to tell a first visit
		/// from a revisit.
		/// </summary>
		private Dictionary<Sys.TitleType, List<int>> m_idxDic;

		/// <summary>コンストラクタ</summary>
		public ListManager()
		{
			m_idxDic = new Dictionary<Sys.TitleType, List<int>>();
		}

		#endregion constructor

		#region property

		/// <summary>プロパティ:現表示タイプ</summary>
		public Sys.TitleType Type
		{
			get
			{
				return m_type;
			}
		}

		/// <summary>プロパティ:現リスト</summary>
		public List<int> List
		{
			get
			{
				// Requires Change to have been called for the current type; otherwise the
				// dictionary lookup throws KeyNotFoundException.
				return m_idxDic[m_type];
			}
		}

		#endregion property

		#region function

		/// <summary>リスト作成したか</summary>
		public bool IsList(Sys.TitleType type_)
		{
			return m_idxDic.ContainsKey(type_);
		}

		/// <summary>GetList</summary>
		public List<MenuTitleListData> GetList()
		{
			return MonoSingleton<MenuTitleListDataManager>.Instance.GetList(m_type);
		}

		/// <summary>総数取得</summary>
		public int Count()
		{
			List<MenuTitleListData> list = MonoSingleton<MenuTitleListDataManager>.Instance.GetList(m_type);
			if (list == null)
			{
				return 0;
			}
			return list.Count;
		}

		/// <summary>受取可能数取得</summary>
		public int RewardCount(Sys.TitleType type_)
		{
			List<MenuTitleListData> list = MonoSingleton<MenuTitleListDataManager>.Instance.GetList(type_);
			if (list == null)
			{
				return 0;
			}
			int count = list.Count;

			int num = 0;
			// Counts entries that are open and not yet received; e.g. (open, get) pairs of (true,
			// false), (true, true) and (false, false) give 1.
			for (int i = 0; i < count; i++)
			{
				MenuTitleListData data = list[i];
				if (!data.state.open)
				{
					continue;
				}
				if (data.state.get)
				{
					continue;
				}
				num++;
			}
			return num;
		}

		/// <summary>現在のリストの開放済み数取得</summary>
		public int OpenCount()
		{
			List<MenuTitleListData> list = MonoSingleton<MenuTitleListDataManager>.Instance.GetList(m_type);
			if (list == null)
			{
				return 0;
			}
			int count = list.Count;

			int num = 0;
			// Counts open entries regardless of the filter flag, so the counter reflects the whole
			// type, not only the filtered rows.
			for (int i = 0; i < count; i++)
			{
				MenuTitleListData data = list[i];
				if (!data.state.open)
				{
					continue;
				}
				num++;
			}
			return num;
		}

		/// <summary>変更</summary>
		public void Change(Sys.TitleType type_, bool filter_)
		{
			m_type = type_;
			m_filter = filter_;
			reCreate();
		}

		private void reCreate()
		{
			List<int> list;
			// The list object is reused and cleared, so a null data list leaves the type with an
			// empty index list rather than old entries.
			if (!m_idxDic.TryGetValue(m_type, out list))
			{
				m_idxDic.Add(m_type, new List<int>());
				list = m_idxDic[m_type];
			}
			list.Clear();

			List<MenuTitleListData> mainList = MonoSingleton<MenuTitleListDataManager>.Instance.GetList(m_type);
			if (mainList == null)
			{
				App.Log("GetList(" + m_type + ") is null.");
				return;
			}
			int n = mainList.Count;
			for (int i = 0; i < n; i++)
			{
				MenuTitleListData data = mainList[i];
				// With the filter on, only open entries are kept: open flags true, false, true
				// yield indices 0 and 2; with the filter off, all of 0, 1, 2 are kept.
				if (m_filter)
				{
					if (!data.state.open)
					{
						continue;
					}
				}
				list.Add(i);
			}
		}

		#endregion function
	}

	#endregion Type

	#region constructor

	/// <summary>アニメータ</summary>
	[SerializeField]
	private AnimatorObject m_anim;

	/// <summary>タイトル</summary>
	[SerializeField]
	private UILabel m_title;

	/// <summary>リスト</summary>
	[SerializeField]
	private ListTitle[] m_list;

	/// <summary>表示数</summary>
	[SerializeField]
	private MenuTitleListMainCount m_count;

	#endregion constructor

	#region property

	private ListManager m_manager;

	private MenuTitleListMain m_main;

	private string m_tagName;

	#endregion property

	#region function

	/// <summary>初期化</summary>
	public void Init(MenuTitleListMain main_, string tagName_)
	{
		m_main = main_;
		m_tagName = tagName_;

		m_manager = new ListManager();
		create();
	}

	/// <summary>リスト作成</summary>
	private void create()
	{
		// Covers every value of the title type enum, so data exists for each type before the first
		// Change.
		Array values = Enum.GetValues(typeof(Sys.TitleType));
		for (int i = 0, n = values.Length; i < n; i++)
		{
			Sys.TitleType type = (Sys.TitleType)values.GetValue(i);
			MonoSingleton<MenuTitleListDataManager>.Instance.Create(type);
		}
	}

	/// <summary>リスト作成</summary>
	private void reCreate()
	{
		// The current type is then redrawn through the revisit path, with reposition false so the
		// scroll position is kept.
		MonoSingleton<MenuTitleListDataManager>.Instance.ReCreate();
		//現在の表示Typeを再度構築する
		changeScrollView(m_manager.Type, true, false);
	}

	/// <summary>In</summary>
	public void In(Action finish_)
	{
		m_count.In();
		m_anim.In(finish_);
	}

	/// <summary>Out</summary>
	public void Out(Action finish_)
	{
		m_count.Out();
		m_anim.Out(finish_);
	}

	/// <summary>セレクトチェンジ</summary>
	public void Change(Sys.TitleType type_, bool filter_, Action finish_, bool reposition_, bool download)
	{
		// isCreate must be read before m_manager.Change, which adds the type's entry. On the first
		// visit it is false and the scroll view is started from the item prefab; on later visits
		// the existing view is only refiltered.
		bool isCreate = m_manager.IsList(type_);

		App.Log("Change( " + type_ + ", " + filter_ + " )  isCreate:" + isCreate);
		m_manager.Change(type_, filter_);
		m_count.Set(m_manager.OpenCount(), m_manager.Count());

		Action process = delegate
		{
			changeScrollView(type_, isCreate, reposition_);

			finish_();
		};

		// When download is set, the view switch and finish_ run only after the data manager's
		// coroutine calls back; the coroutine is hosted on m_main because this class has no
		// MonoBehaviour base.
		if (download)
		{
			m_main.StartCoroutine(MonoSingleton<MenuTitleListDataManager>.Instance.DownloadSearch(type_, process));
		}
		else
		{
			process();
		}
	}

	/// <summary>切り替え処理</summary>
	private void changeScrollView(Sys.TitleType type_, bool isCreate, bool reposition_)
	{
		// The list array is indexed by the enum value minus one, so a type with value 1 uses
		// m_list[0].
		int idx = (int)type_ - 1;
		ListTitle list = m_list[idx];

		cameraActive(idx);

		if (isCreate)
		{
			scrollViewReStart(list, reposition_);
		}
		else
		{
			scrollViewStart(list);
		}
	}

	/// <summary>カメラ切り替え</summary>
	private void cameraActive(int idx_)
	{
		int n = m_list.Length;
		for (int i = 0; i < n; i++)
		{
			if (idx_ != i)
			{
				m_list[i].Active(false);
			}
			else
			{
				m_list[i].Active(true);
			}
		}
	}

	/// <summary>カメラ更新</summary>
	private void scrollViewReStart(ListTitle list_, bool reposition_)
	{
		int n = m_manager.List.Count;
		list_.camera.OnFilter(n, reposition_);
		// Shows the empty-state text when no row passes the filter, e.g. filter on with no open
		// titles.
		list_.BlankText(n < 1);
	}

	/// <summary>カメラ開始</summary>
	private void scrollViewStart(ListTitle list_)
	{
		int n = m_manager.List.Count;
		App.Log("ScrollView Start ListCount:" + n);
		list_.camera.OnStart("Prefab/UI/Menu/Menu_TitleList_Item.prefab", n, m_tagName, delegate(int idx_, GameObject obj_)
		{
			setItem(idx_, obj_);
		}, null);
		list_.BlankText(n < 1);
	}

	/// <summary>アイテム設定</summary>
	private void setItem(int idx_, GameObject obj_)
	{
		// idx_ is the row within the scroll view; the index list maps it to the entry's position
		// in the full data list, e.g. with indices [0, 2] row 1 shows data entry 2.
		int listIdx = m_manager.List[idx_];

		List<MenuTitleListData> list = m_manager.GetList();
		MenuTitleListData data = list[listIdx];

		var item = obj_.GetComponent<MenuTitleListItemMain>();
		item.SetEvent(data, itemClick);
	}

	/// <summary>アイテムクリック時</summary>
	private void itemClick(MenuTitleListData data_)
	{
		m_main.Dialog.Confirm.Set(data_).EventGet(delegate
		{
			connectGet(data_);
		}).EventMain(delegate
		{
			connectMain(data_);
		}).EventSub(delegate
		{
			connectSub(data_);
		}).In();
	}

	/// <summary>アイテム - 称号受取</summary>
	private void connectGet(MenuTitleListData data_)
	{
		MonoSingleton<MenuTitleListManager>.Instance.ConnectRewardGet(
			  data_.titleId
			, delegate (Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[] itemList_)
			{
				// Only the first received item is shown; a null or empty response just logs and
				// leaves the dialogs as they are.
				if (itemList_ == null)
				{
					App.Log("reward item responce is null.");
					return;
				}
				if (itemList_.Length < 1)
				{
					App.Log("reward item responce is not have item.");
					return;
				}
				var item = itemList_[0];

				if (MenuTitleListData.Reward.IsTypeMusic(item.type))
				{
					m_main.Dialog.RewardMusic.Set(
						  SysString.GetRewardItem(item.type, item.option_id, SysString.ChardNameType.Default)
					).InDel(delegate
					{
						// Once the reward dialog is shown, the data and view are rebuilt, the main
						// screen is updated, and the confirm dialog's buttons are refreshed from
						// the reloaded entry for this title.
						reCreate();
						m_main.UpdateGet();
						var d = MonoSingleton<MenuTitleListDataManager>.Instance.GetData(m_manager.Type, data_.titleId);
						m_main.Dialog.Confirm.BtnChange(d);
					}).In();
				}
				else
				{
					m_main.Dialog.RewardItem.Set(
						  SysString.GetRewardItem(item.type, item.option_id, SysString.ChardNameType.Default)
						, SysString.GetRewardNum(item.type, item.num, item.option_id)
						, SysString.GetRewardUnit(item.type, item.option_id)
					).InDel(delegate
					{
						reCreate();
						m_main.UpdateGet();
						var d = MonoSingleton<MenuTitleListDataManager>.Instance.GetData(m_manager.Type, data_.titleId);
						m_main.Dialog.Confirm.BtnChange(d);
					}).In();
				}
			}
			, delegate (int errorCode_)
			{
				//エラー
			}
		);
	}

	/// <summary>アイテム - メイン設定</summary>
	private void connectMain(MenuTitleListData data_)
	{
		int set = data_.titleId;
		int? main = SysUser.Instance.title_id2;
		// Example: with main 5 and sub 7, choosing 7 as main sends main 7 and sub 5; choosing 9
		// sends main 9 and keeps sub 7.
		if (main.HasValue && main.Value == set)
		{
			main = SysUser.Instance.title_id; //1と2が一致したら2を1に差し仕替え
		}
		connectSet(set, main, data_);
	}

	/// <summary>アイテム - サブ設定</summary>
	private void connectSub(MenuTitleListData data_)
	{
		int main = SysUser.Instance.title_id;
		int? set = data_.titleId;
		// Example: with main 5 and sub 7, choosing 5 as sub sends main 7 and sub 5; choosing 9
		// sends main 5 and sub 9.
		if (main == set.Value)
		{
			main = SysUser.Instance.title_id2.Value; //2を1に設定するときは一致チェック無し
		}
		connectSet(main, set, data_);
	}

	/// <summary>アイテム - 称号設定</summary>
	private void connectSet(int mainId_, int? subId_, MenuTitleListData data_)
	{
		MonoSingleton<MenuTitleListManager>.Instance.ConnectTitleSet(
		  mainId_
		, subId_
		, delegate
		{
			// On success the confirm dialog closes first; only after its out animation ends does
			// the set dialog appear, and the rebuild runs from that dialog's callback.
			m_main.Dialog.Confirm.Out(delegate
			{
				m_main.Dialog.Set.Set(data_.titleName).InDel(delegate
				{
					reCreate();
					m_main.UpdateSet();
				}).In();
			});
		}
		, delegate (int errorCode_)
		{
			//エラー
		}
		);
	}

	/// <summary>受取可能数計算用</summary>
	public int RewardCount(Sys.TitleType type_)
	{
		return m_manager.RewardCount(type_);
	}
	#endregion function
}
