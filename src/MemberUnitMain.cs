/*
 * Runs the unit screen of the member scene. The screen shows one of three tabs (lesson,
 * performance or favorite), each with its unit panel, and a shared set of summed status labels.
 * Awake wires the tab buttons and the name button. Init then sets up the static menu, opens the
 * tab named by JumpUnitCategory and plays the In animation. Every tab switch first calls the deck
 * API for MemberManager.m_selectUnit, and only when that finishes does onTabCommonDel swap the
 * visible tab. Leaving the screen by back, menu begin or page top repeats that API call, plays the
 * Out animation, then release resets the tab state and the object is deactivated.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// メンバー > ユニットメイン
/// </summary>
public class MemberUnitMain : MemberUnitCommon
{
	/// <summary>
	/// Sprite name written to m_baseMain every time a tab is opened in onTabCommonDel.
	/// </summary>
	private const string UnitPanel = "Panel02";

	#region カテゴリー
	/// <summary>
	/// 稽古.
	/// </summary>
	private const string Tab01SpriteOn = "Mb_Tab01_1";
	/// <summary>
	/// Each On/Off pair is swapped by ButtonBroup.SpriteSet, so only the selected tab shows its
	/// "_1" sprite.
	/// </summary>
	private const string Tab01SpriteOff = "Mb_Tab01_0";
	/// <summary>
	/// 公演.
	/// </summary>
	private const string Tab02SpriteOn = "Mb_Tab02_1";
	private const string Tab02SpriteOff = "Mb_Tab02_0";
	/// <summary>
	/// 推しメン.
	/// </summary>
	private const string Tab04SpriteOn = "Mb_Tab04_1";
	private const string Tab04SpriteOff = "Mb_Tab04_0";
	#endregion

	#region 各種UI
	/// <summary>
	/// Filled by labelSet with the summed comedy, action and serious values of the unit's cards and
	/// their total.
	/// </summary>
	[Header("ステータス値")]
	[SerializeField]
	private UILabel m_totalNum = null;
	[SerializeField]
	private UILabel m_coNum = null;
	[SerializeField]
	private UILabel m_acNum = null;
	[SerializeField]
	private UILabel m_srNum = null;

	/// <summary>
	/// Its BoxCollider is disabled by labelSet while the unit is in a lesson, which blocks the
	/// name-change button.
	/// </summary>
	[SerializeField]
	[Header("ユニット名")]
	private GameObject m_btnEdit = null;
	[SerializeField]
	private UILabel m_labelName = null;
	[SerializeField]
	private GameObject m_baseEdit = null;

	[Header("Base")]
	[SerializeField]
	private UISprite m_baseMain = null;

	[Header("各種タブ")]
	[SerializeField]
	private GameObject m_ctrlTabLesson = null;
	[SerializeField]
	private GameObject m_ctrlTabPerformance = null;
	[SerializeField]
	private GameObject m_ctrlTabFavorite = null;

	[Header("UIGrid")]
	[SerializeField]
	private UIGrid m_uiGrid = null;
	#endregion

	#region アニメーショングループ

	[SerializeField]
	[Header("アニメーショングループ")]
	private AnimatorGroup m_animatorGroup = null;
	#endregion

	/// <summary>
	/// アニメーション-member_win.
	/// </summary>
	[System.Serializable]
	private class AnimatorGroup
	{
		#region アニメーション-ctrlUnit
		[SerializeField]
		[Header("アニメーション-ctrlUnit")]
		private AnimatorObject m_ctrlUnit = null;
		#endregion

		/// <summary>
		/// Plays the ctrlUnit In animation and runs finishDel_, if given, when the animation
		/// finishes.
		/// </summary>
		public void AnimInAll (System.Action finishDel_ = null)
		{
			m_ctrlUnit.In (
				() => {
					if (finishDel_ != null) {
						finishDel_ ();
					}
				}
			);
		}

		public void AnimOutAll (System.Action finishDel_ = null)
		{
			// AppUICollider.On is called before the Out animation starts; the matching Off(1) call
			// is made in inAnimFinishDel after the In animation.
			AppUICollider.On ();
			m_ctrlUnit.Out (
				() => {
					if (finishDel_ != null) {
						finishDel_ ();
					}
				}
			);
		}
	}
	/// <summary>
	/// AnimatorObject.
	/// </summary>
	[System.Serializable]
	public class AnimatorObject
	{
		#region フィールド

		[SerializeField]
		private Animator m_anime = null;
		#endregion

		#region プロパティ

		/// <summary>
		/// Built from m_anime on first access to Anime and cached afterwards.
		/// </summary>
		private AnimatorHelper m_animeHelper = null;
		public AnimatorHelper Anime {
			get {
				if (m_animeHelper == null) {
					m_animeHelper = AnimatorHelper.Get (m_anime);
				}

				return m_animeHelper;
			}
		}
		#endregion

		#region メソッド

		/// <summary>
		/// Shared by In and Out, so starting one while the other is pending overwrites the stored
		/// callback and only the latest one is held.
		/// </summary>
		private System.Action m_finishDel = null;
		public void In (System.Action finishDel = null)
		{
			m_finishDel = finishDel;

			Anime.Stop ();
			Anime.Play (
				"In",
				(GameObject go) => {
					onFinish ();
				}
			);
		}

		public void Out (System.Action finishDel = null)
		{
			m_finishDel = finishDel;

			Anime.Stop ();
			Anime.Play (
				"Out",
				(GameObject go) => {
					onFinish ();
				}
			);
		}

		private void onFinish ()
		{
			if (m_finishDel != null) {
				m_finishDel.Invoke ();
			}
		}
		#endregion
	}

	#region ボタングループ

	[SerializeField]
	[Header("ボタングループ")]
	private ButtonBroup m_buttonGroup = null;
	#endregion    

	/// <summary>
	/// ボタングループ.
	/// </summary>
	[System.Serializable]
	private class ButtonBroup
	{
		#region 稽古タブ

		[SerializeField]
		[Header("稽古タブ")]
		private TabBase m_lessonTab = null;
		#endregion

		#region 公演タブ

		[Header("公演タブ")]
		[SerializeField]
		private TabBase m_performanceTab = null;
		#endregion

		#region 推しメンタブ

		[Header("推しメンタブ")]
		[SerializeField]
		private TabBase m_favoriteTab = null;
		#endregion

		#region ユニット名変更ボタン

		[SerializeField]
		[Header("ユニット名変更ボタン")]
		private ButtonGrayedOut m_unitName = null;
		#endregion

		/// <summary>
		/// Must run before any tab or name button is tapped, since it binds their handlers.
		/// </summary>
		public void Awake (System.Action lessonDel_, System.Action performanceDel_, System.Action favoriteDel_, System.Action unitNameDel_)
		{
			m_lessonTab.Set (lessonDel_);
			m_performanceTab.Set (performanceDel_);
			m_favoriteTab.Set (favoriteDel_);

			m_unitName.Set (unitNameDel_);
		}

		/// <summary>
		/// Example: Performance sets Tab02 to its "_1" sprite and Tab01 and Tab04 to "_0"; a
		/// category outside the three cases leaves every sprite unchanged.
		/// </summary>
		public void SpriteSet (AppSceneMember.UnitTabCategory unitTabCategory_)
		{
			switch (unitTabCategory_) {

			case AppSceneMember.UnitTabCategory.Lesson:		//稽古
				m_lessonTab.SpriteSet (Tab01SpriteOn);
				m_performanceTab.SpriteSet (Tab02SpriteOff);
				m_favoriteTab.SpriteSet (Tab04SpriteOff);
				break;

			case AppSceneMember.UnitTabCategory.Performance: 	//公演
				m_lessonTab.SpriteSet (Tab01SpriteOff);
				m_performanceTab.SpriteSet (Tab02SpriteOn);
				m_favoriteTab.SpriteSet (Tab04SpriteOff);
				break;

			case AppSceneMember.UnitTabCategory.Favorite:		//推しメン
				m_lessonTab.SpriteSet (Tab01SpriteOff);
				m_performanceTab.SpriteSet (Tab02SpriteOff);
				m_favoriteTab.SpriteSet (Tab04SpriteOn);
				break;
			}
		}
	}

	#region カテゴリー

	/// <summary>
	/// Root of the visible tab. It is null before the first tab opens and after release, and
	/// onLesson and its siblings compare against it to ignore a tap on the tab already shown.
	/// </summary>
	private GameObject m_currentCtrlTab = null;
	/// <summary>
	/// Each flag is set once its tab has been initialised, so release only calls Relase on tabs
	/// that were opened; release does not clear them.
	/// </summary>
	private bool m_lessonViewFlag = false;
	private bool m_performanceViewFlag = false;
	private bool m_favoriteViewFlag = false;

	/// <summary>
	/// 現在選択しているユニットを判断.
	/// </summary>
	private int m_currentUnitNum = 0;
	#endregion

	#region 画面遷移系
	/// <summary>
	/// AppSceneMemberから引き継いだカテゴリー.
	/// </summary>
	private AppSceneMember.UnitTabCategory JumpUnitCategory {
		// Proxies the AppSceneMember singleton, so the reset to Lesson in release is also seen by
		// the scene.
		get {
			return AppScene<AppSceneMember>.Instance.JumpUnitCategory;
		}

		set {
			AppScene<AppSceneMember>.Instance.JumpUnitCategory = value;
		}
	}
	#endregion

	#region Awake

	public void Awake ()
	{
		m_buttonGroup.Awake (onLesson, onPerformance, onFavorite, onUnitName);
	}
	#endregion

	#region Init
	public void Init ()
	{
		//グリッド再設定
		m_uiGrid.repositionNow = true;

		// repositionNow is set first so the grid lays out again before the tab content is built.
		memberUnitInit ();
	}

	/// <summary>
	/// 前の画面へ遷移.
	/// </summary>
	private void back ()
	{
		//APIより再取得
		unitAPISetting (MonoSingleton<MemberManager>.Instance.m_selectUnit, () => {
			// Saves the deck of the selected unit through the API, then plays the Out animation,
			// then deactivates this screen and jumps to the member top.
			m_animatorGroup.AnimOutAll (
				() => {
					App.Log ("backTop:From Unit");
					outAnimFinishDel ();
					AppScene<AppSceneMember>.Instance.JumpScene (AppSceneMember.Jump.Top);
				});
		});
	}
	/// <summary>
	/// StaticMenu再設定.
	/// </summary>
	/// <param name="staticMenu_">Static menu.</param>
	private void staticMenuSet (StaticMenu staticMenu_)
	{
		staticMenu_.SetTitleBarText (
			MonoSingleton<MemberManager>.Instance.GetStringMember (FixedStringAppStringMember.ID.Mb_Title02, null),
			MonoSingleton<MemberManager>.Instance.GetStringMember (FixedStringAppStringMember.ID.Mb_Title02_FlowText01, null),
			MonoSingleton<MemberManager>.Instance.GetStringMember (FixedStringAppStringMember.ID.Mb_Title02_FlowText02, null),
			MonoSingleton<MemberManager>.Instance.GetStringMember (FixedStringAppStringMember.ID.Mb_Title02_FlowText03, null)
		);
		// back becomes the menu's back handler. The begin delegate runs the same API-then-Out
		// sequence and finishes the menu, and the page-top delegate ends with a jump to Top.
		staticMenu_.AddDelegate (back);
		staticMenu_.SetBeginDelegate (() => {
			//APIより再取得
			unitAPISetting (MonoSingleton<MemberManager>.Instance.m_selectUnit, () => {
				m_animatorGroup.AnimOutAll (
					() => {
						outAnimFinishDel ();
						staticMenu_.Finish ();
					});
			});
		});
		staticMenu_.SetPageTop (() => {
			//APIより再取得
			unitAPISetting (MonoSingleton<MemberManager>.Instance.m_selectUnit, () => {
				m_animatorGroup.AnimOutAll (
					() => {
						outAnimFinishDel ();
						AppScene<AppSceneMember>.Instance.JumpScene (AppSceneMember.Jump.Top);
					});
			});
		});
	}

	/// <summary>
	/// SceneMemberから受け取ったカテゴリークラス別に処理を分ける.
	/// </summary>
	private void memberUnitInit ()
	{
		staticMenuSet (MonoSingleton<StaticMenu>.Instance);

		// m_selectUnit is set before onX so the API call fetches the matching deck. Example:
		// Performance sets m_selectUnit to Performance, DeckPerformance runs, then onTabCommonDel
		// opens the performance tab. Any other value opens no tab, but the In animation still
		// plays.
		switch (JumpUnitCategory) {

		case AppSceneMember.UnitTabCategory.Lesson:
			MonoSingleton<MemberManager>.Instance.m_selectUnit = Sys.UnitType.Lesson;
			onLesson ();
			break;

		case AppSceneMember.UnitTabCategory.Performance:
			MonoSingleton<MemberManager>.Instance.m_selectUnit = Sys.UnitType.Performance;
			onPerformance ();
			break;

		case AppSceneMember.UnitTabCategory.Favorite:
			MonoSingleton<MemberManager>.Instance.m_selectUnit = Sys.UnitType.Favorite;
			onFavorite ();
			break;
		}

		// Starts without waiting for the API callback, so the animation and the tab setup run
		// alongside each other.
		m_animatorGroup.AnimInAll (inAnimFinishDel);
	}

	/// <summary>
	/// INアニメ終了.
	/// </summary>
	private void inAnimFinishDel ()
	{
		AppUICollider.Off (1);
	}

	/// <summary>
	/// OUTアニメ終了.
	/// </summary>
	private void outAnimFinishDel ()
	{
		// Runs before deactivation so the opened tabs are released while the object is still
		// active.
		release ();
		this.gameObject.SetActive (false);
	}

	/// <summary>
	/// カテゴリーの解放.
	/// </summary>
	private void release ()
	{
		m_currentCtrlTab = null;
		// Reset so that the next entry without an explicit category opens the lesson tab.
		JumpUnitCategory = AppSceneMember.UnitTabCategory.Lesson;

		if (m_lessonViewFlag)
		{
			m_ctrlTabLesson.GetComponent<MemberUnitLesson> ().Relase ();
		}

		if (m_performanceViewFlag)
		{
			m_ctrlTabPerformance.GetComponent<MemberUnitPerformance> ().Relase ();
		}
		if (m_favoriteViewFlag)
		{
			m_ctrlTabFavorite.GetComponent<MemberUnitFavorite> ().Relase ();
		}
	}

	/// <summary>
	/// Lesson.
	/// </summary>
	private void onLesson ()
	{
		// The API call uses m_selectUnit, which still holds the previous tab's type;
		// onTabCommonDel updates it afterwards. Example: going from Lesson to this tab calls
		// DeckLesson first and then opens the lesson view.
		if (m_currentCtrlTab != m_ctrlTabLesson)
		{
			unitAPISetting (MonoSingleton<MemberManager>.Instance.m_selectUnit, () => {
				onTabCommonDel (Sys.UnitType.Lesson, AppSceneMember.UnitTabCategory.Lesson);
			});
		}
	}

	/// <summary>
	/// Performance.
	/// </summary>
	private void onPerformance ()
	{
		if (m_currentCtrlTab != m_ctrlTabPerformance)
		{
			unitAPISetting (MonoSingleton<MemberManager>.Instance.m_selectUnit, () => {
				onTabCommonDel (Sys.UnitType.Performance, AppSceneMember.UnitTabCategory.Performance);
			});
		}
	}

	/// <summary>
	/// Favorite.
	/// </summary>
	private void onFavorite ()
	{
		if (m_currentCtrlTab != m_ctrlTabFavorite)
		{
			unitAPISetting (MonoSingleton<MemberManager>.Instance.m_selectUnit, () => {
				onTabCommonDel (Sys.UnitType.Favorite, AppSceneMember.UnitTabCategory.Favorite);
			});
		}
	}

	/// <summary>
	/// カテゴリー別に関数を綺麗にした関数.
	/// </summary>
	/// <param name="unitType_">Unit type.</param>
	/// <param name="unitTabCategory_">Unit tab category.</param>
	private void onTabCommonDel (Sys.UnitType unitType_, AppSceneMember.UnitTabCategory unitTabCategory_)
	{
		// Hides the previous tab before the new one is activated through its Init.
		if (m_currentCtrlTab != null) {
			m_currentCtrlTab.SetActive (false);
		}

		m_baseMain.spriteName = UnitPanel;

		//戻るでまた開いたとき用に現在のカテゴリーを更新
		MonoSingleton<MemberManager>.Instance.m_selectUnit = unitType_;

		m_buttonGroup.SpriteSet (unitTabCategory_);
		// A type outside the three cases opens nothing and leaves m_currentCtrlTab unchanged.
		switch (unitType_) {

		//稽古
		case Sys.UnitType.Lesson:
			// labelSet is passed to the tab's Init as its callback for filling the shared status
			// labels and the unit name.
			m_ctrlTabLesson.GetComponent<MemberUnitLesson> ().Init (labelSet);
			m_lessonViewFlag = true;
			m_currentCtrlTab = m_ctrlTabLesson;
			break;

		//公演
		case Sys.UnitType.Performance:
			m_ctrlTabPerformance.GetComponent<MemberUnitPerformance> ().Init (labelSet);
			m_performanceViewFlag = true;
			m_currentCtrlTab = m_ctrlTabPerformance;
			break;

		//推しメン
		case Sys.UnitType.Favorite:
			m_ctrlTabFavorite.GetComponent<MemberUnitFavorite> ().Init (labelSet);
			m_favoriteViewFlag = true;
			m_currentCtrlTab = m_ctrlTabFavorite;
			break;

		default:
			break;
		}
	}
	#endregion
	#region ボタンイベント

	#region ユニット名変更
	/// <summary>
	/// ユニット名変更.
	/// </summary>
	private void onUnitName ()
	{
		// The dialog receives the 1-based unit number and the current name; on confirm the new
		// name replaces the label text.
		MonoSingleton<MemberDialogManager>.Instance.UnitEditNameDialogOpen (m_currentUnitNum, m_labelName.text, (string unitName) => {
			m_labelName.text = unitName;
		});
	}
	#endregion
	#endregion
	#region 共通関数

	#region stateus
	/// <summary>
	/// Statusの計算.
	/// </summary>
	/// <param name="currentUnitNum">Current unit number.</param>
	/// <param name="unitName">Unit name.</param>
	/// <param name="cardNumList">Card number list.</param>
	/// <param name="nowLessonFlag">稽古中.</param>
	private void labelSet (int currentUnitNum, string unitName, List<long?> cardNumList, bool nowLessonFlag = false)
	{
		// Stored 1-based. Example: an index of 0 becomes unit 1, which is the number later handed
		// to the name dialog.
		m_currentUnitNum = currentUnitNum + 1;

		int co = 0;
		int ac = 0;
		int sr = 0;


		// Sums each stat over the unit's slots, and null entries (empty slots) add nothing.
		// Example: cards with comedy 10 and 5 plus one null slot give co = 15.
		for (int i = 0, length = cardNumList.Count; i < length; ++i)
		{
			if (!cardNumList [i].HasValue)
			{
				co += 0;
				ac += 0;
				sr += 0;
				continue;
			}
			var cardNum = cardNumList [i].Value;
			var userCardObject = SysUser.GetCardObject (cardNum);
			// Looks up the user's card, then computes its parameters from card id, level and
			// special-training state.
			var cardParamator = SysMaster.GetCardParamator (userCardObject.card_id, userCardObject.card_level, userCardObject.specialtraining, null);
			co += cardParamator.comedy;
			ac += cardParamator.action;
			sr += cardParamator.serious;
		}

		m_labelName.text = unitName;
		m_coNum.text = co.ToString ();
		m_acNum.text = ac.ToString ();
		m_srNum.text = sr.ToString ();
		// Total is the plain sum of the three stats. Example: 15 + 8 + 7 shows 30.
		m_totalNum.text = (co + ac + sr).ToString ();

		//稽古中
		if (nowLessonFlag)
		{
			// During a lesson the edit base switches to color index 1 and the name button stops
			// taking taps; otherwise both are restored.
			m_baseEdit.GetComponent<PrideRia.WidgetColorContainer> ().ApplyColorIndex = 1;
			m_btnEdit.GetComponent<BoxCollider> ().enabled = false;
		}
		else
		{
			m_baseEdit.GetComponent<PrideRia.WidgetColorContainer> ().ApplyColorIndex = 0;
			m_btnEdit.GetComponent<BoxCollider> ().enabled = true;
		}
	}
	#endregion
	#region Unit
	/// <summary>
	/// ユニットAPI.
	/// </summary>
	/// <param name="rearUnitType">Rear unit type.</param>
	/// <param name="finishDel">Finish del.</param>
	private void unitAPISetting (Sys.UnitType rearUnitType, System.Action finishDel)
	{
		// A type outside the three cases calls no API and never invokes finishDel, so the caller's
		// follow-up never runs.
		switch (rearUnitType) {
		//稽古
		case Sys.UnitType.Lesson:

			MonoSingleton<MemberAPIManager>.Instance.DeckLesson (finishDel);
			break;
		//公演
		case Sys.UnitType.Performance:
			MonoSingleton<MemberAPIManager>.Instance.DeckPerformance (finishDel);
			break;
		//推しメン
		case Sys.UnitType.Favorite:
			MonoSingleton<MemberAPIManager>.Instance.DeckFavorite (finishDel);
			break;
		}
	}
	#endregion
	#endregion
}
