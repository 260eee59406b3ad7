/*
 * Drives the member area scene. FromNext turns an incoming screen type into a pending Jump target,
 * and sometimes a list mode or base card number. DownloadResource queues this scene's resources
 * and hands them to AppResourceManager under the "Member" tag. JumpScene then builds or
 * reactivates the matching UI prefab. The first screen built does not start at once: its start
 * method is kept in m_onStartDel and run by UpdateStart, while screens built later start as soon
 * as they are created. The static jump helpers send a screen type and an optional card number,
 * keyed by BaseCardNumKey, to AppSceneManager.Next; UnloadResource releases the tag and the string
 * category.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.User;

/// <summary>
/// AppSceneMember
/// </summary>
public class AppSceneMember : AppScene<AppSceneMember>, IAppScene {
	#region タグ名
	/// <summary>
	/// メンバータグ
	/// </summary>
	public const string TagNameMember = "Member";
	#endregion
	#region 引数キー
	/// <summary>
	/// 開始シーンキー
	/// </summary>
	private const string StartSceneKey = "startScene";
	/// <summary>
	/// リストタイプキー
	/// </summary>
	private const string ListTypeKey = "listType";
	/// <summary>
	/// ベースカード番号キー
	/// </summary>
	private const string BaseCardNumKey = "baseCardNum";
	#endregion
    /// <summary>
     /// リソースパス
     /// </summary>
    public static readonly string PathIsuke = string.Format ("Img/Chr20/Chr20_{0:000}_001.png", 41);

    #region ファイルパス
    /// <summary>
    /// メンバートップPrefabファイルパス
    /// </summary>
    private const string PathMemberTop = "Prefab/UI/Member/Member.prefab";
    /// <summary>
    /// ユニットPrefabファイルパス
    /// </summary>
    private const string PathMemberUnit = "Prefab/UI/Member/Member_Unit.prefab";
    /// <summary>
    /// ユニットアイテムPrefabファイルパス
    /// </summary>
    private const string PathMemberUnitItem = "Prefab/UI/Member/Member_Unit_Item.prefab";
    /// <summary>
    /// レベルアップPrefabファイルパス
    /// </summary>
    private const string PathMemberLevelUp = "Prefab/UI/Member/Member_LevelUp.prefab";
    /// <summary>
    /// パラメータアップPrefabファイルパス
    /// </summary>
    private const string PathMemberParamUp = "Prefab/UI/Member/Member_ParamUp.prefab";
    /// <summary>
    /// 限界突破Prefabファイルパス
    /// </summary>
    private const string PathMemberEvolution = "Prefab/UI/Member/Member_Evolution.prefab";
    /// <summary>
    /// リストPrefabファイルパス
    /// </summary>
    private const string PathMemberList = "Prefab/UI/Member/Member_List.prefab";
    /// <summary>
    /// お気に入りリストPrefabファイルパス
    /// </summary>
    private const string PathMemberList2 = "Prefab/UI/Member/Member_List2.prefab";
    /// <summary>
    /// 旅立ちPrefabファイルパス
    /// </summary>
    private const string PathMemberSale = "Prefab/UI/Member/Member_Sale.prefab";
    /// <summary>
    /// タップエリアPrefabファイルパス
    /// </summary>
    private const string PathMemberTapArea = "Prefab/UI/Member/Member_TapArea.prefab";
    /// <summary>
    /// パートナー確認ダイアログPrefabファイルパス
    /// </summary>
    private const string PathConfirmPartner = "Prefab/UI/Member/DialogContW_ConfirmPartner.prefab";
    /// <summary>
    /// 旅立ち確認ダイアログPrefabファイルパス
    /// </summary>
    private const string PathConfirmSale = "Prefab/UI/Member/DialogContW_ConfirmSale.prefab";
    /// <summary>
    /// おすすめ公演ダイアログPrefabファイルパス
    /// </summary>
    private const string PathRecommendDigest = "Prefab/UI/Member/DialogContL_RecommendDigest.prefab";
    /// <summary>
    /// おすすめレッスンダイアログPrefabファイルパス
    /// </summary>
    private const string PathRecommendLesson = "Prefab/UI/Member/DialogContM_RecommendLesson.prefab";
    /// <summary>
    /// ユニット入力ダイアログPrefabファイルパス
    /// </summary>
    private const string PathInputUnit = "Prefab/UI/Member/DialogContS_InputUnit.prefab";
    /// <summary>
    /// リンクスキルPrefabファイルパス
    /// </summary>
    private const string PathLinkSkill = "Prefab/UI/DigestUnitSel/DialogContL_LinkSkill_Item.prefab";
    /// <summary>
    /// おすすめレベルアップダイアログPrefabファイルパス
    /// </summary>
    private const string PathRecommendLevelUp = "Prefab/UI/Member/DialogContM_RecommendLevelUp.prefab";
    /// <summary>
    /// レベルアップアイテムPrefabファイルパス
    /// </summary>
    private const string PathLevelUpItem = "Prefab/UI/Member/Member_LevelUp_Item.prefab";
    /// <summary>
    /// リンクスキルScriptableObjectファイルパス
    /// </summary>
    private const string PathLinkSkillAsset = "ScriptableObject/Skill/SkillLink.asset";
	/// <summary>
	/// スデンシルシャドウシェーダー
	/// </summary>
	private const string PathShader = "Shader/SpriteDecal.shader";
	/// <summary>
	/// アイテムなしアイコン
	/// </summary>
	private const string PathNoneItem = "Img/Item01/Item01_000.png";
	/// <summary>
	/// カードなしアイコン
	/// </summary>
	private const string PathNoneCard01 = "Img/Card01/Card01_000_000.png";
	/// <summary>
	/// カードなし画像
	/// </summary>
	private const string PathNoneCard05 = "Img/Card05/Card05_000_000.png";
    #endregion
	/// <summary>
	/// SysStringカテゴリID
	/// </summary>
	private FixedStringAppCategory.ID[] stringIdList = new FixedStringAppCategory.ID[]{
		FixedStringAppCategory.ID.Member,
	};
	#region ScreenType
	/// <summary>
	/// スクリーンタイプ
	/// </summary>
	public enum ScreenType{
		/// <summary>
		/// The only value. FromBack casts its int argument to this type, and its switch has only a
		/// default branch, so every value falls through it.
		/// </summary>
		Top,
	}
	#endregion
	#region JumpType
	/// <summary>
	/// ジャンプ先定義
	/// </summary>
	public enum Jump{
		/// <summary>
		/// TOP
		/// </summary>
		Top,
		/// <summary>
		/// ユニット
		/// </summary>
		Unit,
		/// <summary>
		/// レベルアップ
		/// </summary>
		LevelUp,
		/// <summary>
		/// パラメータアップ
		/// </summary>
		ParamUp,
		/// <summary>
		/// 限界突破
		/// </summary>
		Evolution,
		/// <summary>
		/// リスト
		/// </summary>
		List,
		/// <summary>
		/// お気に入りリスト
		/// </summary>
		TabList,
		/// <summary>
		/// 旅立ち
		/// </summary>
		Sale,
		/// <summary>
		/// ジャンプしない
		/// </summary>
		None,
	}
	#endregion
	#region UnitTabCategory
	/// <summary>
	/// ユニットのタブ定義
	/// </summary>
	public enum UnitTabCategory{
		/// <summary>
		/// about
		/// </summary>
		Lesson,
		/// <summary>
		/// 公演
		/// </summary>
		Performance,
		/// <summary>
		/// ファン
		/// </summary>
		Favorite,
		/// <summary>
		/// なし
		/// </summary>
		None,
	}
	#endregion
	#region ListType
	/// <summary>
	/// リストタイプ
	/// </summary>
	public enum ListType{
		/// <summary>
		/// LevelUp
		/// </summary>
		LevelUp,
		/// <summary>
		/// Evolution
		/// </summary>
		Evolution,
		/// <summary>
		/// List
		/// </summary>
		List,
	}
	#endregion
	/// <summary>
	/// リストタイプ
	/// </summary>
	public ListType listType;
	/// <summary>
	/// Each JumpScene case sets this to the screen it shows; an argument that matches no case, such
	/// as None, leaves it unchanged.
	/// </summary>
	public Jump CurrentJumpType { get; private set; }
	/// <summary>
	/// FromNext chooses this from the incoming screen type; JumpScene sets it back to Top at its
	/// end, whatever target it was given.
	/// </summary>
	private Jump StartSceneJumpType { get;  set; }
	/// <summary>
	/// レベルアップ/エボリューションに必要なベースカード
	/// </summary>
	/// <value>The level up base card.</value>
	public long GetBaseCardNum { get;  set; }

	/// <summary>
	/// 一つ目の手続き用のカテゴリ
	/// </summary>
	/// <value>The jump category.</value>
	public UnitTabCategory JumpUnitCategory { get;  set; }

	/// <summary>
	/// UIユニット一覧
	/// </summary>
	private GameObject m_memberTop = null;
	/// <summary>
	/// Cached screen objects, one per Jump target. Each is created once by JumpScene and afterwards
	/// only reactivated and re-initialised, so it is reused rather than rebuilt.
	/// </summary>
	private GameObject m_memberEvolution = null;
	private GameObject m_memberLevlelUp = null;
	private GameObject m_memberList = null;
	private GameObject m_memberTabList = null;
	private GameObject m_memberParamUp = null;
	private GameObject m_memberSale = null;
	private GameObject m_memberUnit = null;

	/// <summary>
	/// UIを動かすために必要
	/// </summary>
	private Action m_onStartDel = null;

	/// <summary>
	/// ダウンロードするファイルパス
	/// </summary>
	private List<string> m_downloadPath = new List<string>();

	/// <summary>
	/// サブチュートリアル
	/// </summary>
	public TutorialSubManager m_tutorialSubMemberTop;
	/// <summary>
	/// DownloadResource creates each of these sub-tutorial managers only when
	/// SysRequestTutorial.IsSub is true for its screen. Otherwise the field stays null, so any
	/// reader must check for null.
	/// </summary>
	public TutorialSubManager m_tutorialSubPractice;
	public TutorialSubManager m_tutorialSubTraining;
	public TutorialSubManager m_tutorialSubEvolution;

    #region AppSceneMember.Awake
    /// <summary>
    /// Unity.Awake
    /// </summary>
    protected override void onAwake()
	{
	}
    #endregion

    #region IAppScene member
    /// <summary>
    /// シーンを跨いだ呼び出し
    /// </summary>
    public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
	{
        // Only records what to open; no UI is built here. A screen type not listed hits default
        // and leaves StartSceneJumpType, JumpUnitCategory, listType and GetBaseCardNum as they
        // were.
        switch (screen)
        {
        case AppScreen.ScreenType.Member_Top:
            StartSceneJumpType = Jump.Top;
            break;
        case AppScreen.ScreenType.Member_Unit_Lesson:
            StartSceneJumpType = Jump.Unit;
            JumpUnitCategory = UnitTabCategory.Lesson;
            break;
        case AppScreen.ScreenType.Member_Unit_Digest:
            StartSceneJumpType = Jump.Unit;
            JumpUnitCategory = UnitTabCategory.Performance;
            break;
        case AppScreen.ScreenType.Member_Unit_Fan:
            StartSceneJumpType = Jump.Unit;
            JumpUnitCategory = UnitTabCategory.Favorite;
            break;
        case AppScreen.ScreenType.Member_Practice:
            // The value is unboxed with a (long) cast, so it must have been boxed as a long; a
            // boxed int would throw InvalidCastException. Example: args {baseCardNum: 57L} gives
            // LevelUp with GetBaseCardNum 57, while null args give the list in LevelUp mode.
            if (args != null && args.ContainsKey(BaseCardNumKey))
            {
                StartSceneJumpType = Jump.LevelUp;
                GetBaseCardNum = (long)args[BaseCardNumKey];
            }
            else {
                StartSceneJumpType = Jump.List;
                listType = ListType.LevelUp;
            }
            break;
        case AppScreen.ScreenType.Member_Evolution:
            // Same rule as practice: with a base card the evolution screen opens directly, and
            // without one the list opens in Evolution mode.
            if (args != null && args.ContainsKey(BaseCardNumKey))
            {
                StartSceneJumpType = Jump.Evolution;
                GetBaseCardNum = (long)args[BaseCardNumKey];
            }
            else {
                StartSceneJumpType = Jump.List;
                listType = ListType.Evolution;
            }
            break;
        case AppScreen.ScreenType.Member_Training:
            // Training always targets ParamUp. The card is optional, and without it GetBaseCardNum
            // keeps whatever value it already had.
            StartSceneJumpType = Jump.ParamUp;
                if (args != null && args.ContainsKey(BaseCardNumKey))
                {
                    GetBaseCardNum = (long)args[BaseCardNumKey];
                }
                break;
        case AppScreen.ScreenType.Member_Leave:
            StartSceneJumpType = Jump.Sale;
            break;
        case AppScreen.ScreenType.Member_MemberList:
            // This path opens the general member list.
            StartSceneJumpType = Jump.List;
            listType = ListType.List;
            break;
        default:
            break;
        }
	}
    /// <summary>
    /// <para> 直接スクリーンを呼び出したいときに使用 </para> 
    /// <para> デバッグ用の呼び出し </para>
    /// </summary>
    /// <param name="screen">Screen.</param>
    public void FromJump(AppScreen.ScreenType screen)
    {

    }

    /// <summary> 他のシーンから戻ってきた時に使用 </summary>
    public void FromBack(int enumId)
	{
		// The cast accepts any int. Since the switch has only a default branch, returning from
		// another scene changes nothing here.
		var prevScene = (ScreenType)enumId;
		switch (prevScene) {
		default:
			break;
		}
	}
	/// <summary>
	/// リソース読み込み
	/// </summary>
	public IEnumerator DownloadResource()
	{
        #region 画像リソース追加
        // The adds set the order in which download() issues its requests; the whole list is
        // requested in one batch at the end of this method.
        m_downloadPath.Add (PathMemberTop);
        m_downloadPath.Add (PathMemberUnit);
        m_downloadPath.Add (PathMemberUnitItem);
        m_downloadPath.Add (PathMemberLevelUp);
        m_downloadPath.Add (PathMemberParamUp);
        m_downloadPath.Add (PathMemberEvolution);
        m_downloadPath.Add (PathMemberList);
        m_downloadPath.Add (PathMemberSale);
        m_downloadPath.Add (PathMemberTapArea);
        m_downloadPath.Add (PathLevelUpItem);
        m_downloadPath.Add (PathMemberList2);
        m_downloadPath.Add (PathConfirmPartner);
        m_downloadPath.Add (PathConfirmSale);
        m_downloadPath.Add (PathRecommendDigest);
        m_downloadPath.Add (PathRecommendLesson);
        m_downloadPath.Add (PathInputUnit);
        m_downloadPath.Add (PathRecommendLevelUp);

        // These helpers are given the scene tag directly instead of adding to m_downloadPath.
        SysDownload.DialogMemberChange (TagNameMember);
        SysDownload.UserMaterialCards (TagNameMember);
        // Queues one Card05 path per owned card, plus the empty-card image.
        card05DownLoad ();
        m_downloadPath.Add (PathIsuke);
        // Queues item images from the master item table, filtered in itemDownLoad.
        itemDownLoad ();

        m_downloadPath.Add (PathLinkSkill);
        m_downloadPath.Add (PathLinkSkillAsset);
        m_downloadPath.Add (PathShader);
        SysDownload.CreateInput(TagNameMember);
        #endregion

        #region チュートリアル
        // The tutorial info asset is queued whether or not any sub-tutorial below is active.
        m_downloadPath.Add("ScriptableObject/Tutorial/TutorialSubInfo.asset");

        // Each check creates a manager and starts its downloads only when IsSub is true for that
        // screen. The four checks are independent, so any mix of them can be active.
        if (SysRequestTutorial.IsSub(TutorialSubDef.ScreenType.Member_Top))
        {
            m_tutorialSubMemberTop = new TutorialSubManager(TutorialSubDef.ScreenType.Member_Top, TagNameMember);
            m_tutorialSubMemberTop.DownloadResource();
        }
        if (SysRequestTutorial.IsSub(TutorialSubDef.ScreenType.Practice))
        {
            m_tutorialSubPractice = new TutorialSubManager(TutorialSubDef.ScreenType.Practice, TagNameMember);
            m_tutorialSubPractice.DownloadResource();
        }
        if (SysRequestTutorial.IsSub(TutorialSubDef.ScreenType.Training))
        {
            m_tutorialSubTraining = new TutorialSubManager(TutorialSubDef.ScreenType.Training, TagNameMember);
            m_tutorialSubTraining.DownloadResource();
        }
        if (SysRequestTutorial.IsSub(TutorialSubDef.ScreenType.Evolution))
        {
            m_tutorialSubEvolution = new TutorialSubManager(TutorialSubDef.ScreenType.Evolution, TagNameMember);
            m_tutorialSubEvolution.DownloadResource();
        }
        #endregion

        // All queued paths are requested in one pass, and then the iterator yields once.
        download(m_downloadPath);
        yield return null;
	}
    /// <summary> m_downloadPathに入っているファイルパスをダウンロードする </summary>
    /// <param name="paths">ファイルパス</param>
    void download(List<string> paths){
		// The count is read into j once, before the loop, so paths added while the loop runs would
		// not be requested.
		for (int i = 0, j = paths.Count; i < j; i++) {
			// Every request uses the Member tag and a null third argument.
			AppResourceManager.Download (paths [i], TagNameMember, null);
		}
	}
	/// <summary>
	/// リソース破棄
	/// </summary>
	public void UnloadResource()
	{
		// Releases by tag first, then unloads the string categories listed in stringIdList.
		AppTagManager.ReleaseTags(TagNameMember);
		SysString.UnloadCategory(stringIdList);
	}

    /// <summary>
    /// 遷移直後の管理クラス初期化
    /// </summary>
    /// <returns>The init.</returns>
    public IEnumerator Init()
	{
		// The TagLocal scope spans the yield. It stays open while the iterator is suspended and is
		// disposed when enumeration finishes or the iterator is disposed.
		using (new AppTagManager.TagLocal (TagNameMember))
		{
		
			yield return null;
		}
	}
	#endregion
	#region JumpScreen
	#region JumpScene
	/// <summary>
	/// シーン移動
	/// </summary>
	/// <param name="jumpScreenNum_">ジャンプ先番号</param>
	public void JumpScene(int jumpScreenNum_)
	{
		// The int is cast without a range check. A value outside Jump, or None, matches no case in
		// the overload below, yet the footer badge call and the reset of StartSceneJumpType still
		// run.
		JumpScene((Jump)jumpScreenNum_);
	}
    /// <summary>
    /// シーン移動
    /// </summary>
    /// <param name="jumpScreen_">ジャンプ先</param>
    public void JumpScene(Jump jumpScreen_)
	{
        // スタティックメニュー景品バッチの設定変更
        if (jumpScreen_ != Jump.Top) { 
            // Runs for every target except Top, before any screen is built or shown.
            MonoSingleton<StaticMenu>.Instance.FooterBadgeSetup(CommonFooterManager.ButtonType.Member, false, 1);
        }

        // Each case follows one pattern: on the first visit it creates the prefab under
        // App.UI.Main with the Member tag, and on later visits it reactivates the cached object.
        // When a prefab is created and no start delegate is stored yet, the component's start
        // method is stored for UpdateStart instead of being called; otherwise it is called at
        // once. Example: entering at LevelUp and then moving to Top builds LevelUp with its Init
        // deferred, then builds Top and calls OnStart directly.
        switch (jumpScreen_) {
		//========================================================
        // TOPから呼ばれる、Unitを表示
		case Jump.Top:
			CurrentJumpType = Jump.Top;
			if (m_memberTop == null) {
                m_memberTop = AppUIManager.CreateInstance(PathMemberTop, App.UI.Main, TagNameMember);
   				// Top is the only case whose stored method is OnStart; when the cached object is
   				// reactivated, OnInit is called instead.
   				if (m_onStartDel==null)m_onStartDel = m_memberTop.GetComponent<MemberTop> ().OnStart;
				else m_memberTop.GetComponent<MemberTop> ().OnStart ();

			} else {
				m_memberTop.SetActive (true);
				m_memberTop.GetComponent<MemberTop> ().OnInit ();
			}
			break;
        //========================================================
        // ユニット
        case Jump.Unit:
			CurrentJumpType = Jump.Unit;
			if (m_memberUnit == null) {
                m_memberUnit = AppUIManager.CreateInstance(PathMemberUnit, App.UI.Main, TagNameMember);
                if (m_onStartDel==null)m_onStartDel = m_memberUnit.GetComponent<MemberUnitMain> ().Init;
				else m_memberUnit.GetComponent<MemberUnitMain> ().Init ();
			} else {
				m_memberUnit.SetActive (true);
				m_memberUnit.GetComponent<MemberUnitMain> ().Init ();
			}
			break;
        //========================================================
        // レベルアップ
        case Jump.LevelUp:
			CurrentJumpType = Jump.LevelUp;
			if (m_memberLevlelUp == null) {
                m_memberLevlelUp = AppUIManager.CreateInstance(PathMemberLevelUp, App.UI.Main, TagNameMember);
				// The base card is handed to MemberManager and cleared before the screen is
				// initialised.
				if (m_onStartDel==null){
					// On this first-built path the card number is saved even when it is 0, while
					// the other two paths skip SaveCardNum for 0. Either way GetBaseCardNum ends
					// at 0 before Init runs, so one pending card is used by a single screen
					// opening.
					MonoSingleton<MemberManager>.Instance.SaveCardNum (GetBaseCardNum);
					GetBaseCardNum = 0;
					m_onStartDel = m_memberLevlelUp.GetComponent<MemberLevelUp> ().Init;
				}
				else {
					// Zero means no card is pending, so the number MemberManager already holds is
					// left as it is.
					if (GetBaseCardNum != 0) {
						MonoSingleton<MemberManager>.Instance.SaveCardNum (GetBaseCardNum);
						GetBaseCardNum = 0;
					}
					m_memberLevlelUp.GetComponent<MemberLevelUp> ().Init ();
				}
			} else {
				m_memberLevlelUp.SetActive (true);
				if (GetBaseCardNum != 0) {
					MonoSingleton<MemberManager>.Instance.SaveCardNum (GetBaseCardNum);
					GetBaseCardNum = 0;
				}
				m_memberLevlelUp.GetComponent<MemberLevelUp> ().Init ();
			}
		
			break;
        //========================================================
        // パラメータアップ
        case Jump.ParamUp:
			// Unlike LevelUp and Evolution, this case does not pass GetBaseCardNum to
			// MemberManager or set it to zero.
			CurrentJumpType = Jump.ParamUp;
			if (m_memberParamUp == null) {
                m_memberParamUp = AppUIManager.CreateInstance(PathMemberParamUp, App.UI.Main, TagNameMember);
                if (m_onStartDel==null)m_onStartDel = m_memberParamUp.GetComponent<MemberParamUp> ().Init;
				else m_memberParamUp.GetComponent<MemberParamUp> ().Init ();
			} else {
				m_memberParamUp.SetActive (true);
				m_memberParamUp.GetComponent<MemberParamUp> ().Init ();
			}

			break;
        //========================================================
        // 限界突破
        case Jump.Evolution:
			CurrentJumpType = Jump.Evolution;
			if (m_memberEvolution == null) {
                m_memberEvolution = AppUIManager.CreateInstance(PathMemberEvolution, App.UI.Main, TagNameMember);
				if (m_onStartDel==null){
					// Same card hand-off as LevelUp: the number is saved and zeroed before the
					// deferred Init is stored, or saved only when nonzero before an immediate
					// Init.
					MonoSingleton<MemberManager>.Instance.SaveCardNum (GetBaseCardNum);
					GetBaseCardNum = 0;
					m_onStartDel = m_memberEvolution.GetComponent<MemberEvolution> ().Init;
				}
				else {
					if (GetBaseCardNum != 0) {
						MonoSingleton<MemberManager>.Instance.SaveCardNum (GetBaseCardNum);
						GetBaseCardNum = 0;
					}
					m_memberEvolution.GetComponent<MemberEvolution> ().Init ();
				}
			} else {
				m_memberEvolution.SetActive (true);
				if (GetBaseCardNum != 0) {
					MonoSingleton<MemberManager>.Instance.SaveCardNum (GetBaseCardNum);
					GetBaseCardNum = 0;
				}
				m_memberEvolution.GetComponent<MemberEvolution> ().Init ();
			}

			break;
        //========================================================
        // レベルアップ、エボリュートのメンバー一覧表示
        case Jump.List:
			CurrentJumpType = Jump.List;
			if (m_memberList == null) {
                m_memberList = AppUIManager.CreateInstance(PathMemberList, App.UI.Main, TagNameMember);
				if (m_onStartDel==null){
					// Only this first-built, deferred path saves and zeroes the card. The
					// immediate path and the reactivation path leave GetBaseCardNum untouched.
					MonoSingleton<MemberManager>.Instance.SaveCardNum (GetBaseCardNum);
					GetBaseCardNum = 0;
					m_onStartDel = m_memberList.GetComponent<MemberList> ().Init;
				}
				else m_memberList.GetComponent<MemberList> ().Init ();
			} else {
				m_memberList.SetActive (true);
				m_memberList.GetComponent<MemberList> ().Init ();
			}
			break;
        //========================================================
        // お気に入りのメンバー一覧表示
        case Jump.TabList:
			// FromNext never sets TabList as a start target; this case runs only when JumpScene is
			// called with it directly.
			CurrentJumpType = Jump.TabList;
			if (m_memberTabList == null) {
                m_memberTabList = AppUIManager.CreateInstance(PathMemberList2, App.UI.Main, TagNameMember);
				if (m_onStartDel==null)m_onStartDel = m_memberTabList.GetComponent<MemberTabList> ().Init;
				else m_memberTabList.GetComponent<MemberTabList> ().Init ();
			} else {
				m_memberTabList.SetActive (true);
				m_memberTabList.GetComponent<MemberTabList> ().Init ();
			}
			break;
        //========================================================
        // 旅立ち
        case Jump.Sale:
			CurrentJumpType = Jump.Sale;
			if (m_memberSale == null) {
                m_memberSale = AppUIManager.CreateInstance(PathMemberSale, App.UI.Main, TagNameMember);
                if (m_onStartDel==null)m_onStartDel = m_memberSale.GetComponent<MemberSale> ().Init;
				else m_memberSale.GetComponent<MemberSale> ().Init ();
			} else {
				m_memberSale.SetActive (true);
				m_memberSale.GetComponent<MemberSale> ().Init ();
			}
			break;
		}
		// Runs for every argument, including ones that matched no case.
		StartSceneJumpType = Jump.Top;
	}
	#endregion


	#region UpdateStart
	/// <summary>
	/// アップデートスタート
	/// </summary>
	public void UpdateStart()
	{
		// The BGM starts before the deferred screen start. The delegate stays stored after the
		// call, so later JumpScene creations start their screens at once. If no screen has been
		// built before this call, the assert fires and nothing starts.
		MonoSingleton<AppBgmManager>.Instance.PlayStart(AppBgmManager.BgmType.Cue11, false);
		if (m_onStartDel != null) {
			m_onStartDel.Invoke (); 

		} else {
			App.Assert ("m_onStartDelがnullです");
		}
	}
	#endregion
	#endregion
	#region シート
	/// <summary>
	/// 商品一覧シートダウンロード
	/// </summary>
	void itemDownLoad(){
		// Loops over the master item table and queues the image path of each item whose
		// item_category equals 2. The empty-item placeholder is queued afterwards, even when no
		// item matches.
		for (int i = 0, j = SysMaster.Instance.m_item.Length; i < j; i++) {
			MItem.MItemObject s = SysMaster.Instance.m_item [i];
			if (s.item_category == 2) {
				string path = SysPath.GetItem (s.item_id);
				m_downloadPath.Add (path);
			}
		}
        m_downloadPath.Add (PathNoneItem);
	}
    /// <summary>
    /// Card01シートダウンロード
    /// </summary>
    void card01DownLoad(){
		// Queues the icon of each owned card in u_card order, then the empty-card icon.
		for(int i=0 , j =UserData.u_card.Length; i<j; i++){
			string path = SysPath.GetCardIcon (UserData.u_card [i].card_id);
			m_downloadPath.Add (path);
		}
        m_downloadPath.Add (PathNoneCard01);
    }
    /// <summary>
    /// card02シートダウンロード
    /// </summary>
    void card02DownLoad(){
		// Queues one Card02 path per owned card, with no placeholder.
		for(int i=0 , j =UserData.u_card.Length; i<j; i++){
			string path = SysPath.GetCard02 (UserData.u_card [i].card_id);
			m_downloadPath.Add (path);
		}
	}
    /// <summary>
    /// card03シートダウンロード
    /// </summary>
    void card03DownLoad(){
		// Queues one Card03 path per owned card, with no placeholder.
		for(int i=0 , j =UserData.u_card.Length; i<j; i++){
			string path = SysPath.GetCard03 (UserData.u_card [i].card_id);
			m_downloadPath.Add (path);
		}
	}
    /// <summary>
    /// card05シートダウンロード
    /// </summary>
    void card05DownLoad(){
		// One path per entry in u_card, in array order. Entries with the same card_id are not
		// filtered, so the same path can be queued more than once.
		for(int i=0 , j =UserData.u_card.Length; i<j; i++){
			string path = SysPath.GetCard05 (UserData.u_card [i].card_id);
			m_downloadPath.Add (path);
		}
        m_downloadPath.Add (PathNoneCard05);
    }
    #endregion
    #region ユーザデータ
    /// <summary>
    /// Reads SysUser.Instance on every access; nothing is cached in this class.
    /// </summary>
    private Comm.Core.Api.GenericObjects.User.UserObject UserData{
		get { return SysUser.Instance; }
	}
    #endregion
    #region 外部からジャンプする為のメソッド
    #region JumpMember
    /// <summary>
    /// TOP画面へのジャンプ
    /// </summary>
    public static void JumpTop()
	{
		// Each static helper only forwards a screen type, and sometimes a card pair, to
		// jumpScreenCommon. The screen types are the ones FromNext maps to Jump targets.
		jumpScreenCommon(AppScreen.ScreenType.Member_Top);
	}
	/// <summary>
	/// Unit画面のAboutへのジャンプ
	/// </summary>
	public static void JumpUnitLessonScreen()
	{
        jumpScreenCommon(AppScreen.ScreenType.Member_Unit_Lesson);
    }
    /// <summary>
    /// Unit画面の公演へのジャンプ
    /// </summary>
    public static void JumpUnitPerformanceScreen()
	{
        jumpScreenCommon(AppScreen.ScreenType.Member_Unit_Digest);
    }
    /// <summary>
    /// Unit画面のファンへのジャンプ
    /// </summary>
    public static void JumpUnitFavoriteScreen()
	{
        jumpScreenCommon(AppScreen.ScreenType.Member_Unit_Fan);
    }

	/// <summary>
	/// レベルアップ（おミガキ）へのジャンプ
	/// </summary>
	public static void JumpLevelUpBaseScreen()
	{
        // Sends no card, so FromNext opens the list in LevelUp mode rather than the level-up
        // screen.
        jumpScreenCommon(AppScreen.ScreenType.Member_Practice);
    }
	/// <summary>
	/// レベルアップ（おミガキ）へのジャンプ
	/// </summary>
	/// <param name="cardNum_">Card identifier.</param>
	public static void JumpLevelUpPartnerScreen(long cardNum_)
	{
		// The long is boxed as a long, which is the type FromNext's (long) cast unboxes.
		object jumpArgs = cardNum_;
        jumpScreenCommon(AppScreen.ScreenType.Member_Practice, new KeyValuePair<string, object>(BaseCardNumKey, jumpArgs));
    }
    /// <summary>
    /// 特訓へのジャンプ
    /// </summary>
    public static void JumpParamUpScreen(long cardNum_)
	{
		object jumpArgs = cardNum_;
        // The card is optional for training: the overload below sends no argument, and FromNext
        // still targets ParamUp.
        jumpScreenCommon(AppScreen.ScreenType.Member_Training, new KeyValuePair<string, object>(BaseCardNumKey, jumpArgs));
    }
    /// <summary>
    /// 特訓へのジャンプ
    /// </summary>
    public static void JumpParamUpScreen()
	{
        jumpScreenCommon(AppScreen.ScreenType.Member_Training);
    }
    /// <summary>
    /// 限界突破へのジャンプ
    /// </summary>
    public static void JumpEvolutionBaseScreen()
	{
        // Without a card, FromNext opens the list in Evolution mode.
        jumpScreenCommon(AppScreen.ScreenType.Member_Evolution);
    }
    /// <summary>
    /// 限界突破へのジャンプ
    /// </summary>
    /// <param name="cardNum_">Card identifier.</param>
    public static void JumpEvolutionPartnerScreen(long cardNum_)
	{
		object jumpArgs = cardNum_;
        // With a card, FromNext targets the evolution screen directly and stores the number in
        // GetBaseCardNum.
        jumpScreenCommon(AppScreen.ScreenType.Member_Evolution, new KeyValuePair<string, object>(BaseCardNumKey, jumpArgs));
    }
    /// <summary>
    /// メンバー一覧へのジャンプ
    /// </summary>
    public static void JumpListScreen()
	{
        jumpScreenCommon(AppScreen.ScreenType.Member_MemberList);
    }

    /// <summary>
    /// 旅立ちへのジャンプ
    /// </summary>
    public static void JumpSaleScreen()
	{
        jumpScreenCommon(AppScreen.ScreenType.Member_Leave);
    }
    #endregion
    #region initialize member
    /// <summary>
    /// 一つのScreenへのジャンプを共通化したもの、必ずAppSceneManagerへジャンプする
    /// </summary>
    /// <param name="screenType_">Screen type.</param>
    private static void jumpScreenCommon(AppScreen.ScreenType screenType_, params KeyValuePair<string, object>[] args_)
	{
        // When no pairs are passed, args_ is an empty array, not null.
        AppSceneManager.Next(screenType_, args_);
    }
    #endregion
    #endregion
}
