/*
 * Fills the user-info panel of the profile menu and handles edits to it. Start builds a
 * ProfileUserData snapshot from SysUser, the rank master and the profile scene. It gives each
 * value to a serializable helper that owns that value's widgets, and it hooks taps that open
 * MenuProfileDialogManager dialogs. The birthday helper runs its own choose, confirm and
 * server-update flow, plus a show/hide toggle kept in saved data. The favorite unit's card numbers
 * reach other code through the delegate set by CardNumDelSet.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using PrideRia;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.User;

/// <summary>
/// MenuProfile：ユーザー情報.
/// </summary>
public class MenuProfileUserInfo : MonoBehaviour
{
	/// <summary>
	/// Read once in the constructor. The name, heroine name and comment have public setters so the
	/// edit callbacks in Start can store new values.
	/// </summary>
	class ProfileUserData
	{
		public string TitlePath { get; private set; }			//!< 称号.
		public string TitlePath02 { get; private set; }			//!< 称号横に称号スタンプがある際に使用.
		
		public int CurrentRank { get; private set; }			//!< 現在のランク.
		public int RankExp { get; private set; }				//!< 次のランクに必要な経験値.
		public float RankGage { get; private set; }				//!< 現在のランクに対する獲得経験値.

		public string BirthDay { get; private set; }	//!< 誕生日.
		public string UserName { get; set; }	//!< プレイヤー名.
		public uint PublicId { get; private set; }					//!< 仮ID.
		public string HeroineName { get; set; }	//!< ヒロイン名.
		public string Comment { get; set; }		//!< 一言.

		public long?[] FavoriteUnit { get; private set; }	//!< デッキ情報.

		public ProfileUserData()
		{
			var userData = SysUser.Instance;

			setTitlePath();
			setRankData(userData);
			setUserData(userData);
		}

		private void setTitlePath()
		{
			// The title plate paths come from the running AppSceneMenuProfile instance, not from
			// user data.
			TitlePath = AppScene<AppSceneMenuProfile>.Instance.PathTitlePlate;
			TitlePath02 = AppScene<AppSceneMenuProfile>.Instance.PathTitlePlate02;
		}

		private void setRankData(UserObject userData_)
		{
			CurrentRank = userData_.u_status.player_rank;
			// RankExp is the experience still needed. When it is 0, the gauge is set empty without
			// looking up the next rank or dividing.
			RankExp = (int)SysUser.NeedEXP;

			// 必要経験値が0の場合.
			if(RankExp == 0)	RankGage = 0;
			else
			{
				// 必要経験値から経験値ゲージの算出.
				MPlayerRank.MPlayerRankObject rankObj = SysMaster.GetPlayerRankObject(CurrentRank);
				MPlayerRank.MPlayerRankObject nextObj = SysMaster.GetPlayerRankObject(CurrentRank + 1);
				// The gauge is the share of the current rank's span already earned. With rank
				// thresholds 100 and 300 and 150 experience, needExp is 200, totalExp is 50 and
				// RankGage is 0.25.
				long needExp = nextObj.exp - rankObj.exp;
				long totalExp = userData_.u_status.player_exp - rankObj.exp;
				RankGage = ((float)totalExp / needExp);
			}
		}

		private void setUserData(UserObject userData_)
		{
			// A missing birthday becomes an empty string, which BirthDay.SetBtn reads as not set.
			// Otherwise the date is reformatted as year/month/day without zero padding.
			if(userData_.birthday == null) BirthDay = string.Empty;
			else BirthDay = (DateTime.Parse(userData_.birthday)).ToString("yyyy/M/d");
			UserName = userData_.player_name;
			PublicId = userData_.public_id;
			HeroineName = userData_.heroine_name;
			Comment = userData_.self_introduction;
			// Only the first favorite entry is used. Its deck number selects the unit array that
			// Unit.Init later reads as five slots.
			UDeckFavorite.UDeckFavoriteObject favoriteObject = userData_.u_deck_favorite[0];
			FavoriteUnit = SysUser.GetUnitArray(Sys.UnitType.Favorite, favoriteObject.deck_no);
		}
	}

    private const int UnitMax = 5;

// 以下メンバ変数 --------------------------------------------------------------------

// 称号.
	[Serializable]
	public class Title
	{
    	public UITexture texture = null;
    	public UITexture texture02 = null;

		/// <summary>
		/// The first texture is always loaded. A null second path clears texture02 so no earlier
		/// texture stays visible.
		/// </summary>
		public void SetTexture(string titlePlatePath, string titlePlatePath02)
		{
			texture.mainTexture = AppResourceManager.Load<Texture>(titlePlatePath, "Profile");
			if (titlePlatePath02 != null)
			{
				texture02.mainTexture = AppResourceManager.Load<Texture>(titlePlatePath02, "Profile");
			}
			else
			{
				texture02.mainTexture = null;
			}
		}
	}
	[SerializeField]
	[Header("称号")]
    private Title m_title = null;
    
// ランク.
	[Serializable]
	public class Rnak
	{
    	public UILabel label = null;
    	public UILabel exp = null;
    	public UISprite gauge = null;

		/// <summary>
		/// gage_ is the 0-to-1 fraction from setRankData and goes straight into the sprite fill.
		/// </summary>
		public void Init(int rank_, int exp_, float gage_)
		{
			label.text = rank_.ToString();
			exp.text = exp_.ToString();
			gauge.fillAmount = gage_;
		}
	}
	[SerializeField]
	[Header("ランク")]
    private Rnak m_rank = null;

// 誕生日.
	[Serializable]
	public class BirthDay
	{
    	public UILabel label = null;
    	
    	// 自動実装プロパティではserializeFieldにはならないため、serializeFieldをつける.
		[SerializeField]
		private GameObject m_btnDisp = null;		//!< 表示されるボタン.
		[SerializeField]
		private UILabel m_labelBtn = null;			//!< ボタンの文言を変更する.

    	
// 以下メンバ変数 -------------------------------------------------------------------
    	
    	private UIDialog m_dialogBirthDay = null;				//!< ダイアログ(日付).
    	private UIDialogSimple m_dialogSimpleNePo = null;		//!< ダイアログ(日付の通信後).

		private TutorialBirthdayMain.Birthday m_birthDay;

		/// <summary>
		/// The display toggle is saved under this key as 0 (OFF) or 1 (ON). A missing entry reads
		/// as OFF.
		/// </summary>
		private const string BrthdayActiveKey = "BRTHDAYACTIVEKEY";
		private enum BrthdayActive
		{
			OFF = 0,
			ON,
		}
		
    	public void SetLabel(string str)
    	{
    	    label.text = str;
    	}
    	
    	/// <summary>
    	/// An empty label means no birthday is set, so the button opens the date dialog. Otherwise
    	/// the button toggles the birthday display. onClick is assigned rather than added to, so
    	/// calling SetBtn again replaces the earlier handler.
    	/// </summary>
    	public void SetBtn()
    	{
			// 誕生日が設定されていない.
			if (label.text == string.Empty)
			{
                m_labelBtn.text = SysString.GetCommon(FixedStringAppStringCmn.ID.Birthday);

				AppClickSoundEventClick.Get(m_btnDisp).onClick = (go) =>
	    	    {
					// ダイアログが未生成の場合、生成する.
					if(m_dialogBirthDay == null)
					{
						// The date dialog is created on the first tap and reused afterwards. The
						// same applies to the confirmation dialog below.
						m_dialogBirthDay = UIDialogManager.CreateBirthDay(onOKBirthday, App.UI.Fore, "Menu", null);
					}
					m_dialogBirthDay.In();
	    	    };
			}
			// 誕生日が設定されている.
			else
			{
	    	    AppClickSoundEventClick.Get(m_btnDisp).onClick = (go) =>
				{
					brthdayActiveBtn();
		        };
		        
				// 誕生日表示の設定に合わせる.
				int key = AppSaveDataManager.GetInt(BrthdayActiveKey, 0);
				switch ((BrthdayActive)key)
				{
				case BrthdayActive.OFF:
					label.gameObject.SetActive(false);
                    m_labelBtn.text = SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Off);
					break;
					
				case BrthdayActive.ON:
					label.gameObject.SetActive(true);
                    m_labelBtn.text = SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_On);
					break;
				}
			}
			
    	}

		// 誕生日:ダイアログのOKを選択した際の処理.
		private void onOKBirthday(TutorialBirthdayMain.Birthday birthday)
		{
			m_birthDay =  birthday;

			// 誕生日確認ダイアログ.
			if(m_dialogSimpleNePo == null)
			{
				// Cancel closes this confirmation and then reopens the date dialog. OK sends the
				// update through requestUpdate.
				m_dialogSimpleNePo = UIDialogManager.CreateSimple_Ne_Po
				(
					UIDialog.Icon.None, SysString.GetDialog(FixedStringAppStringDialog.ID.Tu_Dialog_Title04), string.Empty,
					SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Cancel), (_) => { m_dialogSimpleNePo.Out((obj_2) => { m_dialogBirthDay.In(); }); },
					SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Ok), (__) => { requestUpdate(); }, App.UI.Fore, "Menu");
			}

			// 確認ダイアログに選択した日付を入れる.
			m_dialogSimpleNePo.Text = string.Format(SysString.GetDialog(FixedStringAppStringDialog.ID.Tu_Dialog_Text04), m_birthDay.year, m_birthDay.month, m_birthDay.day);
			m_dialogSimpleNePo.In();
		}

		void requestUpdate()
		{
			// The server receives year-month-day, built from the stored fields without zero
			// padding.
			string birthday = m_birthDay.year.ToString() + "-" + m_birthDay.month.ToString() + "-" + m_birthDay.day;

            // Only an OK status closes the confirmation and refreshes the label. Any other status
            // opens the common network error dialog and leaves the confirmation open.
            SysRequestMenuProfile.UpdateBirthday(birthday, (statusCode) => 
            {
            	// エラーコードで共通処理を行う.
            	if (statusCode == Comm.Api.enStatusCode.OK)
            	{
            		requestOk();
            		return;
            	}
            	DialogNetworkError.OpenTop(statusCode);
			});
		}

		void requestOk()
		{
			m_dialogSimpleNePo.Out(inFinishDialog);
		}

		/// <summary>
		/// Runs after the confirmation has closed. A new ProfileUserData reads SysUser again, so
		/// the label shows the birthday SysUser now holds. SetBtn then switches the button to the
		/// toggle once the label is no longer empty.
		/// </summary>
		private void inFinishDialog(GameObject go_)
		{
			// 成功したら誕生日データを上書きする.
			ProfileUserData profileUserData = new ProfileUserData();
	    	SetLabel(profileUserData.BirthDay);

			// 追加したため、ボタンを切り替える.
			SetBtn();
		}

		private void brthdayActiveBtn()
		{
			int key = AppSaveDataManager.GetInt(BrthdayActiveKey, 0);
			switch ((BrthdayActive)key)
			{
			case BrthdayActive.OFF:
				// ON.
				changeBrthdayActive(BrthdayActive.ON);
				break;
				
			case BrthdayActive.ON:
				// OFF.
				changeBrthdayActive(BrthdayActive.OFF);
				break;
			}
		}

		private void changeBrthdayActive(BrthdayActive brthdayActive_)
		{
			// Hiding is applied and saved at once. Showing is applied and saved only inside the
			// callback given to BirthdayActiveDialogOpen.
			switch (brthdayActive_)
			{
			case BrthdayActive.OFF:
				this.label.gameObject.SetActive(false);
				AppSaveDataManager.SetInt(BrthdayActiveKey, (int)BrthdayActive.OFF);
				AppSaveDataManager.Save();
				m_labelBtn.text = SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Off);
				break;

			case BrthdayActive.ON:
				// 確認ダイアログ.
				MonoSingleton<MenuProfileDialogManager>.Instance.BirthdayActiveDialogOpen(() => 
				{
					this.label.gameObject.SetActive(true);
					AppSaveDataManager.SetInt(BrthdayActiveKey, (int)BrthdayActive.ON);
					AppSaveDataManager.Save();
					m_labelBtn.text = SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_On);
				});
				break;
			}
		}
		private void changeBrthdayActive(int brthdayActive_)
		{
			changeBrthdayActive((BrthdayActive)brthdayActive_);
		}

		private void onRequestWarning(Comm.Api.enStatusCode statusCode)
		{
			if (statusCode == Comm.Api.enStatusCode.OK)
			{
				requestOk();
				return;
			}
			DialogNetworkError.OpenTop(statusCode);
		}
	}
	[SerializeField]
	[Header("誕生日")]
    private BirthDay m_birthDay = null;
    
// プレイヤー名.
	[Serializable]
	public class UserName
	{
    	public UILabel label = null;
    	public BoxCollider col = null;
    	
    	public void SetLabel(string str)
    	{
    	    label.text = str;
    	}
    	
	}
	[Header("ユーザー名")]
	[SerializeField]
    private UserName m_userName = null;

// 仮ID.
	[Serializable]
	public class ID
	{
    	public UILabel label = null;
    	public BoxCollider col = null;
    	
    	public void SetLabel(uint value)
    	{
    	    label.text = value.ToString();
    	}
	}
	[SerializeField]
	[Header("ID")]
    private ID m_id = null;

// ヒロイン名.
	[Serializable]
	public class HeroineName
	{
    	public UILabel label = null;
    	public BoxCollider col = null;

    	public void SetLabel(string str)
    	{
    	    label.text = str;
    	}
	}
	[SerializeField]
	[Header("ヒロイン名")]
    private HeroineName m_heroineName = null;

// 一言.
	[Serializable]
	public class Comment
	{
    	public UILabel label = null;
    	public BoxCollider col = null;
    	
    	public void SetLabel(string str)
    	{
    	    label.text = str;
    	}
	}
	[SerializeField]
	[Header("コメント")]
    private Comment m_comment = null;

// 推しメンユニット.
	[Serializable]
	public class Unit
	{
    	/// <summary>
    	/// colList, cardNumList and cardIconList are filled in the same order, so index i refers to
    	/// the same slot in all three lists.
    	/// </summary>
    	public GameObject[] linkIcon = new GameObject[UnitMax];				//!< 仮のカードアイコンを入れる.
    	public List<BoxCollider> colList = new List<BoxCollider>();			//!< アイコンに設定されている当たり判定を保存しておく.
    	public List<long> cardNumList = new List<long>();					//!< アイコンに入っているカード情報を保存しておく.
    	public List<GameObject> cardIconList = new List<GameObject>();			//!< アイコンを保存しておく.
    	
		public void Init(long?[] unitArry_)
		{
			// Slots take the deck array in the order 3, 1, 0, 2, 4, so center slot 2 shows
			// unitArry_[0]. A null entry becomes card number -1. The array needs at least five
			// entries, and the lists are appended to, not cleared.
			setUnit(unitArry_);
		}

		// デッキからユニットの設定.
		private void setUnit(long?[] unitArry_)
		{
			// サーバーから入っているユニット情報を保存.
			if (unitArry_[3] != null) cardNumList.Add((long)unitArry_[3]);
			else cardNumList.Add(-1);
			
			if (unitArry_[1] != null) cardNumList.Add((long)unitArry_[1]);
			else cardNumList.Add(-1);
			
			if (unitArry_[0] != null) cardNumList.Add((long)unitArry_[0]);
			else cardNumList.Add(-1);
			
			if (unitArry_[2] != null) cardNumList.Add((long)unitArry_[2]);
			else cardNumList.Add(-1);
			
			if (unitArry_[4] != null) cardNumList.Add((long)unitArry_[4]);
			else cardNumList.Add(-1);
			
			// アイコンからカードが取れるか.
			for (int i = 0; i < UnitMax; i++)
			{
		    	// Each slot gets a new CardIcon instance under its linkIcon parent. Its card
		    	// number is resolved to the user card, and then to the master card for its
		    	// attribute.
		    	GameObject cardIcon = AppUIManager.CreateInstance("Prefab/UI/CardIcon/CardIcon", linkIcon[i], "Profile");
				UICardIcon uiCardIcon = cardIcon.GetComponent<UICardIcon>();
				UCard.UCardObject uCardObj = SysUser.GetCardObject(cardNumList[i]);

				// カードナンバーからカード情報を持ってくる.
				MCard.MCardObject mCardObj = SysMaster.GetCardObject(uCardObj.card_id);

				// カード情報.
				uiCardIcon.SetTexture(uCardObj.card_id, true, "Profile");

				// 色の把握.
				switch (mCardObj.attr_type)
				{
					// Attribute types other than these three set no group, but the group display
					// is still enabled below.
					case (int)Sys.AttrType.Action: uiCardIcon.SetGroup(UICardIcon.Group.Ac); break;
					case (int)Sys.AttrType.Comedy: uiCardIcon.SetGroup(UICardIcon.Group.Co); break;
					case (int)Sys.AttrType.Serious: uiCardIcon.SetGroup(UICardIcon.Group.Sr); break;
				}
				
				uiCardIcon.EnableGroup(true);

				// 当たり判定を保存しておく.
				colList.Add(cardIcon.GetComponent<BoxCollider>());
				cardIconList.Add(cardIcon);
			}

			// センターにリボンを付ける
			UICardIcon cardIconLead = cardIconList[2].GetComponent<UICardIcon>();
			cardIconLead.SetRibbon(UICardIcon.Ribbon.Lead);
			cardIconLead.EnableRibbon(true);
		}
	}
	[SerializeField]
	[Header("推しメンユニット")]
    private Unit m_unit = null;

    /// <summary>
    /// Stays null until CardNumDelSet is called. Tapping a unit icon invokes it.
    /// </summary>
    private Action<long> m_cardNumDel = null;
    private bool m_initCardSetFlag = false;
    
// 以下メンバ変数 -------------------------------------------------------

	// Use this for initialization
	void Start()
	{
		// The handlers below capture this same instance, so each edit updates it and the next
		// dialog opens with the latest value.
		ProfileUserData profileUserData = new ProfileUserData();

		m_title.SetTexture(profileUserData.TitlePath, profileUserData.TitlePath02);

		// ランクの取得.
		m_rank.Init(profileUserData.CurrentRank, profileUserData.RankExp, profileUserData.RankGage);

		// 誕生日.
		m_birthDay.SetLabel(profileUserData.BirthDay);
		m_birthDay.SetBtn();

		// ユーザー名の取得.
		m_userName.SetLabel(profileUserData.UserName);
      	AppClickSoundEventClick.Get(m_userName.col.gameObject).onClick += (go) => 
      	{
      		// 変更ダイアログ.
      		MonoSingleton<MenuProfileDialogManager>.Instance.UserNameChangeDialogOpen(profileUserData.UserName, (str) =>
			{
				profileUserData.UserName = str;
			    m_userName.SetLabel(profileUserData.UserName);
      		});
      	};
      	
		// 仮IDの取得.
		m_id.SetLabel(profileUserData.PublicId);
      	AppClickSoundEventClick.Get(m_id.col.gameObject).onClick += (go) => 
      	{
      		// 確認ダイアログ.
      		string titleStr = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Profile, FixedStringAppProfile.MyPageText_02);
      		string textStr = "[000000]" + PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Profile, FixedStringAppProfile.MyPageText_03);
			MonoSingleton<MenuProfileDialogManager>.Instance.SimpleMiDialogOpen(titleStr, textStr, UIDialog.Icon.Edit);

			// クリップボードにコピー
			PluginManager.ClipboardCopy(profileUserData.PublicId.ToString());
		};

		// ヒロイン名の取得.
		m_heroineName.SetLabel(profileUserData.HeroineName);
      	AppClickSoundEventClick.Get(m_heroineName.col.gameObject).onClick += (go) =>
		{
			// 変更ダイアログ.
			MonoSingleton<MenuProfileDialogManager>.Instance.HeroineNameChangeDialogOpen(profileUserData.HeroineName, (str) =>
			{
				profileUserData.HeroineName = str;
			    m_heroineName.SetLabel(profileUserData.HeroineName);
      		});
      	};

		// 一言の取得.
		m_comment.SetLabel(profileUserData.Comment);
      	AppClickSoundEventClick.Get(m_comment.col.gameObject).onClick += (go) =>
		{
			// 変更ダイアログ.
			MonoSingleton<MenuProfileDialogManager>.Instance.CommentChangeDialogOpen(profileUserData.Comment, (str) =>
			{
				profileUserData.Comment = str;
				m_comment.SetLabel(profileUserData.Comment);
      		});
      	};

		// ユニットに設定されているカード情報の取得.
		m_unit.Init(profileUserData.FavoriteUnit);
		// This must follow m_unit.Init, because it walks the lists that Init fills.
		unitTapSetting();
	}
    
    // ユニットリボンを付けかつカードを取り、大きく表示させる.
    private void unitTapSetting()
    {
		for (int i = 0; i < m_unit.cardNumList.Count; i++)
		{
			// cardNum is declared inside the loop, so each handler keeps its own slot's card
			// number. A short tap sends it to the delegate, and a long tap opens that card's
			// profile dialog.
			var col = m_unit.colList[i];
			long cardNum = m_unit.cardNumList[i];

			// ユニットの各アイコンをタップした際の設定.
      		AppClickSoundEventClick.Get(col.gameObject).onClick += (go) =>
      		{
				m_cardNumDel(cardNum);
		    };

			LongTapHelper.Get(col.gameObject).OnLongTap += () =>
			{
				MonoSingleton<MenuProfileDialogManager>.Instance.ProfileDialogOpen(cardNum);
			};
		}
    }

    // カード情報をMenuProfileInformationで使用するためのデリゲート.
    public void CardNumDelSet(Action<long> del)
    {
    	// The first call also sends the center card (cardNumList[2], which is deck entry 0), so
    	// Start must already have filled the list. Later calls only replace the delegate.
    	m_cardNumDel = del;
    	
		// 一回目の初期設定に使う.
		if (m_initCardSetFlag == false)
		{
			m_cardNumDel(m_unit.cardNumList[2]);	// 初回はセンターの情報を入れておく.
			m_initCardSetFlag = true;
		}
	}

	// ウィンドウを有効/無効化する.
	public void EnableSetting(bool enable)
	{
		// Only shows or hides the panel. Start does not run again, so the shown data is not
		// refreshed.
		gameObject.SetActive(enable);
	}
}
