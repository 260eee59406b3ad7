/*
 * Runs the card enhancement staging scene, which plays one of three animations: evolution,
 * level-up or parameter increase. FromNext stores the values the calling screen passes in.
 * DownloadResource then builds a path list from the card and the staging category and queues each
 * path under one tag. Init instantiates that category's prefabs, waits for the Member fixed
 * strings and loads card textures from those paths. UpdateStart starts the background music and
 * the animation, and UnloadResource releases everything filed under the tag, so FromNext must run
 * before the download and Init before UpdateStart.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using PrideRia;

/// <summary>
/// The scene keeps its state in instance fields. The values FromNext writes are read later by
/// categoryDownLoadCheck, Init and UpdateStart, so a field missing from the arguments affects every
/// later step.
/// </summary>
public class AppSceneMemberStaging : AppScene<AppSceneMemberStaging>, IAppScene
{
	#region Member
	//--------------------------
	//メンバ変数
	//--------------------------
	//遷移先キャラのカードNo
	public long m_baseCardNum;

	//カードの演出区分
	//0:進化　1:レベルアップ2:パラメータ上昇
	int m_stagingCategory;

	//強化選択画面へ渡せるデータ
	//選択中のカードの枚数
	public int m_selectCardCount;
	//演出成功判定
	public int m_successDecision;
	//レベルアップ前のレベル
	public int m_baseCardBeforLevel;
	//獲得した経験値
	public uint m_getExp;
	//スキルスター獲得レベル
	public int m_skillStarLevel;
	//進化
	public int m_rearCardId;
	/// <summary>
	/// Optional inputs, like the other optional fields: FromNext writes them only when their key is
	/// present, otherwise they keep whatever value they already held.
	/// </summary>
	public float m_expGauge;
	public int m_skillStarExp;
	/// <summary>
	/// Every download, instance and texture load is filed under this tag, so that UnloadResource
	/// can free them all with a single ReleaseTags call.
	/// </summary>
	public const string TagName = "MemberStaging";

	/// <summary>
	/// Path list that categoryDownLoadCheck and itemDownLoadCheck fill and download() walks;
	/// entries are appended and never removed in this class.
	/// </summary>
	List<String> m_downloadPath = new List<string>();
	#endregion

	#region Path
	//---------------------
	//パス
	//---------------------
	public enum Jump
	{
		Top,
		Unit,
		LevelUp,
		ParamUp,
		Evolution,
		List,
		Sale,
		None
	}

	/// <summary>
	/// Cases are matched as (int)StagingCategory.X against m_stagingCategory, so the member order
	/// fixes the wire values Evolution=0, LevelUp=1, ParamUp=2 and must not be reordered.
	/// </summary>
	enum StagingCategory
	{
		Evolution,
		LevelUp,
		ParamUp
	}

	/// <summary>
	/// Its numeric values differ from StagingCategory (here LevelUp=0, Evolution=1), so an int from
	/// one enum cannot be cast to the other.
	/// </summary>
	public enum StagingVoiceCategory
	{
		LevelUp,
		Evolution,
		ParamUp
	}

	/// <summary>
	/// Each of these constants is both queued in categoryDownLoadCheck and instantiated in Init, so
	/// a renamed or added prefab must change in both places.
	/// </summary>
	private const string PathMemberStagingEvolution = "Prefab/3D/MemberEvolution/MemberEvolution.prefab";
	private const string PathMemberStagingLevelUp = "Prefab/3D/MemberLevelUp/MemberLevelUp.prefab";
	private const string PathMemberStagingLevelUpBg = "Prefab/3D/MemberLevelUp/MemberLevelUp_Bg.prefab";
	private const string PathMemberStagingLevelUpCard01 = "Prefab/3D/MemberLevelUp/MemberLevelUp_Card01.prefab";
	private const string PathMemberStagingLevelUpCard02 = "Prefab/3D/MemberLevelUp/MemberLevelUp_Card02.prefab";
	private const string PathMemberStagingLevelUpCard03 = "Prefab/3D/MemberLevelUp/MemberLevelUp_Card03.prefab";
	private const string PathMemberStagingLevelUpCard04 = "Prefab/3D/MemberLevelUp/MemberLevelUp_Card04.prefab";
	private const string PathMemberStagingLevelUpExcellent = "Prefab/3D/MemberLevelUp/MemberLevelUp_Excellent.prefab";
	private const string PathMemberStagingLevelUpSkillUp = "Prefab/3D/MemberLevelUp/MemberLevelUp_SkillUp.prefab";
	private const string PathMemberStagingLevelUpSuccess = "Prefab/3D/MemberLevelUp/MemberLevelUp_Success.prefab";
	private const string PathMemberStagingParamUp = "Prefab/3D/MemberParamUp/MemberParamUp.prefab";
	private const string PathMemberStagingTapArea = "Prefab/UI/MemberStaging/MemberStaging_TapArea.prefab";
	private const string PathMemberStagingTouchScreen = "Prefab/UI/Dialog/TouchScreen.prefab";
	#endregion
	#region Property
	//-----------------------
	//プロパティ
	//-----------------------

	//各演出のプリファブ
	GameObject memberStagingEvolution;
	/// <summary>
	/// Setters are private and only Init assigns them; instances for categories other than the
	/// active one stay null.
	/// </summary>
	public GameObject MemberStagingEvolution
	{
		get { return memberStagingEvolution; }
		private set { memberStagingEvolution = value; }
	}
	GameObject memberStagingLevelUp;
	public GameObject MemberStagingLevelUp
	{
		get { return memberStagingLevelUp; }
		private set { memberStagingLevelUp = value; }
	}
	GameObject memberStagingLevelUpBg;
	public GameObject MemberStagingLevelUpBg
	{
		get { return memberStagingLevelUpBg; }
		private set { memberStagingLevelUpBg = value; }
	}
	GameObject memberStagingLevelUpCard01;
	public GameObject MemberStagingLevelUpCard01
	{
		get { return memberStagingLevelUpCard01; }
		private set { memberStagingLevelUpCard01 = value; }
	}
	GameObject memberStagingLevelUpCard02;
	public GameObject MemberStagingLevelUpCard02
	{
		get { return memberStagingLevelUpCard02; }
		private set { memberStagingLevelUpCard02 = value; }
	}
	GameObject memberStagingLevelUpCard03;
	public GameObject MemberStagingLevelUpCard03
	{
		get { return memberStagingLevelUpCard03; }
		private set { memberStagingLevelUpCard03 = value; }
	}
	GameObject memberStagingLevelUpCard04;
	public GameObject MemberStagingLevelUpCard04
	{
		get { return memberStagingLevelUpCard04; }
		private set { memberStagingLevelUpCard04 = value; }
	}
	GameObject memberStagingLevelUpExcellent;
	public GameObject MemberStagingLevelUpExcellent
	{
		get { return memberStagingLevelUpExcellent; }
		private set { memberStagingLevelUpExcellent = value; }
	}
	GameObject memberStagingLevelUpSkillUp;
	public GameObject MemberStagingLevelUpSkillUp
	{
		get { return memberStagingLevelUpSkillUp; }
		private set { memberStagingLevelUpSkillUp = value; }
	}
	GameObject memberStagingLevelUpSuccess;
	public GameObject MemberStagingLevelUpSuccess
	{
		get { return memberStagingLevelUpSuccess; }
		private set { memberStagingLevelUpSuccess = value; }
	}
	GameObject memberStagingParamUp;
	public GameObject MemberStagingParamUp
	{
		get { return memberStagingParamUp; }
		private set { memberStagingParamUp = value; }
	}
	GameObject memberStagingTapArea;
	public GameObject MemberStagingTapArea
	{
		get { return memberStagingTapArea; }
		private set { memberStagingTapArea = value; }
	}
	GameObject memberStagingTouchScreen;
	public GameObject MemberStagingTouchScreen
	{
		get { return memberStagingTouchScreen; }
		private set { memberStagingTouchScreen = value; }
	}


	//ユーザーデータ
	public Comm.Core.Api.GenericObjects.User.UserObject UserData
	{
		// Returns the shared SysUser instance on every read; no copy is held here.
		get { return SysUser.Instance; }
	}
	//マスターデータ
	public Comm.Core.Api.GenericObjects.Master.MasterObject MasterData
	{
		get { return SysMaster.Instance; }
	}
	#endregion

	#region MonoBehaviour
	//--------------------------
	//MonoBehaviour
	//--------------------------
	protected override void onAwake()
	{
	}

	#endregion

	#region Methods
	//-------------------
	//メソッド
	//-------------------
	//対象シーンから遷移したときに実行するメソッド
	//第一引数：遷移もとのシーン
	//第二引数：遷移時に引数として渡されたデータ
	public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
	{
		//強化合成画面から必要情報受け取る
		m_baseCardNum = (long)args["baseCardNum"];
		// The two keys above are read by direct index, so a missing key throws, and unboxing needs
		// the exact boxed type: a baseCardNum boxed as int rather than long throws
		// InvalidCastException.
		m_stagingCategory = (int)args["stagingCategory"];

		//選択中のカードの枚数があるなら
		if (args.ContainsKey("selectCardNumCount"))
		{
			// The caller sends this under the key "selectCardNumCount", which differs from the
			// field name.
			m_selectCardCount = (int)args["selectCardNumCount"];
		}
		if (args.ContainsKey("baseCardBeforLevel"))
		{
			m_baseCardBeforLevel = (int)args["baseCardBeforLevel"];
		}
		if (args.ContainsKey("getExp"))
		{
			// Unboxing needs a boxed uint; a getExp value boxed as int, for example 500, throws
			// instead of converting.
			m_getExp = (uint)args["getExp"];
		}
		if (args.ContainsKey("successDecision"))
		{
			m_successDecision = (int)args["successDecision"];
		}
		if (args.ContainsKey("skillStarLevel"))
		{
			m_skillStarLevel = (int)args["skillStarLevel"];
		}

		//演出時に受け取るデータ
		//経験値ゲージ
		if (args.ContainsKey("expGauge"))
		{
			m_expGauge = (float)args["expGauge"];
		}
		//スキルスターの経験値
		if(args.ContainsKey("skillStarExp"))
		{
			m_skillStarExp = (int)args["skillStarExp"];
		}
		//進化したときの情報を受け取る
		if (args.ContainsKey("rearCardId"))
		{
			m_rearCardId = (int)args["rearCardId"];
		}
	}

	//対象シーンに遷移したときに実行するメソッド
	public void FromJump(AppScreen.ScreenType screen)
	{
	}

	//対象シーンから戻ってきたときに実行するメソッド
	public void FromBack(int enumId)
	{
	}

	//ダウンロード
	public IEnumerator DownloadResource()
	{
		// The list has to be built before the loop in download() reads it.
		categoryDownLoadCheck();
		download(m_downloadPath);

		// Waits one frame after queueing and does not itself wait for the queued downloads to
		// finish.
		yield return null;
	}

	private void download(List<string> paths)
	{
		int count = paths.Count;
		for (int i = 0; i < count; i++)
		{
			// Each path is queued with TagName, which ties it to the release in UnloadResource.
			AppResourceManager.Download(paths[i], TagName);
		}
	}

	//リソースの破棄
	public void UnloadResource()
	{
		//タグに関連するリソースを解放
		AppTagManager.ReleaseTags(TagName);

	}

	//起動処理
	public IEnumerator Init()
	{
		// The tap area and touch screen are created for every category, including an unknown
		// m_stagingCategory value, before the category-specific work.
		App.Log("カード演出シーン");

		//タップ許可モデル
		MemberStagingTapArea = AppUIManager.CreateInstance(
													PathMemberStagingTapArea,
													App.UI.Fore, TagName);

		//タッチスクリーン作成モデル
		MemberStagingTouchScreen = AppUIManager.CreateInstance(
																PathMemberStagingTouchScreen
															  , App.UI.Front
															  , TagName);

		//FixedStringロード(Category:Member)
		FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.Member);
		// Polls once per frame until the Member category from LoadCategoryAsync reports loaded, so
		// the animations below can rely on those strings.
		while(!FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.Member))
		{
			yield return null;
		}
		// A value outside 0–2 matches no case, and the scene then shows only the tap area and
		// touch screen.
		switch(m_stagingCategory)
		{
			case (int)StagingCategory.Evolution:

				string rearImgPath;
				string baseImgPath;

				//プレファブ作成
				MemberStagingEvolution = AppUIManager.CreateInstance(
														PathMemberStagingEvolution
													  , App.UI.Main
													  , TagName);

				// The prefab must carry MemberStagingEvolutionMain, or the texture assignments
				// below throw a null reference.
				MemberStagingEvolutionMain memberEvolutionMain = MemberStagingEvolution.GetComponent<MemberStagingEvolutionMain>();

				//Image情報取得
				int baseCardId = SysUser.GetCardObject(m_baseCardNum).card_id;
				// Both paths come from GetCard20, the same helper categoryDownLoadCheck used when
				// it queued them, so Load finds the downloaded files.
				rearImgPath = SysPath.GetCard20(m_rearCardId);
				baseImgPath = SysPath.GetCard20(baseCardId);

				//後のイメージ
				memberEvolutionMain.imgChr01.Texture = AppResourceManager.Load<UnityEngine.Texture>(rearImgPath, TagName);
				//前のイメージ
				memberEvolutionMain.imgChr02.Texture = AppResourceManager.Load<UnityEngine.Texture>(baseImgPath, TagName);

				//アニメーターハンドル作成(OFF状態から始める)
				AnimatorHelper animator = AnimatorHelper.Get(MemberStagingEvolution);
				// The evolution animator is left in its "Off" state here;
				// MemberStagingEvolutionMain.OnStart in UpdateStart starts the animation.
				animator.Play("Off", null, null);

				break;
			case (int)StagingCategory.LevelUp:

				//プレファブ作成
				MemberStagingLevelUp = AppUIManager.CreateInstance(
													PathMemberStagingLevelUp
												  , App.UI.Main
												  , TagName);

				MemberStagingLevelUpBg = AppUIManager.CreateInstance(
													PathMemberStagingLevelUpBg
												  , App.UI.Main
												  , TagName);

				MemberStagingLevelUpCard01 = AppUIManager.CreateInstance(
													PathMemberStagingLevelUpCard01
												  , App.UI.Main
												  , TagName);
				MemberStagingLevelUpCard02 = AppUIManager.CreateInstance(
													PathMemberStagingLevelUpCard02
												  , App.UI.Main
												  , TagName);
				MemberStagingLevelUpCard03 = AppUIManager.CreateInstance(
													PathMemberStagingLevelUpCard03
												  , App.UI.Main
												  , TagName);
				MemberStagingLevelUpCard04 = AppUIManager.CreateInstance(
													PathMemberStagingLevelUpCard04
												  , App.UI.Main
												  , TagName);

				MemberStagingLevelUpExcellent = AppUIManager.CreateInstance(
													PathMemberStagingLevelUpExcellent
												  , App.UI.Main
												  , TagName);
				MemberStagingLevelUpSkillUp = AppUIManager.CreateInstance(
													PathMemberStagingLevelUpSkillUp
												  , App.UI.Main
												  , TagName);
				MemberStagingLevelUpSuccess = AppUIManager.CreateInstance(
													PathMemberStagingLevelUpSuccess
												  , App.UI.Main
												   , TagName);

				//レベルアップ演出のスクリプトを追加
				this.transform.gameObject.AddComponent<MemberStagingLevelUpAnimation>();

				// The MemberStagingLevelUpAnimation component added just above is what UpdateStart
				// later fetches with GetComponent, so for level-up Init has to run first.
				MemberStagingLevelUpMain memberLevelUpMain = MemberStagingLevelUp.GetComponent<MemberStagingLevelUpMain>();

				//Image情報取得
				int levelUpCardId = SysUser.GetCardObject(m_baseCardNum).card_id;
				string levelUpImgPath = SysPath.GetCard20(levelUpCardId);

				// Only the main level-up prefab gets the card texture; the card, background and
				// result prefabs are instantiated without further setup here.
				memberLevelUpMain.img_Chr.Texture = AppResourceManager.Load<UnityEngine.Texture>(levelUpImgPath, TagName);
				break;
			case (int)StagingCategory.ParamUp:
				//プレファブ作成
				MemberStagingParamUp = AppUIManager.CreateInstance(
													PathMemberStagingParamUp
												  , App.UI.Main
												  , TagName);

				MemberStagingParamUpMain memberParamupMain = MemberStagingParamUp.GetComponent<MemberStagingParamUpMain>();

				//Image情報取得
				Comm.Core.Api.GenericObjects.User.UCard.UCardObject cardObj = SysUser.GetCardObject(m_baseCardNum);
				string paramUpCardImgPath = SysPath.GetCard20(cardObj.card_id);

				memberParamupMain.img_Chr.Texture = AppResourceManager.Load<UnityEngine.Texture>(paramUpCardImgPath, TagName);

				//アニメーターハンドル作成(OFF状態から始める)
				AnimatorHelper animator2 = AnimatorHelper.Get(MemberStagingParamUp);
				// The parameter-up animator starts from the "All_00_Off" state;
				// MemberStagingParamUpMain.OnStart starts the animation.
				animator2.Play("All_00_Off", null, null);
				break;
		}

		yield return null;
	}

	//更新開始
	public void UpdateStart()
	{
		//BGM再生
		SysSound.CueSheetInfo stageMemberInfo = SysSound.GetBasicBgm();
		AppCueSheet cueObj;
		// Registers the basic BGM cue sheet through the manager and gets back the handle that sets
		// the fade time and plays the cue.
		cueObj = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(stageMemberInfo.cueSheetName, false, stageMemberInfo.cueSheetPath);
		cueObj.setFadeOutTime(1f);
		// The cue name is a literal string passed as is.
		cueObj.playBgm("11");

		switch (m_stagingCategory)
		{
			case (int)StagingCategory.Evolution:
				//初期ステート設定
				MemberStagingEvolution.GetComponent<MemberStagingEvolutionMain>().OnStart();
				break;
			case (int)StagingCategory.LevelUp:
				//初期ステート設定
				MemberStagingLevelUpAnimation memberLevelUpAnimation = this.GetComponent<MemberStagingLevelUpAnimation>();
				// This GetComponent returns null unless Init's level-up branch has added the
				// component.
				memberLevelUpAnimation.OnStart();

				break;
			case (int)StagingCategory.ParamUp:
				//初期ステート設定
				MemberStagingParamUp.GetComponent<MemberStagingParamUpMain>().OnStart();
				break;
			// Unknown categories start nothing beyond the BGM.
			default:
				break;
		}
	}

	//おなじみdownload処理
	private void categoryDownLoadCheck()
	{

		//タップ許可、TouchScreen
		m_downloadPath.Add(PathMemberStagingTapArea);
		// These two are queued for every category, matching the instances Init always creates.
		m_downloadPath.Add(PathMemberStagingTouchScreen);

		//進化するカードや、パラメータ上昇するカード
		Comm.Core.Api.GenericObjects.User.UCard.UCardObject obj = SysUser.GetCardObject(m_baseCardNum);
		// The master card record is used only for chara_id, which selects the voice cue sheet
		// below.
		Comm.Core.Api.GenericObjects.Master.MCard.MCardObject data = SysMaster.GetCardObject(obj.card_id);
		string card20 = SysPath.GetCard20(obj.card_id);
		string card02 = SysPath.GetCard02(obj.card_id);
		// The base card's GetCard20 image is the one Init loads as the base texture in all three
		// categories.
		m_downloadPath.Add(card20);
		m_downloadPath.Add(card02);

		//キャラ台詞
		SysSound.CueSheetInfo mVoiceInfo = SysSound.GetCardVoice(data.chara_id);
		// Each cue sheet has an AWB and an ACB file, and both are queued.
		m_downloadPath.Add(mVoiceInfo.cueSheetAwbDownloadPath);
		m_downloadPath.Add(mVoiceInfo.cueSheetAcbDownloadPath);

		//キャラ固有SE
		SysSound.CueSheetInfo cardSeInfo = SysSound.GetCardSe();
		m_downloadPath.Add(cardSeInfo.cueSheetAcbDownloadPath);
		m_downloadPath.Add(cardSeInfo.cueSheetAwbDownloadPath);

		// The switch mirrors the one in Init; every prefab or texture Init loads for a category
		// must be queued here under the same case.
		switch (m_stagingCategory)
		{
			//進化
			case (int)StagingCategory.Evolution:
				m_downloadPath.Add(PathMemberStagingEvolution);
				m_downloadPath.Add("Prefab/UI/MemberStaging/DialogContM_ResultEvolution.prefab");
				m_downloadPath.Add("Prefab/UI/Dialog/DialogBase_M.prefab");
				m_downloadPath.Add("Prefab/UI/Dialog/DialogBtnL_Ne_Po.prefab");
				m_downloadPath.Add("Prefab/UI/Dialog/DialogTitle_Icon.prefab");
				// The evolved card's image path comes from m_rearCardId, so FromNext must have
				// received rearCardId for this to name the right card.
				m_downloadPath.Add(SysPath.GetCard20(m_rearCardId));
				break;
			//レベルアップ
			case (int)StagingCategory.LevelUp:
				m_downloadPath.Add(PathMemberStagingLevelUp);
				m_downloadPath.Add(PathMemberStagingLevelUpBg);
				m_downloadPath.Add(PathMemberStagingLevelUpCard01);
				m_downloadPath.Add(PathMemberStagingLevelUpCard02);
				m_downloadPath.Add(PathMemberStagingLevelUpCard03);
				m_downloadPath.Add(PathMemberStagingLevelUpCard04);
				m_downloadPath.Add(PathMemberStagingLevelUpExcellent);
				m_downloadPath.Add(PathMemberStagingLevelUpSkillUp);
				m_downloadPath.Add(PathMemberStagingLevelUpSuccess);
				m_downloadPath.Add("Prefab/UI/MemberStaging/DialogContW_ResultLevelUp.prefab");
				m_downloadPath.Add("Prefab/UI/Dialog/DialogBase_W.prefab");
				m_downloadPath.Add("Prefab/UI/Dialog/DialogBtnL_Ne_Po.prefab");
				m_downloadPath.Add("Prefab/UI/Dialog/DialogTitle_Icon.prefab");
				// The dialog prefabs, shader and assets queued here are not instantiated in this
				// class.
				m_downloadPath.Add("Shader/SpriteAlphaTransition.shader");

				//演出に使うＳＥ
				SysSound.CueSheetInfo seInfo = SysSound.GeResultSe();
				// The level-up effect cue sheet is queued in both its ACB and AWB forms.
				m_downloadPath.Add(seInfo.cueSheetAcbDownloadPath);
				m_downloadPath.Add(seInfo.cueSheetAwbDownloadPath);

				m_downloadPath.Add("ScriptableObject/Skill/SkillStar.asset");
				break;
			//パラメータ上昇
			case (int)StagingCategory.ParamUp:

				// Besides the staging prefab and its dialog assets, parameter-up also queues item
				// images through itemDownLoadCheck.
				m_downloadPath.Add(PathMemberStagingParamUp);
				m_downloadPath.Add("Prefab/UI/MemberStaging/DialogContL_ResultParamUp.prefab");
				m_downloadPath.Add("Prefab/UI/Dialog/DialogBase_L.prefab");
				m_downloadPath.Add("Prefab/UI/Dialog/DialogBtnL_Ne_Po.prefab");
				m_downloadPath.Add("Prefab/UI/Dialog/DialogTitle_Icon.prefab");
				m_downloadPath.Add("Shader/SpriteAlphaTransition.shader");
				m_downloadPath.Add("ScriptableObject/Staging/StagingParamUp.asset");

				//カードのパラメータを変更した場合素材アイテムＡＢとは別のを読み込む
				//選択したアイテムのシリアル、素材ＡがＢかを参照するためのデータ
				itemDownLoadCheck();
				break;
			default:
				break;
		}
	}

	//素材ＡＢ表示区別のためのパス取得
	private void itemDownLoadCheck()
	{
		//素材のパスをもう一度読み込む		MasterデータにIDの値格納されてる。
		int masterItemDataLength = SysMaster.Instance.m_item.Length;
		// Scans every master item, so the number of paths added grows with the master table rather
		// than with the items the user actually selected.
		for (int idx = 0; idx < masterItemDataLength; idx++)
		{
			//master値取得
			Comm.Core.Api.GenericObjects.Master.MItem.MItemObject masterData = SysMaster.Instance.m_item[idx];
			//カードのパラメータ上昇のみ(アイテムカテゴリ = ２)
			if (masterData.item_category == 2)
			{
				//m_item_idを利用してパス作成
				string itemImgPath = SysPath.GetItem(masterData.item_id);
				// Only items whose item_category equals 2 get their image queued; for example,
				// three matching items add three paths.
				m_downloadPath.Add(itemImgPath);
			}
		}
		// This fixed image path is appended after the scan, even when no item matched.
		m_downloadPath.Add("Img/Item01/Item01_000.png");
	}
	#endregion
}
