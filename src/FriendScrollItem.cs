/*
 * Drives one row of a friend list. The row keeps a FriendData and hands it to two parts: a profile
 * part, which shows the card, a shortened profile text and up to two favorite textures, and an
 * interface part, which shows the main and sub buttons, a NEW mark and a point badge. The list
 * owner registers four callbacks with SetItemDelegate and then calls Setup for each row. The
 * OnItem methods take the clicked GameObject, ignore it, and pass the stored data and this row
 * back through those callbacks.
 */
using UnityEngine;

/// <summary>
/// フレンド.
/// </summary>
public class FriendScrollItem : MonoBehaviour {

	/// <summary>
	/// Used as the resource tag when loading the favorite textures, and passed to the card base
	/// Init.
	/// </summary>
	private const string	TagName      = "Friend";
	/// <summary>
	/// Longest profile text shown in full. A 20-character profile shows its first 15 characters
	/// plus the ellipsis, while a 15-character profile stays unchanged.
	/// </summary>
	private const int       ProfileWordMax = 15;
	private const string    ProfileWordOver= "…";

	#region Inspector
	//!< インターフェース
	[SerializeField] private InterfaceObject m_interface = null;
	/// <summary>
	/// インターフェース.
	/// </summary>
	public InterfaceObject Interface{ get { return this.m_interface; } }
	//!< プロフィール.
	[SerializeField] private ProflieObject m_proflie = null;
	/// <summary>
	/// プロフィール.
	/// </summary>
	public ProflieObject Profile{ get { return this.m_proflie; } }

	/// <summary>
	/// ボタンを操作可能にする.
	/// </summary>
	public virtual void EnableButtonSub(bool ret)
	{
		// These three members only forward to the interface part, so the null checks and rules are
		// those of InterfaceObject.
		this.m_interface.EnableButtonSub(ret);
	}
	/// <summary>
	/// NEWを操作可能にする.
	/// </summary>
	public virtual void EnableNew(bool ret)
	{
		this.m_interface.EnableNew(ret);
	}
	/// <summary>
	/// ポイントを操作可能にする.
	/// </summary>
	public virtual void SetPoint(bool ret, int point)
	{
		this.m_interface.SetPoint(ret, point);
	}

	#endregion

	//!< フレンドデータ.
	private FriendData m_data = null;
	/// <summary>
	/// フレンドデータ.
	/// </summary>
	public FriendData Data{get{ return this.m_data; } }

	//!< 選択した時のコールバック.
	private AppSceneFriend.DataDelegate m_dataSelfDel = null;
	//!< 詳細押下時のコールバック.
	private AppSceneFriend.DataDelegate m_dataDetailDel = null;
	//!< メインボタン押下時のコールバック.
	private AppSceneFriend.DataDelegate m_dataMainDel = null;
	//!< サブボタン押下時のコールバック.
	private AppSceneFriend.DataDelegate m_dataSubDel = null;

	/// <summary>
	/// アイテムデリゲートを設定する.
	/// </summary>
	public void SetItemDelegate(AppSceneFriend.DataDelegate selfDel, AppSceneFriend.DataDelegate detailDel, AppSceneFriend.DataDelegate mainDel, AppSceneFriend.DataDelegate subDel)
	{
		// The delegates are stored on the FriendScrollItem component found on this row's
		// GameObject. All four must be set before the matching OnItem method runs, because those
		// methods invoke them without a null check.
		var item = base.gameObject.GetComponent<FriendScrollItem> ();
		item.m_dataSelfDel = selfDel;
		item.m_dataDetailDel = detailDel;
		item.m_dataMainDel = mainDel;
		item.m_dataSubDel = subDel;
	}
	/// <summary>
	/// パスを取得する.
	/// </summary>
	/// <returns>パス文字列.</returns>
	/// <param name="type">種類.</param>
	private static string getPath(AppSceneFriend.ItemType type){
		// Maps each list type to its row prefab. Any other value fails the assertion and falls
		// through to an empty string.
		switch(type){
		case AppSceneFriend.ItemType.Friend: {
				return "Prefab/UI/Friend/Friend_List_Item.prefab";
			}
		case AppSceneFriend.ItemType.Ask: {
				return "Prefab/UI/Friend/Friend_Ask_Item.prefab";
			}
		case AppSceneFriend.ItemType.Wait: {
				return "Prefab/UI/Friend/Friend_Wait_Item.prefab";
			}
		case AppSceneFriend.ItemType.Search: {
				return "Prefab/UI/Friend/Friend_Search_Item.prefab";
			}
		}
		App.Assert (false, string.Empty);
		return string.Empty;
	}

	/// <summary>
	/// アイテムを押した時の挙動.
	/// </summary>
	/// <param name="go">Go.</param>
	public void OnItemSelf(GameObject go){
		// Passes the data from the last Setup call, or null if Setup has not run yet.
		this.m_dataSelfDel(this.m_data, this);
	}

	/// <summary>
	/// 詳細を押した時の処理.
	/// </summary>
	/// <param name="go">Go.</param>
	public void OnItemDetail(GameObject go)
	{
		this.m_dataDetailDel(this.m_data, this);
	}

	/// <summary>
	/// Ons the item button main.
	/// </summary>
	/// <param name="go">Go.</param>
	public void OnItemMain(GameObject go)
	{
		this.m_dataMainDel(this.m_data, this);
	}

	/// <summary>
	/// サブボタンを押した時の挙動.
	/// </summary>
	/// <param name="go">Go.</param>
	public void OnItemSub(GameObject go)
	{
		this.m_dataSubDel (this.m_data,this);
	}

	/// <summary>
	/// セットアップ.
	/// </summary>
	/// <param name="data">データ.</param>
	public void Setup(FriendData data)
	{
		// The data is stored before both parts are set up, so a click that arrives after
		// activation always sees this row's data.
		this.m_data = data;
		this.m_proflie.Setup (data);
		this.m_interface.Setup (data);
		this.gameObject.SetActive (true);
	}

	/// <summary>
	/// 非表示にするかどうか
	/// </summary>
	public bool Hide {
		get { return this.m_interface.Hide; }
		set { this.m_interface.Hide = value; }
	}

	/// <summary>
	/// LinkIconを取得する
	/// </summary>
	/// <returns></returns>
	public GameObject GetLinkIcon()
	{
		return this.m_proflie.LinkIcon;
	}

	/// <summary>
	/// プロフィール.
	/// </summary>
	[System.Serializable]
	public class ProflieObject: AppSceneFriend.CardInfo {
		#region Inspector
		//!< 自身の画像.
		[SerializeField] private GameObject m_self = null;
		//!< 好きなもの.
		[SerializeField] private UITexture m_textureFavorite = null;
		//!< 好きなもの2
		[SerializeField] private UITexture m_textureFavorite2 = null;
		//!< プロフィール.
		[SerializeField] private UILabel m_labelProfile = null;
		//!< 詳細押下.
		[SerializeField] private GameObject m_buttonDetail = null;
		//!< Link先へ飛ぶボタン.
		[SerializeField] private GameObject m_LinkIcon;
		#endregion

		public GameObject LinkIcon {
			get {
				return m_LinkIcon;
			}
		}

		/// <summary>
		/// 初期化.
		/// </summary>
		public void Init(UIEventListener.VoidDelegate selfDel, UIEventListener.VoidDelegate detailDel)
		{

			// UIEventListener onClick is assigned, not added to, so calling Init again replaces
			// the earlier handlers.
			base.Init (false, FriendScrollItem.TagName, null);
			UIEventListener.Get (m_self).onClick = selfDel;
			// The click sound plays even when no detail delegate was given.
			UIEventListener.Get (m_buttonDetail).onClick = (GameObject go) => {
				MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
				if(detailDel!=null)
				detailDel(go);
			};
		}

		/// <summary>
		/// セットアップ.
		/// </summary>
		/// <param name="data">データ.</param>
		public override void Setup(FriendData data)
		{
			base.Setup (data);
			// プロフィール.
			var word = data.profile;
			// Trims long profiles to ProfileWordMax characters and appends ProfileWordOver.
			if(word.Length > FriendScrollItem.ProfileWordMax)
				word = word.Substring(0, FriendScrollItem.ProfileWordMax)+FriendScrollItem.ProfileWordOver;
			this.m_labelProfile.text = word;
			// 好きなもの.
			this.m_textureFavorite.mainTexture = AppResourceManager.Load<Texture>(SysPath.GetTitle(data.titleId), FriendScrollItem.TagName);
			// The second favorite is optional: without titleId2 its texture is cleared to null.
			this.m_textureFavorite2.mainTexture = data.titleId2.HasValue ? AppResourceManager.Load<Texture>(SysPath.GetTitle(data.titleId2.Value), FriendScrollItem.TagName) : null;
			this.m_textureFavorite.Update ();
			// Update runs on the second texture only when one was loaded.
			if (this.m_textureFavorite2.mainTexture != null) {
				this.m_textureFavorite2.Update();
			}
		}
	}

	/// <summary>
	/// 操作インターフェース.
	/// </summary>
	[System.Serializable]
	public class InterfaceObject{
		#region Inspector
		//!< メインのボタン.
		[SerializeField] private GameObject m_buttonMain = null;
		//!< サブのボタン.
		[SerializeField] private GameObject m_buttonSub = null;
		//!< サブボタンのウィジェットコンテナ.
		[SerializeField] private PrideRia.WidgetColorContainer m_buttonSubColor = null;
		//!< New.
		[SerializeField] private GameObject m_new = null;
		//!< ポイント通知.
		[SerializeField] private GameObject m_point = null;
		//!< ポイントカウント.
		[SerializeField] private UILabel m_labelPoint = null;
		//!< ポイントカウントのアニメーター.
		[SerializeField] private Animator m_animePoint = null;
		//!< スクロール試用.
		[SerializeField] private UIScrollViewItem m_scrollViewItem = null;
		#endregion
		//!< ポイントのアニメーション用.
		private AnimatorHelper m_animeHelper = null;

		/// <summary>
		/// 初期化.
		/// </summary>
		public void Init (UIEventListener.VoidDelegate mainDel, UIEventListener.VoidDelegate subDel)
		{
			// The main button is always wired, while the sub button and the point animator are
			// optional. mainDel and subDel are checked for null at click time, not here.
			UIEventListener.Get (this.m_buttonMain).onClick = (GameObject go) => {
				if(mainDel!=null)
					mainDel(go);
			};
			if (this.m_buttonSub != null) {
				UIEventListener.Get (this.m_buttonSub).onClick = (GameObject go) => {
					if(subDel!=null)
						subDel(go);
				};
			}
			if (this.m_animePoint != null) {
				// The helper exists only when an animator is assigned; SetPoint skips animation
				// without it.
				this.m_animeHelper = AnimatorHelper.Get (this.m_animePoint);
			}
		}

		/// <summary>
		/// セットアップ.
		/// </summary>
		public void Setup(FriendData data)
		{
			this.EnableNew (data.isNew);
		}

		/// <summary>
		/// 操作可否を設定する.
		/// </summary>
		/// <param name="ret">If set to <c>true</c> ret.</param>
		public void EnableButtonSub(bool ret)
		{
			// Needs the sub button assigned with a BoxCollider. Enabling uses color index 0 and
			// disabling uses index 1, and ApplyColor makes the change visible.
			this.m_buttonSub.GetComponent<BoxCollider> ().enabled = ret;
			if (this.m_buttonSubColor != null) {
				if (ret) {
					this.m_buttonSubColor.ApplyColorIndex = 0;
				} else {
					this.m_buttonSubColor.ApplyColorIndex = 1;
				}
				m_buttonSubColor.ApplyColor ();
			}
		}
		/// <summary>
		/// NEWの表示を設定する.
		/// </summary>
		/// <param name="ret">If set to <c>true</c> ret.</param>
		public void EnableNew(bool ret)
		{
			if (this.m_new != null) {
				this.m_new.SetActive (ret);
			}
		}
		/// <summary>
		/// ポイントを操作可能にする.
		/// </summary>
		/// <param name="ret">If set to <c>true</c> ret.</param>
		public void SetPoint(bool ret, int point)
		{
			if (this.m_point != null) {
				this.m_point.SetActive (ret);
			}
			// When ret is false, the point value is ignored: the badge is hidden and its animation
			// stopped.
			if (ret) {
				if (this.m_labelPoint != null) {
					this.m_labelPoint.text = point.ToString ();
				}
				if (this.m_animeHelper != null) {
					// Plays the "InOut" state each time points are shown.
					this.m_animeHelper.Play ("InOut");
				}
			} else {
				if (this.m_animeHelper != null) {
					this.m_animeHelper.Stop ();
				}
			}
		}

		/// <summary>
		/// Hideプロパティ.
		/// </summary>
		public bool Hide{
			// Forwards straight to the scroll view item, which must be assigned.
			get { return this.m_scrollViewItem.Hide; }
			set { this.m_scrollViewItem.Hide = value; }
		}
	}
}
